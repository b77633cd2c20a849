/*
 * Turns a Windows Forms window and its visible child controls into an SpHtmlDoc tree of absolutely
 * positioned HTML elements, and loads HTML text back into a shared WebBrowser so an HtmlDocument
 * can be handed to the import code. On export, ExternalExport calls GetHTMLFrom, which passes the
 * form to AddToElmnt. AddToElmnt picks a ControlType from each control's runtime type name, and
 * GetElmnt builds the element, styles it through SetDefaultProperties and GetBounds, then recurses
 * into the control's children. Grids and split containers have their own builders. A lazily built
 * list of string pairs drives substring replacement in both directions, and all state is held in
 * two static fields that every caller shares.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using Control = System.Windows.Forms.Control;


namespace Dalratra.Classes
{
    /// <summary>
    /// Has only static members, so the pair table and the browser control below are created once
    /// and reused by every caller in the process.
    /// </summary>
    public static class SpHTMLTools
    {
        /// <summary>
        /// Stays null until GetArCharCode is first read; after that it holds the filled list, whose
        /// order is the order in which replacements are applied.
        /// </summary>
        private static List<TowStringsValue> _arCharCode = null;
        /// <summary>
        /// Holds the browser that turns HTML text into an HtmlDocument; WbControl creates it on
        /// first use.
        /// </summary>
        private static WebBrowser _wbControl;
        public static HtmlDocument CoppedHtmlDocument;
        /// <summary>
        /// Walks the pair list in order and replaces every occurrence of each pair's Value2 with
        /// its Value1. Each replacement runs on the output of the ones before it, so text inserted
        /// by an earlier pair can be rewritten by a later one. When WithNumbers is false, any pair
        /// whose Value2 is one of the single digits "0" to "9" is skipped, so digits in the input
        /// survive. A null OTx throws on the first Replace.
        /// </summary>
        public static string GetUtfLocFromString(string OTx, bool WithNumbers)
        {
            foreach (TowStringsValue TSSVnow in GetArCharCode)
            {
                if (!WithNumbers)
	            {
                    // Inside a switch that sits in a loop, continue moves on to the next pair, so
                    // a digit pair never reaches the Replace below.
                    switch (TSSVnow.Value2)
                        {
                        case "0":
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                        case "5":
                        case "6":
                        case "7":
                        case "8":
                        case "9":
                            continue;
                        }
		            
	            }

                OTx = OTx.Replace(TSSVnow.Value2, TSSVnow.Value1);
            }
            return OTx;
        }

        /// <summary>
        /// Does the reverse mapping, replacing each Value1 with its Value2. If sp_0120 does not
        /// occur in the input, the string comes back untouched, with its case kept. Otherwise the
        /// whole string is lowercased first, so the result is lowercase except for whatever the
        /// Value2 replacements insert. A null OTx throws at IndexOf.
        /// </summary>
        public static string GetStringFromUtfLoc(string OTx)
        {
            if (OTx.IndexOf(Cnsts.sp_0120) < 0)
            {
                return OTx;
            }
            // Lowercasing comes before the replacements, so each Value1 is matched only against
            // the lowered text.
            OTx = OTx.ToLowerInvariant();
            foreach (TowStringsValue TSSVnow in GetArCharCode)
            {
                OTx = OTx.Replace(TSSVnow.Value1, TSSVnow.Value2);
            }
            return OTx;
        }

        /// <summary>
        /// Builds the list on the first read and returns the same instance on every later read. A
        /// caller that adds, removes or reorders entries changes the behaviour of both conversion
        /// methods for all later calls.
        /// </summary>
        public static List<TowStringsValue> GetArCharCode
        {
            get
            {
                if (_arCharCode == null)
                {
                    // Each pair is stored as (Value1, Value2). GetUtfLocFromString writes Value1
                    // in place of Value2, and GetStringFromUtfLoc does the opposite.
                    _arCharCode = new List<TowStringsValue>();
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410290, Cnsts.sp_5410306));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410312, Cnsts.sp_5410328));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410334, Cnsts.sp_5410350));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410356, Cnsts.sp_5410372));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410378, Cnsts.sp_5410394));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410400, Cnsts.sp_5410416));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410422, Cnsts.sp_5410438));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410444, Cnsts.sp_5410460));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410466, Cnsts.sp_5410482));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410488, Cnsts.sp_5410504));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410510, Cnsts.sp_5410526));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410532, Cnsts.sp_5410548));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410554, Cnsts.sp_5410570));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410576, Cnsts.sp_5410592));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410598, Cnsts.sp_5410614));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410620, Cnsts.sp_5410636));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410642, Cnsts.sp_5410658));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410664, Cnsts.sp_5410680));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410686, Cnsts.sp_5410702));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410708, Cnsts.sp_5410724));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410730, Cnsts.sp_5410746));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410752, Cnsts.sp_5410768));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410774, Cnsts.sp_5410790));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410796, Cnsts.sp_5410812));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410818, Cnsts.sp_5410834));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410840, Cnsts.sp_5410856));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410862, Cnsts.sp_5410878));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410884, Cnsts.sp_5410900));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410906, Cnsts.sp_5410922));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410928, Cnsts.sp_5410944));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410950, Cnsts.sp_5410966));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410972, Cnsts.sp_5410988));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5410994, Cnsts.sp_5411010));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411016, Cnsts.sp_5365448));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411032, Cnsts.sp_5365442));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411048, Cnsts.sp_5365406));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411064, Cnsts.sp_5365460));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411080, Cnsts.sp_5365418));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411096, Cnsts.sp_5365454));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411112, Cnsts.sp_5365412));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411128, Cnsts.sp_5411144));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411150, Cnsts.sp_5365430));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411166, Cnsts.sp_5411182));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411188, Cnsts.sp_5411204));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411210, Cnsts.sp_5411226));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411232, Cnsts.sp_5411248));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411254, Cnsts.sp_5411270));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411276, Cnsts.sp_5411292));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411298, Cnsts.sp_5411314));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411320, Cnsts.sp_5411336));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411342, Cnsts.sp_5411358));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411364, Cnsts.sp_5411380));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411386, Cnsts.sp_5411402));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411408, Cnsts.sp_1865542));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411424, Cnsts.sp_5411440));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411446, Cnsts.sp_5411462));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411468, Cnsts.sp_5411484));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411490, Cnsts.sp_5411506));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411512, Cnsts.sp_5411528));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411534, Cnsts.sp_5411550));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411556, Cnsts.sp_5411572));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411578, Cnsts.sp_5411594));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411600, Cnsts.sp_5411616));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411622, Cnsts.sp_5411638));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411644, Cnsts.sp_5411660));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411666, Cnsts.sp_5411682));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411688, Cnsts.sp_5411704));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411710, Cnsts.sp_5411726));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411732, Cnsts.sp_5411748));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411754, Cnsts.sp_1822386));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411770, Cnsts.sp_5411786));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411792, Cnsts.sp_5365436));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411808, Cnsts.sp_5411824));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411830, Cnsts.sp_5365424));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411846, Cnsts.sp_5386196));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411862, Cnsts.sp_5411878));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411884, Cnsts.sp_5411900));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411906, Cnsts.sp_5411922));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411928, Cnsts.sp_5411944));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411950, Cnsts.sp_5411966));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411972, Cnsts.sp_5411988));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5411994, Cnsts.sp_5412010));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412016, Cnsts.sp_5412032));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412038, Cnsts.sp_5412054));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412060, Cnsts.sp_5412076));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412082, Cnsts.sp_5412098));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412104, Cnsts.sp_5412120));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412126, Cnsts.sp_5412142));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412148, Cnsts.sp_5412164));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412170, Cnsts.sp_5412186));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412192, Cnsts.sp_5412208));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412214, Cnsts.sp_5412230));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412236, Cnsts.sp_5412252));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412258, Cnsts.sp_5412274));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412280, Cnsts.sp_5412296));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412302, Cnsts.sp_5412318));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412324, Cnsts.sp_103728));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412340, Cnsts.sp_744));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412356, Cnsts.sp_117334));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412372, Cnsts.sp_117340));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412388, Cnsts.sp_32582));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412404, Cnsts.sp_236976));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412420, Cnsts.sp_236998));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412436, Cnsts.sp_477660));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412452, Cnsts.sp_356264));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412468, Cnsts.sp_1126434));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412484, Cnsts.sp_5412500));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412506, Cnsts.sp_5412522));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412528, Cnsts.sp_5412544));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412550, Cnsts.sp_5412566));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412572, Cnsts.sp_5412588));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412594, Cnsts.sp_5412610));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412616, Cnsts.sp_5412632));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412638, Cnsts.sp_5412654));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412660, Cnsts.sp_5412676));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412682, Cnsts.sp_5412698));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412704, Cnsts.sp_5412720));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412726, Cnsts.sp_5412742));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412748, Cnsts.sp_5412764));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412770, Cnsts.sp_5412786));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412792, Cnsts.sp_5412808));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412814, Cnsts.sp_5412830));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412836, Cnsts.sp_5412852));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412858, Cnsts.sp_5412874));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412880, Cnsts.sp_5412896));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412902, Cnsts.sp_5412918));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412924, Cnsts.sp_5412940));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412946, Cnsts.sp_5412962));
                    _arCharCode.Add(new TowStringsValue(Cnsts.sp_5412968, Cnsts.sp_0012));
                }

                return _arCharCode;
            }
        }

        /// <summary>
        /// Creates the browser the first time it is read. Setting it to null makes the next read
        /// create a fresh one.
        /// </summary>
        private static WebBrowser WbControl
        {
            get 
            {
                if (_wbControl == null)
                {
                    _wbControl = new WebBrowser();
                }
                return _wbControl;
            }
            set
            {
                _wbControl = value;
            }
        }
        /// <summary>
        /// Loads the given HTML text into the shared browser and returns that browser's Document.
        /// Because the browser is shared, every call replaces the page seen by earlier callers that
        /// kept the same Document.
        /// </summary>
        public static HtmlDocument GetFromString(string HTMLDoc)
        {
            try
            {
                WbControl.DocumentText = HTMLDoc;
            }
            catch (Exception)
            {
                // If loading the given text throws, the browser is given empty text instead. An
                // exception from this second assignment is not caught and reaches the caller.
                WbControl.DocumentText = "";
            }
            return WbControl.Document;
        }

        /// <summary>
        /// Returns whatever document the shared browser currently holds without loading anything,
        /// creating the browser first if none exists yet.
        /// </summary>
        public static HtmlDocument GetFromString()
        {
            return WbControl.Document;
        }

        /// <summary>
        /// Asks for a file to open, using sp_0180 and sp_0182 as the dialog settings. An empty path
        /// means nothing was chosen, and then nothing happens. Otherwise the file's text is parsed
        /// through GetFromString and passed with the form to DatabaseVoids.PastFromHTML.
        /// </summary>
        public static void ExternalImport(XtrForm Frm)
        {
            string Path = SpFun.GetOpenLocation(Cnsts.sp_0180, Cnsts.sp_0182);
            if (Path.Length > 0)
            {
                DatabaseVoids.PastFromHTML(Frm, GetFromString(File.ReadAllText(Path)));
            }
        }

        /// <summary>
        /// Asks for a save location with the same dialog settings as the import. When a path is
        /// chosen, the markup produced by GetHTMLFrom is written there as UTF-16 with a byte-order
        /// mark, replacing any existing file. File.ReadAllText in ExternalImport detects that mark
        /// when the file is read back.
        /// </summary>
        public static void ExternalExport(XtrForm Frm)
        {
            string Path = SpFun.GetSaveLocation(Cnsts.sp_0180, Cnsts.sp_0182);
            if (Path.Length > 0)
            {
                File.WriteAllText(Path, GetHTMLFrom(Frm).ToString(), Encoding.Unicode);
            }
        }

        /// <summary>
        /// Builds the document shell from the form: the head entry under key sp_5413020 becomes a
        /// Title carrying the window caption, and the body gets the form's back colour in property
        /// sp_0181. A right-to-left layout sets document property sp_0184 to sp_0185. The form
        /// itself is then added as the root element of the body.
        /// </summary>
        public static SpHtmlDoc GetHTMLFrom(XtrForm Frm)
        {
            SpHtmlDoc ND = new SpHtmlDoc();
            ND.Head.Body[Cnsts.sp_5413020].Text = Frm.Text;
            ND.Head.Body[Cnsts.sp_5413020].EType = SpElementType.Title;
            // The colour string is sp_0183 followed by the result of SpFun.HexBGR for the form's
            // BackColor.
            ND.Body.Properties[Cnsts.sp_0181] = Cnsts.sp_0183 + SpFun.HexBGR(Frm.BackColor);
            if (Frm.RightToLeftLayout)
            {
                ND.Properties[Cnsts.sp_0184] = Cnsts.sp_0185;
            }
            // Passing ControlType.Form skips the type-name switch in AddToElmnt. The Visible check
            // still applies, so a form that is not showing produces an empty body.
            AddToElmnt(ND.Body.Body, Frm, ControlType.Form);
            return ND;
        }

        /// <summary>
        /// Convenience overload that never forces hidden controls in.
        /// </summary>
        private static void AddToElmnt(SpHtmlElementCollention Bd, Control Cr, ControlType Tp)
        {
            AddToElmnt(Bd, Cr, Tp, false);
        }

        /// <summary>
        /// Adds one control, and through GetElmnt all its descendants, to the collection. It skips
        /// the control when the control is hidden and ForceAdd is false. With Tp None, the
        /// ControlType is chosen from the exact runtime type name, so a subclass with a different
        /// name does not match. A control whose name matches no case is still added with Tp None,
        /// which gives an element of type None carrying only the name, the default style and the
        /// child controls.
        /// </summary>
        private static void AddToElmnt(SpHtmlElementCollention Bd, Control Cr, ControlType Tp, bool ForceAdd)
        {
            if (ForceAdd || Cr.Visible)
            {
                if (Tp == ControlType.None)
                {
                    // Type.Name has no namespace, so the cases compare bare class names.
                    string Record = Cr.GetType().Name;
                    switch (Record)
                    {
                        // This type becomes a plain text input and gets no separate label element.
                        case Cnsts.sp_1053410:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.TextBox));
                            return;

                        case Cnsts.ElegticTextBox:
                        case Cnsts.sp_131738:
                        case Cnsts.sp_131800:
                        case Cnsts.sp_131646:
                        case Cnsts.sp_131616:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.TextBox));
                            // The cast assumes every type name in this group is an
                            // Elegant.Ui.TextBox or derives from one; any other type throws
                            // InvalidCastException. The label becomes its own sibling element,
                            // added after the input.
                            if (((Elegant.Ui.TextBox)Cr).LabelText.Length > 0)
                            {
                                // The label call goes through the two-argument overload, so
                                // ForceAdd is false. A hidden text box that was forced in from a
                                // tab page gets no label element.
                                AddToElmnt(Bd, Cr, ControlType.ControlLabel);
                            }
                            return;

                        case Cnsts.sp_0217:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.ComboControl));
                            // As with text boxes, a non-empty LabelText adds a second, sibling
                            // element for the label of the same combo box.
                            if (((Elegant.Ui.ComboBox)Cr).LabelText.Length > 0)
                            {
                                AddToElmnt(Bd, Cr, ControlType.ComboLabel);
                            }
                            return;

                        // Only the fieldset is built here; the controls inside the group box are
                        // added by the child loop in GetElmnt.
                        case Cnsts.XtraGroupBox:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.GroupBox));
                            return;

                        // All four grid type names are cast to xGrid later, in GetElmnt.
                        case Cnsts.XtraGrid:
                        case Cnsts.sp_5307538:
                        case Cnsts.sp_5413044:
                        case Cnsts.sp_131960:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.Grid));
                            return;

                        case Cnsts.XtraSplitter:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.Splitter));
                            return;

                        // Tab pages become fieldsets whose children are added whatever their
                        // Visible value (see the child loop in GetElmnt).
                        case Cnsts.XtraTabPage:
                            Bd.Childs.Add(GetElmnt(Cr, ControlType.SpTabControl));
                            return;
                    }
                }
                // Reached both for names that match no case and for explicit part types such as
                // ControlLabel and ComboLabel.
                Bd.Childs.Add(GetElmnt(Cr, Tp));
            }
        }

        /// <summary>
        /// Returns the rectangle, in parent coordinates, for one part of a control. A label part is
        /// as wide as the larger of its measured LabelText and LabelAreaWidthTemplate and starts at
        /// the control's left edge. The input part takes the remaining width to its right. Example:
        /// Left 10, Width 200 and a 60px label give a label at X 10 with width 60 and an input at X
        /// 70 with width 140. Other types use the control's own bounds.
        /// </summary>
        private static Rectangle GetBounds(Control Cr, ControlType Tp)
        {
            bool HasText = false;
            int WthL1 = 0;
            int WthL2 = 0;
            // RTLow decides whether X is mirrored against the parent width at the end. Forms are
            // never mirrored.
            bool RTLow = Cr.RightToLeft == RightToLeft.Yes;
            if (RTLow)
            {
                if (Tp != ControlType.Form)
                {
                    // Inside an XtraGroupBox a right-to-left control is not mirrored. Instead
                    // HasText makes the label sit at the right end and the input start at Left.
                    // With the example above, the label moves to X 150 (200 + 10 - 60) and the
                    // input to X 10, still 140 wide.
                    switch (Cr.Parent.GetType().Name)
                    {
                        case Cnsts.XtraGroupBox:
                            RTLow = false;
                            HasText = true;
                            break;
                    }
                }
                else
                {
                    RTLow = false;
                }
            }

            WthL1 = 0;
            WthL2 = 0;
            Rectangle Rt;
            Graphics Grp;
            switch (Tp)
            {
                case ControlType.ComboLabel:
                    Grp = Cr.CreateGraphics();
                    // MeasureString returns a float width, and the cast truncates it to whole
                    // pixels.
                    WthL1 = (int)Grp.MeasureString(((Elegant.Ui.ComboBox)Cr).LabelText, Cr.Font).Width;
                    WthL2 = (int)Grp.MeasureString(((Elegant.Ui.ComboBox)Cr).LabelAreaWidthTemplate, Cr.Font).Width;
                    if (WthL1 < WthL2)
                    {
                        WthL1 = WthL2;
                    }
                    Rt = new Rectangle(Cr.Location, new Size(WthL1, Cr.Height));
                    if (HasText)
                    {
                        Rt.X = Cr.Width + Cr.Left - Rt.Width;
                    }
                    break;

                case ControlType.ComboControl:
                    Grp = Cr.CreateGraphics();
                    WthL1 = (int)Grp.MeasureString(((Elegant.Ui.ComboBox)Cr).LabelText, Cr.Font).Width;
                    WthL2 = (int)Grp.MeasureString(((Elegant.Ui.ComboBox)Cr).LabelAreaWidthTemplate, Cr.Font).Width;
                    if (WthL1 < WthL2)
                    {
                        WthL1 = WthL2;
                    }
                    Rt = new Rectangle(Cr.Left + WthL1, Cr.Top, Cr.Width - WthL1, Cr.Height);
                    if (HasText)
                    {
                        Rt.X = Cr.Left;
                    }

                    break;

                case ControlType.ControlLabel:
                    Grp = Cr.CreateGraphics();
                    WthL1 = (int)Grp.MeasureString(((Elegant.Ui.TextBox)Cr).LabelText, Cr.Font).Width;
                    WthL2 = (int)Grp.MeasureString(((Elegant.Ui.TextBox)Cr).LabelAreaWidthTemplate, Cr.Font).Width;
                    if (WthL1 < WthL2)
                    {
                        WthL1 = WthL2;
                    }
                    Rt = new Rectangle(Cr.Location, new Size(WthL1, Cr.Height));
                    if (HasText)
                    {
                        Rt.X = Cr.Width + Cr.Left - Rt.Width;
                    }

                    break;

                case ControlType.TextBox:
                    Grp = Cr.CreateGraphics();
                    // Only an Elegant.Ui.TextBox has a label area. For any other control in the
                    // TextBox category both widths stay 0, so the input keeps the control's full
                    // bounds.
                    WthL1 = ((Cr is Elegant.Ui.TextBox) ? ((int)Grp.MeasureString(((Elegant.Ui.TextBox)Cr).LabelText, Cr.Font).Width) : 0);
                    WthL2 = ((Cr is Elegant.Ui.TextBox) ? ((int)Grp.MeasureString(((Elegant.Ui.TextBox)Cr).LabelAreaWidthTemplate, Cr.Font).Width) : 0);
                    if (WthL1 < WthL2)
                    {
                        WthL1 = WthL2;
                    }
                    Rt = new Rectangle(Cr.Left + WthL1, Cr.Top, Cr.Width - WthL1, Cr.Height);
                    if (HasText)
                    {
                        Rt.X = Cr.Left;
                    }

                    break;

                default:
                    Rt = new Rectangle(Cr.Location, Cr.Size);
                    break;
            }
            // Mirroring puts the right edge where the left edge was. With parent width 400, an
            // input at X 70 and width 140 moves to 400 - (140 + 70) = 190.
            if (RTLow)
            {
                Rt.X = Cr.Parent.Width - (Rt.Width + Rt.X);
            }


            return Rt;
        }

        /// <summary>
        /// Creates one element for a control part. Properties sp_0219 and Name_ both get the
        /// control's name. The switch then sets the element type and content for the part, the
        /// default position and font style are added, and finally every child control is added
        /// inside this element. Part types with no case here, such as None, keep element type None.
        /// </summary>
        private static SpHtmlElement GetElmnt(Control Cr, ControlType Tp)
        {
            SpHtmlElement Rt = new SpHtmlElement(SpElementType.None);
            Rt.Properties[Cnsts.sp_0219] = Rt.Properties[Cnsts.Name_] = Cr.Name;
            switch (Tp)
            {
                case ControlType.Form:
                    // The root element's type is Right or Left following the form's RightToLeft,
                    // and style sp_0237 is set to sp_0238.
                    if (Cr.RightToLeft == RightToLeft.Yes)
                    {
                        Rt.EType = SpElementType.Right;
                    }
                    else
                    {
                        Rt.EType = SpElementType.Left;
                    }
                    Rt.Style[Cnsts.sp_0237] = Cnsts.sp_0238;
                    break;

                case ControlType.ComboLabel:
                    Rt.EType = SpElementType.Label;
                    Rt.Text = ((Elegant.Ui.ComboBox)Cr).LabelText;
                    // The label's "for" property holds the control name, which matches the name
                    // given to the input element built from the same control.
                    Rt.Properties["for"] = Cr.Name;
                    Rt.Style["text-align"] = "right";
                    break;

                case ControlType.ControlLabel:
                    Rt.EType = SpElementType.Label;
                    Rt.Text = ((Elegant.Ui.TextBox)Cr).LabelText;
                    Rt.Properties["for"] = Cr.Name;
                    Rt.Style["text-align"] = "right";
                    break;

                case ControlType.ComboControl:
                    // An editable combo becomes a text input with no value. A fixed list becomes a
                    // select with one option per item, whose text comes from GetFromObject with
                    // the DisplayMember. The option equal to the combo's current text is marked
                    // selected.
                    if (((Elegant.Ui.ComboBox)Cr).Editable)
                    {
                        Rt.EType = SpElementType.Input;
                        Rt.Properties[Cnsts.Type_] = Cnsts.Text;
                    }
                    else
                    {
                        Rt.EType = SpElementType.Select;
                        foreach (object Do in ((Elegant.Ui.ComboBox)Cr).Items)
                        {
                            Rt.Body.Childs.Add(GetAsOption(GetFromObject(Do, ((Elegant.Ui.ComboBox)Cr).DisplayMember), Cr.Text));
                        }
                    }
                    break;

                case ControlType.TextBox:
                    Rt.EType = SpElementType.Input;
                    Rt.Properties[Cnsts.Type_] = Cnsts.Text;
                    // The value property is written only when the text box has text, so an empty
                    // box exports with no value.
                    if (Cr.Text.Length > 0)
                    {
                        Rt.Properties[Cnsts.sp_0026] = Cr.Text;
                    }
                    break;

                case ControlType.GroupBox:
                case ControlType.SpTabControl:
                    Rt.EType = SpElementType.FieldSet;
                    // A legend child is added only when the group or page has a caption.
                    if (Cr.Text.Length > 0)
                    {
                        SpHtmlElement Lg = new SpHtmlElement(SpElementType.Legend);
                        Lg.Text = Cr.Text;
                        Rt.Body.Childs.Add(Lg);
                    }
                    break;

                case ControlType.Grid:
                    // The wrapper div is named "gd" plus the control name, which leaves the
                    // control's own name to the inner table built by GetFromGrid.
                    Rt.Properties[Cnsts.sp_0219] = Rt.Properties[Cnsts.Name_] = "gd" + Cr.Name;
                    Rt.Style[Cnsts.sp_5413134] = Cnsts.sp_5413154;
                    Rt.EType = SpElementType.Div;
                    Rt.Body.Childs.Add(GetFromGrid((xGrid)Cr));
                    break;

                case ControlType.Splitter:
                    // GetFromSplitter fills in and returns the same element it is given, so Rt
                    // keeps its name properties.
                    Rt = GetFromSplitter((SplitContainer)Cr, Rt);
                    break;
            }

            // Size and position come from GetBounds with the same Tp, so the label and input
            // elements from one control get different rectangles.
            SetDefaultProperties(Rt.Style, Cr, Tp);
            foreach (Control Co in Cr.Controls)
            {
                // ForceAdd is true only for a tab page's children, so they are exported even when
                // they report Visible false.
                AddToElmnt(Rt.Body, Co, ControlType.None, Tp == ControlType.SpTabControl);
            }

            return Rt;
        }

        /// <summary>
        /// Lays a split container out as a div with absolutely positioned children stacked
        /// vertically. Panel 1 comes first, with top sp_5413184. Then, only when neither panel is
        /// collapsed, a dark bar as wide as the container at top SplitterDistance. Last comes panel
        /// 2 at SplitterDistance + 6. Example: SplitterDistance 120 gives the bar a top of 120px
        /// and panel 2 a top of 126px. Panel sizes come straight from Panel1 and Panel2.
        /// </summary>
        private static SpHtmlElement GetFromSplitter(SplitContainer Sp, SpHtmlElement Rt)
        {
            Rt.EType = SpElementType.Div;
            SpHtmlElement Rw = new SpHtmlElement(SpElementType.Div);
            Rw.Style["position"] = "absolute";
            Rw.Style["display"] = Cnsts.sp_744;
            Rw.Style["top"] = Cnsts.sp_5413184;
            Rw.Style["height"] = Sp.Panel1.Height + "px";
            Rw.Style["width"] = Sp.Panel1.Width + "px";

            
             // Only visible controls in panel 1 are added, because the overload used never forces
             // hidden ones in.
             foreach (Control Cr in Sp.Panel1.Controls)
                {
                    AddToElmnt(Rw.Body, Cr, ControlType.None);
                }


            SpHtmlElement Clm = null;

            Rt.Body.Childs.Add(Rw);
            if (!Sp.Panel1Collapsed && !Sp.Panel2Collapsed)
            {
                Clm = new SpHtmlElement(SpElementType.Div);
                
                // The bar calls the page functions mouseOver and mouseOut, which must be defined
                // by the script of the page that shows the export.
                Clm.Properties["onMouseOver"] = "mouseOver(event)";
                Clm.Properties["onMouseOut"] = "mouseOut(event)";
                Clm.Style["position"] = "absolute";
                Clm.Style["display"] = "block";
                Clm.Style["top"] = Sp.SplitterDistance + "px";
                Clm.Style[Cnsts.sp_0233] = "#0E0E0E;";
                Clm.Style["width"] = Sp.Width + "px";
                Clm.Style["height"] = Cnsts.sp_236998;
                Rt.Body.Childs.Add(Clm);

            }
            // Panel 2 is always added, and its top keeps the 6px offset even when the bar was left
            // out.
            SpHtmlElement Pn2 = new SpHtmlElement(SpElementType.Div);
            Pn2.Style["position"] = "absolute";
            Pn2.Style["display"] = Cnsts.sp_744;
            Pn2.Style["top"] = (Sp.SplitterDistance + 6) + "px";
            Pn2.Style["height"] = Sp.Panel2.Height + "px";
            Pn2.Style["width"] = Sp.Panel2.Width + "px";

            foreach (Control Cr in Sp.Panel2.Controls)
            {
                AddToElmnt(Pn2.Body, Cr, ControlType.None);
            }

            Rt.Body.Childs.Add(Pn2);
            return Rt;
        }

        /// <summary>
        /// Builds a table from an xGrid. First a header row with one cell per visible column, whose
        /// widths add up to the table width. Then one row for each row that
        /// XtrGridTools.IsNotEmptyRow accepts, holding cells only for the visible columns recorded
        /// in Cls. Row and cell colours and fonts use explicit settings where present; otherwise
        /// rows alternate between the even-row and odd-row colours. Example: visible columns of 80
        /// and 120 around a hidden one give a table width of 200 followed by sp_0326.
        /// </summary>
        private static SpHtmlElement GetFromGrid(xGrid Tv)
        {
            Color CFst = Color.Empty;
            // SpFun.IfNullColor falls back to the grid's BackColor when no even-row or odd-row
            // colour is set.
            Color CRw1 = SpFun.IfNullColor(Tv.BackColorEvenRows, Tv.BackColor);
            Color CRw2 = SpFun.IfNullColor(Tv.BackColorOddRows, Tv.BackColor);
            string CBrd = SpFun.HexBGR(Tv.BorderColor);
            int CHdr = SpFun.BGR(Tv.myStyler.fStyleMainColor.R, Tv.myStyler.fStyleMainColor.G, Tv.myStyler.fStyleMainColor.B);
            StringBuilder SB = new StringBuilder();
            // This style fragment gives header cells a border from the styler's main colour and
            // the system buttonface background. It is appended after sp_0183 in the header row
            // style.
            SB.AppendFormat(";border: 1px solid #{0} !important;background-color: buttonface;", CHdr);
            string BdHdr = SB.ToString();
            SpHtmlElement Rt = new SpHtmlElement(SpElementType.Table);
            Rt.Properties[Cnsts.Name_] = Rt.Properties[Cnsts.sp_0219] = Tv.Name;
            List<TowIntAndString> Cls = new List<TowIntAndString>();
            Rt.Style[Cnsts.sp_0232] = FntSize(Tv.Font);
            Rt.Style[Cnsts.sp_0234] = Tv.Font.Name;
            SpHtmlElement HdRw = new SpHtmlElement(SpElementType.Tr);
            HdRw.Properties["height"] = Tv.Header.Height.ToString();
            string HColor1 = SpFun.HexBGR(CRw1);
            string HColor2 = SpFun.HexBGR(CRw2);
            if (Tv.Header.Font != null)
            {
                HdRw.Style[Cnsts.sp_0232] = FntSize(Tv.Header.Font);
                HdRw.Style[Cnsts.sp_0234] = Tv.Header.Font.Name;
            }
            HdRw.Style[Cnsts.sp_0233] = HdRw.Style["background-color"] = Cnsts.sp_0183 + BdHdr;
            int PosL = 0;

            for (int CC = 0; CC < Tv.Cols.Count; CC++)
            {
                if (Tv.Cols[CC].Visible)
                {
                    SpHtmlElement Cl = new SpHtmlElement(SpElementType.Td);
                    Cl.Properties[Cnsts.sp_0273] = Cnsts.sp_0260;
                    Cl.Style[Cnsts.sp_0325] = Tv.Cols[CC].Width + Cnsts.sp_0326;
                    PosL += Tv.Cols[CC].Width;
                    Cl.Text = SpFun.CString(Tv.Cols[CC].Text);
                    HdRw.Body.Childs.Add(Cl);
                    // Each entry stores the real column index CC, because hidden columns leave
                    // gaps that Cells must not lose, along with the width and the column key.
                    Cls.Add(new TowIntAndString(CC, Tv.Cols[CC].Width, SpFun.CString(Tv.Cols[CC].Key)));
                }
            }

            Rt.Style[Cnsts.sp_0325] = PosL + Cnsts.sp_0326;


            Rt.Body.Childs.Add(HdRw);
            int CCol = 0;
            // Rows are numbered by their index in the grid, so skipped empty rows still count
            // toward the alternation.
            for (int CR = 0; CR < Tv.Rows.Count; CR++)
            {
                if (XtrGridTools.IsNotEmptyRow(CR, Tv))
                {
                    SpHtmlElement Rw = new SpHtmlElement(SpElementType.Tr);
                    // A row colour is used only when it is not Color.Empty and has a name.
                    if (Tv.Rows[CR].CellStyle.BackColor != Color.Empty && Tv.Rows[CR].CellStyle.BackColor.Name.Length > 0)
                    {
                        Rw.Style[Cnsts.sp_0233] = Rw.Style["background-color"] = Cnsts.sp_0183 + SpFun.HexBGR(Tv.Rows[CR].CellStyle.BackColor);
                    }
                    else
                    {
                        // Rows at even indices (0, 2, 4) take the colour built from
                        // BackColorOddRows, and odd indices take the one from BackColorEvenRows.
                        Rw.Style[Cnsts.sp_0233] = Rw.Style["background-color"] = Cnsts.sp_0183 + ((CR % 2 == 0) ? HColor2 : HColor1);
                    }



                    if (Tv.Rows[CR].CellStyle.Font != null)
                    {
                        Rw.Style[Cnsts.sp_0232] = FntSize(Tv.Rows[CR].CellStyle.Font);
                        Rw.Style[Cnsts.sp_0234] = Tv.Rows[CR].CellStyle.Font.Name;
                    }

                    foreach (TowIntAndString TSR1 in Cls)
                    {
                        CCol = TSR1.Int1;
                        SpHtmlElement Cl = new SpHtmlElement(SpElementType.Td);

                        if (Tv.Cells[CR, CCol].BackColor != Color.Empty && Tv.Cells[CR, CCol].BackColor.Name.Length > 0)
                        {
                            Cl.Style[Cnsts.sp_0233] = Cl.Style["background-color"] = Cnsts.sp_0183 + SpFun.HexBGR(Tv.Cells[CR, CCol].BackColor);
                        }

                        if (Tv.Cells[CR, CCol].Font != null)
                        {
                            Cl.Style[Cnsts.sp_0232] = FntSize(Tv.Cells[CR, CCol].Font);
                            Cl.Style[Cnsts.sp_0234] = Tv.Cells[CR, CCol].Font.Name;
                        }

                        // Cells are named after the column key, so every cell in one column shares
                        // the same name.
                        Cl.Properties[Cnsts.Name_] = Cl.Properties[Cnsts.sp_0219] = TSR1.Text;

                        Cl.Text = SpFun.CString(Tv.Cells[CR, CCol].Value);
                        Rw.Body.Childs.Add(Cl);
                    }

                    Rt.Body.Childs.Add(Rw);
                }
            }

            return Rt;
        }

        /// <summary>
        /// Gets an item's display text by its exact runtime type name. An XtrComboboxItem gives its
        /// Text, and a DataRow or DataRowView gives the value of column Idf. Anything else goes
        /// through SpFun.CString. A null item throws at GetType.
        /// </summary>
        private static string GetFromObject(object Fd, string Idf)
        {

            switch (Fd.GetType().Name)
            {
                case Cnsts.XtrComboboxItem:
                    return ((XtrComboboxItem)Fd).Text;
                case Cnsts.DataRow:
                    return SpFun.CString(((DataRow)Fd)[Idf]);
                case Cnsts.DataRowView:
                    return SpFun.CString(((DataRowView)Fd)[Idf]);
            }

            return SpFun.CString(Fd);

        }

        /// <summary>
        /// Builds an option whose value and text are both Fd, and adds sp_0331 as both property
        /// name and value when Fd equals the selected text ignoring case (compared with
        /// ToLowerInvariant). A null Slct throws.
        /// </summary>
        private static SpHtmlElement GetAsOption(string Fd, string Slct)
        {
            SpHtmlElement Rt = new SpHtmlElement(SpElementType.Option);
            Rt.Text = (Rt.Properties["value"] = Fd);
            if (Fd.ToLowerInvariant() == Slct.ToLowerInvariant())
            {
                Rt.Properties[Cnsts.sp_0331] = Cnsts.sp_0331;
            }
            return Rt;
        }

        /// <summary>
        /// Adds 3 to the font's Size in its own unit and formats the result with the current
        /// culture. A 9 size gives "12"; 8.25 gives "11.25", or "11,25" where the culture uses a
        /// comma.
        /// </summary>
        public static string FntSize(Font Fnt)
        {
            return (Fnt.Size + 3f).ToString();
        }

        /// <summary>
        /// Writes the shared style for an element: absolute position and size from GetBounds, each
        /// followed by sp_0326, then the font size and name, then direction sp_0249 set to sp_0185
        /// for right-to-left controls and "ltr" otherwise.
        /// </summary>
        private static void SetDefaultProperties(TowStringsValueCollection Vl, Control Cr, ControlType Tp)
        {
            Rectangle Sc = GetBounds(Cr, Tp);
            Vl["position"] = "absolute";
            Vl["width"] = Sc.Width + Cnsts.sp_0326;
            Vl["height"] = Sc.Height + Cnsts.sp_0326;
            Vl["top"] = Sc.Top + Cnsts.sp_0326;
            Vl["left"] = Sc.Left + Cnsts.sp_0326;
            Vl[Cnsts.sp_0232] = FntSize(Cr.Font);
            Vl[Cnsts.sp_0234] = Cr.Font.Name;
            if (Cr.RightToLeft == RightToLeft.Yes)
            {
                Vl[Cnsts.sp_0249] = Cnsts.sp_0185;
            }
            else
            {
                Vl[Cnsts.sp_0249] = "ltr";
            }
        }

        /// <summary>
        /// Joins the pairs in collection order as sp_0012, name, sp_0335, value, sp_0343 for each
        /// entry, with values inserted as they are. An empty collection gives an empty string.
        /// </summary>
        public static string GetProperties(TowStringsValueCollection Vls)
        {
            string Rt = "";
            foreach (TowStringsValue Fld in Vls.Items)
            {
                Rt += Cnsts.sp_0012;
                Rt = Rt + Fld.Value1 + Cnsts.sp_0335 + Fld.Value2 + Cnsts.sp_0343;
            }

            return Rt;
        }

        /// <summary>
        /// Returns an empty string when the element's Name has no text. Otherwise it writes the
        /// name twice, framed by sp_0177, sp_0348 and sp_0267.
        /// </summary>
        public static string GetName_ID(SpHtmlElement Im)
        {
            string Rt = "";
            if (!SpFun.NoText(Im.Name))
            {
                Rt = Rt + Cnsts.sp_0177 + Im.Name + Cnsts.sp_0348 + Im.Name + Cnsts.sp_0267;
            }

            return Rt;
        }        

        /// <summary>
        /// Joins each entry as name, sp_0014, value, sp_0345. The result is wrapped in sp_5413336
        /// and sp_0343 only when more than one character was produced, so an empty collection
        /// returns an empty string with no wrapper.
        /// </summary>
        public static string GetStyle(TowStringsValueCollection Vls)
        {
            string Rt = "";
            foreach (TowStringsValue Fld in Vls.Items)
            {
                Rt = Rt + Fld.Value1 + Cnsts.sp_0014 + Fld.Value2 + Cnsts.sp_0345;
            }

            if (Rt.Length > 1)
            {
                Rt = Cnsts.sp_5413336 + Rt + Cnsts.sp_0343;
            }

            return Rt;
        }
    }
}
