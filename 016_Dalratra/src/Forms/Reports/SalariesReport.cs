/*
 * Builds a salary report: each employee that passes the filters gets one grid row with attendance
 * totals, pay items, a net salary and a total. Loading is spread over timer ticks. LoadData opens
 * the employee reader and starts Tmr, each tick's LoadRow adds one row through LoadCurRow, and the
 * last tick appends totals. LoadCurRow first calls MyStatement, which sets the shared FD/TD range
 * that the later steps and the salary percentage read. Checked rows then feed the payroll bond
 * builder, which writes debit/credit line pairs into a new EntryBond grid. They also feed the
 * salary-slip buttons, and both read the money columns registered in NumberCols and Filds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Tools;
using Dalratra.Properties;
using Dalratra.Controls.EnterDataXtra;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Reports
{
    public partial class SalariesReport:FinalReport
    {
        /// <summary>
        /// Each tick adds one employee row, so the form handles messages between rows instead of
        /// blocking for the whole load.
        /// </summary>
        private Timer Tmr;
        /// <summary>
        /// Set at every load from ExtraFields. LoadCurRow evaluates extra field statements only
        /// while it is true.
        /// </summary>
        private bool WithExtraFields;
        /// <summary>
        /// Cache behind HRPayrollBond. While it is empty the option is read again on each access.
        /// </summary>
        string _hRPayrollBond="";
        /// <summary>
        /// Columns that become bond lines, rebuilt in SalariesReport_DataRecordNew. BoolValue true
        /// marks GUID-keyed custom fields and false marks the fixed net and delay columns.
        /// GetNetValue reads it too, so it must be built before that is called.
        /// </summary>
        List<StringAndBool> Filds=null;

        /// <summary>
        /// Stays true until the first load has added the extra report buttons, so they are created
        /// only once per form.
        /// </summary>
        bool AddButtons = true;
        /// <summary>
        /// Buttons for refinement (CrRfn) and stopping (CrCln). Both are shown only while an
        /// employee filter is set.
        /// </summary>
        Control CrRfn=null;
        Control CrCln = null;
        /// <summary>
        /// Refinement card opened last. Frm_DataRecordNew writes the selected employee into it.
        /// </summary>
        RefinementCards Frm;
        /// <summary>
        /// Keys of columns that hold amounts. SetValue extends it when it creates a numeric column.
        /// IsNumber uses it for salary slips and AddReportTotals uses it for totals.
        /// </summary>
        List<string> NumberCols;
        /// <summary>
        /// Copied from the show-total-time option at each LoadData. When true, LoadCurRow adds
        /// hour-total columns.
        /// </summary>
        bool ShowTimeTotals=false;

        /// <summary>
        /// Employee reader for the current load. LoadData, LoadRow, LoadCurRow and the delay action
        /// all share it.
        /// </summary>
        TBReader RpData;
        /// <summary>
        /// Extra values returned for the employee loaded last.
        /// </summary>
        List<Strings4Doubles3Bool1> CurEmp = null;

        /// <summary>
        /// Effective start (FD) and end (TD) day numbers for the employee being loaded. MyStatement
        /// sets them, and SalaryPercentage, AddExtraInfos, AddVacationsDetails and the stop and
        /// refinement checks read them afterwards.
        /// </summary>
        double FD = 0;
        double TD = 0;

        private IContainer components = null;
        private ObdavoLabel obdavoLabel2;
        private XtrSearchData SrhEmployee;
        private ObdavoLabel obdavoLabel0;
        private XtrSearchData SrhSection;
        private ObdavoLabel obdavoLabel3;
        private XtrDataCombo CmbPeriod;
        private ObdavoLabel obdavoLabel6;
        private XtrSearchData SrhBranch;
        private ObdavoLabel obdavoLabel5;
        private XtrSearchData SrhProject;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhCostCenter;
        private XtrSearchData SrhCat1;
        private XtrSearchData SrhCat5;
        private XtrSearchData SrhCat4;
        private XtrSearchData SrhCat2;
        private XtrSearchData SrhCat3;

        public SalariesReport()
		{
			InitializeComponent();
            // "Out" is added as a column in LocalPrepare, never through SetValue, so it has to be
            // registered as numeric here by hand.
            NumberCols = new List<string>();
            NumberCols.Add("Out");
            FormReady += new EventHandler(SalariesReport_FormReady);

            #region Timer
            // Created but not started. LoadData starts it only when a multi-employee reader has
            // rows.
            Tmr = new Timer();
            Tmr.Interval = 10;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            // Stopping the timer on close prevents further ticks from reading RpData and adding
            // rows to a closed form.
            FormClosed += new FormClosedEventHandler(SalariesReport_FormClosed); 
            #endregion

            // A double-click on a row opens the employee attendance report, or edits the cell when
            // it is in the Out column.
            eTv.Details.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            // Context menu entries: stopping report, open employee card, agent statement.
            eTv.AddMenu(SalariesReport_StoppingClick_Text, SalariesReport_Stopping_Shortcut).Click += new EventHandler(SalariesEmployeeReport_Click);
		    eTv.AddMenu(SalariesReport_OpenCardClick_Text, SalariesReport_OpenCardClick_Shortcut).Click += new EventHandler(SalariesReport_OpenCardClick);
		    eTv.AddMenu(AgentStatement_Text, AgentStatement_Shortcut).Click += new EventHandler(SalariesReport_Click1);
		    Shown += new EventHandler(SalariesReport_Shown);
            BeforeOptionsLoad += new BeforeOptionsLoadHandler(SalariesReport_BeforeOptionsLoad);
            // Links the period combo to the from/to date editors.
            HRStaticsTools.PreparePeriodCombo(CmbPeriod, this, EDFDate, EDToDate);
            // When the auto-load option is on, the employee search offers employee cards only.
            if (DatabaseProperties.GeneralProperties.GetBoolean(SalariesReport_AutoLoadAttendance))
                SrhEmployee.SearchAutoType= ICardType.Employees;
		}

        /// <summary>
        /// Postpones the current employee's bonds. It asks for a date, runs an update over bonds of
        /// the configured types for this agent within the report range, then replaces the grid row
        /// with a freshly loaded one.
        /// </summary>
        private void DueNotePapers_Delay_Click(object sender, EventArgs e)
        {
            // Nothing to do without a current cell, without configured bond types, or when the
            // row's value in that column is zero.
            if (eTv.Details.CurCell == null) return;
            string St = DatabaseProperties.GeneralProperties.GetKey(SalariesReport_HRBonds);
            if (SpFun.NoText(St)) return;
            if (SpFun.CNumber(eTv.Details.Cells[eTv.Details.CurCell.RowIndex, ChkOptions_ChkTotals_item_Name].Value) == 0) return;
            // The prompt asks for a date. Cancelling leaves everything unchanged.
            StringAndBool SB = SpFun.InpuBox("ÊÇÑíÎ ÊÃÌíá", "", "", Dalratra.Forms.Tools.Messages.ValueType.Date);
            if (!SB.BoolValue) return;
            string SR=eTv.Details.Rows[eTv.Details.CurCell.RowIndex].Key;
            // Single quotes in the entered date are doubled so the text stays inside its literal.
            // The upper bound is end date + 1 with "<", so bonds on the last day are included.
            St = SalariesReport_DelayBondsStatement + SpFun.CString(SB.StringValue).Replace("'", "''") + " WHERE Cancel=0 AND BondType IN ("+St+") AND Ag=" + SR +
                " AND BondDate >= " + EDFDate.DateValue.ToString(SalariesReport_Prepare_DateShort) + " AND BondDate < " + (EDToDate.DateValue + 1).ToString(SalariesReport_Prepare_DateShort);
            DataFunctions.ExcuteThis(St);

            // The old row is removed first. The reloaded row is appended at the end of the grid,
            // not at its former position.
            eTv.Details.Rows.RemoveAt(eTv.Details.CurCell.RowIndex);
            // Reloads only this agent through GetDataStatement. If the reader is null or empty,
            // the row stays removed.
            RpData = SpFun.GetTBReader(GetDataStatement(SR), DataAccessingType.CyberSql);
            if (RpData != null && RpData.Read()) LoadCurRow();
        }

        void SalariesReport_Click1(object sender, EventArgs e)
        {
            if ((object)eTv.Details.CurCell == null) return;
            LoadAgentStatement(eTv.Details.CurCell.RowIndex);
        }

        /// <summary>
        /// Opens the agent statement for the row's key up to the report end date. It hides that
        /// form's option panels and locks its constants, so only this agent's statement is shown.
        /// If the command returns another kind of object, nothing happens.
        /// </summary>
        void LoadAgentStatement(int Rw)
        {
            Object Obj = DatabaseVoids.RunCommand(AgentStatement_Text);
            if (Obj is AgentStatementXtra)
            {
                AgentStatementXtra F = (AgentStatementXtra)Obj;
                F.EDToDate.Value = EDToDate.Value;
                F.SrhAgent.Value = eTv.Details.Rows[Rw].Key;
                F.TbConsts.Enabled = false;
                F.TbMoreOptions.Visible = false;
                F.TbOptions.Visible = false;
                F.TbConditions.Visible = false;
                F.TbSources.Visible = false;
                F.ReloadReport();
            }
        }
        
        void SalariesReport_BeforeOptionsLoad(DataTable Dt)
        {
        }

        /// <summary>
        /// Opens the employee card whose code is the current row's key.
        /// </summary>
        void SalariesReport_OpenCardClick(object sender, EventArgs e)
        {
            if ((object)eTv.Details.CurCell == null) return;
            string SR=eTv.Details.CurCell.RowKey;
            DatabaseVoids.RunCommand(ICardType.Employees, SR);
        }

        /// <summary>
        /// A new one-item list on every read. It maps the placeholder text
        /// SalariesReport_AgAccGroupName to the reader column that holds the agent code, and
        /// LoadCurRow uses it when filling extra field statements.
        /// </summary>
        private List<TowStringsValue> RplsPrmts
        {
            get
             {
                 List<TowStringsValue> Ls = new List<TowStringsValue>();
                 Ls.Add(new TowStringsValue(SalariesReport_AgAccGroupName, ReadyEmployeee_CiTvColsVcAgStatus));
                 return Ls;
             }
        }

        void SalariesReport_Shown(object sender, EventArgs e)
        {
            // Runs once when the form is first shown. It restricts category searches 1 to 5 from
            // the HRFilter options, then adds the delay and Out buttons.
            TabMain.IsExpand=true;
            for (int i = 1; i < 6; i++)
            {
                string num = DatabaseProperties.GeneralProperties.GetKey("HRFilter" + i.ToString(SalariesReport_Prepare_DateShort));
                if (!SpFun.NoText(num)) 
                {
                    // A set filter value becomes an equality condition such as ='X' for that
                    // category search. Categories whose option is empty keep no condition.
                    num = "='" + num + "'";
                    switch (i)
                    {
                        case 1: SrhCat1.SearchCondition=num; break;
                        case 2: SrhCat2.SearchCondition=num; break;
                        case 3: SrhCat3.SearchCondition = num; break;
                        case 4: SrhCat4.SearchCondition = num; break;
                        case 5: SrhCat5.SearchCondition =num; break;
                    }
                }
            }
            // Shown fires once per form, so these two buttons are not duplicated on later reloads.
            AddRpButton(SalariesReport_DueNotePapers_Delay_Text, SalariesReport_DueNotePapers_Delay_Text, Dalratra.Properties.Resources.Pic120).Click += new EventHandler(DueNotePapers_Delay_Click);
		    AddRpButton(SalariesReport_Click3_Name, SalariesReport_Click3_Text, ProgramIcons.Pic008).Click+=new EventHandler(SalariesReport_Click3);
		}

        /// <summary>
        /// Shows the Out column if it is hidden, moves the current cell to Out on the same row, and
        /// asks for a number. The cell changes only when the box is confirmed.
        /// </summary>
        void SalariesReport_Click3(object sender, EventArgs e)
        {
            if ((object)eTv.Details.CurCell == null) return;
            if (!eTv.Details.Cols["Out"].Visible) eTv.Details.Cols["Out"].Visible = true;
            eTv.Details.CurCell = eTv.Details.Cells[eTv.Details.CurCell.RowIndex, "Out"];
            StringAndBool SB = SpFun.InputNumberBox(SalariesReport_Click3_Text, SpFun.CNumber(eTv.Details.CurCell.Value));
            if (SB.BoolValue) eTv.Details.CurCell.Value = SpFun.CNumber(SB.StringValue);
        }

        void SalariesEmployeeReport_Click(object sender, EventArgs e)
        {
            if ((object)eTv.Details.CurCell == null) return;
            LoadEmployeeReport(eTv.Details.CurCell.RowIndex);
        }
        void Details_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            LoadEmployeeReport(e.RowIndex);
        }
        /// <summary>
        /// Rw gives the employee, but the column comes from the grid's current cell. A double-click
        /// on an Out cell therefore edits that cell in place instead of opening a report.
        /// </summary>
        void LoadEmployeeReport(int Rw)
        {
            string ColKey = eTv.Details.CurCell.ColKey.ToLowerInvariant();
            switch (ColKey)
            {
                case "out":
                    StringAndBool SB = SpFun.InputNumberBox(SalariesReport_Click3_Text, SpFun.CNumber(eTv.Details.CurCell.Value));
                    if (SB.BoolValue) eTv.Details.CurCell.Value = SpFun.CNumber(SB.StringValue);
                    return;
            }
            // Opens the attendance report for the same period and the row's employee and reloads
            // it. If the command returns another type, nothing happens.
            Object Obj = DatabaseVoids.RunCommand(RpEmployeeAttendance_Text);
            if (Obj is RpEmployeeAttendance)
            {
                RpEmployeeAttendance F = (RpEmployeeAttendance)Obj;
                F.EDFDate.Value = EDFDate.Value;
                F.EDToDate.Value = EDToDate.Value;
                F.SrhEmployee.Value = eTv.Details.Rows[Rw].Key;
                F.ReloadReport();
            }
        }
        #region Payroll Bonds

        /// <summary>
        /// Bond type used for payroll bonds, read lazily from a GUID option. An empty result means
        /// no type is configured.
        /// </summary>
        private string HRPayrollBond
        {
            get
            {
                if (string.IsNullOrEmpty(_hRPayrollBond))
                    _hRPayrollBond = DatabaseProperties.GetGuidOption(SalariesReport_HRPayrollBond1);
                return _hRPayrollBond;
            }
        }
        /// <summary>
        /// Requires the net column to exist and a payroll bond type to be set, otherwise it shows a
        /// message and stops. It opens a new bond of that type and hooks its events, so the bond
        /// grid is filled from this report when the new record starts.
        /// </summary>
        void SalariesReport_Click(object sender, EventArgs e)
        {
            if (!eTv.Details.Cols.KeyExists(SalariesReport_CiTvColNumRecord)) return;
            string str = HRPayrollBond;
            if (SpFun.NoText(str))
            {
                SpFun.MsgBox(SalariesReport_Click_Message);
                return;
            }
            Form F = (Form)DatabaseVoids.RunCommand(ICardType.NormalBonds, str);
            if (F is EntryBond)
            {
                ((EntryBond) F).BeforeDataInsert += SalariesReport_BeforeDataInsert;
                ((EntryBond) F).DataRecordNew += SalariesReport_DataRecordNew;
            }
            
        }

        /// <summary>
        /// Date values below 10 are treated as unset and skip the check. If a payroll bond already
        /// exists in the report range, the user must confirm, and declining cancels the insert.
        /// </summary>
        void SalariesReport_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            if (EDFDate.DateValue < 10 || EDToDate.DateValue < 10) return;
            if (SpFun.GetNumber("SELECT ID FROM BondsSys WHERE BondType='" + HRPayrollBond + "'" +
                " AND BondDate >= " + EDFDate.DateValue.ToString(SalariesReport_Prepare_DateShort) + " AND BondDate < " + (EDToDate.DateValue + 1).ToString(SalariesReport_Prepare_DateShort)) > 0)
            {
                if (!SpFun.BooleanMessege(SalariesReport_BeforeDataInsert_Text)) e.Cancel = true;
            }
        }

        /// <summary>
        /// Finds an account in three steps and stops at the first non-empty result. First the group
        /// Gd itself, then the group of agent Ag under main group Gd, then the group of agent Ag
        /// under main group 3. It returns empty when all three fail.
        /// </summary>
        string GetAdministrationAccount(string Gd, string Ag)
        {
            //الأول نبحث في الحسابات التابعة للقسم
            string St = SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=" + Gd);
            if (SpFun.NoText(St)) //إن كانت فارغة
                //نعود لنبحث عن الحسابات التي في في مجموعة العميل الأخرى المفترضة التابعة للقسم 
                St = SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=(SELECT TOP 1 GroupID FROM Ag WHERE mainGroup=" + Gd + " AND Code=" + Ag + ")");
            if (SpFun.NoText(St)) //نعود لنبحث في الحسابات المشتركة في النظام
                St = SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=(SELECT TOP 1 GroupID FROM Ag WHERE mainGroup=3 AND Code=" + Ag + ")");
            return St;
        }

        /// <summary>
        /// Fills a new EntryBond from the checked report rows. With the net-bond option it writes
        /// one credit/debit pair per employee for the net. Otherwise it writes one pair per
        /// non-zero money column, with sides chosen by the sign.
        /// </summary>
        void SalariesReport_DataRecordNew(object sender, EventArgs e)
        {
            // Options read once per bond. CrcyAc and MovAc are fallback debit and credit accounts,
            // and List is the counter account. The flags decide which extra columns get the three
            // per-employee lookups.
            string CrcyAc = DatabaseProperties.GetGuidOption("HRCrcyAc");
            string MovAc =DatabaseProperties.GetGuidOption("HRMovAcc");
            string List =DatabaseProperties.GetGuidOption("HRListsView");
            bool VNet = DatabaseProperties.GetXtrNumberOption("HRViewNetField") > 0;
            bool MovEx = DatabaseProperties.GetXtrNumberOption("HRMovExp") > 0;
            bool MovNex = DatabaseProperties.GetXtrNumberOption("HRMovNonexp") > 0;
            bool MovAd = DatabaseProperties.GetXtrNumberOption("HRMovAdmin") > 0;
            bool MovAl = DatabaseProperties.GetXtrNumberOption(SalariesReport_MovingAllow) > 0;
            bool MovDed = DatabaseProperties.GetXtrNumberOption(SalariesReport_MovingDed) > 0;
            // Cd maps a field key to an account and a kind. Kind 0 is a fixed account GUID, taken
            // from column 2 or from column 1 when column 2 is empty. Kind 1 is a select statement
            // run per employee. Rows whose column 2 is neither a GUID nor a select are not added.
            TowStringsAndIntCollection Cd = new TowStringsAndIntCollection();

            TBReader Tb = SpFun.GetTBReader("SELECT * FROM SettingsFields WHERE SetType=1006", DataAccessingType.LocalSql);
            bool NetBond = DatabaseProperties.GetXtrNumberOption(SalariesReport_ViewNetBond) > 0;
            while (Tb.Read())
            {
                string Tmr = "";
                if (!SpFun.NoText(Tb[2]))
                {
                    Tmr = Tb.GetString(2);
                    if (SpFun.IsGuid(Tmr)) Cd.Items.Add(new TowStringsAndInt(Tb.GetString(0), Tmr, 0));
                    else if (StatementsTools.IsSelectStatement(Tmr))
                    {
                        Cd.Items.Add(new TowStringsAndInt(Tb.GetString(0), Tmr, 1));
                    }
                }
                else Cd.Items.Add(new TowStringsAndInt(Tb.GetString(0), Tb.GetString(1), 0));
            }

            //إلقاء نظرة على الحقول
            Filds = new List<StringAndBool>();
            // GUID-keyed columns are custom fields (true). The listed fixed keys are posted
            // against the List account (false). Every other column, including deducations, is left
            // out of the bond.
            foreach (EvteRio.Windows.iGridLib.iGCol  Cl in eTv.Details.Cols)
            {
                if (SpFun.IsGuid(Cl.Key)) //إن كان حقل
                {
                    Filds.Add(new StringAndBool(Cl.Key, true));
                    continue;
                }
                switch (Cl.Key.ToLowerInvariant())
                {
                    case SalariesReport_NetThis:
                    case SalariesReport_AgNetField:
                    case SalariesReport_DelayOut:
                    case SalariesReport_lgtation:
                    case "whgigetj":
                    case "discont":
                    case SalariesReport_TimeOutField:
                        Filds.Add(new StringAndBool(Cl.Key, false));
                        continue;
                    case "deducations":
                        continue;
                }
            }
            // Without the net column there is nothing to post, and BreakSetTotal stays unset.
            if (!eTv.Details.Cols.KeyExists(SalariesReport_CiTvColNumRecord)) return;
            EntryBond F=(EntryBond)sender;
            // Suspends the bond's total recalculation during the bulk fill. It is restored and
            // totals are computed once at the end.
            F.BreakSetTotal=true;
            string MainAC = DatabaseProperties.GetOption("HRListsView")["AccountID"].StringValue;
            // Pre-sizes the bond grid to the report rows plus 25 spare rows, and the loop keeps
            // growing it as RIx advances.
            if (F.EGrd.Rows.Count < eTv.Details.Rows.Count + 25) XtrGridTools.SetRowsCount(eTv.Details.Rows.Count + 25, F.EGrd);
            // The bond is dated at the report end date.
            F.InDate.Value = EDToDate.Value;
            // RIx is the next free bond row. Every posted amount uses two consecutive rows, debit
            // then credit.
            int RIx = 0;
            string Agc="";
            for (int i = 0; i < eTv.Details.Rows.Count; i++)
            {
                // The three lookup holders start empty for each employee, so the first posted line
                // performs the lookups and later lines of the same employee reuse them.
                object ObjCredit = "";
                object ObjDept = ObjCredit;
                object ObjA = ObjCredit;
                Agc = SpFun.CString(eTv.Details.Rows[i].Key);
                // Only rows whose check column is ticked are posted.
                if (SpFun.CBoolean(eTv.Details.Cells[i, CiTvColNumRecord].Value))
                {
                    if (F.EGrd.Rows.Count < RIx + 25)
                    {
                        F.EGrd.Rows.Count = RIx + 25;
                        F.EGrd.RefreshGrid();
                    }
                    // Rows whose net rounds to zero at four decimals produce no lines.
                    if (Math.Round(SpFun.CNumber(eTv.Details.Cells[i, SalariesReport_CiTvColNumRecord].Value), 4) == 0) continue;
                    #region Make Bond
                    // Net mode. For a net of 1500 it writes row RIx with the employee's agent
                    // account, the employee code as cost and credit 1500, then row RIx+1 with List
                    // and debit 1500.
                    if (NetBond)
                    {
                        double NetVl = GetNetValue(i);
                        F.EGrd[SalariesReport_Click_StrKey, RIx ] = DatabaseValues.AgentAccount(eTv.Details.Rows[i].Key);
                        F.EGrd[SalariesReport_CostField, RIx] = Agc;
                        F.EGrd[SalariesReport_CreditField, RIx] = NetVl;
                        ObjA = F.EGrd[SalariesReport_BondRecordVcNote, RIx];
                        // Each extra column is cleared when its option is off. Otherwise it is
                        // filled once per employee from the employee's own account, a branch group
                        // account, or a category group account.
                        if (!VNet) F.EGrd[SalariesReport_BondRecordVcNote, RIx] = null;
                        else if (SpFun.NoText(ObjA)) F.EGrd[SalariesReport_BondRecordVcNote, RIx] = ObjA = SpFun.GetString("SELECT AccountID FROM Ag WHERE Code=" + SpFun.CString(eTv.Details.Rows[i].Key)); 
                        if (!MovNex) F.EGrd[SalariesReport_BondRecordCrediter, RIx] = null;
                        else if (SpFun.NoText(ObjCredit))
                            F.EGrd[SalariesReport_BondRecordCrediter, RIx] = ObjCredit=
                                SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=(SELECT TOP 1 GroupID FROM Ag WHERE BranchName<>'' AND mainGroup=" +
                                SpFun.CString(eTv.Details.Rows[i].Key) + ")");
                        if (!MovAl) F.EGrd[SalariesReport_VcNote, RIx] = null;
                        else if (SpFun.NoText(ObjDept))
                            F.EGrd[SalariesReport_VcNote, RIx] = ObjDept =
                                SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=(SELECT TOP 1 GroupID FROM Ag WHERE Category1='2006191517339093(18204)' AND mainGroup="
                                + SpFun.CString(eTv.Details.Rows[i].Key) + ")");

                        RIx++;
                        F.EGrd[SalariesReport_Click_StrKey, RIx ] = List;
                        F.EGrd[SalariesReport_DepitField, RIx] = NetVl;
                        // The second line copies the looked-up values only where the matching Mov
                        // flag is on.
                        if (MovEx) F.EGrd[SalariesReport_BondRecordVcNote, RIx] = ObjA;
                        if (MovAd) F.EGrd[SalariesReport_BondRecordCrediter, RIx] = ObjCredit;
                        if (MovDed) F.EGrd[SalariesReport_VcNote, RIx] = ObjDept;
                        RIx++;
                    }
                    else
                    {
                        // Per-field mode. Every non-zero value in a Filds column becomes a debit
                        // line and a credit line. The employee's account is on the credit side for
                        // positive values and on the debit side for negative ones.
                        string BondCustomer=DatabaseValues.AgentAccount(Agc);
                        string debt="";
                        string Cred="";
                        foreach (StringAndBool S in Filds)
                        {
                            // Within five rows of the end, the bond grid grows by 25 rows and is
                            // refreshed.
                            if (RIx >= F.EGrd.Rows.Count - 5) 
                            {
                                F.EGrd.Rows.Count = F.EGrd.Rows.Count + 25;
                                F.EGrd.RefreshGrid();
                            }
                            Strings4Doubles3Bool1 GW = GetValue(eTv.Details.Cells[i, S.StringValue]);
                            // Uses the currency entry stored for the cell when one exists.
                            // Otherwise it uses the plain number in the cell.
                            double Vl = SpFun.NoText(GW.Value1) ? SpFun.CNumber((eTv.Details.Cells[i, S.StringValue]).Value) : GW.Number;
                            if (Vl == 0) continue;
                            string dp = "";
                            string cr = "";
                            // Example: an allowance of +200 debits the field account and credits
                            // the employee, and a deduction of -50 debits the employee and credits
                            // the field account, both as 50 after the sign is dropped.
                            if (Vl > 0) { cr = BondCustomer; Cred = Agc; }
                            else { dp = BondCustomer; debt = Agc; }
                            double Ratio;
                            #region set To Bond
                            if (S.BoolValue)
                            {
                                #region Details
                                // A custom field's account comes from its statement (kind 1, with
                                // the employee code substituted for the placeholder), or from the
                                // employee's extra account, or from the fixed account.
                                // GetAdministrationAccount is the last fallback.
                                string DTerm = "";
                                if (Cd[S.StringValue].Number == 1)
                                {
                                    string Stt = Cd[S.StringValue].Value2;
                                    foreach (var VARIABLE in new TowStringsValue[] { new TowStringsValue(ReadyEmployeee_CiTvColsVcAgStatus, eTv.Details.Rows[i].Key) })
                                        Stt = StatementsTools.Replace(Stt, "[" + VARIABLE.Value1 + "]", "" + VARIABLE.Value2 + "");
                                    DTerm = SpFun.GetString(Stt, DataAccessingType.MainSql);
                                }
                                else DTerm = SpFun.IsEmpty(HRStaticsTools.GetExtraAccount(Agc, S.StringValue),
                                        Cd[S.StringValue].Value2);
                                if (SpFun.NoText(DTerm)) DTerm = GetAdministrationAccount(S.StringValue, eTv.Details.Rows[i].Key);
                                #endregion
                                // Positive values take the resolved account or the field's own
                                // account or CrcyAc as the debit side. Negative values take the
                                // resolved account or the mnudrs account of the field or MovAc as
                                // the credit side.
                                if (Vl > 0) dp = SpFun.IsEmpty(DTerm, SpFun.IsEmpty(Cd[S.StringValue].Value1, CrcyAc));
                                else cr = SpFun.IsEmpty(DTerm, SpFun.IsEmpty(SpFun.GetString("SELECT AccountID FROM mnudrs WHERE MainNumID=" + Cd[S.StringValue].Value1, DataAccessingType.MainSql), MovAc));
                                Ratio = SpFun.Ratio(GW.Number2, GW.Number);
                            }
                            else
                            {
                                // Fixed columns post against List on the side opposite the
                                // employee.
                                if (Vl > 0) dp = List; else cr = List;
                                Ratio = SpFun.Ratio(GW.Number2, GW.Number);
                            }
                            // The sign has already chosen the sides, so only the magnitude is
                            // written.
                            if (Vl < 0) Vl *= -1;
                            F.EGrd[SalariesReport_Click_StrKey, RIx ] = dp;
                            F.EGrd[SalariesReport_CostField, RIx ] = debt;
                            F.EGrd[SalariesReport_CiTvColsVcRealCarrency, RIx ] = GW.Value1;
                            // When the line carries a currency and a positive ratio, it writes the
                            // rate, the base amount GW.Number and the foreign amount GW.Number2.
                            // Otherwise it writes only the absolute value.
                            if (!SpFun.NoText(F.EGrd[SalariesReport_CiTvColsVcRealCarrency, RIx]) && Ratio>0) { F.EGrd[SalariesReport_RecordRate, RIx] = Ratio; F.EGrd[SalariesReport_DepitField, RIx] = GW.Number; F.EGrd[SalariesReport_ForeignCurrencyDepit, RIx] = GW.Number2; }
                            else F.EGrd[SalariesReport_DepitField, RIx] = Vl;
                            ObjA = F.EGrd[SalariesReport_BondRecordVcNote, RIx];
                            if (!VNet) F.EGrd[SalariesReport_BondRecordVcNote, RIx] = null;
                            else if (SpFun.NoText(ObjA)) F.EGrd[SalariesReport_BondRecordVcNote, RIx] = ObjA = SpFun.GetString("SELECT AccountID FROM Ag WHERE Code=" + SpFun.CString(eTv.Details.Rows[i].Key));
                            if (!MovNex) F.EGrd[SalariesReport_BondRecordCrediter, RIx] = null;
                            else if (SpFun.NoText(ObjCredit))
                                F.EGrd[SalariesReport_BondRecordCrediter, RIx] = ObjCredit =
                                    SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=(SELECT TOP 1 GroupID FROM Ag WHERE BranchName<>'' AND mainGroup=" +
                                    SpFun.CString(eTv.Details.Rows[i].Key) + ")");
                            if (!MovAl) F.EGrd[SalariesReport_VcNote, RIx] = null;
                            else if (SpFun.NoText(ObjDept))
                                F.EGrd[SalariesReport_VcNote, RIx] = ObjDept =
                                    SpFun.GetString("SELECT AccountID FROM guideGroup WHERE GroupID=(SELECT TOP 1 GroupID FROM Ag WHERE Category1='2006191517339093(18204)' AND mainGroup="
                                    + SpFun.CString(eTv.Details.Rows[i].Key) + ")");
                            if (MovEx) F.EGrd[SalariesReport_BondRecordVcNote, RIx ] = ObjA;
                            if (MovAd) F.EGrd[SalariesReport_BondRecordCrediter, RIx ] = ObjCredit;
                            if (MovDed) F.EGrd[SalariesReport_VcNote, RIx ] = ObjDept;
                            RIx++;
                            
                            F.EGrd[SalariesReport_Click_StrKey, RIx ] = cr;
                            F.EGrd[SalariesReport_CostField, RIx ] = Cred;
                            F.EGrd[SalariesReport_CiTvColsVcRealCarrency, RIx] = GW.Value1;
                            if (!SpFun.NoText(F.EGrd[SalariesReport_CiTvColsVcRealCarrency, RIx]) && Ratio > 0) { F.EGrd[SalariesReport_RecordRate, RIx] = Ratio; F.EGrd[SalariesReport_CreditField, RIx] = GW.Number; F.EGrd[SalariesReport_ForeignCurrencyCredit, RIx] = GW.Number2; }
                            else F.EGrd[SalariesReport_CreditField, RIx ] = Vl;
                            if (MovEx) F.EGrd[SalariesReport_BondRecordVcNote, RIx ] = ObjA;
                            if (MovAd) F.EGrd[SalariesReport_BondRecordCrediter, RIx ] = ObjCredit;
                            if (MovDed) F.EGrd[SalariesReport_VcNote, RIx ] = ObjDept;
                            RIx++;
                            #endregion
                        }
                    }
                    #endregion
                }
            }
            // Totals are recomputed once after filling. DataChanged is cleared so the filled bond
            // is not reported as edited.
            F.BreakSetTotal=false;
            F.SetTotals();
            F.DataChanged=false;
        }

        /// <summary>
        /// Sums the row's Filds columns, taking the currency entry when present, and returns the
        /// result through NetSalary. Filds must already be built for the current grid.
        /// </summary>
        private double GetNetValue(int nRw)
        {
            double Nv = 0;
            foreach (StringAndBool S in Filds)
            {
                Strings4Doubles3Bool1 GW = GetValue(eTv.Details.Cells[nRw, S.StringValue]);
                double Vl = SpFun.NoText(GW.Value1) ? SpFun.CNumber((eTv.Details.Cells[nRw, S.StringValue]).Value) : GW.Number;
                Nv += Vl;
            }
            return HRStaticsTools.NetSalary(Nv);
        }

        #endregion



        void SalariesReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            Tmr.Stop();
        }
        void Tmr_Tick(object sender, EventArgs e)
        {
            LoadRow();
        }

        void SalariesReport_FormReady(object sender, EventArgs e)
        {
            // The helper button and rate editor are removed while SrhCurrency is still attached.
            // Removing SrhCurrency first would leave its Parent null for the later calls.
            SrhCurrency.Parent.Controls.Remove(SrhCurrency.mBt);
            SrhCurrency.Parent.Controls.Remove(NmbRate);
            SrhCurrency.Parent.Controls.Remove(SrhCurrency);
            // The report columns and options are added here, after the base form is ready.
            LocalPrepare();
        }

        void Details_CellMouseUp(object sender, EvteRio.Windows.iGridLib.iGCellMouseUpEventArgs e)
        {
            // The check column is read-only, so a mouse-up on the vcrealtotal column toggles the
            // row's mark through CheckThis.
            if (SpFun.CString(eTv.Details.Cols[e.ColIndex].Key).ToLowerInvariant() == "vcrealtotal") CheckThis(e.RowIndex);
        }

        void Details_KeyDown(object sender, KeyEventArgs e)
        {
            if (eTv.Details.CurCell==null) return;
            // Space on a vcrealtotal cell toggles the mark, as clicking does.
            if (e.KeyCode == Keys.Space && SpFun.CString(eTv.Details.CurCell.Col.Key).ToLowerInvariant() == "vcrealtotal") CheckThis(eTv.Details.CurCell.RowIndex);
        }
        void CheckThis(int Rw)
        {
            int k = (int)SpFun.CNumber( eTv.Details.Rows[Rw ].Key);
           int i= SpFun.CInt(eTv.Details.Cells[ Rw , CiTvColNumRecord].Value);
            // Flips the mark between 1 and 0: (1-1)*-1 = 0 and (0-1)*-1 = 1.
            i = (i - 1) * -1;
            eTv.Details.Cells[ Rw , CiTvColNumRecord].Value = i;
        }

        /// <summary>
        /// Adds the check column and the fixed columns in a fixed order, then the option choices.
        /// AddReportTotals relies on column indexes, summing any column past index 21, so changing
        /// this order changes which columns get totals.
        /// </summary>
        private void LocalPrepare()
        {
            // The check column comes first. It is a centred, read-only checkbox 50 pixels wide,
            // toggled only by the handlers hooked below.
            AddField(CiTvColNumRecord, true );
            EvteRio.Windows.iGridLib.iGCol TgHrs = eTv.Details.Cols[CiTvColNumRecord];
            TgHrs.CellStyle.Type = EvteRio.Windows.iGridLib.iGCellType.Check;
            TgHrs.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            TgHrs.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            TgHrs.Width = 50;
            eTv.Details.CellMouseUp += new EvteRio.Windows.iGridLib.iGCellMouseUpEventHandler(Details_CellMouseUp);
            eTv.Details.KeyDown += new KeyEventHandler(Details_KeyDown);
            
            AddField(CiTvColsEmpStatus_CiTvColsVcRealTotal, CiTvColsEmpStatus_CiTvColsVcStatus, false, SalariesReport_Prepare_DateShort);
            AddField(CiTvColsEmpAttendDecDate_CiTvColsVcRealAttend, CiTvColsEmpAttendDecDate_CiTvColssVcAgStatus, true);
            AddField(CiTvColsEmpPriceTotal_CiTvColsVcRealDisc, CiTvColsEmpPriceTotal_CiTvColsVcRealDisc, false);
            AddField(CiTvColDeducted_CiTvColsVcRealPrice, CiTvColDeducted_CiTvColsVcPrice, false);
            AddField(CiTvColDeducted_CiTvColsVcRealTime, CiTvColDeducted_CiTvColssVcCash, false);
            AddField(CiTvColDeducted_CiTvColsVcRealHr, CiTvColDeducted_CiTvColsVcTrans, true, DatabaseProperties.ShortDateFormat);
            AddField(CiTvColAmt_CiTvColsVcRealNshy, CiTvColAmt_CiTvColsVcNshy, true, DatabaseProperties.ShortDateFormat);
            AddField(CiTvColsVcGrossValue_CiTvColssVctextWrittenGrossSalary, CiTvColsVcGrossValue_CiTvColssVctextWrittenGrossSalary, false);
            AddField(CiTvColAmt_CiTvColsVcRealtimeaskew, CiTvColAmt_CiTvColssVcRealCarrency, false);
            AddField(CiTvColsVcRealBouns, CiTvColsVcBouns, false);
            AddField(CiTvColsVcRealRewards, SalariesReport_BondRecordCrediter, false);
            AddField(CiTvColsDestinationVcRealaside, SalariesReport_VcNote, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra3, CiTvColsfeeCompetltionVcExtra3, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra2, CiTvColsfeeCompetltionVcExtra2, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra1, CiTvColsfeeCompetltionVcExtra1, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra4, CiTvColsfeeCompetltionVcExtra4, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra5, CiTvColsfeeCompetltionVcExtra5, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra6, CiTvColsfeeCompetltionVcRealExtra6, false);
            AddField(CiTvColsfeeCompetltionVcRealExtra7, CiTvColsfeeCompetltionVcExtra7, false);
            AddField(CiTvColsEmpPriceTotal_CiTvColsVcRealExtra8, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra8, false);
            AddField(CiTvColsEmpPriceTotal_CiTvColsVcRealExtra9, CiTvColsEmpPriceTotal_CiTvColsVcExtra9, false);
            AddField(CiTvColsEmpPriceTotal_CiTvColsVcRealExtra10, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra10, false);
            AddField(CiTvColsEmpPriceTotal_CiTvColsVcRealExtra11, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra11, false);
            AddField(CiTvColsEmpPriceTotal_CiTvColsVcRealExtra12, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra12, false);
            // Out is added with the values format and is registered as numeric in the constructor.
            AddField("Out", CiTvColsEmpPriceTotal_CiTvColsVctotal, false, DatabaseProperties.ValuesFormat        );
            // Choices are read back by name through this[...]. The full-amount and
            // salary-percentage choices are kept consistent by ChkOptions_ItemChecked.
            ChkOptions.AddChoice(ChkOptions_ChkTotals_item_Name, ChkOptions_ChkTotals_item_Name, true);
            ChkOptions.AddChoice(ChkOptions_ChkTotals_item_ShowTotalTime_Name, ChkOptions_ChkTotals_item_TextShowTotalTime, false);
            ChkOptions.AddChoice(ChkOptions_ChkTotals_item_DontUseHrBranchItem_Name, ChkOptions_ChkTotals_item_TextIgnorDepatBranch, false);
            ChkOptions.AddChoice(ChkOptions_ChkTotals_item_SalaryPercentageOption_Name, ChkOptions_ChkTotals_item_Text, false);
            ChkOptions.AddChoice(ChkOptions_ChkTotals_item_FullAmount_Name, ChkOptions_ChkTotals_item_FullAmount, false);
            ChkOptions.AddChoice(RefinementCards_Text, RpEmployeeAttendanceRefinment_StrName, false);
            ChkOptions.AddChoice(ChkOptions_ChkTotals_item_AffectPayrollBondWithSalarySttings_Name, ChkOptions_ChkTotals_item_AffectPayrollBondWithSalarySttings_Text, false);
            ChkOptions.ItemChecked += new ItemCheckedEventHandler(ChkOptions_ItemChecked);
            // Registers the branch parameter under the same placeholder name that RplsPrmts
            // substitutes.
            AddParametr(SalariesReport_AgAccGroupName, ProgramWords.Branch);
        }

        /// <summary>
        /// Checking full amount also checks salary percentage. Unchecking salary percentage clears
        /// full amount, but only when the full-amount item sits at an index above 0.
        /// </summary>
        void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Name == ChkOptions_ChkTotals_item_FullAmount_Name && e.Item.Checked) 
                ChkOptions[ChkOptions_ChkTotals_item_SalaryPercentageOption_Name].Checked = true;
            else if (ChkOptions.Items.IndexOfKey(ChkOptions_ChkTotals_item_FullAmount_Name) > 0
              && e.Item.Name == ChkOptions_ChkTotals_item_SalaryPercentageOption_Name && !e.Item.Checked)  ChkOptions[ChkOptions_ChkTotals_item_FullAmount_Name].Checked = false;
        }

        /// <summary>
        /// Keys whose values SetValue stores as hours:minutes text instead of raw values.
        /// </summary>
        bool IsTotalTime(string Fd)
        {
            switch (Fd.Trim().ToLowerInvariant()) 
            {
                case "timefield": 
                case "totaltime": 
                case "timedelayfield"  :
                case "cipuncashless": 
                case "cdelaycashless":
                case "cdelayfield": return true;
            }
            return false;
        }
        /// <summary>
        /// Fixed money keys get the values format. Other keys return empty, and SetValue still
        /// applies the values format when the column is numeric.
        /// </summary>
        string GetFormat(string Trm)
        {
            switch (Trm.Trim().ToLowerInvariant())
            {
                case "whgigetj":
                case "cnetfield":
                case SalariesReport_NetThis:
                case SalariesReport_lgtation:
                case SalariesReport_DelayOut:
                case SalariesReport_AgNetField:
                case SalariesReport_ColNumRecord1: return DatabaseProperties.ValuesFormat;
            }
            return "";
        }

        /// <summary>
        /// Caption for a known key, or empty. SetValue refuses to add a column whose caption is
        /// empty.
        /// </summary>
        string GetTerm(string Trm)
        {
            switch (Trm.Trim().ToLowerInvariant())
            {
                case "daily": return Term("<*DailyName*>");
                case "basicsalary": return Term("<*BasicSalaryName*>");
                case "allowaces": return Term("<*AllowacesName*>");
                case "alladdition": return Term("<*TotalAdditionName*>");
                case "shiftcompenstation": return Term("<*CICoNName*>");
                case "trasnfer": return Term("<*TransferName*>");
                case "nshahours": return Term("<*AditionHoursName*>");
                case "delay": return Term("<*DelayName*>");
                case "vacationesdaily": return Term("<*VacationesDailyName*>");
                case "discont": return Term("<*DiscontName*>");
                case "bonus": return Term("<*BonusName*>");
                case "whgj": return Term("<*BonusName*>");
                case "cdelayfield": return Term("<*CashOther*>");
                case "timefield": return Term(Hours);
                case "totaltime": return Term("ÊÍÖíÑ ÇáãÌãæÚ ááÓÇÚÇÊ");
                case "timedelayfield": return Term("<*CShN*>");
                case "cipuncashless": return Term("<*CashlessName*>");
                case "cdelaycashless": return Term("<*CASh*>");
                case "whgigetj": return "ãÈáÛ ÇáÊÔÌíÚ";
                case "cnetfield": return "ÇáÕÇÝí ÇáÕÍíÍ";
                case SalariesReport_NetThis:
                case SalariesReport_lgtation:
                case SalariesReport_DelayOut:
                case SalariesReport_AgNetField:
                case SalariesReport_ColNumRecord1:
                    // These keys carry a five-character suffix. The caption is the term of the key
                    // without its last five characters, followed by the currency word in brackets.
                    // A 12-character key therefore looks up its first 7 characters.
                    return GetTerm(Trm.Substring(0, Trm.Length - 5)) + SalariesReport_Open + Term(SalariesReport_CurrencyWord) + SalariesReport_Close;
                case "deducations": return Term(Trm);
            }
            return "";
        }
        EvteRio.Windows.iGridLib.iGCell CheckAndSetValue(string Fld, int Rw, object Vlu, string Trm, bool IsNumber)
        {
            return CheckAndSetValue(Fld, Rw, Vlu, Trm, IsNumber, true);
        }
        /// <summary>
        /// Empty values and the two ignored keys write nothing and return null. Numeric values are
        /// written as formatted text, and values that are not numbers return null. Callers pass the
        /// result straight to SetValueCurrency, which ignores null.
        /// </summary>
        EvteRio.Windows.iGridLib.iGCell CheckAndSetValue(string Fld, int Rw, object Vlu, string Trm, bool IsNumber, bool IsTerm)
        {
            if (SpFun.NoText(Vlu)) return null;
            switch  (Fld.ToLowerInvariant()) 
            {
                case "igno33":
                case "cshopcost":
                    return null;
            }
            if (IsNumber)
            {
                if (!SpFun.NoNumber(Vlu)) return SetValue(Fld, Rw, SpFun.CNumber(Vlu).ToString(DatabaseProperties.ValuesFormat), Trm, true);
            }
            else return SetValue(Fld, Rw, Vlu, Trm, false);
            return null;
        }

        /// <summary>
        /// Reads a DateTime as a duration counted from day 1, so hours = Hour + (Day-1)*24. Day 2
        /// at 05:30 gives "29:30". Minutes are not padded, so 5 minutes prints as "5". Anything
        /// that is not a DateTime gives empty.
        /// </summary>
        string GetTotalTimeValue(object Oj)
        {
            if (Oj is DateTime) 
            {
                DateTime dt = (DateTime)Oj;
                return ((dt.Hour + ((dt.Day - 1) * 24)).ToString(SpFun.EnglishDigit)) + ":" + (dt.Minute.ToString(SpFun.EnglishDigit));
            }
            return "";
        }
        EvteRio.Windows.iGridLib.iGCell SetValue(string Fld, int Rw, object Vlu, string NTrm, bool IsNumber)
        {
            return SetValue(Fld, Rw, Vlu, NTrm, IsNumber, true);
        }
        /// <summary>
        /// Creates the column on first use, then writes the cell. Columns therefore appear in the
        /// order keys are first met across the loaded rows.
        /// </summary>
        EvteRio.Windows.iGridLib.iGCell SetValue(string Fld, int Rw, object Vlu, string NTrm, bool IsNumber, bool IsTerm)
        {
            if (SpFun.NoText(Fld)) return null;
            if (!eTv.Details.Cols.KeyExists(Fld))
            {
                if (IsNumber)
                {

                    // New numeric columns are registered in NumberCols, except the four aggregate
                    // keys listed, which do not take part in slips and totals.
                    if (NumberCols.IndexOf(Fld) < 0)
                        switch (Fld.ToLowerInvariant())
                        {
                            case "vcrealall":
                            case "vcrealall_all":
                            case "delaytotal":
                            case "ci_pun":
                                break;
                            default:
                                NumberCols.Add(Fld);
                                break;
                        }
                }
                // With IsTerm the given caption wins, falling back to GetTerm. Without it only
                // NTrm is used. An empty caption skips the write and returns null.
                string Term = IsTerm ? SpFun.IsEmpty(NTrm, GetTerm(Fld)) : NTrm;
                if (Term.Length > 0)
                {
                    string Type = Fld;
                    string DfMk = GetFormat(Fld);
                    if (SpFun.NoText(DfMk) && IsNumber) DfMk = DatabaseProperties.ValuesFormat;
                    AddField(Type, Term, true, DfMk);
                }
                else return null;
            }
            // Time-total keys are converted to hours:minutes text, and other values are stored
            // unchanged.
            if (IsTotalTime(Fld)) eTv.Details.Cells[Rw, Fld].Value = GetTotalTimeValue(Vlu);
            else eTv.Details.Cells[Rw, Fld].Value = Vlu;
            return eTv.Details.Cells[Rw, Fld];
        }

        /// <summary>
        /// Runs before each report load. It stops early unless attendance is ready for the range,
        /// then clears totals and loads the data. On the first load only, it adds the stopping,
        /// bond, salary-slip and refinement buttons.
        /// </summary>
        void SalariesReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            if (!HRStaticsTools.AttendanceReady((int)EDFDate.DateValue, (int)EDToDate.DateValue)) return;
            ChkTotals.Checked = false;
            WithExtraFields = ExtraFields.Length != 0;
            string Stat = GetExtraFielsStatement(RplsPrmts);
            LoadData();
            // The salary-slip buttons are named from a query column.
            // SalariesReport_SalarySlip_Click reads that name back as the month.
            if (AddButtons)
            {
                CrCln = AddRpButton(SalariesReport_BuildBondReport_StrName);
                CrCln.Click += SalariesReport_Stopping_Click;
                CrCln.Visible = false;
                AddRpButton(SalariesReport_Click_Text).Click += SalariesReport_Click;

                TBReader RpData2 = SpFun.GetTBReader("SELECT Ac FROM guideGroup WHERE LicNum=19030831453292(64369) ORDER BY ID", DataAccessingType.MainSql);
                while (RpData2.Read())
                {
                    AddRpButton(RpData2.GetString(ReadyEmployeee_CiTvColsVcAgStatus), RpData2.GetCardName("FldName", SalariesReport_CardType), Dalratra.Properties.Resources.Pic101, Dalratra.Properties.Resources.Pic101, false).Click += new EventHandler(SalariesReport_SalarySlip_Click);
                }
                CrRfn = AddRpButton(RpEmployeeAttendanceRefinment_StrName);
                CrRfn.Click += new EventHandler(RpEmployeeAttendanceRefinment_Click);
                CrRfn.Visible = false;
                AddButtons = false;
            }
            // Stopping and refinement buttons are shown only while an employee filter is set.
            CrCln.Visible = CrRfn.Visible = !SrhEmployee.IsEmpty;
        }
        /// <summary>
        /// Opens the stopping card and defaults its agent to the current row's employee.
        /// </summary>
        private void SalariesReport_Stopping_Click(object sender, EventArgs e)
        { 
        StoppingCards Frm = (StoppingCards)DatabaseVoids.RunCommand(Controls_CiTvColumn_StoppingButton_Text);
        if (Frm == null) return;
        if ((object)eTv.Details.CurCell == null) return;
        Frm.SrhAgent.DefaultValue = eTv.Details.CurCell.RowKey;
        }
        private void RpEmployeeAttendanceRefinment_Click(object sender, EventArgs e)
        {
            // Keeps the opened refinement form in Frm, so its new records get the filtered
            // employee as agent.
            Frm = (RefinementCards)DatabaseVoids.RunCommand(RefinementCards_Text);
            if (Frm == null) return;
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
        }

        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            Frm.SrhAgent.Value = SrhEmployee.Value;
        }

        /// <summary>
        /// Case-insensitive membership test against NumberCols.
        /// </summary>
        bool IsNumber(string Fld)
        {
            Fld = Fld.ToLowerInvariant();
            foreach (string S in NumberCols)
                if (S.ToLowerInvariant() == Fld) return true;
            return false;

        }

        /// <summary>
        /// Builds one salary slip per checked row and reports how many were built. The slip's month
        /// is the clicked button's name.
        /// </summary>
        void SalariesReport_SalarySlip_Click(object sender, EventArgs e)
        {
            int N = 0;
            string Month = ((Control)sender).Name;
            if (!SpFun.NoText(Month))
            {
                foreach (var iGridDetailRow in eTv.Details.Rows)
                {
                    var Rw = (EvteRio.Windows.iGridLib.iGRow)iGridDetailRow;
                    if (SpFun.CBoolean(Rw.Cells[CiTvColNumRecord].Value))
                    {
                        string Emp = "";
                        int VacDaily = 0;
                        int VDays = 0;
                        double Ammount = 0;
                        List<Strings4Doubles3Bool1> Lst = new List<Strings4Doubles3Bool1>();
                        foreach (var iGridDetailCol in eTv.Details.Cols)
                        {
                            var Cl = (EvteRio.Windows.iGridLib.iGCol)iGridDetailCol;
                            switch (Cl.Key.ToLowerInvariant())
                            {
                                case "totalfines": continue;
                                case "sabq": continue;
                                case SalariesReport_SlipIgnored1: continue;
                                // Emp comes from the row key. VacDaily and VDays come from the two
                                // date cells as day numbers. A slip is built only when all three
                                // are present and positive.
                                case "vcrecordno": Emp = Rw.Key; continue;
                                case "wch": 
                                    if (!SpFun.NoText(Rw.Cells[Cl.Index].Value)) VacDaily = (int)SpFun.GetDateValue((DateTime)Rw.Cells[Cl.Index].Value);
                                    continue;
                                case "doah": 
                                    if (!SpFun.NoText(Rw.Cells[Cl.Index].Value)) VDays = (int)SpFun.GetDateValue((DateTime)Rw.Cells[Cl.Index].Value);
                                    continue;
                                // Ammount accumulates cnetfield plus the visible Out and
                                // deducations cells. Each of those is also listed with its
                                // currency data.
                                case "cnetfield": Ammount += SpFun.CNumber(Rw.Cells[Cl.Index].Value); continue;
                                case "out":
                                    if (Cl.Visible)
                                    {
                                        Strings4Doubles3Bool1 OutValue = GetValue(Rw.Cells[Cl.Index]);
                                        Lst.Add(new Strings4Doubles3Bool1(SpFun.CString(Cl.Text), OutValue.Value1, "", "", SpFun.CNumber(Rw.Cells[Cl.Index].Value), OutValue.Number, OutValue.Number2, true));
                                        Ammount += SpFun.CNumber(Rw.Cells[Cl.Index].Value);
                                    }
                                    continue;
                                case "deducations":
                                    if (Cl.Visible)
                                    {
                                        Strings4Doubles3Bool1 DedValue = GetValue(Rw.Cells[Cl.Index]);
                                        // For deducations, the last flag is the inverse of the
                                        // setting that decides whether installments affect the
                                        // slip entry.
                                        Lst.Add(new Strings4Doubles3Bool1(SpFun.CString(Cl.Text), DedValue.Value1, "", "", SpFun.CNumber(Rw.Cells[Cl.Index].Value), DedValue.Number, DedValue.Number2, !HRStaticsTools.HrInstallmentsAffectingSalarySlipEntry));
                                        Ammount += SpFun.CNumber(Rw.Cells[Cl.Index].Value);
                                    }
                                    continue;
                                case SalariesReport_SlipIgnored2: continue;
                            }
                            Strings4Doubles3Bool1 VAlue = GetValue(Rw.Cells[Cl.Index]);
                            // Any other column registered in NumberCols is listed with its
                            // caption, its amount and its currency entry.
                            if (IsNumber(SpFun.CString(Cl.Key))) Lst.Add(new Strings4Doubles3Bool1(SpFun.CString(Cl.Text), VAlue.Value1, "", "", SpFun.CNumber(Rw.Cells[Cl.Index].Value), VAlue.Number, VAlue.Number2));
                        }
                        if (!SpFun.NoText(Emp) && VacDaily > 0 && VDays > 0)
                        {
                            double NetVl = 0;
                            foreach (var impl in Lst) NetVl += impl.Number;
                            double remin = Ammount - NetVl;
                            string CurrcyAc = "";
                            // The employee's currency account comes from the ValuesCollection that
                            // LoadCurRow stores in the row Tag.
                            if (Rw.Tag is ValuesCollection) CurrcyAc = SpFun.CString(((ValuesCollection)Rw.Tag)[SalariesReport_CiTvColsVcRealCarrency]);
                            if (!SpFun.NoText(HRStaticsTools.BuildSalarySlip(CmbPeriod.Value, VacDaily, VDays, Month, Emp, Ammount, Lst, CurrcyAc))) N++;
                        }
                    }
                }

            }
            // The count includes only slips for which BuildSalarySlip returned a non-empty result.
            SpFun.MsgBox(Term(Messages.BonsBuildingDone) + ": " + N.ToString());
        }

        /// <summary>
        /// Statement for a single agent, or empty for no agent. When a payroll bond type is set, it
        /// excludes records already linked to bonds. When the end date is also at least 100, it
        /// requires a payroll bond dated on the end date.
        /// </summary>
        private string GetDataStatement(string Ag)
        {
            if (!SpFun.NoText(Ag))
                return
                    "SELECT * FROM System WHERE FlowType=9 AND ID=0" +
                    (string.IsNullOrEmpty(HRPayrollBond) ? "" : " AND ID NOT IN (SELECT System.NumRecord FROM System INNER JOIN BondsSys ON System.SYMKeyID=BondsSys.SYMKeyID) ") +
                    " AND CreationDate < " + (EDToDate.DateValue + 1).ToString() +
                    (!string.IsNullOrEmpty(HRPayrollBond) && EDToDate.DateValue >= 100 ? " AND EXISTS " + "(" + "SELECT ID FROM BondsSys WHERE BondType='" + HRPayrollBond + "' AND BondDate=" + EDToDate.DateValue.ToString() + ")" : "") +
                    " AND BadgeNo=" + Ag +
                    "";
            return "";
        }

        /// <summary>
        /// One employee is loaded at once, synchronously. Otherwise it builds the filter, opens the
        /// reader and lets the timer add rows. The header values are added before any ticks run.
        /// </summary>
        void LoadData()
        {
            HRStaticsTools.PrepareForCalcReport();
            ShowTimeTotals = this[ChkOptions_ChkTotals_item_ShowTotalTime_Name];
            Prg.Value = 0;
            if (!SpFun.NoText(SrhEmployee.Value))
            {
                RpData = SpFun.GetTBReader(GetDataStatement(SrhEmployee.Value), DataAccessingType.CyberSql);
                if (RpData != null && RpData.Read()) LoadCurRow();
            }
            else
            {

                string CnD = DatabaseValues.AgentsGroupCondition(SrhSection.Value, "MainGroup");
                // The ")" closes a parenthesis opened by the fixed part of the statement, so it is
                // present with or without a section filter.
                if (CnD.Length > 0) CnD = " AND " + CnD + ") ";
                else CnD = ")";
                // Unless the option to ignore the HR branch item is on, only HRType 6 records are
                // loaded.
                if (!this[ChkOptions_ChkTotals_item_DontUseHrBranchItem_Name]) CnD += " AND (HRType=6)";
                if (!SrhCostCenter.IsEmpty) CnD += " AND " + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, "CostCenterCode") + SalariesReport_Close;
                if (!SrhProject.IsEmpty) CnD += " AND " + DatabaseValues.ProjectsCondition(SrhProject.Value, "ProjectCode") + SalariesReport_Close;
                if (!SrhBranch.IsEmpty) CnD += " AND " + DatabaseValues.BranchsCondition(SrhBranch.Value, "BranchCode") + SalariesReport_Close;
                // Each category value is appended directly after its column name, so the value
                // itself must carry the comparison.
                if (!SrhCat1.IsEmpty) CnD += " AND Category1" + SrhCat1.Value + SalariesReport_CategoryEnd;
                if (!SrhCat2.IsEmpty) CnD += " AND Category2" + SrhCat2.Value + SalariesReport_CategoryEnd;
                if (!SrhCat3.IsEmpty) CnD += " AND Category3" + SrhCat3.Value + SalariesReport_CategoryEnd;
                if (!SrhCat4.IsEmpty) CnD += " AND Category4" + SrhCat4.Value + SalariesReport_CategoryEnd;
                if (!SrhCat5.IsEmpty) CnD += " AND Category5" + SrhCat5.Value + SalariesReport_CategoryEnd;
                // End dates of 10 or less are treated as unset and add no creation-date limit.
                if (EDToDate.DateValue > 10)
                {
                    CnD += " AND CreationDate <=" + EDToDate.DateValue.ToString() + SalariesReport_Close;
                }
                RpData = SpFun.GetTBReader(SalariesReport_LoadDataStatement + (EDToDate.DateValue + 1).ToString() + SalariesReport_LoadDataCondition + CnD, DataAccessingType.CyberSql);
                // The timer is started only when there are rows. Otherwise no rows are added and
                // no totals are appended.
                if (RpData != null && RpData.Count > 0)
                {
                    Prg.Maximum = RpData.Count;
                    Prg.Visible = true;
                    Tmr.Start();
                }
            }
            AddValueToHeader(EDFDate);
            AddValueToHeader(EDToDate);
            AddValueToHeader(SrhSection);
        }

        /// <summary>
        /// Adds one employee per tick. When the reader is exhausted it stops the timer, appends
        /// totals, hides the progress bar and reapplies report options.
        /// </summary>
        void LoadRow()
        {
            if (RpData==null || !RpData.Read())
            {
                Tmr.Stop();
                AddReportTotals();
                Prg.Visible = false;
                ReloadReportOptions();                
                ResitNField();
            }
            else
            {
                LoadCurRow();
                Prg.Value++;
            }
        }
        /// <summary>
        /// Only runs when the payroll-with-salary-settings option is checked. It appends a bold
        /// total row, labelled in the attendance column.
        /// </summary>
        void AddReportTotals()
        {
            if (!this[ChkOptions_ChkTotals_item_AffectPayrollBondWithSalarySttings_Name]) return;
            EvteRio.Windows.iGridLib.iGRow Gr= eTv.Details.Rows.Add();
            Gr.Cells[CiTvColsEmpAttendDecDate_CiTvColsVcRealAttend].Value = Term("ÇáÅÌãÇáí");
            Gr.CellStyle.Font=new Font(this.Font, FontStyle.Bold);
            foreach (EvteRio.Windows.iGridLib.iGCol Cl in eTv.Details.Cols)
            {
                bool Isnumber = (NumberCols.IndexOf(Cl.Key) >= 0);
                // Registered numeric columns and any column past index 21 are summed. vcrealemp is
                // never summed.
                if (Cl.Index > 21 | Isnumber)
                {
                    string key = Cl.Key;
                    if (eTv.Details.Cols.KeyExists(key))
                    {

                        switch (key.ToLowerInvariant())
                        {
                            case "vcrealemp":
                                continue;
                        }
                        double D = 0;
                        // For unregistered columns the sum stops at the first cell that is not a
                        // number. Cells 5, 7, "x", 3 give 12.
                        for (int i = 0; i < Gr.Index; i++)
                        {
                            if (!Isnumber)
                            {
                                if (!SpFun.IsNumber(eTv.Details.Cells[i, key].Value)) break;

                            }
                            D += SpFun.CNumber(eTv.Details.Cells[i, key].Value);
                        }
                        // The total is stored both as formatted text and as AuxValue.
                        Gr.Cells[key].Value = D.ToString(DatabaseProperties.ValuesFormat);
                        Gr.Cells[key].AuxValue = D;
                    }
                }
            }
        }
        string GetTotalHours(object Oj)
        {
            if (Oj is DateTime)
            {
                DateTime dt = (DateTime)Oj;
                return ((dt.Hour + ((dt.Day - 1) * 24)).ToString(SpFun.EnglishDigit)) + ":" + (dt.Minute.ToString(SpFun.EnglishDigit));
            }
            return "";
        }
        /// <summary>
        /// Appends and fills one row from the current RpData record. The row key is the agent code,
        /// which MyStatement and all lookups use.
        /// </summary>
        void LoadCurRow()
        {
            List<string> StringsCol = new List<string>();
            int RwNum = eTv.Details.Rows.Add().Index;
            ValuesCollection Vc = new ValuesCollection();
            // Employee currency rate. It stays 1 when the employee has no currency code, and
            // amounts in other currencies are divided by it before they reach Net.
            string CurrCode = RpData.GetString(SalariesReport_AgCrcyCode);
            double CurrRate = 1;
            if (CurrCode.Length > 0) CurrRate = DatabaseValues.CurrencyRate(CurrCode);
            // The key is set from the record column here and replaced below by the agent code,
            // which is the one kept.
            eTv.Details.Rows[RwNum].Key = RpData.GetString(record);
            // Every new row starts checked, so it takes part in bonds and slips unless the user
            // clears it.
            eTv.Details.Cells[RwNum, CiTvColNumRecord].Value = true;
            
            eTv.Details.Cells[RwNum, CiTvColsEmpStatus_CiTvColsVcRealTotal].Value = RpData[CiTvColsEmpStatus_CiTvColsVcRealTotal];
            eTv.Details.Cells[RwNum, CiTvColsEmpAttendDecDate_CiTvColsVcRealAttend].Value = RpData[CiTvColsEmpAttendDecDate_CiTvColsVcRealAttend];
            eTv.Details.Cells[RwNum, CiTvColsEmpPriceTotal_CiTvColsVcRealDisc].Value = RpData[CiTvColsEmpPriceTotal_CiTvColsVcRealDisc];
            eTv.Details.Cells[RwNum, CiTvColDeducted_CiTvColsVcRealPrice].Value = RpData[CiTvColDeducted_CiTvColsVcRealPrice];
            // A boolean field is shown as the yes or no term.
            eTv.Details.Cells[RwNum, CiTvColDeducted_CiTvColsVcRealTime].Value = SpFun.CBoolean(RpData[CiTvColDeducted_CiTvColsVcRealTime]) ? Term(SalariesReport_YesWord) : Term(SalariesReport_NoWord);
            eTv.Details.Cells[RwNum, CiTvColAmt_CiTvColsVcRealtimeaskew].Value = RpData[CiTvColAmt_CiTvColsVcRealtimeaskew];
            eTv.Details.Cells[RwNum, CiTvColsVcRealBouns].Value = RpData[CiTvColsVcRealBouns];
            eTv.Details.Cells[RwNum, CiTvColsVcRealRewards].Value = RpData[CiTvColsVcRealRewards];
            eTv.Details.Cells[RwNum, CiTvColsDestinationVcRealaside].Value = RpData[CiTvColsDestinationVcRealaside];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra3].Value = RpData[CiTvColsfeeCompetltionVcRealExtra3];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra2].Value = RpData[CiTvColsfeeCompetltionVcRealExtra2];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra1].Value = RpData[CiTvColsfeeCompetltionVcRealExtra1];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra4].Value = RpData[CiTvColsfeeCompetltionVcRealExtra4];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra5].Value = RpData[CiTvColsfeeCompetltionVcRealExtra5];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra6].Value = RpData[CiTvColsfeeCompetltionVcRealExtra6];
            eTv.Details.Cells[RwNum, CiTvColsfeeCompetltionVcRealExtra7].Value = RpData[CiTvColsfeeCompetltionVcRealExtra7];
            eTv.Details.Cells[RwNum, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra8].Value = RpData[CiTvColsEmpPriceTotal_CiTvColsVcRealExtra8];
            eTv.Details.Cells[RwNum, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra9].Value = RpData[CiTvColsEmpPriceTotal_CiTvColsVcRealExtra9];
            eTv.Details.Cells[RwNum, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra10].Value = RpData[CiTvColsEmpPriceTotal_CiTvColsVcRealExtra10];
            eTv.Details.Cells[RwNum, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra11].Value = RpData[CiTvColsEmpPriceTotal_CiTvColsVcRealExtra11];
            eTv.Details.Cells[RwNum, CiTvColsEmpPriceTotal_CiTvColsVcRealExtra12].Value = RpData[CiTvColsEmpPriceTotal_CiTvColsVcRealExtra12];
            eTv.Details.Cells[RwNum, "Out"].Value = RpData["Out"];
            eTv.Details.Rows[RwNum].Key = RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus);
            // MyStatement sets FD/TD and the row's date cells. It returns empty when the employee
            // has no usable range, and then no pay data is added.
            string MTry = MyStatement(RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus), RwNum);
            Object Cd = null;
            if (MTry.Length > 1)
            {
                double Net = 0;
                string AgCurrentCode = "";
                TBReader Rd = SpFun.GetTBReader(MTry, DataAccessingType.CyberSql);
                while (Rd.Read())
                {
                    if (ShowTimeTotals)
                    {
                        CheckAndSetValue(ReadyEmployeee_CiTvColNshy, RwNum, GetTotalHours(Rd[ReadyEmployeee_CiTvColNshy]), ReadyEmployeee_NshyTotal, false);
                        CheckAndSetValue(ReadyEmployeee_CiTvColDelay, RwNum, GetTotalHours(Rd[ReadyEmployeee_CiTvColDelay]), Hours, false);
                        CheckAndSetValue(ReadyEmployeee_CiTvColsvcLgstation, RwNum, GetTotalHours(Rd[ReadyEmployeee_CiTvColsvcLgstation]), ReadyEmployeee_CiTvColsVcOutofw, false);
                        CheckAndSetValue(ReadyEmployeee_Otremot, RwNum, GetTotalHours(Rd[ReadyEmployeee_Otremot]), ReadyEmployeee_OtremotTotal, false);
                        CheckAndSetValue(ReadyEmployeee_EarlyAttend_TimeWArdet, RwNum, GetTotalHours(Rd[ReadyEmployeee_EarlyAttend_TimeWArdet]), ReadyEmployeee_CiTvColsEarlyAttendTime, false);
                        CheckAndSetValue(ReadyEmployeee_CiTvColsvcCompOut, RwNum, GetTotalHours(Rd[ReadyEmployeee_CiTvColsvcCompOut]), ReadyEmployeee_TransfereHrssOut, false);
                    }
                    // On the first reader row Cd takes that row's value. After that AgCurrentCode
                    // equals the key, so later DateTime values are added to Cd.
                    if (AgCurrentCode != eTv.Details.Rows[RwNum].Key)
                    {
                        Cd = Rd[ReadyEmployeee_CiTvColNshy];
                        AgCurrentCode = eTv.Details.Rows[RwNum].Key;
                    }
                    else if (Rd[ReadyEmployeee_CiTvColNshy] is DateTime)
                    {
                        if (Cd is DateTime)
                        {
                            // Adding two such values and subtracting 2 keeps the base on day 1.
                            // For example, 05:00 and 20:00 on 1900-01-01 (OADate 2.2083 and
                            // 2.8333) give 3.0417, which is 1900-01-02 01:00 and reads as 25:00.
                            Cd = ((DateTime)Cd).ToOADate() + ((DateTime)Rd[ReadyEmployeee_CiTvColNshy]).ToOADate() - 2;
                            Cd = DateTime.FromOADate((double)Cd);
                        }
                        else Cd = Rd[ReadyEmployeee_CiTvColNshy];
                    }
                    // When the reader has the employee currency, the currency column is stored in
                    // the row's ValuesCollection and shown as its own column.
                    if (Rd.ColumnExsits(SalariesReport_AgCrcyName) && !SpFun.NoText(Rd.Rows[0][SalariesReport_AgCrcyName]))
                    {
                        Vc[SalariesReport_CiTvColsVcRealCarrency] = Rd.Rows[0][SalariesReport_CiTvColsVcRealCarrency];
                        CheckAndSetValue(SalariesReport_CiTvColsEmpCurrency_CiTvColsVcRealCarrency, RwNum, Rd.Rows[0][SalariesReport_AgCrcyName], Term(SalariesReport_AgCrcyName), false);
                    }
                    // For an employee stopped within FD..TD, filling ends here. Nothing below runs
                    // for that row, including the Tag assignment.
                    if (HRStaticsTools.IsStoped(RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus), (int)FD, (int)TD)) return;
                    // Net starts from the basic salary of the first reader row.
                    if (Net == 0) Net = Rd.GetDouble(ReadyEmployeee_CiTvColNshyABasicSalary);
                    foreach (DataColumn DC in Rd.Columns)
                    {
                        // Net, delay and discount columns are skipped. Known text columns are
                        // written as they are, cdelayfield receives the accumulated Cd, and
                        // cnetfield and whgigetj are written as numbers.
                        switch (DC.ColumnName.ToLowerInvariant())
                        {
                            case "discont":
                            case SalariesReport_NetThis:
                            case SalariesReport_AgNetField:
                            case SalariesReport_DelayOut:
                            case SalariesReport_lgtation:
                                continue;
                            case "bonus":
                            case "igno33":
                            case "cshopcost":
                            case SalariesReport_CiTvColsFldID_CiTvColsVcType:
                            case "timefield":
                            case "cipuncashless":
                            case "timedelayfield":
                            case "totaltime":
                            case "cdelaycashless":
                            case SalariesReport_CiTvColsFldIndex_CiTvColsVcType:
                            case SalariesReport_CiTvColsFldIndex1_CiTvColsVcType:
                            case SalariesReport_QrID_CiTvColsVcType:
                            case SalariesReport_Info:
                            case "daily":
                            case SalariesReport_ColDate:
                                CheckAndSetValue(DC.ColumnName, RwNum, Rd[DC.ColumnName], "", false);
                                continue;
                            case "cdelayfield":
                                CheckAndSetValue(DC.ColumnName, RwNum, Cd, "", false);
                                continue;
                            case "cnetfield":
                            case "whgigetj":
                                double vl = Rd.GetDouble(DC.ColumnName);
                                CheckAndSetValue(DC.ColumnName, RwNum, vl, "", true);
                                continue;
                        }
                        string N = DC.ColumnName;
                        switch (N.ToLowerInvariant())
                        {
                            // deducations columns are remembered, so their values are added to the
                            // total after net is written.
                            case "deducations":
                                StringsCol.Add(DC.ColumnName);
                                break;
                        }                      
                        // Columns whose name starts with the attendance prefix are kept as text.
                        // All others are written as numbers, and non-numeric values are dropped.
                        if (DC.ColumnName.ToLowerInvariant().StartsWith(SalariesReport_Attendence)) CheckAndSetValue(DC.ColumnName, RwNum, Rd[DC.ColumnName], "", false);
                        else   CheckAndSetValue(DC.ColumnName, RwNum, Rd[DC.ColumnName], "", true);
                    }
                    // Detail values of kind 1 or 2 are added to Net. Other kinds are only shown.
                    foreach (Strings4IntObject ST in HRStaticsTools.GetDetailsValues(Rd))
                    {
                        CheckAndSetValue(ST.Value1, RwNum, ST.ObValue, ST.Value2, true, false);
                        switch (ST.Number)
                        {
                            case 1:
                            case 2:
                                Net += SpFun.CNumber(ST.ObValue);
                                break;
                        }
                    }
                }
                // Extra infos that affect the balance (non-zero Number) are added before net is
                // computed. The others are added after it, using the final net.
                AddExtraInfos(RwNum, RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus), true, Net);
                // The accumulated Cd is passed as hours together with SalaryPercentage, so the
                // results depend on the FD/TD just set by MyStatement.
                CurEmp = ReportsTools.GetExtraValuesOfEmployee(RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus), FD, TD, true,GetTotalHoursValue(Cd) , 0, SalaryPercentage);
                foreach (Strings4Doubles3Bool1 S in CurEmp)
                {
                    // The employee-currency marker entry is only shown and does not change Net.
                    if (S.Value3 != Strings4Doubles3Bool1_StrCurrency_Name_Emp)
                    {
                        double Vl = S.Number;
                        double EmpVl = S.Number2;
                        // With full amount checked, both values are scaled by SalaryPercentage, so
                        // 15 covered days of 30 turn 1000 into 500.
                        if (this[ChkOptions_ChkTotals_item_FullAmount_Name])
                        {
                            Vl *= SalaryPercentage;
                            EmpVl *= SalaryPercentage;
                        }
                        if (SpFun.NoText(S.Value3))
                        {
                            // Items without a currency are added to Net unchanged.
                            CheckAndSetValue(S.Value2, RwNum, Vl, SpFun.IsEmpty(S.Value4, S.Value1), true);
                            Net += Vl;
                        }
                        else
                        {
                            // Items in a currency are shown as amount plus currency shortcut and
                            // recorded as a currency entry. Net gets Vl / CurrRate, so 300 at rate
                            // 3 adds 100.
                            SetValueCurrency(CheckAndSetValue(S.Value2, RwNum, EmpVl.ToString() +
                               " " + DatabaseValues.CurrencyShortcut(S.Value3), SpFun.IsEmpty(S.Value4, S.Value1), true), EmpVl, Vl, S.Value3);
                            Net += Vl / CurrRate;
                        }
                    }
                    else CheckAndSetValue(S.Value2, RwNum, S.Number, S.Value1, true);
                }

                if (this[RefinementCards_Text])
                {
                    // With refinements enabled, each refinement in the employee's range adds to
                    // Net and is written to the refinement column.
                    foreach (TowStringsAndDouble TSD in HRStaticsTools.GetRefinements(AgCurrentCode, (int)FD, (int)TD))
                    {
                        Net += TSD.Number;
                        CheckAndSetValue(RefinementCards_Text, RwNum, TSD.Number, RpEmployeeAttendanceRefinment_StrName, true);
                    }
                }
                // Vacation amounts are negative and reduce Net, which NetSalary then finalises.
                Net += AddVacationsDetails(RwNum, RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus));
                Net = HRStaticsTools.NetSalary(Net);
                CheckAndSetValue(SalariesReport_CiTvColNumRecord, RwNum, Net, "", true);
                AddExtraInfos(RwNum, RpData.GetString(ReadyEmployeee_CiTvColsVcAgStatus), false, Net);
                string npotxt = "";
                // Only the integer part is written in words, so 1234.5 becomes the words for 1234.
                string[] Arr = Net.ToString().Split('.');
                foreach (string S in Arr) if (SpFun.NoText(npotxt)) npotxt = NumberToString.GetNumberString((long)EnCoding.Val( S),"",false);
                eTv.Details.Cells[RwNum, CiTvColsVcGrossValue_CiTvColssVctextWrittenGrossSalary].Value = npotxt;
                // The total column is net plus the deducations values remembered above.
                foreach (string Sc in StringsCol)
                {
                    if (eTv.Details.Cols.KeyExists(Sc)) Net += SpFun.CNumber(eTv.Details.Cells[RwNum, Sc].Value);
                }
                CheckAndSetValue(SalariesReport_CiTvColsSalarytotal_CiTvColsVcRealAttend, RwNum, Net, Term(SalariesReport_SalaryTotalWord), true);
            }
            if (WithExtraFields)
            {
                for (int r = 0; r < ExtraFields.Length; r++)
                {
                    TowStringsValue S = ExtraFields[r];
                    string Stt = S.Value2;
                    // Only extra fields whose statement mentions vcrealtotal are evaluated per
                    // row. Each placeholder is replaced by the reader value padded with spaces, or
                    // removed when that value is empty.
                    if (Stt.ToLowerInvariant().IndexOf("vcrealtotal") > -1)
                    {
                        foreach (TowStringsValue ST in RplsPrmts)
                        {
                            if (SpFun.NoText(RpData[ST.Value2])) Stt = Stt.Replace(ST.Value1, "");
                            else Stt = Stt.Replace(ST.Value1, " " + RpData.GetString( ST.Value2) + " ");
                        }
                        eTv.Details.Cells[RwNum, S.Value1].Value = SpFun.GetObject(Stt, DataAccessingType.CyberSql);
                    }
                }
            }
            // The row Tag is set last, to the ValuesCollection that slips read the currency
            // account from.
            eTv.Details.Rows[RwNum].Tag = Vc;
        }

        /// <summary>
        /// Finds the currency entry whose Number3 equals the cell's column index in the row Tag
        /// list. If there is none, it returns an entry with empty Value1, which callers use to fall
        /// back to the cell's own number.
        /// </summary>
        Strings4Doubles3Bool1 GetValue(EvteRio.Windows.iGridLib.iGCell Gw)
        {
            if (Gw.Row.Tag is List<Strings4Doubles3Bool1>)
                foreach (Strings4Doubles3Bool1 SD in (List<Strings4Doubles3Bool1>)Gw.Row.Tag)
                    if ((int)SD.Number3 == Gw.ColIndex) return SD;
            return new  Strings4Doubles3Bool1("","","",0);
        }
        /// <summary>
        /// Appends a currency entry for the cell's column to the row Tag list, creating the list
        /// when the Tag holds something else. A null cell from CheckAndSetValue is ignored.
        /// </summary>
        void SetValueCurrency(EvteRio.Windows.iGridLib.iGCell Gw, double VRate, double V, string Cr)
        {
            if (Gw == null) return;
            List<Strings4Doubles3Bool1> LsSD = new List<Strings4Doubles3Bool1>();
            if (Gw.Row.Tag is List<Strings4Doubles3Bool1>) LsSD = (List<Strings4Doubles3Bool1>)Gw.Row.Tag;
            LsSD.Add(new Strings4Doubles3Bool1(Cr, "", "", "", VRate, V, Gw.ColIndex));
            Gw.Row.Tag = LsSD;
        }
        /// <summary>
        /// Shows employee extra infos. AffectBalance picks the entries with non-zero Number, false
        /// picks those with zero. The placeholder in each lowercased statement is replaced by
        /// NetCalculated before the statement is run.
        /// </summary>
        void AddExtraInfos(int Rw, string Emp, bool AffectBalance, double NetCalculated)
        {
            List<ThreeStringsAndInt> LsV = HRStaticsTools.GetEmployeeExtraInfos(Emp, FD, TD, NetCalculated);
            foreach (ThreeStringsAndInt TSD in LsV)
            {
                if ((AffectBalance && TSD.Number != 0) || (!AffectBalance && TSD.Number == 0))
                {
                    object Obj = SpFun.GetObject(TSD.Value2.ToLowerInvariant().Replace(CommonValues.CCCCN, NetCalculated.ToString()), DataAccessingType.CyberSql);
                    double V = SpFun.CNumber(Obj);
                    SetValueCurrency(CheckAndSetValue(TSD.Value1, Rw, Obj,TSD.Value3, false), V, V, SrhCurrency.Value);
                }
            }
        }

        /// <summary>
        /// Adds two columns per vacation type, the daily rate and the amount. It returns the sum of
        /// amounts for Net, or 0 for an empty employee code.
        /// </summary>
        double AddVacationsDetails(int Rw, string Emp)
        {
            if (SpFun.NoText(Emp)) return 0;
            double Ls = 0;
            TBReader Tr = HRStaticsTools.GetVacationDetails(Emp, FD, TD);
            while (Tr.Read())
            {
                double N = 0;
                string St = Tr.GetString("Statement");
                if (!SpFun.NoText(St))
                {
                    St = ReportsTools.GetQuery(St, Emp, (int)FD, (int)TD, HRStaticsTools.GetEmployeeExtras(Emp));
                    N = SpFun.GetNumber(St, DataAccessingType.CyberSql);
                    // The statement's count is negated, so three days at a daily value of 100 give
                    // -300.
                    N *= -1;
                }
                // When ShowInformation is 2, the merged time is shown in an extra _Info column,
                // provided it is non-empty.
                if (Tr.GetInt("ShowInformation") == 2)
                {
                    string sh = HRStaticsTools.ViewMergedTime(Tr.GetDouble("MergedCalcVal"));
                    if (!SpFun.NoText(sh)) CheckAndSetValue(Tr.GetString(ReadyEmployeee_CiTvColsVcAgStatus) + "_Info", Rw, sh , Tr.GetString("FldName") + SalariesReport_Open + Term("ÌäÍ") + SalariesReport_Close, false);
                }
                double V = N * Tr.GetDouble("DaillyCalcVal");
                Ls += V;
                SetValue(Tr.GetString(ReadyEmployeee_CiTvColsVcAgStatus) +  "_m", Rw, Tr.GetDouble("DaillyCalcVal"), Tr.GetString("FldName") + " - " + Term("1íæãíÇÊ"), false);
                SetValueCurrency(CheckAndSetValue(Tr.GetString(ReadyEmployeee_CiTvColsVcAgStatus), Rw, V, Tr.GetString("FldName") , true),V,V, SrhCurrency.Value);
            }
            return Ls;
        }

        /// <summary>
        /// Narrows the report range to the employee and returns the attendance totals statement, or
        /// empty when no range remains. It overwrites FD and TD, which later steps read for this
        /// employee.
        /// </summary>
        string MyStatement(string Ag, int Rw)
        {
            Object Cd = null;
            FD = EDFDate.DateValue;
            TD = EDToDate.DateValue;
            Cd = SpFun.GetObject("SELECT LastEmpPeriod FROM WorkingSys WHERE AddFlag=1 AND EmpCode=" + Ag, DataAccessingType.CyberSql);
            if (Cd is DateTime)
            {
                // A later last-period date moves the start forward. If that passes the end, the
                // employee has nothing in range.
                if (SpFun.GetDateValue((DateTime)Cd) > FD)
                {
                    FD = SpFun.GetDateValue((DateTime)Cd);
                    if (FD > TD)
                    {
                        return "";
                    }
                }
            }
            List<string> pArr = new List<string>();
            string sLst = "";
            // With no start date, the start is taken from LastEmpPeriod or else from the labour
            // policy begin date.
            if (FD == 0 || (Cd != null && SpFun.GetDateValue(SpFun.CDate(Cd)) > FD))//إذا لم يسند الانتداب
            {
                if (!SpFun.NoText(Cd)) FD = SpFun.GetDateValue(SpFun.CDate(Cd));
                else
                {
                    Cd = SpFun.GetObject("SELECT BeginDate FROM HrLabourPolicyDetails WHERE EmpCode=" + Ag, DataAccessingType.CyberSql);
                    if (!SpFun.NoText(Cd)) FD = SpFun.GetDateValue(SpFun.CDate(Cd));
                }

            }
            Cd = SpFun.GetObject("SELECT GetIntoWork FROM WorkingSys WHERE AddFlag=1 AND EmpCode=" + Ag, DataAccessingType.CyberSql);
            // A GetIntoWork date after the start and before the end, or any such date when no end
            // is set, becomes the end.
            if (!SpFun.NoText(Cd) &&(TD == 0 || SpFun.GetDateValue(SpFun.CDate(Cd)) < TD) && SpFun.GetDateValue(SpFun.CDate(Cd)) > FD) TD = SpFun.GetDateValue(SpFun.CDate(Cd));
            if (TD == 0)
            {
                Cd = SpFun.GetObject("SELECT EndDate FROM HrLabourPolicyDetails WHERE EmpCode=" + Ag, DataAccessingType.CyberSql);
                if (!SpFun.NoText(Cd)) TD = SpFun.GetDateValue(SpFun.CDate(Cd));
            }
            // Both limits are required. A zero in either one stops the employee's data.
            if (FD == 0 || TD == 0) return "";
            // Day numbers are shown as dates by adding 2 before FromOADate, so day 0 displays as
            // 1900-01-01.
            eTv.Details.Cells[Rw, CiTvColDeducted_CiTvColsVcRealHr].Value = (DateTime.FromOADate(FD+2));
            eTv.Details.Cells[Rw, CiTvColAmt_CiTvColsVcRealNshy].Value = (DateTime.FromOADate(TD+2));
	        // SalaryPercentageOption is read here, after FD and TD are set for this employee.
	        string MTry = HRStaticsTools.GeneralAttendanceTotals((int)FD, (int)TD, pArr, "", Ag, sLst, this[ChkOptions_ChkTotals_item_Name], true, SalaryPercentageOption);
	        return MTry;
        }

        /// <summary>
        /// Share of the report period covered by the employee's range, or 1 when the option is off.
        /// A report from day 1 to day 30 (30 days) with FD 16 and TD 30 gives 15/30 = 0.5.
        /// </summary>
        public double SalaryPercentage
        {
            get
            {
                if (this[ChkOptions_ChkTotals_item_SalaryPercentageOption_Name]) //إذا كانت توجد نسبة من الراتب
                {
                    double D = EDToDate.DateValue - EDFDate.DateValue + 1; //1نطاق الفترة الحالية +
                    double S = (int)TD - FD + 1;//1النطاق داخل الفترة الحالية +
                    return (double)S / (double)D;
                }
                return 1;

            }
        }

        /// <summary>
        /// Same fraction as SalaryPercentage. It gives 0 when the option is off or either report
        /// date is 5 or less, and the attendance totals statement receives it.
        /// </summary>
        public double SalaryPercentageOption
        {
            get
            {
                if (this[ChkOptions_ChkTotals_item_SalaryPercentageOption_Name] &&
                    EDFDate.DateValue > 5 && EDToDate.DateValue > 5) //إذا كانت توجد نسبة من الراتب
                {
                    double D = EDToDate.DateValue - EDFDate.DateValue + 1; //1نطاق الفترة الحالية +
                    double S = (int)TD - FD + 1;//1النطاق داخل الفترة الحالية +
                    return (double)S / (double)D;
                }
                return 0;
            }
        }

        void TbConsts_PanelExpanding(object sender, BSE.Windows.Forms.XPanderStateChangeEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls, places the main filters in TbConsts and the extra ones in
        /// TbMoreOptions, and hooks ReportWillBeLoad, which starts every report load.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhSection = new XtrSearchData();
            this.obdavoLabel0 = new ObdavoLabel();
            this.obdavoLabel2 = new ObdavoLabel();
            this.SrhEmployee = new XtrSearchData();
            this.obdavoLabel3 = new ObdavoLabel();
            this.CmbPeriod = new XtrDataCombo();
            this.obdavoLabel4 = new ObdavoLabel();
            this.SrhCostCenter = new XtrSearchData();
            this.obdavoLabel5 = new ObdavoLabel();
            this.SrhProject = new XtrSearchData();
            this.obdavoLabel6 = new ObdavoLabel();
            this.SrhBranch = new XtrSearchData();
            this.SrhCat1 = new XtrSearchData();
            this.SrhCat2 = new XtrSearchData();
            this.SrhCat3 = new XtrSearchData();
            this.SrhCat4 = new XtrSearchData();
            this.SrhCat5 = new XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.CmbPeriod);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhEmployee);
            this.TbConsts.Controls.Add(this.obdavoLabel0);
            this.TbConsts.Controls.Add(this.SrhSection);
            this.TbConsts.CustomColors.BackColor = SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new Size(286, 340);
            this.TbConsts.PanelExpanding += new EventHandler<BSE.Windows.Forms.XPanderStateChangeEventArgs>(this.TbConsts_PanelExpanding);
            this.TbConsts.Controls.SetChildIndex(this.SrhSection, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel0, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhEmployee, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbPeriod, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhCat5);
            this.TbMoreOptions.Controls.Add(this.SrhCat4);
            this.TbMoreOptions.Controls.Add(this.SrhCat2);
            this.TbMoreOptions.Controls.Add(this.SrhCat3);
            this.TbMoreOptions.Controls.Add(this.SrhCat1);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel6);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel5);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.SrhCostCenter);
            this.TbMoreOptions.CustomColors.BackColor = SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbMoreOptions.Size = new Size(286, 26);
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new Point(0, 151);
            this.GBx.Size = new Size(852, 629);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbConditions.Size = new Size(286, 287);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.InnerBorderColor = SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new Size(848, 504);
            // 
            // Fv
            // 
            this.Fv.Location = new Point(4, 159);
            this.Fv.Size = new Size(844, 619);
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = true;
            this.SrhSection.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = SrhSection_Id;
            this.SrhSection.IsNeeded = false;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "";
            this.SrhSection.Location = new Point(16, 53);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSection";
            this.SrhSection.RelatedLabel = this.obdavoLabel0;
            this.SrhSection.SaveInField = "";
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.Size = new Size(220, 21);
            this.SrhSection.TabIndex = 32;
            this.SrhSection.Text = " ";
            this.SrhSection.TextEditorWidth = 214;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "";
            // 
            // obdavoLabel0
            // 
            this.obdavoLabel0.Id = obdavoLabel0_Id;
            this.obdavoLabel0.Location = new Point(8, 31);
            this.obdavoLabel0.Name = "obdavoLabel0";
            this.obdavoLabel0.Size = new Size(222, 18);
            this.obdavoLabel0.TabIndex = 33;
            this.obdavoLabel0.Text = CiTvColDeducted_CiTvColsVcPrice;
            this.obdavoLabel0.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel0.Word = CiTvColDeducted_CiTvColsVcPrice;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = obdavoLabel2_Id;
            this.obdavoLabel2.Location = new Point(8, 78);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new Size(222, 18);
            this.obdavoLabel2.TabIndex = 35;
            this.obdavoLabel2.Text = obdavoLabel2_Text;
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = obdavoLabel2_Text;
            // 
            // SrhEmployee
            // 
            this.SrhEmployee.ClearOnNew = true;
            this.SrhEmployee.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhEmployee.DefaultValue = "";
            this.SrhEmployee.Id = SrhEmployee_Id;
            this.SrhEmployee.IsNeeded = false;
            this.SrhEmployee.IsUnique = false;
            this.SrhEmployee.LabelAreaWidthTemplate = "";
            this.SrhEmployee.Location = new Point(16, 100);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = "";
            this.SrhEmployee.SearchAutoType = ICardType.AllAgents;
            this.SrhEmployee.SearchCondition = SrhEmployee_SearchCondition;
            this.SrhEmployee.Size = new Size(220, 21);
            this.SrhEmployee.TabIndex = 34;
            this.SrhEmployee.Text = " ";
            this.SrhEmployee.TextEditorWidth = 214;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = obdavoLabel3_Id;
            this.obdavoLabel3.Location = new Point(8, 125);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new Size(65, 15);
            this.obdavoLabel3.TabIndex = 43;
            this.obdavoLabel3.Text = obdavoLabel3_Text;
            this.obdavoLabel3.Word = obdavoLabel3_Text;
            // 
            // CmbPeriod
            // 
            this.CmbPeriod.ClearOnNew = false;
            this.CmbPeriod.DataValue = "";
            this.CmbPeriod.DefaultValue = null;
            this.CmbPeriod.DisplayMemberIsTerm = false;
            this.CmbPeriod.DrawMode = DrawMode.Normal;
            this.CmbPeriod.DroppedDown = false;
            this.CmbPeriod.FormatInfo = null;
            this.CmbPeriod.FormatString = "";
            this.CmbPeriod.FormattingEnabled = false;
            this.CmbPeriod.Id = CmbPeriod_Id;
            this.CmbPeriod.IsNeeded = false;
            this.CmbPeriod.Location = new Point(16, 144);
            this.CmbPeriod.Name = "CmbPeriod";
            this.CmbPeriod.OrderField = CmbPeriod_OrderField;
            this.CmbPeriod.ReserveWord = "";
            this.CmbPeriod.SaveInField = "";
            this.CmbPeriod.SearchCondition = "";
            this.CmbPeriod.Size = new Size(220, 21);
            this.CmbPeriod.Sorted = false;
            this.CmbPeriod.SourceStatement = "";
            this.CmbPeriod.TabIndex = 42;
            this.CmbPeriod.TextEditorWidth = 201;
            this.CmbPeriod.ValueMemberType = XtrValueMemberType.String;
            this.CmbPeriod.ValueType = XtrComboValueType.Text;
            this.CmbPeriod.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = obdavoLabel4_Id;
            this.obdavoLabel4.Location = new Point(5, 38);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new Size(222, 18);
            this.obdavoLabel4.TabIndex = 35;
            this.obdavoLabel4.Text = CiTvColsVcBouns;
            this.obdavoLabel4.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = CiTvColsVcBouns;
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = SrhCostCenter_Id;
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.Location = new Point(13, 61);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.Size = new Size(220, 21);
            this.SrhCostCenter.TabIndex = 34;
            this.SrhCostCenter.Text = " ";
            this.SrhCostCenter.TextEditorWidth = 214;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = obdavoLabel5_Id;
            this.obdavoLabel5.Location = new Point(5, 87);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new Size(222, 18);
            this.obdavoLabel5.TabIndex = 37;
            this.obdavoLabel5.Text = SalariesReport_BondRecordCrediter;
            this.obdavoLabel5.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = SalariesReport_BondRecordCrediter;
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = SrhProject_Id;
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new Point(13, 110);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new Size(220, 21);
            this.SrhProject.TabIndex = 36;
            this.SrhProject.Text = " ";
            this.SrhProject.TextEditorWidth = 214;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = obdavoLabel6_Id;
            this.obdavoLabel6.Location = new Point(5, 136);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new Size(222, 18);
            this.obdavoLabel6.TabIndex = 39;
            this.obdavoLabel6.Text = SalariesReport_VcNote;
            this.obdavoLabel6.TextAlignment = ContentAlignment.MiddleLeft;
            this.obdavoLabel6.Word = SalariesReport_VcNote;
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = SrhBranch_Id;
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.Location = new Point(13, 159);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new Size(220, 21);
            this.SrhBranch.TabIndex = 38;
            this.SrhBranch.Text = " ";
            this.SrhBranch.TextEditorWidth = 214;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // SrhCat1
            // 
            this.SrhCat1.ClearOnNew = true;
            this.SrhCat1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat1.DefaultValue = "";
            this.SrhCat1.Id = SrhCat1_Id;
            this.SrhCat1.IsNeeded = false;
            this.SrhCat1.IsUnique = false;
            this.SrhCat1.LabelAreaWidthTemplate = "";
            this.SrhCat1.LabelText = CiTvColsfeeCompetltionVcExtra3;
            this.SrhCat1.Location = new Point(13, 189);
            this.SrhCat1.MaxLength = 256;
            this.SrhCat1.Name = "SrhCat1";
            this.SrhCat1.RelatedLabel = null;
            this.SrhCat1.SaveInField = "";
            this.SrhCat1.SearchAutoType = ICardType.Category;
            this.SrhCat1.SearchCondition = "";
            this.SrhCat1.Size = new Size(220, 21);
            this.SrhCat1.TabIndex = 40;
            this.SrhCat1.Text = " ";
            this.SrhCat1.TextEditorWidth = 214;
            this.SrhCat1.Value = "";
            this.SrhCat1.ValueEquation = "";
            this.SrhCat1.Word = CiTvColsfeeCompetltionVcExtra3;
            // 
            // SrhCat2
            // 
            this.SrhCat2.ClearOnNew = true;
            this.SrhCat2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat2.DefaultValue = "";
            this.SrhCat2.Id = SrhCat2_Id;
            this.SrhCat2.IsNeeded = false;
            this.SrhCat2.IsUnique = false;
            this.SrhCat2.LabelAreaWidthTemplate = "";
            this.SrhCat2.LabelText = CiTvColsfeeCompetltionVcExtra2;
            this.SrhCat2.Location = new Point(13, 217);
            this.SrhCat2.MaxLength = 256;
            this.SrhCat2.Name = "SrhCat2";
            this.SrhCat2.RelatedLabel = null;
            this.SrhCat2.SaveInField = "";
            this.SrhCat2.SearchAutoType = ICardType.Category;
            this.SrhCat2.SearchCondition = "";
            this.SrhCat2.Size = new Size(220, 21);
            this.SrhCat2.TabIndex = 41;
            this.SrhCat2.Text = " ";
            this.SrhCat2.TextEditorWidth = 214;
            this.SrhCat2.Value = "";
            this.SrhCat2.ValueEquation = "";
            this.SrhCat2.Word = CiTvColsfeeCompetltionVcExtra2;
            // 
            // SrhCat3
            // 
            this.SrhCat3.ClearOnNew = true;
            this.SrhCat3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat3.DefaultValue = "";
            this.SrhCat3.Id = SrhCat3_Id;
            this.SrhCat3.IsNeeded = false;
            this.SrhCat3.IsUnique = false;
            this.SrhCat3.LabelAreaWidthTemplate = "";
            this.SrhCat3.LabelText = CiTvColsfeeCompetltionVcExtra1;
            this.SrhCat3.Location = new Point(13, 245);
            this.SrhCat3.MaxLength = 256;
            this.SrhCat3.Name = "SrhCat3";
            this.SrhCat3.RelatedLabel = null;
            this.SrhCat3.SaveInField = "";
            this.SrhCat3.SearchAutoType = ICardType.Category;
            this.SrhCat3.SearchCondition = "";
            this.SrhCat3.Size = new Size(220, 21);
            this.SrhCat3.TabIndex = 40;
            this.SrhCat3.Text = " ";
            this.SrhCat3.TextEditorWidth = 214;
            this.SrhCat3.Value = "";
            this.SrhCat3.ValueEquation = "";
            this.SrhCat3.Word = CiTvColsfeeCompetltionVcExtra1;
            // 
            // SrhCat4
            // 
            this.SrhCat4.ClearOnNew = true;
            this.SrhCat4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat4.DefaultValue = "";
            this.SrhCat4.Id = SrhCat4_Id;
            this.SrhCat4.IsNeeded = false;
            this.SrhCat4.IsUnique = false;
            this.SrhCat4.LabelAreaWidthTemplate = "";
            this.SrhCat4.LabelText = CiTvColsfeeCompetltionVcExtra4;
            this.SrhCat4.Location = new Point(13, 273);
            this.SrhCat4.MaxLength = 256;
            this.SrhCat4.Name = "SrhCat4";
            this.SrhCat4.RelatedLabel = null;
            this.SrhCat4.SaveInField = "";
            this.SrhCat4.SearchAutoType = ICardType.Category;
            this.SrhCat4.SearchCondition = "";
            this.SrhCat4.Size = new Size(220, 21);
            this.SrhCat4.TabIndex = 41;
            this.SrhCat4.Text = " ";
            this.SrhCat4.TextEditorWidth = 214;
            this.SrhCat4.Value = "";
            this.SrhCat4.ValueEquation = "";
            this.SrhCat4.Word = CiTvColsfeeCompetltionVcExtra4;
            // 
            // SrhCat5
            // 
            this.SrhCat5.ClearOnNew = true;
            this.SrhCat5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat5.DefaultValue = "";
            this.SrhCat5.Id = SrhCat5_Id;
            this.SrhCat5.IsNeeded = false;
            this.SrhCat5.IsUnique = false;
            this.SrhCat5.LabelAreaWidthTemplate = "";
            this.SrhCat5.LabelText = CiTvColsfeeCompetltionVcExtra5;
            this.SrhCat5.Location = new Point(13, 301);
            this.SrhCat5.MaxLength = 256;
            this.SrhCat5.Name = "SrhCat5";
            this.SrhCat5.RelatedLabel = null;
            this.SrhCat5.SaveInField = "";
            this.SrhCat5.SearchAutoType = ICardType.Category;
            this.SrhCat5.SearchCondition = "";
            this.SrhCat5.Size = new Size(220, 21);
            this.SrhCat5.TabIndex = 41;
            this.SrhCat5.Text = " ";
            this.SrhCat5.TextEditorWidth = 214;
            this.SrhCat5.Value = "";
            this.SrhCat5.ValueEquation = "";
            this.SrhCat5.Word = CiTvColsfeeCompetltionVcExtra5;
            // 
            // SalariesReport
            // 
            this.AllowAddField = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(852, 780);
            this.LoadBills = false;
            this.LoadEnteries = false;
            this.Name = "SalariesReport";
            this.Text = "SalariesReport";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = SalariesReport_Word;
            this.ReportWillBeLoad += new CancelEventHandler(this.SalariesReport_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
