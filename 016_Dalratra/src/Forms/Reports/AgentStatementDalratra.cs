/*
 * Builds an agent or account statement in a tree grid from SQL assembled out of the search
 * controls and option checkboxes. StartReport loads every bill item line into BillItems and every
 * bill accounting line into BillAcc, then opens a header reader (hDt) that Tmr_Tick drains ten
 * rows per 50 ms tick. Each header row goes to AddBill or AddEntry, which add grid rows and update
 * the shared running balance Blnce and the four-slot TotalsDetails. AddBill also pulls that bill's
 * child rows out of the two DataViews. When the reader is exhausted, AfterLoadReport writes the
 * footer totals and the balance in words.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Classes;
using Dalratra.Controls.ViewData.ObdavoReportView;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using Database = Dalratra.Classes.Database;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{

    public partial class AgentStatementXtra : FinalReport
    {
        #region ConstVariables


        #endregion
        #region LocalVariables
        /// <summary>
        /// Set by GetHeadStatement from ExtraFields; ShowBillHeader and AddEntry load the
        /// extra-field cells only when it is true, so the head statement must be built before any
        /// row is added.
        /// </summary>
        bool WithExtraFields = false;
        /// <summary>
        /// Table name chosen by BillsDetailsStatement and reused by BillsDetailsCondition to
        /// qualify every field, so the statement getter must assign it before the condition getter
        /// reads it.
        /// </summary>
        string Src="";
        string Cndt="";
        /// <summary>
        /// Account guide the statement is about: SrhAccount's value, or the selected agent's
        /// account when that value is shorter than 5. Bills whose bhAccountGuide equals it move the
        /// balance.
        /// </summary>
        string AcID="";
        /// <summary>
        /// Running balance. StartReport zeroes it, AddPrevBalance seeds it, each added row moves
        /// it, and AfterLoadReport prints the final value in the footer.
        /// </summary>
        double Blnce=0;
        bool ShowPreviousBalance=false;
        bool DetailsDiscountsAndExtras=false;
        bool ShowHead=false;
        /// <summary>
        /// Four slots reset to zero by LoadMyReport: [0] debit total, [1] credit total, [2] net of
        /// the entries matched in AddEntry's type test, [3] previous balance.
        /// </summary>
        List<double> TotalsDetails;
        bool IsAr= false ;
        /// <summary>
        /// Every bill item line of the report; BDv over it is re-filtered per bill by Guide in
        /// AddBillDetails.
        /// </summary>
        DataTable BillItems =null  ;
        DataView BDv =null;
        /// <summary>
        /// Bill accounting lines; CDv over it is re-filtered per bill by Paid in AddBillDiscounts.
        /// </summary>
        DataTable BillAcc = null;
        DataView CDv = null;
        /// <summary>
        /// Header reader opened once per run and consumed incrementally by Tmr_Tick; the tick
        /// handlers read the reader's current row.
        /// </summary>
        TBReader hDt;
        /// <summary>
        /// Created lazily by StartTimer and reused across runs; stopped on form close.
        /// </summary>
        System.Windows.Forms.Timer Tmr = null;
        /// <summary>
        /// When true, AddBillDetails still builds and sums each item row, then removes it from the
        /// grid.
        /// </summary>
        bool HideItems;
        string dnTrm="";
        /// <summary>
        /// Per-bill flag set by AddBill: true when the bill's account equals AcID or no account is
        /// known (AcID shorter than 5). AddBillDetails reads it to show running balances on item
        /// rows.
        /// </summary>
        bool OnActv=false;
        /// <summary>
        /// Read from the ShowItemCode option at load time; AddBillDetails uses it to pick Expr1 or
        /// ItemArtNo for the RFNNumber cell.
        /// </summary>
        bool ShowItemCode = false;
        #endregion
        #region SystemFunctions
        /// <summary>
        /// Wires both the context menu item and the detail grid's double click to the same handler,
        /// which opens the source document of the selected row. When a general property is set, it
        /// moves the account search and its label into the more-options tab.
        /// </summary>
        public AgentStatementXtra()
        {
            InitializeComponent();
            AddCollapseAll();
            eTv.AddMenu(Translator.Translate(108742), Translator.Translate(457464)).Click
                += new EventHandler(AgentStatementNew_Click);
            this.eTv.Details.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            this.BeforePrepare += new EventHandler(AgentStatementDalratra_BeforePrepare);
            if (Database.UserProperties.Group.SeparateFinancialReports)
                ReportsTools.PrepareReportWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch, null);

            // Stacks the moved controls: label 10 px below SrhMainAgent, account search 1 px below
            // the label.
            if (DatabaseProperties.GeneralProperties.GetBoolean(Translator.Translate(166842)))
            {
                TbMoreOptions.Controls.Add(SrhAccount);
                TbMoreOptions.Controls.Add(obdavoLabel1);
                obdavoLabel1.Top = SrhMainAgent.Top + SrhMainAgent.Height + 10;
                SrhAccount.Top = obdavoLabel1.Top + obdavoLabel1.Height + 1;
            }
        }

        void Details_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            // Reuses the menu handler; it passes null EventArgs, which AgentStatementNew_Click
            // never reads.
            AgentStatementNew_Click(sender, null);
        }

        /// <summary>
        /// Opens the document behind the first selected cell's row, taken from the MvInfo that
        /// AddBill, AddBillDetails, AddBillDiscounts and AddEntry store in column 0's AuxValue. The
        /// previous-balance row, and other rows whose column 0 has no AuxValue or whose SourceGuide
        /// is empty, do nothing.
        /// </summary>
        void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (this.eTv.Details.SelectedCells.Count > 0)
            {
                if (this.eTv.Details.Cols.Count > 0)
                {
                    if (this.eTv.Details.Cells[this.eTv.Details.SelectedCells[0].RowIndex, 0].AuxValue != null)
                    {
                        MvInfo Nf = (MvInfo)this.eTv.Details.Cells[this.eTv.Details.SelectedCells[0].RowIndex, 0].AuxValue;
                        if (Nf.SourceGuide.Length > 0) GotoTran(Nf.SourceTypeGuide, Nf.SourceGuide, Nf.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Runs a navigation command chosen by source type. Bills pass the type guide and key,
        /// bonds use a translated command with the same arguments, and entries pass only the key
        /// plus an empty string; any other type does nothing.
        /// </summary>
        void GotoTran(string TrTp, string TrKy, SourceType Tp)
        {
            switch (Tp)
            {
                case SourceType.Bill:
                    DatabaseVoids.RunCommand("exec s1GoTran @DataAppType,@Type,@Guide"
                    , 0, TrTp, TrKy);
                    break;
                case SourceType.Bond:
                    DatabaseVoids.RunCommand(Translator.Translate(103336)
                    , 0, TrTp, TrKy);
                    break;
                case SourceType.Entry:
                    DatabaseVoids.RunCommand("exec s1GoEntryTran @DataAppType,@Guide,@FixedGuide"
                    , 0, TrKy, "");
                    break;

            }
        }

        /// <summary>
        /// Rebuilds the grid columns and the option checkboxes. Later code writes cells by these
        /// keys (TransDate, gtValueDebit, gtValueCredit, gtBalance, RFNNumber, ItemCode and
        /// others), so renaming or dropping a key here must be matched in AddBill, AddBillDetails,
        /// AddEntry and ShowBillHeader.
        /// </summary>
        private void LoadOptions()
        {
            this.eTv.Details.Cols.Clear();
            AddField("TransDate", Translator.Translate(24082), true, DatabaseProperties.DateFormat); 
            AddField("gtValueDebit", "gtValueDebit", true, DatabaseProperties.ValuesFormat);
            AddField("gtValueCredit", "gtValueCredit", true, DatabaseProperties.ValuesFormat);
            AddField("RFNNumber", "RFNNumber", true);  
            AddField("gtBalance", "gtBalance", true, DatabaseProperties.ValuesFormat);
            AddField("ExplainAr", "ExplainAr", true);
            AddField(Translator.Translate(480566), Translator.Translate(480594), true);
            AddField("CnCompanyArDescription", Translator.Translate(492212), false);
            AddField("gtQtty", "gtQtty", true, DatabaseProperties.QuantityFormat);
            AddField("PosQtty", "PosQtty", false, DatabaseProperties.QuantityFormat);
            AddField("NegQtty", Translator.Translate(457702), false, DatabaseProperties.QuantityFormat);
            AddField("ItemName", Translator.Translate(508572), false);
            AddField("ItemArtNo", Translator.Translate(432102), false);
            AddField(Translator.Translate(94392), Translator.Translate(94392), true);
            AddField("Paid", Translator.Translate(92788), false);
            AddField(Translator.Translate(178656), Translator.Translate(353980), true, DatabaseProperties.ValuesFormat);
            AddField(Translator.Translate(178756), Translator.Translate(458086), false, DatabaseProperties.ValuesFormat);
            AddField(Translator.Translate(456942), Translator.Translate(457906), true, DatabaseProperties.ValuesFormat);
            AddField("gtVlayOperForAgent", Translator.Translate(354586), false, DatabaseProperties.ValuesFormat);
            AddField(Translator.Translate(328), Translator.Translate(328), false);
            AddField("CnCostCenterArDescription", Translator.Translate(93834), false);
            AddField("CnBranchArDescription", "CnBranchArDescription", false);
            AddField(Translator.Translate(251930), Translator.Translate(253984), false);
            AddField(Translator.Translate(21288), Translator.Translate(355440), false);
            AddField(Translator.Translate(977608), Translator.Translate(977634), false, Translator.Translate(18462));
            AddField(Translator.Translate(568796), Translator.Translate(977664), false, Translator.Translate(18462));
            AddField(Translator.Translate(977704), Translator.Translate(977740), false, Translator.Translate(18462));
            AddField(Translator.Translate(568832), Translator.Translate(977780), false, Translator.Translate(18462));
            AddField("ItemCode", Translator.Translate(92750), false);
            AddField("Tax", Translator.Translate(119738), false);
            AddField("ByPackDisc", Translator.Translate(354204), false);
            AddField("Extra", Translator.Translate(354130), false, DatabaseProperties.ValuesFormat);
            AddField(Translator.Translate(101786), "bhCurrencyCode", true);
            AddField(Translator.Translate(513388), Translator.Translate(23914), false);
            AddField(Translator.Translate(101636), Translator.Translate(101636), false, DatabaseProperties.RateFormat);
            AddField(Translator.Translate(543278), Translator.Translate(94014), false);
            AddField(Translator.Translate(543310), Translator.Translate(94060), false);
            AddField(Translator.Translate(543342), Translator.Translate(94106), false);
            AddField(Translator.Translate(543374), Translator.Translate(94152), false);
            AddField(Translator.Translate(543406), Translator.Translate(94198), false);
            AddField(Translator.Translate(4752), Translator.Translate(119212), false, DatabaseProperties.QuantityFormat);
            AddField(Translator.Translate(355102), Translator.Translate(355102), false);
            AddField(Translator.Translate(355158), Translator.Translate(355158), false);
            AddField(Translator.Translate(355214), Translator.Translate(355214), false);
            AddField(Translator.Translate(355270), Translator.Translate(355270), false);
            AddField(Translator.Translate(355326), Translator.Translate(355326), false);
            AddField("Gift", Translator.Translate(103922), false);
            AddField("OffersGift", Translator.Translate(103950), false);
            AddField("CnHdDscArDescription", Translator.Translate(458434), false);
            AddField("CnDtDscArDescription", Translator.Translate(458462), false);
            AddField(Translator.Translate(977814), Translator.Translate(6894), false);
            AddField(Translator.Translate(977844), Translator.Translate(119260), false);
            AddField(Translator.Translate(977876), Translator.Translate(119276), false);
            AddField(Translator.Translate(977908), Translator.Translate(4752), false);

            // The WithPreviousBalance key created next is what StartReport reads to decide whether
            // AddPrevBalance runs.
            ChkFields.Visible = true;
            ChkOptions.AddChoice("WithPreviousBalance", Translator.Translate(458988), true);

            // Adds one checkbox per row of atExtraFields, keyed by its Title with any "/" removed,
            // all checked by default.
            System.Data.DataTable dtC = SpFun.GetTable("select * from atExtraFields", DataAccessingType.Reports);
            foreach (DataRow dr in dtC.Rows)
            {
                ChkOptions.AddChoice(dr["Title"].ToString().Replace("/", ""), "what is datafield" + dr["Title"].ToString() + Translator.Translate(508710), true);

            }

            ChkOptions.AddChoice(Translator.Translate(543718), Translator.Translate(543756), false);
            ChkOptions.AddChoice(Translator.Translate(543614), Translator.Translate(543648), true);
            ChkOptions.AddChoice(Translator.Translate(144740), Translator.Translate(485648), true);
            ChkOptions.AddChoice(Translator.Translate(140422), Translator.Translate(485686), false);
            // The ItemCodes option defaults to the matching general property instead of a
            // constant.
            ChkOptions.AddChoice("ItemCodes", Translator.Translate(28354), DatabaseProperties.GeneralProperties.GetBoolean("ItemCodes"));
            ChkOptions.AddChoice(Translator.Translate(513426), Translator.Translate(513480), true);
            ChkOptions.AddChoice("DetailsDiscountsAndExtras", Translator.Translate(508852), true);
            ChkOptions.AddChoice(Translator.Translate(140194), Translator.Translate(140262), false);
            // Uses a different AddChoice overload whose label is built from two terms;
            // StartReport's caller reads this key into ShowItemCode.
            ChkOptions.AddChoice("ShowItemCode", true, Term(Translator.Translate(43318)) + "\" => \"" + Term(Translator.Translate(432060)) + "\"");
            ChkOptions.AddChoice("DetailsItemsDetails", Translator.Translate(543862), true);
            ChkOptions.AddChoice(Translator.Translate(977966), Translator.Translate(978002), true);
            ChkOptions.AddChoice("GroupByPayTerms", Translator.Translate(459058), false);
            ChkOptions.AddChoice(Translator.Translate(805516), Translator.Translate(805554), false);
            // Registers the dynamic field parameter spec in the pipe and semicolon format that
            // AddParametr expects.
            AddParametr("DynamicFieldParametrs", "UsersPreferences|adfp_FldName;adfp_FldFMenu;adfp_FldConditionString|atDynamicFieldParametrs|*|;;");
        }

        /// <summary>
        /// Builds a fresh one-entry replacement list on each read; GetHeadStatement passes it to
        /// GetExtraFielsStatement.
        /// </summary>
        private List<TowStringsValue> BillHdrRplsPrmts
        {
            get
            {
                List<TowStringsValue> vls = new List<TowStringsValue>();
                vls.Add(new TowStringsValue("DynamicFieldParametrs", "AccountId|AccountId|BillsDataAll|*|"));
                return vls;
            }
        }

        /// <summary>
        /// Columns and options are built only once the form is ready; the dynamic account handler
        /// is attached after that.
        /// </summary>
        void AgentStatementDalratra_FormReady(object sender, EventArgs e)
        {
            LoadOptions();
            this.SrhDynamicAc.ValueChanged += new EventHandler(SrhDynamicAc_ValueChanged);
        }

        /// <summary>
        /// A dynamic account value of length 5 or more makes both agent and account optional.
        /// Otherwise the agent is required only while the account value is shorter than 5.
        /// </summary>
        void SrhDynamicAc_ValueChanged(object sender, EventArgs e)
        {
            if (SrhDynamicAc.Value.Length<5)
            {
                SrhAgent.IsNeeded = SrhAccount.Value.Length < 5;
            }
            else
            {
                SrhAgent.IsNeeded = SrhAccount.IsNeeded = false;
            }
        }

        /// <summary>
        /// Returns the balance before the report's date range for the selected account, or for the
        /// agent's account when no account is chosen, and 0 when neither resolves. It wraps
        /// GetHeadStatement(1), which applies the previous-date condition, in outer SELECTs and
        /// reads the scalar. Single quotes in the guide are doubled before it is embedded.
        /// </summary>
        private double GetPreviousBalance()
        {
            string AccGuide = this.SrhAccount.Value;
            if (SpFun.NoText(AccGuide) && !this.SrhAgent.IsEmpty)
                AccGuide = DatabaseValues.AgentAccount(this.SrhAgent.Value);
            if (SpFun.NoText(AccGuide)) return 0;
            string s = "SELECT [State4]=CASE WHEN " + GetHeadStatement(1) + " AND bhAccountGuide='"
                + AccGuide.Replace("'", "''") + "' THEN ";
            s = Translator.Translate(577306) + SrhCurrency.Value + Translator.Translate(577376) + SrhCurrency.Value
                + Translator.Translate(577576) + s + ") Balance )";
            s = Translator.Translate(978122) + s + ") Balance )";
            return SpFun.GetNumber(s, DataAccessingType.Reports);
        }

        /// <summary>
        /// Builds the header query. Tp 0 is the main statement read by StartReport; Tp 1 is the
        /// previous-balance query used by GetPreviousBalance.
        /// </summary>
        private string GetHeadStatement(int Tp)
        {
            // The rate expression uses the fixed RpRate when the currency is the main one or rates
            // are not by date; otherwise it uses a per-date rate keyed on SrhCurrency.
            string Exf = (IsMainCr || !this.RateByDate ?
                Translator.Translate(574220) + SrhCurrency.Value + Translator.Translate(978212) + RpRate.ToString() + Translator.Translate(460358) :
                Translator.Translate(574220) + SrhCurrency.Value + Translator.Translate(978254) + SrhCurrency.Value + Translator.Translate(978320));
            // Side effect: ShowBillHeader and AddEntry rely on this flag, and the call in
            // StartReport happens before the timer starts adding rows.
            WithExtraFields = ExtraFields.Length != 0;
            string OfCnd =  GetExtraFielsStatement(BillHdrRplsPrmts);

            // Account and agent values are embedded as SQL literals only when longer than 5
            // characters; otherwise a translated fallback takes their place. Tp 0 appends one
            // extra tail fragment.
            string s = Translator.Translate(978388) + Exf + Translator.Translate(978780) + OfCnd + Translator.Translate(982562)
                + (SrhAccount.Value.Length > 5 ? SpFun.SQLString(DbType.String, SrhAccount.Value) : Translator.Translate(179218))
                + Translator.Translate(10616)
                + (SrhAgent.Value.Length > 5 ? SpFun.SQLString(DbType.String, SrhAgent.Value) : Translator.Translate(179218))
                + Translator.Translate(982604) + GetHeadCondition(Tp) + Translator.Translate(983644) + HdrExtrCndt
                + (Tp == 0 ? Translator.Translate(983668) : "");
            return s;
        }

        /// <summary>
        /// Header-level extra conditions: GetExtraCondition(0) and (2) joined through the ref
        /// AddCondition overload.
        /// </summary>
        private string HdrExtrCndt
        {
            get
            {
                string s = "";
                AddCondition(ref s, GetExtraCondition(0));
                AddCondition(ref s, GetExtraCondition(2));
                return s;
            }
        }

        /// <summary>
        /// Detail-level counterpart of HdrExtrCndt, combining GetExtraCondition(1) and (2).
        /// </summary>
        private string DtlsExtrCndt
        {
            get
            {
                string s = "";
                AddCondition(ref s, GetExtraCondition(1));
                AddCondition(ref s, GetExtraCondition(2));
                return s;
            }
        }

        /// <summary>
        /// Item-lines query. Reading it reassigns Src from the option, and Src is repeated as the
        /// qualifier throughout, so every column comes from the chosen table. The language setting
        /// picks the description column.
        /// </summary>
        private string BillsDetailsStatement
        {
            get
            {
                // A checked option switches the source from atVoucherItems to
                // AtVoucherItemArticle.
                Src = this.ChkOptions[Translator.Translate(140194)].Checked ? "AtVoucherItemArticle" : "atVoucherItems";
                string Exf = (IsMainCr || !this.RateByDate ?
                    Translator.Translate(574220) + SrhCurrency.Value + Translator.Translate(589314) + Src + Translator.Translate(589332) + RpRate.ToString() + Translator.Translate(460358) :
                    Translator.Translate(574220) + SrhCurrency.Value + Translator.Translate(589314) + Src + Translator.Translate(589358) + SrhCurrency.Value + Translator.Translate(849548));

                return Translator.Translate(983800) + (ProgramLanguage.IsSecondLang ? Translator.Translate(984994) : Translator.Translate(984978))
                    + Translator.Translate(985102) + Src + Translator.Translate(987588) + Exf
                    + Translator.Translate(987596) + Src + Translator.Translate(988040) + Src
                    + Translator.Translate(988092) + Src + Translator.Translate(988148) + Src
                    + Translator.Translate(988204) + Src + Translator.Translate(988266) + Src
                    + Translator.Translate(988376) + Src + Translator.Translate(988540) + Src
                    + Translator.Translate(988704) + Src + Translator.Translate(988868) + Src
                    + Translator.Translate(989032) + Src + Translator.Translate(989184)
                    + BillsDetailsCondition + Translator.Translate(989254);
            }
        }

        /// <summary>
        /// WHERE clause for BillsDetailsStatement. It starts from the local source condition and
        /// appends one "AND" fragment per filter, where empty search values add nothing.
        /// </summary>
        private string BillsDetailsCondition
        {
            get
            {
                string Cnd = LocalSourceCondition(Src + ".ACode", "coSource", "");
                // A source condition longer than 5 characters that does not already start with
                // WHERE is wrapped with a leading WHERE and the closing suffix.
                if (Cnd.Length > 5 && !Cnd.StartsWith(" WHERE")) Cnd = " WHERE" + Cnd + Translator.Translate(738);
                Cnd += AddCondition(GetDateCondition(Src + ".bhTargetPayTerms"));
                Cnd += AddCondition(SrhCostCenter.Value, Src + ".bhCostCenterGuide");
                Cnd += AddCondition(SrhAgent.Value, Src + ".coCompanyGuide");
                Cnd += AddCondition(SrhMainAgent.Value, Src + ".bhMainAgentCode");
                // The account filter matches either the bill account or the description account
                // through the OR overload.
                Cnd += AddCondition(SrhAccount.Value, Src + ".bhAccountGuide", Src + ".bhDescAccountGuide");
                
                Cnd += AddCondition(SrhCostCenter.Value, Src + ".bhCostCenterGuide");
                Cnd += AddCondition(GetPostedRole(Src + ".bhIsPending"));
                Cnd += AddCondition(GetByBaymentCondetion(Src + ".bhPayTerms"));
                Cnd += AddCondition(GetExtraCondition(1));
                Cnd += AddCondition(GetExtraCondition(2));
                return " WHERE " + Cnd;
            }
        }

        /// <summary>
        /// Header WHERE clause. Tp 1 swaps the date range for the previous-date condition and
        /// excludes coType 3 rows, so the previous balance is computed only from earlier documents.
        /// </summary>
        private string GetHeadCondition(int Tp)
        {
            string Cnd = LocalSourceCondition("bhRelatedUserGuide", "bhRelatedUserBranchCode", Translator.Translate(849384));
            if (Cnd.Length > 5 && !Cnd.StartsWith(" WHERE")) Cnd = " WHERE" + Cnd + Translator.Translate(738);
            Cnd += AddCondition(Tp == 1 ? GetPreviousDateCondition("bhDueDate") : GetDateCondition("bhDueDate"));
            Cnd += AddCondition(SrhCostCenter.Value, "bhCCCenterDesGuide");
            Cnd += AddCondition(SrhProject.Value, "bhProjectGuide");
            Cnd += AddCondition(SrhBranch.Value, "bhRelatedUserBranch");
            Cnd += AddCondition(SrhMainAgent.Value, "bhMainAgentCode");
            Cnd += AddCondition(GetPostedRole(Translator.Translate(849384)));
            if (Tp == 1) Cnd += AddCondition("coType<>3");
            // The payment-terms filter applies only together with bhCurrencies.myIsCash>0, and
            // only when it is non-empty.
            string s = GetByBaymentCondetion("bhTargetPayTerms");
            if (!SpFun.NoText(s))
            {
                s = " bhCurrencies.myIsCash>0 AND " + s + Translator.Translate(738);
                Cnd += AddCondition(s);
            }
            Cnd += AddCondition(DynamicCondition());
            // With this option unchecked, only rows with bhIsPurchase=1 and bhIsDiscount=0 are
            // kept.
            if (!this.ChkOptions[Translator.Translate(513426)].Checked) Cnd += AddCondition("bhIsPurchase=1 AND bhIsDiscount=0");
            // A filter is added only when exactly one of the two options is checked. The first
            // alone requires bhCCCenterDesGuide IS NOT NULL, the second alone adds a translated
            // condition, and both or neither add nothing.
            if (this.ChkOptions[Translator.Translate(543718)].Checked != this.ChkOptions[Translator.Translate(543614)].Checked)
            {
                if (!this.ChkOptions[Translator.Translate(543718)].Checked)
                    Cnd += AddCondition(Translator.Translate(989978));
                else
                    Cnd += AddCondition("bhCCCenterDesGuide IS NOT NULL");
            }
            return " WHERE " + Cnd;
        }

        /// <summary>
        /// Returns the dynamic account condition on bhDynamicAccount only when a dynamic account
        /// longer than 5 characters is chosen, else "".
        /// </summary>
        private string DynamicCondition()
        {
            if (SrhDynamicAc.Value.Length > 5)
                return DatabaseValues.DynamicAccountCondition(SrhDynamicAc.Value, "bhDynamicAccount");
            else return "";
        }

        /// <summary>
        /// Equality filter with no alternative field.
        /// </summary>
        private string AddCondition(string Vlu, string Fld)
        {
            return AddCondition(Vlu, Fld, ""); 
        }

        /// <summary>
        /// Values of length 0 or 1 add nothing. For Vlu "AB" and Fld "x" it yields x = the
        /// AnsiString literal of AB, plus " Or OrFld = same literal" when OrFld has text, and the
        /// result is then wrapped by the single-argument overload.
        /// </summary>
        private string AddCondition(string Vlu, string Fld, string OrFld)
        {
            if (Vlu.Length > 1)
            {
                string s = Fld + "=" + SpFun.SQLString(DbType.AnsiString, Vlu);
                if (!SpFun.NoText(OrFld)) s += " Or " + OrFld + "=" + SpFun.SQLString(DbType.AnsiString, Vlu);
                return AddCondition(s);
            }
            else return "";
        }

        /// <summary>
        /// Conditions of 2 characters or fewer are dropped; longer ones become a new line, "AND ",
        /// the condition and a translated suffix, so they can be appended directly after a WHERE
        /// fragment.
        /// </summary>
        private string AddCondition(string Cnd)
        {
            if (Cnd.Length > 2) return Environment.NewLine + "AND " + Cnd + Translator.Translate(738);
            else return "";
        }

        /// <summary>
        /// Resets per-run state before StartReport: four zero totals, ShowHead from the
        /// DetailsItemsDetails option, and an empty grid with the group box shown.
        /// </summary>
        private void LoadMyReport()
        {
            if (TotalsDetails == null)
                TotalsDetails = new List<double>();
            else TotalsDetails.Clear();
            for (int i = 0; i < 4; i++) TotalsDetails.Add(0);
            ShowHead = this.ChkOptions["DetailsItemsDetails"].Checked;
            eTv.Details.GroupBox.Visible = true;
            eTv.Details.Rows.Clear();
            AddDateToHeaders(true);
            StartReport();
        }

        /// <summary>
        /// Adds a red row dated the day before the start date that carries the previous balance.
        /// TotalsDetails[3] is set even when the balance is 0, but the row is added only when it is
        /// nonzero. For example, -250 shows 250 in credit and -250 in the balance column.
        /// </summary>
        private void AddPrevBalance(ReportGrid Tv)
        {
            Blnce = GetPreviousBalance();
            TotalsDetails[3] = Blnce;
            if (Blnce != 0)
            {
                bool added = false;
                iGRow Row = Tv.Rows.Add();
                Row.CellStyle.ForeColor = System.Drawing.Color.Red;
                // Date is EDFDate minus one day, formatted with the database date format.
                Row.Cells["TransDate"].Value = (EDFDate.Value.AddDays(-1)).ToString(DatabaseProperties.DateFormat);
                if (!added)
                {
                    added = true;
                    if (Blnce > 0 && Tv.Cols.KeyExists("gtValueDebit"))
                    {
                        Row.Cells["gtValueDebit"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Blnce < 0 && Tv.Cols.KeyExists("gtValueCredit"))
                    {
                        Row.Cells["gtValueCredit"].Value = (-Blnce).ToString(DatabaseProperties.ValuesFormat);
                    }
                    if (Tv.Cols.KeyExists("gtBalance"))
                    {
                        Row.Cells["gtBalance"].Value = Blnce.ToString(DatabaseProperties.ValuesFormat);
                    }
                }
                // The label goes into both ItemCode and RFNNumber so it shows whichever of them is
                // visible.
                EvteRio.Windows.iGridLib.iGCell Cl = Row.Cells["ItemCode"];
                EvteRio.Windows.iGridLib.iGCell c2 = Row.Cells["RFNNumber"];
                string Trm = Translator.Term("PreviousBalance");
                c2.Value = Trm;
                Cl.Value = Trm;
            }
        }

        /// <summary>
        /// Runs one report load. Blnce is zeroed before AddPrevBalance seeds it, and both detail
        /// tables are filled before any header row is read so AddBill can filter them. The header
        /// reader is opened last; with no rows the footer is written at once, otherwise the
        /// progress bar and timer take over.
        /// </summary>
        private void StartReport()
        {
            Blnce = 0;
            ShowPreviousBalance = ChkOptions["WithPreviousBalance"].Checked;
            DetailsDiscountsAndExtras = this.ChkOptions["DetailsDiscountsAndExtras"].Checked;
            AcID = SrhAccount.Value;
            if (AcID.Length < 5 && SrhAgent.Value.Length > 5)
                AcID = DatabaseValues.AgentAccount(SrhAgent.Value);
            IsAr = !ProgramLanguage.IsSecondLang;
            // BillsDetailsStatement is evaluated here first, which also sets Src for its own
            // condition.
            BillItems = SpFun.GetTable(BillsDetailsStatement, DataAccessingType.Reports);
            BDv = new DataView(BillItems);

            // Same rate choice as in GetHeadStatement, applied to the accounting-lines query.
            string EntriesClause = (IsMainCr || !this.RateByDate ?
                   Translator.Translate(574220) + SrhCurrency.Value + Translator.Translate(603646) + RpRate.ToString() + Translator.Translate(460358)
                   : Translator.Translate(574220) + SrhCurrency.Value + Translator.Translate(603684) + SrhCurrency.Value + Translator.Translate(849548));

            BillAcc = SpFun.GetTable(Translator.Translate(990126) + EntriesClause + Translator.Translate(990338), DataAccessingType.Reports);
            CDv = new DataView(BillAcc);
            // Header captions for the report, one per chosen search value, plus the currency line.
            if (SrhAccount.Value.Length > 0) AddValueToHeader(0, obdavoLabel1.Text + Translator.Translate(481216) + SrhAccount.Text);
            if (SrhAgent.Value.Length > 0) AddValueToHeader(0, obdavoLabel2.Text + Translator.Translate(481216) + SrhAgent.Text);
            if (SrhDynamicAc.Value.Length > 0) AddValueToHeader(0, obdavoLabel3.Text + Translator.Translate(481216) + SrhDynamicAc.Text);
            AddValueToHeader(1, SrhCurrency.LabelText + Translator.Translate(481216) + SrhCurrency.Text);
            // The option is inverted: checked keeps item rows, unchecked hides them.
            HideItems = !this[Translator.Translate(977966)];
            // The previous balance needs the option, a start date (DateValue > 0) and a resolved
            // account.
            if (ShowPreviousBalance && EDFDate.DateValue > 0 && AcID.Length > 0) AddPrevBalance(eTv.Details);
            hDt = SpFun.GetTBReader(GetHeadStatement(0), DataAccessingType.Reports);
            if (hDt.Rows.Count == 0)
            {
                AfterLoadReport();
            }
            else
            {
                Prg.Visible = true;
                Prg.Value = 0;
                Prg.Maximum = hDt.Rows.Count;
                StartTimer();
            }
        }

        /// <summary>
        /// Creates the 50 ms timer once. Stop then Start restarts the interval even if a previous
        /// run left it running.
        /// </summary>
        private void StartTimer()
        {
            if (Tmr == null)
            {
                Tmr = new System.Windows.Forms.Timer();
                Tmr.Interval = 50;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            Tmr.Stop();
            Tmr.Start();
        }

        /// <summary>
        /// Adds up to 10 header rows per tick to keep the UI responsive; 25 rows take three ticks,
        /// and the third reads 5 rows and then finds the end. A type column chooses the handler: 3
        /// is an entry with Bill source, 2 goes to AddBill, 1 is a Bond entry, and any other value
        /// is an Entry.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                if (hDt.Read())
                {
                    switch (hDt.GetInt(Translator.Translate(990394)))
                    {
                        case 3:
                            AddEntry(hDt, eTv.Details, SourceType.Bill);
                            break;
                        case 2:
                            AddBill(hDt, eTv.Details);
                            break;
                        case 1:
                            AddEntry(hDt, eTv.Details, SourceType.Bond);
                            break;
                        default:
                            AddEntry(hDt, eTv.Details, SourceType.Entry);
                            break;
                    }
                    Prg.Value++;
                }
                else
                {
                    Tmr.Stop();
                    Prg.Visible = false;
                    AfterLoadReport();
                    return;
                }
            }
        }

        /// <summary>
        /// Adds one bill. With ShowHead it adds an expanded tree header row, then item rows, then,
        /// when details of discounts and extras are on, rows for the accumulated discount or extra
        /// difference (PPn) and tax (PPn2). The signed net L goes to the header and, when OnActv,
        /// to Blnce and the totals. The sign of bhIsDiscount (j) decides the debit or credit side.
        /// </summary>
        private void AddBill(TBReader Tb, ReportGrid Tv)
        {
            iGRow Rw = null;
            string TG = Tb.GetString("bhAccountGuide");
            OnActv = AcID == TG || AcID.Length<5;
            MvInfo Nf = new MvInfo(Tb.GetString("MyGuide"),
                Tb.GetString("MyCode"), TG, SourceType.Bill);
            double PPn = 0, PPn2 = 0;
            int j = Tb.GetInt("bhIsDiscount");

            if (ShowHead)
            {
                Rw = Tv.Rows.Add();
                Rw.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible | EvteRio.Windows.iGridLib.iGTreeButtonState.Expanded;
                Rw.Expanded = true;
                // The MvInfo in column 0 is what AgentStatementNew_Click uses to open this bill.
                if (Tv.Cols.Count > 0) Rw.Cells[0].AuxValue = Nf;
                Rw.Cells["RFNNumber"].Value =
                Rw.Cells["ItemCode"].Value = Tb["bhSerialNumber"];
                // DocTypeNumber 2 is colored blue when j > 0 and red otherwise; other types are
                // dark green and get their translated Title appended to the serial number.
                if (Tb.GetInt("DocTypeNumber") == 2)
                {
                    if (j > 0)
                    {
                        Rw.CellStyle.ForeColor = System.Drawing.Color.Blue;
                    }
                    else Rw.CellStyle.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Rw.CellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                    Rw.Cells["RFNNumber"].Value =
                    Rw.Cells["ItemCode"].Value = SpFun.CString(Rw.Cells["RFNNumber"].Value)
                        + " (" + Translator.Term(Tb.GetString("Title")) + ")";
                }
            }
            // Item rows are added under the header before its amounts are set; PPn and PPn2 are
            // filled by reference and L is the signed bill total.
            double L = AddBillDetails(ref PPn, ref PPn2, Tv, Nf, Tb, Tb.GetDouble("bhRate"));
            if (ShowHead)
            {
                if (DetailsDiscountsAndExtras)
                {
                    // The PPn row shows its magnitude in credit when j < 0, else in debit. It
                    // moves the balance only when AcID equals this bill's account, down for j < 0
                    // and up otherwise.
                    if (PPn != 0)
                    {
                        iGRow PRw = Tv.Rows.Add();
                        PRw.Level = 1;
                        if (PPn > 0)
                        {
                            if (j < 0) PRw.Cells["gtValueCredit"].Value = PPn;
                            else PRw.Cells["gtValueDebit"].Value = PPn;
                        }
                        else
                        {
                            if (j < 0) PRw.Cells["gtValueCredit"].Value = -PPn;
                            else PRw.Cells["gtValueDebit"].Value = -PPn;

                        }

                        if (Tv.Cols.KeyExists("RFNNumber"))
                        {
                            PRw.Cells["RFNNumber"].Value =
                            PRw.Cells["ItemCode"].Value = Translator.Term("External Discounts");
                        }
                        if (AcID == SpFun.CString(TG))
                        {
                            if (j < 0)
                            {
                                this.Blnce -= PPn;
                                TotalsDetails[1] += PPn;
                            }
                            else
                            {
                                this.Blnce += PPn;
                                TotalsDetails[0] += PPn;
                            }
                        }
                    }
                    // Only a positive tax amount gets a row; it goes to credit when j > 0, else
                    // debit, and is always added to the debit total when the account matches.
                    if (PPn2 > 0)
                    {
                        iGRow PRw = Tv.Rows.Add();
                        PRw.Level = 1;
                        if (j > 0) PRw.Cells["gtValueCredit"].Value = PPn2;
                        else PRw.Cells["gtValueDebit"].Value = PPn2;
                        if (Tv.Cols.KeyExists("RFNNumber"))
                        {
                            PRw.Cells["RFNNumber"].Value =
                            PRw.Cells["ItemCode"].Value = Translator.Term("OnAccounting");
                        }
                        if (AcID == SpFun.CString(TG))
                        {
                            if (j > 0) this.Blnce -= PPn2;
                            else this.Blnce += PPn2;
                            TotalsDetails[0] += PPn2;
                        }
                    }
                }
                // Header shows L on one side: L=-120 puts 120 in credit.
                if (L > 0)
                    Rw.Cells["gtValueDebit"].Value = L.ToString(DatabaseProperties.ValuesFormat);
                else if (L < 0)
                    Rw.Cells["gtValueCredit"].Value = (-L).ToString(DatabaseProperties.ValuesFormat);

                // Accounting lines of the bill are shown as child rows and their summed amount is
                // added to L before the balance update.
                if (DetailsDiscountsAndExtras) L += AddBillDiscounts(Tb.GetString("MyGuide"), Tv, Nf);

                // For L=-120, Blnce drops by 120 and TotalsDetails[1] grows by 120.
                if (OnActv)
                {
                    this.Blnce += L;
                    if (L > 0) TotalsDetails[0] += L;
                    else TotalsDetails[1] += L * -1.00;
                }
                // Called after the update so the header shows the balance after this bill.
                ShowBillHeader(Rw, Tb, Blnce);
            }
            else
            {
                // Without header rows the bill counts only when its account equals AcID exactly;
                // an unknown account adds nothing here.
                if (AcID == TG)
                {
                    Blnce += L;
                    if (L > 0) TotalsDetails[0] += L;
                    else TotalsDetails[1] += L * -1.00;
                }
            }
            // Every document type except 3 can carry coCommissionBallance; a positive value gets
            // its own dark green row.
            int Tpc = Tb.GetInt("DocTypeNumber");
            double BillSpecial = Tpc != 3 ? Tb.GetDouble("coCommissionBallance") : 0;
            if (BillSpecial > 0)
            {
                iGRow PRw = Tv.Rows.Add();
                PRw.CellStyle.ForeColor = System.Drawing.Color.DarkGreen;
                PRw.Sortable = false;
                PRw.Level = 1;
                if (j > 0)
                {
                    PRw.Cells["gtValueDebit"].Value = BillSpecial;
                    if (Tb.GetString("bhCurrencyCode") == SrhCurrency.Value)
                    {
                        TotalsDetails[0] += BillSpecial;
                        Blnce += BillSpecial;
                    }
                    else
                    {
                        // A bill in another currency is converted as amount × myFact /
                        // NmbRate.Value: 100 at myFact 3.75 and rate 1 adds 375.
                        TotalsDetails[0] += BillSpecial * Tb.GetDouble("myFact") / NmbRate.Value;
                        Blnce += BillSpecial * Tb.GetDouble("myFact") / NmbRate.Value;
                    }

                }
                else
                {
                    if (Tb.GetString("bhCurrencyCode") == SrhCurrency.Value)
                    {
                        PRw.Cells["gtValueCredit"].Value = BillSpecial;
                        TotalsDetails[1] += BillSpecial;
                        Blnce -= BillSpecial;
                    }
                    else
                    {
                        PRw.Cells["gtValueCredit"].Value = BillSpecial * Tb.GetDouble("myFact") / NmbRate.Value;
                        TotalsDetails[1] += BillSpecial * Tb.GetDouble("myFact") * -1.00 / NmbRate.Value;
                        Blnce -= BillSpecial * Tb.GetDouble("myFact") / NmbRate.Value;
                    }
                }
                iGCell R = PRw.Cells["RFNNumber"];
                iGCell Cl = PRw.Cells["ItemCode"];
                string Trm = DownPTerm;
                R.Value = Trm;
                Cl.Value = Trm;
                // The row shows the running balance after this amount.
                PRw.Cells["gtBalance"].Value = Blnce;
            }
        }

        /// <summary>
        /// Adds one child row per accounting line of bill BGde and returns their summed signed
        /// amount. It returns 0 when CDv has no table.
        /// </summary>
        private double AddBillDiscounts(string BGde, ReportGrid Tv, MvInfo Nf)
        {
            double P = 0;
            double L = 0;
            if (CDv.Table == null) return 0;
            // The bill guide is appended to the filter as-is, followed by a translated suffix.
            CDv.RowFilter = "State4<>0 AND Paid=" + BGde + Translator.Translate(12);
            // With a known account, only credit-side rows with positive State4 or debit-side rows
            // with negative Paid are kept.
            if (AcID.Length > 5) CDv.RowFilter += " AND ((State4>0 AND ISDEBIT=0) OR (Paid<0 AND ISDEBIT=1))";
            // ToTable copies the filtered rows, so adding grid rows does not disturb the view.
            foreach (DataRow dr in CDv.ToTable().Rows)
            {
                iGRow PRw = Tv.Rows.Add();
                PRw.Level = 1;
                // Amount is (State4 minus a second amount column) multiplied by bhIsDiscount, so
                // the discount flag's sign flips the side.
                L = (SpFun.CNumber(dr["State4"]) - SpFun.CNumber(dr[Translator.Translate(990498)])) * SpFun.CNumber(dr["bhIsDiscount"]);
                if (Tv.Cols.Count > 0) PRw.Cells[0].AuxValue = Nf;
                if (L > 0)
                {
                    if (Tv.Cols.KeyExists("gtValueDebit"))
                        PRw.Cells["gtValueDebit"].Value = L.ToString(DatabaseProperties.ValuesFormat);
                }
                else
                {
                    if (Tv.Cols.KeyExists("gtValueCredit"))
                        PRw.Cells["gtValueCredit"].Value = (-L).ToString(DatabaseProperties.ValuesFormat);
                }
                if (Tv.Cols.KeyExists("RFNNumber")) PRw.Cells["RFNNumber"].Value
                    = SpFun.CString(dr["ArabicDescription"]);
                // Type 2 lines are shown but left out of the returned sum.
                int tp = SpFun.CInt(dr[Translator.Translate(990516)]);
                if (tp == 2) continue;
                P +=L;
            }
            return P;
        }

        /// <summary>
        /// Adds one level-1 row per item line of the bill and returns the signed item total.
        /// BDcsExt accumulates the discount or extra difference and BTax the tax, both by reference
        /// for AddBill.
        /// </summary>
        private double AddBillDetails(ref double BDcsExt, ref double BTax, ReportGrid Tv, MvInfo Nf, TBReader HTb, double bRate)
        {
            double P = 0;
            bool cx = false;
            if (BDv.Table==null)return 0;
            // The bill guide is appended to the filter as-is, followed by a translated suffix.
            BDv.RowFilter = "Guide=" + Nf.SourceGuide + Translator.Translate(12);
            foreach (DataRow dr in BDv.ToTable().Rows)
            {
                // cx keeps the last row's discount flag; after the loop it decides whether the
                // whole total is negated.
                cx = Convert.ToInt32(dr["bhIsDiscount"]) > 0;
                iGRow PRw = Tv.Rows.Add();
                PRw.Level = 1;
                if (Tv.Cols.Count > 0) PRw.Cells[0].AuxValue = Nf;
                PRw.Cells["gtQtty"].Value = dr["Jurs"];
                PRw.Cells["PosQtty"].Value = dr[Translator.Translate(563034)];
                PRw.Cells["NegQtty"].Value = dr[Translator.Translate(563056)];
                PRw.Cells["ItemName"].Value = dr["ArabicDescription"];
                PRw.Cells["ItemCode"].Value = SpFun.NoText(dr["ItemCode"])
                    ? dr["Expr1"] : dr["ItemCode"];
                PRw.Cells["RFNNumber"].Value =
                 ShowItemCode ? dr["Expr1"] : dr["ItemArtNo"];
                PRw.Cells["ItemArtNo"].Value = dr["ItemArtNo"];
                PRw.Cells[Translator.Translate(94392)].Value = dr["ItemUnitName"];
                PRw.Cells[Translator.Translate(568796)].Value = dr[Translator.Translate(568796)];
                PRw.Cells[Translator.Translate(568832)].Value = dr[Translator.Translate(568832)];
                PRw.Cells[Translator.Translate(977608)].Value = dr[Translator.Translate(977608)];
                PRw.Cells[Translator.Translate(456942)].Value = SpFun.CNumber(dr["ince"]);
                // Unit price is ince divided by Jurs.
                PRw.Cells[Translator.Translate(178656)].Value = SpFun.CNumber(dr["ince"])
                    / SpFun.CNumber(dr["Jurs"]);
                PRw.Cells[Translator.Translate(977704)].Value = SpFun.CNumber(dr[Translator.Translate(990562)]) *-1;
                // The amount shown for the agent comes from ext for non-Ord rows when discount
                // details are on, from another column for Ord rows, or from a third column when
                // details are off.
                if (DetailsDiscountsAndExtras && !SpFun.CBoolean(dr["Ord"]))
                {
                    PRw.Cells["gtVlayOperForAgent"].Value
                        = SpFun.CNumber(dr["ext"]);
                }
                else
                {
                    if (DetailsDiscountsAndExtras)
                        PRw.Cells["gtVlayOperForAgent"].Value
                            = SpFun.CNumber(dr[Translator.Translate(990644)]);
                    else
                    {
                        PRw.Cells["gtVlayOperForAgent"].Value
                            = SpFun.CNumber(dr[Translator.Translate(990680)]);
                    }
                }
                PRw.Cells["Tax"].Value = dr["coAbccount"];
                PRw.Cells["ByPackDisc"].Value = dr["ByPackDisc"];
                PRw.Cells["Extra"].Value = dr["exe"];
                // The per-unit agent amount is the cell just set divided by NegQtty.
                PRw.Cells[Translator.Translate(178756)].Value = SpFun.CNumber(PRw.Cells["gtVlayOperForAgent"].Value) / SpFun.CNumber(dr["NegQtty"]);
                PRw.Cells[Translator.Translate(355102)].Value = dr[Translator.Translate(355102)];
                PRw.Cells[Translator.Translate(355158)].Value = dr[Translator.Translate(355158)];
                PRw.Cells[Translator.Translate(355214)].Value = dr[Translator.Translate(355214)];
                PRw.Cells[Translator.Translate(355270)].Value = dr[Translator.Translate(355270)];
                PRw.Cells[Translator.Translate(355326)].Value = dr[Translator.Translate(355326)];
                PRw.Cells["CnCostCenterArDescription"].Value = dr[Translator.Translate(102856)];
                PRw.Cells[Translator.Translate(251930)].Value = dr[Translator.Translate(251930)];
                PRw.Cells[Translator.Translate(543278)].Value = dr[Translator.Translate(543278)];
                PRw.Cells[Translator.Translate(543310)].Value = dr[Translator.Translate(543310)];
                PRw.Cells[Translator.Translate(543342)].Value = dr[Translator.Translate(543342)];
                PRw.Cells[Translator.Translate(543374)].Value = dr[Translator.Translate(543374)];
                PRw.Cells[Translator.Translate(543406)].Value = dr[Translator.Translate(543406)];
                PRw.Cells[Translator.Translate(4752)].Value = dr[Translator.Translate(4752)];
                PRw.Cells[Translator.Translate(21288)].Value = dr[Translator.Translate(458910)];
                PRw.Cells[Translator.Translate(977814)].Value = dr[Translator.Translate(977814)];
                PRw.Cells[Translator.Translate(977844)].Value = dr[Translator.Translate(977844)];
                PRw.Cells[Translator.Translate(977876)].Value = dr[Translator.Translate(977876)];
                PRw.Cells[Translator.Translate(977908)].Value = dr[Translator.Translate(977908)];
                // Same-currency lines add Pnies − pnSerial; others add (pnUpdate − pnGuide) /
                // bRate, so 50 − 20 at rate 2 adds 15.
                if (SpFun.CString(dr[Translator.Translate(102764)]) == this.SrhCurrency.Value)
                    BDcsExt += SpFun.CNumber(dr["Pnies"]) - SpFun.CNumber(dr["pnSerial"]);
                else BDcsExt += (SpFun.CNumber(dr["pnUpdate"]) - SpFun.CNumber(dr["pnGuide"])) / bRate;
                // With both detail options, P sums ince and non-Ord rows add ArAdges to BTax;
                // otherwise P sums the agent amount cell.
                if (DetailsDiscountsAndExtras && this["DetailsItemsDetails"])
                {
                    if (SpFun.CBoolean(dr["Ord"]))
                        P += SpFun.CNumber(dr["ince"]);
                    else
                    {
                        BTax += SpFun.CNumber(dr["ArAdges"]);
                        P += SpFun.CNumber(dr["ince"]);
                    }
                }
                else P += SpFun.CNumber(PRw.Cells["gtVlayOperForAgent"].Value);
                // Without header rows each item row carries the bill fields and a running balance.
                // Blnce is not yet updated by AddBill at this point, so P is added or subtracted
                // here when OnActv.
                if (!ShowHead)
                {
                    if (!cx) 
                    { 
                        ShowBillHeader(PRw, HTb, OnActv? Blnce+P:Blnce);
                        if (OnActv) PRw.Cells["gtValueDebit"].Value = PRw.Cells["gtVlayOperForAgent"].Value;
                        
                    }
                    else
                    {
                        ShowBillHeader(PRw, HTb, OnActv? Blnce-P:Blnce);
                        if (OnActv) PRw.Cells["gtValueCredit"].Value = PRw.Cells["gtVlayOperForAgent"].Value;
                    }
                }
                // Hidden rows are removed only after their amounts have entered P, BDcsExt and
                // BTax, so totals still include them.
                if (HideItems) Tv.Rows.RemoveAt(PRw.Index);
            }
            // Items of 40 and 60 on a discount bill return -100.
            if (cx) P =-P;
            return P;
        }

        /// <summary>
        /// Label for AddBill's commission row; the result is kept in dnTrm.
        /// </summary>
        string DownPTerm
        {
            get
            {
                if (dnTrm.Length < 1) 
                    dnTrm = Translator.Term(dnTrm);
                return dnTrm;
            }
        }

        /// <summary>
        /// Fills bill-level cells on a header or item row. The Blnce parameter shadows the field,
        /// so gtBalance shows the value the caller passes.
        /// </summary>
        private void ShowBillHeader(iGRow Rw, TBReader Tb, double Blnce)
        {
            if (WithExtraFields) LoadExtraFieldsRow(Rw,Tb.CurrentRow);
            Rw.Cells["Gift"].Value = Tb["Gift"];
            Rw.Cells["OffersGift"].Value = Tb["OffersGift"];
            Rw.Cells["CnHdDscArDescription"].Value = Tb["CnHdDscArDescription"];
            Rw.Cells["CnDtDscArDescription"].Value = Tb["CnDtDscArDescription"];
            Rw.Cells[Translator.Translate(328)].Value = Tb[Translator.Translate(813950)];
            Rw.Cells["CnBranchArDescription"].Value = Tb[Translator.Translate(813976)];
            Rw.Cells["CnCostCenterArDescription"].Value = Tb[Translator.Translate(990874)];
            Rw.Cells["TransDate"].Value = SpFun.CDate(Tb["TransDate"]).Date;
            // The language flag picks ArabicName or the translated column for the explanation.
            if (IsAr) Rw.Cells["ExplainAr"].Value = Tb["ArabicName"];
            else Rw.Cells["ExplainAr"].Value = Tb[Translator.Translate(481258)];
            Rw.Cells[Translator.Translate(480566)].Value = Tb["bhCostCenterCode"];
            Rw.Cells["CnCompanyArDescription"].Value = Tb["CnCompanyArDescription"];
            Rw.Cells[Translator.Translate(101786)].Value = Tb[Translator.Translate(101786)];
            Rw.Cells[Translator.Translate(513388)].Value = Tb[Translator.Translate(513388)];
            Rw.Cells[Translator.Translate(101636)].Value = Tb["myFact"];
            Rw.Cells["gtBalance"].Value = Blnce;
            Rw.Cells["Paid"].Value = Tb["Paid"];
        }

        /// <summary>
        /// Adds one row for a non-bill document. Debit is shown when gtValueDebit &gt; 0 and Credit
        /// otherwise, but both Debit and Credit always move Blnce and the totals: Debit 500 and
        /// Credit 0 raise the balance by 500.
        /// </summary>
        private void AddEntry(TBReader Tb, ReportGrid Tv, SourceType STp)
        {
            iGRow PRw = Tv.Rows.Add();
            MvInfo Nf = new MvInfo(Tb.GetString("MyGuide"),
                Tb.GetString("MyCode"), Tb.GetString("bhAccountGuide"), STp);
            PRw.Cells[0].AuxValue = Nf;
            if (Tb.GetDouble("gtValueDebit") > 0)
                PRw.Cells["gtValueDebit"].Value = Tb.GetDouble("Debit");
            else
                PRw.Cells["gtValueCredit"].Value = Tb.GetDouble("Credit");
            Blnce += (Tb.GetDouble("Debit") - Tb.GetDouble("Credit"));
            TotalsDetails[0] += Tb.GetDouble("Debit");
            TotalsDetails[1] += Tb.GetDouble("Credit");
            // TotalsDetails[2] collects net amounts only for rows whose type column is 3 and whose
            // MyBranchTypeNumber is 0; AfterLoadReport shows it only when nonzero.
            if (Tb.GetInt(Translator.Translate(518228)) == 3 && Tb.GetInt("MyBranchTypeNumber") == 0)
            {
                TotalsDetails[2] += Tb.GetDouble("Debit") - Tb.GetDouble("Credit");
            }

            PRw.Cells["Gift"].Value = Tb["Gift"];
            PRw.Cells["OffersGift"].Value = Tb["OffersGift"];
            PRw.Cells["CnHdDscArDescription"].Value = Tb["CnHdDscArDescription"];
            PRw.Cells["CnDtDscArDescription"].Value = Tb["CnDtDscArDescription"];
            PRw.Cells["ItemCode"].Value =
            PRw.Cells["RFNNumber"].Value = Tb["bhSerialNumber"];
            PRw.Cells["TransDate"].Value = SpFun.CDate(Tb["TransDate"]).Date;
            PRw.Cells["gtBalance"].Value = Blnce;
            PRw.Cells["Paid"].Value = Tb["Paid"];
            PRw.Cells[Translator.Translate(328)].Value = Tb[Translator.Translate(813950)];
            PRw.Cells["CnCostCenterArDescription"].Value = Tb[Translator.Translate(990874)];
            PRw.Cells["CnBranchArDescription"].Value = Tb[Translator.Translate(813976)];
            PRw.Cells[Translator.Translate(101786)].Value = Tb[Translator.Translate(101786)];
            PRw.Cells[Translator.Translate(513388)].Value = Tb[Translator.Translate(513388)];
            PRw.Cells[Translator.Translate(101636)].Value = Tb["myFact"];
            PRw.Cells[Translator.Translate(480566)].Value = Tb["bhCostCenterCode"];
            PRw.Cells["CnCompanyArDescription"].Value = Tb["CnCompanyArDescription"];
            if (WithExtraFields) LoadExtraFieldsRow(PRw, Tb.CurrentRow);
            if (IsAr) PRw.Cells["ExplainAr"].Value = Tb["ArabicName"];
            else PRw.Cells["ExplainAr"].Value = Tb[Translator.Translate(481258)];
        }



        private void AgentStatementDalratra_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// With an account chosen, the query returns a message only when the current login
        /// (SUSER_SNAME) has a myLevel4 above 0 and no viCoAccounts row matches its
        /// myWorkBranchAnalysisGuide. The message is shown and the load refused; with no account or
        /// no such row it returns true.
        /// </summary>
        private bool AllowShowReport()
        {
            if (!this.SrhAccount.IsEmpty)
            {
                // Single quotes in the account value are doubled because it is embedded inside the
                // SQL string.
                string s = SpFun.GetString("SELECT ISNULL(CASE WHEN viCoAccounts.coGuide IS " +
                   "NULL THEN  'ليس مسموح لك الوصول لحساب"
                   + " " + SrhAccount.Value.Replace("'", "''") + " ' ELSE viCoAccounts.coSign  END,'') "
                   + "coSign FROM myUsers " +
                     "LEFT OUTER JOIN viCoAccounts ON viCoAccounts.coGuide = myUsers.myWorkBranchAnalysisGuide " +
                                       "WHERE (myUsers.myLogInName = SUSER_SNAME()) AND (viCoAccounts.coGuide IS NULL)"
                                       + " AND myUsers.myLevel4 > 0", DataAccessingType.Reports);
                if (!SpFun.NoText(s))
                {
                    SpFun.MsgBox(s);
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Load entry: the access check comes first, then ShowItemCode is read before any row uses
        /// it, entries are checked, and LoadMyReport starts the run.
        /// </summary>
        private void AgentStatementDalratra_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            if (!AllowShowReport()) return;
            ShowItemCode = this["ShowItemCode"];
            DatabaseValues.CheckAllEntries();

            LoadMyReport();
        }

        /// <summary>
        /// Rebuilds the footer. GroupByPayTerms uses row layout with previous balance and class
        /// entries when nonzero plus debit and credit totals; otherwise column layout without those
        /// totals. Both end with the final balance and a row with it in words for SrhCurrency, also
        /// sent to the preview footer.
        /// </summary>
        private void AfterLoadReport()
        {
            this.eTv.Footer.Rows.Clear();
            if (this["GroupByPayTerms"])
            {
                this.eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
                if (TotalsDetails[3] != 0)
                    this.eTv.AddFooterValue("PreviousBalance"
                        , TotalsDetails[3], DatabaseProperties.ValuesFormat);
                this.AddExtraValues();
                this.eTv.AddFooterValue("gtValueDebit", TotalsDetails[0], DatabaseProperties.ValuesFormat);
                this.eTv.AddFooterValue("gtValueCredit", TotalsDetails[1], DatabaseProperties.ValuesFormat);
                if (TotalsDetails[2] != 0)
                    this.eTv.AddFooterValue("ClassEntries"
                        , TotalsDetails[2], DatabaseProperties.ValuesFormat);
            }
            else
            {
                this.AddExtraValues();
                this.eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            }
            this.eTv.AddFooterValue("gtBalance", Blnce, DatabaseProperties.ValuesFormat);
            iGRow PRow = eTv.Footer.Rows.Add();
            PRow.Type = EvteRio.Windows.iGridLib.iGRowType.AutoGroupRow;
            PRow.RowTextCell.Value = Dalratra.Classes.NumberToString.GetNumberStringForCurrency(Blnce,
                this.SrhCurrency.Value, DatabaseProperties.ValuesFormat, true);
            this.AddPreviewFooterValue(Term("TheRequired"), PRow.RowTextCell.Value, PRow.Index, -1);
        }

        private void AddExtraValues()
        {
        }

        /// <summary>
        /// A guide passed to the form is tried as an agent first, then as an account. If neither
        /// takes it, the method returns before the reload controls are registered. Otherwise it
        /// restores the grid style, clears footer columns and loads at once; with no guide it only
        /// expands the main tab.
        /// </summary>
        private void AgentStatementDalratra_Shown(object sender, EventArgs e)
        {
            if (this.LoadCurrentGuide.Length > 0)
            {
                this.SrhAgent.Value = this.LoadCurrentGuide;
                if (SpFun.NoText(SrhAgent.Value))
                {
                    this.SrhAccount.Value = this.LoadCurrentGuide;
                    if (SpFun.NoText(SrhAccount.Value)) return;
                }
                eTv.Details.LoadStyle();
                eTv.Footer.Cols.Clear();
                AgentStatementDalratra_ReportWillBeLoadInThread(null, null);
            }
            else this.TabMain.IsExpand = true;
            AddReloadControl(this.SrhAccount);
            AddReloadControl(this.SrhAgent);
        }

        /// <summary>
        /// The account becomes required only when agent, cost center, project and main agent are
        /// all empty. A chosen agent also sets the currency to its account's currency when one is
        /// found.
        /// </summary>
        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            SrhAccount.IsNeeded = SpFun.NoText(SrhAgent.Value.Length)
                 && SpFun.NoText(SrhCostCenter.Value) && SpFun.NoText(SrhProject.Value)
                && SpFun.NoText(SrhMainAgent.Value);
            if (SrhAgent.Value.Length > 0)
            {
                string s = DatabaseValues.AccountCurrency(DatabaseValues.AgentAccount(SrhAgent.Value));
                if (!SpFun.NoText(s)) SrhCurrency.Value = s;
            }
           SetFDateControl();   
        }


        private void SrhAccount_ValueChanged(object sender, EventArgs e)
        {

            // The agent is required only while both account and main agent are empty.
            SrhAgent.IsNeeded = SrhAccount.IsEmpty && SrhMainAgent.IsEmpty;
            SetFDateControl();
        }

        /// <summary>
        /// The date control follows the account when its value is longer than 5 characters, else
        /// the agent.
        /// </summary>
        private void SetFDateControl()
        {
            this.AutoDateControl = this.SrhAccount.Value.Length > 5 ? this.SrhAccount : this.SrhAgent;
        }

        /// <summary>
        /// Each of account and agent is required only while the other and the cost center are
        /// empty.
        /// </summary>
        private void SrhCostCenter_ValueChanged(object sender, EventArgs e)
        {
            this.SrhAccount.IsNeeded = SpFun.NoText(this.SrhAgent.Value.Length)
                && SpFun.NoText(this.SrhCostCenter.Value);
            this.SrhAgent.IsNeeded = SpFun.NoText(this.SrhAccount.Value.Length)
                              && SpFun.NoText(this.SrhCostCenter.Value);
        }

        /// <summary>
        /// Registers the fields the user can filter the loaded rows on, with their value types and
        /// lookup card types.
        /// </summary>
        private void AgentStatementDalratra_BeforePrepare(object sender, EventArgs e)
        {            
            AddConditionField("TransDate", Translator.Translate(24082), ValueType.Date);
            AddConditionField(Translator.Translate(328), Translator.Translate(328), ValueType.Search, 2,ICardType.Projects);
            AddConditionField("CnCostCenterArDescription", Translator.Translate(93834), ValueType.Search, 1, ICardType.CostCenters);
            AddConditionField("CnBranchArDescription", "CnBranchArDescription", ValueType.Search, 2, ICardType.Branches);
            AddConditionField("bhSerialNumber", "bhSerialNumber", ValueType.Text);
            AddConditionField("Gift", Translator.Translate(103922), ValueType.Text);
            AddConditionField("OffersGift", Translator.Translate(103950), ValueType.Text);
            AddConditionField("CnHdDscArDescription", Translator.Translate(458434), ValueType.Text);
            AddConditionField("CnDtDscArDescription", Translator.Translate(458462), ValueType.Text);
            AddConditionField("Dim1",Translator.Translate( 94014), ValueType.Search, 1, ICardType.Category);
            AddConditionField("Dim2",Translator.Translate( 94060), ValueType.Search, 1, ICardType.Category);
            AddConditionField("Dim3",Translator.Translate( 94106), ValueType.Search, 1, ICardType.Category);
            AddConditionField("Rate",Translator.Translate(94152), ValueType.Search, 1, ICardType.Category);
            AddConditionField("Currency",Translator.Translate( 94198), ValueType.Search, 1, ICardType.Category); 
        }

        private void AgentStatementDalratra_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so no tick reads the reader after the form closes.
            if (Tmr != null) Tmr.Stop();
        }

        private void SrhMainAgent_ValueChanged(object sender, EventArgs e)
        {
            // Agent and account each become required only when the other and the main agent are
            // empty.
            SrhAgent.IsNeeded = SrhAccount.IsEmpty && SrhMainAgent.IsEmpty ;
            SrhAccount.IsNeeded = SrhAgent.IsEmpty && SrhMainAgent.IsEmpty;
            SetFDateControl();
        }
        #endregion
    }
}
