using System.Data;
using System.ComponentModel;
using Dalratra.Classes;
using System.Windows.Forms;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    /// <summary>
    /// Lays out the card stored under PrintID, adding its elements to the page in stored order.
    /// </summary>
    public class SpDesignPrint: HTMLCardPrinter
    {
        DataView CDv;
        public string PrintID = "";
        int CrIndex = 0;
        bool AutoHeight = false;
        DataTable CrDt;
        
        public SpDesignPrint(Form ForForm):base(ForForm)
        {
            PagePrint += new HTMLPrintEventHandler(SpDesignPrint_PagePrint);
            BeginPrint += new CancelEventHandler(SpDesignPrint_BeginPrint);
        }

        void SpDesignPrint_BeginPrint(object sender, CancelEventArgs e)
        {
            if (PrintID.Length < 0) return;
            // Quotes are doubled so PrintID cannot end the SQL string literal.
            CDv = new DataView(SpFun.GetTable("SELECT * FROM TBLPrintCards WHERE PID='" + PrintID.Replace("'", "''") + "'"));
            // Rows with ParentID -1 hold the card's own properties, such as size and language.
            CDv.RowFilter = "ParentID=-1";
            CrDt = CDv.ToTable();
            // With no card rows there is nothing to lay out, so the pages are cleared and printing
            // is cancelled.
            if (CrDt.Rows.Count < 1)//هیچ رکوردی موجود نیست
            {
                Pages.Clear();
                e.Cancel = true;
                return;
            }
            //خصوصیات کارت را چاپ کن
            PrintControl(-1, CrDt);
            //حال عناصر درون کارت را جمع کن
            CDv.RowFilter = "ParentID<>-1";//رکوردهای اصلی به جز پیج حذف میشوند
            // Distinct rows give one entry per element. Resetting CrIndex makes the first page
            // start at the first element.
            CrDt = CDv.ToTable(true, new string[] { "CID", "ControlType", "ParentID" });
            CrIndex = 0;
        }

        void SpDesignPrint_PagePrint(SpHtmlElement CurrentPage, BooleanEventArgs e)
        {
            //در این قسمت زمانی که تنها یک پیج یا سند به پرینتر فرستاده شده و چند رکورد دارد بررسی می شود که آیا در این صفحه جا می شود یا خیر
            OverOnTop = 0;
            while (CrIndex < CrDt.Rows.Count)
            {
                CDv.RowFilter = "CID=" + CrDt.Rows[CrIndex]["CID"].CString();
                if (PrintControl(HTMLPrintTools.GetControl(Frm, CrDt.Rows[CrIndex]["ControlType"].CInt(), CDv.ToTable(), this), CurrentPage))
                    CrIndex++; else
                    e.Value = true;
            }
            // In grid mode every source row reprints all elements on a new page, and e.Value asks
            // for another page while rows remain.
            if (SourceIsGrid)
            {
                SourceRow++;
                CrIndex = 0;
                e.Value = SourceRow < GridSource.Rows.Count;
            }
        }
        /// <param name="Tp">-1 یعنی چاپ کل کارت باشد</param>
        void PrintControl(int Tp, DataTable Prpts)
        {
            foreach (DataRow Rw in Prpts.Rows)
            {
                switch (Rw["PropertyName"].CString().ToLowerInvariant())
                {
                    case "language":
                        ReportLanguage = (int)Rw["PropertyValue"].Val();
                        break;
                    case "width":
                        // Size is applied only for the whole card (Tp -1); language applies for
                        // any Tp.
                        if (Tp == -1) PageSize.Width = (int)Rw["PropertyValue"].Val();
                        break;
                    case "height":
                        if (Tp == -1) PageSize.Height = (int)Rw["PropertyValue"].Val();
                        break;
                }
            }
            
        }
        /// <summary>
        /// مشخص می کند که المنت مورد نظر در آن صفحه جا می شود یا خیر در صورت جا شدن این متد صفحه را تغییر می دهد در صورت بزرگتر بودن کنترل مورد نظر
        /// </summary>
        /// <returns>آیا چاپ شد یا خیر</returns>
        bool PrintControl(SpHtmlElement Cr, SpHtmlElement CurrentPage)
        {
            //در صورتی که این المنت در آن صفحه جا نداشته باشد کنسل می کنیم
            if (!AllowInThisPage(Cr)) return false;
            CurrentPage.Body.Childs.Add(Cr);
            return true;
        }

        /// <summary>
        /// مشخص می کند که المنت ارائه شده در این صفحه چاپ شود یا خیر
        /// </summary>
        bool AllowInThisPage(SpHtmlElement El)
        {
            // Both paths return true, so every element is accepted on the current page.
            if (AutoHeight) return true;
            return true;
        }

    }
}
