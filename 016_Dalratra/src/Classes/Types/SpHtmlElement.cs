/*
 * Models HTML pages as a tree of SpHtmlElement nodes, each with a kind, attribute and style pairs,
 * text, and child elements held in an SpHtmlElementCollention. ToString on an element writes it
 * and all its children recursively. SpHtmlDoc wraps a head element and a body element, whose tags
 * are forced through TagName, and writes the whole page. Clone makes a deep copy of the tree, so
 * the copy's style, attributes and children can be changed without affecting the source.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Dalratra.Classes
{
    /// <summary>
    /// One element of the HTML pages the program prints and previews: its kind, name, text,
    /// style and attribute pairs, and the elements inside it. The printers keep their working
    /// values (heights, widths, the grid column it shows) in the parameters.
    /// </summary>
    public class SpHtmlElement
    {
        public SpElementType EType;
        public string Name = "";
        public string Text = "";
        public TowStringsValueCollection Style = new TowStringsValueCollection();
        public TowStringsValueCollection Properties = new TowStringsValueCollection();
        public SpHtmlElementCollention Body = new SpHtmlElementCollention();
        public int IntParameter;
        public int IntParameter2;
        public int IntParameter3;
        public int IntParameter4;
        public string StringParameter = "";
        public bool BoolParameter;
        public ValueCol? RelatedValueCol;
        public XtrColInformations? RelatedColInformations;
        /// <summary>
        /// When set, this overrides the tag that Tag would otherwise derive from EType; SpHtmlDoc
        /// uses it for head and body.
        /// </summary>
        internal string TagName;

        /// <summary>The width its style gives, in pixels (0 when it has none).</summary>
        public int Width { get { return (int)EnCoding.Val(Style["width"]); } }

        public SpHtmlElement(SpElementType Tp)
        {
            EType = Tp;
        }

        /// <summary>A copy of the element and of everything inside it.</summary>
        public SpHtmlElement Clone()
        {
            // MemberwiseClone alone would leave Style, Properties and Body shared with the source,
            // so those three are replaced below. The other fields, including the related column
            // objects, are copied as they are.
            var r = (SpHtmlElement)MemberwiseClone();
            r.Style = Style.Clone();
            r.Properties = Properties.Clone();
            r.Body = new SpHtmlElementCollention();
            foreach (SpHtmlElement c in Body.Childs) r.Body.Childs.Add(c.Clone());
            return r;
        }

        private string Tag
        {
            get
            {
                // TagName wins over the kind. Kinds not listed below, such as Right and Left, are
                // written as div.
                if (TagName != null) return TagName;
                switch (EType)
                {
                    case SpElementType.Title: return "title";
                    case SpElementType.Label: return "label";
                    case SpElementType.Input: return "input";
                    case SpElementType.Select: return "select";
                    case SpElementType.FieldSet: return "fieldset";
                    case SpElementType.Legend: return "legend";
                    case SpElementType.Table: return "table";
                    case SpElementType.Tr: return "tr";
                    case SpElementType.Td: return "td";
                    case SpElementType.Option: return "option";
                    case SpElementType.Img: return "img";
                    case SpElementType.None: return "span";
                    default: return "div";
                }
            }
        }

        /// <summary>The element as HTML.</summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append('<').Append(Tag);
            // Name is written as the id only when no "id" property exists, so the id attribute is
            // never written twice.
            if (!string.IsNullOrEmpty(Name) && Properties["id"].Length == 0)
                sb.Append(" id=\"").Append(WebUtility.HtmlEncode(Name)).Append('"');
            // Attribute names are written as they stand and only the values are HTML-encoded; a
            // null value becomes an empty attribute.
            foreach (TowStringsValue p in Properties.Items)
                sb.Append(' ').Append(p.Value1).Append("=\"").Append(WebUtility.HtmlEncode(p.Value2 ?? "")).Append('"');
            var st = new StringBuilder();
            // The Right and Left kinds contribute a float rule ahead of the style pairs.
            if (EType == SpElementType.Right) st.Append("float:right;");
            else if (EType == SpElementType.Left) st.Append("float:left;");
            foreach (TowStringsValue s in Style.Items)
                if (!string.IsNullOrEmpty(s.Value2)) st.Append(s.Value1).Append(':').Append(s.Value2.TrimEnd(';', ' ')).Append(';');
            if (st.Length > 0) sb.Append(" style=\"").Append(WebUtility.HtmlEncode(st.ToString())).Append('"');
            // Input and Img are written self-closing, so their Text and Body are never output.
            if (EType == SpElementType.Input || EType == SpElementType.Img) return sb.Append(" />").ToString();
            // Text is appended without encoding, so it can carry markup of its own.
            sb.Append('>').Append(Text);
            foreach (SpHtmlElement c in Body.Childs) sb.Append(c.ToString());
            return sb.Append("</").Append(Tag).Append('>').ToString();
        }
    }

    /// <summary>The elements inside an element; an element is also found (or added) by its name.</summary>
    public class SpHtmlElementCollention
    {
        public List<SpHtmlElement> Childs = new List<SpHtmlElement>();

        public SpHtmlElement this[string Name]
        {
            get
            {
                // The first child with a matching name is returned. When none matches, a new
                // None-kind element (written as span) is added and returned, so reading a missing
                // name changes Childs.
                foreach (SpHtmlElement e in Childs)
                    if (e.Name == Name) return e;
                var n = new SpHtmlElement(SpElementType.None) { Name = Name };
                Childs.Add(n);
                return n;
            }
        }
    }

    /// <summary>An HTML page: its head, its body and the attributes of the page.</summary>
    public class SpHtmlDoc
    {
        public SpHtmlElement Head = new SpHtmlElement(SpElementType.None) { TagName = "head" };
        public SpHtmlElement Body = new SpHtmlElement(SpElementType.None) { TagName = "body" };
        public TowStringsValueCollection Properties = new TowStringsValueCollection();

        public override string ToString()
        {
            var sb = new StringBuilder("<!DOCTYPE html><html");
            foreach (TowStringsValue p in Properties.Items)
                sb.Append(' ').Append(p.Value1).Append("=\"").Append(WebUtility.HtmlEncode(p.Value2 ?? "")).Append('"');
            // The meta charset tag is written directly after the html opening tag, ahead of the
            // head element. Head and Body are written through their own ToString.
            return sb.Append("><meta charset=\"utf-8\">").Append(Head).Append(Body).Append("</html>").ToString();
        }
    }
}
