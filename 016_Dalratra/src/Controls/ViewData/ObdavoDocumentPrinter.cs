/*
 * Lays a report out onto printed pages: a header grid, a details grid and a footer grid from
 * MyReportGrid, plus added text blocks, an optional image, a watermark and a page-footer line.
 * BeginPrint computes the printable area and column widths, and resets the paging state. Each
 * PrintPage call then resumes from that shared state: the CurrentGrid stage, the row index
 * CurentRow, the text-block index CurControl and the vertical cursor StartTopPoint with its three
 * side cursors. The stage moves Header, then Report, then Footer. Any part that does not fit sets
 * HasMorePages so the next page continues, and EndPrint records the page count. Right-to-left
 * grids reverse the column order everywhere.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.Reports;
using Dalratra.Properties;

namespace Dalratra.Controls.ViewData
{
    public class ObdavoDocumentPrinter : PrintDocument
    {
        #region Globa

        /// <summary>
        /// When true, the footer grid is drawn with a rule above each row and vertical lines
        /// between its columns.
        /// </summary>
        public bool DrawFooterLines;

        /// <summary>
        /// Controls which ruling PrintRow and ContinueReport draw: the HeaderNames flag gives the
        /// border line under the column headers, and Horizontal gives lines between rows.
        /// </summary>
        public LinesStyle LinesStyle;

        /// <summary>
        /// Only ICardType.Items gives GetPic a resource name; any other value makes image cells
        /// print nothing.
        /// </summary>
        public ICardType RecordGuideType = ICardType.None;

        private Pen _otherPen;
        /// <summary>
        /// Created on first use and kept for all later lines of the header and footer grids.
        /// </summary>
        private Pen OtherPen
        {
            get
            {
                if (_otherPen == null) _otherPen = new Pen(Brushes.Black);
                return _otherPen;
            }
        }

		/// <summary>
		/// Builds an embedded-resource name from the row key and loads it; returns null when the
		/// key has no text or the type is not Items, and PrintImageCell then leaves the cell blank.
		/// </summary>
		private Image GetPic(iGRow Rw)
		{
			
			string ScName = "";
			if (!Rw.Key.NoText())
			{
				ICardType cardType = RecordGuideType;
				if (cardType != ICardType.Items)
				{
					
				}
				else
				{
					ScName = "Dalratra.Resources.PicItems." + Rw.Key + ".GIF";
				}
			}
			
			if (ScName.NoText()) return null;
			else return ScName.GetImage();
		}

		#endregion


		public string PageFooter = "تم إعداد التقرير بواسطة نظام ليزا لإدارة النظارات - صفحة";

        /// <summary>
        /// When true, colours are passed through ConvertColorToBlack, the image through
        /// GetBlackImage, and all text is drawn black.
        /// </summary>
        public bool BlackGradual = true;

        public Image ReportImage;
        /// <summary>
        /// When false, the image is drawn only on page 1.
        /// </summary>
        public bool ImageForAllPages = false;

        /// <summary>
        /// When true, ContinueReport starts a new page whenever a details row has a lower level
        /// than the row before it.
        /// </summary>
        public bool PageForEachGroup = false;

        public StringAlignment ImageAlignment = StringAlignment.Near;
        public List<ColForPrint> HeaderCols = new List<ColForPrint>();
        public List<ColForPrint> ReportCols = new List<ColForPrint>();
        public List<ColForPrint> FooterCols = new List<ColForPrint>();
        /// <summary>
        /// Holds the margins and printable width and height that StartLoadSetup computes; every
        /// drawing coordinate is taken from it.
        /// </summary>
        public ObdavoReportSetup MySetup = new ObdavoReportSetup();
        /// <summary>
        /// Stage of the report being printed; it persists across PrintPage calls so each page knows
        /// where to resume.
        /// </summary>
        public iCurrentGrid CurrentGrid = iCurrentGrid.Header;
        public List<ControlInPrint> HeaderControls = new List<ControlInPrint>();
        public List<ControlInPrint> FooterControls = new List<ControlInPrint>();
        private StringFormat DefStrFrmt = new StringFormat();
        private StringFormat DefHeaderStrFrmt = new StringFormat();
        /// <summary>
        /// Backing field for MyReportGrid; the header and footer methods read it directly.
        /// </summary>
        private ObdavoReportGrid _myReport = null;
        /// <summary>
        /// True when the report grid is right-to-left; set in StartLoadSetup and used to walk
        /// columns from last to first.
        /// </summary>
        private bool RightStart;

        #region Batermarks
        /// <summary>
        /// Percentage from 0 to 100 that PrintWatermark turns into an alpha value; kept in range by
        /// the WatermarkTransparency setter.
        /// </summary>
        private int watermarkTransparency = 50;
        public string WatermarkText = "";
        public Font WootermarFont = new Font("Sakkal Majalla", 72);
        public event EventHandler PrintingFinished;
        /// <summary>
        /// Page being printed, 1-based; reset in StartLoadSetup and increased after each page that
        /// sets HasMorePages.
        /// </summary>
        public int CurrentPage;

        /// <summary>
        /// Draws WatermarkText rotated 30 degrees counter-clockwise about the centre of the
        /// printable area, centred in it, in semi-transparent gray.
        /// </summary>
        protected void PrintWatermark(Graphics g)
        {
            
            string txt = WatermarkText.Trim();

            // A blank or whitespace-only watermark draws nothing.
            if (txt.Length == 0)
                return;

            StringFormat fmt = new StringFormat();
            fmt.LineAlignment = StringAlignment.Center;
            fmt.Alignment = StringAlignment.Center;

            int phi = -30;

            // Clears any earlier transform so the rotation is about the page and not added to a
            // previous one.
            g.ResetTransform();
            Matrix m = new Matrix();
            m.RotateAt(phi, new PointF(MySetup.LeftMargo + MySetup.ReportWidth / 2
                , MySetup.TopMargo + MySetup.ReportHight / 2));
            g.Transform = m;

            // With the default 50 this gives 255 * 50 / 100 = 127.5, truncated to alpha 127.
            int alpha = (int)(255 * WatermarkTransparency / 100.0f);
            Brush fontbrush = new SolidBrush(Color.FromArgb(alpha, Color.Gray));

            g.DrawString(txt, WootermarFont, fontbrush,
                new Rectangle(MySetup.LeftMargo, MySetup.TopMargo, MySetup.ReportWidth, MySetup.ReportHight), fmt);
            // Reset again so everything drawn after the watermark is unrotated.
            g.ResetTransform();
        }

        public int WatermarkTransparency
        {
            get { return watermarkTransparency; }
            // Clamps the value: 150 becomes 100 and -5 becomes 0.
            set { watermarkTransparency = Math.Max(0, Math.Min(value, 100)); }
        }

        #endregion

        public ObdavoReportGrid MyReportGrid
        {
            get
            {
                return _myReport;
            }
            set
            {
                _myReport = value;
            }
        }

        /// <summary>
        /// Vertical cursor in page units: the y where the next element is drawn. Each print routine
        /// advances it by what it drew.
        /// </summary>
        private int StartTopPoint;
        /// <summary>
        /// Filled in EndPrint with the number of the last page printed.
        /// </summary>
        public int PagesCount = 0;

        public Pen TextBorder = null;
        public bool ViewOnAllPages = true;
        private StringFormat FooterFormate;

        public bool ShowColumns = true;
        public Pen BorderPen = new Pen(Brushes.Black);
        public Pen LinePen = new Pen(Brushes.Black);

        /// <summary>
        /// Index of the next details row to print; it survives across pages so a page break resumes
        /// at the row that did not fit.
        /// </summary>
        private int CurentRow = 0;
        /// <summary>
        /// Set to the details grid back colour in StartLoadSetup; cells with this background are
        /// not filled.
        /// </summary>
        private Color EmptyColor = Color.Empty;
        /// <summary>
        /// Total width of the footer or header grid columns, summed once by the first PrintOtherRow
        /// after BeginPrint resets it to 0.
        /// </summary>
        private int TotW = 0;

        /// <summary>
        /// Wires the print events to this instance's handlers and sets 25-unit margins, with 50 at
        /// the bottom to leave room for the page-footer line.
        /// </summary>
        public ObdavoDocumentPrinter()
        {
            DrawFooterLines = true;

            LinesStyle = new LinesStyle(null, "", true, true, true, true);
            BeginPrint += ObdavoDocumentPrinter_BeginPrint;
            PrintPage += ObdavoDocumentPrinter_PrintPage;
            EndPrint += ObdavoDocumentPrinter_EndPrint;
            // Subscribing here means PrintingFinished and DocumentPrinted always have a handler,
            // so the direct Invoke calls in EndPrint and PrintWithDialog do not meet a null
            // delegate.
            PrintingFinished += ObdavoDocumentPrinter_PrintingFinished;
            DocumentPrinted += ObdavoDocumentPrinter_DocumentPrinted;

            DefaultPageSettings.Margins.Bottom = 50;
            DefaultPageSettings.Margins.Top = 25;
            DefaultPageSettings.Margins.Left = 25;
            DefaultPageSettings.Margins.Right = 25;

        }

        private void ObdavoDocumentPrinter_DocumentPrinted(object sender, EventArgs e)
        {
            
        }

        private void ObdavoDocumentPrinter_PrintingFinished(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs after the last page: stores the page count, raises PrintingFinished, and undoes the
        /// 20-unit left-margin shift that StartLoadSetup applies when ForPrint is set.
        /// </summary>
        private void ObdavoDocumentPrinter_EndPrint(object sender, PrintEventArgs e)
        {
            PagesCount = CurrentPage;
            PrintingFinished.Invoke(sender,e);
            if (ForPrint)
            {
                MySetup.LeftMargo += 20;
                ForPrint = false;
            }
        }

        /// <summary>
        /// Adds a header text block that repeats on every page and has no border.
        /// </summary>
        public void AddHeaderText(string Cr, SideControl CSide, Font PrintFont, Color FColor)
        {
            AddHeaderText(Cr, CSide, PrintFont, FColor, true, null);
        }

        /// <summary>
        /// Queues a text block for the header area; PrintAddedControls later places it at the
        /// chosen side, and a non-null BorderPen turns on its frame.
        /// </summary>
        public void AddHeaderText(string Cr, SideControl CSide, Font PrintFont, Color FColor, bool ForAllPages, Pen BorderPen)
        {
            var ctinf = new ControlInPrint();
            if (RightStart)
                ctinf.ControlForPrint = Cr + ".";
            else
                ctinf.ControlForPrint = Cr + ".";
            // When false, the block is printed only on page 1.
            ctinf.ForAllPages = ForAllPages;
            ctinf.ControlSide = CSide;
            ctinf.PrintFont = PrintFont;
            ctinf.ForColor = FColor;
            ctinf.RcPen = BorderPen;
            if (BorderPen != null) ctinf.DrawLines = true; else ctinf.DrawLines = false;
            HeaderControls.Add(ctinf);
        }

        /// <summary>
        /// Builds the shared footer format, aligned to the far edge for right-to-left program
        /// languages and to the near edge otherwise.
        /// </summary>
        private void SetNewFooterFormate()
        {
            FooterFormate = new StringFormat();
            if (ProgramLanguage.IsRightToLeft)
                FooterFormate.Alignment = StringAlignment.Far;
            else
                FooterFormate.Alignment = StringAlignment.Near;
        }

        /// <summary>
        /// Queues a footer text block, optionally framed with RcPen and filled with BckColor; every
        /// footer block shares one FooterFormate instance.
        /// </summary>
        public void AddFooterText(string Cr, SideControl CSide, Font PrintFont, Color FColor, bool DrawRectangle, Pen RcPen, Brush BckColor)
        {
            var ctinf = new ControlInPrint();
            if (RightStart)
                ctinf.ControlForPrint = Cr + ".";
            else
                ctinf.ControlForPrint = Cr + ".";
            ctinf.DrawLines = DrawRectangle;
            ctinf.RcPen = RcPen;
            ctinf.BackColor = BckColor;
            ctinf.ControlSide = CSide;
            if (FooterFormate == null) SetNewFooterFormate();
            ctinf.TxtFormat = FooterFormate;
            ctinf.PrintFont = PrintFont;
            ctinf.ForColor = FColor;
            FooterControls.Add(ctinf);
        }

        /// <summary>
        /// Draws the top border line and then the column captions, all at the height of the tallest
        /// caption. It returns false, leaving the line drawn and the cursor moved down by 5, when
        /// any caption does not fit on the page.
        /// </summary>
        private bool PrintHeaders(List<ColForPrint> Tv, Graphics e)
        {
            int hi = 0;
            e.DrawLine(BorderPen, MySetup.LeftMargo, StartTopPoint, MySetup.LeftMargo + MySetup.ReportWidth, StartTopPoint);
            StartTopPoint += 5;
            for (int i = 0; i < Tv.Count; i++)
            {
                // Each caption is measured wrapped to its column width.
                var MyHi = e.MeasureString(Tv[i].ColText, Tv[i].mFont, Tv[i].ColWidht).ToSize();
                if (!AllowInThPage(MyHi.Height))
                {
                    return false;
                }
                if (hi < MyHi.Height) hi = MyHi.Height;
            }
            int srWth = MySetup.LeftMargo;
            if (RightStart)
            {
                // Right-to-left: the last column is drawn at the left margin so the first column
                // ends up on the right.
                for (int i = Tv.Count - 1; i > -1; i--)
                {
                    e.DrawString(Tv[i].ColText, Tv[i].mFont, Tv[i].mColor, new Rectangle(srWth, StartTopPoint,
                        Tv[i].ColWidht, hi), DefHeaderStrFrmt);
                    srWth += Tv[i].ColWidht;
                }
            }
            else
            {
                for (int i = 0; i < Tv.Count; i++)
                {
                    e.DrawString(Tv[i].ColText, Tv[i].mFont, Tv[i].mColor, new Rectangle(srWth, StartTopPoint,
                        Tv[i].ColWidht, hi), DefHeaderStrFrmt);
                    srWth += Tv[i].ColWidht;
                }
            }
            // Leaves a 5-unit gap under the captions.
            StartTopPoint += hi + 5;
            return true;
        }

        /// <summary>
        /// True only when an element of this height still ends above the bottom of the printable
        /// area. With TopMargo 25 and ReportHight 1094 the limit is 1119, so a 19-high element at
        /// 1100 does not fit.
        /// </summary>
        private bool AllowInThPage(int RHiet)
        {
            return ((StartTopPoint + RHiet) < (MySetup.TopMargo + MySetup.ReportHight));
        }

        private bool AllowInThPage(float RHiet)
        {
            return ((StartTopPoint + RHiet) < (MySetup.TopMargo + MySetup.ReportHight));
        }

        /// <summary>
        /// Prints a group row's text across the full report width. When the text is shorter than
        /// the grid row height, it is pushed to the bottom of that height. Returns false without
        /// drawing when the measured text does not fit.
        /// </summary>
        private bool PrintGroupRow(iGRow Rw, Graphics e, List<ColForPrint> Lst, Font DefFont, Color DefClr)
        {
			
			int MyTop = 0;
            var RowTx = OverCell(Rw) + SpFun.CString(Rw.RowTextCell.Value);
            var RwSz = (int)e.MeasureString(RowTx, Rw.CellStyle.Font.IfNullFont(DefFont), MySetup.ReportWidth).Height;
            // A row 30 high with text measuring 18 gives MyTop 12, so the text starts 12 below the
            // cursor and the cursor then moves 30.
            if (RwSz < Rw.Height) MyTop = Rw.Height - RwSz;
            if (!AllowInThPage(RwSz))
            {
                return false;
            }
            PrintCell("", Rw, RowTx, new Rectangle(MySetup.LeftMargo, StartTopPoint + MyTop, MySetup.ReportWidth, RwSz), e
                , Rw.CellStyle.Font.IfNullFont(DefFont), TextBrush(Rw.CellStyle.ForeColor), Rw.CellStyle.BackColor);
            if (RwSz < Rw.Height) StartTopPoint += Rw.Height;
            else StartTopPoint += RwSz;

            return true;
        }

        private Color GetColor(Color Rt)
        {
            if (BlackGradual) return Rt.ConvertColorToBlack();
            else return Rt;
        }

        /// <summary>
        /// Empty colours fall back to ReplacementColor unchanged; any other colour is converted
        /// when BlackGradual is on.
        /// </summary>
        private Brush GetBrush(Color Rt, Color ReplacementColor)
        {
            if (Rt != Color.Empty)
            {
                if (BlackGradual) return new SolidBrush(Rt.ConvertColorToBlack());
                else return new SolidBrush(Rt);
            }
            else
            {
                return new SolidBrush(ReplacementColor);
            }
        }

        /// <summary>
        /// Text is black whenever BlackGradual is on or the colour is empty; the row colour is used
        /// only when BlackGradual is off.
        /// </summary>
        private Brush TextBrush(Color Rt)
        {
            if (Rt != Color.Empty)
            {
                if (BlackGradual) return Brushes.Black;
                else return new SolidBrush(Rt);
            }
            else
            {
                return Brushes.Black;
            }
        }

        /// <summary>
        /// True only for the first details row drawn on the current page; PrintPage sets it, and
        /// PrintRow clears it after choosing the top line.
        /// </summary>
        bool FirstRow = false;

        /// <summary>
        /// Prints one details row as cells across the report columns. Rows hidden or under a
        /// collapsed parent are skipped and count as printed. Returns false before drawing anything
        /// when any cell is too tall for the page, so CurentRow stays on this row.
        /// </summary>
        private bool PrintRow(iGRow Rw, Graphics e, List<ColForPrint> Lst, System.Drawing.Font DefFont, Color DefClr)
        {
            if (!Rw.VisibleParentExpanded || !Rw.Visible)
                return true;

            Color RwColor = Rw.CellStyle.BackColor;
            // Rows with no own background, or the grid's LightBlue one, get alternating colours:
            // an odd index takes BackColorEvenRows and an even index takes BackColorOddRows.
            if (RwColor.Name == "Empty" || RwColor.Name == "LightBlue")
            {
                if (Rw.Index % 2 > 0) { RwColor = Rw.Grid.BackColorEvenRows; }
                else { RwColor = Rw.Grid.BackColorOddRows; }
            }

            int CellHigh = 0;
            int RwHgh = Rw.Height;
            // The row height becomes the tallest wrapped cell plus 1 when that exceeds the grid
            // row height.
            foreach (ColForPrint fld in Lst)
            {
                CellHigh = (int)e.MeasureString(Rw.Cells[fld.ColIndex].Text, Rw.Cells[fld.ColIndex].Font.IfNullFont(DefFont), fld.ColWidht).Height;
                if (!AllowInThPage(CellHigh)) return false;
                if (CellHigh > RwHgh) RwHgh = CellHigh + 1;
            }
            string CellText = "";
            int CellNext = MySetup.LeftMargo;
            // The first row on a page draws the heavier BorderPen line under the captions when
            // HeaderNames is set; other rows get a LinePen separator only when Horizontal is set.
            if (LinesStyle.HeaderNames && FirstRow)
                e.DrawLine(BorderPen, MySetup.LeftMargo, StartTopPoint, MySetup.LeftMargo + MySetup.ReportWidth, StartTopPoint);
            else if (LinesStyle.Horizontal) e.DrawLine(LinePen, MySetup.LeftMargo,
                StartTopPoint, MySetup.LeftMargo + MySetup.ReportWidth, StartTopPoint);
            FirstRow = false;
            if (RightStart)
            {
                for (int i = Lst.Count - 1; i > -1; i--)
                {
                    CellText = Rw.Cells[Lst[i].ColIndex].Text;
                    if (i == 0) CellText = OverCell(Rw) + CellText;
                    var RcClr = Rw.Cells[Lst[i].ColIndex].BackColor.IfNullColor(RwColor);
                    // LightBlue cell backgrounds are replaced with the row colour in right-to-left
                    // order.
                    if(RcClr.Name == "LightBlue") RcClr = RwColor;
                    // PrintCell returns extra height for image cells; adding it here makes the
                    // rest of the cells and the cursor advance use the taller row.
                    RwHgh += PrintCell(Lst[i].ColKey, Rw, CellText, new Rectangle(CellNext, StartTopPoint, Lst[i].ColWidht, RwHgh),
                        e, Rw.Cells[Lst[i].ColIndex].Font.IfNullFont(DefFont), TextBrush(Rw.Cells[Lst[i].ColIndex].ForeColor.IfNullColor(Rw.CellStyle.ForeColor)),
                        RcClr);
                    CellNext += Lst[i].ColWidht;
                }
            }
            else
            {
                for (int i = 0; i < Lst.Count; i++)
                {
                    CellText = Rw.Cells[Lst[i].ColIndex].Text;
                    if (i == 0) CellText = OverCell(Rw) + CellText;
                    RwHgh += PrintCell(Lst[i].ColKey, Rw, CellText, new Rectangle(CellNext, StartTopPoint, Lst[i].ColWidht, RwHgh),
                        e, Rw.Cells[Lst[i].ColIndex].Font.IfNullFont(DefFont), TextBrush(Rw.Cells[Lst[i].ColIndex].ForeColor.IfNullColor(Rw.CellStyle.ForeColor)),
                        Rw.Cells[Lst[i].ColIndex].BackColor.IfNullColor(RwColor));
                    CellNext += Lst[i].ColWidht;
                }
            }

            StartTopPoint += RwHgh;
            return true;
        }

        /// <summary>
        /// Returns the prefix string that PrintGroupRow and PrintRow put in front of the first
        /// cell's text; rows whose tree button is hidden get an empty prefix at once.
        /// </summary>
        private string OverCell(iGRow Rw)
        {
            if (Rw.TreeButton == iGTreeButtonState.Hidden) return "";
            string rtn = "";
            for (int i = 0; i < Rw.Level; i++)
            {
                rtn += "  ";
            }
            if (Rw.Expanded) rtn = rtn + "- ";
            else rtn = rtn + "+ ";
            return "";
        }

        /// <summary>
        /// Draws one cell with the given format. A column keyed RWIMAGE draws the row picture
        /// instead of text. Returns how many extra units of height the cell needs beyond Rc, which
        /// is 0 for text.
        /// </summary>
        private int PrintCell(string Fw, iGRow Rw, string Txt, Rectangle Rc, Graphics e, System.Drawing.Font Fnt,
            Brush Br, Color BackColor, StringFormat Sfft)
        {
            if (Fw == "RWIMAGE")
                return PrintImageCell(Rc, e, Rw);
            // Cells whose background is empty or equal to the details grid colour are left
            // unfilled.
            if (BackColor != EmptyColor && BackColor != Color.Empty)
                e.FillRectangle(GetBrush(BackColor, Color.Black), Rc);
            e.DrawString(Txt, Fnt, Br, Rc, Sfft);
            return 0;
        }

        /// <summary>
        /// Same as the overload above, but with the default centred format, and a LightBlue
        /// background is also left unfilled.
        /// </summary>
        private int PrintCell(string Fw, iGRow Rw, string Txt, Rectangle Rc, Graphics e, System.Drawing.Font Fnt,
            Brush Br, Color BackColor)
        {
            if (Fw == "RWIMAGE")
                return PrintImageCell(Rc, e, Rw);
            if (BackColor != EmptyColor && BackColor != Color.Empty && BackColor != Color.LightBlue)
                e.FillRectangle(GetBrush(BackColor,Color.Black), Rc);
            e.DrawString(Txt, Fnt, Br, Rc, DefStrFrmt);
            return 0;
        }

        /// <summary>
        /// Scales the row picture to the cell width, keeping its aspect ratio. For a 100-wide cell
        /// and a 50x40 image the ratio is 2 and the image is drawn 100x80; with a 30-high cell it
        /// returns 80 - 30 + 1 = 51 extra height.
        /// </summary>
        private int PrintImageCell(Rectangle Rc, Graphics e, iGRow Rw)
        {
            var NImg = GetPic(Rw);
            if (NImg == null) return 0;
            double rat = Rc.Width / ((double)NImg.Width);
            double hi = rat * NImg.Height;
            double wt = rat * NImg.Width;
            
            e.DrawImage(NImg, new RectangleF(Rc.X, Rc.Y, (float)wt, (float)hi));
            return (int)(hi - Rc.Height) + 1;
        }

        /// <summary>
        /// Prints the details rows from CurentRow on, until the rows run out or the page is full.
        /// It draws vertical column lines from GroupTop down to the cursor at each group break and
        /// at the end. It moves to the footer stage only when the last row was printed.
        /// </summary>
        private void ContinueReport(iGRowCollection Tv, PrintPageEventArgs e, Font GridFont, Color GridForeColor)
        {
            // Top of the current block of rows; the column lines are drawn from here.
            int GroupTop = StartTopPoint;
            if (!PrintHeaders(ReportCols, e.Graphics))
            {
                e.HasMorePages = true;
                return;
            }
            while (CurentRow < Tv.Count)
            {
                iGRow Rw = Tv[CurentRow];
                if (PageForEachGroup)
                {
                    // A drop in level marks a new top group, so the page ends here. CurentRow is
                    // not advanced, and this row opens the next page.
                    if (Rw.Level < LastLevel)
                    {
                        CurControl = 0;
                        LastLevel = 0;
                        e.HasMorePages = true;
                        break;
                    }
                    LastLevel = Rw.Level;
                }
                if (Rw.Type == iGRowType.AutoGroupRow || Rw.Type == iGRowType.ManualGroupRow)
                {
                    // Closes the column lines of the previous block before the group row is drawn
                    // across them.
                    if (LinesStyle.HeaderNames) DrawLines(GroupTop, e.Graphics, ReportCols);
                    if (!PrintGroupRow(Rw, e.Graphics, ReportCols, GridFont, GridForeColor))
                    {
                        e.HasMorePages = true;
                        break;
                    }
                    GroupTop = StartTopPoint;
                }
                else
                {
                    if (!PrintRow(Rw, e.Graphics, ReportCols, GridFont, GridForeColor))
                    {
                        e.HasMorePages = true;
                        break;
                    }
                }
                CurentRow++;
            }
            DrawLines(GroupTop, e.Graphics, ReportCols);
            // HasMorePages set by a break means rows remain, so the stage stays at Report for the
            // next page.
            if (!e.HasMorePages) PrepareForFooter();
        }

        /// <summary>
        /// Variant used when rows are selected: only the selected rows print, and only manual group
        /// rows are printed as full-width group rows.
        /// </summary>
        private void ContinueReport(iGSelectedRowsCollection Tv, PrintPageEventArgs e, Font GridFont, Color GridForeColor)
        {
            int GroupTop = StartTopPoint;
            if (!PrintHeaders(ReportCols, e.Graphics))
            {
                e.HasMorePages = true;
                return;
            }
            while (CurentRow < Tv.Count)
            {
                if (Tv[CurentRow].Type == iGRowType.ManualGroupRow)
                {
                    DrawLines(GroupTop, e.Graphics, ReportCols);
                    if (!PrintGroupRow(Tv[CurentRow], e.Graphics, ReportCols, GridFont, GridForeColor))
                    {
                        e.HasMorePages = true;
                        break;
                    }
                    GroupTop = StartTopPoint;
                }
                else if (!PrintRow(Tv[CurentRow], e.Graphics, ReportCols, GridFont, GridForeColor))
                {
                    e.HasMorePages = true;
                    break;
                }
                CurentRow++;
            }
            DrawLines(GroupTop, e.Graphics, ReportCols);
            if (!e.HasMorePages) PrepareForFooter();
        }

        /// <summary>
        /// Prints every row of a header or footer grid below the lowest of the three text-block
        /// cursors. Column widths are scaled to the report width. With DrawLines, it also draws a
        /// bottom rule and vertical lines around the columns. Returns false with HasMorePages set
        /// when a row does not fit.
        /// </summary>
        private bool PrintOther(iGrid GTv, PrintPageEventArgs e, StringFormat WthFrmt, bool DrawLines)
        {
            if (FarTop > StartTopPoint) StartTopPoint = FarTop;
            if (MiddleTop > StartTopPoint) StartTopPoint = MiddleTop;
            if (NearTop > StartTopPoint) StartTopPoint = NearTop;
            var Cols = new List<ColForPrint>();
            double TTotal = 0;
            // Sums visible column widths, including zero-width ones, which add nothing.
            foreach (iGCol Col in GTv.Cols)
            {
                if (Col.Visible) TTotal += Col.Width;
            }
            if (RightStart)
            {
                for (int i = GTv.Cols.Count - 1; i > -1; i--)
                {
                    if (GTv.Cols[i].Visible && GTv.Cols[i].Width > 0)
                    {
                        var Ad = new ColForPrint();
                        Ad.ColIndex = i;
                        Ad.ColSortIndex = i;
                        Ad.ColKey = SpFun.CString(GTv.Cols[i].Key);
                        // A 100-wide column out of a 400 total on a 800-wide report becomes 100 /
                        // 400 * 800 = 200.
                        double d = GTv.Cols[i].Width;
                        d /= TTotal;
                        d *= MySetup.ReportWidth;
                        if ((int)d < 0) d = 0;
                        Ad.ColWidht = (int)d;
                        Cols.Add(Ad);
                    }
                }
            }
            else
            {
                for (int i = 0; i < GTv.Cols.Count; i++)
                {
                    if (GTv.Cols[i].Visible && GTv.Cols[i].Width > 0)
                    {
                        var Ad = new ColForPrint();
                        Ad.ColIndex = i;
                        Ad.ColSortIndex = i;
                        Ad.ColKey = SpFun.CString(GTv.Cols[i].Key);
                        double d = GTv.Cols[i].Width;
                        d /= TTotal;
                        d *= MySetup.ReportWidth;
                        Ad.ColWidht = (int)d;
                        Cols.Add(Ad);
                    }
                }
            }
            if (Cols.Count > 0)
            {
                int TopStart = StartTopPoint;
                // Rows are always walked from the first one, since no row index is kept for these
                // grids between pages.
                for (int i = 0; i < GTv.Rows.Count; i++)
                {
                    if (!PrintOtherRow(GTv.Rows[i], Cols, e.Graphics, GTv.Font, WthFrmt, DrawLines))
                    {
                        e.HasMorePages = true;
                        return false;
                    }
                }
                if (DrawLines)
                {
                    e.Graphics.DrawLine(OtherPen, MySetup.LeftMargo, StartTopPoint, TotW + MySetup.LeftMargo, StartTopPoint);
                    int LineLeft = MySetup.LeftMargo;
                    for (int i = 0; i < Cols.Count; i++)
                    {
                        e.Graphics.DrawLine(OtherPen, LineLeft, TopStart, LineLeft, StartTopPoint);
                        LineLeft += Cols[i].ColWidht;
                    }
                    // Closing right edge, drawn 1 unit past the last column.
                    e.Graphics.DrawLine(OtherPen, LineLeft + 1, TopStart, LineLeft + 1, StartTopPoint);
                }
            }
            return true;
        }

        /// <summary>
        /// Prints one header or footer grid row; group rows print their text as a single line, and
        /// other rows print each cell's value. The cursor then moves down by the row height plus 5.
        /// </summary>
        private bool PrintOtherRow(iGRow Rw, List<ColForPrint> Lst, Graphics e, Font DefFont, StringFormat WthFrmt, bool DrawLines)
        {
            int CellHigh = 0;
            int RwHgh = Rw.Height;
            // TotW is summed only while it is 0, so the first row measured after BeginPrint fixes
            // the width used for all later rules.
            bool CountWidth = TotW == 0;
            foreach (ColForPrint fld in Lst)
            {
                CellHigh = (int)e.MeasureString(SpFun.CString(Rw.Cells[fld.ColIndex].Text), Rw.Cells[fld.ColIndex].Font.IfNullFont(DefFont), fld.ColWidht).Height;
                if (!AllowInThPage(CellHigh)) return false;
                if (CellHigh > RwHgh) RwHgh = CellHigh + 1;
                if (CountWidth) TotW += fld.ColWidht;
            }
            var CellFormat = new StringFormat();
            int CellNext = MySetup.LeftMargo;
            if (DrawLines)
            {
                e.DrawLine(OtherPen, MySetup.LeftMargo, StartTopPoint, TotW + MySetup.LeftMargo, StartTopPoint);
                StartTopPoint += 3;
            }
            Font RowFont = Rw.CellStyle.Font.IfNullFont(DefFont);
            if (Rw.Type != iGRowType.AutoGroupRow)
            {
                for (int i = 0; i < Lst.Count; i++)
                {
                    // Without a supplied format, the first column is near-aligned, the last
                    // far-aligned and the rest centred; one CellFormat object is reused and
                    // changed per column.
                    if (WthFrmt == null)
                    {
                        if (i == 0) CellFormat.Alignment = StringAlignment.Near;
                        else if (i == Lst.Count - 1) CellFormat.Alignment = StringAlignment.Far;
                        else CellFormat.Alignment = StringAlignment.Center;
                    }
                    else CellFormat = WthFrmt;
                    RwHgh += PrintCell(Lst[i].ColKey, Rw, SpFun.CString(Rw.Cells[Lst[i].ColIndex].Value), new Rectangle(CellNext, StartTopPoint, Lst[i].ColWidht, RwHgh),
                        e, RowFont, Brushes.Black, Color.Empty, CellFormat);
                    CellNext += Lst[i].ColWidht;
                }
            }
            else
            {
                string RowText = SpFun.CString(Rw.RowTextCell.Value);
                if (RightStart)
                {
                    // Right-to-left group text is placed so its measured width ends at the right
                    // margin.
                    int TextWidth = (int)e.MeasureString(RowText, RowFont, MySetup.ReportWidth).Width + 1;
                    PrintCell("", Rw, RowText, new Rectangle(MySetup.LeftMargo + (MySetup.ReportWidth - TextWidth), StartTopPoint, MySetup.ReportWidth, RwHgh),
                        e, RowFont, Brushes.Black, Color.Empty, CellFormat);
                }
                else
                {
                    PrintCell("", Rw, RowText, new Rectangle(MySetup.LeftMargo, StartTopPoint, MySetup.ReportWidth, RwHgh),
                        e, RowFont, Brushes.Black, Color.Empty, CellFormat);
                }
            }
            StartTopPoint += RwHgh + 5;
            return true;
        }

        /// <summary>
        /// Prints the header grid on page 1, or on every page when the header is not limited to the
        /// first page; once it fits completely the stage moves to Report.
        /// </summary>
        private void ContinueHeader(iGRowCollection Tv, PrintPageEventArgs e)
        {
            if (CurrentPage == 1 || !DatabaseProperties.ReportHeaderOnFirstPageOnly)
            {
                if (PrintOther(_myReport.Header, e, null, false))
                    CurrentGrid = iCurrentGrid.Report;
            }
        }

        /// <summary>
        /// Prints the footer grid when the report enables it, using the shared footer alignment and
        /// DrawFooterLines for ruling.
        /// </summary>
        private void ContinueFooter(PrintPageEventArgs e)
        {
            if (_myReport.ShowFooter)
            {
                if (FooterFormate == null) SetNewFooterFormate();
                PrintOther(_myReport.Footer, e, FooterFormate, DrawFooterLines);
            }
        }

        /// <summary>
        /// Draws a vertical line at the left edge of each column from StrtPoint down to the cursor,
        /// then the right border and the bottom border.
        /// </summary>
        private void DrawLines(int StrtPoint, Graphics e, List<ColForPrint> Lst)
        {
            bool FirstLine = true;
            int LineLeft = MySetup.LeftMargo;
            if (RightStart)
            {
                for (int i = Lst.Count - 1; i > -1; i--)
                {
                    // The first line, the outer left edge, always uses BorderPen; inner lines use
                    // BorderPen when ShowColumns is on and LinePen otherwise.
                    e.DrawLine((FirstLine || ShowColumns) ? BorderPen : LinePen, LineLeft, StrtPoint, LineLeft, StartTopPoint);
                    FirstLine = false;
                    LineLeft += Lst[i].ColWidht;
                }
            }
            else
            {
                for (int i = 0; i < Lst.Count; i++)
                {
                    e.DrawLine((FirstLine || ShowColumns) ? BorderPen : LinePen, LineLeft, StrtPoint, LineLeft, StartTopPoint);
                    FirstLine = false;
                    LineLeft += Lst[i].ColWidht;
                }
            }
            DrawLastLine(StrtPoint, e, Lst);
        }

        private void DrawLastLine(int StrtPoint, Graphics e, List<ColForPrint> Lst)
        {
            e.DrawLine(BorderPen, MySetup.LeftMargo + MySetup.ReportWidth, StrtPoint, MySetup.LeftMargo + MySetup.ReportWidth, StartTopPoint);
            e.DrawLine(BorderPen, MySetup.LeftMargo, StartTopPoint, MySetup.LeftMargo + MySetup.ReportWidth, StartTopPoint);
        }

        /// <summary>
        /// Moves to the footer stage with a 20-unit gap; footer text blocks then start from the
        /// first one.
        /// </summary>
        private void PrepareForFooter()
        {
            CurControl = 0;
            StartTopPoint += 20;
            CurrentGrid = iCurrentGrid.Footer;
        }

        /// <summary>
        /// Resets the paging state and derives the printable area from the page settings. It also
        /// reads the reading direction and builds the proportional column lists for the three
        /// grids. BeginPrint calls it once before the first page.
        /// </summary>
        private void StartLoadSetup()
        {
            CurrentPage = 1;
            CurrentGrid = iCurrentGrid.Header;
            CurentRow = 0;
            if (ProgramProperties.ProgramLoaded)
            {
                DefStrFrmt.LineAlignment = StringAlignment.Center;
                DefStrFrmt.Alignment = StringAlignment.Center;
                // When the program is loaded and no report grid is set, setup stops here, before
                // the margins are copied.
                if (MyReportGrid == null) return;
                if (MyReportGrid.RightToLeft == RightToLeft.Yes)
                {
                    DefStrFrmt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                    RightStart = true;
                }
                else
                {
                    RightStart = false;
                }
            }
            MySetup.BottomMargo = DefaultPageSettings.Margins.Bottom;
            MySetup.TopMargo = DefaultPageSettings.Margins.Top;
            MySetup.LeftMargo = DefaultPageSettings.Margins.Left;
            MySetup.RightMargo = DefaultPageSettings.Margins.Right;
            // Landscape swaps paper dimensions: an 827 x 1169 page with 25/25/25/50 margins is
            // 1119 wide and 1094 high, against 777 x 1094 in portrait.
            if (DefaultPageSettings.Landscape)
            {
                MySetup.ReportWidth = DefaultPageSettings.PaperSize.Height - (MySetup.LeftMargo + MySetup.RightMargo);
                MySetup.ReportHight = DefaultPageSettings.PaperSize.Width - (MySetup.TopMargo + MySetup.BottomMargo);
            }
            else
            {
                MySetup.ReportWidth = DefaultPageSettings.PaperSize.Width - (MySetup.LeftMargo + MySetup.RightMargo);
                MySetup.ReportHight = DefaultPageSettings.PaperSize.Height - (MySetup.TopMargo + MySetup.BottomMargo);
            }
            // Shifted left by 20 for real printing; EndPrint adds the 20 back so repeated runs do
            // not drift.
            if (ForPrint) MySetup.LeftMargo -= 20;
            ResetStartPoints();
            AddColsToList(HeaderCols, MyReportGrid.Header);
            AddColsToList(ReportCols, MyReportGrid.Details);
            AddColsToList(FooterCols, MyReportGrid.Footer);
            EmptyColor = MyReportGrid.Details.BackColor;
            DefHeaderStrFrmt.Alignment = StringAlignment.Center;
        }

        public event EventHandler DocumentPrinted;

        /// <summary>
        /// Shows the print dialog and, if accepted, prints this document and raises
        /// DocumentPrinted; Prnt is stored in ForPrint and selects the margin shift.
        /// </summary>
        public void PrintWithDialog(bool Prnt)
        {
            ForPrint = Prnt;
            PrintDialog pd = new PrintDialog();
            pd.Document = this;
            pd.AllowSomePages = true;
            if ((pd.ShowDialog() == DialogResult.OK))
            {
                Print();
                DocumentPrinted.Invoke(this, null);
            }
        }
        
        /// <summary>
        /// Rebuilds ToLst from a grid's columns in display order. Visible columns wider than 2
        /// units are kept, each sized in proportion to the report width.
        /// </summary>
        private void AddColsToList(List<ColForPrint> ToLst, iGrid Grd)
        {
            int TTotal = 0;
            ToLst.Clear();
            foreach (iGCol Col in Grd.Cols)
            {
                if (Col.Visible && Col.Width > 2) TTotal += Col.Width;
            }
            for (int j = 0; j < Grd.Cols.Count; j++)
            {
                // FromOrder walks columns as displayed, so ColSortIndex is the display position
                // while ColIndex keeps the grid index used to fetch cells.
                if (Grd.Cols.FromOrder(j).Visible && Grd.Cols.FromOrder(j).Width > 2)
                {
                    var Ad = new ColForPrint();
                    iGCol MyCol = Grd.Cols.FromOrder(j);
                    Ad.ColKey = MyCol.Key;
                    Ad.ColIndex = MyCol.Index;
                    Ad.ColSortIndex = j;
                    Ad.mFont = MyCol.ColHdrStyle.Font.IfNullFont(Grd.Font);
                    Ad.mColor = new SolidBrush(MyCol.ColHdrStyle.ForeColor.IfNullColor(Grd.ForeColor));
                    Ad.ColText = SpFun.CString(MyCol.Text);
                    double d = MyCol.Width;
                    d /= TTotal;
                    Ad.ColWidht = (int)(d * MySetup.ReportWidth);
                    ToLst.Add(Ad);
                }
            }
        }

        /// <summary>
        /// Puts the main cursor and the three side cursors back at the top margin; run at setup and
        /// at the start of every page.
        /// </summary>
        private void ResetStartPoints()
        {
            StartTopPoint = MySetup.TopMargo;
            FarTop = MySetup.TopMargo;
            NearTop = MySetup.TopMargo;
            MiddleTop = MySetup.TopMargo;
        }

        private int CurControl = 0;
        /// <summary>
        /// Separate vertical cursors for text blocks placed at the far, near and middle sides, so
        /// blocks on different sides can stack independently.
        /// </summary>
        private int FarTop = 0, NearTop = 0, MiddleTop = 0;

        /// <summary>
        /// Prints queued text blocks from index CurControl on, starting below every cursor already
        /// used on the page. Blocks not marked ForAllPages print only on page 1. Returns false as
        /// soon as one block runs past the bottom.
        /// </summary>
        private bool PrintAddedControls(Graphics e, List<ControlInPrint> CnList)
        {
            // Aligns all four cursors to the lowest one so the new blocks start below everything
            // drawn so far.
            var TpPrint = StartTopPoint;
            if (TpPrint < FarTop) TpPrint = FarTop;
            if (TpPrint < NearTop) TpPrint = NearTop;
            if (TpPrint < MiddleTop) TpPrint = MiddleTop;
            StartTopPoint = TpPrint;
            FarTop = TpPrint;
            NearTop = TpPrint;
            MiddleTop = TpPrint;
            string TBug = "";
            for (int i = CurControl; i < CnList.Count; i++)
            {
                if (CnList[i].ControlForPrint != null)
                {
                    if (CurrentPage == 1 || CnList[i].ForAllPages)
                    {
                        if (CnList[i].ControlForPrint.Trim().Length > 0)
                        {
                            TBug = CnList[i].ControlForPrint;
                            if (!PrintText(TBug, CnList[i].ControlSide, CnList[i].PrintFont, e
                                , new SolidBrush(CnList[i].ForColor), CnList[i].DrawLines, CnList[i].RcPen, CnList[i].BackColor, CnList[i].TxtFormat))
                            { return false; };
                            // Records the index of the last block drawn, which is where a later
                            // call resumes.
                            CurControl = i;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Measures the text wrapped to the report width and positions it at its side. It advances
        /// that side's cursor by its height plus 15, and draws it with an optional background and
        /// frame. Returns false, before drawing, when the cursor passes the bottom.
        /// </summary>
        private bool PrintText(string Txt, SideControl Sd, Font CrFont, Graphics e, Brush Clr, bool DrawLines,Pen RcPen, Brush TBackColor, StringFormat TSrt)
        {
            var SzRt = new Rectangle();
            SzRt.Size = e.MeasureString(Txt, CrFont, MySetup.ReportWidth, DefStrFrmt).ToSize();
            
            SzRt.Size = new Size(SzRt.Width, SzRt.Height);
            switch (Sd)
            {
                case SideControl.Far:
                    // Far means the left margin in right-to-left layout and the right margin
                    // otherwise; Near is the mirror of this.
                    if (RightStart) SzRt.Location = new Point(MySetup.LeftMargo, FarTop);
                    else SzRt.Location = new Point(MySetup.ReportWidth - SzRt.Width + MySetup.LeftMargo, FarTop);
                    FarTop += SzRt.Height + 15;
                    if (StartTopPoint < FarTop) StartTopPoint = FarTop;
                    if (FarTop > MySetup.TopMargo + MySetup.ReportHight) { return false; }
                    break;
                case SideControl.Middle:
                    SzRt.Location = new Point((MySetup.ReportWidth - SzRt.Width) / 2 + MySetup.LeftMargo, MiddleTop);
                    MiddleTop += SzRt.Height + 15;
                    if (StartTopPoint < MiddleTop) StartTopPoint = MiddleTop;
                    // A middle block spans the width, so it also pushes the far and near cursors
                    // below it.
                    if (FarTop < MiddleTop) FarTop = MiddleTop;
                    if (NearTop < MiddleTop) NearTop = MiddleTop;
                    if (MiddleTop > MySetup.TopMargo + MySetup.ReportHight) { return false; }
                    break;
                case SideControl.Near:
                    if (RightStart) SzRt.Location = new Point(MySetup.ReportWidth - SzRt.Width + MySetup.LeftMargo, NearTop);
                    else SzRt.Location = new Point(MySetup.LeftMargo, NearTop);
                    NearTop += SzRt.Height + 15;
                    if (StartTopPoint < NearTop) StartTopPoint = NearTop;
                    if (NearTop > MySetup.TopMargo + MySetup.ReportHight) { return false; }
                    break;
            }
            // Framed text moves down 10 units to leave room for the frame above it.
            if (DrawLines) SzRt.Location = new Point(SzRt.Left, SzRt.Top + 10);
            if (DrawLines)
            {
                // White backgrounds are not filled.
                if ((TBackColor) != null) { if ((TBackColor) != Brushes.White) e.FillRectangle(TBackColor, SzRt); }
                // The frame is inflated by the pen width plus 4 on each side: a 1-wide pen gives a
                // 5-unit margin.
                var wtd = (int)RcPen.Width + 4;
                e.DrawRectangle(RcPen, new Rectangle(SzRt.Left - wtd, SzRt.Top - wtd, SzRt.Width + wtd * 2, SzRt.Height + wtd * 2));
            }
            if (TSrt == null) e.DrawString(Txt, CrFont, Clr, (RectangleF)SzRt, DefStrFrmt);
            else  e.DrawString(Txt, CrFont, Clr, (RectangleF)SzRt, TSrt);
            return true;
        }
        
        /// <summary>
        /// Draws ReportImage at its own pixel size, aligned near, centre or far within the report
        /// width. It is skipped when it does not fit below the cursor, and otherwise the cursor
        /// moves down by its height plus 1.
        /// </summary>
        private void PrintImage(Graphics g)
        {
            
            if (ReportImage != null)
            {
                int Hi = ReportImage.Height;
                int Wt = ReportImage.Width;
                if (AllowInThPage(Hi))
                {
                    switch (ImageAlignment)
                    {
                        case StringAlignment.Near:
							if(BlackGradual)
								g.DrawImage(((Bitmap)ReportImage).GetBlackImage(), new Rectangle(MySetup.LeftMargo, StartTopPoint, Wt, Hi));
							else
								g.DrawImage(ReportImage, new Rectangle(MySetup.LeftMargo, StartTopPoint, Wt, Hi));
							break;
                        case StringAlignment.Center:
							if(BlackGradual)
								g.DrawImage(((Bitmap)ReportImage).GetBlackImage(), new Rectangle(MySetup.LeftMargo + ((MySetup.ReportWidth / 2) - (Wt / 2)), StartTopPoint, Wt, Hi));
							else
								g.DrawImage(ReportImage, new Rectangle(MySetup.LeftMargo + ((MySetup.ReportWidth / 2) - (Wt / 2)), StartTopPoint, Wt, Hi));
							break;
                        case StringAlignment.Far:
                            if (BlackGradual)
								g.DrawImage(((Bitmap)ReportImage).GetBlackImage(), new Rectangle(MySetup.LeftMargo + (MySetup.ReportWidth - Wt), StartTopPoint, Wt, Hi));
							else
								g.DrawImage(ReportImage, new Rectangle(MySetup.LeftMargo + (MySetup.ReportWidth - Wt), StartTopPoint, Wt, Hi));
							break;
                    }
                    StartTopPoint += Hi + 1;
                }
            }
        }

        public bool ForPrint = false;
        /// <summary>
        /// Prints one page: watermark, image, header blocks and header grid, the details rows, then
        /// the footer grid and footer blocks, and finally the page-footer line. It relies on the
        /// stage and indexes left by the previous page and sets HasMorePages when anything is left
        /// over.
        /// </summary>
        private void ObdavoDocumentPrinter_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Saved because reprinting the header below moves the stage to Report and resets
            // CurControl; both are restored for pages that began in the footer.
            var PageStartGrid = CurrentGrid;
            var PageStartControl = CurControl;
            // When the header repeats on every page, header blocks start again from the first one.
            if (!DatabaseProperties.ReportHeaderOnFirstPageOnly)
                CurControl = 0;
            if (MyReportGrid == null)
            {
                
                return;
            }
            ResetStartPoints();

            PrintWatermark(e.Graphics);
            FirstRow = true;
            if (ImageForAllPages)
            {
                PrintImage(e.Graphics);
            }
            else
            {
                if (CurrentPage == 1)
                    PrintImage(e.Graphics);
            }
            // The header is printed while its stage is unfinished, or on every page when it is not
            // restricted to page 1.
            if ((CurrentGrid == iCurrentGrid.Header) || (!DatabaseProperties.ReportHeaderOnFirstPageOnly))
            {
                if (!PrintAddedControls(e.Graphics, HeaderControls))
                {
                    e.HasMorePages = true;
                    return;
                }
                ContinueHeader(MyReportGrid.Header.Rows, e);
                if (PageStartGrid == iCurrentGrid.Footer)
                {
                    CurrentGrid = iCurrentGrid.Footer;
                    CurControl = PageStartControl;
                }
            }
            if (CurrentGrid == iCurrentGrid.Report)
            {
                // Selected rows, when there are any, replace the full row list.
                if (MyReportGrid.Details.SelectedRows.Count > 0)
                    ContinueReport(MyReportGrid.Details.SelectedRows, e, MyReportGrid.Details.Font, MyReportGrid.Details.ForeColor);
                else
                    ContinueReport(MyReportGrid.Details.Rows, e, MyReportGrid.Details.Font, MyReportGrid.Details.ForeColor);
            }
            if (CurrentGrid == iCurrentGrid.Footer)
            {
                if (MyReportGrid.FooterVisible)
                {
                    ContinueFooter(e);
                    if (!PrintAddedControls(e.Graphics, FooterControls))
                    {
                        e.HasMorePages = true;
                    }
                }
            }
            if (CurrentPage > 0)
            {
                // The page-footer text is drawn at FooterRC, below the bottom margin.
                e.Graphics.DrawString(GridPrintTools.GetFooterForPrint(this), new Font("Sakkal Majalla", 8), Brushes.Black, FooterRC, DefStrFrmt);
            }
            if (e.HasMorePages)
                CurrentPage += 1;
        }

        /// <summary>
        /// Cached page-footer rectangle; a width of 0 marks it as not yet computed.
        /// </summary>
        Rectangle _ftrRc = new Rectangle(0,0,0,0);
        /// <summary>
        /// Returns the 25-high strip just below the bottom margin, spanning the page between the
        /// side margins, computing it from the page settings on first use after BeginPrint.
        /// </summary>
        private Rectangle FooterRC
        {
            get
            {
                if (_ftrRc.Width== 0)
                {
                    if (DefaultPageSettings.Landscape)
                        _ftrRc = new Rectangle(DefaultPageSettings.Margins.Top, DefaultPageSettings.PaperSize.Width - DefaultPageSettings.Margins.Right,
                            DefaultPageSettings.PaperSize.Height - (DefaultPageSettings.Margins.Top + DefaultPageSettings.Margins.Bottom), 25);
                    else
                        _ftrRc = new Rectangle(DefaultPageSettings.Margins.Left, DefaultPageSettings.PaperSize.Height - DefaultPageSettings.Margins.Bottom,
                        DefaultPageSettings.PaperSize.Width - (DefaultPageSettings.Margins.Left + DefaultPageSettings.Margins.Right), 25);

                }
                return _ftrRc;
            }
        }

		/// <summary>
		/// Clears cached widths and the footer rectangle so changed page settings take effect, then
		/// runs setup before the first page.
		/// </summary>
		private void ObdavoDocumentPrinter_BeginPrint(object sender, PrintEventArgs e)
		{
            TotW = 0;
            _ftrRc = new Rectangle(0, 0, 0, 0);
			StartLoadSetup();
            CurControl = 0;
            if (PageForEachGroup)
            {
                MaxLevel = GetMaxLevel();
                LastLevel = 0;
            }
		}

        private int MaxLevel = 0, LastLevel = 0;
        
        /// <summary>
        /// Returns the deepest Level among all details rows, or 0 when there are none.
        /// </summary>
        private int GetMaxLevel()
        {
            int rt = 0;
            foreach (iGRow Rw in MyReportGrid.Details.Rows)
            {
                if(Rw.Level> rt)
                {
                    rt = Rw.Level;
                }
            }
            return rt;
        }
    }
}
