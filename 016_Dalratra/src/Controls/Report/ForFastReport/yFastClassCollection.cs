/*
 * Models a report layout as a tree of nodes and writes that tree out as indented XML-like markup.
 * Every node attribute lives in a name-keyed property collection. yFastCategory is the base node:
 * typed accessors such as Width, Font and TextColor convert between stored entries and .NET types,
 * Childs holds nested nodes, and GetXmlPath renders a node and its descendants recursively.
 * yFastControl adds text, docking and two-axis alignment. yFastTable treats its children as
 * yFastTableRow rows whose own children are cells, with Fields holding one column node per cell
 * index. LoadFromGrid fills a table from an iGrid, and LoadFromList replaces a node's children
 * with a row of text controls.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
namespace Dalratra.Controls.Report.ForFastReport
{
    /// <summary>
    /// Node for a printable element; its text, docking and alignment are kept in the inherited
    /// property collection, so they appear as attributes when the tree is rendered.
    /// </summary>
    public class yFastControl : yFastCategory
    {
        public bool IsPrinted;
        public yFastControl(FastObjectType _tagType)
            : base(_tagType)
        {
            IsPrinted = false;
        }
        /// <summary>
        /// Casts the control kind to FastObjectType, so this depends on the two enums giving
        /// matching members the same numbers.
        /// </summary>
        public yFastControl(FastControlObject _tagType)
            : base((FastObjectType)_tagType)
        {
            IsPrinted = false;
        }
        /// <summary>
        /// Packs the four inherited geometry values into a FastRectangle in constructor order Top,
        /// Left, Height, Width; the setter writes them back as four separate properties.
        /// </summary>
        public FastRectangle Size
        {
            get
            {
                return new FastRectangle((float)Top, (float)Left, (float)Height, (float)Width);
            }
            //Top, Left, Height, Width
            set
            {
                Top = value.Top;
                Left = value.Left;
                Height = value.Hieght;
                Width = value.Width;
            }
        }
        /// <summary>
        /// Reads through SpFun.CString, so whatever was stored under "Text", whether by this setter
        /// or by the table indexer, comes back as a string.
        /// </summary>
        public string Text
        {
            get
            {
                return SpFun.CString(this["Text"]);
            }
            set
            {
                this["Text"] = value;
            }
        }
        /// <summary>
        /// Returns None unless the stored entry is already a DockStyle; text or a number stored
        /// under "Dock" is not converted.
        /// </summary>
        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                if (this["Dock"] is System.Windows.Forms.DockStyle)
                    return (System.Windows.Forms.DockStyle)this["Dock"];
                return System.Windows.Forms.DockStyle.None;
            }
            set
            {
                this["Dock"] = value;
            }
        }
        /// <summary>
        /// Uses the same typed-or-None rule as Dock, and VertAlign below works the same way.
        /// </summary>
        public FastHorzAlign HorzAlign
        {
            get
            {
                if (this["HorzAlign"] is FastHorzAlign)
                    return (FastHorzAlign)this["HorzAlign"];
                return FastHorzAlign.None;
            }
            set
            {
                this["HorzAlign"] = value;
            }
        }
        public FastVertAlign VertAlign
        {
            get
            {
                if (this["VertAlign"] is FastVertAlign)
                    return (FastVertAlign)this["VertAlign"];
                return FastVertAlign.None;
            }
            set
            {
                this["VertAlign"] = value;
            }
        }
        /// <summary>
        /// Combines the two axes into one value. The horizontal choice picks a Top value, then a
        /// vertical Center multiplies its number by 16 and Bottom by 256, which relies on the enum
        /// placing middle and bottom values at those multiples of the top ones. For example, Right
        /// with Bottom yields the number of TopRight times 256. A horizontal None keeps NotSet as
        /// the starting number, and a vertical Top or None leaves it unscaled.
        /// </summary>
        public FastContentAlignment Alignment
        {
            get
            {
                FastContentAlignment FContentA = FastContentAlignment.NotSet;
                switch (HorzAlign)
                {
                    case FastHorzAlign.Left:
                        FContentA = FastContentAlignment.TopLeft;
                        break;
                    case FastHorzAlign.Center:
                        FContentA = FastContentAlignment.TopCenter;
                        break;
                    case FastHorzAlign.Right:
                        FContentA = FastContentAlignment.TopRight;
                        break;
                }
                int T1 = (int)FContentA;
                switch (VertAlign)
                {
                    case FastVertAlign.Center:
                        T1 = T1 * 16;
                        break;
                    case FastVertAlign.Bottom:
                        T1 = T1 * 256;
                        break;
                }
                FContentA = (FastContentAlignment)T1;
                return FContentA;
            }
            // Splits a combined value back into VertAlign and HorzAlign; any value not listed in
            // the switch leaves both unchanged.
            set
            {
                switch (value)
                {
                    // Setting both axes to None makes the getter return NotSet again.
                    case FastContentAlignment.NotSet:
                        {
                            VertAlign = FastVertAlign.None;
                            HorzAlign = FastHorzAlign.None;
                        }
                        break;
                    case FastContentAlignment.TopLeft:
                        {
                            VertAlign = FastVertAlign.Top;
                            HorzAlign = FastHorzAlign.Left;
                        }
                        break;
                    case FastContentAlignment.TopCenter:
                        {
                            VertAlign = FastVertAlign.Top;
                            HorzAlign = FastHorzAlign.Center;
                        }
                        break;
                    case FastContentAlignment.TopRight:
                        {
                            VertAlign = FastVertAlign.Top;
                            HorzAlign = FastHorzAlign.Right;
                        }
                        break;
                    case FastContentAlignment.MiddleLeft:
                        {
                            VertAlign = FastVertAlign.Center;
                            HorzAlign = FastHorzAlign.Left;
                        }
                        break;
                    case FastContentAlignment.MiddleCenter:
                        {
                            VertAlign = FastVertAlign.Center;
                            HorzAlign = FastHorzAlign.Center;
                        }
                        break;
                    case FastContentAlignment.MiddleRight:
                        {
                            VertAlign = FastVertAlign.Center;
                            HorzAlign = FastHorzAlign.Right;
                        }
                        break;
                    case FastContentAlignment.BottomLeft:
                        {
                            VertAlign = FastVertAlign.Bottom;
                            HorzAlign = FastHorzAlign.Left;
                        }
                        break;
                    case FastContentAlignment.BottomCenter:
                        {
                            VertAlign = FastVertAlign.Bottom;
                            HorzAlign = FastHorzAlign.Center;
                        }
                        break;
                    case FastContentAlignment.BottomRight:
                        {
                            VertAlign = FastVertAlign.Bottom;
                            HorzAlign = FastHorzAlign.Right;
                        }
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Plain holder for a control's box, with fields in the same order as the constructor
    /// parameters.
    /// </summary>
    public struct FastRectangle
    {
        public float Top;
        public float Left;
        public float Hieght;
        public float Width;
        public FastRectangle(float _Top, float _Left, float _Hieght, float _Width)
        {
            Top = _Top;
            Left = _Left;
            Hieght = _Hieght;
            Width = _Width;
        }
    }
    /// <summary>
    /// Base tree node. TagName follows Type, every attribute is a named entry in Properties reached
    /// through the string indexer, and Childs is created lazily by AddControl, so it stays null on
    /// a node that never had children.
    /// </summary>
    public class yFastCategory
    {
        public string TagName;
        public string DataSourceName;
        public List<yFastCategory> Childs;
        FastObjectType _type;
        public TreePropertyCollection Properties;
        public int MyLevel;
        public FastObjectType Type
        {
            get
            {
                return _type;
            }
            // Setting Type rewrites TagName to the enum member's name, replacing any TagName set
            // earlier.
            set
            {
                _type = value;
                TagName = _type.ToString();
            }
        }
        /// <summary>
        /// Replaces the children with one left-docked spacer followed by one text control per list
        /// item, taken in reverse order when SetRightToLeft is true. Each item gets width
        /// SpFun.Ratio(SWdth, item count) and a Left starting at SLft that advances by that width.
        /// With SLft 10 and a per-item width of 50, items sit at 10, 60 and 110. Widths and lefts
        /// are rounded to two decimals, and every height is 30.
        /// </summary>
        public void LoadFromList(bool SetRightToLeft, StringAndObjectCollection Ojt, double SWdth, double SLft)
        {
            if (Childs != null)
                Childs.Clear();
            List<lFastComponent> LCm = new List<lFastComponent>();
            if (SetRightToLeft)
            {
                for (int i1 = Ojt.Count - 1; i1 >= 0; i1--)
                    LCm.Add(Ojt.Items[i1]);
            }
            else
            {
                for (int i1 = 0; i1 < Ojt.Count; i1++)
                    LCm.Add(Ojt.Items[i1]);
            }
            double FullWidth = SWdth;
            double LeftStart = SLft;
            double Dalratra = SpFun.Ratio(FullWidth, LCm.Count);
            // This first control carries no text; its width equals the starting offset, so it
            // fills the space left of the items.
            yFastControl FTb = new yFastControl(FastControlObject.TextObject);
            FTb.Width = Math.Round(LeftStart, 2);
            FTb.Height = 30;
            FTb.VertAlign = FastVertAlign.Center;
            FTb.HorzAlign = FastHorzAlign.Center;
            FTb["AutoWidth"] = true;
            FTb.Dock = System.Windows.Forms.DockStyle.Left;
            // The name is the type's name plus yFastStatics.LastLoadedClass.LocalCounter padded to
            // three digits, so 7 becomes "007".
            FTb.Name = FTb.Type.ToString() + yFastStatics.LastLoadedClass.LocalCounter.ToString("000");
            AddControl(FTb);
            foreach (lFastComponent LCmp in LCm)
            {
                FTb = new yFastControl(FastControlObject.TextObject);
                FTb.Left = Math.Round(LeftStart, 2);
                FTb.Width = Math.Round(Dalratra, 2);
                FTb.Height = 30;
                FTb.VertAlign = FastVertAlign.Center;
                FTb.HorzAlign = FastHorzAlign.Center;
                FTb["AutoWidth"] = true;
                // Item controls carry the "NameObject" tag and the item's Value as text; the
                // spacer has neither.
                FTb["FastTag"] = "NameObject";
                FTb["Text"] = SpFun.CString(LCmp.Value);
                FTb.Dock = System.Windows.Forms.DockStyle.Left;
                FTb.Name = FTb.Type.ToString() + yFastStatics.LastLoadedClass.LocalCounter.ToString("000");
                AddControl(FTb);
                LeftStart += Dalratra;
            }
        }
        /// <summary>
        /// Resets every field, then assigns Type through its setter so TagName follows it.
        /// Properties is created last, so the indexer works right after construction.
        /// </summary>
        public yFastCategory(FastObjectType _tag)
        {
            TagName = "";
            DataSourceName = "";
            Childs = null;
            _type = FastObjectType.None;
            Properties = null;
            MyLevel = 0;
            Type = _tag;
            Properties = new TreePropertyCollection("");
        }
        /// <summary>
        /// Always builds a plain yFastCategory, even from a yFastControl or yFastTable, so derived
        /// data such as Fields or IsPrinted is not carried over. Properties are copied through
        /// Properties.Clone, but children are added by reference, so the copy and the original
        /// share the same child objects.
        /// </summary>
        public yFastCategory Clone()
        {
            yFastCategory yfc = new yFastCategory(Type);
            yfc.TagName = TagName;
            yfc.DataSourceName = DataSourceName;
            yfc.MyLevel = MyLevel;
            if (Properties != null)
                yfc.Properties = Properties.Clone();
            if (Childs != null)
            {
                foreach (yFastCategory yfcx in Childs)
                    yfc.AddControl(yfcx);
            }
            return yfc;
        }
        /// <summary>
        /// Returns the first direct child whose Name matches ignoring case. It returns null when
        /// there are no children or no match; grandchildren are not searched.
        /// </summary>
        public yFastCategory FindChild(string iK)
        {
            if (Childs == null)
                return null;
            iK = iK.ToLowerInvariant();
            foreach (yFastCategory yfc in Childs)
            {
                if (yfc.Name.ToLowerInvariant() == iK)
                    return yfc;
            }
            return null;
        }
        public string Name
        {
            get
            {
                return SpFun.CString(this["Name"]);
            }
            set
            {
                this["Name"] = value;
            }
        }
        /// <summary>
        /// Creates the child list on first use; duplicates are not checked, so adding one node
        /// twice lists it twice.
        /// </summary>
        public void AddControl(yFastCategory Cr)
        {
            if (Childs == null)
                Childs = new List<yFastCategory>();
            Childs.Add(Cr);
        }
        /// <summary>
        /// All typed properties in these classes go through this indexer, so they share one store
        /// keyed by attribute name, and that store is what the markup writers output.
        /// </summary>
        public object this[string ObName]
        {
            get
            {
                return Properties[ObName];
            }
            set
            {
                Properties[ObName] = value;
            }
        }
        /// <summary>
        /// Declared without override, so it is picked only through a yFastCategory-typed reference,
        /// as GetFullXmlPath does. It renders the subtree indented by MyLevel.
        /// </summary>
        public string ToString()
        {
            return GetXmlPath(MyLevel);
        }
        /// <summary>
        /// Writes the node as a tag indented by Lvl spaces, adding a name="text" attribute for each
        /// property whose value SpFun.NoText does not reject. Children follow on new lines at Lvl +
        /// 1, with tables going through GetFullXmlPath so their fields appear. The closing tag is
        /// indented like the opening one, and a childless node closes itself with "/&gt;".
        /// </summary>
        public string GetXmlPath(int Lvl)
        {
            string I1 = "";
            while (I1.Length < Lvl)
                I1 += " ";
            string _Txt = I1 + "<" + TagName;
            if (Properties != null && Properties.Items != null)
            {
                foreach (TreePropertyCollection Prt in Properties.Items)
                {
                    if (!SpFun.NoText(Prt.Value))
                        _Txt += " " + Prt.Name + "=\"" + Prt.Text + "\"";
                }
            }
            if (Childs != null && Childs.Count > 0)
            {
                _Txt += ">";
                foreach (yFastCategory yfc in Childs)
                {
                    if (yfc is yFastTable)
                        _Txt += "\r\n" + ((yFastTable)yfc).GetFullXmlPath(Lvl + 1);
                    else
                        _Txt += "\r\n" + yfc.GetXmlPath(Lvl + 1);
                }
                _Txt += "\r\n" + I1 + "</" + TagName + ">";
            }
            else
                _Txt += "/>";
            return _Txt;
        }
        /// <summary>
        /// Raises this node's Height so it reaches every child's bottom edge (Top + Height), after
        /// doing the same inside each child that has children, so nested sizes settle bottom-up.
        /// Height is only ever raised. With Height 20 and a child at Top 10 with Height 30, it
        /// becomes 40; a child ending at 15 changes nothing.
        /// </summary>
        public void CheckFoChildsSize()
        {
            if (Childs == null || Childs.Count < 1)
                return;
            foreach (yFastCategory yfc in Childs)
            {
                if (yfc.Childs != null)
                    yfc.CheckFoChildsSize();
                if (yfc.Top + yfc.Height > Height)
                    Height = yfc.Top + yfc.Height;
            }
        }
        /// <summary>
        /// Reads the stored text first as a known colour name, then as a hexadecimal ARGB number.
        /// "Red" is a known name, while "ff0a141e" parses to alpha ff with red 0a, green 14 and
        /// blue 1e. Text that is neither, or that fails to parse, gives Color.Empty.
        /// </summary>
        public System.Drawing.Color TextColor
        {
            get
            {
                object Ctxt = this["TextColor"];
                if (!SpFun.NoText(Ctxt))
                {
                    try
                    {
                        System.Drawing.Color T1 = System.Drawing.Color.FromName(SpFun.CString(Ctxt));
                        if (!T1.IsKnownColor)
                            T1 = System.Drawing.Color.FromArgb(Convert.ToInt32(SpFun.CString(Ctxt), 16));
                        return T1;
                    }
                    catch { }
                }
                return System.Drawing.Color.Empty;
            }
            set
            {
                // Empty clears the stored colour. Otherwise the colour's Name is kept and read
                // back with Color.FromName, or as an ARGB hex value when the name is not known.
                if (value != System.Drawing.Color.Empty)
                {
                    try
                    {
                        this["TextColor"] = value.Name;
                    }
                    catch
                    {
                        this["TextColor"] = null;
                    }
                }
                else
                {
                    this["TextColor"] = null;
                }
            }
        }
        /// <summary>
        /// Parses text in the setter's format. The first comma-separated part is the family name.
        /// Every part, the first included, is scanned case-insensitively: "bold" sets bold,
        /// otherwise "itali" sets italic, otherwise "px" gives the size through EnCoding.Val. Only
        /// bold and italic are rebuilt, so underline and strikeout are dropped. A font is created
        /// only when the name is non-empty and the size is positive; otherwise the result is null.
        /// </summary>
        public System.Drawing.Font Font
        {
            get
            {
                object Ctxt = this["Font"];
                if (!SpFun.NoText(Ctxt))
                {
                    string[] P1 = SpFun.CString(Ctxt).Split(',');
                    if (P1.Length > 0)
                    {
                        string FontName = P1[0];
                        double FSize = 0;
                        bool Ital = false;
                        bool Bld = false;
                        for (int i1 = 0; i1 < P1.Length; i1++)
                        {
                            string T1 = P1[i1].ToLowerInvariant();
                            if (T1.IndexOf("bold") > -1)
                                Bld = true;
                            else if (T1.IndexOf("itali") > -1)
                                Ital = true;
                            else if (T1.IndexOf("px") > -1)
                                FSize = EnCoding.Val(T1);
                        }
                        if (!SpFun.NoText(FontName) && FSize > 0)
                        {
                            int Sz = 0;
                            if (Ital)
                                Sz += (int)System.Drawing.FontStyle.Italic;
                            if (Bld)
                                Sz += (int)System.Drawing.FontStyle.Bold;
                            return new System.Drawing.Font(FontName, (float)FSize, (System.Drawing.FontStyle)(Sz));
                        }
                    }
                }
                return null;
            }
            // Stores the name and the size rounded to a whole number with "px", then the style
            // names when any are set. A size-12 bold italic Arial becomes "Arial, 12px,
            // style=Bold, Italic", which the getter splits into "Arial", " 12px", " style=Bold"
            // and " Italic". A null font clears the entry.
            set
            {
                if (value != null)
                {
                    System.Drawing.Font F = value;
                    string B1 = F.Name;
                    if (F.Size > 0)
                        B1 += ", " + F.Size.ToString("0") + "px";
                    yFontStyle yfs = new yFontStyle(F.Style);
                    // The style part is added only when yfs.ValueStyle is above zero.
                    if (yfs.ValueStyle > 0)
                    {
                        string Bold = "";
                        if (yfs.Bold)
                            Bold += "Bold";
                        if (yfs.Italic)
                        {
                            if (Bold.Length > 0)
                                Bold += ", ";
                            Bold += "Italic";
                        }
                        if (yfs.Underline)
                        {
                            if (Bold.Length > 0)
                                Bold += ", ";
                            Bold += "Underline";
                        }
                        if (yfs.Strikeout)
                        {
                            if (Bold.Length > 0)
                                Bold += ", ";
                            Bold += "Strikeout";
                        }
                        B1 += ", style=" + Bold;
                    }
                    this["Font"] = B1;
                    return;
                }
                this["Font"] = null;
            }
        }
        /// <summary>
        /// Returns NotSet unless an SpBoolean is stored. Assigning NotSet is ignored, so once a
        /// value is stored, this property cannot reset it to NotSet.
        /// </summary>
        public SpBoolean RightToLeft
        {
            get
            {
                object Ctxt = this["RightToLeft"];
                if (Ctxt is SpBoolean)
                    return (SpBoolean)Ctxt;
                return SpBoolean.NotSet;
            }
            set
            {
                if (value != SpBoolean.NotSet)
                    this["RightToLeft"] = value;
            }
        }
        /// <summary>
        /// Geometry values are ordinary property entries, so they are written to the markup with
        /// the other attributes; reads convert the entry through SpFun.CNumber.
        /// </summary>
        public double Width
        {
            get
            {
                return SpFun.CNumber(this["Width"]);
            }
            set
            {
                this["Width"] = value;
            }
        }
        public double Height
        {
            get
            {
                return SpFun.CNumber(this["Height"]);
            }
            set
            {
                this["Height"] = value;
            }
        }
        public double Top
        {
            get
            {
                return SpFun.CNumber(this["Top"]);
            }
            set
            {
                this["Top"] = value;
            }
        }
        public double Left
        {
            get
            {
                return SpFun.CNumber(this["Left"]);
            }
            set
            {
                this["Left"] = value;
            }
        }
    }
    /// <summary>
    /// Table node. Childs are rows, each row's Childs are cells, and Fields holds one column node
    /// per cell index, created alongside cells by the two-index indexer. Source pairs row and
    /// column numbers with text that LoadFromGrid writes inside &lt;@@ and @@&gt; markers instead
    /// of the grid's own text.
    /// </summary>
    public class yFastTable : yFastCategory
    {
        public List<yFastCategory> Fields;
        List<TowIntAndString> Source;
        public yFastTable()
            : base(FastObjectType.TableObject)
        {
            Fields = null;
            this["AutoWidth"] = true;
        }
        /// <summary>
        /// Applies one alignment to every cell of row Rw, or of all rows when Rw is negative; an
        /// index past the last row changes nothing. Cells are cast to yFastControl, which holds for
        /// cells made by GetDefaultCell.
        /// </summary>
        public void SetAlignmentByRow(int Rw, FastContentAlignment NAl)
        {
            if (Childs == null)
                return;
            for (int i1 = 0; i1 < Childs.Count; i1++)
            {
                if (Rw < 0 || (i1 == Rw && Childs.Count > i1))
                {
                    if (Childs[i1].Childs != null)
                    {
                        foreach (yFastCategory yff in Childs[i1].Childs)
                        {
                            ((yFastControl)yff).Alignment = NAl;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets cell Fw in every row, or all cells when Fw is negative; rows with no cell at Fw are
        /// passed over.
        /// </summary>
        public void SetAlignmentByCol(int Fw, FastContentAlignment NAl)
        {
            if (Childs == null)
                return;
            for (int i1 = 0; i1 < Childs.Count; i1++)
            {
                if (Childs[i1].Childs != null)
                {
                    for (int i2 = 0; i2 < Childs[i1].Childs.Count; i2++)
                    {
                        if (Fw < 0 || (Fw == i2))
                            ((yFastControl)Childs[i1].Childs[i2]).Alignment = NAl;
                    }
                }
            }
        }
        /// <summary>
        /// The column index comes first and the row index second. Reading never grows the table; it
        /// returns null when either index is past Fields or the rows, or when the row lacks that
        /// cell.
        /// </summary>
        public object this[int Fw, int Rw]
        {
            get
            {
                if (Fields == null || Childs == null)
                    return null;
                if (Fw >= Fields.Count || Rw >= Childs.Count)
                    return null;
                if (Childs[Rw].Childs == null)
                    return null;
                if (Childs[Rw].Childs.Count <= Fw)
                    return null;
                return Childs[Rw].Childs[Fw]["Text"];
            }
            // Writing grows the table as needed: rows up to Rw, cells in row Rw up to Fw, and
            // Fields up to Fw. On an empty table, this[2, 1] = x adds rows 0 and 1, three cells in
            // row 1 and three fields, while row 0 keeps no cells.
            set
            {
                if (Fields == null)
                    Fields = new List<yFastCategory>();
                CheckRowsCount(Rw);
                if (Childs[Rw].Childs == null)
                    Childs[Rw].Childs = new List<yFastCategory>();
                while (Childs[Rw].Childs.Count <= Fw)
                {
                    if (Fields.Count <= Fw)
                        Fields.Add(GetDefaultField());
                    Childs[Rw].Childs.Add(GetDefaultCell());
                }
                Childs[Rw].Childs[Fw]["Text"] = value;
            }
        }
        /// <summary>
        /// Appends default rows until index Rws exists, creating the row list first if needed.
        /// </summary>
        void CheckRowsCount(int Rws)
        {
            if (Childs == null)
                Childs = new List<yFastCategory>();
            while (Childs.Count <= Rws)
                Childs.Add(GetDefaultRow());
        }
        /// <summary>
        /// Creates missing rows first, so any non-negative index yields a row. The cast assumes
        /// rows were made by GetDefaultRow rather than added another way.
        /// </summary>
        public yFastTableRow GetRow(int Rw)
        {
            CheckRowsCount(Rw);
            return (yFastTableRow)Childs[Rw];
        }
        /// <summary>
        /// Works like GetXmlPath but always writes both an opening and a closing tag, even with no
        /// rows. Fields are appended right after the opening tag on the same line, each after the
        /// indent and a space, rendered through ToString at their own MyLevel rather than at Lvl.
        /// Rows follow on new lines at Lvl + 1.
        /// </summary>
        public string GetFullXmlPath(int Lvl)
        {
            string I1 = "";
            while (I1.Length < Lvl)
                I1 += " ";
            string _Txt = I1 + "<" + TagName;
            if (Properties != null && Properties.Items != null)
            {
                foreach (TreePropertyCollection Prt in Properties.Items)
                {
                    if (!SpFun.NoText(Prt.Value))
                        _Txt += " " + Prt.Name + "=\"" + Prt.Text + "\"";
                }
            }
            _Txt += ">";
            if (Fields != null)
            {
                foreach (yFastCategory yfc in Fields)
                    _Txt += I1 + " " + yfc.ToString();
            }
            if (Childs != null && Childs.Count > 0)
            {
                foreach (yFastCategory yfc in Childs)
                {
                    if (yfc is yFastTable)
                        _Txt += "\r\n" + ((yFastTable)yfc).GetFullXmlPath(Lvl + 1);
                    else
                        _Txt += "\r\n" + yfc.GetXmlPath(Lvl + 1);
                }
            }
            _Txt += "\r\n" + I1 + "</" + TagName + ">";
            return _Txt;
        }
        yFastTableRow GetDefaultRow()
        {
            yFastTableRow Tr = new yFastTableRow();
            Tr["Height"] = 26;
            Tr["AutoWidth"] = true;
            return Tr;
        }
        yFastCategory GetDefaultField()
        {
            yFastCategory yfc = new yFastCategory(FastObjectType.TableColumn);
            return yfc;
        }
        /// <summary>
        /// Cells are yFastControl nodes of kind TableCell; the alignment methods and LoadFromGrid
        /// rely on this when they cast.
        /// </summary>
        yFastControl GetDefaultCell()
        {
            yFastControl yfc = new yFastControl(FastControlObject.TableCell);
            yfc["FastTag"] = "NameObject";
            yfc["AutoWidth"] = true;
            return yfc;
        }
        /// <summary>
        /// Returns the Source text for the cell, or an empty string when Source holds none.
        /// </summary>
        string GetCellSource(int Rw, int Fw)
        {
            int KMs = FindCell(Rw, Fw);
            if (KMs >= 0)
                return Source[KMs].Text;
            return "";
        }
        /// <summary>
        /// Performs a linear search for the first Source entry whose Int1 equals the row and whose
        /// Int2 equals the column, or any column when Fw is negative. It returns -1 when Source is
        /// empty or nothing matches, and duplicates resolve to the first entry.
        /// </summary>
        int FindCell(int Rw, int Fw)
        {
            if (Source == null || Source.Count == 0)
                return -1;
            for (int i1 = 0; i1 < Source.Count; i1++)
            {
                if (Source[i1].Int1 == Rw && (Source[i1].Int2 == Fw || Fw < 0))
                    return i1;
            }
            return -1;
        }
        /// <summary>
        /// Fills cells from the grid row by row, using Source text wherever an entry exists. The
        /// table's current Width is read first as the full width, which is later split across
        /// Fields in proportion to the visible columns. Rows or cells beyond the grid's size are
        /// left in place rather than cleared.
        /// </summary>
        public void LoadFromGrid(EvteRio.Windows.iGridLib.iGrid iGv, bool SetRightToLeft, List<TowIntAndString> SrcData)
        {
            Source = SrcData;
            double FullWidth = Width;
            #region Set Cols
            List<EvteRio.Windows.iGridLib.iGCol> LCls = new List<EvteRio.Windows.iGridLib.iGCol>();
            // With SetRightToLeft, column order is reversed, and cell indices, Source column
            // numbers and field widths all follow that reversed order.
            if (SetRightToLeft)
            {
                for (int i1 = iGv.Cols.Count - 1; i1 >= 0; i1--)
                    LCls.Add(iGv.Cols[i1]);
            }
            else
            {
                for (int i1 = 0; i1 < iGv.Cols.Count; i1++)
                    LCls.Add(iGv.Cols[i1]);
            }
            #endregion Set Cols
            for (int i1 = 0; i1 < iGv.Rows.Count; i1++)
            {
                string Src = "";
                // Any row type other than Normal becomes a group row: a single first cell holds
                // the row text, or the row's Source entry for any column. That cell spans all
                // columns and is aligned middle-left.
                if (iGv.Rows[i1].Type != EvteRio.Windows.iGridLib.iGRowType.Normal)
                {
                    yFastTableRow Yft = GetRow(i1);
                    Yft.IsGroupRow = true;
                    Src = GetCellSource(i1, -1);
                    if (SpFun.NoText(Src))
                        this[0, i1] = iGv.Rows[i1].RowTextCell.Text;
                    else
                        this[0, i1] = "<@@" + Src + "@@>";
                    Yft.Childs[0]["ColSpan"] = LCls.Count;
                    ((yFastControl)Yft.Childs[0]).Alignment = FastContentAlignment.MiddleLeft;
                    continue;
                }
                for (int i2 = 0; i2 < LCls.Count; i2++)
                {
                    Src = GetCellSource(i1, i2);
                    // Source columns are counted in LCls order, so after reversal, column 0 is the
                    // grid's last column.
                    if (SpFun.NoText(Src))
                        this[i2, i1] = LCls[i2].Cells[i1].Text;
                    else
                        this[i2, i1] = "<@@" + Src + "@@>";
                }
            }
            if (Fields != null)
            {
                double w = 0;
                foreach (EvteRio.Windows.iGridLib.iGCol c in LCls)
                {
                    if (c.Visible)
                        w += c.Width;
                }
                // With no visible column width there is nothing to scale by, so field widths keep
                // their previous values.
                if (w > 0)
                {
                    for (int i1 = 0; i1 < Fields.Count; i1++)
                    {
                        // Each visible field takes the matching column's width scaled by
                        // SpFun.Ratio(FullWidth, w), rounded to two decimals; hidden ones get 0. The
                        // index walks LCls in the same order the cells used.
                        Fields[i1].Width = LCls[i1].Visible ? Math.Round((LCls[i1].Width) * SpFun.Ratio(FullWidth, w), 2) : 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Row node of a table: a yFastControl of kind TableRow whose children are the row's cells.
    /// </summary>
    public class yFastTableRow : yFastControl
    {
        /// <summary>
        /// Reads false unless a bool is stored. Assigning false stores nothing, so a row marked as
        /// a group row stays marked.
        /// </summary>
        public bool IsGroupRow
        {
            get
            {
                object KL = this["IsGroupRow"];
                if (KL is bool)
                    return (bool)KL;
                return false;
            }
            set
            {
                if (value)
                    this["IsGroupRow"] = value;
            }
        }
        public yFastTableRow()
            : base(FastObjectType.TableRow)
        {
        }
    }
}
