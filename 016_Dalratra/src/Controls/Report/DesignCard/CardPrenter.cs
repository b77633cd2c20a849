/*
 * Prints a designed card (a form layout stored as control rows and properties in the database)
 * through the standard PrintDocument page cycle. OnBeginPrint loads the card's controls and splits
 * them into header, footer and body rows, then reads page format, margins, orientation, language
 * and height mode. Each OnPrintPage prints the card once from the bound form, or repeats it for up
 * to RowsCount rows of a bound grid. PrintControl draws one control, and grid controls go to
 * ContinuePrintGrid, which can stop part way through. Fields such as TopStart, OverOnTop,
 * CurrentControl, CurRw, CurGrd and StilOnPrint carry the position from one page to the next, and
 * a result of -1 means the page is full and printing resumes on the next page. CardGuide, CardID
 * and MyForm, or LoadFromGrid, must be set before Print is called.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Barcode.BarcodeLib;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra;

#endregion

namespace Dalratra.Controls.Report.DesignCard
{
   /// <summary>
   /// شرح خلاصه
   /// این کلاس برای چاپ فرمهای تعریف شده در برنامه استفاده می شود'
   /// </summary>
   public class CardPrenter : PrintDocument
   {
      /// <summary>
      /// When this is non-empty, DrawiRow appends it in angle brackets after the text of any
      /// negative numeric cell. For example, with "cr" a cell showing -5 prints as "-5&lt;cr&gt;".
      /// </summary>
      public string MinusText;
      /// <summary>
      /// Backing value for ReportLanguage. The constructor sets it to -1, and the ReportLanguage
      /// setter turns any negative value into the current program language.
      /// </summary>
      private int RpLang;
      /// <summary>
      /// در صورت انتشار گزارشهای تکراری در چاپ لیست یک شماره شمارشی بدست می آید
      /// این مقدار در تابع بالا شمارشی می شود و با قرار دادن این عبارت
      /// </summary>
      public int PrintingIndex;
      /// <summary>
      /// این مقدارها در صورت درستی یک شرط نوع و رنگ لیست را تغییر می دهد
      /// </summary>
      public List<Strings5AndInt> GridCondition;
      /// <summary>
      /// Sorted row indexes without duplicates, built by GridRowsToPrint. It is cleared at the
      /// start of each print job and whenever a different grid begins, so a list left over from
      /// another grid is never reused.
      /// </summary>
      private List<int> _gridRowsToPrint;
      /// <summary>
      /// چیپس مربوط به فرم
      /// </summary>
      public string CardGuide;
      /// <summary>
      /// فرم چاپی مورد استفاده
      /// </summary>
      public int CardID;
      /// <summary>
      /// فرم مورد استفاده
      /// </summary>
      public Form MyForm;
      /// <summary>
      /// انجین فرمها و کدها تغییرات عمده ای داشته، به همین خاطر نیاز به نوع نویسیهای جدید دارد
      /// </summary>
      public bool IsOldForm = true;
      /// <summary>
      /// اگر باشد یعنی از طرف چپ را به راست حرکت می کنیم
      /// </summary>
      private bool RightStart;
      /// <summary>
      /// گزینه ایست که تعیین میکند آیا چاپ بهصورت اتوماتیک بوده و اندازه خود را گزارش معین می کند یا
      /// خیر و اندازه در مشخصات جدول تعیین شده است
      /// </summary>
      private bool AutoHeight;
      /// <summary>
      /// Grid whose rows drive printing when SourceIsGrid is set. CrValue(string) reads the cells
      /// of row _currentRw from it.
      /// </summary>
      public iGrid MyReportSource;
      /// <summary>
      /// اگر منبع چاپ گرید باشد از این متغیر استفاده می شود
      /// </summary>
      public bool SourceIsGrid;
      /// <summary>
      /// Backing value for ColsCount. The constructor sets it to 1.
      /// </summary>
      private int _cols;
      /// <summary>
      /// Index of the MyReportSource row whose card is being printed. PrintRows advances it only
      /// after the whole card for that row fits on the page.
      /// </summary>
      private int _currentRw;
      /// <summary>
      /// Largest number of grid rows whose cards PrintRows places on one page. The constructor
      /// default of 1 gives one card per page.
      /// </summary>
      private int _rows;
      /// <summary>
      /// در صورتی که منبع چاپ رکورد دیتاست باشد از این متغیر برای اطلاع از رکورد جاری استفاده می شود
      /// </summary>
      public int CurrentRecord;
      /// <summary>
      /// Set from the second page on, and after header controls are printed. PrintControl uses it
      /// up on the first printable body control, so that control jumps to TopStart instead of its
      /// designed Top.
      /// </summary>
      private bool TopPointNotSet;
      /// <summary>
      /// Read from the card's AllRows property. It is passed to the row filter in GridRowsToPrint
      /// for every condition.
      /// </summary>
      private bool PrintAllItems;
      /// <summary>
      /// Page height in printer units. MyAutoHeight uses it as the starting height and FooterStart
      /// is computed from it. OnBeginPrint finally resets it to the chosen paper height.
      /// </summary>
      private int MnPageHight;
      /// <summary>
      /// Top position used for footer controls when AutoHeight is on. It is computed at the end of
      /// OnBeginPrint.
      /// </summary>
      private int FooterStart;
      /// <summary>
      /// Horizontal offset added to every control's stored Left in PrintControl.
      /// </summary>
      public int OverOnLeft;
      /// <summary>
      /// Vertical offset added to every control's stored Top. It is reset to 0 on each page, set
      /// when a control is forced to a position, and changed by grids that grow or shrink, so the
      /// controls below them move by the same amount.
      /// </summary>
      private int OverOnTop;
      /// <summary>
      /// شماره صفحه ایی که چاپ شده
      /// </summary>
      public int CurrentPage;
      /// <summary>
      /// پس از پایان چاپ صفحه این رخداد اجرا خواهد شد
      /// </summary>
      [field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      private PrintPageEventHandler tf;
      /// <summary>
      /// جدول اطلاعاتی حاوی مشخصات کنترلهای فرم مورد نظر
      /// </summary>
      private DataTable ControlsForPrint;
      /// <summary>
      /// اطلاعات کنترل جاری چاپ شده
      /// </summary>
      private int CurrentControl;
      /// <summary>
      /// Current vertical drawing position. Each page resets it to the top margin, headers and grid
      /// rows move it down, and the fit checks compare it with LastAllowPoint.
      /// </summary>
      private int TopStart;
      /// <summary>
      /// لیست ستونهای گریدی که بر اساس بودجه بندی مشخص چاپ میشود
      /// </summary>
      public List<eColInfo> CurrentCols;
      /// <summary>
      /// شماره سطر چاپ جاری
      /// </summary>
      private int CurRw;
      /// <summary>
      /// کلید گریدی که در حال چاپ است
      /// </summary>
      private string CurGrd;
      /// <summary>
      /// تعداد صفحات چاپ شده
      /// </summary>
      public int PagesCount;
      /// <summary>
      /// Style of the grid being printed. These fields are loaded once, when ContinuePrintGrid
      /// starts a grid with a new key, and reused for every later page of that grid.
      /// </summary>
      private Color CurDetBackColor;
      private Color CurHdrBackColor;
      private Brush CurDetForeColor;
      private Brush CurHdrForeColor;
      private bool CurAutoHeight;
      private bool CurImageHorizontal;
      /// <summary>
      /// اگر درست باشد یعنی در صورت ادامه صفحات چاپ همچنان سطر چاپی
      /// از آخرین سطر باقی مانده چاپ میشود
      /// </summary>
      private bool StilOnPrint;
      /// <summary>
      /// Condition script of the current grid, read by AllowPrintGrid. An empty value means no
      /// condition, so GridRowsToPrint skips its own-condition pass.
      /// </summary>
      private string CurGridCondition;
      private List<string> CurGridFields;
      /// <summary>
      /// Grid loaded from the grid's GridSourceDateset statement. When WithTmpGrd is true, rows are
      /// printed from it instead of the grid on the form.
      /// </summary>
      private xGrid TmpGrd;
      private bool WithTmpGrd;
      /// <summary>
      /// Row height for image cells, read from the grid's ImageRowHeight property. It replaces the
      /// value from EGridImageHight for xGrid grids.
      /// </summary>
      private int CurImageHeight;
      /// <summary>
      /// When true, HdrHeight returns 0, so no header band is reserved or drawn.
      /// </summary>
      private bool CurHideHeaders;
      private Font CurHFont;
      private Font CurDetFont;
      /// <summary>
      /// Text formats shared by all cells. Hsrt is for headers and Fsrt for detail cells; DrawiRow
      /// changes Fsrt's alignment for each column before drawing.
      /// </summary>
      private StringFormat Hsrt;
      private StringFormat Fsrt;
      /// <summary>
      /// LinePen draws the solid outer frame and column lines. IntireLinePen is made dotted and
      /// draws the separators between rows.
      /// </summary>
      private Pen LinePen;
      private Pen IntireLinePen;
      /// <summary>
      /// Lowest y position a control or row may reach: paper extent minus bottom margin plus 2. For
      /// example, a paper height of 1169 with a bottom margin of 50 gives 1121.
      /// </summary>
      private int LastAllowPoint;
      /// <summary>
      /// Cache for FormCardGuide. A value shorter than two characters is read again from the form.
      /// </summary>
      private string _frmGd;
      /// <summary>
      /// Header controls, with ControlType 3. They are printed forced at their stored Top on every
      /// page.
      /// </summary>
      private DataTable HrDt;
      /// <summary>
      /// کنترلهای پایین صفحات
      /// </summary>
      private DataTable FtDt;
      /// <summary>
      /// Stored Top of the control PrintControl is handling; each PrintControl call overwrites it.
      /// ContinuePrintGrid compares it with the grid's actual top to work out how far the grid was
      /// already shifted.
      /// </summary>
      private int MainTop;

      /// <summary>
      /// زبان گزارش
      /// </summary>
      public int ReportLanguage
      {
         get
         {
            return this.RpLang;
         }
         set
         {
            // Ignored until the program has finished loading, so the stored language and
            // RightStart keep their defaults.
            if (!ProgramProperties.ProgramLoaded) return;
            this.RpLang = value;
            // A negative stored language means the current program language. RightStart then
            // follows that language's direction.
            if (this.RpLang < 0)
               this.RpLang = ProgramLanguage.CurrentLanguageID;
            this.RightStart = ProgramLanguage.LangIsRightToLeft(this.RpLang);
         }
      }

      /// <summary>
      /// تعداد سطرهای گرید جاری که قابل نمایش و چاپ هستند را بدست می دهد
      /// </summary>
      /// <param name="Gx"></param>
      /// <param name="PrintAllItems"></param>
      /// <returns></returns>
      private int GridRowsToPrint(xGrid Gx, bool PrintAllItems)
      {
         // Num is the sum of the counts returned by each filter pass, not the size of the final
         // list. Overlapping conditions can therefore make it larger than the number of distinct
         // rows.
         int Num = 0,
            MvItm = 0;
         List<int> LtRws = new List<int>();
         // The card's own condition is applied first, paired with an empty condition record. It
         // only runs when AllowPrintGrid has found a condition.
         if (!this.CurGridCondition.NoText())
            Num += ControlsLibraries.GridRowsToPrint(Gx, ref LtRws,
               new Strings5AndInt("", "", "", "", "", "", "", 0), CurGridCondition, CurGridFields,
               PrintAllItems, true);
         // Each extra condition in GridCondition adds the rows it selects to the same LtRws list.
         foreach (Strings5AndInt St5 in this.GridCondition)
         {
            Num += ControlsLibraries.GridRowsToPrint(Gx, ref LtRws, St5, CurGridCondition, CurGridFields,
               PrintAllItems, true);
         }
         // Exchange sort puts the indexes in ascending order. The printing loop depends on this
         // when it skips indexes below CurRw. For example, [5,2,5,1] becomes [1,2,5,5].
         for (int i = 0; i < LtRws.Count; i++)
         {
            for (int j = i + 1; j < LtRws.Count; j++)
            {
               if (LtRws[j] < LtRws[i])
               {
                  MvItm = LtRws[j];
                  LtRws[j] = LtRws[i];
                  LtRws[i] = MvItm;
               }
            }
         }
         // Duplicates are removed after sorting, so [1,2,5,5] becomes [1,2,5]. Each row is then
         // printed at most once even when several conditions select it.
         this._gridRowsToPrint = new List<int>();
         foreach (int Ic in LtRws)
         {
            if (this._gridRowsToPrint.IndexOf(Ic) < 0)
               this._gridRowsToPrint.Add(Ic);
         }
         // Callers use the filtered list only when the count is positive. A count of 0 falls back
         // to all non-empty rows, and a negative count prints no rows.
         return Num;
      }

      /// <summary>
      /// تعداد سطر چاپی در هر صفحه
      /// </summary>
      public int RowsCount
      {
         get
         {
            return _rows;
         }
         set { _rows = value; }
      }

      /// <summary>
      /// تعداد ستون چاپی در هر صفحه
      /// این مقدار همیشه یک می باشد و بهتر است برنامه نویسان آن را عوض نکنند
      /// </summary>
      public int ColsCount
      {
         get
         {
            return _cols;
         }
         set { _cols = value; }
      }

      /// <summary>
      /// اگر مقداردهی شود منبع چاپ کنترل گرید خواهد بود
      /// </summary>
      /// <param name="Grd"></param>
      public void LoadFromGrid(iGrid Grd)
      {
         // A null grid is ignored, so the document stays in form-source mode.
         if (Grd != null)
         {
            this.SourceIsGrid = true;
            this.MyReportSource = Grd;
         }
      }

      /// <summary>
      /// این رخداد در شروع چاپ اجرا می شود و تعیین تنظیمات را بر اساس بودجه بندی تنظیم می کند
      /// </summary>
      /// <param name="e"></param>
      protected override void OnBeginPrint(PrintEventArgs e)
      {
         // Every per-job position and cache is reset here, so the same document can be printed
         // again and start from the first control and page.
         this.WithTmpGrd = false;
         this.CurGrd = "";
         this._gridRowsToPrint = null;
         this.TopPointNotSet = false;
         this.PagesCount = 0;
         this.CurrentPage = 0;
         this.CurrentControl = 0;
         // Control rows are ordered by top and then left, so body controls print from the top of
         // the page down and page breaks happen in reading order.
         this.ControlsForPrint = SpFun.GetTable(
            @"SELECT * FROM CardsControl WHERE CardValue= '" + this.CardGuide.Replace("'", "''") + @"' ORDER BY CntlTop,CntlLeft", DataAccessingType.Statement);
         DataView Dv = new DataView(this.ControlsForPrint);

         // DataView.ToTable copies the rows that match the filter. ControlType 3 rows become
         // headers, ControlType 2 rows become footers, and all other rows form the body.
         Dv.RowFilter = @"ControlType=3";
         this.HrDt = Dv.ToTable();

         Dv.RowFilter = @"ControlType=2";
         this.FtDt = Dv.ToTable();

         // ControlsForPrint is replaced with only the body rows. CurrentControl indexes into this
         // filtered table.
         Dv.RowFilter = @"ControlType<>3 AND ControlType<>2";
         this.ControlsForPrint = Dv.ToTable();
         this._currentRw = 0;
         // Stored raw paper kind, compared with PaperSize.RawKind when the printer's paper list is
         // searched.
         int FmH = (int)SpFun.GetNumber(
            @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() + @"  AND Property='PageFormat'",
            DataAccessingType.Statement);
         // The margin text is parsed by Margins.NewMargins, and each side is copied onto the
         // default page settings.
         Margins M = Margins.NewMargins(SpFun.GetString(
            @"SELECT PrpVl_Stc FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
            @" AND Property='PageMargin'", DataAccessingType.Command));
         this.DefaultPageSettings.Margins.Top = M.Top;
         this.DefaultPageSettings.Margins.Left = M.Left;
         this.DefaultPageSettings.Margins.Right = M.Right;
         this.DefaultPageSettings.Margins.Bottom = M.Bottom;
         // Stored numeric flags count as true only when they are greater than zero.
         this.PrintAllItems = SpFun.GetNumber(
            @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() + @" AND Property='AllRows'",
            DataAccessingType.Statement) > 0;
         this.AutoHeight = SpFun.GetNumber(
            @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
            @" AND Property='AutoHeight'", DataAccessingType.Statement) > 0;

         // Going through the property setter also sets RightStart from the report language.
         this.ReportLanguage = (int)SpFun.GetNumber(
            @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() + @" AND Property='Language'",
            DataAccessingType.Statement);

         // StaticFormat decides, through SpFun.IsStaticSize, whether the paper size is taken as it
         // is or rebuilt.
         string StaticFm = SpFun.GetString(
            @"SELECT PrpVl_Stc FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
            @" AND Property='StaticFormat'", DataAccessingType.Command);

         // First estimate of the bottom limit. It is computed again below once the final paper
         // size and orientation are known.
         this.LastAllowPoint = this.DefaultPageSettings.PaperSize.Height - this.DefaultPageSettings.Margins.Bottom + 2;
         DefaultPageSettings.Landscape =
            SpFun.GetString(
               @"SELECT PrpVl_Stc FROM FormReports WHERE ReportID=" + CardID.ToString() +
               @" AND Property='LandScape'", DataAccessingType.Command).Val() > 0;
         // Auto-height cards and cards without a static size look up the printer paper with the
         // stored raw kind and may build a custom size from it.
         if (this.AutoHeight || !SpFun.IsStaticSize(StaticFm))
         {
            PrinterSettings PtS = this.DefaultPageSettings.PrinterSettings;
            foreach (PaperSize PKz in PtS.PaperSizes)
            {
               if (PKz.RawKind == FmH)
               {
                  Int32 NewWdth = 0;
                  // In landscape the matching paper is used as it is, and its width is taken as
                  // the page height because the page is turned.
                  if (DefaultPageSettings.Landscape)
                  {
                     NewWdth = (int)SpFun.GetNumber(
                        @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
                        @" AND Property='Height'", DataAccessingType.Statement);
                     this.MnPageHight = PKz.Width;
                     this.DefaultPageSettings.PaperSize = PKz;
                  }
                  else
                  {
                     // In portrait a new paper size is built with the stored Width and a height
                     // from MyAutoHeight. MnPageHight must be set first because MyAutoHeight
                     // starts from it.
                     NewWdth = (int)SpFun.GetNumber(
                        @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
                        @" AND Property='Width'", DataAccessingType.Statement);
                     if (SpFun.IsStaticSize(PKz.PaperName))
                        this.MnPageHight = PKz.Height;
                     else
                        this.MnPageHight = (int)SpFun.GetNumber(
                           @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
                           @" AND Property='Height'", DataAccessingType.Statement);
                     // If the custom size is rejected, the exception is swallowed and the paper
                     // size stays as it was.
                     try
                     {
                        this.DefaultPageSettings.PaperSize = new PaperSize(PKz.PaperName, NewWdth,
                           MyAutoHeight());
                     }
                     catch
                     {
                     }
                  }
                  // Only the first paper size with a matching raw kind is used.
                  break;
               }
            }
         }
         else
         {
            // Static-size branch: the paper's raw kind is set directly from PageFormat, and only
            // the Height property is applied to custom sizes.
            this.DefaultPageSettings.PaperSize.RawKind = (int)SpFun.GetNumber(
               @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() + @"  AND Property='PageFormat'",
               DataAccessingType.Statement);
            if (this.DefaultPageSettings.PaperSize.Kind == PaperKind.Custom && this.AutoHeight)
            {
               Dv.RowFilter = @"Property='Height'";
               try
               {
                  this.DefaultPageSettings.PaperSize.Height = (int)SpFun.GetNumber(
                     @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() +
                     @" AND Property='Height'", DataAccessingType.Statement);
               }
               catch { }
            }
            else
            {
               // Otherwise the printer's own paper size with the stored raw kind replaces the
               // default, if there is one.
               PrinterSettings PtS = this.PrinterSettings;
               foreach (PaperSize PKz in PtS.PaperSizes)
               {
                  if (PKz.RawKind == FmH)
                  {
                     this.MnPageHight = PKz.Height;
                     this.DefaultPageSettings.PaperSize = PKz;
                     break;
                  }
               }
            }
         }

         // The page height always ends up equal to the selected paper's height, whichever branch
         // ran above.
         this.MnPageHight = this.DefaultPageSettings.PaperSize.Height;
         // In landscape the limit comes from the paper width, because PaperSize keeps its portrait
         // dimensions while the page is turned.
         if (DefaultPageSettings.Landscape)
            LastAllowPoint = DefaultPageSettings.PaperSize.Width - DefaultPageSettings.Margins.Bottom + 2;
         else
            LastAllowPoint = DefaultPageSettings.PaperSize.Height - DefaultPageSettings.Margins.Bottom + 2;
         // The footer's stored number is subtracted from the page height and the difference is
         // added to the bottom limit. For example, a limit of 1121, a page height of 1169 and a
         // stored 1100 give 1121 + 69 = 1190.
         this.FooterStart = this.LastAllowPoint + (int)(this.MnPageHight - SpFun.GetNumber(
            @"SELECT PrpVl_Num FROM CardsControl WHERE CardValue='" + this.CardGuide.Replace("'", "''") + @"' AND ControlType=2",
            DataAccessingType.Statement));
      }

      /// <summary>
      /// Works out the page height a form-source card needs so that its grids fit unsplit. It
      /// starts from MnPageHight and adds each grid's overflow beyond its designed height. For
      /// example, a page of 1000 with a grid designed at 200 that measures 350 gives 1150. Without
      /// AutoHeight, any overflow makes the result the bottom limit instead.
      /// </summary>
      private int MyAutoHeight()
      {
         int Wdth = this.MnPageHight;
         Graphics G = null;
         // Grid-source printing has no form grids to measure, so the stored Height is returned
         // unchanged.
         if (this.SourceIsGrid)
         {
            return (int)SpFun.GetNumber(
               @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + this.CardID.ToString() + @" AND Property='Height'",
               DataAccessingType.Statement);
         }
         else
         {
            // A Graphics from the form is used only to measure text for the row heights.
            G = this.MyForm.CreateGraphics();
            DataTable Dt = SpFun.GetTable(
               @"SELECT * FROM CardsControl WHERE ControlType=10 AND CardValue='" + this.CardGuide.Replace("'", "''") + @"'",
               DataAccessingType.Statement);
            int GHt = 0;
            int GWdt = 0;
            int GTp = 0;
            int GLt = 0;
            int WiHg = 0;
            string Nm = "";
            // Each ControlType 10 row is a grid on the card. Its stored text gives the control
            // name to look up, and its Height, Width, Left and Top give the designed box.
            foreach (DataRow Dr in Dt.Rows)
            {
               Nm = SpFun.GetString(
                  @"SELECT PrpVl_Stc FROM FormReports WHERE PrpValue=" + Dr[0].ToString(), DataAccessingType.Command);
               GHt = (int)SpFun.GetNumber(
                  @"SELECT PrpVl_Num FROM FormReports WHERE PrpValue=" + Dr[0].ToString() + @" AND Property='Height'", DataAccessingType.Statement);
               GWdt = (int)SpFun.GetNumber(
                  @"SELECT PrpVl_Num FROM FormReports WHERE PrpValue=" + Dr[0].ToString() + @" AND Property='Width'", DataAccessingType.Statement);
               GLt = (int)SpFun.GetNumber(
                  @"SELECT PrpVl_Num FROM FormReports WHERE PrpValue=" + Dr[0].ToString() + @" AND Property='Left'", DataAccessingType.Statement);
               GTp = (int)SpFun.GetNumber(
                  @"SELECT PrpVl_Num FROM FormReports WHERE PrpValue=" + Dr[0].ToString() + @" AND Property='Top'", DataAccessingType.Statement);
               List<eColInfo> Cls = new List<eColInfo>();
               // Old-style forms keep their grids as EGrid controls inside the ribbon form's
               // panel. New forms keep xGrid controls directly on the form, so the lookup and the
               // column loader differ.
               if (this.IsOldForm)
               {
                  EGrid XGrd = (EGrid)SpFun.FindControl(Nm, ((ObdavoRibbonForm)this.MyForm).obdavoPanel1);
                  LoadGridCols(Convert.ToInt32(Dr[0]), ref Cls, XGrd, GWdt);
                  WiHg = this.GridHeight(XGrd, Dr[0].CInt(), new Rectangle(GTp, GLt, GWdt, GHt), G, Cls);
               }
               else
               {
                  xGrid XGrd = (xGrid)SpFun.FindControl(Nm, this.MyForm);
                  LoadGridCols(Convert.ToInt32(Dr[0]), ref Cls, XGrd, GWdt);
                  WiHg = this.GridHeight(XGrd, Dr[0].CInt(), new Rectangle(GTp, GLt, GWdt, GHt), G, Cls);
               }
               // Grids that fit within their designed height leave the page height unchanged.
               if (WiHg > GHt)
               {
                  if (this.AutoHeight)
                     Wdth += WiHg - GHt;
                  else Wdth = this.LastAllowPoint;
               }
            }
            return Wdth;
         }
      }

      #region Events

      /// <summary>
      /// این رخداد در صورت چاپ هر صفحه اجرا می شود
      /// </summary>
      public event PrintPageEventHandler PagePrinted
      {
         // Adds a handler with a compare-and-swap retry loop. The current delegate is combined
         // with the new handler and stored only if no other thread changed the field in the
         // meantime; otherwise the loop retries with the newer value.
         add
         {
            PrintPageEventHandler evt = this.tf;
            PrintPageEventHandler prv;
            do
            {
               prv = evt;
               PrintPageEventHandler temp = (PrintPageEventHandler)PrintPageEventHandler.Combine(prv, value);
               evt = System.Threading.Interlocked.CompareExchange(ref this.tf, temp, prv);
            } while (evt != prv);
         }
         // Removal uses the same compare-and-swap loop, so a concurrent add or remove is never
         // lost.
         remove
         {
            PrintPageEventHandler evt = this.tf;
            PrintPageEventHandler prv;
            do
            {
               prv = evt;
               PrintPageEventHandler temp = (PrintPageEventHandler)PrintPageEventHandler.Remove(prv, value);
               evt = System.Threading.Interlocked.CompareExchange(ref this.tf, temp, prv);
            } while (evt != prv);
         }
      }

      /// <summary>
      /// چاپ سطرهای هر صفحه را بر عهده دارد
      /// </summary>
      /// <param name="e"></param>
      /// <returns></returns>
      protected override void OnPrintPage(PrintPageEventArgs e)
      {
         // The first page starts the grid row cursor at 0. Later pages keep CurRw and set
         // TopPointNotSet, so the first body control moves up to the top of the new page.
         if (this.PagesCount > 0)
            this.TopPointNotSet = true;
         else
            this.CurRw = 0;
         this.CurrentPage += 1;
         // Offsets from grid growth on the previous page do not carry over. Every page starts at
         // the top margin with no vertical shift.
         this.OverOnTop = 0;
         this.TopStart = this.DefaultPageSettings.Margins.Top;
         this.PagesCount += 1;
         // In grid-source mode PrintRows decides from its remaining rows whether another page
         // follows.
         if (SourceIsGrid)
         {
            e.HasMorePages = PrintRows(e);
         }
         else
         {
            // A form-source card that breaks off (-1) asks for another page and returns before the
            // base call and the PagePrinted handlers. Those run only on the page where the card
            // finishes.
            Int32 Prt = PrintControls(e);
            if (Prt == -1)
            {
               e.HasMorePages = true;
               return;
            }
         }
         // The constructor subscribes an empty handler, so tf is not null here unless every
         // handler has been removed.
         base.OnPrintPage(e);
         this.tf(this, e);
      }

      /// <summary>
      /// چاپ سطرهای گرید
      /// </summary>
      /// <param name="e"></param>
      /// <returns></returns>
      public bool PrintRows(PrintPageEventArgs e)
      {
         // Prints one card per grid row, up to _rows cards on this page. When a card breaks off,
         // the method returns true without advancing _currentRw. For example, 25 rows at 10 per
         // page print rows 0–9 and 10–19 with true and rows 20–24 with false.
         int PagesIndx = 0;
         bool PrintRowsResult = true;
         // Stops when the rows run out or this page's quota is reached.
         while (!(this._currentRw >= MyReportSource.Rows.Count || PagesIndx >= this._rows))
         {
            Int32 Prt = PrintControls(e);
            // PrintControls returns only 1 or -1. A -1 ends the page, and the same row's card
            // continues on the next page.
            if (Prt > 0)
            {
               this._currentRw += 1;
               PagesIndx += 1;
            }
            else
            {
               return true;
            }
         }
         // More pages are needed only while unprinted rows remain.
         PrintRowsResult = this._currentRw < MyReportSource.Rows.Count;
         return PrintRowsResult;
      }

      /// <summary>
      /// یک صندوق گفتگوی چاپ باز نموده و در صورت صحت چاپ را آغاز می کند
      /// </summary>
      /// <returns></returns>
      public bool PrintWithDialog()
      {
         // Print runs only when the user confirms the dialog. Cancelling returns false without
         // printing.
         PrintDialog Pd = new PrintDialog();
         Pd.Document = this;
         if (Pd.ShowDialog() == DialogResult.OK)
         {
            this.Print();
            return true;
         }
         else
            return false;
      }

      /// <summary>
      /// Prints one page of the card: headers, then body controls from CurrentControl, then
      /// footers. It returns 1 when every body control fit, or -1 when one did not; CurrentControl
      /// then still points at that control so the next page resumes there.
      /// </summary>
      private int PrintControls(PrintPageEventArgs e)
      {
         int Rslt = 1;
         // Headers are forced at their stored Top with FromTopMegin set, so they print on every
         // page regardless of space or TopStart.
         if (HrDt.Rows.Count > 0)
         {
            for (int I = 0; I < this.HrDt.Rows.Count; I++)
               this.PrintControl(Convert.ToInt32(this.HrDt.Rows[I]["PrpValue"]), Convert.ToInt32(this.HrDt.Rows[I]["ControlType"]), e, this.HrDt.Rows[I], Convert.ToByte(this.HrDt.Rows[I]["CntlAllowPrint"]), false, (int)SpFun.GetNumber(@"SELECT PrpVl_Num FROM FormReports WHERE Property='Top' AND PrpValue=" + SpFun.CString(HrDt.Rows[I]["PrpValue"]), DataAccessingType.Statement), true);
            // After the headers, the next body control that needs a position snaps to TopStart
            // instead of its designed Top.
            this.TopPointNotSet = true;
         }
         int f = 0;
         // Resumes from the control that did not fit on the previous page. On a first or completed
         // pass this is 0.
         for (int CI = this.CurrentControl; CI < this.ControlsForPrint.Rows.Count; CI++)
         {
            f = Convert.ToInt32(ControlsForPrint.Rows[CI]["ControlType"]);
            // Clearing CurAutoHeight for non-grid controls makes their fit test use their own top
            // and height rather than TopStart.
            if (f != 10)
            {
               this.CurAutoHeight = false;
            }
            Int32 Prt = PrintControl(Convert.ToInt32(this.ControlsForPrint.Rows[CI]["PrpValue"]), Convert.ToInt32(this.ControlsForPrint.Rows[CI]["ControlType"]), e, this.ControlsForPrint.Rows[CI], Convert.ToByte(this.ControlsForPrint.Rows[CI]["CntlAllowPrint"]));
            // A control that does not fit stops the loop, and the index is not advanced.
            if (Prt == -1)
            {
               Rslt = -1;
               break;
            }
            this.CurrentControl += 1;
         }
         // A finished pass rewinds to the first control, ready for the next card or grid row.
         if (Rslt != -1)
            this.CurrentControl = 0;
         // After the rewind above, this condition holds on every page, so footers are drawn
         // whether the body finished or broke off.
         if (!(Rslt >= 0 && this.CurrentControl != 0))
         {
            // The grid row cursor and continuation flag are saved and restored around the footers.
            // A grid in a footer then cannot disturb where the body grid resumes.
            bool StF = this.StilOnPrint;
            int CurrWr = this.CurRw;
            this.StilOnPrint = false;
            for (int I = 0; I < this.FtDt.Rows.Count; I++)
            {
               // With AutoHeight every footer is placed at FooterStart. Otherwise each footer uses
               // its own stored Top from FormReports.
               if (this.AutoHeight)
                  this.PrintControl(Convert.ToInt32(this.FtDt.Rows[I]["PrpValue"]), Convert.ToInt32(this.FtDt.Rows[I]["ControlType"]), e, this.FtDt.Rows[I], Convert.ToByte(this.FtDt.Rows[I]["CntlAllowPrint"]), true, this.FooterStart, false);
               else
                  this.PrintControl(Convert.ToInt32(this.FtDt.Rows[I]["PrpValue"]), Convert.ToInt32(this.FtDt.Rows[I]["ControlType"]), e, this.FtDt.Rows[I], Convert.ToByte(this.FtDt.Rows[I]["CntlAllowPrint"]), true, (int)SpFun.GetNumber(@"SELECT PrpVl_Num FROM FormReports WHERE Property='Top' AND PrpValue=" + SpFun.CString(FtDt.Rows[I]["PrpValue"]), DataAccessingType.Statement), false);
            }
            this.CurRw = CurrWr;
            this.StilOnPrint = StF;
         }
         return Rslt;
      }

      /// <summary>
      /// Sets the view's filter (replacing any earlier one) and returns the named field of the
      /// first match, or null when nothing matches.
      /// </summary>
      private object GetObjectValue(DataView Dv, string Cnd, string Fld)
      {
         Dv.RowFilter = Cnd;
         if (Dv.ToTable().Rows.Count > 0)
            return Dv.ToTable().Rows[0][Fld];
         else
            return null;
      }

      /// <summary>
      /// These three helpers read the PropertyValue, PrpVl_Stc and PrpVl_Num columns of the first
      /// matching row. SpFun.CString and SpFun.CNumber convert a null result.
      /// </summary>
      private string GetString1(DataView Dv, string Cnd)
      {
         return SpFun.CString(GetObjectValue(Dv, Cnd, @"PropertyValue"));
      }

      private string GetString2(DataView Dv, string Cnd)
      {
         return SpFun.CString(GetObjectValue(Dv, Cnd, @"PrpVl_Stc"));
      }

      private double GetNumber(DataView Dv, string Cnd)
      {
         return SpFun.CNumber(GetObjectValue(Dv, Cnd, @"PrpVl_Num"));
      }

      /// <summary>
      /// A stored number counts as true only when it is greater than zero.
      /// </summary>
      private bool GetBoolean(DataView Dv, string Cnd)
      {
         return SpFun.CNumber(GetObjectValue(Dv, Cnd, @"PrpVl_Num")) > 0;
      }

      /// <summary>
      /// ستونهای موجود در گرید و جزئیات چاپی آن ها را دریافت می کند
      /// </summary>
      /// <param name="GwID"></param>
      /// <param name="FillIn"></param>
      /// <param name="Grd"></param>
      /// <param name="RcWdth"></param>
      private void LoadGridCols(int GwID, ref List<eColInfo> FillIn, xGrid Grd, int RcWdth)
      {
         // Builds the printable columns of an xGrid from the template-column rows of the grid
         // control. Their widths are then scaled to fit RcWdth, and the new list replaces the
         // caller's list through the ref parameter.
         DataTable Du = SpFun.GetTable(
            @"SELECT * FROM CardsControl WHERE CntlParent=" + GwID + @" AND CntlKey='GridTemplateCol'",
            DataAccessingType.Statement);
         DataView Dv = new DataView(Du);
         // The caller's list is emptied first, so columns of an earlier grid never remain.
         FillIn.Clear();
         int TotWdth = 0;
         for (int I = 0; I < Du.Rows.Count; I++)
         {
            int ClWdth = 0;
            // Only a row whose PropertyValue is "width" and whose width is greater than 1 creates
            // a column. All other rows leave ClWdth at 0 and are skipped.
            if (SpFun.CString(Du.Rows[I]["PropertyValue"]).ToLowerInvariant() == @"width")
               ClWdth = Convert.ToInt32(Du.Rows[I]["PrpVl_Num"]);
            if (ClWdth > 1)
            {
               eColInfo C = new eColInfo();
               TotWdth += ClWdth;
               C.ClWidth = ClWdth;
               C.ClKey = Du.Rows[I]["PrpValue"].ToString();
               // Per-column options are looked up in the same view by column key and property
               // name. Each lookup changes the view's filter.
               C.ValueCol = GetBoolean(Dv, @"CntlKey='" + C.ClKey + @"' AND PropertyValue='ValueCol'");
               C.ClFormat = GetString2(Dv, @"CntlKey='" + C.ClKey + @"' AND PropertyValue='Format'");
               C.StringOption1 = GetString2(Dv, @"CntlKey='" + C.ClKey + @"' AND PropertyValue='StringOption1'");
               C.TextAlign = (int)GetNumber(Dv, @"CntlKey='" + C.ClKey + @"' AND PropertyValue='TextAlign'");
               int TpN = (int)GetNumber(Dv, @"CntlKey='" + C.ClKey + @"' AND PropertyValue='ValueType'");
               C.ValueType = (ValueColType)TpN;
               // A column keyed Image is always treated as an image, whatever ValueType is stored.
               if (C.ClKey == @"Image")
                  C.ValueType = ValueColType.Image;
               // A computed column gets its function name and main parameter from CardsControl,
               // and its types and related control from the grid's extra-column definition with
               // the same name.
               if (C.ValueCol)
               {
                  C.FunName =
                     SpFun.GetString(
                        @"SELECT PrpVl_Stc FROM CardsControl WHERE CntlParent=" + GwID + " AND CntlKey='" +
                        C.ClKey + @"' AND PropertyValue='FunctionName'", DataAccessingType.Command);
                  C.MainParamtrCol =
                     SpFun.GetString(
                        @"SELECT PrpVl_Stc FROM CardsControl WHERE CntlParent=" + GwID + " AND CntlKey='" +
                        C.ClKey + @"' AND PropertyValue='MainParamter'", DataAccessingType.Command);
                  // If no extra column has that name, VC is used without a null check.
                  ValueCol VC = XtrGridTools.GetByName(Grd.ExstraCols, Du.Rows[I]["PrpValue"].ToString());
                  C.RtlControl = VC.RelatedParamter;
                  C.ValueType = VC.MyType;
                  C.ValueType2 = VC.MyType2;
                  // The live grid caption is used only when the report language matches the
                  // program language. Otherwise the column's term is translated into the report
                  // language.
                  if (Grd.Cols.KeyExists(C.ClKey) && this.ReportLanguage == ProgramLanguage.CurrentLanguageID)
                     C.HeaderTxt = (string)Grd.Cols[C.ClKey].Text;
                  else
                     C.HeaderTxt = Translator.Term(VC.Term, this.RpLang);
                  FillIn.Add(C);
               }
               else
               {
                  // A plain column is kept only if the grid has a column with that key. The header
                  // comes from the grid caption, which the column's XtrColInformations can replace
                  // or translate.
                  if (Grd.Cols.KeyExists(Du.Rows[I]["PrpValue"].ToString()))
                  {
                     iGCol ColTg = Grd.Cols[Du.Rows[I]["PrpValue"].ToString()];
                     C.ClKey = ColTg.Key;
                     C.HeaderTxt = ColTg.Text.CString();
                     // Columns without a Tag fall back to the generic "Columen" term when their
                     // caption is empty.
                     if (ColTg.Tag.NoText())
                        C.HeaderTxt = SpFun.IsEmpty(ColTg.Text.ToString(), ProgramLanguage.Term("Columen"));
                     else
                        if (ColTg.Tag is XtrColInformations)
                        {
                           XtrColInformations CI = (XtrColInformations)ColTg.Tag;
                           if (CI.ReplaceText.NoText())
                           {
                              if (Grd.Cols.KeyExists(C.ClKey) && this.ReportLanguage == ProgramLanguage.CurrentLanguageID)
                                 C.HeaderTxt = (string)Grd.Cols[C.ClKey].Text;
                              else
                                 C.HeaderTxt = Translator.Term(CI.Term, this.RpLang);
                           }
                           else
                              C.HeaderTxt = CI.ReplaceText;
                        }
                     FillIn.Add(C);
                  }
               }
            }
         }
         // Widths are scaled in proportion so the columns fill RcWdth. For example, widths 100 and
         // 300 (total 400) in a 200-wide box become 50 and 150. Truncation to int can leave a few
         // units unused at the right.
         List<eColInfo> NewColInfo = new List<eColInfo>();
         for (int I = 0; I < FillIn.Count; I++)
         {
            eColInfo Clf = FillIn[I];
            double Dbl = Clf.ClWidth;
            Dbl = Dbl / TotWdth;
            Dbl = Dbl * RcWdth;
            Clf.ClWidth = (int)Dbl;
            NewColInfo.Add(Clf);
         }
         // If no columns were found, TotWdth is 0 but the loop above does not run, so no division
         // happens.
         FillIn.Clear();
         FillIn = NewColInfo;
      }

      /// <summary>
      /// ستونهای موجود در گرید و جزئیات چاپی آن ها را دریافت می کند
      /// </summary>
      /// <param name="GwID"></param>
      /// <param name="FillIn"></param>
      /// <param name="Grd"></param>
      /// <param name="RcWdth"></param>
      private void LoadGridCols(int GwID, ref List<eColInfo> FillIn, EGrid Grd, int RcWdth)
      {
         // EGrid version. Template columns come from FormReports rows of the grid's report, and
         // every row with a positive width becomes a column if the grid has that key or the row is
         // a computed column.
         DataTable Du = SpFun.GetTable(
            @"SELECT * FROM FormReports WHERE ReportID=" + GwID + @" AND Property='GridTemplateCol'",
            DataAccessingType.Statement);
         FillIn.Clear();
         int TotWdth = 0;
         for (int I = 0; I < Du.Rows.Count; I++)
         {
            // PrpVl_Num is converted directly, so a null width in that row makes Convert.ToInt32
            // return 0, and the row is skipped.
            int ClWdth = Convert.ToInt32(Du.Rows[I]["PrpVl_Num"]);
            if (ClWdth > 0)
            {
               eColInfo C = new eColInfo();
               TotWdth += ClWdth;
               C.ClWidth = ClWdth;
               C.ClKey = Du.Rows[I]["PrpValue"].ToString();
               // Computed-column settings are stored as separate properties named with the column
               // key plus a suffix such as _ValueCol or _FunctionName.
               C.ValueCol = SpFun.GetBoolean(
                  @"SELECT PrpVl_Num FROM FormReports WHERE ReportID=" + GwID + " AND Property='" + C.ClKey +
                  @"_ValueCol'", DataAccessingType.Statement);
               // Apart from the Image key, old-style columns start as text. Only check-box columns
               // found below change their type.
               C.ValueType = C.ClKey == @"Image"
                                ? ValueColType.Image
                                : ValueColType.Text;
               if (C.ValueCol)
               {
                  C.FunName =
                     SpFun.GetString(
                        @"SELECT PrpVl_Stc FROM FormReports WHERE ReportID=" + GwID + " AND Property='" + C.ClKey +
                        @"_FunctionName'", DataAccessingType.Command);
                  C.MainParamtrCol =
                     SpFun.GetString(
                        @"SELECT PrpVl_Stc FROM FormReports WHERE ReportID=" + GwID + " AND Property='" + C.ClKey +
                        @"_MainParamtr'", DataAccessingType.Command);
                  C.HeaderTxt =
                     Grd.ExtraColText(Du.Rows[I]["PrpValue"].ToString());
                  FillIn.Add(C);
               }
               else
               {
                  if (Grd.Cols.KeyExists(Du.Rows[I]["PrpValue"].ToString()))
                  {
                     object Rd = Grd.Cols[Du.Rows[I]["PrpValue"].ToString()].Tag;
                     // A column whose Tag describes a check-box column is printed as Yes/No.
                     if (!Rd.NoText() &&
                         ((EnterData.EnterDataGrid.ColInfo)Rd).ColType ==
                         EnterData.EnterDataGrid.ColType.CheckBoxes)
                        C.ValueType = ValueColType.CheckBox;
                     C.ClKey = Grd.Cols[Du.Rows[I]["PrpValue"].ToString()].Key;
                     C.HeaderTxt = Grd.Cols[Du.Rows[I]["PrpValue"].ToString()].Text.ToString();
                     FillIn.Add(C);
                  }
               }
            }
         }
         // Widths are scaled to the box width in the same way as the xGrid version.
         List<eColInfo> NewColInfo = new List<eColInfo>();
         for (int I = 0; I < FillIn.Count; I++)
         {
            eColInfo Clf = FillIn[I];
            double Dbl = Clf.ClWidth;
            Dbl = Dbl / TotWdth;
            Dbl = Dbl * RcWdth;
            Clf.ClWidth = (int)Dbl;
            NewColInfo.Add(Clf);
         }
         FillIn.Clear();
         FillIn = NewColInfo;
      }

      /// <summary>
      /// Reads the grid control's Condition script into CurGridCondition, where GridRowsToPrint
      /// also uses it. It returns false only when an XtrEnterDataGrid has no row that passes the
      /// condition; every other case prints.
      /// </summary>
      private bool AllowPrintGrid(iGrid Grd, int CrID)
      {
         this.CurGridCondition =
            SpFun.GetString(
               @"SELECT PrpVl_Stc FROM CardsControl WHERE PrpValue=" + CrID.ToString() + @" AND CntlKey='Condition'",
               DataAccessingType.Command);
         // Without a condition, every grid prints and CurGridFields keeps its previous value.
         if (!this.CurGridCondition.NoText())
         {
            this.CurGridFields = this.CurGridCondition.GetFieldsFromScript();
            // Only XtrEnterDataGrid rows are tested. Other grid types with a condition are allowed
            // unchecked.
            if (Grd is XtrEnterDataGrid)
               return this.AllowPrintGrid((XtrEnterDataGrid)Grd);
            return true;
         }
         else
            return true;
      }

      /// <summary>
      /// بررسی اینکه آیا سطر فرم جاری قابل نمایش است یا خیر
      /// </summary>
      private bool AllowPrintGrid(XtrEnterDataGrid Tv)
      {
         // The database error flag is cleared before the scan. It is then checked before each row,
         // so an error raised while evaluating the previous row stops the scan and returns false.
         DatabaseVoids.ErrorInLastExecute = false;
         for (int i = 0; i < Tv.Rows.Count; i++)
         {
            if (DatabaseVoids.ErrorInLastExecute)
            {
               DatabaseVoids.ErrorInLastExecute = false;
               return false;
            }
            // The scan stops at the first row that passes the filter.
            if (ControlsLibraries.AllowPrintFilteredRow(Tv, i, this.CurGridCondition, this.CurGridFields))
               return true;
         }
         // An empty grid, or one where no row passes, is not printed at all.
         return false;
      }

      /// <summary>
      /// Replaces [PIndex] in the source statement with PrintingIndex before loading. A repeated
      /// card can therefore pull its own data set.
      /// </summary>
      private void LoadTmpGrd(XtrEnterDataGrid nCr, string Src)
      {
         TmpGrd = XtrGridTools.LoadTmpGrd(nCr, StatementsTools.Replace(Src, @"[PIndex]", this.PrintingIndex.ToString()),
            this.MyForm);
         this.WithTmpGrd = true;
      }

      /// <summary>
      /// ادامه چاپ گرید در صفحات به بعد المان باید در صفحه قبل نیمه تمام رها شده باشد
      /// در غیر اینصورت نباید این دستور استفاده شود مگر سطر چاپی به صورت داینامیک تنظیم گردد
      /// </summary>
      /// <param name="CrID"></param>
      /// <param name="GridID"></param>
      /// <param name="Rc"></param>
      /// <param name="e"></param>
      /// <param name="Dv"></param>
      /// <param name="ForcePrint"></param>
      /// <returns></returns>
      public int ContinuePrintGrid(int CrID, string GridID, Rectangle Rc, PrintPageEventArgs e, DataView Dv, bool ForcePrint)
      {
         // Finds the named grid on the form and sends it to the overload for its type. It returns
         // 0 when the grid cannot be found and 1 when its condition rejects it, so neither case
         // causes a page break.
         iGrid Gd;
         try
         {
            Gd = (iGrid)SpFun.FindControl(GridID, this.MyForm);
         }
         catch { return 0; }
         // A lookup that throws and one that returns null give the same result.
         if (Gd == null)
            return 0;
         if (!AllowPrintGrid(Gd, CrID))
            return 1;
         // Dispatch uses the runtime type name. The three named types go to the xGrid overload,
         // and any other grid is cast to EGrid.
         switch (Gd.GetType().Name)
         {
            case "xGrid":
            case "XtrEnterDataGrid":
            case "RecordPreview":
               return ContinuePrintGrid(CrID, (xGrid)Gd, GridID, Rc, e, Dv, ForcePrint);
            default:
               return ContinuePrintGrid(CrID, (EGrid)Gd, GridID, Rc, e, Dv, ForcePrint);
         }
      }

      /// <summary>
      /// ادامه چاپ گرید در صفحات به بعد المان باید در صفحه قبل نیمه تمام رها شده باشد
      /// شرط شماره دو فقط مواردی مجاز است که در تعداد سطر چاپی در هر سطر تعیین شده باشد
      /// در غیر اینصورت نباید این دستور استفاده شود
      /// </summary>
      /// <param name="CrID"></param>
      /// <param name="Grd"></param>
      /// <param name="GridID"></param>
      /// <param name="Rc"></param>
      /// <param name="e"></param>
      /// <param name="Dv"></param>
      /// <returns></returns>
      public int ContinuePrintGrid(int CrID, xGrid Grd, string GridID, Rectangle Rc, PrintPageEventArgs e, DataView Dv, bool ForcePrint)
      {
         // RcHt keeps the designed height and TpExt the incoming TopStart. Both are needed after
         // the rows are drawn to work out how far the grid moved later controls.
         int RcHt = Rc.Height;
         int TpExt = this.TopStart;
         // Default image row height. The setup block below replaces it with ImageRowHeight.
         int hg = Grd.EGridImageHight(CrID);
         // Setup runs only when a grid with a different key starts. A grid continuing from the
         // previous page keeps its fonts, columns and row cursor because CurGrd is cleared only
         // when the grid finishes.
         if (this.CurGrd != GridID)
         {
            this._gridRowsToPrint = null;
            this.CurGrd = GridID;
            this.CurDetFont = SpFun.GetControlFont(CrID);
            this.CurHFont = SpFun.GetGridFont(CrID);
            this.CurDetBackColor =
               SpFun.GetColor(CrID, "DetailsBackColor");
            this.CurHdrBackColor =
               SpFun.GetColor(CrID, "HeadersBackColor");
            Color Clr = SpFun.GetColor(CrID, "ForeColor");
            if (Clr != Color.Empty)
               this.CurDetForeColor = new SolidBrush(Clr);
            Clr = SpFun.GetColor(CrID, "HeadersForeColor");
            if (Clr != Color.Empty)
               this.CurHdrForeColor = new SolidBrush(Clr);
            // The row cursor is reset unless the previous call ended part way through
            // (StilOnPrint).
            if (!this.StilOnPrint)
               this.CurRw = 0;
            // Columns are scaled to the control's box width. Every later page of the same grid
            // reuses the scaled widths.
            this.LoadGridCols(CrID, ref this.CurrentCols, Grd, Rc.Width);
            // Right-to-left languages get right-to-left text formats. Left-to-right formats trim
            // long words with an ellipsis. The alignments set here are overwritten a few lines
            // below.
            if (this.RightStart)
            {
               this.Fsrt.Alignment = StringAlignment.Near;
               this.Fsrt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
               this.Hsrt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            }
            else
            {
               this.Fsrt.Alignment = StringAlignment.Near;
               this.Fsrt.Trimming = StringTrimming.EllipsisWord;
               this.Hsrt.Trimming = StringTrimming.EllipsisWord;
            }
            this.CurAutoHeight = SpFun.GetBoolean(@"SELECT PrpVl_Num FROM CardsControl WHERE PrpValue=" + CrID.ToString() +
               @" AND PropertyValue='AutoHeight'", true, DataAccessingType.Statement);
            this.CurHideHeaders = SpFun.GetBoolean(@"SELECT PrpVl_Num FROM CardsControl WHERE PrpValue=" +
               CrID.ToString() + @" AND PropertyValue='HideHeaders'", true,
               DataAccessingType.Statement);
            CurImageHeight =
               (int)SpFun.GetString(
                  @"SELECT PrpVl_Stc FROM CardsControl WHERE PrpValue=" + CrID.ToString() +
                  @" AND PropertyValue='ImageRowHeight'", DataAccessingType.Command).Val();
            this.CurImageHorizontal = SpFun.GetBoolean(
               @"SELECT PrpVl_Num FROM CardsControl WHERE PrpValue=" + CrID.ToString() +
               @" AND PropertyValue='ImageHorizontal'", true, DataAccessingType.Statement);
            // The grid's own ImageRowHeight setting replaces the default image row height.
            hg = this.CurImageHeight;
            // Headers and cells default to centered text. DrawiRow then changes Fsrt's alignment
            // per column from TextAlign.
            this.Hsrt.Alignment = StringAlignment.Center;
            this.Fsrt.Alignment = StringAlignment.Center;
            this.Fsrt.LineAlignment = StringAlignment.Center;
            // Both pens use the grid's line color. The second is dotted and marks the separators
            // between rows.
            this.LinePen = new Pen(new SolidBrush(SpFun.GetColor(CrID, "LinesForeColor")));
            this.IntireLinePen = new Pen(new SolidBrush(SpFun.GetColor(CrID, "LinesForeColor")));
            this.IntireLinePen.DashStyle = DashStyle.Dot;
            this.WithTmpGrd = false;
            // When the grid names a source statement, its rows are loaded into TmpGrd and printed
            // from there. This cast requires the grid to be an XtrEnterDataGrid.
            string Dss = SpFun.GetString(
               @"SELECT PrpVl_Stc FROM CardsControl WHERE PrpValue=" + CrID.ToString() +
               @" AND PropertyValue='GridSourceDateset'", DataAccessingType.Command);
            if (!Dss.NoText())
            {
               LoadTmpGrd((XtrEnterDataGrid)Grd, Dss);
            }
         }
         else
         {
            hg = this.CurImageHeight;
         }
         // Used by FillWithData, which checks columns 1 to Count-1 and so ignores column 0.
         int ColsToPrint = Grd.Cols.Count - 1;
         // With page AutoHeight the whole grid is measured. The box grows when the grid is taller,
         // or shrinks when the grid's own AutoHeight is on, and the difference goes into
         // OverOnTop. For example, designed 200 and measured 320 give OverOnTop 120.
         if (this.AutoHeight)
         {
            int Ch = this.GridHeight(Grd, CrID, Rc, e.Graphics, this.CurrentCols);
            if (Ch > Rc.Height || (Ch < Rc.Height && this.CurAutoHeight))
            {
               this.OverOnTop = Ch - Rc.Height;
               Rc.Height = Ch;
            }
         }
         int rslt = 1;
         // A header band that does not fit returns 0. Nothing is drawn and no page break is
         // requested.
         if (!this.PrintHeaders(CrID, Grd, Rc, e.Graphics))
            return 0;
         int Hweigh = 0;
         bool FrEt = true;
         int RwsCount = 1;
         // Rows are switched to the temporary grid only after the columns and headers have been
         // taken from the grid on the form.
         if (WithTmpGrd)
            Grd = this.TmpGrd;
         // Also evaluates the row conditions and rebuilds _gridRowsToPrint for whichever grid now
         // supplies the rows.
         RwsCount = GridRowsToPrint(Grd,
            this.PrintAllItems);
         // With filtered rows, only the listed indexes print. The list is sorted, so skipping
         // indexes below CurRw resumes exactly where the previous page stopped.
         if (RwsCount > 0)
         {
            foreach (int Stm in this._gridRowsToPrint)
            {
               // CurRw is moved onto each printed index. When a row does not fit, CurRw still
               // points at it and the next page starts with that row.
               if (Stm >= CurRw)
               {
                  this.CurRw = Stm;
                  if (this.FillWithData(Grd.Rows[CurRw], ColsToPrint))
                  {
                     Hweigh = this.RowHt(Grd.Rows[this.CurRw], Rc, e.Graphics, this.CurrentCols, hg);
                     // The background is filled only when the row will fit (or printing is forced)
                     // and a detail back color is set.
                     if (
                         (ForcePrint ||
                         this.AllowInThisPage(Hweigh, Rc.Y + Rc.Height, Rc.Height)) &&
                         this.CurDetBackColor != Color.Empty)
                        e.Graphics.FillRectangle(new SolidBrush(this.CurDetBackColor), Rc.X, this.TopStart, Rc.Width,
                           Hweigh);
                     // The first row on this page gets a solid top line, and later rows get the
                     // dotted separator.
                     if (FrEt)
                     {
                        FrEt = false;
                        e.Graphics.DrawLine(this.LinePen,
                           new Point(Rc.X, this.TopStart), new Point(Rc.X + Rc.Width, this.TopStart));
                     }
                     else
                        e.Graphics.DrawLine(this.IntireLinePen,
                           new Point(Rc.X, this.TopStart), new Point(Rc.X + Rc.Width, this.TopStart));
                     // The row gets the space from TopStart to the bottom of the grid box. A false
                     // result means the row did not fit, so StilOnPrint is set and -1 asks for a
                     // new page.
                     if (
                        !this.DrawiRow(Grd.Rows[this.CurRw], new Rectangle(Rc.X, this.TopStart, Rc.Width, Rc.Height - (this.TopStart - Rc.Y)),
                           e.Graphics, hg, ForcePrint))
                     {
                        this.StilOnPrint = true;
                        rslt = -1;
                        break;
                     }
                  }
               }
            }
         }
         else
            if (RwsCount > -1)
            {
               // With no filtered rows, every non-empty row is printed in order from CurRw. CurRw
               // is advanced here because there is no index list.
               while (CurRw < Grd.Rows.Count)
               {
                  if (this.FillWithData(Grd.Rows[this.CurRw], ColsToPrint))
                  {
                     Hweigh = this.RowHt(Grd.Rows[this.CurRw], Rc, e.Graphics, this.CurrentCols, hg);
                     if ((ForcePrint || this.AllowInThisPage(Hweigh, Rc.Y + Rc.Height, Rc.Height)) && this.CurDetBackColor != Color.Empty)
                        e.Graphics.FillRectangle(new SolidBrush(this.CurDetBackColor), Rc.X, this.TopStart, Rc.Width,
                           Hweigh);
                     if (FrEt)
                     {
                        FrEt = false;
                        e.Graphics.DrawLine(this.LinePen,
                           new Point(Rc.X, this.TopStart), new Point(Rc.X + Rc.Width, this.TopStart));
                     }
                     else
                        e.Graphics.DrawLine(this.IntireLinePen,
                           new Point(Rc.X, this.TopStart), new Point(Rc.X + Rc.Width, this.TopStart));
                     if (
                        !this.DrawiRow(Grd.Rows[this.CurRw], new Rectangle(Rc.X, this.TopStart, Rc.Width, Rc.Height - (this.TopStart - Rc.Y)),
                           e.Graphics, hg, ForcePrint))
                     {
                        this.StilOnPrint = true;
                        rslt = -1;
                        break;
                     }
                  }
                  this.CurRw++;
               }
            }
         // A finished grid clears its key, so the next call with the same grid (for example the
         // next card) runs the full setup again.
         if (rslt > 0)
            this.CurGrd = "";
         // Column dividers run from the grid top down to the last row drawn. In right-to-left mode
         // columns are walked from last to first, so the first column ends up on the right.
         Int32 VxSt = Rc.X;
         if (this.RightStart)
         {
            for (int I = this.CurrentCols.Count - 1; I > -1; I--)
            {
               e.Graphics.DrawLine(this.LinePen, new Point(VxSt, Rc.Y),
                  new Point(VxSt, this.TopStart));
               VxSt += this.CurrentCols[I].ClWidth;
            }
         }
         else
         {
            for (int I = 0; I < this.CurrentCols.Count; I++)
            {
               e.Graphics.DrawLine(this.LinePen, new Point(VxSt, Rc.Y),
                  new Point(VxSt, this.TopStart));
               VxSt += this.CurrentCols[I].ClWidth;
            }
         }
         // Closing right edge and bottom line at the current TopStart.
         e.Graphics.DrawLine(this.LinePen, new Point(Rc.X + Rc.Width, Rc.Y),
            new Point(Rc.X + Rc.Width, this.TopStart));
         e.Graphics.DrawLine(this.LinePen, new Point(Rc.X, this.TopStart),
            new Point(Rc.X + Rc.Width, this.TopStart));
         // Clearing StilOnPrint after a finished grid makes the next grid start from row 0.
         if (rslt > 0)
            this.StilOnPrint = false;
         // MainTop is normally already set by PrintControl before this call.
         if (this.MainTop == 0)
            this.MainTop = Rc.Top;
         // Grid auto-height without page auto-height shifts later controls by how far the bottom
         // moved from its designed position. On the first page OverOnTop = (Rc.Top - MainTop) +
         // (TopStart - designed bottom): a grid at 300 with height 200 ending at 420 gives 0 +
         // (420 - 500) = -80. Otherwise TopStart goes back to TpExt.
         if (this.CurAutoHeight && !this.AutoHeight)
         {
            if (this.PagesCount > 1)
               this.OverOnTop += this.TopStart - (Rc.Top + RcHt);
            else
            {
               int z1 = (Rc.Top - this.MainTop), z2 = this.TopStart - Rc.Top - Rc.Height;
               this.OverOnTop = z1 + z2;
            }
         }
         else
            this.TopStart = TpExt;
         // Returns 1 when every row printed and -1 when the grid continues on the next page.
         return rslt;
      }

      /// <summary>
      /// ادامه چاپ گرید در صفحات به بعد المان باید در صفحه قبل نیمه تمام رها شده باشد
      /// در غیر اینصورت نباید این دستور استفاده شود
      /// </summary>
      /// <param name="CrID"></param>
      /// <param name="Grd"></param>
      /// <param name="GridID"></param>
      /// <param name="Rc"></param>
      /// <param name="e"></param>
      /// <param name="Dv"></param>
      /// <returns></returns>
      public int ContinuePrintGrid(int CrID, EGrid Grd, string GridID, Rectangle Rc, PrintPageEventArgs e, DataView Dv, bool ForcePrint)
      {
         // EGrid version. It has no conditions or temporary grid, prints every non-empty row from
         // CurRw, and only ever grows the box under AutoHeight.
         int RcHt = Rc.Height;
         int hg = Grd.EGridImageHight(CrID);
         // As in the xGrid version, setup runs only for a new grid key. This version never clears
         // CurGrd afterwards.
         if (this.CurGrd != GridID)
         {
            this.CurGrd = GridID;
            this.CurDetFont = SpFun.GetControlFont(CrID);
            this.CurHFont = SpFun.GetGridFont(CrID);
            this.CurDetBackColor =
               SpFun.GetColor(CrID, "DetailsBackColor");
            this.CurHdrBackColor =
               SpFun.GetColor(CrID, "HeadersBackColor");
            Color Clr = SpFun.GetColor(CrID, "ForeColor");
            if (Clr != Color.Empty)
               this.CurDetForeColor = new SolidBrush(Clr);
            Clr = SpFun.GetColor(CrID, "HeadersForeColor");
            if (Clr != Color.Empty)
               this.CurHdrForeColor = new SolidBrush(Clr);
            if (!this.StilOnPrint)
               this.CurRw = 0;
            this.LoadGridCols(CrID, ref this.CurrentCols, Grd, Rc.Width);
            if (this.RightStart)
            {
               this.Fsrt.Alignment = StringAlignment.Near;
               this.Fsrt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
               this.Hsrt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            }
            else
               this.Fsrt.Alignment = StringAlignment.Near;
            this.CurAutoHeight = SpFun.GetBoolean(@"SELECT PrpVl_Num FROM CardsControl WHERE PrpValue=" + CrID.ToString() +
               @" AND PropertyValue='AutoHeight'", true, DataAccessingType.Statement);
            this.CurHideHeaders = SpFun.GetBoolean(@"SELECT PrpVl_Num FROM CardsControl WHERE PrpValue=" +
               CrID.ToString() + @" AND PropertyValue='HideHeaders'", true,
               DataAccessingType.Statement);
            this.Hsrt.Alignment = StringAlignment.Center;
            this.Fsrt.Alignment = StringAlignment.Center;
            this.Fsrt.LineAlignment = StringAlignment.Center;
            this.IntireLinePen.DashStyle = DashStyle.Dot;
         }
         // Column 0 is ignored when testing whether a row has data.
         int ColsToPrint = Grd.Cols.Count - 1;
         // The box only grows here. A shorter measured grid keeps its designed height.
         if (this.AutoHeight)
         {
            int Ch = this.GridHeight(Grd, CrID, Rc, e.Graphics, this.CurrentCols);
            if (Ch > Rc.Height)
            {
               this.OverOnTop = Ch - Rc.Height;
               Rc.Height = Ch;
            }
         }
         int rslt = 1;
         // Headers that do not fit return 0 before any row is drawn.
         if (!this.PrintHeaders(CrID, Grd, Rc, e.Graphics))
            return 0;
         int Hweigh = 0;
         // Every row after the first gets a dotted separator on top, including the first row
         // printed on a page.
         while (CurRw < Grd.Rows.Count)
         {
            if (this.FillWithData(Grd.Rows[this.CurRw], ColsToPrint))
            {
               Hweigh = this.RowHt(Grd.Rows[this.CurRw], Rc, e.Graphics, this.CurrentCols, hg);
               if (this.AllowInThisPage(Hweigh, Rc.Y + Rc.Height, Rc.Height) && this.CurDetBackColor != Color.Empty)
                  e.Graphics.FillRectangle(new SolidBrush(this.CurDetBackColor), Rc.X, this.TopStart, Rc.Width,
                     Hweigh);
               // Unlike the xGrid version, the background is not forced by ForcePrint. It depends
               // only on the fit test.
               e.Graphics.DrawLine(this.IntireLinePen,
                  new Point(Rc.X, this.TopStart), new Point(Rc.X + Rc.Width, this.TopStart));
               if (
                  !this.DrawiRow(Grd.Rows[this.CurRw], new Rectangle(Rc.X, this.TopStart, Rc.Width, Rc.Height - (this.TopStart - Rc.Y)),
                     e.Graphics, hg, ForcePrint))
               {
                  this.StilOnPrint = true;
                  rslt = -1;
                  break;
               }
            }
            this.CurRw++;
         }
         // Column dividers and the frame are drawn the same way as in the xGrid version.
         Int32 VxSt = Rc.X;
         if (this.RightStart)
         {
            for (int I = this.CurrentCols.Count - 1; I > -1; I--)
            {
               e.Graphics.DrawLine(this.LinePen, new Point(VxSt, Rc.Y),
                  new Point(VxSt, this.TopStart));
               VxSt += this.CurrentCols[I].ClWidth;
            }
         }
         else
         {
            for (int I = 0; I < this.CurrentCols.Count; I++)
            {
               e.Graphics.DrawLine(this.LinePen, new Point(VxSt, Rc.Y),
                  new Point(VxSt, this.TopStart));
               VxSt += this.CurrentCols[I].ClWidth;
            }
         }
         e.Graphics.DrawLine(this.LinePen, new Point(Rc.X + Rc.Width, Rc.Y),
            new Point(Rc.X + Rc.Width, this.TopStart));
         e.Graphics.DrawLine(this.LinePen, new Point(Rc.X, this.TopStart),
            new Point(Rc.X + Rc.Width, this.TopStart));
         if (rslt > 0)
            this.StilOnPrint = false;
         if (this.MainTop == 0)
            this.MainTop = Rc.Top;
         // With the grid's AutoHeight on, later controls move by the difference between the last
         // row's bottom and the grid's designed bottom. TopStart is not restored afterwards.
         if (this.CurAutoHeight)
         {
            // On later pages the designed bottom is measured from MainTop. On the first page it
            // also subtracts any shift the grid already had.
            if (this.PagesCount > 1)
               this.OverOnTop += this.TopStart - (this.MainTop + RcHt);
            else
               this.OverOnTop += this.TopStart - (Rc.Top + Rc.Height + (Rc.Top - this.MainTop));
         }
         return rslt;
      }

      /// <summary>
      /// ارتفاع گزارش گرید
      /// </summary>
      /// <param name="Grd"></param>
      /// <param name="CrID"></param>
      /// <param name="Rc"></param>
      /// <param name="e"></param>
      /// <param name="MCols"></param>
      /// <returns></returns>
      private int GridHeight(xGrid Grd, int CrID, Rectangle Rc, Graphics e, List<eColInfo> MCols)
      {
         // Full printed height of an xGrid: header band plus the height of every row that would
         // print. MyAutoHeight and the AutoHeight branch of ContinuePrintGrid use it to size the
         // page or the box.
         int Ch = this.HdrHeight(e, MCols);
         int i = 0;
         int ColsToPrint = Grd.Cols.Count - 1;
         int hg = Grd.EGridImageHight(CrID);
         // Rebuilds _gridRowsToPrint as a side effect, using the CurGridCondition that is current
         // at the time of the call.
         int RwsCount = GridRowsToPrint(Grd,
            this.PrintAllItems);
         if (RwsCount > 0)
         {
            foreach (int stm in this._gridRowsToPrint)
               Ch += RowHt(Grd.Rows[stm], Rc, e, MCols, hg);
         }
         else
            if (RwsCount > -1)
            {
               // With no filtered rows, all rows with data in columns other than column 0 are
               // measured.
               while (i < Grd.Rows.Count)
               {
                  if (this.FillWithData(Grd.Rows[i], ColsToPrint))
                  {
                     Ch += this.RowHt(Grd.Rows[i], Rc, e, MCols, hg);
                  }
                  i++;
               }
            }
         return Ch;
      }

      private int GridHeight(EGrid Grd, int CrID, Rectangle Rc, Graphics e, List<eColInfo> MCols)
      {
         // EGrid version: header plus every row with data, with no row conditions.
         int Ch = this.HdrHeight(e, MCols);
         int i = 0;
         int ColsToPrint = Grd.Cols.Count - 1;
         int hg = Grd.EGridImageHight(CrID);
         while (i < Grd.Rows.Count)
         {
            if (this.FillWithData(Grd.Rows[i], ColsToPrint))
            {
               Ch += this.RowHt(Grd.Rows[i], Rc, e, MCols, hg);
            }
            i++;
         }
         return Ch;
      }

      /// <summary>
      /// انتشار تهى این سطر
      /// </summary>
      /// <param name="Rw"></param>
      /// <param name="TotCls"></param>
      /// <returns></returns>
      private bool FillWithData(iGRow Rw, int TotCls)
      {
         // Returns true when any cell from column 1 to TotCls has a value. Column 0 is never
         // checked. For example, a 4-column grid passes TotCls 3 and checks columns 1, 2 and 3.
         for (int I = 1; I < TotCls + 1; I++)
         {
            if (Rw.Cells[I].Value.NoText() == false)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Every detail cell is drawn with the shared detail font, color and Fsrt format, so
      /// alignment must be set before each call.
      /// </summary>
      private void DrawCell(string Txt, Rectangle Rc, Graphics e)
      {
         e.DrawString(Txt, this.CurDetFont, this.CurDetForeColor, Rc, this.Fsrt);
      }

      private int RowHt(iGRow Rw, Rectangle Rc, Graphics e, List<eColInfo> MCols, int ImgHt)
      {
         // Height of one row: the tallest cell, at least ImgHt, plus 4 units of padding. Text
         // heights are snapped to multiples of the font height; with font 14 a measured 40 becomes
         // 52 and then 42, three lines.
         int MxH = 0, TwH = 0, fg = 0;
         foreach (eColInfo Clf in MCols)
         {
            if (Clf.ValueCol)
            {
               switch (Clf.ValueType)
               {
                  case ValueColType.ImageLocation:
                     // Such an image only counts when its file exists. The file name is FunName
                     // followed by the row key and .png.
                     if (!Rw.Key.NoText())
                     {
                        Image IMG = SpFun.GetImageFromLocation(Clf.FunName + SpFun.CString(Rw.Key) + @".png");
                        if (IMG != null)
                        {
                           TwH = ImgHt;
                           // The snap adds the remainder rather than rounding to the next
                           // multiple. For example, ImgHt 50 with font 14 gives a remainder of 8,
                           // which is not below 7, so the height becomes 58.
                           fg = TwH % this.CurDetFont.Height;
                           if (fg < this.CurDetFont.Height / 2)
                              TwH -= fg;
                           else
                              TwH += fg;
                           if (TwH > MxH)
                              MxH = TwH;
                        }
                     }
                     break;
                  // A stored image counts only when the row has a main parameter value. Its height
                  // is CurImageHeight, not ImgHt.
                  case ValueColType.Image:
                     if (!Rw.Cells[Clf.MainParamtrCol].AuxValue.NoText())
                     {
                        TwH = this.CurImageHeight;
                        fg = TwH % this.CurDetFont.Height;
                        if (fg < this.CurDetFont.Height / 2)
                           TwH -= fg;
                        else
                           TwH += fg;
                        if (TwH > MxH)
                           MxH = TwH;
                     }
                     break;
                  // Equation heights are measured only for XtrEnterDataGrid rows, by evaluating
                  // the same text DrawiRow will print.
                  case ValueColType.Equation:
                  case ValueColType.EquationByParameter:
                     if (Rw.Grid is XtrEnterDataGrid)
                     {
                        TwH =
                           (int)
                              e.MeasureString(GetEquText(Clf, Rw.Index, (XtrEnterDataGrid)Rw.Grid), this.CurDetFont,
                                 Clf.ClWidth).Height;
                        fg = TwH % this.CurDetFont.Height;
                        if (fg < this.CurDetFont.Height / 2)
                           TwH -= fg;
                        else
                           TwH += fg;
                        TwH = TwH - (TwH % this.CurDetFont.Height);
                     }
                     break;
               }
            }
            else
            {
               // Plain columns measure the cell text wrapped to the column width. A Serial column
               // measures its joined serial numbers instead.
               string trg = Rw.Cells[Clf.ClKey].Value.CString();
               if (Clf.ClKey == @"Serial")
               {
                  trg = GetSerialsAsText(Rw);
               }
               TwH = (int)(e.MeasureString(trg, this.CurDetFont, (Clf.ClWidth)).Height);
               fg = TwH % this.CurDetFont.Height;
               if (fg < this.CurDetFont.Height / 2)
                  TwH -= fg;
               else
                  TwH += fg;
               // After the first snap, the remainder is cut off, so the height becomes a whole
               // number of lines.
               TwH = TwH - (TwH % this.CurDetFont.Height);
            }
            if (MxH < TwH)
               MxH = TwH;
         }
         // Rows are never shorter than the image row height passed in.
         if (ImgHt > MxH)
            MxH = ImgHt;
         // The 4 units of padding match the 2-unit downward shift DrawiRow applies before drawing
         // cells.
         return MxH + 4;
      }

      /// <summary>
      /// در اینجا پیش فرض ها برای این کلاس تعیین می گردند
      /// </summary>
      public CardPrenter()
      {
         // Defaults used until OnBeginPrint loads the card. Fonts, pens and formats are
         // placeholders that each grid's setup replaces.
         this.MinusText = "";
         this.RpLang = -1;
         this.PrintingIndex = 1;
         this.GridCondition = new List<Strings5AndInt>();
         this._gridRowsToPrint = null;
         this.CardGuide = "";
         this.CardID = 0;
         this.IsOldForm = true;
         this.RightStart = false;
         this.AutoHeight = false;
         this.SourceIsGrid = false;
         // One card per page and one column, unless the caller changes RowsCount or ColsCount.
         this._cols = 1;
         this._currentRw = 0;
         this._rows = 1;
         this.CurrentRecord = 0;
         this.TopPointNotSet = false;
         this.PrintAllItems = false;
         this.MnPageHight = 0;
         this.FooterStart = 0;
         this.OverOnLeft = 0;
         this.OverOnTop = 0;
         this.CurrentPage = 0;
         this.ControlsForPrint = new DataTable();
         this.CurrentControl = 0;
         this.TopStart = 0;
         this.CurrentCols = new List<eColInfo>();
         this.CurRw = 0;
         this.CurGrd = "";
         this.PagesCount = 0;
         this.CurDetBackColor = Color.Empty;
         this.CurHdrBackColor = Color.Empty;
         // Black is used unless a grid sets its own fore colors. An empty color keeps the previous
         // brush.
         this.CurDetForeColor = Brushes.Black;
         this.CurHdrForeColor = Brushes.Black;
         // Grids are treated as auto-height until PrintControls clears the flag for non-grid
         // controls.
         this.CurAutoHeight = true;
         this.CurImageHorizontal = true;
         this.StilOnPrint = false;
         this.CurGridCondition = "";
         this.CurGridFields = null;
         this.TmpGrd = null;
         this.WithTmpGrd = false;
         this.CurImageHeight = 0;
         this.CurHideHeaders = false;
         // Header text is one point larger than detail text by default.
         this.CurHFont = new Font("Tahoma", 10);
         this.CurDetFont = new Font("Tahoma", 9);
         this.Hsrt = new StringFormat();
         this.Fsrt = new StringFormat();
         this.LinePen = new Pen(Brushes.Black);
         this.IntireLinePen = new Pen(Brushes.Black);
         this.LastAllowPoint = 0;
         this._frmGd = "";
         this.MainTop = 0;
         // Subscribing an empty handler keeps tf non-null when OnPrintPage invokes it.
         this.PagePrinted += this.CardPrenter_PagePrinted;
      }

      private void CardPrenter_PagePrinted(object sender
         , PrintPageEventArgs e)
      {
      }

      private void CardPrenter_ResetWithNewHight(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// Draws the image stretched into Rc. When the horizontal flag is set, the Image object is
      /// first rotated a quarter turn in place. Any exception makes it return false and draw
      /// nothing.
      /// </summary>
      private bool DrawImage(Image Img, Rectangle Rc, Graphics e, bool ImgHrztnl)
      {
         try
         {
            if (ImgHrztnl)
               Img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            e.DrawImage(Img, Rc);
         }
         catch
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Builds the display text of a computed column for one row. It first fills in the column's
      /// template from cell or related-control values, then evaluates the text as a number or a
      /// string according to ValueType2. Column types other than the two equation kinds return an
      /// empty string.
      /// </summary>
      private string GetEquText(eColInfo Clf, int Rw, XtrEnterDataGrid XGv)
      {
         string Rslt = "", TXT = "";
         double Num = 0;

         switch (Clf.ValueType)
         {
            case ValueColType.EquationByParameter:
               // An IF. function with a plain parameter list becomes a bracketed call holding each
               // parameter's cell value. For example, parameters "A,B" with values 3 and 4 give
               // "[IF.f(, 3, , 4, )]".
               if (Clf.FunName.StartsWith("IF.") && !Clf.MainParamtrCol.NoText() &&
                    Clf.MainParamtrCol.IndexOf("<%") < 0)
               {
                  TXT = "[" + Clf.FunName + "(";
                  foreach (string MnT in Clf.MainParamtrCol.Split(','))
                  {
                     TXT = TXT + ", " + XGv[MnT, Rw].CString() + ", ";
                  }
                  TXT += ")]";
               }
               else
               {
                  // Otherwise the cell of the FunName column replaces "<%" in the template, and
                  // ".." becomes ", ". An empty cell leaves TXT empty.
                  TXT = XGv[Clf.FunName, Rw].CString();
                  if (TXT.Length > 0)
                  {
                     TXT = Clf.MainParamtrCol.Replace("..", ", ").Replace("<%", TXT);
                  }
               }
               break;
            // A related control's value becomes the starting text. A template longer than one
            // character is then filled in and evaluated.
            case ValueColType.Equation:
               if (Clf.RtlControl != null)
                  TXT = Clf.RtlControl.GetValue().Value1;
               // Without a related control, the cell number replaces "<%" in the template and the
               // result is evaluated as a number.
               if (Clf.MainParamtrCol.Length > 1)
               {
                  if (Clf.RtlControl == null)
                  {
                     Num = XGv.GetNumber(Rw, Clf.FunName);
                     Num = (
                              Clf.MainParamtrCol.Replace("<%", Num.ToString()).Replace("..", "")
                                               .GetObject(DataAccessingType.Command)
                           ).CNumber();
                  }
                  else
                     if (Clf.MainParamtrCol.IndexOf("<#Value") > 0)
                     {
                        // A template with "<#Value" after its first character gets the cell number
                        // for "<#Value" and the control text for "<%".
                        Num = XGv.GetNumber(Rw, Clf.FunName);
                        TXT =
                           Clf.MainParamtrCol.Replace("<#Value", Num.ToString()).Replace("..", "")
                                               .Replace("<%", TXT);
                        Num = TXT.GetNumber(DataAccessingType.Command);
                     }
                     else
                     {
                        // Otherwise the evaluated template gives the name of a column, and that
                        // column's number for this row is read.
                        TXT = (
                                 Clf.MainParamtrCol.Replace("<%", TXT).Replace("..", "")
                                    .GetObject(DataAccessingType.Command)
                              ).CString();
                        TXT = Clf.FunName.Replace("<%", TXT);
                        Num = XGv.GetNumber(Rw, TXT);
                     }
               }
               break;
            default:
               return "";
         }
         // The final text is always evaluated again here, so Num from the steps above is replaced
         // in the Number case.
         switch (Clf.ValueType2)
         {
            // StringOption1 replaces a result that is not a number, and ClFormat formats only
            // non-zero results. For example, 0 with format "#,##0" prints through CString.
            case ValueColType.Number:
               Num = TXT.GetNumber(DataAccessingType.Command);
               if (Clf.StringOption1.Length > 0 && Num.NoNumber())
                  Rslt = Clf.StringOption1;
               else if (Clf.ClFormat.Length > 0 && Num != 0)
                  Rslt = Num.ToString(Clf.ClFormat);
               else
                  Rslt = Num.CString();
               break;
            // Non-numeric results are evaluated as strings only when the text is longer than one
            // character. Otherwise the cell is empty.
            default:
               if (TXT.Length > 1)
                  Rslt = TXT.GetString(DataAccessingType.Command);
               break;
         }
         return Rslt;
      }

      /// <summary>
      /// Joins the Serial values of a List&lt;SerialDetails&gt; stored in the row's Tag with ", ".
      /// Any other Tag gives an empty string.
      /// </summary>
      private string GetSerialsAsText(iGRow Rw)
      {
         string Rslt = "";
         if (Rw.Tag is List<SerialDetails>)
         {
            foreach (SerialDetails Sd in ((List<SerialDetails>)Rw.Tag))
            {
               if (Rslt.Length > 0)
                  Rslt += ", ";
               Rslt += Sd.Serial;
            }
         }
         return Rslt;
      }

      /// <summary>
      /// Draws one row at TopStart and moves TopStart down by the row height. It returns false
      /// without drawing when the row does not fit and printing is not forced.
      /// </summary>
      private bool DrawiRow(iGRow Rw, Rectangle Rc, Graphics e, int ImgHt, bool ForcePrint)
      {
         string TXT = "";
         double Num = 0;
         // The height is computed before drawing so every cell in the row shares the same height.
         int RwHt = this.RowHt(Rw, Rc, e, this.CurrentCols, ImgHt);

         Int32 VxSt = Rc.X;
         // Cells start 2 units below the separator line, which takes half of the padding RowHt
         // adds.
         Rc.Location = new Point(Rc.Left, Rc.Top + 2);
         // The fit test ends at the bottom of the space left in the grid box, or at the page limit
         // for auto-height grids.
         if (!ForcePrint && !AllowInThisPage(RwHt, Rc.Y + Rc.Height, Rc.Height))
            return false;
         // Right-to-left rows walk the columns from last to first while x increases, so the first
         // column is drawn rightmost. This branch checks computed columns before the Serial key.
         if (this.RightStart)
         {
            for (int I = this.CurrentCols.Count - 1; I > -1; I--)
            {
               // Alignment per column: 1 is near, 2 is far, and anything else is centered. Fsrt is
               // shared, so it is set again before each cell.
               switch (this.CurrentCols[I].TextAlign)
               {
                  case 1:
                     this.Fsrt.Alignment = StringAlignment.Near;
                     break;
                  case 2:
                     this.Fsrt.Alignment = StringAlignment.Far;
                     break;
                  default:
                     this.Fsrt.Alignment = StringAlignment.Center;
                     break;
               }
               // Computed columns go by ValueType. Any type not listed falls to a statement lookup
               // using the main parameter cell, and any error in it is swallowed.
               if (this.CurrentCols[I].ValueCol)
               {
                  switch (this.CurrentCols[I].ValueType)
                  {
                     case ValueColType.CheckBox:
                        this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Value.CNumber() > 0 ? Translator.Term("Yes") : Translator.Term("No"),
                           new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                        break;
                     case ValueColType.Equation:
                     case ValueColType.EquationByParameter:
                        if (Rw.Grid is XtrEnterDataGrid)
                           this.DrawCell(this.GetEquText(CurrentCols[I], Rw.Index, (XtrEnterDataGrid)Rw.Grid),
                              new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                        break;
                     // StringOption1 replaces values that are not numbers, and ClFormat formats
                     // the value when one is set. Otherwise the cell text is printed, with
                     // MinusText appended to negative values.
                     case ValueColType.Number:
                        if (this.CurrentCols[I].StringOption1.Length > 0 && Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.NoNumber())
                           this.DrawCell(this.CurrentCols[I].StringOption1, new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt),
                              e);
                        else if (this.CurrentCols[I].ClFormat.Length > 0 && Rw.Cells[this.CurrentCols[I].ClKey].AuxValue != null)
                           this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.CNumber().ToString(this.CurrentCols[I].ClFormat), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                        else
                        {
                           // For example, a cell showing "-12" with MinusText "cr" prints as
                           // "-12<cr>".
                           if (Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.CNumber() < 0 && this.MinusText.Length > 0)
                              this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Text.CString() + "<" + this.MinusText + ">", new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           else
                              this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Text.CString(), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                        }
                        break;
                     // The image is fetched by a statement keyed on the main parameter cell. It is
                     // scaled to the row height and centered in the column.
                     case ValueColType.Image:
                        if (!Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.NoText())
                        {
                           Image IMG = SpFun.GetImage("StatementManager.Command(SELECT " + this.CurrentCols[I].FunName + " FROM $TableName WHERE Serial=" +
                               Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.ToString() + ")");
                           if (!IMG.NoText())
                           {
                              // The width follows the image's aspect ratio at the row height. For
                              // example, RwHt 40 and a 100x50 image give 80, and in a 120-wide
                              // column the image is offset by (120 - 80) / 2 = 20.
                              int Wd = (int)((double)RwHt / IMG.Height * IMG.Width);
                              int Lf = (int)((this.CurrentCols[I].ClWidth - Wd) / 2.0);
                              DrawImage(IMG, new Rectangle(VxSt + Lf, this.TopStart, Wd, RwHt), e,
                                 this.CurImageHorizontal);
                           }
                        }
                        break;
                     case ValueColType.ImageLocation:
                        if (!Rw.Key.NoText())
                        {
                           Image IMG = SpFun.GetImageFromLocation(this.CurrentCols[I].FunName + SpFun.CString(Rw.Key) + @".png");
                           if (!IMG.NoText())
                           {
                              int Wd = (int)((double)RwHt / IMG.Height * IMG.Width);
                              int Lf = (int)((this.CurrentCols[I].ClWidth - Wd) / 2.0);
                              DrawImage(IMG, new Rectangle(VxSt + Lf, this.TopStart, Wd, RwHt), e, this.CurImageHorizontal);
                           }
                        }
                        break;
                     // Other computed types print the value selected by the FunName statement.
                     // Errors leave the cell blank.
                     default:
                        try { if (!Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.NoText()) { this.DrawCell(("StatementManager.Command(SELECT " + this.CurrentCols[I].FunName + " FROM $TableName WHERE Serial=" + Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.ToString() + ")").GetString(DataAccessingType.Command), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e); } } catch { }
                        break;
                  }
               }
               else
               {
                  // Serial columns print the row's serial numbers instead of the cell value.
                  if (this.CurrentCols[I].ClKey == "Serial")
                  {
                     this.DrawCell(GetSerialsAsText(Rw), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                  }
                  else
                  {
                     // Plain columns go by ValueType. Images come from the cell's AuxValue, and
                     // check boxes print translated Yes/No.
                     switch (this.CurrentCols[I].ValueType)
                     {
                        case ValueColType.Image:
                           Image IMG = Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.CImage();
                           if (!IMG.NoText())
                           {
                              int Wd = (int)((double)RwHt / IMG.Height * IMG.Width);
                              int Lf = (int)((this.CurrentCols[I].ClWidth - Wd) / 2.0);
                              // An image wider than its column is clamped to the column width, and
                              // its height is scaled by SpFun.Ratio of column width to image
                              // width.
                              if (Wd > this.CurrentCols[I].ClWidth)
                              {
                                 DrawImage(IMG, new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, (int)(SpFun.Ratio(CurrentCols[I].ClWidth, Wd) * RwHt)), e, this.CurImageHorizontal);
                              }
                              else
                                 DrawImage(IMG, new Rectangle(VxSt + Lf, this.TopStart, Wd, RwHt), e,
                                    this.CurImageHorizontal);
                           }
                           break;
                        case ValueColType.CheckBox:
                           this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Value.CNumber() > 0 ? Translator.Term("Yes") : Translator.Term("No"),
                              new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           break;
                        case ValueColType.Number:
                           if (this.CurrentCols[I].StringOption1.Length > 0 && Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.NoNumber())
                              this.DrawCell(this.CurrentCols[I].StringOption1, new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt),
                                 e);
                           else if (this.CurrentCols[I].ClFormat.Length > 0 && Rw.Cells[this.CurrentCols[I].ClKey].AuxValue != null)
                              this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.CNumber().ToString(this.CurrentCols[I].ClFormat), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           else
                           {
                              if (Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.CNumber() < 0 && this.MinusText.Length > 0)
                                 this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Text.CString() + "<" + this.MinusText + ">", new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                              else
                                 this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Text.CString(), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           }
                           break;
                        default:
                           this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Text.CString(), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           break;
                     }
                  }
               }
               VxSt += this.CurrentCols[I].ClWidth;
            }
         }
         else
         {
            // Left-to-right rows walk the columns in order. This branch checks the Serial key
            // first and then the value type; computed columns are handled in the default case.
            for (int I = 0; I < CurrentCols.Count; I++)
            {
               switch (this.CurrentCols[I].TextAlign)
               {
                  case 1:
                     this.Fsrt.Alignment = StringAlignment.Near;
                     break;
                  case 2:
                     this.Fsrt.Alignment = StringAlignment.Far;
                     break;
                  default:
                     this.Fsrt.Alignment = StringAlignment.Center;
                     break;
               }
               // Serial columns print the joined serial numbers whether or not they are computed
               // columns.
               if (this.CurrentCols[I].ClKey == "Serial")
               {
                  this.DrawCell(GetSerialsAsText(Rw), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
               }
               else
               {
                  switch (this.CurrentCols[I].ValueType)
                  {
                     case ValueColType.Image:
                        // Without a main parameter column, the image comes from the cell itself.
                        // Otherwise it is fetched by statement like a computed image.
                        if (this.CurrentCols[I].MainParamtrCol == null)
                        {
                           Image IMG = Rw.Cells[this.CurrentCols[I].ClKey].AuxValue.CImage();
                           if (!IMG.NoText())
                           {
                              int Wd = (int)((double)RwHt / IMG.Height * IMG.Width);
                              int Lf = (int)((this.CurrentCols[I].ClWidth - Wd) / 2.0);
                              if (Wd > this.CurrentCols[I].ClWidth)
                              {
                                 DrawImage(IMG, new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, (int)(SpFun.Ratio(CurrentCols[I].ClWidth, Wd) * RwHt)), e, this.CurImageHorizontal);
                              }
                              else
                                 DrawImage(IMG, new Rectangle(VxSt + Lf, this.TopStart, Wd, RwHt), e, this.CurImageHorizontal);
                           }
                        }
                        else if (!Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.NoText())
                        {
                           Image IMG = SpFun.GetImage("StatementManager.Command(SELECT " + this.CurrentCols[I].FunName + " FROM $TableName WHERE Serial=" +
                               Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.ToString() + ")");
                           if (!IMG.NoText())
                           {
                              int Wd = (int)((double)RwHt / IMG.Height * IMG.Width);
                              int Lf = (int)((this.CurrentCols[I].ClWidth - Wd) / 2.0);
                              DrawImage(IMG, new Rectangle(VxSt + Lf, this.TopStart, Wd, RwHt), e, this.CurImageHorizontal);
                           }
                        }
                        break;
                     default:
                        // Computed columns whose template has "<#Value" after its first character
                        // get the FunName cell text substituted, with ".." removed, and the text
                        // is evaluated.
                        if (this.CurrentCols[I].ValueCol)
                        {
                           // Other computed columns print the FunName statement result only when
                           // the main parameter cell has a value.
                           if (this.CurrentCols[I].MainParamtrCol.IndexOf("<#Value") > 0)
                           {
                              TXT = ((XtrEnterDataGrid)Rw.Grid)[this.CurrentCols[I].FunName, Rw.Index].CString();
                              TXT = this.CurrentCols[I].MainParamtrCol.Replace("..", "").Replace("<#Value", TXT);
                              switch (this.CurrentCols[I].ValueType2)
                              {
                                 case ValueColType.Number:
                                    Num = TXT.GetNumber(DataAccessingType.Command);
                                    if (this.CurrentCols[I].StringOption1.Length > 0 && Num.NoNumber())
                                       this.DrawCell(this.CurrentCols[I].StringOption1, new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                                    else if (this.CurrentCols[I].ClFormat.Length > 0 && Num != 0)
                                       this.DrawCell(Num.ToString(this.CurrentCols[I].ClFormat), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                                    else
                                       this.DrawCell(Num.CString(), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                                    break;
                                 default:
                                    this.DrawCell(TXT.GetString(DataAccessingType.Command), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                                    break;
                              }
                           }
                           else if (!Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.NoText())
                           {
                              this.DrawCell(("StatementManager.Command(SELECT " + this.CurrentCols[I].FunName + " FROM $TableName WHERE Serial=" + Rw.Cells[this.CurrentCols[I].MainParamtrCol].AuxValue.ToString() + ")").GetString(DataAccessingType.Command), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           }
                        }
                        else
                        {
                           // Check-box columns in this branch print the literal words Yes and No.
                           if (this.CurrentCols[I].ValueType == ValueColType.CheckBox)
                              this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Value.CNumber() > 0 ? "Yes" : "No",
                                 new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           else
                           {

                              // With a format, DateTime cells are formatted as dates and
                              // everything else as numbers. Without one, the cell value is printed
                              // as text.
                              if (this.CurrentCols[I].ClFormat.Length > 0)
                              {
                                 if (Rw.Cells[this.CurrentCols[I].ClKey].Value is DateTime)
                                    this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Value.CDate().ToString(this.CurrentCols[I].ClFormat), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                                 else
                                    this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Value.CNumber().ToString(this.CurrentCols[I].ClFormat), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                              }
                              else
                                 this.DrawCell(Rw.Cells[this.CurrentCols[I].ClKey].Value.CString(), new Rectangle(VxSt, this.TopStart, CurrentCols[I].ClWidth, RwHt), e);
                           }
                        }
                        break;
                  }
               }
               VxSt += this.CurrentCols[I].ClWidth;
            }
         }
         // Moving TopStart down here is how the next row, the column lines and the fit tests know
         // where this row ended.
         this.TopStart += RwHt;
         return true;
      }

      /// <summary>
      /// محاسبه ارتفاع هدرها
      /// </summary>
      /// <param name="e"></param>
      /// <param name="Clws"></param>
      /// <returns></returns>
      private int HdrHeight(Graphics e, List<eColInfo> Clws)
      {
         // Height of the header band: the tallest wrapped header text, snapped to the header font
         // height, plus 4. It is 0 when headers are hidden.
         if (this.CurHideHeaders)
            return 0;
         int MxH = 0, TwH = 0, fg = 0;
         foreach (eColInfo Clf in Clws)
         {
            // Each header is measured wrapped to its column width, so long captions can take
            // several lines.
            TwH = (int)e.MeasureString(Clf.HeaderTxt, this.CurHFont, Clf.ClWidth).Height;
            // fg is the distance to the next multiple of the font height. When it is more than
            // half a line, the height is rounded down; otherwise it is rounded up. For example,
            // with font 16, 20 becomes 16 and 30 becomes 32, and an exact multiple stays
            // unchanged.
            fg = this.CurHFont.Height - (TwH % this.CurHFont.Height);
            if (fg > this.CurHFont.Height / 2)
               TwH -= TwH % this.CurHFont.Height;
            else
               TwH += fg;
            if (TwH > MxH)
               MxH = TwH;
         }
         // The 4 extra units match the padding used for detail rows.
         return MxH + 4;
      }

      /// <summary>
      /// Draws the header band at the top of the grid box and sets TopStart just below it. It
      /// returns false, drawing nothing, when the band does not fit below the current TopStart.
      /// </summary>
      private bool PrintHeaders(int GID, iGrid Gw, Rectangle Rc, Graphics e)
      {
         this.Hsrt.Alignment = StringAlignment.Center;
         this.Hsrt.LineAlignment = StringAlignment.Center;
         int Ch = this.HdrHeight(e, this.CurrentCols);
         Rc.Location = new Point(Rc.Left, Rc.Top);
         // This test compares TopStart, not the box top, with the page limit, and it always passes
         // with AutoHeight.
         if (!AllowInThisPage(Ch))
            return false;
         // The top line and the background are drawn even when headers are hidden; the band then
         // has zero height.
         if (this.CurHdrBackColor != Color.Empty)
            e.FillRectangle(new SolidBrush(this.CurHdrBackColor), Rc.X, Rc.Y, Rc.Width, Ch);
         e.DrawLine(this.LinePen, new Point(Rc.X, Rc.Y), new Point(Rc.X + Rc.Width, Rc.Y));
         if (!this.CurHideHeaders)
         {
            Int32 VxSt = Rc.X;
            if (this.RightStart)
            {
               for (int I = this.CurrentCols.Count - 1; I > -1; I--)
               {
                  // Columns with zero width, or starting past the box's right edge, are skipped. x
                  // advances only for drawn columns.
                  if (VxSt < Rc.X + Rc.Width && this.CurrentCols[I].ClWidth > 0)
                  {
                     e.DrawString(this.CurrentCols[I].HeaderTxt, this.CurHFont, this.CurHdrForeColor,
                        new RectangleF(VxSt, Rc.Y, this.CurrentCols[I].ClWidth, Ch),
                        this.Hsrt);
                     VxSt += this.CurrentCols[I].ClWidth;
                  }
               }
            }
            else
            {
               for (int I = 0; I < this.CurrentCols.Count; I++)
               {
                  if (VxSt < Rc.X + Rc.Width && this.CurrentCols[I].ClWidth > 0)
                  {
                     e.DrawString(this.CurrentCols[I].HeaderTxt, this.CurHFont, this.CurHdrForeColor,
                        new RectangleF(VxSt, Rc.Y, this.CurrentCols[I].ClWidth, Ch),
                        this.Hsrt);
                     VxSt += this.CurrentCols[I].ClWidth;
                  }
               }
            }
         }
         // Rows start directly below the header band, whatever TopStart was before.
         this.TopStart = Rc.Top + Ch;
         e.DrawLine(this.LinePen, new Point(Rc.X, Rc.Y + Ch), new Point(Rc.X + Rc.Width, Rc.Y + Ch));
         return true;
      }

      /// <summary>
      /// Simple test used for header bands: with AutoHeight everything fits; otherwise TopStart
      /// plus the height must stay above LastAllowPoint.
      /// </summary>
      private bool AllowInThisPage(int RowHt)
      {
         if (this.AutoHeight)
         {
            return true;
         }
         return this.TopStart + RowHt < this.LastAllowPoint;
      }

      /// <summary>
      /// در صورتی که چاپ سطر جاری در صفحه جاری ممکن باشد درست در خواهد بود
      /// </summary>
      /// <param name="RowHt"></param>
      /// <param name="Pnt"></param>
      /// <param name="RcHt"></param>
      /// <returns></returns>
      private bool AllowInThisPage(int RowHt, int Pnt, int RcHt)
      {
         // Same test as the four-argument version, with no extra allowance below the bottom limit.
         return AllowInThisPage(RowHt, Pnt, RcHt, 0);
      }

      /// <summary>
      /// در صورتی که چاپ سطر جاری در صفحه جاری ممکن باشد درست در خواهد بود
      /// </summary>
      /// <param name="RowHt"></param>
      /// <param name="Pnt"></param>
      /// <param name="RcHt"></param>
      /// <param name="AllowPX"></param>
      /// <returns></returns>
      private bool AllowInThisPage(int RowHt, int Pnt, int RcHt, int AllowPX)
      {
         // Decides whether something RowHt tall fits. Auto-height pages accept everything;
         // auto-height grids compare TopStart with the page limit; grid boxes (RcHt > 0) compare
         // with the box bottom Pnt; whole controls compare their top Pnt with the page limit.
         if (this.AutoHeight)
         {
            return true;
         }
         // AllowPX lets an element end slightly past the limit: PrintControl passes 15 for grids
         // and 3 for other controls.
         if (this.CurAutoHeight)
            return this.TopStart + RowHt < this.LastAllowPoint + AllowPX;
         // A row must end above the bottom of its grid box. For example, with TopStart 400, a
         // 30-high row and a box ending at 420, it does not fit.
         if (RcHt > 0)
            return this.TopStart + RowHt < Pnt;
         // For a control with its top in Pnt: limit 1121, top 1100, height 20, allowance 3 gives
         // 1120 < 1124, so it fits.
         return Pnt + RowHt < this.LastAllowPoint + AllowPX;
      }

      /// <summary>
      /// این تابع مقدار یک فاکتور خاص از جدول سند و یا جدول تعاریف را باز می گرداند
      /// </summary>
      /// <param name="CrName"></param>
      /// <returns></returns>
      private string CrValue(string CrName)
      {
         // Grid-source version. Expressions containing "<#value" are filled in from the current
         // row and evaluated. Any other name returns the text of the current row's column with
         // that key, or "" when no key matches.
         CrName = CrName.ToLowerInvariant();
         string Rslt = "";
         // The whole name is lower-cased first, so both the markers and the column-key comparison
         // ignore case.
         if (CrName.IndexOf("<#value") > -1)
         {
            if (CrName.StartsWith("."))
               CrName = CrName.Substring(1);
            string NewCmnd = CrName;
            int Tr = 0;
            if (this.MyReportSource != null)
            {
               // The row key and the cell values are wrapped in dots as they replace their
               // markers.
               NewCmnd = CrName.Replace("<#virtualkeyvalue>", "." + this.MyReportSource.Rows[this._currentRw].Key.CString() + ".").ToLowerInvariant();
               // Each column's marker is replaced in turn until no "<#value" remains or every
               // column has been tried.
               while (NewCmnd.IndexOf("<#value") > -1 && Tr < this.MyReportSource.Cols.Count)
               {
                  NewCmnd = NewCmnd.Replace("<#value" + this.MyReportSource.Cols[Tr].Key.CString() + ">", "." +
                     this.MyReportSource.Cells[this._currentRw, Tr].Value.CString() + ".");
                  Tr++;
               }
               // A DataTable in the grid's Tag supplies extra values, but only when its row count
               // equals the grid's, so _currentRw means the same row in both.
               if (this.MyReportSource.Tag is DataTable)
               {
                  DataTable Dt = (DataTable)this.MyReportSource.Tag;
                  if (this.MyReportSource.Rows.Count == Dt.Rows.Count)
                  {
                     foreach (DataColumn Dc in Dt.Columns)
                     {
                        NewCmnd = NewCmnd.Replace("<#value" + Dc.ColumnName.ToLowerInvariant() + ">", "." +
                           Dt.Rows[this._currentRw][Dc.ColumnName].CString() + ".");
                     }
                  }
               }
            }
            // The filled-in text is evaluated as a command, and its string result is returned.
            return NewCmnd.GetString(DataAccessingType.Command);
         }
         // Plain names are matched against the lower-cased column keys.
         for (int I = 0; I < this.MyReportSource.Cols.Count; I++)
         {
            if (this.MyReportSource.Cols[I].Key.CString().ToLowerInvariant() == CrName)
               return this.MyReportSource.Cells[this._currentRw, I].Value.CString();
         }
         return Rslt;
      }

      private Image FindImage(Control MnCr, string CrName)
      {
         // A select statement is expanded against the form and evaluated for its image. Otherwise
         // the name is looked up as an image control, first by control name and then by saved
         // field.
         if (CrName.IsSelectStatement())
         {
            CrName = CrName.GetCommand(MnCr);
            return SpFun.GetImage(CrName);
         }
         else
         {
            Control Cr = SpFun.FindControl(CrName, MnCr);
            if (Cr is EnterImageData)
               return ((EnterImageData)Cr).Image;
            Cr = SpFun.FindControlBySaveInField(CrName, MnCr);
            if (Cr is EnterImageData)
               return ((EnterImageData)Cr).Image;
            // When neither lookup finds an image control, the first image anywhere on the form is
            // used.
            return this.CardImage(this.MyForm);
         }
      }

      private Image CardImage(Control MnCr)
      {
         // Returns the first image found by depth-first search through the control tree. The grid
         // table's Image column is read only when no control is given and the source is a grid
         // with a DataTable Tag.
         if (MnCr == null && this.SourceIsGrid && this.MyReportSource.Tag is DataTable)
         {
            return ((DataTable)this.MyReportSource.Tag).Rows[_currentRw]["Image"].CImage();
         }
         else
         {
            Image IMG;
            // An EnterImageData returns its image directly, even if that image is empty.
            switch (MnCr.GetType().Name)
            {
               case "EnterImageData":
                  return ((EnterImageData)MnCr).Image;
            }
            // Children are searched in order, and the first non-empty image wins. When none is
            // found the result is null.
            foreach (Control Cr1 in MnCr.Controls)
            {
               IMG = this.CardImage(Cr1);
               if (!IMG.NoText())
                  return IMG;
            }
         }
         return null;
      }

      private string FormCardGuide
      {
         get
         {
            // The guide is read from the form once and cached. A cached value shorter than two
            // characters is read again. Old forms are read as ObdavoRibbonForm and new forms as
            // XtrForm.
            if (_frmGd.Length < 2)
            {
               if (this.IsOldForm)
                  this._frmGd = ((ObdavoRibbonForm)this.MyForm).CurrentGuide;
               else
                  this._frmGd = ((XtrForm)this.MyForm).CurrentGuide;
            }
            return this._frmGd;
         }
      }

      /// <summary>
      /// Normal body control: not forced, no fixed top, and pushed below anything already drawn.
      /// </summary>
      private int PrintControl(int ID, int CrType, PrintPageEventArgs e, DataRow mDr, byte PrintTp)
      {
         return PrintControl(ID, CrType, e, mDr, PrintTp, false, 0, false);
      }

      /// <summary>
      /// Draws one card control and returns 1 when done or -1 when it does not fit. Its properties
      /// are read into a view. The position comes from the stored Top plus OverOnTop, and the
      /// drawing depends on CrType. Grid controls (type 10) are drawn by ContinuePrintGrid and pass
      /// on its -1.
      /// </summary>
      private int PrintControl(int ID, int CrType, PrintPageEventArgs e, DataRow mDr, byte PrintTp, bool ForcePrint, int ForceOnTop, bool FromTopMegin)
      {
         e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
         // All property rows of this control are loaded once per call, and GetProperty filters
         // them by name.
         DataTable DD = SpFun.GetTable(
            @"SELECT * FROM CardsControl WHERE PrpValue=" + ID.ToString() + @" ORDER BY CntlState", DataAccessingType.Statement);
         DataView Dv = new DataView(DD);
         // MainTop is replaced for every control, so later grid offsets are measured from this
         // control's designed Top.
         this.MainTop = (int)this.GetProperty(@"Top", Dv).Val();
         Int32 TTp = this.MainTop;
         // A forced top (headers and footers) sets OverOnTop so that MainTop + OverOnTop equals
         // ForceOnTop exactly.
         if (ForceOnTop > 0)
         {
            this.OverOnTop = ForceOnTop - this.MainTop;
         }
         else
            if (this.PagesCount > 1 && this.TopPointNotSet && !this.SourceIsGrid && PrintTp > 0)
            {
               // On continuation pages of a form-source card, the first control with a positive
               // print flag snaps to TopStart. The same offset then shifts the controls after it.
               this.TopPointNotSet = false;
               TTp = this.TopStart;
               this.OverOnTop = TTp - this.MainTop;
            }
         // For example, a designed Top of 500 with OverOnTop -80 gives 420. If TopStart is already
         // 620, the control is pushed down to 620 so it does not overlap what is drawn.
         Int32 CTop = this.MainTop + this.OverOnTop;
         if (CTop < this.TopStart && !FromTopMegin)
         {
            CTop = this.TopStart;
         }
         Rectangle Rc = new Rectangle((int)this.GetProperty(@"Left", Dv).Val() + this.OverOnLeft, CTop,
            (int)this.GetProperty(@"Width", Dv).Val(), (int)this.GetProperty(@"Height", Dv).Val());
         // A control that does not fit returns -1 before anything is drawn, so PrintControls can
         // retry it on the next page.
         if (!ForcePrint && !this.AllowInThisPage(Rc.Height, Rc.Top, 0, CrType == 10 ? 15 : 3))
            return -1;
         // Fore and back colors are stored as ARGB integers.
         Brush BF = new SolidBrush(Color.FromArgb((int)this.GetProperty(@"ForeColor", Dv).Val()));
         Brush BC = new SolidBrush(Color.FromArgb((int)this.GetProperty(@"BackColor", Dv).Val()));
         StringFormat Srt = new StringFormat();
         if (this.RightStart)
            Srt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
         Image PrtImg = null;
         Font MyF = null;
         int TxtAlgn = 0;
         Int32 Brdr = (int)this.GetProperty("Border", Dv).Val();
         // Type 6 needs no font. Every other type builds its font from the stored name, size and
         // style, and retries at size 8 if the first attempt throws.
         switch (CrType)
         {
            case 6:
               break;
            default:
               try
               {
                  MyF = new Font(this.GetProperty(@"FontName", Dv),
                      (int)this.GetProperty(@"FontSize", Dv).Val(), (FontStyle)(int)this.GetProperty(@"FontType", Dv).Val());
               }
               catch
               {
                  MyF = new Font(this.GetProperty(@"FontName", Dv),
                      8, (FontStyle)(int)this.GetProperty(@"FontType", Dv).Val());
               }
               TxtAlgn = (int)this.GetProperty(@"Aligning", Dv).Val();
               break;
         }
         string TXT = "";
         // This switch decides the text to draw (TXT) or the image to draw (PrtImg) for each
         // control type. Type 17 draws itself completely and returns.
         switch (CrType)
         {
            // Type 4 prints its Caption property as it is.
            case 4:
               TXT = this.GetProperty(@"Caption", Dv);
               break;
            // Type 7 text comes from DatabaseValues.GetInformation with the stored InformationType
            // and Format.
            case 7:
               TXT = DatabaseValues.GetInformation((int)this.GetProperty(@"InformationType", Dv).Val(), this.GetProperty(@"Format", Dv), this, this.MyForm);
               break;
            case 8:
               string otxt = this.GetProperty(@"DataMember", Dv);
               // A DataMember containing a dot is an expression, resolved by the CrValue overload
               // that matches the source.
               if (otxt.ToLowerInvariant().IndexOf(".") > -1)
               {
                  if (this.SourceIsGrid)
                     TXT = this.CrValue(this.GetProperty(@"DataMember", Dv));
                  else
                     TXT = this.CrValue(this.GetProperty(@"DataMember", Dv), this.GetProperty(@"Format", Dv));
               }
               else
               {
                  // A plain field name is read from the record behind the form. UnHidden fields
                  // use another text ID as the serial.
                  ValueColType Ctp = SpFun.GetValueType(otxt, this.MyForm);
                  switch (Ctp)
                  {
                     case ValueColType.UnHidden:
                        string SelctTxt = SpFun.GetOtherTextID(otxt, this.MyForm);
                        if (SelctTxt.Length > 0)
                           TXT = SpFun.GetString("StatementManager.Command(SELECT " + otxt + " FROM $TableName WHERE Serial=" + SelctTxt + ")",
                              DataAccessingType.Command);
                        break;
                     default:
                        string fr = this.GetProperty(@"Format", Dv);
                        // Only a form guide longer than five characters counts as a saved record.
                        // Otherwise the control prints zero in its Format.
                        if (this.FormCardGuide.Length > 5)
                        {
                           if (fr.Length > 0)
                              TXT = SpFun.GetNumber("StatementManager.Command(SELECT " + otxt + " FROM $TableName WHERE Serial=" + this.FormCardGuide + ")",
                                 DataAccessingType.Command).ToString(fr);
                           else
                              TXT = SpFun.GetString("StatementManager.Command(SELECT " + otxt + " FROM $TableName WHERE Serial=" + this.FormCardGuide + ")",
                                 DataAccessingType.Command);
                        }
                        else
                           TXT = 0.ToString(this.GetProperty(@"Format", Dv));
                        break;
                  }
               }
               break;
            // Types 0, 2, 5 and 18 print the resolved DataMember value.
            case 0:
            case 2:
            case 5:
            case 18:
               if (this.SourceIsGrid)
                  TXT = this.CrValue(this.GetProperty(@"DataMember", Dv));
               else
                  TXT = this.CrValue(this.GetProperty(@"DataMember", Dv), this.GetProperty(@"Format", Dv));
               break;
            // Type 1 prints a number. A positive CntlKey formats it as currency; 0 prints it
            // plain, with Format applied for grid sources.
            case 1:
               Int32 DmCrnc = (int)this.GetProperty(@"CntlKey", Dv).Val();
               if (DmCrnc > 0)
               {
                  // ShwTwFr is true when CntlKey is greater than 1, or when the form has its own
                  // currency.
                  bool ShwTwFr = DmCrnc > 1;
                  string Crcnc = "";
                  try
                  {
                     if (IsOldForm)
                     {
                        if (((FormDataEntry)this.MyForm).CardCurrency != null)
                           Crcnc = ((FormDataEntry)this.MyForm).CardCurrency.Value;
                     }
                     else
                     {
                        if (((FormDataEntryXtra)this.MyForm).CardCurrency != null)
                           Crcnc = ((FormDataEntryXtra)this.MyForm).CardCurrency.Value;
                     }
                  }
                  catch
                  {
                  }
                  // A form without a currency uses the database default currency.
                  if (Crcnc.NoText())
                     Crcnc = DatabaseProperties.DefaultCurrency;
                  else if (DmCrnc > 0)
                     ShwTwFr = true;
                  // A Language property on the control overrides the report language. Values that
                  // are missing or negative keep the report language.
                  string PsChngLng = this.GetProperty(@"Language", Dv);
                  DmCrnc = this.ReportLanguage;
                  if (!PsChngLng.NoValue())
                  {
                     DmCrnc = (int)PsChngLng.Val();
                     if (DmCrnc < 0)
                        DmCrnc = this.ReportLanguage;
                  }
                  // The currency text is wrapped in the general StartMoney and EndMoney texts.
                  if (this.SourceIsGrid)
                     TXT = DatabaseProperties.GeneralProperties.GetTextAsStart(@"StartMoney") + this.CrValue(this.GetProperty(@"DataMember", Dv)).Val().
                        GetNumberStringForCurrency(Crcnc, this.GetProperty(@"Format", Dv), ShwTwFr, DmCrnc) +
                           DatabaseProperties.GeneralProperties.GetTextAsEnd(@"EndMoney");
                  else
                     TXT = DatabaseProperties.GeneralProperties.GetTextAsStart(@"StartMoney") +
                        this.CrValue(this.GetProperty(@"DataMember", Dv), this.GetProperty(@"Format", Dv)).Val().
                           GetNumberStringForCurrency(Crcnc, this.GetProperty(@"Format", Dv), ShwTwFr, DmCrnc) +
                              DatabaseProperties.GeneralProperties.GetTextAsEnd(@"EndMoney");
               }
               else
               {
                  // For grid sources a Format is applied after converting the text to a number.
                  // Form sources pass Format to CrValue instead.
                  if (this.SourceIsGrid)
                  {
                     TXT = this.CrValue(this.GetProperty(@"DataMember", Dv));
                     string FmtNmbr = this.GetProperty(@"Format", Dv);
                     if (!FmtNmbr.NoText())
                        TXT = TXT.Val().ToString(FmtNmbr);
                  }
                  else
                     TXT = this.CrValue(this.GetProperty(@"DataMember", Dv), this.GetProperty(@"Format", Dv));
               }
               break;
            // Grids draw themselves. A -1 is passed up so the page breaks with this control still
            // current. Otherwise TXT stays empty and type 10 draws nothing more below.
            case 10:
               int CrpntCls = ContinuePrintGrid(ID, GetProperty("Source", Dv), Rc, e, Dv,
                  ForcePrint);
               if (CrpntCls == -1)
                  return -1;
               break;
            // Type 9 takes its image from the form and fits it inside the control box keeping the
            // aspect ratio. For example, a 400x100 image in a 200x100 box becomes 200x50, offset
            // 25 down.
            case 9:
               {
                  PrtImg = this.FindImage(this.MyForm, this.GetProperty(@"DataMember", Dv));
                  if (!PrtImg.NoText())
                  {
                     Rectangle RC2 = new Rectangle(Rc.Location, Rc.Size);
                     // Small and large images are scaled by the same rule, so a small image is
                     // also enlarged to fill the box.
                     if (PrtImg.Width < Rc.Width && PrtImg.Height < Rc.Height)
                     {
                        if ((double)PrtImg.Width / Rc.Width > (double)PrtImg.Height / Rc.Height)
                        {
                           RC2.Width = (int)((double)Rc.Width / PrtImg.Width * PrtImg.Width);
                           RC2.Height = (int)((double)Rc.Width / PrtImg.Width * PrtImg.Height);
                        }
                        else
                        {
                           RC2.Width = (int)((double)Rc.Height / PrtImg.Height * PrtImg.Width);
                           RC2.Height = (int)((double)Rc.Height / PrtImg.Height * PrtImg.Height);
                        }
                     }
                     else
                     {
                        if ((double)PrtImg.Width / Rc.Width > (double)PrtImg.Height / Rc.Height)
                        {
                           RC2.Width = (int)((double)Rc.Width / PrtImg.Width * PrtImg.Width);
                           RC2.Height = (int)((double)Rc.Width / PrtImg.Width * PrtImg.Height);
                        }
                        else
                        {
                           RC2.Width = (int)((double)Rc.Height / PrtImg.Height * PrtImg.Width);
                           RC2.Height = (int)((double)Rc.Height / PrtImg.Height * PrtImg.Height);
                        }
                     }
                     // The fitted image is centered in the original box.
                     RC2.Location = new Point((int)((Rc.Width - RC2.Width) / 2.0) + Rc.Left,
                        (int)((Rc.Height - RC2.Height) / 2.0) + Rc.Top);
                     Rc = RC2;
                  }
               }
               break;
            // Type 6 images are stored as bytes in the control row's Image column.
            case 6:
               if (!mDr["Image"].NoText())
               {
                  byte[] MN = (byte[])mDr["Image"];
                  MemoryStream Ms = new MemoryStream(MN);
                  PrtImg = Image.FromStream(Ms);
               }
               break;
            // Type 17 draws a check box: a frame, plus a gray tick when checked. The checked state
            // comes from evaluating a "<#value" expression greater than zero, or from the named
            // check-box control.
            case 17:
               Pen PN = new Pen(Brushes.Black);
               e.Graphics.DrawRectangle(PN, Rc.X, Rc.Y + 2, Rc.Width - 2, Rc.Height - 2);
               try
               {
                  TXT = this.GetProperty(@"DataMember", Dv).GetCommand(this.MyForm).Trim();
                  if (TXT.StartsWith("."))
                     TXT = TXT.Substring(1);
                  bool Chkd = false;
                  // The DataMember is first expanded against the form, and a leading dot is
                  // removed.
                  if (TXT.ToLowerInvariant().StartsWith(@"<#value"))
                     Chkd = TXT.GetNumber(DataAccessingType.Command) > 0;
                  else
                  {
                     Control Cr = SpFun.FindControl(TXT, this.FormMainControl);
                     if (Cr is EnterCheckBoxData)
                        Chkd = ((EnterCheckBoxData)Cr).Checked;
                  }
                  // The tick is two thick gray strokes drawn inside the box.
                  if (Chkd)
                  {
                     PN.Brush = Brushes.Gray;
                     PN.Width = 4;
                     e.Graphics.DrawLine(PN,
                                          Rc.X + 2, Rc.Y + 4, Rc.X + 6, Rc.Y + 14);
                     e.Graphics.DrawLine(PN,
                                          Rc.X + Rc.Width, Rc.Y, Rc.X + 5, Rc.Y + 13);
                  }
               }
               catch (Exception) { }
               // Errors while reading the state are swallowed and the box stays unticked. The
               // control always counts as printed.
               return 1;
         }
         // The measured text height is used by the middle and bottom alignments to size the text
         // rectangle.
         float Ht = e.Graphics.MeasureString(TXT, MyF, Rc.Width).Height;
         Rectangle RC1 = new Rectangle(Rc.X, Rc.Y, Rc.Width, Rc.Height);
         if (!this.RightStart)
         {
            Srt.Trimming = StringTrimming.EllipsisWord;
         }
         // Alignment codes: 1, 16 and 256 are the near side (far in right-to-left), 2, 32 and 512
         // are centered, and 4, 64 and 1024 are the far side. The codes 1, 2 and 4 align to the
         // top, 16 to 64 to the middle, and 256 to 1024 to the bottom.
         switch (TxtAlgn)
         {
            case 1:
               Srt.Alignment = this.RightStart ? StringAlignment.Far : StringAlignment.Near;
               break;
            case 2:
               Srt.Alignment = StringAlignment.Center;
               break;
            case 4:
               Srt.Alignment = this.RightStart ? StringAlignment.Near : StringAlignment.Far;
               break;
            // Middle alignment centers a text-high rectangle. For example, top 100, box height 41
            // and text height 14 give 100 + 21 - 7 = 114.
            case 16:
               Srt.Alignment = this.RightStart ? StringAlignment.Far : StringAlignment.Near;
               RC1.Height = (int)Ht;
               RC1.Location = new Point(Rc.X,
                  Rc.Top + (Rc.Height - (Rc.Height / 2)) - (RC1.Height / 2));
               break;
            case 32:
               Srt.Alignment = StringAlignment.Center;
               RC1.Height = (int)Ht;
               RC1.Location = new Point(Rc.X,
                  Rc.Top + (Rc.Height - (Rc.Height / 2)) - (RC1.Height / 2));
               break;
            case 64:
               Srt.Alignment = this.RightStart ? StringAlignment.Near : StringAlignment.Far;
               RC1.Height = (int)Ht;
               RC1.Location = new Point(Rc.X,
                  Rc.Top + (Rc.Height - (Rc.Height / 2)) - (RC1.Height / 2));
               break;
            // Bottom alignment puts the text rectangle against the bottom edge of the box.
            case 256:
               Srt.Alignment = this.RightStart ? StringAlignment.Far : StringAlignment.Near;
               RC1.Height = (int)Ht;
               RC1.Location = new Point(Rc.X, Rc.Top + Rc.Height - RC1.Height);
               break;
            case 512:
               Srt.Alignment = StringAlignment.Center;
               RC1.Height = (int)Ht;
               RC1.Location = new Point(Rc.X, Rc.Top + Rc.Height - RC1.Height);
               break;
            case 1024:
               Srt.Alignment = this.RightStart ? StringAlignment.Near : StringAlignment.Far;
               RC1.Height = (int)Ht;
               RC1.Location = new Point(Rc.X, Rc.Top + Rc.Height - RC1.Height);
               break;
         }
         Pen PF = new Pen(Brushes.Black);
         e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
         // Only types 0 and 1 can be barcodes. Their CntlParent value gives the barcode kind, and
         // 0 means plain text.
         Int32 BarCodeKind = this.IsBarCodeField(CrType, Dv);
         // Type 5 draws only a filled, framed box. Its text is resolved but not drawn.
         if (CrType == 5)
         {
            e.Graphics.FillRectangle(BC, Rc);
            e.Graphics.DrawRectangle(PF, Rc);
         }
         else
            if (CrType == 6 || CrType == 9)
            {
               // Image types draw the image, if one was found, and then the border edges selected
               // by Border.
               if (PrtImg != null)
               {
                  e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                  e.Graphics.DrawImage(PrtImg, Rc);
               }
               this.DrawBorder(Rc, e.Graphics, Brdr, PF);
            }
            else
               if (TXT.Length > 0 && BarCodeKind > 0)
               {
                  e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                  // Barcodes are encoded at least 120 units wide and drawn stretched into the
                  // control box.
                  PrtImg = Barcode.DoEncode(BarCodeKind.BarcodeType(), TXT, false, (Rc.Width >= 120 ? Rc.Width : 120), Rc.Height);
                  if (PrtImg != null)
                     e.Graphics.DrawImage(PrtImg, Rc);
               }
               else
                  if (CrType < 10 || CrType == 18)
                  {
                     // Remaining text types below 10, and type 18, get their background, border
                     // and aligned text.
                     e.Graphics.FillRectangle(BC, Rc);
                     this.DrawBorder(Rc, e.Graphics, Brdr, PF);
                     e.Graphics.DrawString(TXT, MyF, BF, RC1, Srt);
                  }
         // Reaching this point means the control fit, so printing moves on to the next control.
         return 1;
      }

      /// <summary>
      /// Border is a bit mask: 8 draws the right edge, 4 the left, 2 the bottom and 1 the top. For
      /// example, 13 (8+4+1) draws right, left and top. Only values 0–15 map one bit to each edge.
      /// </summary>
      private void DrawBorder(Rectangle Rc, Graphics e, Int32 Brdr, Pen RcRnd)
      {
         if (Brdr > 7)
         {
            e.DrawLine(RcRnd, new Point(Rc.X + Rc.Width, Rc.Y),
                         new Point(Rc.X + Rc.Width, Rc.Y + Rc.Height));
            Brdr -= 8;
         }
         if (Brdr > 3)
         {
            e.DrawLine(RcRnd, new Point(Rc.X, Rc.Y),
                         new Point(Rc.X, Rc.Y + Rc.Height));
            Brdr -= 4;
         }
         if (Brdr > 1)
         {
            e.DrawLine(RcRnd, new Point(Rc.X, Rc.Y + Rc.Height),
                           new Point(Rc.X + Rc.Width, Rc.Y + Rc.Height));
            Brdr -= 2;
         }
         if (Brdr > 0)
         {
            e.DrawLine(RcRnd, new Point(Rc.X, Rc.Y),
                           new Point(Rc.X + Rc.Width, Rc.Y));
            Brdr -= 1;
         }
      }

      /// <summary>
      /// Returns the barcode kind stored in CntlParent for types 0 and 1, and 0 (no barcode) for
      /// every other type.
      /// </summary>
      private Int32 IsBarCodeField(int CrType, DataView Dv)
      {
         switch (CrType)
         {
            case 0:
            case 1:
               return (int)this.GetProperty(@"CntlParent", Dv).Val();
         }
         return 0;
      }

      /// <summary>
      /// Root control for lookups. Old forms search the ribbon form's panel and new forms search
      /// the whole form.
      /// </summary>
      private Control FormMainControl
      {
         get
         {
            if (IsOldForm)
               return ((ObdavoRibbonForm)MyForm).obdavoPanel1;
            else return this.MyForm;
         }
      }

      /// <summary>
      /// صادر شده از کلاسهای جزئی تر
      /// </summary>
      /// <param name="Cr"></param>
      /// <returns></returns>
      public static bool ValueAsString(Control Cr)
      {
         // Only date controls return false, so their values are put into statements unquoted.
         // Every other control type is quoted as a string.
         switch (Cr.GetType().Name)
         {
            case "EnterDateTimeData":
               return false;
            default:
               return true;
         }
      }

      /// <summary>
      /// Form-source version. Expressions with "&lt;#value" get control values filled in and are
      /// evaluated as commands, formatted by Frmt. Other names are read from grid cells, selected
      /// rows, or controls found by name. A name shorter than two characters returns "".
      /// </summary>
      public string CrValue(string CrName, string Frmt)
      {
         CrName = CrName.Trim();
         // The marker test ignores case, but the text itself keeps its case.
         if (CrName.ToLowerInvariant().IndexOf("<#value") > -1)
         {
            if (CrName.StartsWith("."))
               CrName = CrName.Substring(1);
            // "<#printindex>" becomes PrintingIndex, so repeated prints can address their own
            // record.
            CrName = StatementsTools.Replace(CrName, "<#printindex>", this.PrintingIndex.ToString());
            int I = CrName.IndexOf("<#virtualkey>");
            int R = CrName.IndexOf("<#value");
            string TFrm = "";
            string RpTxt = "";
            // Each pass replaces one "<#virtualkey>…<#value" pair. The loop stops when no marker
            // is left, or when the value marker is within two characters of the key marker.
            while (!(I <= -1 || R - I <= 2))
            {
               // The text from one past the key marker up to the value marker is treated as a
               // control name or the word guide.
               RpTxt = CrName.Substring(I + 1, R - (I + 1));
               // guide becomes the form's current guide between dots. A form without a guide makes
               // the whole value "".
               if (RpTxt.ToLowerInvariant() == @"guide")
               {
                  try
                  {
                     TFrm = ((DataForm)this.FormMainControl).CurrentGuide;
                  }
                  catch { }
                  if (TFrm.NoText())
                     return "";
                  CrName = CrName.Substring(0, I) + "." + TFrm + "." + CrName.Substring(R + 1);
               }
               else
               {
                  // Controls are looked up by saved field first and then by name.
                  Control Cr = SpFun.FindControlBySaveInField(RpTxt, this.FormMainControl);
                  if (Cr == null)
                     Cr = SpFun.FindControl(RpTxt, this.FormMainControl);
                  if (Cr != null)
                  {
                     TFrm = SpFun.CrValue(Cr, "", true);
                     // String values have apostrophes doubled and are quoted between ".."
                     // delimiters, so "it's" becomes "..'it''s'..". An empty value becomes a
                     // quoted space.
                     if (ValueAsString(Cr))
                     {
                        if (!TFrm.NoText())
                           TFrm = TFrm.Replace("'", "''");
                        CrName = CrName.Substring(0, I) + (TFrm.NoText() ? "..' '.." : "..'" + TFrm + "'..") +
                  CrName.Substring(R + 1);
                     }
                     else
                     {
                        // Date values are put in raw. An empty date becomes a null marker.
                        CrName = CrName.Substring(0, I) +
                   (TFrm.NoText() ? @".. ''[Null Value]''.." : TFrm) + CrName.Substring(R + 1);
                     }
                     // R is moved past the inserted value, so the next marker search starts after
                     // it.
                     R = I + TFrm.Length + 1;
                  }
                  else
                     if (!this.IsOldForm)
                     {
                        // On new forms, when no control matches, the whole expression is evaluated
                        // at once and formatted by the result's value type. Check boxes become
                        // translated Yes/No.
                        object O1 = (CrName.GetCommand(this.MyForm)).GetObject(DataAccessingType.Command);
                        if (Frmt.Length > 0)
                        {
                           switch (O1.GetValueType())
                           {
                              case XtrColType.Number:
                                 return (O1.CNumber().ToString(Frmt));
                              case XtrColType.Date:
                                 return (O1.CDate().ToString(Frmt));
                              case XtrColType.CheckBox:
                                 if (O1.CBoolean()) return ProgramLanguage.Term("Yes");
                                 else return ProgramLanguage.Term("No");
                              default: return O1.CString();
                           }
                        }
                        else
                           return O1.CString();
                     }
               }
               // The next key marker is searched for only while R is still inside the text.
               if (R < CrName.Length)
                  I = CrName.IndexOf("<#virtualkey>", R);
               if (I > -1)
                  R = CrName.IndexOf("<#value", I);
               else
                  R = -1;
            }
            // With a format: an empty result returns "". Dates are formatted, or give
            // "#invalidDate" when the format is rejected. Strings return unchanged and anything
            // else is formatted as a number.
            if (Frmt.Length > 0)
            {
               object O1 = CrName.GetObject(DataAccessingType.Command);
               if (O1.NoText())
                  return "";
               else if (O1 is DateTime)
               {
                  try
                  {
                     return ((DateTime)O1).ToString(Frmt);
                  }
                  catch
                  {
                     // A bad date format does not stop the page. It prints this marker text
                     // instead.
                     return "#invalidDate";
                  }
               }
               else
                  if (O1 is string)
                  return O1.CString();
               else
                  return O1.CNumber().ToString(Frmt);
            }
            else
               return CrName.GetString(DataAccessingType.Command);
         }
         else
         {
            if (CrName.Length < 2)
               return "";
            else
            {
               bool Fnd = false;
               // A "]" before "<#value" means a grid column-and-row reference, read from the
               // form's grids.
               if (CrName.IndexOf(@"]") > 0 && CrName.IndexOf(@"<#value") > CrName.IndexOf(@"]"))
               {
                  return SpFun.GetColRowValue(CrName, this.FormMainControl).CString();
               }
               else
                  if (CrName.IndexOf(@"ActiveRow") > 0)
                  {
                     // The two characters three past the start of "ActiveRow" are parsed as a
                     // number and reduced by one to give a zero-based selected row.
                     int rw = (int)CrName.Substring(CrName.IndexOf(@"ActiveRow") + 3, 2).Val() - 1;
                     return SpFun.GetSelectedRowColValue(CrName, rw, this.FormMainControl).CString();
                  }
                  else
                  {
                     // A trailing "-2" reads the current row's value of a grid column, and a
                     // trailing "-1" reads the first row's value.
                     string ShrtCmn2 = CrName.Substring(CrName.Length - 2, 2);
                     switch (ShrtCmn2)
                     {
                        case "-2":
                           return SpFun.GetCurrentColValue(CrName, this.FormMainControl).CString();
                        case "-1":
                           if (this.IsOldForm)
                              return SpFun.GetFirstColValue(CrName, this.FormMainControl).CString();
                           else
                              return SpFun.GetFirstColValueXtr(CrName, this.FormMainControl).CString();
                        default:
                           // A leading dot marks a control reference with optional arithmetic.
                           // Names without it are looked up as controls after the value markers
                           // are removed.
                           if (CrName.StartsWith("."))
                           {
                              if (Frmt.Length > 0)
                              {
                                 // A date-like format sends the name straight to the control
                                 // search with dots removed, so the value is formatted as a date.
                                 if (IsDate(Frmt))
                                    return this.CrValue(this.FormMainControl,
                                       CrName.Replace(@".", ""), ref Fnd, Frmt);
                                 // Any operator or "]" makes the name an expression, computed by
                                 // SpFun.Calculate and formatted as a number.
                                 if (CrName.IndexOf("+") > -1 || CrName.IndexOf("-") > -1 || CrName.IndexOf("*") > -1 ||
                                    CrName.IndexOf("<%>/") > -1 || CrName.IndexOf("]") > -1
                                    || CrName.IndexOf("/") > -1)
                                    return SpFun.Calculate(this.MyForm, CrName).ToString(Frmt);
                                 return this.CrValue(this.FormMainControl, CrName.Replace(@".", ""), ref Fnd, Frmt);
                              }
                              else
                              {
                                 // Without a format, each "<#value…<%>" segment before the last
                                 // "<%>" is replaced by its calculated value, and the whole result
                                 // is then calculated.
                                 if (CrName.IndexOf("+") > -1)
                                 {
                                    int Tr = CrName.IndexOf("<%>");
                                    if (Tr > -1)
                                    {
                                       if (CrName.IndexOf("<#value") > -1 && CrName.IndexOf("<#value") < Tr)
                                       {
                                          string xt = CrName;
                                          int bg = xt.IndexOf("<#value");
                                          while (Tr > bg)
                                          {
                                             xt = xt.Substring(0, bg) +
                                                   SpFun.Calculate(this.MyForm, "." + xt.Substring(bg, Tr - bg + 1)) + xt.Substring(Tr + 1);
                                             bg = xt.IndexOf("<#value");
                                             Tr = xt.IndexOf("<%>");
                                             if (bg < 0) Tr = -1;
                                          }
                                          return SpFun.Calculate(xt).ToString(Frmt);
                                       }
                                    }
                                 }
                                 // Anything else is treated as a control name with its dots
                                 // removed and searched for under the form's main control.
                                 return this.CrValue(this.FormMainControl, CrName.Replace(@".", ""), ref Fnd, Frmt);
                              }
                           }
                           else
                              return this.CrValue(this.FormMainControl,
                                 CrName.Replace(@"<#value", "").Replace(@"<%>", ""), ref Fnd, Frmt);
                     }
                  }
            }
         }
      }

      /// <summary>
      /// آیا فرمت انتخاب شده برای یک مقدار تاریخ است؟
      /// </summary>
      /// <param name="Frmt"></param>
      /// <returns></returns>
      private static bool IsDate(string Frmt)
      {
         // Case-insensitive test for date or time parts. "mm" matches both months and minutes, so
         // "yyyy/MM/dd" and "hh:mm" are dates while "#,##0" is not.
         Frmt = Frmt.ToLowerInvariant();
         if (Frmt.IndexOf(@"dd") > -1)
            return true;
         if (Frmt.IndexOf(@"mm") > -1)
            return true;
         if (Frmt.IndexOf(@"yy") > -1)
            return true;
         if (Frmt.IndexOf(@"hh") > -1)
            return true;
         if (Frmt.IndexOf(@"ss") > -1)
            return true;
         return false;
      }

      /// <summary>
      /// این تابع هر شئ را خطاب می کند و مقدار مورد نظر ما را باز می گرداند
      /// </summary>
      /// <param name="Rc"></param>
      /// <param name="CrName"></param>
      /// <param name="Found"></param>
      /// <returns></returns>
      public string CrValue(Control Rc, string CrName, ref bool Found, string Frmt)
      {
         // Depth-first search for a control with exactly this Name, starting at Rc itself. Found
         // stops the search at the first match, and "" is returned when no control matches.
         string Rslt = "";
         if (Rc.Name == CrName)
         {
            Found = true;
            return SpFun.CrValue(Rc, Frmt);
         }
         else
         {
            // Each child's subtree is searched fully before its next sibling.
            foreach (Control Cr in Rc.Controls)
            {
               Rslt = this.CrValue(Cr, CrName, ref Found, Frmt);
               if (Found)
                  return Rslt;
            }
            return Rslt;
         }
      }

      /// <summary>
      /// Returns the first property row with this name from the control's view. The stored text is
      /// used, or the number as text when the text is empty, and "" when there is no such row.
      /// </summary>
      private string GetProperty(string Prop, DataView Dv)
      {
         string Rslt = "";
         // The shared view's filter is replaced on every call, so callers must not rely on an
         // earlier filter.
         Dv.RowFilter = @"PropertyValue='" + Prop + "'";
         if (Dv.ToTable().Rows.Count > 0)
         {
            DataRow Dr = Dv.ToTable().Rows[0];
            Rslt = Dr["PrpVl_Stc"].ToString();
            // Numeric-only properties such as Top or Width come back as their number text, and
            // callers convert them with Val.
            if (Rslt.Length == 0)
               Rslt = Dr["PrpVl_Num"].ToString();
         }
         return Rslt;
      }

      #endregion
   }
}
