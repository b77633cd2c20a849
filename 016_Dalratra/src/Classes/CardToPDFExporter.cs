/*
 * Renders a stored card layout into a PDF file with iTextSharp. ExportCardFoFile reads the
 * dSysCardFl rows of one export group, groups them by ControlId and turns each group into a
 * ylPDFPagraphProperties through GetProperties. The first group sets the page size, and each later
 * one is drawn at its stored position as a bordered text box, label, button caption, fixed or
 * bound picture, or grid table. Text comes from CrValue, which resolves a field source against the
 * live form by replacing {name} placeholders, reading grid cells or searching the control tree by
 * name. Grid tables are filled from the form's XtrEnterDataGrid through GetFields and
 * AddDataToTable. The first group's properties are kept in PageProperties because every later
 * control's Top is converted against that page height.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra;
using iTextSharp.text.pdf;
using System.Text;
using StaticClasses;
using Font = iTextSharp.text.Font;
using Rectangle = iTextSharp.text.Rectangle;

namespace Dalratra.Classes
{
	/// <summary>
	/// Each instance keeps the page properties of the export in progress in a field, so one
	/// instance runs one export at a time.
	/// </summary>
	public class CardToPDFExporter
	{
		private int CurTop;
		/// <summary>
		/// Holds the first control's properties for the current export: its Width and Height become
		/// the page size, and its Height is the base for flipping later controls' Top.
		/// </summary>
		private ylPDFPagraphProperties PageProperties;
		public CardToPDFExporter()
		{

			CurTop = 0;
            // -1 marks the report language as unset; the ReportLanguage getter replaces any
            // negative value with the program's current language on first read.
            RpLang = -1;
		}

        /// <summary>
        /// Strokes each segment on its own with whatever stroke colour the canvas currently has;
        /// DrawRictangle sets black before calling.
        /// </summary>
        private void DrawLine(PdfContentByte canvas, Point p1, Point p2)
        {
            canvas.MoveTo(p1.X, p1.Y);
            canvas.LineTo(p2.X, p2.Y);
            canvas.Stroke();
        }

        // iTextSharp reads images from their encoded bytes: the picture is handed over as PNG.
        private static byte[] PngBytes(System.Drawing.Image Img)
        {
            var Ms = new MemoryStream();
            Img.Save(Ms, System.Drawing.Imaging.ImageFormat.Png);
            // ToArray copies the whole buffer regardless of the stream position, so the stream
            // needs no rewind after Save.
            return Ms.ToArray();
        }


        /// <summary>
        /// Reads Prp.Borders as a sum of 8 (right edge at Left + Width), 4 (left edge at Left), 2
        /// (horizontal line at y = Top) and 1 (horizontal line at y = Top + Height), drawing each
        /// part whose value fits and subtracting it. For example 10 draws the right edge and drops
        /// to 2, skips the left edge, then draws the line at Top and ends at 0. The checks work as
        /// bit tests for values from 0 to 15, and Prp.Borders is left at 0 afterwards.
        /// </summary>
        private void DrawRictangle(PdfWriter dw, ylPDFPagraphProperties Prp)
        {
            PdfContentByte canvas = dw.DirectContent;
            canvas.SetColorStroke(BaseColor.Black);
            if (Prp.Borders > 7)
            {
                DrawLine(canvas, new Point(Prp.Left + Prp.Width, Prp.Top), new Point(Prp.Left + Prp.Width, Prp.Top + Prp.Height));
                Prp.Borders -= 8;
            }
            if (Prp.Borders > 3)
            {
                DrawLine(canvas, new Point(Prp.Left, Prp.Top), new Point(Prp.Left, Prp.Top + Prp.Height));
                Prp.Borders -= 4;
            }

            // Once ExportCardFoFile has converted Top into PDF's bottom-up space, y = Top is the
            // lower edge of the box on the page and y = Top + Height the upper one.
            if (Prp.Borders > 1)
            {
                DrawLine(canvas, new Point(Prp.Left, Prp.Top), new Point(Prp.Left + Prp.Width, Prp.Top));
                Prp.Borders -= 2;
            }
            if (Prp.Borders > 0)
            {
                DrawLine(canvas, new Point(Prp.Left, Prp.Top + Prp.Height), new Point(Prp.Left + Prp.Width, Prp.Top + Prp.Height));
                Prp.Borders--;
            }
        }
        /// <summary>
        /// Tells CrValue whether a control's value goes into an expression quoted as a string
        /// literal. It returns false only when the runtime type Name equals one of the two listed
        /// strings; every other control counts as string-valued.
        /// </summary>
        public bool ValueAsString(Control Cr)
        {
            switch (Cr.GetType().Name)
			{
				case "CalraViaUICls.TxtBox":
				case "Xtra.Controls.EnterDataXtra.XtrTextBox":
					return false;
				default:
					break;
			}
            return true;
        }
        /// <summary>
        /// Resolves a card field source to display text. Sources holding {card guide} are treated
        /// as an expression whose placeholders are replaced and which is then evaluated on client
        /// data; other sources are read as grid references, row-indexed or suffixed grid lookups,
        /// calculated expressions or a control name searched through the form.
        /// </summary>
        public string CrValue(string CrName, string Frmt, XtrForm FormMainControl)
        {
            // Surrounding whitespace is trimmed before every test below.
            CrName = CrName.Trim();
            if (CrName.ToLowerInvariant().IndexOf("{card guide}") > -1)
            {
                #region Card Guide
                // A leading = is dropped so the remaining text can be evaluated as a query
                // expression.
                if (CrName.StartsWith("=")) CrName = CrName.Substring(1);
                int SP = CrName.IndexOf("{");
                int ep = CrName.IndexOf("}");
                string FldName = "";
                string Vl = "";
                // Loops while a placeholder spans more than two positions, so a one-character name
                // such as {a} (SP 0, ep 2) ends the substitution and stays in the text.
                while (SP > -1 && (ep - SP) > 2)
                {
                    FldName = CrName.Substring(SP + 1, ep - (SP + 1));
                    if (FldName.ToLowerInvariant() == "card guide")
                    {
                        try
                        {
                            // The cast fails when the form is not a DataForm; the exception is
                            // swallowed and Vl keeps its earlier value.
                            Vl = ((DataForm)(object)FormMainControl).CurrentGuide;
                        }
                        catch
                        {
                        }
                        // An empty guide makes the whole field empty rather than evaluating an
                        // expression with a blank literal.
                        if (SpFun.NoText(Vl)) return "";
                        // Single quotes are doubled so the value stays one SQL string literal once
                        // wrapped in quotes.
                        Vl = Vl.Replace("'", "''");
                        CrName = CrName.Substring(0, SP) + "'" + Vl + "'" + CrName.Substring(ep + 1);
                    }
                    else
                    {
                        // The placeholder is matched first against the field a control saves into,
                        // then against control names; an unmatched placeholder stays in the text
                        // and the search moves past it.
                        var FecCont = SpFun.FindControlBySaveInField(FldName, FormMainControl);
                        if (FecCont == null) FecCont = SpFun.FindControl(FldName, FormMainControl);
                        if (FecCont != null)
                        {
                            Vl = SpFun.CrValue(FecCont, "", true);
                            // String-valued controls go in quoted, an empty one becoming ''; other
                            // values go in raw, with empty turned into 0 so the expression still
                            // has an operand.
                            if (ValueAsString(FecCont))
                            {
                                Vl = Vl.Replace("'", "''");
                                CrName = CrName.Substring(0, SP) + (SpFun.NoText(Vl) ? "''" : Constants.cQuot + Vl + "'") + CrName.Substring(ep + 1);
                            }
                            else
                            {
                                CrName = CrName.Substring(0, SP) + (SpFun.NoText(Vl) ? "0" : Vl) + CrName.Substring(ep + 1);
                            }
                            // Moves ep to about the end of the inserted value so the next search
                            // for { starts after the substituted text instead of inside it.
                            ep = SP + Vl.Length + 1;
                        }
                    }
                    if (ep < CrName.Length) SP = CrName.IndexOf("{", ep);
                    // When no further { is found ep becomes -1 and the loop ends.
                    if (SP > -1) ep = CrName.IndexOf("}", SP); else ep = -1;
                }
                #endregion Card Guide

                // With a format the result is fetched as an object so dates and numbers can be
                // formatted: a DateTime that rejects the format gives -=ERR=-, a string is
                // returned unformatted and anything else is converted to a number first.
                if (Frmt.Length > 0)
                {
                    object R = SpFun.GetObject(CrName, DataAccessingType.ClientData);
                    if (SpFun.NoText(R)) return "";
                    else if (R is DateTime)
                    {
                        try
                        {
                            return SpFun.CDate(R).ToString(Frmt);
                        }
                        catch
                        {
                            return "-=ERR=-";
                        }
                    }
                    else if (R is String) return SpFun.CString(R);
                    else return SpFun.CNumber(R).ToString(Frmt);
                }
                else return SpFun.GetString(CrName, DataAccessingType.ClientData);
            }
            else if (CrName.Length < 2) return "";

            #region double click enter data
            else
            {
                bool Found = false;
                // A [ after the first character with a ] after it marks a grid reference resolved
                // by GetColRowValue.
                if (CrName.IndexOf("[") > 0 && CrName.IndexOf("]") > CrName.IndexOf("["))
                {
                    #region double click enrte data reference
                    return SpFun.CString(SpFun.GetColRowValue(CrName, FormMainControl));
                    #endregion double click reference
                }
                else if (CrName.IndexOf("_#_") > 0)
                {
                    // The two characters after _#_ are a 1-based row number: Amount_#_03 gives row
                    // index 2.
                    int SlRw = (int)EnCoding.Val(CrName.Substring(CrName.IndexOf("_#_") + 3, 2)) - 1;
                    return SpFun.CString(SpFun.GetSelectedRowColValue(CrName, SlRw, FormMainControl));

                }
                else switch (CrName.Substring(CrName.Length - 2, 2))
                    {
                        #region #1#4
                        // The last two characters pick the lookup: a _$ suffix goes to
                        // GetCurrentColValue and a _@ suffix to GetFirstColValueXtr.
                        case "_$":
                            return SpFun.CString(SpFun.GetCurrentColValue(CrName, FormMainControl));
                        case "_@":
                            return SpFun.CString(SpFun.GetFirstColValueXtr(CrName, FormMainControl));
                        #endregion #1#
                        default:
                            #region double click strings
                            if (CrName.StartsWith("="))
                            {
                                if (Frmt.Length > 0)
                                {
                                    // With a date format the = is removed and the name is looked
                                    // up in the control tree so the control's own value gets
                                    // formatted; other formatted sources containing a quote, Form,
                                    // How, IIf, [ or <expr> are computed by SpFun.Calculate and
                                    // its result is formatted.
                                    if (SpFun.IsDate(Frmt)) return CrValue(FormMainControl, CrName.Replace("=", ""), ref Found, Frmt);
                                    else if (CrName.IndexOf("'") > -1 || CrName.IndexOf("Form") > -1
                                       || CrName.IndexOf("How") > -1 || CrName.IndexOf("IIf") > -1 || CrName.IndexOf("[") > -1
                                       || CrName.IndexOf("<expr>") > -1) return SpFun.Calculate(FormMainControl, CrName).ToString(Frmt);
                                    else return CrValue(FormMainControl, CrName.Replace("=", ""), ref Found, Frmt);
                                }
                                else
                                {
                                    if (CrName.IndexOf("'") > -1)
                                    {
                                        int ca = CrName.IndexOf("+");
                                        if (ca > -1)
                                        {
                                            // When a quoted expression has a { before its first +,
                                            // each span from a { through the next + is calculated
                                            // on its own and its result spliced back, repeating
                                            // until no { is left or no + follows it; the rebuilt
                                            // string is then calculated as a whole.
                                            if (CrName.IndexOf("{") > -1 && CrName.IndexOf("{") < ca)
                                            {

                                                string s = CrName;
                                                int sp = s.IndexOf("{");
                                                while (ca > sp)
                                                {
                                                    s = s.Substring(0, sp) + SpFun.Calculate(FormMainControl, "=" + s.Substring(sp, ca - sp + 1)) + s.Substring(ca + 1);
                                                    sp = s.IndexOf("{");
                                                    ca = s.IndexOf("+");
                                                    if (sp < 0) ca = -1;
                                                }
                                                return SpFun.Calculate(s).ToString(Frmt);
                                            }
                                        }
                                    }
                                    // Any other = source has every = removed and is treated as a
                                    // control name.
                                    return CrValue(FormMainControl, CrName.Replace("=", ""), ref Found, Frmt);
                                }
                            }
                            else return CrValue(FormMainControl, CrName.Replace("{", "").Replace("}", ""), ref Found, Frmt);
                            #endregion
                    }
            }
            #endregion
        }
        #region CrValue
        /// <summary>
        /// Depth-first search of Rc and its children for a control whose Name equals CrName
        /// exactly. Found is set on the match so every enclosing loop returns at once, and an empty
        /// string comes back when nothing matches.
        /// </summary>
        public string CrValue(Control Rc, string CrName, ref bool Found, string Frmt)
        {
            string R = "";
            if (Rc.Name == CrName)
            {
                Found = true;
                return SpFun.CrValue(Rc, Frmt);
            }
            else
                foreach (Control Rx in Rc.Controls)
                {
                    R = CrValue(Rx, CrName, ref Found, Frmt);
                    if (Found) return R;
                }
            return R;
        }
        #endregion CrValue
        /// <summary>
        /// Writes the card for export group printID into a PDF at loc, asking for a save location
        /// when loc is empty. Returns false when no location is given or when the group has no
        /// layout rows; in the second case an existing file at loc has already been deleted.
        /// </summary>
        public bool ExportCardFoFile(string printID, XtrForm frm, string loc)
        {
            if (SpFun.NoText(loc)) loc = SpFun.GetSaveLocation(spFileType.PDFDocument);
            if (SpFun.NoText(loc)) return false;
            // Any existing file is removed before a new one is created with FileMode.Create.
            FileTools.DeleteFile(loc);
            Document dc = null;
            PdfWriter dw = null;

            BaseFont bf = null;
            Font font = null;
            bool FirstStart = true;
            // CInt turns printID into an integer, so only a number goes into the query text. Each
            // control has one row per property, and rows are ordered by TopPos then LeftPos.
            TBReader Rtb = SpFun.GetTBReader("Select * From dSysCardFl Where ExportGrp=" + SpFun.CInt(printID) + " Order By TopPos , LeftPos", DataAccessingType.ServerData);
            System.Data.DataView Dv = new System.Data.DataView(Rtb.Data);

            // ListGroupBy gives one entry per ControlId; each entry is re-queried below for that
            // control's own property rows.
            List<string> lstCardPrints = Rtb.ListGroupBy("ControlId");
            CurTop = 0;
            string FieldData = "";
            foreach (string Cid in lstCardPrints)
            {
                // FieldData is reset per control so one control's text never carries over to the
                // next.
                FieldData = "";
                ylPDFPagraphProperties PrP = GetProperties(Rtb.GetTBReader("Select * From dSysCardFl Where ControlId="
                                             + SpFun.CInt(Cid)), SpFun.CInt(Cid));
                // The first control group defines the page: its Width and Height size the
                // document, and the file stream and writer are opened only here, so nothing is
                // written when the group has no rows.
                if (FirstStart)
                {
                    PageProperties = PrP;
                    dc = new Document(new Rectangle(PrP.Width, PrP.Height));
                    FileStream FS = new FileStream(loc, FileMode.Create);
                    dw = PdfWriter.GetInstance(dc, FS);
                    // Right-to-left run direction is set for the writer as a whole.
                    dw.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
                    dc.Open();
                    FirstStart = false;
                }
                else PrP.Top = PageProperties.Height - (PrP.Top + PrP.Height);
                Paragraph pa = null;
                switch (PrP.ControlTypeID)
                {
                    case (int)CardControlsType.gcTextBox:
                    case (int)CardControlsType.gcTextLabel:
                    case (int)CardControlsType.gcLabel:
                        DrawRictangle(dw, PrP);
                        // The border has already been drawn at the stored Left; only the text
                        // column is moved 5 units right.
                        PrP.Left += 5;
                        PrP.FontName = FileTools.GetFontFileLocation(PrP.FontName);
                        // When no font file is found for the stored name, arial.ttf from the
                        // system fonts folder is used.
                        if (string.IsNullOrEmpty(PrP.FontName)) PrP.FontName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf");
                        // IDENTITY_H with embedding on encodes text by the font's Unicode glyphs
                        // and embeds the font, so non-Latin scripts render in the PDF.
                        bf = BaseFont.CreateFont(SpFun.IsEmpty(PrP.FontName, "Arial"), BaseFont.IDENTITY_H, true);
                        font = new Font(bf, (float)PrP.FontSize);
                        // Without a field source the paragraph is empty, though the border is
                        // still drawn.
                        if (!string.IsNullOrEmpty(PrP.FieldSource.Trim()))
                        {
                            FieldData = CrValue(PrP.FieldSource, PrP.Format, frm);
                            FieldData = Bidi.LogicalToVisual(FieldData);
                        }
                        pa = new Paragraph(FieldData, font);
                        pa.Alignment = Element.ALIGN_CENTER;

                        break;
                    case (int)CardControlsType.gcButton:
                        DrawRictangle(dw, PrP);
                        PrP.Left += 5;
                        PrP.FontName = FileTools.GetFontFileLocation(PrP.FontName);
                        if (string.IsNullOrEmpty(PrP.FontName)) PrP.FontName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf");
                        bf = BaseFont.CreateFont(SpFun.IsEmpty(PrP.FontName, "Arial"), BaseFont.IDENTITY_H, true);
                        font = new Font(bf, (float)PrP.FontSize);
                        // Buttons print their stored caption Text, whose leading = signs
                        // GetProperties has already stripped.
                        FieldData = Bidi.LogicalToVisual(PrP.Text);
                        pa = new Paragraph(FieldData, font);
                        pa.Alignment = Element.ALIGN_CENTER;

                        break;
                    case (int)CardControlsType.gcPic:
                        DrawRictangle(dw, PrP);
                        // Fixed pictures are looked up by a name built from ControlID, stretched
                        // to the control's exact box and placed at its converted lower-left
                        // corner.
                        System.Drawing.Image img = SpFun.GetImage("ylPDFCardImage" + PrP.ControlID);
                        iTextSharp.text.Image CImg = iTextSharp.text.Image.GetInstance(PngBytes(img));
                        CImg.ScaleAbsolute(PrP.Width, PrP.Height);
                        CImg.Alignment = iTextSharp.text.Image.ALIGN_CENTER;
                        CImg.SetAbsolutePosition(PrP.Left, PrP.Top);
                        dc.Add(CImg);
                        break;

                    case (int)CardControlsType.gcDbPic:
                        DrawRictangle(dw, PrP);
                        // Bound pictures come from the form control that saves into FieldSource;
                        // only the border appears when that control is not a PictureBox or holds
                        // no image.
                        Control Ctr = SpFun.FindControlBySaveInField(PrP.FieldSource, frm);
                        if (Ctr is PictureBox)
                        {
                            System.Drawing.Image DiImg = ((PictureBox)Ctr).Image;
                            if (DiImg != null)
                            {
                                iTextSharp.text.Image DCImg = iTextSharp.text.Image.GetInstance(PngBytes(DiImg));
                                DCImg.ScaleAbsolute(PrP.Width, PrP.Height);
                                DCImg.Alignment = iTextSharp.text.Image.ALIGN_CENTER;
                                DCImg.SetAbsolutePosition(PrP.Left, PrP.Top);
                                dc.Add(DCImg);
                            }
                        }
                        break;
                    case (int)CardControlsType.gcGridview:
                        // Grids get no border rectangle, and nothing at all is drawn when no
                        // column definitions are found.
                        var ls = GetFields(Rtb, PrP.ControlID);
                        if (ls.Count > 0)
                        {
                            System.Collections.Generic.List<float> FlW = new List<float>();
                            // The table width is recomputed as the sum of the column widths, which
                            // also serve as relative column widths: columns of 60, 100 and 40 give
                            // a 200-unit table split 30%, 50% and 20%.
                            PrP.Width = 0;
                            foreach (var Ef in ls)
                            {
                                PrP.Width += Ef.Width;
                                FlW.Add(Ef.Width);
                            }


                            // The resolved font path is stored on PrP because AddDataToTable
                            // builds its font from PrP.FontName.
                            PrP.FontName = FileTools.GetFontFileLocation(PrP.FontName);
                            if (string.IsNullOrEmpty(PrP.FontName)) PrP.FontName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf");

                            PdfPTable table = new PdfPTable(FlW.ToArray());
                            table.TotalWidth = PrP.Width;
                            AddDataToTable(frm, ls, PrP, table);
                            // Rows are written on the direct content from the upper edge, y = Top
                            // + Height, downward, so the table grows down from the control's top
                            // and is not clipped to its stored height.
                            table.WriteSelectedRows(0, -1, PrP.Left, PrP.Top + PrP.Height, dw.DirectContent);
                        }
                        break;
                }

                if (pa != null)
                {
                    ColumnText c112 = new ColumnText(dw.DirectContent);
                    // The column box is the control's converted rectangle with 15-unit leading; a
                    // single Go call draws only what fits in it.
                    c112.SetSimpleColumn(pa, PrP.Left, PrP.Top, PrP.Left + PrP.Width, PrP.Top + PrP.Height, 15, Element.ALIGN_LEFT);
                    c112.Go();
                }
            }
            // Closing the document finishes the PDF; the result is true only when at least one
            // control group opened it.
            if (dc != null) dc.Close();
            return dc != null;
        }

        /// <summary>
        /// Sets Dv.RowFilter to the property name and returns the first matching PropertyValue, or
        /// an empty string. The filter stays on the view afterwards, so each call replaces what an
        /// earlier one selected.
        /// </summary>
        private string GetProperty(string Prop, DataView Dv)
        {
            string R = "";
            Dv.RowFilter = "PropertyName='" + Prop + "'";
            if (Dv.ToTable().Rows.Count > 0)
                R = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
            return R;
        }

        #region ReportLanguage
        private int RpLang;
        /// <summary>
        /// The getter fills an unset value from the program's current language on first read. The
        /// setter does nothing until the program has loaded, and a negative value falls back to the
        /// current language.
        /// </summary>
        public int ReportLanguage
        {
            get
            {
                if (RpLang < 0) RpLang = ProgramLanguage.CurrentLanguageID;
                return RpLang;
            }
            set
            {
                if (!ProgramProperties.ProgramLoaded) return;
                RpLang = value;
                if (RpLang < 0) RpLang = ProgramLanguage.CurrentLanguageID;
            }
        }
        #endregion ReportLanguage
        /// <summary>
        /// Builds text from the properties in Dv, optionally as an amount in words with currency.
        /// </summary>
        private string CrValue(string cr, Control MyForm, DataView Dv)
        {
            string s = "";
            // The currency option is read as a number; 0 or a missing property skips the currency
            // wording.
            int p = (int)EnCoding.Val(GetProperty("Text Value Currency Format", Dv));
            if (p > 0)
            {
                #region Add Currency
                // A value of 1 starts without ShSds and 2 or more with it; a currency found on the
                // form turns it on either way.
                bool ShSds = (p > 1);
                string crnID = "";
                try
                {
                    // The cast throws when MyForm is not a FormDataEntryXtra; the exception is
                    // swallowed and the database default currency is used instead.
                    if (((Dalratra.Forms.InheritsXtra.FormDataEntryXtra)(object)MyForm).CardCurrency != null)
                        crnID = ((Dalratra.Forms.InheritsXtra.FormDataEntryXtra)(object)MyForm).CardCurrency.Value;
                } catch { };
                if (SpFun.NoText(crnID)) crnID = DatabaseProperties.DefaultCurrency;
                else if (p > 0) ShSds = true;
                // A ReportLanguageID property overrides ReportLanguage unless it parses to a
                // negative number.
                string RpLang = GetProperty("ReportLanguageID", Dv);
                p = ReportLanguage;
                if (!SpFun.NoValue(RpLang))
                {
                    p = (int)EnCoding.Val(RpLang);
                    if (p < 0) p = ReportLanguage;
                }
                // The amount in words is wrapped between the configured start and end texts.
                s = DatabaseProperties.GeneralProperties.GetTextAsStart("Start")
                    + NumberToString.GetNumberStringForCurrency(EnCoding.Val(CrValue(GetProperty
                    ("Text Value", Dv), MyForm, Dv)), crnID, GetProperty("Separator", Dv), ShSds, p)
                    + DatabaseProperties.GeneralProperties.GetTextAsEnd("End");
                #endregion Add Currency
            }
            else
            {
                s = CrValue(GetProperty("Text Value", Dv), MyForm, Dv);
            }
            return s;
        }
        /// <summary>
        /// Adds one cell holding Txt. A bkColor of 0 leaves the cell background unset; any other
        /// value is read as an ARGB colour, as is Prp.BorderColor for the border.
        /// </summary>
        private void AddCellToTable(string Txt
            , string Fd
            , XtrEnterDataGrid Gv
            , PdfPTable tg
            , ylPDFPagraphProperties Prp
            , Font font, int bkColor)
        {
            PdfPCell h1 = new PdfPCell(new Phrase(Txt, font));
            // Cells follow the program's right-to-left setting.
            if (ProgramProperties.IsRightToLeft)
                h1.RunDirection = PdfWriter.RUN_DIRECTION_RTL;
            if (bkColor != 0)
                h1.BackgroundColor = new BaseColor(Color.FromArgb(bkColor));
			h1.BorderColor = new BaseColor(Prp.BorderColor);
            tg.AddCell(h1);
        }

        /// <summary>
        /// Fills tg from the form grid named in Prp.SourceGrid, adding nothing when the name is
        /// empty or the control is not an XtrEnterDataGrid. One header cell and then one cell per
        /// kept row are added for every field in Trds, so each row fills exactly the columns the
        /// caller created from the same list.
        /// </summary>
        public void AddDataToTable(XtrForm frm, List<ylPDFFieldProperties> Trds, ylPDFPagraphProperties Prp, PdfPTable tg)
        {
            if (SpFun.NoText(Prp.SourceGrid)) return;
            var grv = SpFun.FindControl(Prp.SourceGrid, frm);
            if (!(grv is XtrEnterDataGrid)) return;
            XtrEnterDataGrid GrDv = (XtrEnterDataGrid)grv;

            // Prp.FontName is expected to be a font file path already resolved by the caller.
            BaseFont FoundBf = BaseFont.CreateFont(SpFun.IsEmpty(Prp.FontName, "Arial"), BaseFont.IDENTITY_H, true);
            Font font = new Font(FoundBf, (float)Prp.FontSize);
            List<int> ROm = new List<int>();
            // Rows the grid reports as empty are skipped; the kept indices are collected before
            // any cell is added.
            for (int I = 0; I < GrDv.Rows.Count; I++)
            {
                if (XtrGridTools.IsNotEmptyRow(I, GrDv)) ROm.Add(I);
            }
            foreach (ylPDFFieldProperties Tc in Trds)
            {
                // Fields that are grid columns use the grid caption as header; other fields show
                // their name translated through ProgramLanguage.Term.
                if (GrDv.Cols.KeyExists(Tc.Name))
                {
                    AddCellToTable(SpFun.CString(GrDv.Cols[Tc.Name].Text), Tc.Name, GrDv, tg, Prp, font, Prp.HeaderBackColor);
                }
                else AddCellToTable(ProgramLanguage.Term(Tc.Name), Tc.Name, GrDv, tg, Prp, font, Prp.HeaderBackColor);
            }
            foreach (int Rw in ROm)
            {
                foreach (ylPDFFieldProperties Tc in Trds)
                {
                    if (GrDv.Cols.KeyExists(Tc.Name))
                    {
                        AddCellToTable(GrDv.Cells[Rw, Tc.Name].Text, Tc.Name, GrDv, tg, Prp, font, Prp.BackColor);
                    }
                    else
                    {
                        string N = "";
                        // Non-column fields get a value only when IsFunction is set and the row's
                        // FunctionName value has text: every lowercase v in MainCol is replaced by
                        // that value with quotes doubled, and the resulting text is evaluated on
                        // client data.
                        if (Tc.IsFunction)
                        {
                            if (!SpFun.NoText(GrDv[Tc.FunctionName, Rw])) N = Tc.MainCol.Replace("v", SpFun.CString(GrDv[Tc.FunctionName, Rw]).Replace("'", "''"));
                            N = SpFun.GetString(N, DataAccessingType.ClientData);
                        }
                        AddCellToTable(N, Tc.Name, GrDv, tg, Prp, font, Prp.BackColor);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the column list for grid GrID from the rows whose ExportGrp is the grid's own
        /// ControlId, one ylPDFFieldProperties per ControlId. The order is reversed when the
        /// program is right to left, so the table mirrors the grid's layout.
        /// </summary>
        private List<ylPDFFieldProperties> GetFields(TBReader Rd, int GrID)
        {
            List<ylPDFFieldProperties> R = new List<ylPDFFieldProperties>();
            TBReader TrRd = Rd.GetTBReader("Select * From dSysCardFl Where ExportGrp=" + GrID + " Order By TopPos");
            var Lsd = TrRd.ListGroupBy("ControlId");
            if (ProgramProperties.IsRightToLeft) Lsd.Reverse();
            foreach (string Gple in Lsd)
            {
                ylPDFFieldProperties Yf = new ylPDFFieldProperties(Gple);

                TBReader Pk = Rd.GetTBReader("Select * From dSysCardFl Where ExportGrp=" + GrID + " AND ControlId=" + Gple + "");
                while (Pk.Read())
                {
                    // Property names are compared in lower case; names not listed are ignored and
                    // a repeated name keeps its last value.
                    var lw = Pk.GetString("PropertyName").ToLowerInvariant();
					switch (lw)
					{
						case "desktopwidthpx":
							Yf.Width = Pk.GetInt("PropertyValue");
							break;
						case "grid is function":
							Yf.IsFunction = Pk.GetInt("PropertyValue") > 0;
							break;
						case "function name":
							Yf.FunctionName = Pk.GetString("PropertyValue");
							break;
						case "column name source":
							Yf.MainCol = Pk.GetString("PropertyValue");
							break;
						case "grid columnvaluetype":
							Yf.ValueType = Pk.GetInt("PropertyValue");
							break;
						case "grid columnalign":
							Yf.Align = Pk.GetInt("PropertyValue");
							break;
						case "grid column format":
							Yf.Format = Pk.GetString("PropertyValue");
							break;
					}
				}
                R.Add(Yf);
            }
            return R;
        }
        /// <summary>
        /// Turns the property rows of one control into a ylPDFPagraphProperties. ControlTypeID
        /// comes from the first row only and decides how the remaining rows are keyed.
        /// </summary>
        private ylPDFPagraphProperties GetProperties(TBReader Rd, int crID)
        {
            ylPDFPagraphProperties R = new ylPDFPagraphProperties(crID);
            string Fld = "";
            string v1 = "";
            while (Rd.Read())
            {
                if (Rd.CurrentRowIndex < 1)
                {
                    R.ControlTypeID = Rd.GetInt("ControlType");
                }
                switch (R.ControlTypeID)
                {
                    // For grids, a lower-cased PropertyValue equal to one of the listed column
                    // keys is used as the key itself; every other row is keyed by its lower-cased
                    // PropertyName.
                    case (int)CardControlsType.gcGridview:
                        string s1 = Rd.GetString("PropertyValue").ToLowerInvariant();
						switch (s1)
						{
							case "desktopwidthpx":
							case "grid is function":
							case "function name":
							case "column name source":
							case "grid columnvaluetype":
							case "grid columnalign":
								Fld = s1;
								v1 = "PropertyValue";
								break;
							default:
								Fld = Rd.GetString("PropertyName").ToLowerInvariant();
								v1 = "PropertyValue";
								break;
						}
						break;
                    default:
                        Fld = Rd.GetString("PropertyName").ToLowerInvariant();
                        v1 = "PropertyValue";
                        break;
                }
                // Keys are matched in lower case; unknown keys are ignored and a repeated key
                // overwrites the earlier value.
                switch (Fld)
                {
                    case "desktoplandscape":
                        R.Landscape = Rd.GetBoolean(v1);
                        break;

                    case "paperautosize":
                        R.PaperAutoSize = Rd.GetBoolean(v1);
                        break;
                    case "autosetmargins":
                        R.AutoSetMargins = Rd.GetBoolean(v1);
                        break;
                    case "printunprintedonly":
                        R.PrintOnlyUnprinted = Rd.GetBoolean(v1);
                        break;
                    case "reportlanguageid":
                        R.ReportLanguage = Rd.GetInt(v1);
                        break;
                    case "colNameLanguageId":
                        R.ReportLanguage = Rd.GetInt(v1);
                        break;
                    case "margins":
                        R.Margins = Rd.GetString(v1);
                        break;
                    case "desktopbackcolor":
                        R.BackColor = Rd.GetInt(v1);
                        break;
                    case "desktopforecolor":
                        R.ForeColor = Rd.GetInt(v1);
                        break;
                    case "text":
                        // Leading = signs are stripped so a caption prints as text rather than
                        // being read as an expression.
                        R.Text = Rd.GetString(v1);
                        while (R.Text.StartsWith("=")) R.Text = R.Text.Substring(1);
                        break;
                    case "desktopdrawstyle":
                        R.FontStyle = Rd.GetInt(v1);
                        break;
                    case "desktopfontname":
                        R.FontName = Rd.GetString(v1);
                        break;
                    case "desktopfontsize":
                        R.FontSize = Rd.GetDouble(v1);
                        break;
                    case "gco_caption_height":
                        R.HeaderHeight = Rd.GetInt(v1);
                        break;
                    case "gco_footer_height":
                        R.FooterHeight = Rd.GetInt(v1);
                        break;
                    case "desktopheightpx":
                        R.Height = Rd.GetInt(v1);
                        break;
                    case "desktopwidthpx":
                        R.Width = Rd.GetInt(v1);
                        break;
                    case "desktoplocationx":
                        R.Left = Rd.GetInt(v1);
                        break;
                    case "desktoplocationy":
                        R.Top = Rd.GetInt(v1);
                        break;

                    case "desktopborders":
                        R.Borders = Rd.GetInt(v1);
                        break;
                    case "desktoptextalign":
                        R.TextAlignment = Rd.GetInt(v1);
                        break;
                    case "format":
                        R.Format = Rd.GetString(v1);
                        break;
                    case "readfieldsource":
                        R.FieldSource = Rd.GetString(v1);
                        break;
                    case "gcopunctuation":
                        R.ShowPunctuation = Rd.GetBoolean(v1);
                        break;
                    case "sourcegrid":
                        R.SourceGrid = Rd.GetString(v1);
                        break;
                    case "gridautoheight":
                        R.GridAutoHeight = Rd.GetBoolean(v1);
                        break;
                    case "hideheader":
                        R.HideHeader = Rd.GetBoolean(v1);
                        break;
                    case "gco_captionfontstyle":
                        R.GridHeaderFontStyle = Rd.GetInt(v1);
                        break;
                    case "gco_captionfontname":
                        R.GridHeaderFontName = Rd.GetString("PropertyValue");
                        break;
                    case "gco_captionfontsize":
                        R.GridHeaderFontSize = Rd.GetDouble(v1);
                        break;
                    case "gco_captionbackcol":
                        R.HeaderBackColor = Rd.GetInt(v1);
                        break;
                    case "gco_captionforecol":
                        R.HeaderForeColor = Rd.GetInt(v1);
                        break;
                    case "image_height":
                        R.ImageHight = Rd.GetInt(v1);
                        break;
                    case "gco_bordercolor":
                        R.BorderColor = Rd.GetInt(v1);
                        break;
				}
            }
            return R;
        }

        private void LoadControl(XtrForm frm, Document dc)
        {
        }
	}
}
