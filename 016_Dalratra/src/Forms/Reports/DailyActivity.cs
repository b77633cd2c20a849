/*
 * Sets up a report form, derived from FinalReport, that can open the bill behind a grid row. The
 * constructor gives each field its starting value, builds the designer controls, sets how the
 * footer loads, applies group rules to the cost, project, branch and store searches, and then
 * hooks both a context-menu item and a cell double-click to one handler. That handler takes the
 * current row's key. For a nested row without a key, it walks up to the nearest top-level row and
 * takes that row's key before calling DatabaseVoids.OpenBill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Report;
using Dalratra.Controls.Report.ForFastReport;

namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : FinalReport
    {
        private GeneralReportFields PFields;
        private bool NotShowMininus;
        private TBReader DtHead;
        private TBReader DtDetail;
        private bool WithExtraFields;
        private DataView DtDv;
        private String2Double6Collection DtPayments;
        private StringAndDouble6Collection DtFooter;
        private yDataTable nDFooter;
        private bool ShowBillDetails;
        private byte CrUnt;
        private double Fctr;
        private string DscDsr;
        private byte Unt;
        private Color CurClr;
        private bool UseLatinLang;
        private string TempBillName;
        private string SrcQry;
        private bool ShowHead;
        private bool UseMvSide;
        private int MvSide;
        private StringAndDoubleCollection BillCounts;
        private Double7Values oRtv;
        private bool InWork;
        private Timer Tmr;
        private System.ComponentModel.IContainer components;
        private EnterComboData CmbUnit;
        private XtrSearchData SrhItem;
        private XtrSearchData SrhGroup;
        private XtrSearchData SrhStore;
        private XtrSearchData SrhAgent;
        private XtrSearchData SrhAccount;
        private XtrSearchData SrhAgentsGroup;
        private XtrSearchData SrhCategory5;
        private XtrSearchData SrhCategory4;
        private XtrSearchData SrhCategory3;
        private XtrSearchData SrhCategory2;
        private XtrSearchData SrhCategory1;
        private ObdavoLabel LpQOption;
        private ObdavoLabel LpCost;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private XtrSearchData SrhMainCost;
        private ObdavoGroupBox obdavoGroupBox2;
        private XtrDataNumeric NmbENT;
        private XtrDataNumeric NmbENF;
        private EnterComboData CmbQOp;

        public DailyActivity()
        {
            PFields = null;
            NotShowMininus = false;
            DtHead = null;
            DtDetail = null;
            WithExtraFields = false;
            DtPayments = new String2Double6Collection();
            DtFooter = new StringAndDouble6Collection();
            nDFooter = new yDataTable();
            ShowBillDetails = true;
            CrUnt = 0;
            Fctr = 0;
            DscDsr = "";
            Unt = 0;
            CurClr = Color.Black;
            UseLatinLang = false;
            TempBillName = "";
            SrcQry = "";
            ShowHead = false;
            UseMvSide = false;
            MvSide = 1;
            BillCounts = new StringAndDoubleCollection();
            InWork = false;
            Tmr = null;
            components = null;

            // This runs before the grid and search setup below, because those lines use the
            // controls it creates.
            InitializeComponent();
            AddCollapseAll();

            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            // The menu caption is given in Arabic and English, and clicking it runs the same
            // handler as a double-click.
            eTv.AddMenu("فتح", "Show Item").Click += DailyActivity_Click;
            FastFooterLoadType = FastFooterType.CrossData;
            ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, SrhStore);

            PFields = new GeneralReportFields();

            eTv.Details.CellDoubleClick += Details_CellDoubleClick;

            // LoadTime runs last, after all event wiring, and only when the AllwaysPlay general
            // property is true.
            if (DatabaseProperties.GeneralProperties.GetBoolean("AllwaysPlay")) LoadTime();
        }

        private void Details_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            // This forwards to the menu handler, so both routes open a bill in the same way.
            DailyActivity_Click(sender, e);
        }

        private void DailyActivity_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current cell.
            if (eTv.Details.CurCell != null)
            {
                var BillKey = SpFun.CString(eTv.Details.CurCell.RowKey);
                // The upward search only runs for a nested row with an empty key, so a top-level
                // row with an empty key keeps it.
                if (SpFun.NoText(BillKey) && eTv.Details.CurCell.Row.Level > 0)
                {
                    var I = eTv.Details.SelectedCells[0].RowIndex;

                    while (I > -1 && eTv.Details.Rows[I].Level > 0)
                        I--;

                    if (I > -1)
                        BillKey = SpFun.IsEmpty(BillKey, SpFun.CString(eTv.Details.Rows[I].Key));
                }

                DatabaseVoids.OpenBill(BillKey);
            }
        }
    }
}
