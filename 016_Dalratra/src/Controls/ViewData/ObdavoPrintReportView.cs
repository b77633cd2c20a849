/*
 * Shows an on-screen preview of a report grid printed through an ObdavoDocumentPrinter, and passes
 * page layout, header, footer, border and colour settings straight through to that printer. The
 * control and a page setup dialog share the same printer as their document, so margins or paper
 * chosen in the dialog change what the preview draws. The printer's BeginPrint, DocumentPrinted
 * and PrintingFinished events are raised again as this control's PrintStart, DocumentPrinted and
 * PrintingFinished. Setters that change how pages look clear the printer's ForPrint flag and call
 * InvalidatePreview, so the preview is drawn again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Classes;
using Dalratra.GlobalObjects;
using System.Drawing.Printing;
using Dalratra.Forms.Reports;
using System.Diagnostics;

namespace Dalratra.Controls.ViewData
{
    /// <summary>
    /// Print preview over an ObdavoDocumentPrinter that re-raises the printer's events as its own and
    /// exposes its settings as properties.
    /// </summary>
    public class ObdavoPrintReportView : PrintPreviewControl
    {
        /// <summary>
        /// Each of the control's own events gets an empty handler here, so the forwarding methods
        /// never invoke a null delegate even when no outside code has subscribed. The grid is
        /// handed to the printer last, once the printer is fully set up.
        /// </summary>
        public ObdavoPrintReportView(ObdavoReportGrid rtv)
        {
            myView = new ObdavoDocumentPrinter();
            MySittings = new PageSetupDialog();
            Document = myView;
            MySittings.Document = myView;
            MySittings.AllowPrinter = true;
            MySittings.AllowPaper = true;
            MySittings.AllowOrientation = true;
            myView.PrintingFinished += new EventHandler(myView_PrintingFinished);
            myView.DocumentPrinted += new EventHandler(myView_DocumentPrinted);
            DocumentPrinted += new EventHandler(ObdavoPrintReportView_DocumentPrinted);
            PrintingFinished += new EventHandler(ObdavoPrintReportView_PrintingFinished);
            this.Click += new EventHandler(ObdavoPrintReportView_Click);
            PrintStart += new EventHandler(ObdavoPrintReportView_PrintStart);
            myView.BeginPrint += new PrintEventHandler(myView_BeginPrint);
            myView.MyReportGrid = rtv;
        }

        public LinesStyle LinesStyle
        {
            get { return myView.LinesStyle; }
            set
            {
                myView.LinesStyle = value;
            }
        }

        public Pen TextBorder
        {
            get
            {
                return myView.TextBorder;
            }
        }

        /// <summary>
        /// A null pen reads as width 0. Any positive value creates a new black pen of that width,
        /// for example 1.5 gives a 1.5-wide border, while zero or a negative value removes the
        /// border by setting the pen to null.
        /// </summary>
        public float TextBorderWidth
        {
            get
            {
                if (myView.TextBorder == null) return 0;
                return myView.TextBorder.Width;
            }
            set
            {
                if (value > 0)
                {
                    myView.TextBorder = new Pen(Brushes.Black, value);
                }
                else myView.TextBorder = null;
            }
        }

        // Event -------------------- DocumentPrinted
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event EventHandler DocumentPrinted;

        /// <summary>
        /// Printer that owns every report setting; nearly every property and method of this control
        /// reads or writes it.
        /// </summary>
        public ObdavoDocumentPrinter myView;
        /// <summary>
        /// Page setup dialog bound to the same printer in the constructor; ShowSetup fills in its
        /// margins before showing it.
        /// </summary>
        public PageSetupDialog MySittings;

        public bool DrawFooterLines
        {
            get { return myView.DrawFooterLines; }
            set
            {
                myView.DrawFooterLines = value;
            }
        }

        public ICardType RecordGuideType
        {
            get { return myView.RecordGuideType; }
            set
            {
                myView.RecordGuideType = value;
            }
        }

        public string FooterString
        {
            get { return myView.PageFooter; }
            set{
                myView.PageFooter = value;
            }
        }

        /// <summary>
        /// Stored inverted as BlackGradual, so setting false turns BlackGradual on. ForPrint is
        /// cleared before the preview is invalidated, so the new colour mode is rendered for the
        /// screen.
        /// </summary>
        public bool PrintColored
        {
            get
            {
                return !(myView.BlackGradual);
            }
            set
            {
                myView.BlackGradual = !(value);
                myView.ForPrint = false;
                InvalidatePreview();
            }
        }
        // Event -------------------- PrintStart
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event EventHandler PrintStart;

        /// <summary>
        /// Empties the printer's header and footer collections; ClearMyControls does exactly the
        /// same.
        /// </summary>
        public void ClearForNew()
        {
            myView.HeaderControls.Clear();
            myView.FooterControls.Clear();
        }

        /// <summary>
        /// ShowSetup reads its four margins from this object.
        /// </summary>
        public ObdavoReportSetup ReportSetup
        {
            get
            {
                return myView.MySetup;
            }
            set
            {
                myView.MySetup = value;
            }
        }
        public int PagesCount
        {
            get
            {
                return myView.PagesCount;
            }
        }
        /// <summary>
        /// Hands the flag straight to PrintWithDialog; whatever dialog is shown comes from the
        /// printer.
        /// </summary>
        public void PrintReport(bool ForPrint)
        {
            myView.PrintWithDialog(ForPrint);
        }

        public string WootermarkText
        {
            get
            {
                return myView.WatermarkText;
            }
            set
            {
                myView.WatermarkText = value;
            }
        }

        public void ClearMyControls()
        {
            myView.HeaderControls.Clear();
            myView.FooterControls.Clear();
        }

        /// <summary>
        /// Shortest overload: the text is printed on all pages and has no border pen.
        /// </summary>
        public void AddHeaderText(string Txt, SideControl CSide, Font PrintFont, Color FClr)
        {
            myView.AddHeaderText(Txt, CSide, PrintFont, FClr, true, null);
        }

        public void AddHeaderText(string Txt, SideControl CSide, Font PrintFont, Color FClr, bool OnAllPages)
        {
        	myView.AddHeaderText(Txt,CSide,PrintFont,FClr,OnAllPages,null);
        }

        public void AddHeaderText(string Txt, SideControl CSide, Font PrintFont, Color FClr, bool OnAllPages, Pen BorderPen)
        {
        	myView.AddHeaderText(Txt,CSide,PrintFont,FClr,OnAllPages,BorderPen);
        }

        public bool PageForEachGroup
        {
            get
            {
                return myView.PageForEachGroup;
            }
            set
            {
                myView.PageForEachGroup = value;
            }
        }

        public bool ShowColumns
        {
            get { return myView.ShowColumns; }
            set { myView.ShowColumns = value; }
        }

        /// <summary>
        /// DrawRc chooses whether a rectangle drawn with RcPen and filled with RcBkColor surrounds
        /// the footer text.
        /// </summary>
        public void AddFooterText(string Txt, SideControl CSide, Font PrintFont, Color FClr, bool DrawRc, Pen RcPen, Brush RcBkColor)
        {
            myView.AddFooterText(Txt,CSide,PrintFont,FClr,DrawRc,RcPen,RcBkColor);
        }

        public ObdavoReportGrid MyReportGrid
        {
            get { return myView.MyReportGrid; }
            set { myView.MyReportGrid = value; }
        }

        /// <summary>
        /// Raised again with null sender and null arguments, unlike PrintStart and
        /// PrintingFinished, which pass on the printer's own sender and arguments.
        /// </summary>
        private void myView_DocumentPrinted(object sender, EventArgs e)
        {
            DocumentPrinted(null, null);
        }

        private void ObdavoPrintReportView_DocumentPrinted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The PrintEventArgs from BeginPrint is passed on as plain EventArgs through PrintStart.
        /// </summary>
        private void myView_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintStart(sender, e);
        }

        private void ObdavoPrintReportView_PrintStart(object sender, EventArgs e)
        {
        }

        public Pen TableLines
        {
            get { return myView.LinePen; }
            set { myView.LinePen = value; }
        }

        public Pen BorderLines
        {
            get { return myView.BorderPen; }
            set{ myView.BorderPen = value;}
        }

        private void ObdavoPrintReportView_PrintingFinished(object sender, EventArgs e)
        {
            
        }

        // Event -------------------- PrintingFinished
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event EventHandler PrintingFinished;
        
        private void myView_PrintingFinished(object sender, EventArgs e)
        {
            PrintingFinished(sender, e);
        }

        /// <summary>
        /// Each margin is multiplied by 2.5380712 and truncated to int; a BottomMargo of 10 becomes
        /// (int)25.380712 = 25. Only a result other than Cancel clears ForPrint and redraws the
        /// preview, so cancelling leaves the preview unchanged.
        /// </summary>
        public void ShowSetup()
        {
            MySittings.PageSettings.Margins.Bottom = (int)(myView.MySetup.BottomMargo * 2.5380712f);
            MySittings.PageSettings.Margins.Left = (int)(myView.MySetup.LeftMargo * 2.5380712f);
            MySittings.PageSettings.Margins.Right = (int)(myView.MySetup.RightMargo * 2.5380712f);
            MySittings.PageSettings.Margins.Top = (int)(myView.MySetup.TopMargo * 2.5380712f);
            if (MySittings.ShowDialog(this.FindForm()) != DialogResult.Cancel)
            {
                myView.ForPrint = false;
                InvalidatePreview();
            }
        }

        /// <summary>
        /// Clicking switches between fitting the page to the control and a fixed zoom of 2, which
        /// is 200 percent.
        /// </summary>
        private void ObdavoPrintReportView_Click(object sender, EventArgs e)
        {
        	if(AutoZoom)
        	{
        		AutoZoom = false;
        		Zoom = 2;
        	}else AutoZoom=true; 
        }
    }
}
