/*
 * Shows a print layout as web-browser pages inside a scrolling gray panel and prints those pages.
 * Setting InitializeUsingJava or calling PrepareMe builds a fresh printer in Yv and hooks its
 * DocumentPrint, PrintSinglePage and ClearPages events to this panel. Those handlers rebuild the
 * child controls through AddPage, which either starts a browser or stretches the last one by one
 * page height. Redraw reprints for a given print id, and Print sends all or chosen pages to a
 * printer. MyForm and SourceGrid should be set before PrepareMe runs, because it hands them to the
 * new printer.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra.HTMLPrint;

namespace Dalratra.Forms.Tools.HTMLPrint
{
    /// <inheritdoc />
    public class HTMLPreview : FlowLayoutPanel
    {
        /// <summary>
        /// Starts as a plain HTMLCardPrinter with no events attached and is replaced on every
        /// PrepareMe call, so handlers hooked on an earlier instance stay on that old object.
        /// </summary>
        private Dalratra.Forms.InheritsXtra.HTMLPrint.HTMLCardPrinter Yv;
        private bool _jsPrinter;

        [System.ComponentModel.Description("Print Document Using Java")]
        [System.ComponentModel.Category("Printing Features")]
        public bool InitializeUsingJava
        {
            get {
                return _jsPrinter;
            }
            // PrepareMe replaces Yv, so SupportJs must be set after it or the value would land on
            // the discarded printer; the document is then printed at once.
            set {
                _jsPrinter = value;
                PrepareMe();
                Yv.SupportJs = _jsPrinter;
                Yv.PrintDocument();
            }
        }



        public EvteRio.Windows.iGridLib.iGrid SourceGrid;

        [System.ComponentModel.Category("For Component")]
        [System.ComponentModel.Description("Change Margins")]
        public System.Windows.Forms.Padding PrintMarging
        {
            get {
                return Yv.Margins;
            }
            set { Yv.Margins = value; }
        }

        [System.ComponentModel.Category("For Component")]
        public System.Drawing.Size CustomPrintSize
        {
            get {
                return Yv.PrintSize;
            }
            set { Yv.PrintSize = value; }
        }

        [System.ComponentModel.Category("For Component")]
        public int PrintColumns
        {
            get {
                return Yv.Cols;
            }
            set { Yv.Cols = value; }
        }

        [System.ComponentModel.Category("For Component")]
        public int PrintRows
        {
            get {
                return Yv.Rows;
            }
            set { Yv.Rows = value; }
        }

        [System.ComponentModel.Category("For Component")]
        public int VerticalSpace
        {
            // Until ProgramProperties.ProgramLoaded is true, reads return 0 and writes are dropped
            // rather than touching Yv.
            get {
                if (ProgramProperties.ProgramLoaded)
                    return Yv.VerticalSpace;
                return 0;
            }
            set {
                if (ProgramProperties.ProgramLoaded)
                    Yv.VerticalSpace = value;
            }
        }

        [System.ComponentModel.Category("For Component")]
        public int HorizontalSpace
        {
            // Uses the same ProgramLoaded guard as VerticalSpace.
            get {
                if (ProgramProperties.ProgramLoaded)
                    return Yv.HorizontalSpace;
                return 0;
            }
            set {
                if (ProgramProperties.ProgramLoaded)
                    Yv.HorizontalSpace = value;
            }
        }

        private System.Windows.Forms.Form _frm;
        public System.Windows.Forms.Form MyForm
        {
            get {
                return _frm;
            }
            set {
                _frm = value;
            }
        }



        /// <summary>
        /// Rebuilds the panel from every page in Yv.Pages, then sets AndResit so the next AddPage
        /// call starts counting from zero again.
        /// </summary>
        private void Yv_DocumentPrint(object sender, System.EventArgs e)
        {
            this.Controls.Clear();
            foreach (Dalratra.Classes.SpHtmlDoc v in Yv.Pages){
                AddPage(v.ToString());
            }
            AndResit = true;
        }
        /// <summary>
        /// Redraw control with specific printid
        /// </summary>
        /// <param name="TpID"></param>
        public void Redraw(string TpID)
        {
            // Fills MyForm from the hosting form only when nothing was assigned, so an explicit
            // form wins.
            if (MyForm == null)
                MyForm = this.FindForm();
            // An empty id only clears the shown pages. Otherwise the cast follows _jsPrinter,
            // which works only if Yv was built by PrepareMe with the same flag.
            if (TpID.Length > 0){
                if (_jsPrinter)
                    ((JsDesignPrint)(object)Yv).PrintID = TpID;
                else
                    ((SpDesignPrint)(object)Yv).PrintID = TpID;
                Yv.PrintDocument();
                // Acts on whichever browser AddPage last stored in MyView.
                MyView.PrepareBeforePriner();
            }else
                this.Controls.Clear();
        }



        int curPageix;
        int _pagesCount;
        public Dalratra.Forms.InheritsXtra.HTMLPrint.SpWebBrowser CurrentPage;
        private System.Collections.Generic.List<int> PrintPgs;

        /// <summary>
        /// JavaScript printing is the default. The control stays without a working printer until
        /// PrepareMe or InitializeUsingJava runs.
        /// </summary>
        public HTMLPreview()
        {
            _jsPrinter = true;
            curPageix = 0;
            _pagesCount = 0;
            CurrentPage = null;
            AndResit = true;
            MyView = null;
            PrintPgs = null;
            Yv = new HTMLCardPrinter(null);
            this.BackColor = System.Drawing.Color.Gray;
            this.AutoScroll = true;
        }

        public void PrepareMe()
        {
            // MyForm must be set beforehand, since _frm is read here when the printer is built.
            if (_jsPrinter)
                Yv = new JsDesignPrint(_frm, this);
            else
                Yv = new SpDesignPrint(_frm);
            Yv.GridSource = this.SourceGrid;
            Yv.DocumentPrint += this.Yv_DocumentPrint;
            Yv.PrintSinglePage += this.Yv_PrintSinglePage;
            Yv.ClearPages += this.Yv_ClearPages;
            // Calls WBEmulator only when the reported major version is below 11000, then asks for
            // Version11 emulation.
            if (WBEmulator.GetInternetExplorerMajorVersion() < 11000){
                WBEmulator.SetBrowserEmulationVersion(Dalratra.Forms.InheritsXtra.HTMLPrint.BrowserEmulationVersion.Version11);
            }
        }


        private void Yv_ClearPages(object sender, System.EventArgs e)
        {
            this.Controls.Clear();
        }
        private void Yv_PrintSinglePage(object sender, System.EventArgs e)
        {
            AddPage("");
        }



        /// <summary>
        /// Index of active page
        /// </summary>
        public int CurrentPageIndex
        {
            get {
                return curPageix;
            }
        }

        /// <summary>
        /// When true, the next AddPage zeroes the page counters before it adds anything.
        /// </summary>
        private bool AndResit;
        public Dalratra.Forms.InheritsXtra.HTMLPrint.SpWebBrowser MyView;
        public Dalratra.Forms.InheritsXtra.HTMLPrint.SpWebBrowser AddPage(string HtmlDc)
        {
            if (AndResit)
            {
                curPageix = 0;
                _pagesCount = 0;
                AndResit = false;
            }
            SpWebBrowser wb;
            // A new browser is created when the panel is empty or its last control is not a
            // browser; otherwise the last browser grows to hold one more page.
            if(this.Controls.Count< 1 || !(this.Controls[this.Controls.Count - 1] is SpWebBrowser))
            {
                curPageix = 1;
                _pagesCount = 1;
                wb = new SpWebBrowser();
                wb.Size = Yv.PageSize;
                wb.ScrollBarsEnabled = false;
                wb.DocumentText = HtmlDc;
                CurrentPage = wb;
                this.Controls.Add(wb);
                curPageix = 1;
            }
            else
            {
                curPageix++;
                _pagesCount++;
                wb = ((SpWebBrowser)(object)this.Controls[this.Controls.Count - 1]);
                // Pages are stacked in one browser. With a page height of 1000, the third page
                // makes it 3000 tall and puts a splitter at 1000 × 2 − 2 = 1998, just above the
                // boundary of the second page.
                wb.Size = new System.Drawing.Size(Yv.PageSize.Width, Yv.PageSize.Height * _pagesCount);
                wb.AddSplitter((Yv.PageSize.Height * (_pagesCount - 1)) - 2);
            }
            MyView = wb;
            return wb;
        }

        /// <summary>
        /// Get Loaded Pages
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<Dalratra.Forms.InheritsXtra.HTMLPrint.SpWebBrowser> GetPages()
        {
            // Returns the browsers in control order, which is the order Print numbers pages by.
            System.Collections.Generic.List<Dalratra.Forms.InheritsXtra.HTMLPrint.SpWebBrowser> Rst = new System.Collections.Generic.List<Dalratra.Forms.InheritsXtra.HTMLPrint.SpWebBrowser>();
            foreach (System.Windows.Forms.Control ctr in this.Controls)
            {
                if (ctr is SpWebBrowser)
                    Rst.Add((SpWebBrowser)(object)ctr);
            }
            return Rst;
        }



        /// <summary>
        /// Print My self
        /// </summary>
        /// <param name="Prps"></param>
        public void Print(StringAndObjectCollection Prps)
        {
            // Reads the printer name and the page list from the supplied collection by fixed keys.
            string ptName = Prps.GetString("ltPrinterName");
            string prPages = Prps.GetString("ltPPages");
            string ptrs = Prps.GetString("ltPPrinters");

            // Changes the system default printer only when a name is given, so the browsers print
            // to it.
            if (!ptName.NoText())
            {
                Classes.Voids.SetDefaultPrinter(ptName);
            }


            // The list is reused and cleared on each call, so page choices never carry over.
            if (PrintPgs == null)
                PrintPgs = new System.Collections.Generic.List<int>();
            else
                PrintPgs.Clear();
            if (!prPages.NoText())
            {
                // Pages may be separated by ';' or ','. Numbers are 1-based and stored 0-based, so
                // "1,3;5" gives 0, 2 and 4. Values of 0 or below are dropped.
                foreach (var spl in prPages.Split(';'))
                {
                    foreach (var nStr in spl.Split(','))
                    {
                        if (!nStr.NoText())
                        {
                            int pPage = (int)nStr.Val();
                            if (pPage > 0)
                                PrintPgs.Add(pPage - 1);
                        }
                    }

                }
            }
            System.Collections.Generic.List<SpWebBrowser> Pgs = GetPages();
            // Indices past the last page are skipped. Repeated numbers print that page again. With
            // no valid number in the list, every page is printed.
            if (PrintPgs.Count > 0)
            {
                foreach (int pg in PrintPgs)
                {
                    if (pg >= 0 && pg < Pgs.Count)
                        Pgs[pg].Print();
                }
            }
            else
            {
                foreach (var ctr in Pgs)
                    ctr.Print();
            }

            // Calls PrepareBeforePriner on the last browser set by AddPage after printing, as
            // Redraw does.
            MyView.PrepareBeforePriner();
        }
    }
}
