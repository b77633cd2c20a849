/*
 * Builds a card activity summary report: form events configure the card-type combo and the column
 * list, and ReportWillBeLoad starts the load. StartLoadReport composes one SQL statement from two
 * GetStatement halves, whose columns, filters and currency come from the checked fields and search
 * boxes. It may add an orange carry-forward row first, copies the reader's rows into the grid by
 * column key, and fills acBalance as a running debit minus credit total. CalcBalance runs again
 * after each sort and grouping so the running balance follows the visible row order. The account
 * and dynamic-account boxes each clear the other, and their required flags depend on which one has
 * a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using EvteRio.Windows.iGridLib;

using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports {
    public partial class CardsActivitySummary : FinalReport {
        /// <summary>
        /// Keys of the grid columns that ShowData copies from the reader, rebuilt on each load.
        /// </summary>
        List<string> Cols;
        /// <summary>
        /// Reader for the current report query; StartLoadReport sets it and ShowData reads from it.
        /// </summary>
        TBReader RpData;
        Double4Values AcTv;
        /// <summary>
        /// Only the event hookups and grid settings are done here; the combo items and fields are
        /// added later, in PrepareCombo on FormReady.
        /// </summary>
        public CardsActivitySummary() {
            Cols = null;
            RpData = null;
            AcTv = new Double4Values(0);
            InitializeComponent();
            
            // Subscribed after InitializeComponent because CmbTp is created there.
            CmbTp.SelectedIndexChanged += new EventHandler(CmbTp_SelectedIndexChanged);
            // Sorting and auto-grouping change row order, so both events redo the running balance
            // without adding another footer row.
            eTv.Details.AfterContentsSorted += new EventHandler(Details_AfterContentsSorted);
            eTv.Details.AfterAutoGroupRowCreated += new iGAfterAutoGroupRowCreatedEventHandler(Details_AfterAutoGroupRowCreated);

            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            eTv.Details.GroupBox.Visible = true;
            ReportsTools.PrepareReportWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch, null);            
        }

        void Details_AfterAutoGroupRowCreated(object sender, iGAfterAutoGroupRowCreatedEventArgs e) {
            CalcBalance(false);
        }

        void Details_AfterContentsSorted(object sender, EventArgs e) {
            CalcBalance(false);
        }

        private void CmbTp_SelectedIndexChanged(object sender, EventArgs e) {
            // All four flags are cleared first, so only the box matching the selected card type
            // stays required.
            SrhBranch.IsNeeded = SrhCostCenter.IsNeeded = SrhProject.IsNeeded = SrhAccount.IsNeeded = false;
            switch (SelectedTp) {
                // For all accounts the required flag is then decided by CheckAccNeeded, which may
                // move it to the dynamic-account box.
                case ICardType.AllAccounts: SrhAccount.IsNeeded = true; CheckAccNeeded(); break;
                case ICardType.CostCenters: SrhCostCenter.IsNeeded = true; break;
                case ICardType.Projects: SrhProject.IsNeeded = true; break;
                case ICardType.Branches: SrhBranch.IsNeeded = true; break;
            }

        }
        //--------------
        void PrepareCombo() {

            CmbTp.Editable = false;
            // Item values 0 to 3 must stay in the same order as the cases in SelectedTp.
            CmbTp.AddItem(0, Term(48182));
            CmbTp.AddItem(1, Term(50504));
            CmbTp.AddItem(2, Term(904));
            CmbTp.AddItem(3, Term(174842));
            // Index 0 is value 0, which SelectedTp maps to AllAccounts.
            CmbTp.SelectedIndex = 0;

            // Each field key must match a column alias produced by RpFields or MyStatement,
            // because ShowData copies cells by key.
            AddField("acnm", Term(101270), true);                                                       //0
            AddField("ConID", Term(324508), false);                                                     //1
            AddField("ccnm", Term(109818), false);                                                      //2
            AddField("busrnm", Term(330908), true);                                                     //3
            AddField("corico", Term(601768), false);                                                    //4
            AddField("cornm", Term(601810), false);                                                     //5
            AddField("acDebit", Term(101622), true, DatabaseProperties.ValuesFormat);                   //6
            AddField("acCredit", Term(101648), true, DatabaseProperties.ValuesFormat);                  //7
            AddField("acBalance", Term(601264), true, DatabaseProperties.ValuesFormat);                 //8
            AddField("AcDebit2", Term(352762), false, DatabaseProperties.ValuesFormat);                 //9
            AddField("AcCredit2", Term(352806), false, DatabaseProperties.ValuesFormat);                //10
            AddField("pcd", Term(93834), false);                                                        //11
            AddField("pcn", Term(432280), false);                                                       //12
            AddField("cs1d", Term(432316), false);                                                      //13
            AddField("cs2i", Term(328), false);                                                         //14
            AddField("cs2n", Term(432352), false);                                                      //15
            AddField("CurrD", Term(119970), false);                                                     //16
            AddField("citm", Term(346), false);                                                         //17
            AddField("citi", Term(432404), false);                                                      //18
            AddField("citn", Term(93624), false);                                                       //19
            AddField("cat01Cod", Term(572888), false);
            AddField("cat02Cod", Term(572968), false);
            AddField("cat03Cod", Term(573048), false);
            AddField("cat04Cod", Term(573128), false);
            AddField("cat05Cod", Term(573208), false);

            ChkOptions.AddChoice(Term(144740), Term(480704), true);
            ChkOptions.AddChoice(Term(140422), Term(480746), false);
            // Its key is the one AddPreviusBalance reads through this["addcarrybac"] to decide on
            // a carry-forward row.
            ChkOptions.AddChoice("addcarrybac", Term(458988), true);
        }

        private void CardsActivitySummary_FormReady(object sender, EventArgs e) {
            PrepareCombo();
        }
        //------------------
        void StartLoadReport() {
            // Order matters: the carry-forward row must be added before the row count is set, so
            // the reader's rows start after it.
            AcTv = new Double4Values(0);
            RpData = Dalratra.Classes.SpFun.GetTBReader(MyStatement(true), DataAccessingType.ReadOnlyData);
            int d = AddPreviusBalance();
            // Example: a reader with 5 rows and a carry-forward row gives 6 rows, with data
            // written to rows 1 to 5 and the carry row at 0.
            eTv.Details.Rows.Count = RpData.Count + d;
            // These are the columns ShowData copies straight from the reader. The acBalance
            // column is left out, and it is filled by CalcBalance instead.
            Cols = new List<string>();
            // Column keys are compared in lower case, so a column keyed AcBalance is skipped as
            // well.
            foreach (iGCol r in eTv.Details.Cols)
                if (!(r.Key.ToLowerInvariant() == "acbalance"))
                    Cols.Add(r.Key);
            while (RpData.Read()) {
                ShowData(eTv.Details.Rows[d]);
                d++;
            }
            // True here so the footer row and its two columns are added once per load.
            CalcBalance(true);
        }
        //------------------
        void ShowData(iGRow Rw) {
            // Every column key in Cols must exist in the query result.
            foreach (string Ky in Cols)
                Rw.Cells[Ky].Value = RpData[Ky];
        }
        //-----------------
        string MyStatement(bool AsRpt) {
            // The two halves are joined with Union All and summed again per JoinField. AcBalance
            // is debits minus credits when debits are larger, else 0; AcDebit2 is the absolute
            // difference of the AcDebit2 and AcCredit2 sums.
            string xx = "Select AcDebit = Sum(AcDebit),AcCredit = Sum(AcCredit)," +
                " Case When Sum(AcDebit)>Sum(AcCredit) Then Sum(AcDebit)-Sum(AcCredit) Else 0 End As AcBalance," +
                " Case When Sum(AcDebit2)> Sum(AcCredit2) Then Sum(AcDebit2)-Sum(AcCredit2) Else Sum(AcCredit2)-Sum(AcDebit2) End As AcDebit2," +
                " Case When Sum(AcDebit2)> Sum(AcCredit2) Then 0 Else Sum(AcDebit2)-Sum(AcCredit2) End As AcCredit2" +
                " From (" + GetStatement(true, AsRpt) + "Union All " + GetStatement(false, AsRpt) + ") AS [InlineView] Group By " + JoinField;
            return xx;
        }
        string JoinField {
            get {
                // Every alias RpFields emits must appear here; RpFields always emits each of them,
                // real or as '', so this list is valid whatever fields are checked.
                return "acNam,ConID,CCnm,busrnm,corIco,cornm,pcd,pcn,cs1d,cs2i,cs2n,citm,citi,citn,dcl,Cat01Cod,Cat01Nam,Cat02Cod,Cat02Nam,Cat03Cod,Cat03Nam,Cat04Cod,Cat04Nam,Cat05Cod,Cat05Nam,CurrD";
            }
        }
        ICardType SelectedTp {
            get {
                // Any value other than 0 to 3 gives ICardType.None, for which no search box
                // becomes required.
                switch (Classes.SpFun.CInt(CmbTp.Value)) {
                    case 0: return ICardType.AllAccounts;
                    case 1: return ICardType.CostCenters;
                    case 2: return ICardType.Projects;
                    case 3: return ICardType.Branches;
                    default: return ICardType.None;
                }
            }
        }

        bool WithAccount{
            get {
                return ChkFields["acnm"].Checked 
                    || ChkFields["ConID"].Checked 
                    || ChkFields["ccnm"].Checked;            
            }
        }

        bool WithProject {
            get {
                // CurrD counts as a project field here, and RpFields returns it together with the
                // project columns.
                return ChkFields["cs2i"].Checked
                    || ChkFields["cs2n"].Checked
                    || ChkFields["CurrD"].Checked;
            }
        }
        bool WithBranch {
            get {
                return ChkFields["citm"].Checked
                    || ChkFields["citi"].Checked
                    || ChkFields["citn"].Checked;
            }
        }
        bool WithCostCenter {
            get {
                return ChkFields["pcd"].Checked
                    || ChkFields["pcn"].Checked
                    || ChkFields["cs1d"].Checked;
            }
        }
        bool WithContraAccount {
            get {
                return ChkFields["busrnm"].Checked
                    || ChkFields["corico"].Checked
                    || ChkFields["cornm"].Checked;
            }
        }
        bool WithCategory01 { get { return ChkFields["cat01Cod"].Checked; } }
        bool WithCategory02 { get { return ChkFields["cat02Cod"].Checked; } }
        bool WithCategory03 { get { return ChkFields["cat03Cod"].Checked; } }
        bool WithCategory04 { get { return ChkFields["cat04Cod"].Checked; } }
        bool WithCategory05 { get { return ChkFields["cat05Cod"].Checked; } }
        
        string RpFields {
            get {
                // Each group adds either its real columns or '' placeholders under the same
                // aliases, so both union halves keep the same column count and order. Example: if
                // only acnm is checked, the account columns are real and every other group is ''.
                string xx = "";
                if (WithAccount)
                    xx = xx + ", acNam, cast(ConID as Nvarchar) as ConID, CCnm";
                else xx += ", '' As acNam, '' As ConID, '' As CcNm";
                if (WithContraAccount)
                    xx = xx + ",busrnm,corIco =cast(Sum(corIco) as Nvarchar), cornm";
                else xx += ", '' As busrnm, '' As corIco, '' As cornm";
                if (WithCostCenter)
                    xx = xx + ", pcd, pcn, cast(cs1d as Nvarchar) as cs1d";
                else xx += ", '' As pcd, '' As pcn, '' As cs1d";
                if (WithProject)
                    xx = xx + ", cs2i=cast(cs2i as Nvarchar), cs2n,CurrD";
                else xx += ", '' As cs2i, '' As cs2n, '' As CurrD";
                if (WithBranch)
                    xx = xx + ",citm,citi=cast(Sum(citi) as Nvarchar),citn,dcl";
                else xx += ", '' As citm,'' As citi ,'' As citn, '' As dcl";
                if (WithCategory01)
                    xx = xx + ", cat01Cod, cat01Nam";
                else xx += ", '' As cat01Cod, '' As cat01Nam";
                if (WithCategory02)
                    xx = xx + ", cat02Cod, cat02Nam";
                else xx += ", '' As cat02Cod, '' As cat02Nam";
                if (WithCategory03)
                    xx = xx + ", cat03Cod, cat03Nam";
                else xx += ", '' As cat03Cod, '' As cat03Nam";
                if (WithCategory04)
                    xx = xx + ", cat04Cod, cat04Nam";
                else xx += ", '' As cat04Cod, '' As cat04Nam";
                if (WithCategory05)
                    xx = xx + ", cat05Cod, cat05Nam";
                else xx += ", '' As cat05Cod, '' As cat05Nam";
                return xx;
            }
        }
        string GetStatement(bool IsEq, bool AsRpt) {
            // Formatted with the invariant culture so the rate is written into SQL with a dot as
            // the decimal separator.
            string Rate = Classes.SpFun.CNumber(NmbRate.Text).ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Single quotes are doubled so the currency stays inside its SQL string literal.
            string Currency = (SrhCurrency.Value ?? "").Replace("'", "''");
            // With IsEq true, AcDebit and AcCredit are the amounts times AvgRate, and AcDebit2 and
            // AcCredit2 are the raw sums. With IsEq false, the amounts are scaled by Rate/AvgRate,
            // or by 1 when AvgRate is not positive, and the second pair is the amount times
            // AvgRate. Example: Rate 3.5 and AvgRate 3.5 give a factor of 1.
            string s = "Select " + (AsRpt ? "" : "CodeVoucher,TypeVoucher,NumberVoucher,AA,") +
                (IsEq ? "AcDebit = round(Sum(AcDebit * AvgRate) ,0), AcCredit = round(Sum(AcCredit * AvgRate) ,0)," 
                : "AcDebit = round(Sum(AcDebit * case when AvgRate>0 then "+Rate+"/AvgRate else 1 end) ,0)," +
                "AcCredit = round(Sum(AcCredit * case when AvgRate>0 then "+Rate+"/AvgRate else 1 end) ,0),") + RpFields +
                ", AcDebit2 = " + (IsEq ? "Sum(AcDebit), AcCredit2 = Sum(AcCredit)" : "Round(Sum(AcDebit* avgRate),0), AcCredit2 = Round(Sum(AcCredit* avgRate),0)") +
                " From TbFinalAccountTransactions Where CurrD = '" + Currency + "'";
             // MyCondition returns pieces that each begin with " And ", because they follow the
             // CurrD condition.
             s = s + MyCondition(AsRpt);
            return s;
        }
        string MyCondition(bool AsRpt) {
            string s = "";
            string s1 = GetSourceCondition("TbFinalAccountTransactions");
            if (s1.Length > 0) s = s + " And " + s1 + " ";
            s1 = GetPostedRole("TbFinalAccountTransactions");
            if (s1.Length > 0) s = s + " And " + s1 + " ";

            // In report mode the date range comes from GetDateCondition; otherwise it keeps only
            // rows dated on or before EDFDate, and only when its value is above 2.
            if (AsRpt)
                s1 = GetDateCondition("TBacc.acDate");
            else if (EDFDate.DateValue > 2)
                s1 = "tbacc.acDate<=" + EDFDate.DateValue.ToString();
            if (s1.Length > 0) s = s + " And " + s1 + " ";
            // Each search box adds its condition only when it has text.
            if (!Classes.SpFun.NoText(SrhAccount.Value))
                s = s + " And " + Classes.DatabaseValues.AccountCondition(SrhAccount.Value, "tbacc") + " ";
            if (!Classes.SpFun.NoText(SrhDynamicAccounts.Value))
                s = s + " And " + Classes.DatabaseValues.DynamicAccountCondition(SrhDynamicAccounts.Value, "tbacc") + " ";
            if (!Classes.SpFun.NoText(SrhCostCenter.Value))
                s = s + " And " + Classes.DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "tbacc") + " ";
            if (!Classes.SpFun.NoText(SrhProject.Value))
                s = s + " And " + Classes.DatabaseValues.ProjectsCondition(SrhProject.Value, "tbacc") + " ";
            if (!Classes.SpFun.NoText(SrhBranch.Value))
                s = s + " And " + Classes.DatabaseValues.BranchsCondition(SrhBranch.Value, "tbacc") + " ";
            return s;
        }
        //-----------
        int AddPreviusBalance() {
            // A carry-forward row is tried only when the option is checked and EDFDate's value is
            // above 2.
            if (this["addcarrybac"] && EDFDate.DateValue > 2) {
                TBReader x = Dalratra.Classes.SpFun.GetTBReader(MyStatement(false), DataAccessingType.ReadOnlyData);
                // Only the first result row is checked, and a row is added only if either
                // debit/credit pair differs.
                if (x.Read() && (x.GetDouble("AcDebit2") != x.GetDouble("AcCredit2") || (x.GetDouble("acDebit") != x.GetDouble("acCredit")))) {
                    iGRow Rw = eTv.Details.Rows.Add();
                    // Not sortable, so sorting does not move it away from the top of the grid.
                    Rw.Sortable = false;
                    foreach (iGCol Cl in eTv.Details.Cols) {
                        Rw.Cells[Cl.Index].ForeColor = System.Drawing.Color.DarkOrange;
                        switch (Cl.Key.ToLowerInvariant()) {
                            case "actm":
                            case "mode":
                            case "cqserial":
                            case "cqnum":
                                Rw.Cells[Cl.Index].Value = x[Cl.Key];
                                break;
                            // The debit and credit cells are left empty, while most other columns
                            // show the same term text.
                            case "acdebit":
                            case "accredit":
                                break;
                            default: Rw.Cells[Cl.Index].Value = Term(459870); break;
                        }
                    }
                    // The returned 1 is the offset StartLoadReport uses to start writing data rows
                    // after this row.
                    return 1;
                }
            }
            return 0;
        }
        void CalcBalance(bool AddToBalance) {
            double Bl = 0;
            // The total restarts at every auto-group row, so each group has its own running
            // balance. Example: debits 100 and 0 with credits 0 and 30 give balances 100 and 70.
            foreach (iGRow Rw in eTv.Details.Rows)
                if (Rw.Type == iGRowType.AutoGroupRow)
                    Bl = 0;
                else {
                    Bl += Classes.SpFun.CNumber(Rw.Cells["acDebit"].Value) - Classes.SpFun.CNumber(Rw.Cells["acCredit"].Value);
                    Rw.Cells["acBalance"].Value = Bl;                    
                }
            // The footer shows the balance of the last row visited, which covers only the rows
            // after the last auto-group row when groups exist.
            if (AddToBalance) {
                eTv.Footer.Rows.Add();
                eTv.Footer.Cols.Add();
                eTv.Footer.Cols.Add();
                eTv.Footer.Cells[0, 0].Value = Term(459870);
                eTv.Footer.Cells[0, 1].Value = Bl.ToString(DatabaseProperties.ValuesFormat);
            }
        }

        private void CardsActivitySummary_ReportWillBeLoad(object sender, CancelEventArgs e) {
            StartLoadReport();
        }

        private void SrhDynamicAccounts_ValueChanged(object sender, EventArgs e) {
            // If the account box holds more than one character, the dynamic-account value just
            // entered is cleared, so only one of the two filters stays set.
            if (SrhAccount.Value.Length > 1)
                SrhDynamicAccounts.Value = "";
            CheckAccNeeded();
        }

        private void SrhAccount_ValueChanged(object sender, EventArgs e) {
            // Mirror of the handler above: a dynamic-account value of more than one character
            // clears the account value just entered.
            if (SrhDynamicAccounts.Value.Length > 1)
                SrhAccount.Value = "";
            CheckAccNeeded();
        }

        void CheckAccNeeded() {
            // The two required flags are only changed while the card type is all accounts.
            if (SelectedTp != ICardType.AllAccounts)
                return;

            // Each box is required only while the other is empty: with both empty both are
            // required, and filling one makes the other optional.
            SrhDynamicAccounts.IsNeeded = Dalratra.Classes.SpFun.NoText(SrhAccount.Value);
            SrhAccount.IsNeeded = Dalratra.Classes.SpFun.NoText(SrhDynamicAccounts.Value);
        }
    }
}
