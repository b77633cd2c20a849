/*
 * Turns a print layout, stored as rows of property names and values, into a tree of SpHtmlElement
 * nodes for an HTML card print. GetControl reads one control's rows and builds a div around a
 * single label, input or image. It fills that element's text from the form, the database, grid
 * cells or printer state, and may replace it with a barcode image. For a grid control it hands off
 * to GetGrid, which builds a header row and then one table row per qualifying iGrid row.
 * HTMLCardPrinter carries state across calls: the grid being printed, its cached header and row
 * style, and the next row index. GetControl also sets the Graphics object that the text-measuring
 * helpers use.
 */
using System;
using System.Text;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Controls.XtraControls;
using System.Data;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes.Barcode.BarcodeLib;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public static class HTMLPrintTools
    {
        private static PrintingTools _printingTools = null;
        /// <summary>
        /// Created on first read and reused on every later read.
        /// </summary>
        public static PrintingTools StaticTools
        {
            get
            {
                if (_printingTools == null)
                    _printingTools = new PrintingTools();
                return _printingTools;
            }
        }
        /// <summary>
        /// Values that are non-zero and pass both range checks give "#" plus the HexBGR text and ";
        /// ". Zero or any out-of-range value gives "#000000;" with no trailing space.
        /// </summary>
        public static string GetColor(int TmpVl)
        {
            if (TmpVl != 0 && TmpVl < 16777215 && TmpVl > -16777216)
                return new string('#' , 1) + SpFun.HexBGR(System.Drawing.Color.FromArgb (TmpVl)) + "; ";
            return  new string('#' , 1) + "000000;";
        }
        /// <summary>
        /// Deep copy: EType, Name and Text are copied, each Style and Properties pair is rebuilt as
        /// a new TowStringsValue, and children are copied recursively. Other members such as
        /// IntParameter, BoolParameter or RelatedColInformations are not carried over.
        /// </summary>
        public static SpHtmlElement CopyFrom(SpHtmlElement Gt)
        {
            SpHtmlElement REt = new SpHtmlElement(Gt.EType);
            REt.Name  = Gt.Name;
            REt.Text  = Gt.Text;
            foreach (TowStringsValue ItVl in Gt.Style.Items)
                REt.Style.Items.Add (new TowStringsValue (ItVl.Value1, ItVl.Value2));
            foreach (TowStringsValue ItVl in Gt.Properties.Items)
                REt.Properties.Items.Add (new TowStringsValue (ItVl.Value1, ItVl.Value2));
            foreach (SpHtmlElement Nxt in Gt.Body.Childs)
                REt.Body.Childs.Add(CopyFrom(Nxt));
            return REt ;
        }
        /// <summary>
        /// Writes page-setup values under the current user's Internet Explorer PageSetup key: empty
        /// header and footer, zero left, right and top margins, and a bottom margin of 0.50.
        /// </summary>
        public static void SetDefaultForPrint()
        {
            Microsoft.Win32.RegistryKey Kk = null;
            try
            {
                // OpenSubKey returns null for a missing key, so a missing level raises here and
                // the empty catch skips every remaining write in the block.
                Kk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Microsoft").OpenSubKey("Internet Explorer").OpenSubKey("PageSetup", true);
                Kk.SetValue("Margin_Bottom", "0.50");
                Kk.SetValue("Header", "");
                Kk.SetValue("Footer", "");
                Kk.SetValue("Margin_Left", new string('0' , 1));
                Kk.SetValue("Margin_Right", new string('0' , 1));
                Kk.SetValue("Margin_Top", new string('0' , 1));
                Kk.SetValue("PageSetupOption", new string('0' , 1));
            }
            catch
            { }
            // Runs the same set of writes again, again inside its own exception guard.
            try
            {
                Kk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Microsoft").OpenSubKey("Internet Explorer").OpenSubKey("PageSetup", true);
                Kk.SetValue("Margin_Bottom", "0.50");
                Kk.SetValue("Header", "");
                Kk.SetValue("Footer", "");
                Kk.SetValue("Margin_Left", new string('0' , 1));
                Kk.SetValue("Margin_Right", new string('0' , 1));
                Kk.SetValue("Margin_Top", new string('0' , 1));
                Kk.SetValue("PageSetupOption", new string('0' , 1));
            }
            catch
            { }
        }
        /// <summary>
        /// Returns the PropertyValue of the first row whose PropertyName equals Prp, or "" when no
        /// row matches.
        /// </summary>
        static string GetProperty(string Prp, DataTable Dt)
        {
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = "PropertyName='" + Prp + "'";
            DataTable Fltd = Dv.ToTable();
            if (Fltd.Rows.Count > 0)
                return SpFun.CString(Fltd.Rows[0]["PropertyValue"]);
            else
                return "";
        }
        /// <summary>
        /// CrTp selects the kind of control. Dt holds that control's property rows with
        /// PropertyName, PropertyValue and Value35 columns, plus UserID in its first row for user
        /// images. The result is a div whose only child is WCtrl.
        /// </summary>
        public static SpHtmlElement GetControl(Form Frm, int CrTp, DataTable Dt, HTMLCardPrinter Prnt)
        {
            // Sets the shared Graphics object that GetTextTopMargin and HdrHeight measure with, so
            // those helpers need this method to have run first.
            Grphc = Program.MainForm.CreateGraphics();
            string PropID = "";
            string CntrlName = "";
            string RrID = "";
            int Px = 0;
            int Value35 = 0;
            int BCType = 0;
            SpHtmlElement REt = null;
            SpHtmlElement WCtrl = null;
            // Type 10 is a grid. A grid already stored on the printer takes precedence over one
            // found on the form through the GridName row. If neither is found, an empty div is
            // returned.
            if (CrTp == 10)
            {
                if (Prnt.GridInPrint != null)
                    return GetGrid(Prnt.GridInPrint, Dt, Prnt);
                else
                {
                    RrID = GetProperty("GridName", Dt);
                    if (RrID.Length > 0)
                    {
                        Control xGrd = SpFun.FindControl(RrID, Frm);
                        if (xGrd != null)
                            return GetGrid((iGrid)(object)xGrd, Dt, Prnt);
                    }
                }
                return new SpHtmlElement(SpElementType.Div);
            }
            REt = new SpHtmlElement(SpElementType.Div);
            WCtrl = new SpHtmlElement(SpElementType.Label);
            StringAndInt SID = new StringAndInt();
            // Both the outer div and the inner element keep their text on one line.
            REt.Style["white-space"] = WCtrl.Style["white-space"] = "nowrap";
            // -1 means no textalign row was seen, so the alignment switch further down is skipped.
            int ma = -1;
            // Gathers measuring inputs for GetTextTopMargin: Text is the font family, Int3 the
            // font size, Int1 the width limit and Int2 the available height.
            ThreeIntsAndString NTxS = new ThreeIntsAndString();
            foreach (DataRow Rw in Dt.Rows)
            {
                // Drops a row when NoText finds its PropertyValue empty while NoNumber finds
                // Value35 not lacking a number.
                if (SpFun.NoText(Rw["PropertyValue"]) && !SpFun.NoNumber(Rw["Value35"]))
                    continue;
                // Property names are matched in lower case. PropID keeps the last row's name after
                // the loop, and the Value case below passes it to GetValueType.
                PropID = SpFun.CString(Rw["PropertyName"]).ToLowerInvariant();
                switch (PropID)
                {
                    // Stored in Value35; the Money case uses the currency wording only when this
                    // is above 0.
                    case "clockformat":
                        Value35 = (int)EnCoding.Val(Rw["PropertyValue"]);
                        break;
                    case "id":
                    case "gridname":
                        RrID = SpFun.CString(Rw["PropertyValue"]);
                        break;
                    // SID.Txt is used later as a format string for numbers and dates and by
                    // CrValue. SID.Value is used as the info id in the Info case.
                    case "imageid":
                        SID.Txt = SpFun.CString(Rw["PropertyValue"]);
                        break;
                    case "imagename":
                        SID.Value = (int)EnCoding.Val(Rw["PropertyValue"]);
                        break;
                    // The value is read as bit flags from 8 down to 1. Each flag that is present
                    // writes text-decoration, so a lower flag overwrites a higher one. For
                    // example, 10 first sets underline, leaves 2, and then sets overline, which is
                    // the value that remains.
                    case "italic":
                        Px = (int)EnCoding.Val(Rw["PropertyValue"]);
                        if (Px > 7)
                        {
                            REt.Style["text-decoration"] = "underline";
                            REt.Style["text-decoration-color"] = "#000000";
                            Px -= 8;
                        }
                        if (Px > 3)
                        {
                            REt.Style["text-decoration"] = "line-through";
                            REt.Style["text-decoration-color"] = "#000000";
                            Px -= 4;
                        }
                        if (Px > 1)
                        {
                            REt.Style["text-decoration"] = "overline ";
                            REt.Style["text-decoration-color"] = "#000000";
                            Px -= 2;
                        }
                        if (Px > 0)
                        {
                            REt.Style["text-align-vertical"] = "middle";
                            REt.Style["text-align-vertical-margin"] = "5px";
                            Px--;
                        }
                        break;
                    // Any value above 0 turns the finished element into a barcode image after the
                    // type switch.
                    case "len":
                        BCType = (int)EnCoding.Val(Rw["PropertyValue"]);
                        break;
                    // Width is written as the number plus 5 with no unit; for example, 20 becomes
                    // "25". Int3 also serves as the font size in GetTextTopMargin.
                    case "fixedlength":
                        NTxS.Int3 = (int)EnCoding.Val(Rw["PropertyValue"]);
                        WCtrl.Style["width"] = (NTxS.Int3 + 5).ToString();
                        break;
                    case "controlfontname":
                        NTxS.Text = SpFun.CString(Rw["PropertyValue"]);
                        WCtrl.Style["font-family"] = NTxS.Text;
                        break;
                    case "format":
                        SetStyle(WCtrl, null, PropID, Rw["PropertyValue"], "", "");
                        break;
                    case "text":
                        WCtrl.Text = SpFun.CString(Rw["PropertyValue"]);
                        break;
                    // The stored style value itself begins with "color:". Values outside the range
                    // check leave the colour unset.
                    case "color":
                        Px = (int)EnCoding.Val(Rw["PropertyValue"]);
                        if (Px > -16777216 && Px < 16777215)
                            WCtrl.Style["color"] = "color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (Px));
                        break;
                    // Writes the same colour to both the outer div and the inner element.
                    case "backcolor":
                        Px = (int)EnCoding.Val(Rw["PropertyValue"]);
                        if (Px > -16777216 && Px < 16777215)
                        {
                            REt.Style["color"] = WCtrl.Style["color"] = "color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (Px));
                        }
                        break;
                    // The raw value goes on the outer div, "none" goes on the inner element, and
                    // the number becomes the measuring width.
                    case "textsized":
                        NTxS.Int1 = (int)EnCoding.Val(Rw["PropertyValue"]);
                        REt.Style[PropID] = SpFun.CString(Rw["PropertyValue"]);
                        WCtrl.Style[PropID] = "none";
                        break;
                    case "textalign":
                        ma = (int)EnCoding.Val(Rw["PropertyValue"]);
                        break;
                    case "p_height":
                        NTxS.Int2 = (int)EnCoding.Val(Rw["PropertyValue"]);
                        REt.Style[PropID] = SpFun.CString(Rw["PropertyValue"]);
                        break;
                    // Any other property name is copied as-is into the outer div's style.
                    default:
                        REt.Style[PropID] = SpFun.CString(Rw["PropertyValue"]);
                        break;
                }
            }
            System.Drawing.Image SIge ;
            switch (CrTp)
            {
                // The checkbox is read-only and is marked checked only when a control named by the
                // id row is found on the form and is checked.
                case 17: //CheckBox
                    WCtrl.EType = SpElementType.Input;
                    WCtrl.Properties["type"] = "checkbox";
                    WCtrl.Properties["readonly"] = "readonly";
                    if (RrID.Length > 0)
                    {
                        Control ChkBx = SpFun.FindControl(RrID, Frm);
                        if (ChkBx != null && ((Elegant.Ui.CheckBox)(object)ChkBx).Checked)
                            WCtrl.Properties["checked"] = "checked";
                    }
                    break;
                // Fills src only when CardImage returns something NoText accepts.
                case 9: //Image
                    WCtrl.EType = SpElementType.Img;
                    SIge = CardImage(Frm, RrID);
                    if (!SpFun.NoText(SIge))
                        WCtrl.Properties["src"] = SpFun.BytesToString(SpFun.ImageToBytes(SIge, true));
                    break;
                // String values use a scalar query built from RrID, keyed by the id from
                // GetOtherTextID. Other values use the form's CurrentGuide, which must be longer
                // than five characters; otherwise zero is formatted with SID.Txt.
                case 8: //Value
                    ValueColType Vt = SpFun.GetValueType(PropID,Frm);
                    switch(Vt)
                    {
                        case ValueColType.String :
                            CntrlName = SpFun.GetOtherTextID(RrID, Frm);
                            if (CntrlName.Length > 0)
                                WCtrl.Text = SpFun.GetString("select " + RrID + " where ID=" + CntrlName + "", DataAccessingType.ExecuteScalar);
                            break ;
                        default :
                            if (GetCurrentGuide(Frm).Length > 5)
                                WCtrl.Text = SpFun.GetNumber("select " + RrID + " where ID=" + GetCurrentGuide(Frm) + "", DataAccessingType.Connection).ToString(SID.Txt);
                            else
                                WCtrl.Text = new int().ToString(SID.Txt);
                            break;
                    }
                    
                    break;
                case 7: //Info
                    WCtrl.Text = GetInfo(WCtrl, SID.Value, Prnt, SID.Txt);
                    break;
                case 6: //UserImage
                    WCtrl.EType = SpElementType.Img;
                    // Needs at least one row in Dt, because the user id comes from its first row.
                    object SIj = SpFun.GetObject("select PImage from Users where UserID=" + SpFun.CString(Dt.Rows[0]["UserID"]), DataAccessingType.Connection);
                    if (!SpFun.NoText(SIj))
                        WCtrl.Properties["src"] = SpFun.BytesToString((byte[])SIj);
                    break;
                // When the printer reads from a grid, the value comes from the current source row;
                // otherwise it is resolved from the form's controls by name.
                case 0:
                case 2:
                case 5:  // Value
                    if (Prnt.SourceIsGrid)
                        WCtrl.Text = CrValue(RrID, Prnt.GridSource, Prnt.SourceRow);
                    else
                        WCtrl.Text = CrValue(RrID, SID.Txt, Frm);
                    break;
                // The currency comes from the DataForm's CardCurrency unless the form type is
                // named SearchForm. If that yields no text, DatabaseProperties.DefaultCurrency is
                // used.
                case 1:  // Money
                    if (Value35 > 0)
                    {
                        string XcCr = "";
                        if (Frm.GetType().Name != "SearchForm")
                        {
                            if (((DataForm)(object)Frm).CardCurrency != null)
                                XcCr = ((DataForm)(object)Frm).CardCurrency.Value;
                        }
                        if (SpFun.NoText(XcCr))
                            XcCr = DatabaseProperties.DefaultCurrency;
                        if (Prnt.SourceIsGrid)
                            WCtrl.Text = NumberToString.GetNumberStringForCurrency(EnCoding.Val(CrValue(RrID, Prnt.GridSource, Prnt.SourceRow)), XcCr, SID.Txt , false );
                        else
                            WCtrl.Text = NumberToString.GetNumberStringForCurrency(EnCoding.Val(CrValue(RrID, SID.Txt, Frm)), XcCr, SID.Txt, false);
                    }
                    else
                    {
                        if (Prnt.SourceIsGrid)
                            WCtrl.Text = CrValue(RrID, Prnt.GridSource, Prnt.SourceRow);
                        else
                            WCtrl.Text = CrValue(RrID, SID.Txt, Frm);
                    }
                    break;
                case 3:
                    break;
                case 4:
                    break;
                default:
                    break;
            }
            // Encodes the text gathered so far as a barcode image. The text is cleared even when
            // it was empty and no src was set.
            if (BCType > 0)
            {
                WCtrl.EType = SpElementType.Img;
                if (WCtrl.Text.Length > 0)
                    WCtrl.Properties["src"] = SpFun.BytesToString(SpFun.ImageToBytes(Dalratra.Classes.Barcode.BarcodeLib.Barcode.DoEncode(SpFun.BarcodeType(BCType), WCtrl.Text, true), true));
                WCtrl.Text = "";
            }
            // Only labels get alignment. The default follows RightStart, and a textalign row
            // overrides it.
            if (WCtrl.EType == SpElementType.Label)
            {
                if (Prnt.RightStart )
                    WCtrl.Style["text-align"] = "right";
                else
                    WCtrl.Style["text-align"] = "left";
                // Cases 0x10 to 0x40 size the label so its text sits centred vertically. Cases
                // 0x100 to 0x400 place it at the bottom. 0x1 and unknown values keep the default
                // alignment.
                if (ma > -1)
                {
                    switch (ma)
                    {
                        case 0x1:
                            break;
                        case 0x2:
                            WCtrl.Style["text-align"] = "center";
                            break;
                        case 0x4:
                            WCtrl.Style["text-align"] = "right";
                            break;
                        case 0x10:
                            WCtrl.Style["height"] = GetTextTopMargin(WCtrl.Text, NTxS, false) + "px";
                            break;
                        case 0x20:
                            WCtrl.Style["text-align"] = "center";
                            WCtrl.Style["height"] = GetTextTopMargin(WCtrl.Text, NTxS, false) + "px";
                            break;
                        case 0x40:
                            WCtrl.Style["text-align"] = "right";
                            WCtrl.Style["height"] = GetTextTopMargin(WCtrl.Text, NTxS, false) + "px";
                            break;
                        case 0x100:
                            WCtrl.Style["height"] = GetTextTopMargin(WCtrl.Text, NTxS, true) + "px";
                            break;
                        case 0x200:
                            WCtrl.Style["text-align"] = "center";
                            WCtrl.Style["height"] = GetTextTopMargin(WCtrl.Text, NTxS, true) + "px";
                            break;
                        case 0x400:
                            WCtrl.Style["text-align"] = "right";
                            WCtrl.Style["height"] = GetTextTopMargin(WCtrl.Text, NTxS, true) + "px";
                            break;

                    }
                }
            }
            REt.Body.Childs.Add(WCtrl);
            return REt;
        }

        /// <summary>
        /// Returns "" for forms that are not XtrForm.
        /// </summary>
        private static string GetCurrentGuide(Form Frm)
        {
            if (Frm is Dalratra.Controls.Forms.XtrForm)
                return ((Dalratra.Controls.Forms.XtrForm)Frm).CurrentGuide;
            return "";
        }

        /// <summary>
        /// When Prnt.GridHeader is set, the cached header and Prnt.RowStyle are cloned and reused,
        /// so both must have been stored together by an earlier call. Otherwise the header and row
        /// style are built from the design rows in Dt and stored on Prnt.
        /// </summary>
        public static SpHtmlElement GetGrid(iGrid Tv, DataTable Dt, HTMLCardPrinter Prnt)
        {
            SpHtmlElement REt = new SpHtmlElement(SpElementType.Table);
            string PropID = "";
            string BrderHd = "border-top-width: 5px;border-top-style:solid;";
            string BrderRw = "border-bottom-width: 3px;border-bottom-style:solid;";
            SpHtmlElement Hdr;
            TowStringsValueCollection LrFs;
            if (Prnt.GridHeader != null)
            {
                Hdr = Prnt.GridHeader.Clone();
                LrFs = Prnt.RowStyle.Clone();
            }
            else
            {
                LrFs = new TowStringsValueCollection();
                if (Prnt.RightStart)
                    LrFs["text-align"] = REt.Style["text-align"] = "right";
                else
                    LrFs["text-align"] = REt.Style["text-align"] = "left";
                REt.Style["border-width"] = "1px";
                REt.Style["border-color"] = "#000000";
                LrFs["border-collapse"] = REt.Properties["border-collapse"]= "collapse";
                DataView Dv = new DataView(Dt);
                // The header element id is the smallest ID in the table named by GraphInDesign
                // whose ParentID plus 2 equals the ID of the row with Type 2. Dt must contain at
                // least one row.
                int HdID = (int)SpFun.GetNumber ("select min(ID) from [" + SpFun.CString(Dt.Rows[0]["GraphInDesign"]) + "] where ParentID+2=(select ID from [" + SpFun.CString(Dt.Rows[0]["GraphInDesign"]) + "] where [Type]=2)", DataAccessingType.Connection);
                Dv.RowFilter = "ElementID=" + HdID.ToString();
                Hdr = new SpHtmlElement(SpElementType.Tr);
                Hdr.IntParameter = 15;
                Hdr.Name = Tv.Name + "1";
                // First pass: table-level values go to REt and header-level values go to Hdr,
                // through the named cases in SetStyle.
                foreach (DataRow CRw in Dv.ToTable().Rows)
                    SetStyle(REt, Hdr, SpFun.CString(CRw["PropertyName"]).ToLowerInvariant(), CRw["PropertyValue"], "", "");
                LrFs["border-bottom-width"] = REt.Style["border-bottom-width"];
                LrFs["border-color"] = REt.Style["border-color"];
                LrFs["height"] = REt.Style["height"];
                LrFs["margin-left"] = REt.Style["margin-left"];
                // Moves the height style out of the table's style into IntParameter. The lookup
                // uses the lower-case name, which matches the key SetStyle stored.
                REt.IntParameter = (int)EnCoding.Val(GetAndDeleteProperty(REt, "Height"));
                // StringParameter is set only by the paddingalltops case in SetStyle. When
                // present, it replaces both border strings.
                if (REt.StringParameter.Length > 0)
                {
                    BrderHd = "border-bottom-width: " + REt.StringParameter;
                    BrderRw = "border-bottom-width: " + REt.StringParameter;
                }
                LrFs["border-bottom-width"] = LrFs["border-bottom"] = BrderHd;
                LrFs["border-color"] = BrderRw;
                Dv.RowFilter = "ElementID=" + HdID.ToString();
                bool PrntRw = false;
                // Second pass: consecutive rows sharing a PropertyName form one column, so rows
                // for the same column must be adjacent. Here PropertyValue is the style key and
                // ExtraValue, or Value35 when that is empty, is the value.
                SpHtmlElement Clm = new SpHtmlElement(SpElementType.Td);
                foreach (DataRow CRw in Dv.ToTable().Rows)
                {
                    PropID = SpFun.CString(CRw["PropertyName"]);
                    if (Clm.Name != PropID)
                    {
                        // A column is kept only when at least one of its rows made SetStyle return
                        // true, which only the default1 key with a number above 1 does.
                        if (PrntRw)
                            Hdr.Body.Childs.Add(Clm);
                        Clm = new SpHtmlElement(SpElementType.Td);
                        Clm.Name = SpFun.CString(CRw["PropertyName"]);
                        Clm.Style["border-left"] = BrderHd;
                        PrntRw = false;
                        // Columns that exist in the grid take their caption from the column text
                        // in the report's language, or from the term in the column's tag
                        // otherwise. Columns that are not in the grid are looked up among the
                        // extra value columns; a match sets BoolParameter and RelatedValueCol.
                        if (Tv.Cols.KeyExists(Clm.Name))
                        {
                            iGCol ClTg = Tv.Cols[Clm.Name];
                            if (!SpFun.NoText(ClTg.Tag))
                                Clm.RelatedColInformations = (XtrColInformations)ClTg.Tag;
                            if (Prnt.ReportLanguage == ProgramLanguage.CurrentLanguageID)
                                Clm.Text = SpFun.CString(SpFun.NoText(ClTg.Text) ? "???" : ClTg.Text);
                            else if (Clm.RelatedColInformations.HasValue)
                            {
                                Clm.Text = ProgramLanguage.Term(Clm.RelatedColInformations.Value.Term, Prnt.ReportLanguage);
                            }
                        }
                        else
                        {
                            ValueCol? TmpVl = FindCol((xGrid)(object)Tv, Clm.Name);
                            if (TmpVl.HasValue)
                            {
                                Clm.BoolParameter = true ;
                                Clm.RelatedValueCol = TmpVl;
                                Clm.Text = ProgramLanguage.Term(TmpVl.Value.Term, Prnt.ReportLanguage);
                            }
                        }
                        Clm.Name = PropID;
                    }
                    PropID = SpFun.CString(CRw["PropertyValue"]).ToLowerInvariant();
                    PrntRw = SetStyle(Clm, null, PropID, SpFun.NoText(CRw["ExtraValue"])?CRw["Value35"]:CRw["ExtraValue"], Clm.Text, "") || PrntRw ;
                }
                if (PrntRw)
                    Hdr.Body.Childs.Add(Clm);
                // Header height is stored both in IntParameter3 and as the unitless height style.
                Hdr.IntParameter3 = HdrHeight(Hdr);
                Hdr.Style["height"] = Hdr.IntParameter3.ToString();
                Prnt.RowStyle = LrFs;
            }
            REt.Body.Childs.Add (Hdr);
            // Continues from Prnt.GridRow. DrawRow returns true in every shown path, so this runs
            // until the last grid row.
            while (Prnt.GridRow < Tv.Rows.Count && DrawRow(Tv, REt, LrFs, Hdr, Prnt))
            {
                Prnt.GridRow++;

            }
            // Gives the cells of the last row, which may be the header, the row style's bottom
            // border width.
            if (REt.Body.Childs.Count > 0)
            {
                foreach (SpHtmlElement CLn in REt.Body.Childs[REt.Body.Childs.Count - 1].Body.Childs)
                    CLn.Style["border-bottom-width"] = LrFs["border-bottom-width"];
            }
            // Clears the printer's grid state so the next grid starts fresh at row 0.
            Prnt.GridInPrint = null;
            Prnt.GridHeader = null;
            Prnt.GridRow = 0;
            return REt;
        }
        /// <summary>
        /// Rows that fail AllowPrintRow add nothing but still return true, so the caller moves on
        /// to the next row. Each printed row gets one cell per header column.
        /// </summary>
        private static bool DrawRow(iGrid Tv, SpHtmlElement Rt, TowStringsValueCollection RwStyle, SpHtmlElement Hdr, HTMLCardPrinter Prnt)
        {
            if (!AllowPrintRow(Tv, Rt, Prnt))
                return true;
            SpHtmlElement Rw = new SpHtmlElement(SpElementType.Tr);
            Rw.Style = RwStyle.Clone();
            Rw.Name = Tv.Name + "1" + Rt.Body.Childs.Count.ToString();
            foreach (SpHtmlElement Clm in Hdr.Body.Childs)
            {
                SpHtmlElement Cll = new SpHtmlElement(SpElementType.Td);
                Cll.Text = GetCellValue(Clm, Tv, Prnt.GridRow);
                Cll.Style["border-bottom"] = Cll.Style["border-bottom-width"] = RwStyle["border-bottom-width"];
                // Border colour is applied only once the table holds more than one child, meaning
                // the header plus at least one row.
                if (Rt.Body.Childs.Count > 1)
                {
                    Cll.Style["border-color"] = RwStyle["border-color"];
                }
                // An empty cell gets a non-breaking space and the row-style height so it still
                // takes up a row.
                if (Cll.Text.Length == 0)
                {
                    Cll.Text  = "&nbsp;";                   
                    Cll.Style["height"] = RwStyle["height"];
                }

                Rw.Body.Childs.Add(Cll);
            }
            Rt.Body.Childs.Add(Rw);
            return true ;
        }

        static string GetCellValue(SpHtmlElement DH, iGrid Tv, int Rw)
        {
            string REt = "";
            if (DH.RelatedValueCol.HasValue)
            {
                REt = DH.RelatedValueCol.Value.MainColParameter;
                if (REt.IndexOf("##") > -1)
                    return SpFun.CString(SpFun.ScalarWithValues(REt.Replace("'##'", "@Vl").Replace("##", "@Vl"), "@Vl", SpFun.CString(SpFun.IsNull(Tv.Cells[Rw, DH.RelatedValueCol.Value.ColFunction].AuxValue, Tv.Cells[Rw, DH.RelatedValueCol.Value.ColFunction].Value))));
                return SpFun.GetString(REt, DataAccessingType.ExecuteScalar);
            }
            else if (Tv.Cols.KeyExists(DH.Name))
                return Tv.Cells[Rw, DH.Name].Text;

            return "";
        }
        private static int RowHt(iGRow Rw, HTMLCardPrinter Prnt)
        {
            int REt = 0;
            foreach (SpHtmlElement CF in Prnt.GridHeader.Body.Childs)
            {
            }
            return REt;
        }
        /// <summary>
        /// Allows the current row only once a third cell that NoText treats as non-empty is found.
        /// For example, a row with two filled cells is skipped. A row index past the last row
        /// returns false.
        /// </summary>
        private static bool AllowPrintRow(iGrid Tv, SpHtmlElement Rt, HTMLCardPrinter Prnt)
        {
            int TpCl = 0;
            for (int k = 0; k < Tv.Cols.Count; k++)
            {
                if (Prnt.GridRow < Tv.Rows.Count)
                {
                    if (!SpFun.NoText(Tv.Cells[Prnt.GridRow, k].Value))
                    {
                        TpCl++;
                        if (TpCl > 2)
                            return true;
                    }
                }
                else
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Removes and returns the first style entry whose key equals the lower-cased name, or
        /// returns "" when none matches.
        /// </summary>
        private static string GetAndDeleteProperty(SpHtmlElement Rt , string Prp)
        {
            Prp = Prp.ToLowerInvariant();
            for (int kk = 0; kk < Rt.Style.Items.Count; kk++)
            {
                if (Rt.Style.Items[kk].Value1 == Prp)
                {
                    string PrpTx = Rt.Style.Items[kk].Value2;
                    Rt.Style.Items.RemoveAt(kk);
                    return PrpTx;
                }
            }
            return "";
        }
        /// <summary>
        /// Rt is the table or column element and Cv the header row. Cases that write to Cv need it
        /// non-null; GetControl passes null only with "format", which reaches the default branch.
        /// Empty values return false and change nothing.
        /// </summary>
        private static bool SetStyle(SpHtmlElement Rt, SpHtmlElement Cv, string Prp, object Obg, string Txt , string id )
        {
            bool HgtDlt = false;
            string PropValue = SpFun.CString(Obg);
            if (PropValue.Length < 1)
                return false;
            int PIX = 0;
            switch (Prp)
            {
                case "italic":
                    // IntParameter2 keeps the raw flag value, which GetFont later casts to
                    // FontStyle. Only the 2 and 1 flags add styles here.
                    Cv.IntParameter2 = PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > 7)
                    {
                        PIX -= 8;
                    }
                    if (PIX > 3)
                    {
                        PIX -= 4;
                    }
                    if (PIX > 1)
                    {
                        Cv.Style["text-decoration"] = "overline ";
                        PIX -= 2;
                    }
                    if (PIX > 0)
                    {
                        Cv.Style["text-decoration-color"] = "#000000";
                    }
                    break;
                case "fontname":
                    Cv.Style["font-family"] = PropValue;
                    break;
                case "autoheight":
                    Rt.BoolParameter = EnCoding.Val(PropValue) > 0;
                    break;
                case "width":
                    PIX = (int)EnCoding.Val(PropValue);
                    Cv.Style["width"] = (PIX + 5).ToString();
                    break;
                case "backcolor":
                    PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > -16777216 && PIX < 16777215)
                        Cv.Style["text-color"] = "text-color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (PIX));
                    break;
                case "forecolor":
                    PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > -16777216 && PIX < 16777215)
                        Cv.Style["color"] = "color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (PIX));
                    break;
                // Sets StringParameter, which GetGrid then uses in both border strings.
                case "paddingalltops":
                    PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > -16777216 && PIX < 16777215)
                        Rt.StringParameter = "color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (PIX));
                    break;
                // Keeps the largest top value seen across rows.
                case "top":
                    PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > Rt.IntParameter)
                        Rt.IntParameter = PIX;
                    break;
                case "text":
                    Rt.Style["font-family"] = PropValue;
                    break;
                case "id":
                    Rt.Name = PropValue;
                    break;
                case "width1":
                    PIX = (int)EnCoding.Val(PropValue);
                    Rt.Style["width"] = (PIX + 5).ToString();
                    break;
                case "pstyle":
                    Rt.IntParameter2 = PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > 7)
                    {
                        PIX -= 8;
                    }
                    if (PIX > 3)
                    {
                        PIX -= 4;
                    }
                    if (PIX > 1)
                    {
                        Rt.Style["text-decoration"] = "overline ";
                        PIX -= 2;
                    }
                    if (PIX > 0)
                    {
                        Rt.Style["text-decoration-color"] = "#000000";
                    }
                    break;
                case "default":
                    if (Txt.Length > 0)
                        Rt.Text = Txt;
                    break;
                case "backcolor1":
                    PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > -16777216 && PIX < 16777215)
                        Rt.Style["text-color"] = "text-color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (PIX));
                    break;
                case "forecolor1":
                    PIX = (int)EnCoding.Val(PropValue);
                    if (PIX > -16777216 && PIX < 16777215)
                        Rt.Style["color"] = "color:" + SpFun.HexBGR(System.Drawing.Color.FromArgb (PIX));
                    break;
                // The only case that can return true. For example, a value of 2 returns true,
                // while 1 or 0 returns false.
                case "default1":
                    Rt.Style[Prp] = PropValue;
                    Rt.IntParameter4 = (int)EnCoding.Val(PropValue);
                    HgtDlt = SpFun.CNumber(Obg) > 1;
                    break;
                default:
                    Rt.Style[Prp] = PropValue;
                    break;
            }
            return HgtDlt ;
        }
        /// <summary>
        /// Case-insensitive search of ExstraCols by ColName. Returns null when nothing matches.
        /// </summary>
        public static ValueCol? FindCol(xGrid Tv, string Cn)
        {
            Cn = Cn.ToLowerInvariant() ;
            foreach (ValueCol MColumn in Tv.ExstraCols)
            {
                if (MColumn.ColName.ToLowerInvariant() == Cn)
                    return MColumn;
            }
            return null;
        }
        /// <summary>
        /// Measures each column caption at its width and rounds the result to a whole number of
        /// font lines. With a line height of 20, a measured 45 has remainder 5, and 15 is more than
        /// 10, so it rounds down to 40. A measured 57 leaves 3, so it rounds up to 60. An exact
        /// multiple stays unchanged. The tallest column plus 4 is returned.
        /// </summary>
        static int HdrHeight(SpHtmlElement Clws)
        {
            int REt = 0;
            int Tt = 0;
            int Tp = 0;
            System.Drawing.Font FnT = GetFont(Clws);
            foreach (SpHtmlElement CLs in Clws.Body.Childs)
            {
                Tt = (int)Grphc.MeasureString(CLs.Text, FnT, CLs.Width).Height;
                Tp = FnT.Height - Tt % FnT.Height;
                if (Tp > FnT.Height / 2)
                    Tt -= Tt % FnT.Height;
                else
                    Tt += Tp;
                if (Tt > REt)
                    REt = Tt;
            }
            return REt + 4;
        }
        /// <summary>
        /// Font size is the width style minus 5, which undoes the +5 that SetStyle's width case
        /// adds. Without a font-family, Segoe UI 13 is used.
        /// </summary>
        private static System.Drawing.Font GetFont(SpHtmlElement Elm)
        {
            System.Drawing.Font REt;
            if (Elm.Style["font-family"].Length > 0)
                REt = new System.Drawing.Font(Elm.Style["font-family"], (float)EnCoding.Val(Elm.Style["width"]) - 5, (System.Drawing.FontStyle)Elm.IntParameter2);
            else
                REt = new System.Drawing.Font("Segoe UI", 13);
            return REt;
        }
        /// <summary>
        /// Assigned only in GetControl.
        /// </summary>
        static System.Drawing.Graphics Grphc;
        /// <summary>
        /// With Int2 = 40 and a measured height of 16, centring gives ((40 - 16) / 2) - 1 = 11 and
        /// bottom placement gives 40 - 18 = 22.
        /// </summary>
        public static int GetTextTopMargin(string Txt, ThreeIntsAndString Fnt, bool Botton)
        {
            int TT = (int)Grphc.MeasureString(Txt, new System.Drawing.Font(Fnt.Text, Fnt.Int3), Fnt.Int1).Height;
            if (Botton)
                return Fnt.Int2 - (TT + 2);
            else
                return ((Fnt.Int2 - TT) / 2) - 1;
        }
        /// <summary>
        /// Depth-first, case-insensitive match on Name. Returns the first match, or null.
        /// </summary>
        public static SpHtmlElement GetElementByID(string ID, SpHtmlElement Elmnt)
        {
            ID = ID.ToLowerInvariant();
            if (Elmnt.Name.ToLowerInvariant() == ID)
                return Elmnt;
            SpHtmlElement REt = null;
            foreach (SpHtmlElement CE in Elmnt.Body.Childs)
            {
                REt = GetElementByID(ID, CE);
                if (REt != null)
                    return REt;
            }
            return REt;
        }
        /// <summary>
        /// Properties are searched before Style, both case-insensitively. Returns "" when neither
        /// has the key.
        /// </summary>
        public static string GetProperty(string PrID, SpHtmlElement Elmnt)
        {
            PrID = PrID.ToLowerInvariant();
            foreach (TowStringsValue MStrng in Elmnt.Properties.Items)
            {
                if (MStrng.Value1.ToLowerInvariant() == PrID)
                    return MStrng.Value2;
            }
            foreach (TowStringsValue MStrng in Elmnt.Style.Items)
            {
                if (MStrng.Value1.ToLowerInvariant() == PrID)
                    return MStrng.Value2;
            }
            return "";
        }
        /// <summary>
        /// Id 0 is the user name and 4 the page index. Id 5 returns empty text and registers the
        /// element in Prnt.CntControl. Any other id returns the current time formatted with Frmt.
        /// </summary>
        public static string GetInfo(SpHtmlElement Rt, int InfID, HTMLCardPrinter Prnt, string Frmt)
        {
            switch (InfID)
            {
                case 0: // User Name
                    return DatabaseProperties.CurrentUserName;
                case 4: // Page Number
                    return Prnt.CurrentPageIndex.ToString();
                case 5: // Page Count
                    Prnt.CntControl.Add(Rt);
                    return "";

                default:
                    break;
            }
            return DateTime.Now.ToString(Frmt);
        }
        /// <summary>
        /// Names shorter than two characters give "". Names ending in "()" are read through
        /// GetFirstColValueXtr. A leading "!" reads the named control, or calculates the whole
        /// expression when no such control exists, using ValuesFormat if Frmt is empty. Other names
        /// have "[" and "!" removed and are searched for in the control tree.
        /// </summary>
        public static string CrValue(string CrName, string Frmt, Form Frm)
        {
            if (CrName.Length < 2)
                return "";
            bool Fd = false;
            string TxFnc = CrName.Substring(CrName.Length - 2, 2);
            switch (TxFnc)
            {
                case "()":
                    return SpFun.CString(SpFun.GetFirstColValueXtr(CrName, Frm));
            }
            if (CrName.StartsWith("!"))
            {
                string fdnm = CrName.Substring (1);
                Control ChkCName = SpFun.FindControl(fdnm, Frm);
                if (ChkCName == null)
                {
                    if (Frmt.Length < 1)
                        Frmt = DatabaseProperties.ValuesFormat ;
                    return SpFun.Calculate (Frm, CrName).ToString(Frmt);
                }
                else 
                    return SpFun.CrValue(ChkCName, Frmt);

            }
            return CrValue(Frm, CrName.Replace("[", "").Replace("!", ""), ref  Fd, Frmt);
        }
        /// <summary>
        /// Depth-first search for an exact Name match. Found stops the search once a match is
        /// reached, and "" is returned when nothing matches.
        /// </summary>
        public static string CrValue(Control Rc, string CrName, ref bool Found, string Frmt)
        {
            string REt = "";
            if (Rc.Name == CrName)
            {
                Found = true;
                return SpFun.CrValue(Rc, Frmt);
            }
            foreach (Control AC in Rc.Controls)
            {
                REt = CrValue(AC, CrName, ref Found, Frmt);
                if (Found)
                    return REt;
            }
            return REt;
        }
        /// <summary>
        /// Reads the row's cell from the first column whose key equals Fld exactly, or returns "".
        /// </summary>
        static string CrValue(string Fld, iGrid Tv, int Rw)
        {
            string Reslt = "";
            for (int k = 0; k < Tv.Cols.Count; k++)
            {
                if (SpFun.CString(Tv.Cols[k].Key) == Fld)
                    return SpFun.CString(Tv.Cells[Rw, k].Value);
            }
            return Reslt;
        }
        static System.Drawing.Image CardImage(Control MnCr, string CrName)
        {
            return SpFun.CardImage(MnCr, CrName);
        }

    }
}
