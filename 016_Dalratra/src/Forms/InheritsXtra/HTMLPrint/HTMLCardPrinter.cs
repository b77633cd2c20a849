/*
 * Builds a list of HTML pages laid out as a grid of card cells, each cell filled by subscribers of
 * the PagePrint event. PrintDocument resets the counters, raises the cancelable BeginPrint, then
 * adds pages and fills them through PrintPage until a PagePrint handler reports that nothing is
 * left. Columns and rows per page are capped both by Cols and Rows and by how many cards of
 * PrintSize plus spacing fit in PageSize. When the run finishes, every element in CntControl gets
 * the total page count, and DocumentPrint or PreviewLoaded is raised depending on SupportJs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dalratra.Classes;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public class HTMLCardPrinter
    {
        #region Declare

        public string MinusText = ""; //اگر استفاده شد  هر رویداد این متن به انتهای هر صفحه اضافه می شود.

        public Form Frm; //فرمی که حاوی فرم چاپ است جهت تعیین فونت رفرنس

        public iGrid GridSource = null; //گرید منبع که جداول بندی بر روی حجم داده های گرید انجام می شود.

        public int SourceRow = 0; //ردیف جاری چاپ در گرید منبع

        public int OverOnTop = 0;//تعداد سطر حذف شده از ابتدای صفحه ای که نمایش داده نمی شود که تنها در صفحات گریددار است ممکن است

        public int Cols = 1; //تعداد دفعات چاپ در هر ردیف صفحه

        public int Rows = 1; //تعداد سطر چاپی در هر صفحه

        /// <summary>
        /// Zero-based index into Pages of the page being filled; PrintPage appends rows to
        /// Pages[_cuPage], so it must stay in step with the number of pages added.
        /// </summary>
        int _cuPage = 0;

        public iGrid GridInPrint = null; //گرید چاپ

        public SpHtmlElement GridHeader; //سطر عنوان گرید

        public TowStringsValueCollection RowStyle; //استایل تنظیم ظاهری هر ردیف گرید به صورت دریافت آدرس سطر و آدرس رنگ

        public int GridRow = 0;

        /// <summary>
        /// When positive, PrintEnd returns this value instead of the card height.
        /// </summary>
        public int _lstPnt = 0;

        public Size PageSize = new Size(100, 100); //اندازه واقعی کاغد گزارش بندی

        public Size PrintSize = new Size(0, 0); //اندازه کارت چاپ. در صورت خالی بودن نسبت به کاغد تسویه می شود

        public int VerticalSpace = 0; //فاصله عمودی کارت چاپ های انتخابی

        public int HorizontalSpace = 0; //فاصله افقی کارت چاپ های انتخابی

        public int CurrentTopPoint = 0; //موقعیت شاخصی که موجب چاپ متن در مکان دلخواهی روی صفحه می شود

        public Padding Margins = new Padding(); //حاشیه های صفحه مسافت متن از سمت های مختلف صفحه

        private List<SpHtmlDoc> _pages = null; //شی چند صفحه ای یا فهرست از صفحات

        /// <summary>
        /// Cache flag for RightStart: while true, the next read recomputes text direction from
        /// RpLang.
        /// </summary>
        bool RightUnCheck = true;

        bool _isRight = false;

        public bool SupportJs = true;

        /// <summary>
        /// A value below zero means no report language has been set, so RightStart falls back to
        /// the current program language and stores it here.
        /// </summary>
        int RpLang = -1;

        public List<SpHtmlElement> CntControl; //فهرست از یک شی که شماره صفحات به آن منتسب می شود

        public int PrintEnd
        {
            get { if (_lstPnt > 0) return _lstPnt; else return PrintSize.Height; }
        }

        public int CurrentPageIndex
        {
            get
            {
                return _cuPage + 1;
            }
        }

        #region Events

        internal event CancelEventHandler BeginPrint;

        internal event HTMLPrintEventHandler PagePrint;

        public event EventHandler DocumentPrint;

        /// <summary>
        /// Computes the direction once and caches it in _isRight. Because RpLang keeps the language
        /// read on first use, later changes to the program language have no effect until
        /// ReportLanguage is assigned, which resets RightUnCheck.
        /// </summary>
        public bool RightStart
        {
            get
            {
                if (RightUnCheck)
                {
                    if (RpLang < 0) RpLang = ProgramLanguage.CurrentLanguageID;

                    _isRight = ProgramLanguage.LangIsRightToLeft(RpLang);

                    RightUnCheck = false;
                }

                return _isRight;
            }
        }

        public bool SourceIsGrid
        {
            get { return GridSource != null; }
        }
        public int ReportLanguage
        {
            get { return RpLang; }
            // Assignments made before ProgramProperties.ProgramLoaded is set are dropped, leaving
            // the previous language and cached direction unchanged.
            set
            {
                if (!ProgramProperties.ProgramLoaded) return;

                RpLang = value;

                RightUnCheck = true;
            }
        }

        #endregion

        public List<SpHtmlDoc> Pages
        {
            get
            { return _pages; }
            set { _pages = value; }
        }

        public event EventHandler ClearPages;

        public HTMLCardPrinter(Form ForForm)
        {
            Frm = ForForm;

            _pages = new List<SpHtmlDoc>();

            CntControl = new List<SpHtmlElement>();

            PageSize = new Size(100, 100);

            PrintSize = new Size(0, 0);

            // Each event gets an empty handler here, so the print methods can raise them without a
            // null check.
            DocumentPrint += HTMLCardPrinter_ReDraw;

            BeginPrint += HTMLCardPrinter_BeginPrint;

            PagePrint += HTMLCardPrinter_PagePrint;

            PrintSinglePage += HTMLCardPrinter_PrintSinglePage;

            ClearPages += HTMLCardPrinter_ClearPages;

            PreviewLoaded += HTMLCardPrinter_PreviewLoaded;
        }

        void HTMLCardPrinter_PreviewLoaded(object sender, EventArgs e)
        {
            
        }

        void HTMLCardPrinter_ClearPages(object sender, EventArgs e)
        {

        }

        void HTMLCardPrinter_PrintSinglePage(object sender, EventArgs e)
        {
            
        }

        void HTMLCardPrinter_BeginPrint(object sender, CancelEventArgs e)
        {
            
        }

        void HTMLCardPrinter_PagePrint(SpHtmlElement CurrentPage, BooleanEventArgs e)
        {
            
        }

        void HTMLCardPrinter_ReDraw(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region Buid no support Js
        /// <summary>
        /// Appends a blank page whose body has the style form color as its background, the Margins
        /// values and the rtl or ltr direction from RightStart. PrintPage writes to the last page
        /// added, so this must run before each PrintPage call.
        /// </summary>
        void AddNewPage()
        {
            SpHtmlDoc Pg = new SpHtmlDoc();

            Pg.Body.Properties["bgcolor"] = "#" + SpFun.HexBGR(ProgramProperties.StyleFormColor);

            SpHtmlElement ceClass = new SpHtmlElement(SpElementType.Div);

            Pg.Body.Style["top-margin"] = Margins.Top.ToString();

            Pg.Body.Style["left-margin"] = Margins.Left.ToString();

            Pg.Body.Style["right-margin"] = Margins.Right.ToString();

            Pg.Body.Style["bottom-margin"] = Margins.Bottom.ToString();

            if (RightStart)
                Pg.Body.Style["dir"] = "rtl";
            else
                Pg.Body.Style["dir"] = "ltr";

            if (_pages != null)
                _pages.Add(Pg);

        }

        SpHtmlElement AddRow()
        {
            SpHtmlElement romw = new SpHtmlElement(SpElementType.Div);

            // With no card height set, the row takes the full height.
            romw.Style["height"] = (PrintSize.Height > 0 ? PrintSize.Height.ToString() + "px" : "100%");

            if (VerticalSpace > 0)
                romw.Style["top-margin"] = VerticalSpace.ToString();

            return romw;
        }

        SpHtmlElement NewPrint(SpHtmlElement CurrentRow)
        {
            SpHtmlElement cePevewSource = new SpHtmlElement(SpElementType.Div);

            cePevewSource.Style["vertical-align"] = "top";

            // A zero PrintSize width makes each card span the full row width.
            cePevewSource.Style["width"] = (PrintSize.Width > 0 ? PrintSize.Width.ToString() + "px" : "100%");

            cePevewSource.Style["height"] = "100%";

            cePevewSource.Style["float"] = "left";

            cePevewSource.Style["border"] = "#ccc 0.2em solid";

            if (HorizontalSpace > 0)
                cePevewSource.Style["left-margin"] = HorizontalSpace.ToString();

            return cePevewSource;
        }

        public void PrintDocument()
        {
            if (SupportJs)
                PrintJsSupported();
            else
                PrintNoJsSupported();
        }

        /// <summary>
        /// The loop adds a page before each repeated PrintPage call and advances _cuPage after it,
        /// so the page being filled is always the newest one. The total page count is known only
        /// after the loop, which is why CntControl is filled at the end.
        /// </summary>
        void PrintNoJsSupported()
        {
            _pages.Clear();

            _cuPage = 0;

            SourceRow = 0;

            CntControl.Clear();

            CancelEventArgs cancel = new CancelEventArgs();

            // A subscriber can stop the run here, after the pages and counters have already been
            // reset.
            BeginPrint(null, cancel);

            if (cancel.Cancel)
                return;

            AddNewPage();

            while (PrintPage())
            {
                AddNewPage();

                _cuPage++;
            }

            foreach (SpHtmlElement spHtmlElement in CntControl)
                spHtmlElement.Text = this.Pages.Count.ToString();

            DocumentPrint(null, null);
        }

        #endregion

        #region Build support js

        public event EventHandler PreviewLoaded;

        /// <summary>
        /// Follows the same loop as PrintNoJsSupported, but also raises ClearPages once before the
        /// first page and PrintSinglePage after each page is added. It ends with PreviewLoaded
        /// instead of DocumentPrint.
        /// </summary>
        void PrintJsSupported()
        {
            if (Pages == null) Pages = new List<SpHtmlDoc>();

            _pages.Clear();

            _cuPage = 0;

            SourceRow = 0;

            CntControl.Clear();

            CancelEventArgs cancel = new CancelEventArgs();

            BeginPrint(null, cancel);

            if (cancel.Cancel)
                return;

            ClearPages(null, null);

            AddNewPage();

            PrintSinglePage(null, null);

            while (PrintPage())
            {
                AddNewPage();

                PrintSinglePage(null, null);

                _cuPage++;
            }

            foreach (SpHtmlElement spHtmlElement in CntControl)
                spHtmlElement.Text = this.Pages.Count.ToString();

            PreviewLoaded(this, null);
        }

        public event EventHandler PrintSinglePage;

        #endregion

        /// <summary>
        /// Fills the current page row by row and returns pEvent.Value as the answer to whether
        /// another page is needed. One BooleanEventArgs is shared by all cells of the page, so the
        /// value left by the last PagePrint call decides the result.
        /// </summary>
        bool PrintPage()
        {
            if (Pages == null)
                return false;

            if (!ProgramProperties.ProgramLoaded)
                return false;

            bool r = true;
            
            BooleanEventArgs pEvent = new BooleanEventArgs();

            for (int i = 0; i < Rows; i++)
            {
                if (AllowRowInThisPage(i))
                {
                    SpHtmlElement CurrentRow = AddRow();

                    for (int c = 0; c < Cols; c++)
                    {
                        if (AllowColInThisPage(c))
                        {
                            SpHtmlElement ele = NewPrint(CurrentRow);

                            // Once a handler sets the value to false, PagePrint is no longer
                            // raised for this page, and the remaining cells are still added but
                            // left empty.
                            if (r)
                                PagePrint(ele, pEvent);

                            CurrentRow.Body.Childs.Add(ele);

                            r = pEvent.Value;
                        }
                    }

                    Pages[_cuPage].Body.Body.Childs.Add(CurrentRow);
                }
            }

            return pEvent.Value;
        }

        /// <summary>
        /// A column fits if all cards up to it, each counted with HorizontalSpace, stay within the
        /// page width. For example, with a page 100 wide, cards 30 wide and a spacing of 5, column
        /// 0 needs 35 and column 1 needs 70, but column 2 needs 105, so only two columns print even
        /// if Cols is larger. A card wider than the page allows no column at all.
        /// </summary>
        bool AllowColInThisPage(int Cp)
        {
            return (Cp + 1) * (PrintSize.Width + HorizontalSpace) <= PageSize.Width;
        }

        /// <summary>
        /// Row 0 is always allowed, so every page gets at least one row even when the card is
        /// taller than the page. Later rows use the same cumulative test as columns: with a page
        /// height of 100, cards 40 high and no spacing, row 1 needs 80 and fits, while row 2 needs
        /// 120 and does not.
        /// </summary>
        bool AllowRowInThisPage(int Rw)
        {
            if (Rw < 1) return true;

            return (Rw + 1) * (this.PrintSize.Height + this.VerticalSpace) <= this.PageSize.Height;
        }
    }
}
