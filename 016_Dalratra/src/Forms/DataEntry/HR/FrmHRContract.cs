/*
 * Edits one employee contract on the shared data-entry form base and saves it to the
 * HRAgentsContracts table. Picking an employee in SrhAgent reads the highest AgentsCode stored for
 * that employee in HRCards. If that code names another contract, it becomes the previous contract.
 * Otherwise the basic salary and residence card are copied from HRCards. The previous contract is
 * shown read-only in GrOLDContract, whose OLD-prefixed controls are filled by matching their names
 * to table columns, and NmbRatioFromOLD can raise its salary figures by a percentage into the new
 * contract. After a save, the employee's HRCards row gets ImplicitlyContract = 1, and four stacked
 * panels are switched by the navigation bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// عقود الموظف
    /// </summary>
    public class FrmHRContract : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the contract's code; SetNewCode fills it for each new record, and the designer
        /// marks it required and unique.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataText TxtPosCode;
        private Controls.EnterDataXtra.XtrDataNumber NmbCardNo;
        private Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Controls.EnterDataXtra.XtrSearchData SrhPosition;
        private Controls.EnterDataXtra.XtrSearchData SrhDepartment;
        private Controls.EnterDataXtra.XtrSearchData SrhPlace;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Controls.EnterDataXtra.XtrDataNumber NmbHourRebateAllowance;
        private Controls.EnterDataXtra.XtrDataNumber NmbOvertimeHourSalary;
        private Controls.EnterDataXtra.XtrDataNumber NmbBasicSalary;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        /// <summary>
        /// Additions and deductions grid saved to the DiscountsExtras table; GetExtrasTotal sums
        /// its rows for the salary tooltip.
        /// </summary>
        private Controls.EnterDataXtra.XtrEnterDataGrid TvExtras;
        private Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Controls.EnterDataXtra.XtrDataDate xtrDataDate2;
        private Controls.EnterDataXtra.XtrSearchData SrhPermanenceCards;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrSalary;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAttachments;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData7;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData5;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData6;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData3;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData4;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Controls.Ribbon.ObdavoButton obdavoButton1;
        private Dalratra.Controls.EnterData.EnterImageData ImgView;
        /// <summary>
        /// Attachments grid whose columns are all added at load time in
        /// FrmHRContract_FormWillBeLoad rather than in the designer.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvInfo;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtOLDContract;
        private Elegant.Ui.Separator separator4;
        /// <summary>
        /// Read-only panel for the previous contract; LoadOLDContract fills its controls by name,
        /// so renaming an OLD-prefixed control changes which column it reads.
        /// </summary>
        private Controls.Ribbon.ObdavoGroupBox GrOLDContract;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox5;
        /// <summary>
        /// Previous contract's extras; AutoLoadData and AutoSaveData are off, so only
        /// LoadOLDContract fills it and the form never saves it.
        /// </summary>
        private Controls.EnterDataXtra.XtrEnterDataGrid TvOLDExtras;
        private Controls.EnterDataXtra.XtrSearchData OLDRelatedCard;
        private Controls.EnterDataXtra.XtrDataNumber OLDNumberValue01;
        private Controls.EnterDataXtra.XtrDataNumber OLDNumberValue02;
        private Controls.EnterDataXtra.XtrDataNumber OLDNumberValue03;
        private Controls.EnterDataXtra.XtrDataNumeric OLDIntValue02;
        /// <summary>
        /// Read-only link to the previous contract; only code sets it, and each change runs
        /// CheckOLDContract.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhOLDContract;
        /// <summary>
        /// Starts disabled; BtRatioFromOLD_TextChanged enables it once the ratio is above zero.
        /// </summary>
        private Controls.XtraControls.XtrRibbon.XtrButton BtReadFromOLD;
        private Controls.EnterDataXtra.XtrDataNumber NmbRatioFromOLD;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox3;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue3;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue6;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue2;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue5;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue1;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue4;
        private Controls.EnterData.EnterCheckBoxData OLDBitValue7;
        private Controls.EnterDataXtra.XtrSearchData OLDCategory01;
        private Controls.EnterDataXtra.XtrSearchData OLDCategory02;
        private Controls.EnterDataXtra.XtrDataDate OLDDate02;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData OLDCategory03;
        private Controls.EnterDataXtra.XtrDataDate OLDDate01;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Chop2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Chop1;
        private Dalratra.Controls.Ribbon.ObdavoLabel Lop;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData8;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbAbsenteeDayDiscount;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbExtraAttendanceDaySalary;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhVacationsObtainable;

        public FrmHRContract()
        {
            // Every saved record gets the current user's EntryBy key, and access is checked by
            // level against the card name given here.
            components = null; InitializeComponent(); KeysToSave["EntryBy"] = SpFun.EntryBy; SecurityType = SecurityType.ByLevel; SecurityCardName = "D7.3.15";
        }
        private static string SqlText(string Vlu)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null is returned as null.
            return Vlu == null ? null : Vlu.Replace("'", "''");
        }
        private void SetNewCode()
        {
            // Asks the database for the next contract code among this user's rows in
            // HRAgentsContracts.
            TxtPosCode.Text = DatabaseValues.NewCode("[fn_HRAgentsContracts_New_Code]", "EntryBy", SpFun.EntryBy, "HRAgentsContracts", 1);
        }

        private void FrmHRContract_FormWillBeLoad(object sender, EventArgs e)
        {
            // One-entry option list passed to both script columns below, pairing "+" with a
            // translated label.
            List<TowStringsValue> ls = new List<TowStringsValue> {  new TowStringsValue("+", ProgramLanguage.Term("سعر عملة"))};
            HRStaticsTools.AddDiscountsExtrasLock(TvExtras, this);
            // Both script columns of TvOLDExtras are computed as CValue times CNumber.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(TvOLDExtras, "CValue", "([CValue] * [CNumber])", "", 125, false, ls);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(TvOLDExtras, "Ammount", "([CValue] * [CNumber])", "", 125, false, ls);
            var rd = DatabaseProperties.GetOption("XtraEnterDataOption.UseDepartmentInCostCenters");
            // Builds a "Headof = n" search filter for the account column only when the option has
            // a non-empty Count; otherwise the column searches without a filter.
            string Cn = rd.Items != null && rd.Items.Count > 0 && !SpFun.NoText(rd["Count"].StringValue) ? "Headof = " + rd["Count"].StringValue + "" : "";
            TvInfo.AddSearchColumn("رقم الحساب", "InTable", false, ICardType.Category, 200, "", null, "", "", Cn);
            TvInfo.AddTextColumn("نوع الأثر", "AttType", 100, false);
            TvInfo.AddTextColumn("النص الشارح", "InText", 200, false);
            TvInfo.AddDateColumn("تاريخ الأثر", "AttDate", 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddDateColumn("تاريخ التجديد", "WillBealloy", 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddNumber("مجموع القيد", "ValueToPay", false, "", "", "");
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddImageCol(TvInfo, "Attachment", "ThePicture", false);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddAttachmentCol(TvInfo, "داظق سند القيد", "داظق سند القيد", false);
            rd = DatabaseProperties.GetOption("XtraEnterDataOption.DisplayColsInEntry");
            string cs;    
            // When the option lists column keys, every TvInfo column after the first is shown only
            // if its key is in that comma-separated list; column 0 is never hidden here.
            if (rd.Items != null && rd.Items.Count > 0 && !(SpFun.NoText(rd["Text"].StringValue)))
            {
                cs = rd["Text"].StringValue;
                string[] Ls = cs.Split(new char[] { ',' });
                foreach (iGCol Col in TvInfo.Cols)
                    if (Col.Index > 0)
                        Col.Visible = SpFun.InRange(Col.Key, Ls);
            }
            // Each grid row is stored with a FieldName key so rows of the different grids in the
            // same table can be told apart; ResetExtraKeys applies the change.
            TvExtras.KeysToSave.Add(new TowStringsValue("FieldName", "AccID"));
            TvExtras.ResetExtraKeys();
            TvInfo.KeysToSave.Add(new TowStringsValue("FieldName", "TheGuideH"));
            TvInfo.ResetExtraKeys();
            TvOLDExtras.KeysToSave.Add(new TowStringsValue("FieldName", "AccID"));
            // Each of the next three pairs limits a search box to children of a configured parent,
            // and leaves it unfiltered when the option is empty.
            cs = DatabaseProperties.GetXtrStrinOption("Depart_CostCenters.Where", "Headof");
            if (!SpFun.NoText(cs)) SrhPosition.SearchCondition = "Headof = " + cs + "";
            cs = DatabaseProperties.GetXtrStrinOption("Depart_Categories.Where", "Headof");
            if (!SpFun.NoText(cs)) SrhDepartment.SearchCondition = "Headof = "+cs +"";
            cs = DatabaseProperties.GetXtrStrinOption("Places_Categories.Where", "Headof");
            if (!SpFun.NoText(cs)) SrhPlace.SearchCondition = "Headof = "+cs +"";
        }

        private void FrmHRContract_DataRecordNew(object sender, EventArgs e)
        {
            SetNewCode();
        }
        private void FrmHRContract_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            // Marks the card of the employee chosen in SrhAgent as
            // having a contract.
            DataFunctions.ExcuteThis("Update HRCards Set ImplicitlyContract = 1 Where CardAutoName = '" + SqlText(SrhAgent.Value) + "'");
        }

        private void FrmHRContract_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Same flag update as after an insert, so editing a contract to a different employee
            // also marks that employee.
            DataFunctions.ExcuteThis("Update HRCards Set ImplicitlyContract = 1 Where CardAutoName = '" + SqlText(SrhAgent.Value) + "'");
        }
        private void BtRatioFromOLD_TextChanged(object sender, EventArgs e)
        {
            // A ratio of zero or below disables the copy button, although the field itself accepts
            // negatives.
            BtReadFromOLD.Enabled = NmbRatioFromOLD.Value > 0;
        }
        private void CheckOLDContract()
        {
            // The previous-contract controls, the ratio field and the copy button are all shown
            // only while SrhOLDContract holds a value; the panel is then reloaded or cleared.
            Lop.Visible = Chop1.Visible = Chop2.Visible = separator4.Visible = BtOLDContract.Visible = BtReadFromOLD.Visible = NmbRatioFromOLD.Visible = !(SpFun.NoText(SrhOLDContract.Value));
            LoadOLDContract();
        }
        private void SrhOLDContract_ValueChanged(object sender, EventArgs e)
        {
            CheckOLDContract();
        }

        private void FrmHRContract_DataRecordLoaded(object sender, EventArgs e)
        {
            // Re-applies the agent filter after a record loads, because SrhAgent_ValueChanged
            // skips its work while InShowData is set.
            CheckGeneralTools();
        }

        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            // While a record is being shown, values come from the record itself, so no lookup
            // runs.
            if (InShowData) return;
            CheckGeneralTools();
            if (!(SpFun.NoText(SrhAgent.Value)))
            {
                string S = "Select Max(AgentsCode) From [HRCards] Where [CardType] = 0 And CardAutoName = '" + SqlText(SrhAgent.Value) + "'";
                S = SpFun.GetString(S, DataAccessingType.Text);
                // A missing code, or one equal to the current previous contract or to
                // CurrentGuide, means there is no other contract to link. The salary fields are
                // then read from HRCards. Any other code becomes the previous contract, which in
                // turn runs CheckOLDContract.
                if (SpFun.NoText(S) || S.ToLowerInvariant() == SrhOLDContract.Value.ToLowerInvariant() || S.ToLowerInvariant() == CurrentGuide.ToLowerInvariant())
                {
                    TBReader Rd = SpFun.GetTBReader("Select [BasicSalary], [PermanenceF2Number] From [HRCards] Where [CardType] = 0 And [CardAutoName] = '" + SqlText(SrhAgent.Value) + "'", DataAccessingType.Text);
                    // If the employee has no CardType 0 row, nothing is copied and the fields keep
                    // their values.
                    if (Rd.Read())
                    {
                        NmbBasicSalary.Value = Rd.GetDouble("BasicSalary");
                        SrhPermanenceCards.Value = Rd.GetString("PermanenceF2Number");
                    }
                }
                else
                    SrhOLDContract.Value = S;
            }
        }

        private void CheckGeneralTools()
        {
            // Clearing the employee also clears the previous contract, which hides its controls;
            // otherwise the search only lists contracts of the chosen employee.
            if (SpFun.NoText(SrhAgent.Value)) 
                SrhOLDContract.Value = "";
            else
                SrhOLDContract.SearchCondition = "AgentsCards = '" + SqlText(SrhAgent.Value) + "'";
        }
        private void LoadOLDContract()
        {
            TBReader Rd = null;
            // The whole contract row is read so every OLD-prefixed control can find its column by
            // name.
            if (!(SpFun.NoText(SrhOLDContract.Value))) Rd = SpFun.GetTBReader("Select * From [HRAgentsContracts] Where [CardAutoName] = '" + SqlText(SrhOLDContract.Value) + "'", DataAccessingType.Text);
            // Null is passed when there is no previous contract or no matching row, and the
            // recursive overload then resets each control instead.
            LoadOLDContract(GrOLDContract, (Rd == null || !Rd.Read()) ? null : Rd);
        }
        /// <summary>
        /// Fills the old-contract panel by walking the control tree. A control whose name starts
        /// with "old" (any case) is filled from the column named by the rest of its name, so
        /// OLDNumberValue01 reads column "NumberValue01". TvOLDExtras is also filled. Any other
        /// control is not filled itself, only searched for children.
        /// </summary>
        private void LoadOLDContract(Control Cr, TBReader Rd)
        {
            if (Cr.Name.ToLowerInvariant().StartsWith("old") || Cr == TvOLDExtras)
            {
                // Strips the three-letter prefix to get the column name; the grid branch below
                // does not use this name.
                string _cr = Cr.Name.Substring(3);
                if (Cr is Controls.EnterDataXtra.XtrDataNumber)
                {
                    if (Rd == null) ((Controls.EnterDataXtra.XtrDataNumber)Cr).SetNew(); else ((Controls.EnterDataXtra.XtrDataNumber)Cr).Value = Rd.GetDouble(_cr);
                }
                else if (Cr is Controls.EnterDataXtra.XtrDataText)
                {
                    if (Rd == null) ((Controls.EnterDataXtra.XtrDataText)Cr).SetNew(); else ((Controls.EnterDataXtra.XtrDataText)Cr).Text = Rd.GetString(_cr);
                }
                else if (Cr is Controls.EnterDataXtra.XtrDataDate)
                {
                    if (Rd == null) ((Controls.EnterDataXtra.XtrDataDate)Cr).SetNew(); else ((Controls.EnterDataXtra.XtrDataDate)Cr).Value = Rd.GetDate(_cr);
                }
                else if (Cr is Controls.EnterDataXtra.XtrDataNumeric)
                {
                    if (Rd == null) ((Controls.EnterDataXtra.XtrDataNumeric)Cr).SetNew(); else ((Controls.EnterDataXtra.XtrDataNumeric)Cr).Value = (decimal)Rd.GetDouble(_cr);
                }
                else if (Cr is Controls.EnterData.EnterCheckBoxData)
                {
                    // With no row, checkboxes are unticked directly, since this branch does not
                    // call SetNew.
                    if (Rd == null) ((Controls.EnterData.EnterCheckBoxData)Cr).Checked = false; else ((Controls.EnterData.EnterCheckBoxData)Cr).Checked = Rd.GetBoolean(_cr);
                }
                else if (Cr is Controls.EnterDataXtra.XtrEnterDataGrid)
                {
                    // The grid is loaded by the previous contract's key rather than from the row
                    // reader.
                    if (Rd == null) ((Controls.EnterDataXtra.XtrEnterDataGrid)Cr).NewRecord(); else Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData((Controls.EnterDataXtra.XtrEnterDataGrid)Cr, SrhOLDContract.Value);
                }
            }
            else 
            {
                // Containers such as obdavoGroupBox3 and obdavoGroupBox5 are not themselves
                // prefixed, so recursion is how their OLD children are reached.
                foreach (Control ctl in Cr.Controls)
                    LoadOLDContract(ctl, Rd);
            }
        
        }

        private void BtReadFromOLD_Click(object sender, EventArgs e)
        {
            // Reloads the previous contract first so the scaling below uses its stored values, not
            // what the panel last showed.
            LoadOLDContract();
            NmbBasicSalary.Value = ValueFromOLD( OLDNumberValue01.Value);
            NmbOvertimeHourSalary.Value = ValueFromOLD(OLDNumberValue02.Value);
            NmbHourRebateAllowance.Value = ValueFromOLD(OLDNumberValue03.Value);
        }
        private double ValueFromOLD(double Vlu)
        {
            // Raises the value by the ratio as a percentage: 1000 with a ratio of 10 gives 1000 +
            // 1000 × 0.10 = 1100; a ratio of 0 returns the value unchanged.
            return Vlu + (Vlu * (NmbRatioFromOLD.Value / 100));
        
        }

        private void FrmHRContract_ValueChanged(object sender, EventArgs e)
        {
            // Any value change on the form refreshes the salary tooltip.
            RecalcNetSalary();
        }

        private void RecalcNetSalary()
        {
            // Shows basic salary plus extras in the tooltip only; nothing is saved. Basic 1000
            // with rows (CValue 50, CNumber 2) and (20, 1) shows 1120.
            NmbBasicSalary.ScreenTip.Text = (NmbBasicSalary.Value + GetExtrasTotal()).ToString();

        }
        double GetExtrasTotal()
        {
            double Rs = 0.0;
            for (int i = 0; i < TvExtras.Rows.Count; i++)
            {
                // Rows whose CNumber is not numeric are skipped, so the empty rows that fill the
                // grid to MinRowsCount add nothing.
                if (SpFun.IsNumber(TvExtras["CNumber", i]))
                {
                    // Each row adds its value times its count, with CValue converted through
                    // SpFun.CInt and CNumber through SpFun.CNumber.
                    Rs += SpFun.CInt(TvExtras["CValue", i]) * SpFun.CNumber(TvExtras["CNumber", i]);
                }
            }
            return Rs;
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor and never assigned here, so only the
            // base class disposes anything.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The four panels GrGeneral, GrSalary, GrAttachments and GrOLDContract share one location.
        /// Each toggle button's MyGroupBox names the panel it shows. Only GrGeneral starts visible,
        /// with its button pressed, and the form's data events are wired at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxtPosCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbCardNo = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhPosition = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhDepartment = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhPlace = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbHourRebateAllowance = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbOvertimeHourSalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbBasicSalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvExtras = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhPermanenceCards = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Chop2 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Chop1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Lop = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhOLDContract = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.enterCheckBoxData7 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData5 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData6 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData4 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrSalary = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbAbsenteeDayDiscount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbExtraAttendanceDaySalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.enterCheckBoxData8 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.BtReadFromOLD = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.NmbRatioFromOLD = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAttachments = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.ImgView = new Dalratra.Controls.EnterData.EnterImageData();
            this.TvInfo = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator3 = new Elegant.Ui.Separator();
            this.BtOLDContract = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrOLDContract = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.OLDCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.OLDCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.OLDDate02 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.OLDCategory03 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.OLDDate01 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.OLDRelatedCard = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.OLDNumberValue01 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.OLDNumberValue02 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.OLDNumberValue03 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.OLDIntValue02 = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.obdavoGroupBox5 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvOLDExtras = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoGroupBox3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.OLDBitValue3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.OLDBitValue6 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.OLDBitValue2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.OLDBitValue5 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.OLDBitValue1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.OLDBitValue4 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.OLDBitValue7 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator4 = new Elegant.Ui.Separator();
            this.SrhVacationsObtainable = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtras)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.GrSalary.SuspendLayout();
            this.GrAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).BeginInit();
            this.GrOLDContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OLDIntValue02)).BeginInit();
            this.obdavoGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvOLDExtras)).BeginInit();
            this.obdavoGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(624, 471);
            this.BtnClose.TabIndex = 23;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(530, 471);
            this.BtnDelete.TabIndex = 22;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(436, 471);
            this.BtnUpdate.TabIndex = 21;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(342, 471);
            this.BtnNew.TabIndex = 20;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(248, 471);
            this.BtnInsert.TabIndex = 19;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(150, 471);
            this.BtnPrint.TabIndex = 18;
            // 
            // TxtPosCode
            // 
            this.TxtPosCode.CharsList = "";
            this.TxtPosCode.ClearOnNew = true;
            this.TxtPosCode.Id = "Numder";
            this.TxtPosCode.IsNeeded = true;
            this.TxtPosCode.IsUnique = true;
            this.TxtPosCode.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.TxtPosCode.LabelText = "الرقم الرمزي";
            this.TxtPosCode.Location = new System.Drawing.Point(388, 44);
            this.TxtPosCode.MaxLength = 256;
            this.TxtPosCode.Name = "TxtPosCode";
            this.TxtPosCode.RelatedLabel = null;
            this.TxtPosCode.ReserveWord = "";
            this.TxtPosCode.SaveInField = "InTable";
            this.TxtPosCode.Size = new System.Drawing.Size(256, 21);
            this.TxtPosCode.TabIndex = 12;
            this.TxtPosCode.TextEditorWidth = 151;
            this.TxtPosCode.ValueEquation = "";
            this.TxtPosCode.Word = "الرقم الرمزي";
            // 
            // NmbCardNo
            // 
            this.NmbCardNo.AllowNegative = false;
            this.NmbCardNo.AllowPart = false;
            this.NmbCardNo.AutoNumber = true;
            this.NmbCardNo.CharsList = "";
            this.NmbCardNo.ClearOnNew = true;
            this.NmbCardNo.DefaultValue = 0;
            this.NmbCardNo.FormatCostom = "0.000";
            this.NmbCardNo.FormatType = IFormatetype.Custom;
            this.NmbCardNo.Id = "Numder";
            this.NmbCardNo.IsNeeded = true;
            this.NmbCardNo.IsUnique = true;
            this.NmbCardNo.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.NmbCardNo.LabelText = "رقم المكننة";
            this.NmbCardNo.Location = new System.Drawing.Point(7, 13);
            this.NmbCardNo.MaxLength = 256;
            this.NmbCardNo.Name = "NmbCardNo";
            this.NmbCardNo.RelatedLabel = null;
            this.NmbCardNo.ReserveWord = "";
            this.NmbCardNo.SaveInField = "Numder";
            this.NmbCardNo.Size = new System.Drawing.Size(256, 21);
            this.NmbCardNo.TabIndex = 0;
            this.NmbCardNo.TextEditorWidth = 151;
            this.NmbCardNo.UseGroupStartNumber = false;
            this.NmbCardNo.Value = 0;
            this.NmbCardNo.ValueEquation = "";
            this.NmbCardNo.Word = "رقم المكننة";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "CardAutoName";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.SrhAgent.LabelText = "رقم الحساب";
            this.SrhAgent.Location = new System.Drawing.Point(7, 44);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "AgentsCards";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "([Cardtype] = 13)";
            this.SrhAgent.Size = new System.Drawing.Size(310, 21);
            this.SrhAgent.TabIndex = 1;
            this.SrhAgent.Text = " ";
            this.SrhAgent.TextEditorWidth = 193;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "رقم الحساب";
            this.SrhAgent.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged);
            // 
            // SrhPosition
            // 
            this.SrhPosition.ClearOnNew = true;
            this.SrhPosition.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPosition.DefaultValue = "";
            this.SrhPosition.Id = "CardAutoName";
            this.SrhPosition.IsNeeded = false;
            this.SrhPosition.IsUnique = false;
            this.SrhPosition.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.SrhPosition.LabelText = "مركز الكلفة";
            this.SrhPosition.Location = new System.Drawing.Point(14, 154);
            this.SrhPosition.MaxLength = 256;
            this.SrhPosition.Name = "SrhPosition";
            this.SrhPosition.RelatedLabel = null;
            this.SrhPosition.SaveInField = "InTable";
            this.SrhPosition.SearchAutoType = ICardType.CostCenters;
            this.SrhPosition.SearchCondition = "";
            this.SrhPosition.Size = new System.Drawing.Size(256, 21);
            this.SrhPosition.TabIndex = 2;
            this.SrhPosition.Text = " ";
            this.SrhPosition.TextEditorWidth = 151;
            this.SrhPosition.Value = "";
            this.SrhPosition.ValueEquation = "";
            this.SrhPosition.Word = "مركز الكلفة";
            // 
            // SrhDepartment
            // 
            this.SrhDepartment.ClearOnNew = true;
            this.SrhDepartment.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhDepartment.DefaultValue = "";
            this.SrhDepartment.Id = "CardAutoName";
            this.SrhDepartment.IsNeeded = false;
            this.SrhDepartment.IsUnique = false;
            this.SrhDepartment.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.SrhDepartment.LabelText = "القسم";
            this.SrhDepartment.Location = new System.Drawing.Point(14, 218);
            this.SrhDepartment.MaxLength = 256;
            this.SrhDepartment.Name = "SrhDepartment";
            this.SrhDepartment.RelatedLabel = null;
            this.SrhDepartment.SaveInField = "Departmetn";
            this.SrhDepartment.SearchAutoType = ICardType.Category;
            this.SrhDepartment.SearchCondition = "";
            this.SrhDepartment.Size = new System.Drawing.Size(256, 21);
            this.SrhDepartment.TabIndex = 3;
            this.SrhDepartment.Text = " ";
            this.SrhDepartment.TextEditorWidth = 151;
            this.SrhDepartment.Value = "";
            this.SrhDepartment.ValueEquation = "";
            this.SrhDepartment.Word = "القسم";
            // 
            // SrhPlace
            // 
            this.SrhPlace.ClearOnNew = true;
            this.SrhPlace.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPlace.DefaultValue = "";
            this.SrhPlace.Id = "CardAutoName";
            this.SrhPlace.IsNeeded = false;
            this.SrhPlace.IsUnique = false;
            this.SrhPlace.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.SrhPlace.LabelText = "المحل";
            this.SrhPlace.Location = new System.Drawing.Point(14, 282);
            this.SrhPlace.MaxLength = 256;
            this.SrhPlace.Name = "SrhPlace";
            this.SrhPlace.RelatedLabel = null;
            this.SrhPlace.SaveInField = "TableAccount";
            this.SrhPlace.SearchAutoType = ICardType.Category;
            this.SrhPlace.SearchCondition = "";
            this.SrhPlace.Size = new System.Drawing.Size(256, 21);
            this.SrhPlace.TabIndex = 4;
            this.SrhPlace.Text = " ";
            this.SrhPlace.TextEditorWidth = 151;
            this.SrhPlace.Value = "";
            this.SrhPlace.ValueEquation = "";
            this.SrhPlace.Word = "المحل";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthSquareCardText";
            this.xtrDataText2.LabelText = "ملاحظات";
            this.xtrDataText2.Location = new System.Drawing.Point(14, 186);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "InText";
            this.xtrDataText2.Size = new System.Drawing.Size(484, 21);
            this.xtrDataText2.TabIndex = 13;
            this.xtrDataText2.TextEditorWidth = 415;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "ملاحظات";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthSquareCardText";
            this.xtrDataText3.LabelText = "ملاحظات";
            this.xtrDataText3.Location = new System.Drawing.Point(14, 250);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "EntryDate";
            this.xtrDataText3.Size = new System.Drawing.Size(484, 21);
            this.xtrDataText3.TabIndex = 14;
            this.xtrDataText3.TextEditorWidth = 415;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "ملاحظات";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthSquareCardText";
            this.xtrDataText4.LabelText = "ملاحظات";
            this.xtrDataText4.Location = new System.Drawing.Point(14, 314);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "EntryTime";
            this.xtrDataText4.Size = new System.Drawing.Size(484, 21);
            this.xtrDataText4.TabIndex = 15;
            this.xtrDataText4.TextEditorWidth = 415;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "ملاحظات";
            // 
            // NmbHourRebateAllowance
            // 
            this.NmbHourRebateAllowance.AllowNegative = true;
            this.NmbHourRebateAllowance.AllowPart = true;
            this.NmbHourRebateAllowance.AutoNumber = false;
            this.NmbHourRebateAllowance.CharsList = "";
            this.NmbHourRebateAllowance.ClearOnNew = true;
            this.NmbHourRebateAllowance.DefaultValue = 0;
            this.NmbHourRebateAllowance.FormatCostom = "0.000";
            this.NmbHourRebateAllowance.FormatType = IFormatetype.Ammount;
            this.NmbHourRebateAllowance.Id = "";
            this.NmbHourRebateAllowance.IsNeeded = false;
            this.NmbHourRebateAllowance.IsUnique = false;
            this.NmbHourRebateAllowance.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.NmbHourRebateAllowance.LabelText = "بدل الحسم ع.العمل";
            this.NmbHourRebateAllowance.Location = new System.Drawing.Point(312, 104);
            this.NmbHourRebateAllowance.MaxLength = 256;
            this.NmbHourRebateAllowance.Name = "NmbHourRebateAllowance";
            this.NmbHourRebateAllowance.RelatedLabel = null;
            this.NmbHourRebateAllowance.ReserveWord = "";
            this.NmbHourRebateAllowance.SaveInField = "HourRebateAllowance";
            this.NmbHourRebateAllowance.Size = new System.Drawing.Size(265, 21);
            this.NmbHourRebateAllowance.TabIndex = 10;
            this.NmbHourRebateAllowance.TextEditorWidth = 144;
            this.NmbHourRebateAllowance.UseGroupStartNumber = false;
            this.NmbHourRebateAllowance.Value = 0;
            this.NmbHourRebateAllowance.ValueEquation = "";
            this.NmbHourRebateAllowance.Word = "بدل الحسم ع.العمل";
            // 
            // NmbOvertimeHourSalary
            // 
            this.NmbOvertimeHourSalary.AllowNegative = true;
            this.NmbOvertimeHourSalary.AllowPart = true;
            this.NmbOvertimeHourSalary.AutoNumber = false;
            this.NmbOvertimeHourSalary.CharsList = "";
            this.NmbOvertimeHourSalary.ClearOnNew = true;
            this.NmbOvertimeHourSalary.DefaultValue = 0;
            this.NmbOvertimeHourSalary.FormatCostom = "0.000";
            this.NmbOvertimeHourSalary.FormatType = IFormatetype.Ammount;
            this.NmbOvertimeHourSalary.Id = "";
            this.NmbOvertimeHourSalary.IsNeeded = false;
            this.NmbOvertimeHourSalary.IsUnique = false;
            this.NmbOvertimeHourSalary.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.NmbOvertimeHourSalary.LabelText = "راتب ساعة إضافي";
            this.NmbOvertimeHourSalary.Location = new System.Drawing.Point(312, 75);
            this.NmbOvertimeHourSalary.MaxLength = 256;
            this.NmbOvertimeHourSalary.Name = "NmbOvertimeHourSalary";
            this.NmbOvertimeHourSalary.RelatedLabel = null;
            this.NmbOvertimeHourSalary.ReserveWord = "";
            this.NmbOvertimeHourSalary.SaveInField = "OvertimeHourSalary";
            this.NmbOvertimeHourSalary.Size = new System.Drawing.Size(265, 21);
            this.NmbOvertimeHourSalary.TabIndex = 9;
            this.NmbOvertimeHourSalary.TextEditorWidth = 153;
            this.NmbOvertimeHourSalary.UseGroupStartNumber = false;
            this.NmbOvertimeHourSalary.Value = 0;
            this.NmbOvertimeHourSalary.ValueEquation = "";
            this.NmbOvertimeHourSalary.Word = "راتب ساعة إضافي";
            // 
            // NmbBasicSalary
            // 
            this.NmbBasicSalary.AllowNegative = true;
            this.NmbBasicSalary.AllowPart = true;
            this.NmbBasicSalary.AutoNumber = false;
            this.NmbBasicSalary.CharsList = "";
            this.NmbBasicSalary.ClearOnNew = true;
            this.NmbBasicSalary.DefaultValue = 0;
            this.NmbBasicSalary.FormatCostom = "0.000";
            this.NmbBasicSalary.FormatType = IFormatetype.Ammount;
            this.NmbBasicSalary.Id = "";
            this.NmbBasicSalary.IsNeeded = false;
            this.NmbBasicSalary.IsUnique = false;
            this.NmbBasicSalary.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.NmbBasicSalary.LabelText = "الراتب الأساسي";
            this.NmbBasicSalary.Location = new System.Drawing.Point(10, 46);
            this.NmbBasicSalary.MaxLength = 256;
            this.NmbBasicSalary.Name = "NmbBasicSalary";
            this.NmbBasicSalary.RelatedLabel = null;
            this.NmbBasicSalary.ReserveWord = "";
            this.NmbBasicSalary.SaveInField = "BasicSalary";
            this.NmbBasicSalary.Size = new System.Drawing.Size(265, 21);
            this.NmbBasicSalary.TabIndex = 8;
            this.NmbBasicSalary.TextEditorWidth = 172;
            this.NmbBasicSalary.UseGroupStartNumber = false;
            this.NmbBasicSalary.Value = 0;
            this.NmbBasicSalary.ValueEquation = "";
            this.NmbBasicSalary.Word = "الراتب الأساسي";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TvExtras);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(7, 167);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(573, 185);
            this.obdavoGroupBox1.TabIndex = 17;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "الإضافات و الحسومات";
            this.obdavoGroupBox1.Word = "الإضافات و الحسومات";
            // 
            // TvExtras
            // 
            this.TvExtras.AfectRowSaveEvent = false;
            this.TvExtras.AllowAddRows = true;
            this.TvExtras.AllowDeleteRows = true;
            this.TvExtras.AllowUserToSortData = true;
            this.TvExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvExtras.AutoLoadData = true;
            this.TvExtras.AutoSaveData = true;
            this.TvExtras.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvExtras.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvExtras.ClearOnNew = true;
            this.TvExtras.CurrencyField = "";
            this.TvExtras.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvExtras.Header.Height = 20;
            this.TvExtras.IsNeeded = false;
            this.TvExtras.Location = new System.Drawing.Point(6, 20);
            this.TvExtras.MainField = "Number";
            this.TvExtras.MinRowsCount = 100;
            this.TvExtras.Name = "TvExtras";
            this.TvExtras.NeedToSetChange = true;
            this.TvExtras.ProcessEnter = false;
            this.TvExtras.ProcessTab = false;
            this.TvExtras.RecordGuideField = "";
            this.TvExtras.SaveinTable = "DiscountsExtras";
            this.TvExtras.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvExtras.ShowControlsInAllCells = false;
            this.TvExtras.ShowNumbers = true;
            this.TvExtras.Size = new System.Drawing.Size(561, 159);
            this.TvExtras.TabIndex = 0;
            this.TvExtras.TreeCol = ((EvteRio.Windows.iGridLib.iGCol)(null));
            this.TvExtras.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvExtras.UseProgramStyle = true;
            this.TvExtras.WindowKey = "";
            this.TvExtras.Word = "";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 44274D;
            this.xtrDataDate1.DefaultValue = new DateTime(0);
            this.xtrDataDate1.Id = "";
            this.xtrDataDate1.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.xtrDataDate1.LabelText = "من تاريخ";
            this.xtrDataDate1.Location = new System.Drawing.Point(10, 20);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.SaveInField = "PermanenceDate";
            this.xtrDataDate1.Size = new System.Drawing.Size(296, 21);
            this.xtrDataDate1.TabIndex = 5;
            this.xtrDataDate1.Text = "  /  /";
            this.xtrDataDate1.TextEditorWidth = 203;
            this.xtrDataDate1.Value = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "من تاريخ";
            // 
            // xtrDataDate2
            // 
            this.xtrDataDate2.AllowNullValues = true;
            this.xtrDataDate2.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate2.DateType = IDateType.Miladi;
            this.xtrDataDate2.DateValue = 44274D;
            this.xtrDataDate2.DefaultValue = new DateTime(0);
            this.xtrDataDate2.Id = "";
            this.xtrDataDate2.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.xtrDataDate2.LabelText = "الى تاريخ";
            this.xtrDataDate2.Location = new System.Drawing.Point(10, 50);
            this.xtrDataDate2.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate2.Name = "xtrDataDate2";
            this.xtrDataDate2.OnlyDate = false;
            this.xtrDataDate2.SaveInField = "PFinishedDate";
            this.xtrDataDate2.Size = new System.Drawing.Size(296, 21);
            this.xtrDataDate2.TabIndex = 6;
            this.xtrDataDate2.Text = "  /  /";
            this.xtrDataDate2.TextEditorWidth = 203;
            this.xtrDataDate2.Value = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.xtrDataDate2.ValueEquation = "";
            this.xtrDataDate2.Word = "الى تاريخ";
            // 
            // SrhPermanenceCards
            // 
            this.SrhPermanenceCards.ClearOnNew = true;
            this.SrhPermanenceCards.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPermanenceCards.DefaultValue = "";
            this.SrhPermanenceCards.Id = "";
            this.SrhPermanenceCards.IsNeeded = false;
            this.SrhPermanenceCards.IsUnique = false;
            this.SrhPermanenceCards.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.SrhPermanenceCards.LabelText = "بطاقة إقامة";
            this.SrhPermanenceCards.Location = new System.Drawing.Point(10, 17);
            this.SrhPermanenceCards.MaxLength = 256;
            this.SrhPermanenceCards.Name = "SrhPermanenceCards";
            this.SrhPermanenceCards.RelatedLabel = null;
            this.SrhPermanenceCards.SaveInField = "BigVisaCardAutoName";
            this.SrhPermanenceCards.SearchAutoType = ICardType.HRPermanenceCards;
            this.SrhPermanenceCards.SearchCondition = "";
            this.SrhPermanenceCards.Size = new System.Drawing.Size(299, 21);
            this.SrhPermanenceCards.TabIndex = 7;
            this.SrhPermanenceCards.Text = " ";
            this.SrhPermanenceCards.TextEditorWidth = 194;
            this.SrhPermanenceCards.Value = "";
            this.SrhPermanenceCards.ValueEquation = "";
            this.SrhPermanenceCards.Word = "بطاقة إقامة";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.BtOLDContract);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Id = "XtrDataR";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(6, 70);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 277);
            this.obdavoNavigationBar1.TabIndex = 37;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "ToPOS";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrGeneral;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "obdavoNavigationBar1";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "بيانات عامة";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "بيانات عامة";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.Chop2);
            this.GrGeneral.Controls.Add(this.Chop1);
            this.GrGeneral.Controls.Add(this.Lop);
            this.GrGeneral.Controls.Add(this.SrhOLDContract);
            this.GrGeneral.Controls.Add(this.obdavoGroupBox2);
            this.GrGeneral.Controls.Add(this.xtrDataText2);
            this.GrGeneral.Controls.Add(this.SrhPosition);
            this.GrGeneral.Controls.Add(this.SrhDepartment);
            this.GrGeneral.Controls.Add(this.xtrDataDate2);
            this.GrGeneral.Controls.Add(this.SrhPlace);
            this.GrGeneral.Controls.Add(this.xtrDataDate1);
            this.GrGeneral.Controls.Add(this.xtrDataText3);
            this.GrGeneral.Controls.Add(this.xtrDataText4);
            this.GrGeneral.Location = new System.Drawing.Point(124, 68);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = null;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(588, 392);
            this.GrGeneral.TabIndex = 39;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Text = "بيانات عامة";
            this.GrGeneral.Word = "بيانات عامة";
            // 
            // Chop2
            // 
            this.Chop2.AutoLoadFromRecord = true;
            this.Chop2.AutoSaveFromRecord = true;
            this.Chop2.CheckedValue = 1;
            this.Chop2.DefaultValue = true;
            this.Chop2.Id = "";
            this.Chop2.Location = new System.Drawing.Point(492, 355);
            this.Chop2.MyControl = null;
            this.Chop2.Name = "Chop2";
            this.Chop2.SaveInField = "ChopUsesToPOS";
            this.Chop2.Size = new System.Drawing.Size(79, 21);
            this.Chop2.TabIndex = 85;
            this.Chop2.Text = "CheckBtn2";
            this.Chop2.Visible = false;
            this.Chop2.Word = "CheckBtn2";
            // 
            // Chop1
            // 
            this.Chop1.AutoLoadFromRecord = true;
            this.Chop1.AutoSaveFromRecord = true;
            this.Chop1.Checked = true;
            this.Chop1.CheckedValue = 0;
            this.Chop1.DefaultValue = true;
            this.Chop1.Id = "";
            this.Chop1.Location = new System.Drawing.Point(418, 355);
            this.Chop1.MyControl = null;
            this.Chop1.Name = "Chop1";
            this.Chop1.SaveInField = "ChopUsesToPOS";
            this.Chop1.Size = new System.Drawing.Size(68, 21);
            this.Chop1.TabIndex = 86;
            this.Chop1.Text = "CheckBtn1";
            this.Chop1.Visible = false;
            this.Chop1.Word = "CheckBtn1";
            // 
            // Lop
            // 
            this.Lop.AutoSize = false;
            this.Lop.Id = "EditorLabel";
            this.Lop.Location = new System.Drawing.Point(366, 355);
            this.Lop.Name = "Lop";
            this.Lop.Size = new System.Drawing.Size(49, 21);
            this.Lop.TabIndex = 84;
            this.Lop.Text = "والطباعة:";
            this.Lop.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lop.Visible = false;
            this.Lop.Word = "والطباعة:";
            // 
            // SrhOLDContract
            // 
            this.SrhOLDContract.ClearOnNew = true;
            this.SrhOLDContract.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhOLDContract.DefaultValue = "";
            this.SrhOLDContract.Id = "CardAutoName";
            this.SrhOLDContract.IsNeeded = false;
            this.SrhOLDContract.IsUnique = false;
            this.SrhOLDContract.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.SrhOLDContract.LabelText = "العقد السابق";
            this.SrhOLDContract.Location = new System.Drawing.Point(13, 355);
            this.SrhOLDContract.MaxLength = 256;
            this.SrhOLDContract.Name = "SrhOLDContract";
            this.SrhOLDContract.ReadOnly = true;
            this.SrhOLDContract.RelatedLabel = null;
            this.SrhOLDContract.SaveInField = "AutoName";
            this.SrhOLDContract.SearchAutoType = ICardType.HRContracts;
            this.SrhOLDContract.SearchCondition = "";
            this.SrhOLDContract.Size = new System.Drawing.Size(299, 21);
            this.SrhOLDContract.TabIndex = 83;
            this.SrhOLDContract.Text = " ";
            this.SrhOLDContract.TextEditorWidth = 194;
            this.SrhOLDContract.Value = "";
            this.SrhOLDContract.ValueEquation = "";
            this.SrhOLDContract.Word = "العقد السابق";
            this.SrhOLDContract.ValueChanged += new System.EventHandler(this.SrhOLDContract_ValueChanged);
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData7);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData5);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData6);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData3);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData4);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData2);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData1);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(10, 80);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(568, 63);
            this.obdavoGroupBox2.TabIndex = 82;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "أيام العمل";
            this.obdavoGroupBox2.Word = "أيام العمل";
            // 
            // enterCheckBoxData7
            // 
            this.enterCheckBoxData7.CommandKey = "";
            this.enterCheckBoxData7.DefaultValue = false;
            this.enterCheckBoxData7.Id = "";
            this.enterCheckBoxData7.Location = new System.Drawing.Point(420, 16);
            this.enterCheckBoxData7.Name = "enterCheckBoxData7";
            this.enterCheckBoxData7.SaveInField = "Workingdays7";
            this.enterCheckBoxData7.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData7.TabIndex = 49;
            this.enterCheckBoxData7.Text = "الأحد";
            this.enterCheckBoxData7.Value = 0;
            this.enterCheckBoxData7.Word = "الأحد";
            // 
            // enterCheckBoxData5
            // 
            this.enterCheckBoxData5.CommandKey = "";
            this.enterCheckBoxData5.DefaultValue = false;
            this.enterCheckBoxData5.Id = "";
            this.enterCheckBoxData5.Location = new System.Drawing.Point(345, 38);
            this.enterCheckBoxData5.Name = "enterCheckBoxData5";
            this.enterCheckBoxData5.SaveInField = "Workingdays5";
            this.enterCheckBoxData5.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData5.TabIndex = 48;
            this.enterCheckBoxData5.Text = "الخميس";
            this.enterCheckBoxData5.Value = 0;
            this.enterCheckBoxData5.Word = "الخميس";
            // 
            // enterCheckBoxData6
            // 
            this.enterCheckBoxData6.CommandKey = "";
            this.enterCheckBoxData6.DefaultValue = false;
            this.enterCheckBoxData6.Id = "";
            this.enterCheckBoxData6.Location = new System.Drawing.Point(287, 16);
            this.enterCheckBoxData6.Name = "enterCheckBoxData6";
            this.enterCheckBoxData6.SaveInField = "Workingdays6";
            this.enterCheckBoxData6.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData6.TabIndex = 47;
            this.enterCheckBoxData6.Text = "الجمعة";
            this.enterCheckBoxData6.Value = 0;
            this.enterCheckBoxData6.Word = "الجمعة";
            // 
            // enterCheckBoxData3
            // 
            this.enterCheckBoxData3.CommandKey = "";
            this.enterCheckBoxData3.DefaultValue = false;
            this.enterCheckBoxData3.Id = "";
            this.enterCheckBoxData3.Location = new System.Drawing.Point(214, 38);
            this.enterCheckBoxData3.Name = "enterCheckBoxData3";
            this.enterCheckBoxData3.SaveInField = "Workingdays3";
            this.enterCheckBoxData3.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData3.TabIndex = 46;
            this.enterCheckBoxData3.Text = "الأربعاء";
            this.enterCheckBoxData3.Value = 0;
            this.enterCheckBoxData3.Word = "الأربعاء";
            // 
            // enterCheckBoxData4
            // 
            this.enterCheckBoxData4.CommandKey = "";
            this.enterCheckBoxData4.DefaultValue = false;
            this.enterCheckBoxData4.Id = "";
            this.enterCheckBoxData4.Location = new System.Drawing.Point(154, 16);
            this.enterCheckBoxData4.Name = "enterCheckBoxData4";
            this.enterCheckBoxData4.SaveInField = "Workingdays4";
            this.enterCheckBoxData4.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData4.TabIndex = 45;
            this.enterCheckBoxData4.Text = "الثلاثاء";
            this.enterCheckBoxData4.Value = 0;
            this.enterCheckBoxData4.Word = "الثلاثاء";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(83, 38);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "Workingdays2";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData2.TabIndex = 44;
            this.enterCheckBoxData2.Text = "الإثنين";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "الإثنين";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(21, 16);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "Workingdays1";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(107, 19);
            this.enterCheckBoxData1.TabIndex = 43;
            this.enterCheckBoxData1.Text = "السبت";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "السبت";
            // 
            // separator2
            // 
            this.separator2.Id = "";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "Salary";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrSalary;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "obdavoNavigationBar1";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "بيانات الراتب";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "بيانات الراتب";
            // 
            // GrSalary
            // 
            this.GrSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrSalary.BackColor = System.Drawing.Color.Transparent;
            this.GrSalary.Controls.Add(this.SrhVacationsObtainable);
            this.GrSalary.Controls.Add(this.NmbAbsenteeDayDiscount);
            this.GrSalary.Controls.Add(this.NmbExtraAttendanceDaySalary);
            this.GrSalary.Controls.Add(this.enterCheckBoxData8);
            this.GrSalary.Controls.Add(this.BtReadFromOLD);
            this.GrSalary.Controls.Add(this.obdavoGroupBox1);
            this.GrSalary.Controls.Add(this.SrhPermanenceCards);
            this.GrSalary.Controls.Add(this.NmbRatioFromOLD);
            this.GrSalary.Controls.Add(this.NmbBasicSalary);
            this.GrSalary.Controls.Add(this.NmbOvertimeHourSalary);
            this.GrSalary.Controls.Add(this.NmbHourRebateAllowance);
            this.GrSalary.Location = new System.Drawing.Point(124, 68);
            this.GrSalary.Name = "GrSalary";
            this.GrSalary.RelatedControl = null;
            this.GrSalary.ReplasmentLabel = "";
            this.GrSalary.Size = new System.Drawing.Size(588, 392);
            this.GrSalary.TabIndex = 38;
            this.GrSalary.TabStop = false;
            this.GrSalary.Text = "بيانات الراتب";
            this.GrSalary.Visible = false;
            this.GrSalary.Word = "بيانات الراتب";
            // 
            // NmbAbsenteeDayDiscount
            // 
            this.NmbAbsenteeDayDiscount.AllowNegative = true;
            this.NmbAbsenteeDayDiscount.AllowPart = true;
            this.NmbAbsenteeDayDiscount.AutoNumber = false;
            this.NmbAbsenteeDayDiscount.CharsList = "";
            this.NmbAbsenteeDayDiscount.ClearOnNew = true;
            this.NmbAbsenteeDayDiscount.DefaultValue = 0;
            this.NmbAbsenteeDayDiscount.FormatCostom = "0.000";
            this.NmbAbsenteeDayDiscount.FormatType = IFormatetype.Ammount;
            this.NmbAbsenteeDayDiscount.Id = "";
            this.NmbAbsenteeDayDiscount.IsNeeded = false;
            this.NmbAbsenteeDayDiscount.IsUnique = false;
            this.NmbAbsenteeDayDiscount.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthText";
            this.NmbAbsenteeDayDiscount.LabelText = "بدل حسم الغياب اليومي";
            this.NmbAbsenteeDayDiscount.Location = new System.Drawing.Point(10, 104);
            this.NmbAbsenteeDayDiscount.MaxLength = 256;
            this.NmbAbsenteeDayDiscount.Name = "NmbAbsenteeDayDiscount";
            this.NmbAbsenteeDayDiscount.RelatedLabel = null;
            this.NmbAbsenteeDayDiscount.ReserveWord = "";
            this.NmbAbsenteeDayDiscount.SaveInField = "AbsenteeDayDiscount";
            this.NmbAbsenteeDayDiscount.Size = new System.Drawing.Size(286, 21);
            this.NmbAbsenteeDayDiscount.TabIndex = 47;
            this.NmbAbsenteeDayDiscount.TextEditorWidth = 165;
            this.NmbAbsenteeDayDiscount.UseGroupStartNumber = false;
            this.NmbAbsenteeDayDiscount.Value = 0;
            this.NmbAbsenteeDayDiscount.ValueEquation = "";
            this.NmbAbsenteeDayDiscount.Word = "بدل حسم الغياب اليومي";
            // 
            // NmbExtraAttendanceDaySalary
            // 
            this.NmbExtraAttendanceDaySalary.AllowNegative = true;
            this.NmbExtraAttendanceDaySalary.AllowPart = true;
            this.NmbExtraAttendanceDaySalary.AutoNumber = false;
            this.NmbExtraAttendanceDaySalary.CharsList = "";
            this.NmbExtraAttendanceDaySalary.ClearOnNew = true;
            this.NmbExtraAttendanceDaySalary.DefaultValue = 0;
            this.NmbExtraAttendanceDaySalary.FormatCostom = "0.000";
            this.NmbExtraAttendanceDaySalary.FormatType = IFormatetype.Ammount;
            this.NmbExtraAttendanceDaySalary.Id = "";
            this.NmbExtraAttendanceDaySalary.IsNeeded = false;
            this.NmbExtraAttendanceDaySalary.IsUnique = false;
            this.NmbExtraAttendanceDaySalary.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthText";
            this.NmbExtraAttendanceDaySalary.LabelText = "بدل حضور ايام عمل";
            this.NmbExtraAttendanceDaySalary.Location = new System.Drawing.Point(10, 75);
            this.NmbExtraAttendanceDaySalary.MaxLength = 256;
            this.NmbExtraAttendanceDaySalary.Name = "NmbExtraAttendanceDaySalary";
            this.NmbExtraAttendanceDaySalary.RelatedLabel = null;
            this.NmbExtraAttendanceDaySalary.ReserveWord = "";
            this.NmbExtraAttendanceDaySalary.SaveInField = "ExtraAttendanceDaySalary";
            this.NmbExtraAttendanceDaySalary.Size = new System.Drawing.Size(286, 21);
            this.NmbExtraAttendanceDaySalary.TabIndex = 45;
            this.NmbExtraAttendanceDaySalary.TextEditorWidth = 137;
            this.NmbExtraAttendanceDaySalary.UseGroupStartNumber = false;
            this.NmbExtraAttendanceDaySalary.Value = 0;
            this.NmbExtraAttendanceDaySalary.ValueEquation = "";
            this.NmbExtraAttendanceDaySalary.Word = "بدل حضور ايام عمل";
            // 
            // enterCheckBoxData8
            // 
            this.enterCheckBoxData8.CommandKey = "";
            this.enterCheckBoxData8.DefaultValue = false;
            this.enterCheckBoxData8.Id = "";
            this.enterCheckBoxData8.Location = new System.Drawing.Point(379, 17);
            this.enterCheckBoxData8.Name = "enterCheckBoxData8";
            this.enterCheckBoxData8.SaveInField = "IsExtraAttendanceDaySalary";
            this.enterCheckBoxData8.Size = new System.Drawing.Size(199, 19);
            this.enterCheckBoxData8.TabIndex = 44;
            this.enterCheckBoxData8.Text = "بدل حضور ايام عمل على اساس يوم مضاعف";
            this.enterCheckBoxData8.Value = 0;
            this.enterCheckBoxData8.Word = "بدل حضور ايام عمل على اساس يوم مضاعف";
            // 
            // BtReadFromOLD
            // 
            this.BtReadFromOLD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtReadFromOLD.Enabled = false;
            this.BtReadFromOLD.Id = "SpecialButtons";
            this.BtReadFromOLD.Location = new System.Drawing.Point(332, 359);
            this.BtReadFromOLD.MyCommand = FormCommand.None;
            this.BtReadFromOLD.Name = "BtReadFromOLD";
            this.BtReadFromOLD.Size = new System.Drawing.Size(146, 23);
            this.BtReadFromOLD.TabIndex = 18;
            this.BtReadFromOLD.Text = "القراءة من العقد السابق";
            this.BtReadFromOLD.Word = "القراءة من العقد السابق";
            this.BtReadFromOLD.Click += new System.EventHandler(this.BtReadFromOLD_Click);
            // 
            // NmbRatioFromOLD
            // 
            this.NmbRatioFromOLD.AllowNegative = true;
            this.NmbRatioFromOLD.AllowPart = true;
            this.NmbRatioFromOLD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbRatioFromOLD.AutoNumber = false;
            this.NmbRatioFromOLD.CharsList = "";
            this.NmbRatioFromOLD.ClearOnNew = true;
            this.NmbRatioFromOLD.DefaultValue = 0;
            this.NmbRatioFromOLD.FormatCostom = "0.000";
            this.NmbRatioFromOLD.FormatType = IFormatetype.Custom;
            this.NmbRatioFromOLD.Id = "";
            this.NmbRatioFromOLD.IsNeeded = false;
            this.NmbRatioFromOLD.IsUnique = false;
            this.NmbRatioFromOLD.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.NmbRatioFromOLD.LabelText = "زيادة قيم العقد السابق %";
            this.NmbRatioFromOLD.Location = new System.Drawing.Point(16, 360);
            this.NmbRatioFromOLD.MaxLength = 256;
            this.NmbRatioFromOLD.Name = "NmbRatioFromOLD";
            this.NmbRatioFromOLD.RelatedLabel = null;
            this.NmbRatioFromOLD.ReserveWord = "";
            this.NmbRatioFromOLD.SaveInField = "RatioFromOLD";
            this.NmbRatioFromOLD.Size = new System.Drawing.Size(315, 21);
            this.NmbRatioFromOLD.TabIndex = 8;
            this.NmbRatioFromOLD.TextEditorWidth = 103;
            this.NmbRatioFromOLD.UseGroupStartNumber = false;
            this.NmbRatioFromOLD.Value = 0;
            this.NmbRatioFromOLD.ValueEquation = "";
            this.NmbRatioFromOLD.Word = "زيادة قيم العقد السابق %";
            this.NmbRatioFromOLD.TextChanged += new System.EventHandler(this.BtRatioFromOLD_TextChanged);
            // 
            // separator1
            // 
            this.separator1.Id = "";
            this.separator1.Location = new System.Drawing.Point(2, 76);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "AttFiles";
            this.obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton3.MyGroupBox = this.GrAttachments;
            this.obdavoToggleButton3.Name = "obdavoToggleButton3";
            this.obdavoToggleButton3.RadioGroupName = "obdavoNavigationBar1";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.TabIndex = 11;
            this.obdavoToggleButton3.Text = "مرفقات الحساب";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "مرفقات الحساب";
            // 
            // GrAttachments
            // 
            this.GrAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAttachments.BackColor = System.Drawing.Color.Transparent;
            this.GrAttachments.Controls.Add(this.obdavoButton1);
            this.GrAttachments.Controls.Add(this.ImgView);
            this.GrAttachments.Controls.Add(this.TvInfo);
            this.GrAttachments.Location = new System.Drawing.Point(124, 68);
            this.GrAttachments.Name = "GrAttachments";
            this.GrAttachments.RelatedControl = null;
            this.GrAttachments.ReplasmentLabel = "";
            this.GrAttachments.Size = new System.Drawing.Size(588, 392);
            this.GrAttachments.TabIndex = 39;
            this.GrAttachments.TabStop = false;
            this.GrAttachments.Text = "مرفقات الحساب";
            this.GrAttachments.Visible = false;
            this.GrAttachments.Word = "مرفقات الحساب";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "FFT";
            this.obdavoButton1.Location = new System.Drawing.Point(359, 324);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(220, 52);
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 52;
            this.obdavoButton1.Text = "";
            this.obdavoButton1.Word = "";
            // 
            // ImgView
            // 
            this.ImgView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgView.BackColor = System.Drawing.Color.Transparent;
            this.ImgView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImgView.BrowseButton = this.obdavoButton1;
            this.ImgView.FileType = Dalratra.Classes.ControlFileType.Picture;
            this.ImgView.ImageLocation = "\nCS-Files/IxmetecXtraImage.png";
            this.ImgView.Location = new System.Drawing.Point(359, 19);
            this.ImgView.MyFunction = "";
            this.ImgView.Name = "ImgView";
            this.ImgView.SaveInField = "";
            this.ImgView.Size = new System.Drawing.Size(220, 297);
            this.ImgView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgView.TabIndex = 53;
            this.ImgView.TabStop = false;
            this.ImgView.Word = "";
            // 
            // TvInfo
            // 
            this.TvInfo.AfectRowSaveEvent = false;
            this.TvInfo.AllowAddRows = true;
            this.TvInfo.AllowDeleteRows = true;
            this.TvInfo.AllowUserToSortData = true;
            this.TvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInfo.AutoLoadData = true;
            this.TvInfo.AutoSaveData = true;
            this.TvInfo.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvInfo.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvInfo.ClearOnNew = true;
            this.TvInfo.CurrencyField = "";
            this.TvInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvInfo.Header.Height = 20;
            this.TvInfo.IsNeeded = false;
            this.TvInfo.Location = new System.Drawing.Point(9, 19);
            this.TvInfo.MainField = "Number";
            this.TvInfo.MinRowsCount = 100;
            this.TvInfo.Name = "TvInfo";
            this.TvInfo.NeedToSetChange = true;
            this.TvInfo.ProcessEnter = false;
            this.TvInfo.ProcessTab = false;
            this.TvInfo.RecordGuideField = "";
            this.TvInfo.SaveinTable = "DiscountsExtras";
            this.TvInfo.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvInfo.ShowControlsInAllCells = false;
            this.TvInfo.ShowNumbers = true;
            this.TvInfo.Size = new System.Drawing.Size(342, 357);
            this.TvInfo.TabIndex = 51;
            this.TvInfo.TreeCol = ((EvteRio.Windows.iGridLib.iGCol)(null));
            this.TvInfo.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvInfo.UseProgramStyle = true;
            this.TvInfo.WindowKey = "";
            this.TvInfo.Word = "";
            // 
            // separator3
            // 
            this.separator3.Id = "";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 12;
            // 
            // BtOLDContract
            // 
            this.BtOLDContract.Id = "LOGA";
            this.BtOLDContract.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.BtOLDContract.Location = new System.Drawing.Point(2, 120);
            this.BtOLDContract.MyGroupBox = this.GrOLDContract;
            this.BtOLDContract.Name = "BtOLDContract";
            this.BtOLDContract.RadioGroupName = "obdavoNavigationBar1";
            this.BtOLDContract.Size = new System.Drawing.Size(111, 28);
            this.BtOLDContract.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("TownsCornes", global::Dalratra.Properties.Resources.POSS)});
            this.BtOLDContract.TabIndex = 13;
            this.BtOLDContract.Text = "العقد السابق";
            this.BtOLDContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOLDContract.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOLDContract.Visible = false;
            this.BtOLDContract.Word = "العقد السابق";
            // 
            // GrOLDContract
            // 
            this.GrOLDContract.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrOLDContract.BackColor = System.Drawing.Color.Transparent;
            this.GrOLDContract.Controls.Add(this.OLDCategory01);
            this.GrOLDContract.Controls.Add(this.OLDCategory02);
            this.GrOLDContract.Controls.Add(this.OLDDate02);
            this.GrOLDContract.Controls.Add(this.OLDCategory03);
            this.GrOLDContract.Controls.Add(this.OLDDate01);
            this.GrOLDContract.Controls.Add(this.OLDRelatedCard);
            this.GrOLDContract.Controls.Add(this.OLDNumberValue01);
            this.GrOLDContract.Controls.Add(this.OLDNumberValue02);
            this.GrOLDContract.Controls.Add(this.OLDNumberValue03);
            this.GrOLDContract.Controls.Add(this.OLDIntValue02);
            this.GrOLDContract.Controls.Add(this.obdavoGroupBox5);
            this.GrOLDContract.Controls.Add(this.obdavoGroupBox3);
            this.GrOLDContract.Location = new System.Drawing.Point(124, 68);
            this.GrOLDContract.Name = "GrOLDContract";
            this.GrOLDContract.RelatedControl = null;
            this.GrOLDContract.ReplasmentLabel = "";
            this.GrOLDContract.Size = new System.Drawing.Size(588, 392);
            this.GrOLDContract.TabIndex = 40;
            this.GrOLDContract.TabStop = false;
            this.GrOLDContract.Text = "بيانات الراتب";
            this.GrOLDContract.Visible = false;
            this.GrOLDContract.Word = "بيانات الراتب";
            // 
            // OLDCategory01
            // 
            this.OLDCategory01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OLDCategory01.ClearOnNew = true;
            this.OLDCategory01.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.OLDCategory01.DefaultValue = "";
            this.OLDCategory01.Id = "";
            this.OLDCategory01.IsNeeded = false;
            this.OLDCategory01.IsUnique = false;
            this.OLDCategory01.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDCategory01.LabelText = "مركز الكلفة";
            this.OLDCategory01.Location = new System.Drawing.Point(10, 47);
            this.OLDCategory01.MaxLength = 256;
            this.OLDCategory01.Name = "OLDCategory01";
            this.OLDCategory01.ReadOnly = true;
            this.OLDCategory01.RelatedLabel = null;
            this.OLDCategory01.SaveInField = "";
            this.OLDCategory01.SearchAutoType = ICardType.Category;
            this.OLDCategory01.SearchCondition = "";
            this.OLDCategory01.Size = new System.Drawing.Size(299, 21);
            this.OLDCategory01.TabIndex = 83;
            this.OLDCategory01.Text = " ";
            this.OLDCategory01.TextEditorWidth = 205;
            this.OLDCategory01.Value = "";
            this.OLDCategory01.ValueEquation = "";
            this.OLDCategory01.Word = "مركز الكلفة";
            // 
            // OLDCategory02
            // 
            this.OLDCategory02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OLDCategory02.ClearOnNew = true;
            this.OLDCategory02.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.OLDCategory02.DefaultValue = "";
            this.OLDCategory02.Id = "";
            this.OLDCategory02.IsNeeded = false;
            this.OLDCategory02.IsUnique = false;
            this.OLDCategory02.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDCategory02.LabelText = "مكان الكلفة";
            this.OLDCategory02.Location = new System.Drawing.Point(10, 137);
            this.OLDCategory02.MaxLength = 256;
            this.OLDCategory02.Name = "OLDCategory02";
            this.OLDCategory02.ReadOnly = true;
            this.OLDCategory02.RelatedLabel = null;
            this.OLDCategory02.SaveInField = "";
            this.OLDCategory02.SearchAutoType = ICardType.Category;
            this.OLDCategory02.SearchCondition = "";
            this.OLDCategory02.Size = new System.Drawing.Size(299, 21);
            this.OLDCategory02.TabIndex = 84;
            this.OLDCategory02.Text = " ";
            this.OLDCategory02.TextEditorWidth = 185;
            this.OLDCategory02.Value = "";
            this.OLDCategory02.ValueEquation = "";
            this.OLDCategory02.Word = "مكان الكلفة";
            // 
            // OLDDate02
            // 
            this.OLDDate02.AllowNullValues = true;
            this.OLDDate02.DateFormat = DateFormats.MinusShort;
            this.OLDDate02.DateType = IDateType.Miladi;
            this.OLDDate02.DateValue = 44274D;
            this.OLDDate02.DefaultValue = new DateTime(0);
            this.OLDDate02.Id = "";
            this.OLDDate02.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDDate02.LabelText = "الى تاريخ";
            this.OLDDate02.Location = new System.Drawing.Point(359, 137);
            this.OLDDate02.MinimumSize = new System.Drawing.Size(50, 21);
            this.OLDDate02.Name = "OLDDate02";
            this.OLDDate02.OnlyDate = false;
            this.OLDDate02.ReadOnly = true;
            this.OLDDate02.SaveInField = "";
            this.OLDDate02.Size = new System.Drawing.Size(218, 21);
            this.OLDDate02.TabIndex = 87;
            this.OLDDate02.Text = "  /  /";
            this.OLDDate02.TextEditorWidth = 125;
            this.OLDDate02.Value = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.OLDDate02.ValueEquation = "";
            this.OLDDate02.Word = "الى تاريخ";
            // 
            // OLDCategory03
            // 
            this.OLDCategory03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OLDCategory03.ClearOnNew = true;
            this.OLDCategory03.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.OLDCategory03.DefaultValue = "";
            this.OLDCategory03.Id = "";
            this.OLDCategory03.IsNeeded = false;
            this.OLDCategory03.IsUnique = false;
            this.OLDCategory03.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDCategory03.LabelText = "المحل";
            this.OLDCategory03.Location = new System.Drawing.Point(10, 107);
            this.OLDCategory03.MaxLength = 256;
            this.OLDCategory03.Name = "OLDCategory03";
            this.OLDCategory03.ReadOnly = true;
            this.OLDCategory03.RelatedLabel = null;
            this.OLDCategory03.SaveInField = "";
            this.OLDCategory03.SearchAutoType = ICardType.Category;
            this.OLDCategory03.SearchCondition = "";
            this.OLDCategory03.Size = new System.Drawing.Size(299, 21);
            this.OLDCategory03.TabIndex = 85;
            this.OLDCategory03.Text = " ";
            this.OLDCategory03.TextEditorWidth = 206;
            this.OLDCategory03.Value = "";
            this.OLDCategory03.ValueEquation = "";
            this.OLDCategory03.Word = "المحل";
            // 
            // OLDDate01
            // 
            this.OLDDate01.AllowNullValues = true;
            this.OLDDate01.DateFormat = DateFormats.MinusShort;
            this.OLDDate01.DateType = IDateType.Miladi;
            this.OLDDate01.DateValue = 44274D;
            this.OLDDate01.DefaultValue = new DateTime(0);
            this.OLDDate01.Id = "";
            this.OLDDate01.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDDate01.LabelText = "من تاريخ";
            this.OLDDate01.Location = new System.Drawing.Point(359, 107);
            this.OLDDate01.MinimumSize = new System.Drawing.Size(50, 21);
            this.OLDDate01.Name = "OLDDate01";
            this.OLDDate01.OnlyDate = false;
            this.OLDDate01.ReadOnly = true;
            this.OLDDate01.SaveInField = "";
            this.OLDDate01.Size = new System.Drawing.Size(218, 21);
            this.OLDDate01.TabIndex = 86;
            this.OLDDate01.Text = "  /  /";
            this.OLDDate01.TextEditorWidth = 125;
            this.OLDDate01.Value = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.OLDDate01.ValueEquation = "";
            this.OLDDate01.Word = "من تاريخ";
            // 
            // OLDRelatedCard
            // 
            this.OLDRelatedCard.ClearOnNew = true;
            this.OLDRelatedCard.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.OLDRelatedCard.DefaultValue = "";
            this.OLDRelatedCard.Id = "";
            this.OLDRelatedCard.IsNeeded = false;
            this.OLDRelatedCard.IsUnique = false;
            this.OLDRelatedCard.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDRelatedCard.LabelText = "بطاقة إقامة";
            this.OLDRelatedCard.Location = new System.Drawing.Point(10, 17);
            this.OLDRelatedCard.MaxLength = 256;
            this.OLDRelatedCard.Name = "OLDRelatedCard";
            this.OLDRelatedCard.ReadOnly = true;
            this.OLDRelatedCard.RelatedLabel = null;
            this.OLDRelatedCard.SaveInField = "";
            this.OLDRelatedCard.SearchAutoType = ICardType.HRPermanenceCards;
            this.OLDRelatedCard.SearchCondition = "";
            this.OLDRelatedCard.Size = new System.Drawing.Size(299, 21);
            this.OLDRelatedCard.TabIndex = 7;
            this.OLDRelatedCard.Text = " ";
            this.OLDRelatedCard.TextEditorWidth = 206;
            this.OLDRelatedCard.Value = "";
            this.OLDRelatedCard.ValueEquation = "";
            this.OLDRelatedCard.Word = "بطاقة إقامة";
            // 
            // OLDNumberValue01
            // 
            this.OLDNumberValue01.AllowNegative = true;
            this.OLDNumberValue01.AllowPart = true;
            this.OLDNumberValue01.AutoNumber = false;
            this.OLDNumberValue01.CharsList = "";
            this.OLDNumberValue01.ClearOnNew = true;
            this.OLDNumberValue01.DefaultValue = 0;
            this.OLDNumberValue01.FormatCostom = "0.000";
            this.OLDNumberValue01.FormatType = IFormatetype.Custom;
            this.OLDNumberValue01.Id = "";
            this.OLDNumberValue01.IsNeeded = false;
            this.OLDNumberValue01.IsUnique = false;
            this.OLDNumberValue01.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDNumberValue01.LabelText = "الراتب الأساسي";
            this.OLDNumberValue01.Location = new System.Drawing.Point(10, 77);
            this.OLDNumberValue01.MaxLength = 256;
            this.OLDNumberValue01.Name = "OLDNumberValue01";
            this.OLDNumberValue01.ReadOnly = true;
            this.OLDNumberValue01.RelatedLabel = null;
            this.OLDNumberValue01.ReserveWord = "";
            this.OLDNumberValue01.SaveInField = "";
            this.OLDNumberValue01.Size = new System.Drawing.Size(299, 21);
            this.OLDNumberValue01.TabIndex = 8;
            this.OLDNumberValue01.TextEditorWidth = 206;
            this.OLDNumberValue01.UseGroupStartNumber = false;
            this.OLDNumberValue01.Value = 0;
            this.OLDNumberValue01.ValueEquation = "";
            this.OLDNumberValue01.Word = "الراتب الأساسي";
            // 
            // OLDNumberValue02
            // 
            this.OLDNumberValue02.AllowNegative = true;
            this.OLDNumberValue02.AllowPart = true;
            this.OLDNumberValue02.AutoNumber = false;
            this.OLDNumberValue02.CharsList = "";
            this.OLDNumberValue02.ClearOnNew = true;
            this.OLDNumberValue02.DefaultValue = 0;
            this.OLDNumberValue02.FormatCostom = "0.000";
            this.OLDNumberValue02.FormatType = IFormatetype.Custom;
            this.OLDNumberValue02.Id = "";
            this.OLDNumberValue02.IsNeeded = false;
            this.OLDNumberValue02.IsUnique = false;
            this.OLDNumberValue02.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDNumberValue02.LabelText = "راتب ساعة إضافي";
            this.OLDNumberValue02.Location = new System.Drawing.Point(359, 47);
            this.OLDNumberValue02.MaxLength = 256;
            this.OLDNumberValue02.Name = "OLDNumberValue02";
            this.OLDNumberValue02.ReadOnly = true;
            this.OLDNumberValue02.RelatedLabel = null;
            this.OLDNumberValue02.ReserveWord = "";
            this.OLDNumberValue02.SaveInField = "";
            this.OLDNumberValue02.Size = new System.Drawing.Size(218, 21);
            this.OLDNumberValue02.TabIndex = 9;
            this.OLDNumberValue02.TextEditorWidth = 106;
            this.OLDNumberValue02.UseGroupStartNumber = false;
            this.OLDNumberValue02.Value = 0;
            this.OLDNumberValue02.ValueEquation = "";
            this.OLDNumberValue02.Word = "راتب ساعة إضافي";
            // 
            // OLDNumberValue03
            // 
            this.OLDNumberValue03.AllowNegative = true;
            this.OLDNumberValue03.AllowPart = true;
            this.OLDNumberValue03.AutoNumber = false;
            this.OLDNumberValue03.CharsList = "";
            this.OLDNumberValue03.ClearOnNew = true;
            this.OLDNumberValue03.DefaultValue = 0;
            this.OLDNumberValue03.FormatCostom = "0.000";
            this.OLDNumberValue03.FormatType = IFormatetype.Custom;
            this.OLDNumberValue03.Id = "";
            this.OLDNumberValue03.IsNeeded = false;
            this.OLDNumberValue03.IsUnique = false;
            this.OLDNumberValue03.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDNumberValue03.LabelText = "بدل الحسم ع.العمل";
            this.OLDNumberValue03.Location = new System.Drawing.Point(359, 77);
            this.OLDNumberValue03.MaxLength = 256;
            this.OLDNumberValue03.Name = "OLDNumberValue03";
            this.OLDNumberValue03.ReadOnly = true;
            this.OLDNumberValue03.RelatedLabel = null;
            this.OLDNumberValue03.ReserveWord = "";
            this.OLDNumberValue03.SaveInField = "";
            this.OLDNumberValue03.Size = new System.Drawing.Size(218, 21);
            this.OLDNumberValue03.TabIndex = 10;
            this.OLDNumberValue03.TextEditorWidth = 97;
            this.OLDNumberValue03.UseGroupStartNumber = false;
            this.OLDNumberValue03.Value = 0;
            this.OLDNumberValue03.ValueEquation = "";
            this.OLDNumberValue03.Word = "بدل الحسم ع.العمل";
            // 
            // OLDIntValue02
            // 
            this.OLDIntValue02.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.OLDIntValue02.DefaultValue = 1;
            this.OLDIntValue02.EditorImage = null;
            this.OLDIntValue02.Enabled = false;
            this.OLDIntValue02.Id = "";
            this.OLDIntValue02.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthNameSearch";
            this.OLDIntValue02.LabelText = "دورة العمل بالساعات";
            this.OLDIntValue02.Location = new System.Drawing.Point(359, 17);
            this.OLDIntValue02.Maximum = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.OLDIntValue02.Name = "OLDIntValue02";
            this.OLDIntValue02.ReadOnly = true;
            this.OLDIntValue02.SaveInField = "";
            this.OLDIntValue02.Size = new System.Drawing.Size(218, 21);
            this.OLDIntValue02.TabIndex = 11;
            this.OLDIntValue02.TextEditorWidth = 108;
            this.OLDIntValue02.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.OLDIntValue02.Word = "دورة العمل بالساعات";
            // 
            // obdavoGroupBox5
            // 
            this.obdavoGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox5.Controls.Add(this.TvOLDExtras);
            this.obdavoGroupBox5.Enabled = false;
            this.obdavoGroupBox5.Location = new System.Drawing.Point(10, 233);
            this.obdavoGroupBox5.Name = "obdavoGroupBox5";
            this.obdavoGroupBox5.RelatedControl = null;
            this.obdavoGroupBox5.ReplasmentLabel = "";
            this.obdavoGroupBox5.Size = new System.Drawing.Size(567, 148);
            this.obdavoGroupBox5.TabIndex = 17;
            this.obdavoGroupBox5.TabStop = false;
            this.obdavoGroupBox5.Text = "الإضافات و الحسومات";
            this.obdavoGroupBox5.Word = "الإضافات و الحسومات";
            // 
            // TvOLDExtras
            // 
            this.TvOLDExtras.AfectRowSaveEvent = false;
            this.TvOLDExtras.AllowAddRows = true;
            this.TvOLDExtras.AllowDeleteRows = true;
            this.TvOLDExtras.AllowUserToSortData = true;
            this.TvOLDExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvOLDExtras.AutoLoadData = false;
            this.TvOLDExtras.AutoSaveData = false;
            this.TvOLDExtras.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvOLDExtras.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvOLDExtras.ClearOnNew = true;
            this.TvOLDExtras.CurrencyField = "";
            this.TvOLDExtras.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvOLDExtras.Header.Height = 20;
            this.TvOLDExtras.IsNeeded = false;
            this.TvOLDExtras.Location = new System.Drawing.Point(6, 20);
            this.TvOLDExtras.MainField = "Number";
            this.TvOLDExtras.MinRowsCount = 100;
            this.TvOLDExtras.Name = "TvOLDExtras";
            this.TvOLDExtras.NeedToSetChange = true;
            this.TvOLDExtras.ProcessEnter = false;
            this.TvOLDExtras.ProcessTab = false;
            this.TvOLDExtras.ReadOnly = true;
            this.TvOLDExtras.RecordGuideField = "";
            this.TvOLDExtras.SaveinTable = "";
            this.TvOLDExtras.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvOLDExtras.ShowControlsInAllCells = false;
            this.TvOLDExtras.ShowNumbers = true;
            this.TvOLDExtras.Size = new System.Drawing.Size(555, 122);
            this.TvOLDExtras.TabIndex = 0;
            this.TvOLDExtras.TreeCol = ((EvteRio.Windows.iGridLib.iGCol)(null));
            this.TvOLDExtras.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvOLDExtras.UseProgramStyle = true;
            this.TvOLDExtras.WindowKey = "";
            this.TvOLDExtras.Word = "";
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue3);
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue6);
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue2);
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue5);
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue1);
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue4);
            this.obdavoGroupBox3.Controls.Add(this.OLDBitValue7);
            this.obdavoGroupBox3.Enabled = false;
            this.obdavoGroupBox3.Location = new System.Drawing.Point(9, 167);
            this.obdavoGroupBox3.Name = "obdavoGroupBox3";
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(568, 63);
            this.obdavoGroupBox3.TabIndex = 91;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Text = "أيام العمل";
            this.obdavoGroupBox3.Word = "أيام العمل";
            // 
            // OLDBitValue3
            // 
            this.OLDBitValue3.CommandKey = "";
            this.OLDBitValue3.DefaultValue = false;
            this.OLDBitValue3.Id = "";
            this.OLDBitValue3.Location = new System.Drawing.Point(420, 16);
            this.OLDBitValue3.Name = "OLDBitValue3";
            this.OLDBitValue3.SaveInField = "";
            this.OLDBitValue3.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue3.TabIndex = 49;
            this.OLDBitValue3.Text = "الأحد";
            this.OLDBitValue3.Value = 0;
            this.OLDBitValue3.Word = "الأحد";
            // 
            // OLDBitValue6
            // 
            this.OLDBitValue6.CommandKey = "";
            this.OLDBitValue6.DefaultValue = false;
            this.OLDBitValue6.Id = "";
            this.OLDBitValue6.Location = new System.Drawing.Point(345, 38);
            this.OLDBitValue6.Name = "OLDBitValue6";
            this.OLDBitValue6.SaveInField = "";
            this.OLDBitValue6.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue6.TabIndex = 48;
            this.OLDBitValue6.Text = "الخميس";
            this.OLDBitValue6.Value = 0;
            this.OLDBitValue6.Word = "الخميس";
            // 
            // OLDBitValue2
            // 
            this.OLDBitValue2.CommandKey = "";
            this.OLDBitValue2.DefaultValue = false;
            this.OLDBitValue2.Id = "";
            this.OLDBitValue2.Location = new System.Drawing.Point(287, 16);
            this.OLDBitValue2.Name = "OLDBitValue2";
            this.OLDBitValue2.SaveInField = "";
            this.OLDBitValue2.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue2.TabIndex = 47;
            this.OLDBitValue2.Text = "الجمعة";
            this.OLDBitValue2.Value = 0;
            this.OLDBitValue2.Word = "الجمعة";
            // 
            // OLDBitValue5
            // 
            this.OLDBitValue5.CommandKey = "";
            this.OLDBitValue5.DefaultValue = false;
            this.OLDBitValue5.Id = "";
            this.OLDBitValue5.Location = new System.Drawing.Point(214, 38);
            this.OLDBitValue5.Name = "OLDBitValue5";
            this.OLDBitValue5.SaveInField = "";
            this.OLDBitValue5.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue5.TabIndex = 46;
            this.OLDBitValue5.Text = "الأربعاء";
            this.OLDBitValue5.Value = 0;
            this.OLDBitValue5.Word = "الأربعاء";
            // 
            // OLDBitValue1
            // 
            this.OLDBitValue1.CommandKey = "";
            this.OLDBitValue1.DefaultValue = false;
            this.OLDBitValue1.Id = "";
            this.OLDBitValue1.Location = new System.Drawing.Point(154, 16);
            this.OLDBitValue1.Name = "OLDBitValue1";
            this.OLDBitValue1.SaveInField = "";
            this.OLDBitValue1.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue1.TabIndex = 45;
            this.OLDBitValue1.Text = "الثلاثاء";
            this.OLDBitValue1.Value = 0;
            this.OLDBitValue1.Word = "الثلاثاء";
            // 
            // OLDBitValue4
            // 
            this.OLDBitValue4.CommandKey = "";
            this.OLDBitValue4.DefaultValue = false;
            this.OLDBitValue4.Id = "";
            this.OLDBitValue4.Location = new System.Drawing.Point(83, 38);
            this.OLDBitValue4.Name = "OLDBitValue4";
            this.OLDBitValue4.SaveInField = "";
            this.OLDBitValue4.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue4.TabIndex = 44;
            this.OLDBitValue4.Text = "الإثنين";
            this.OLDBitValue4.Value = 0;
            this.OLDBitValue4.Word = "الإثنين";
            // 
            // OLDBitValue7
            // 
            this.OLDBitValue7.CommandKey = "";
            this.OLDBitValue7.DefaultValue = false;
            this.OLDBitValue7.Id = "";
            this.OLDBitValue7.Location = new System.Drawing.Point(21, 16);
            this.OLDBitValue7.Name = "OLDBitValue7";
            this.OLDBitValue7.SaveInField = "";
            this.OLDBitValue7.Size = new System.Drawing.Size(107, 19);
            this.OLDBitValue7.TabIndex = 43;
            this.OLDBitValue7.Text = "السبت";
            this.OLDBitValue7.Value = 0;
            this.OLDBitValue7.Word = "السبت";
            // 
            // separator4
            // 
            this.separator4.Id = "";
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 14;
            this.separator4.Visible = false;
            // 
            // SrhVacationsObtainable
            // 
            this.SrhVacationsObtainable.ClearOnNew = true;
            this.SrhVacationsObtainable.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhVacationsObtainable.DefaultValue = "";
            this.SrhVacationsObtainable.Id = "";
            this.SrhVacationsObtainable.IsNeeded = false;
            this.SrhVacationsObtainable.IsUnique = false;
            this.SrhVacationsObtainable.LabelAreaWidthTemplate = "XtraEntryData.cmbLabelwidthText";
            this.SrhVacationsObtainable.LabelText = "نوع الإجازات المستحقة";
            this.SrhVacationsObtainable.Location = new System.Drawing.Point(10, 133);
            this.SrhVacationsObtainable.MaxLength = 256;
            this.SrhVacationsObtainable.Name = "SrhVacationsObtainable";
            this.SrhVacationsObtainable.RelatedLabel = null;
            this.SrhVacationsObtainable.SaveInField = "VacationsObtainable";
            this.SrhVacationsObtainable.SearchAutoType = ICardType.HRVacation_Types;
            this.SrhVacationsObtainable.SearchCondition = "";
            this.SrhVacationsObtainable.Size = new System.Drawing.Size(299, 21);
            this.SrhVacationsObtainable.TabIndex = 80;
            this.SrhVacationsObtainable.Text = " ";
            this.SrhVacationsObtainable.TextEditorWidth = 194;
            this.SrhVacationsObtainable.Value = "";
            this.SrhVacationsObtainable.ValueEquation = "";
            this.SrhVacationsObtainable.Word = "نوع الإجازات المستحقة";
            // 
            // FrmHRContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 501);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.NmbCardNo);
            this.Controls.Add(this.TxtPosCode);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.GrSalary);
            this.Controls.Add(this.GrAttachments);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrOLDContract);
            this.Name = "FrmHRContract";
            this.SaveInTable = "HRAgentsContracts";
            this.Text = "عقد موظف";
            this.Word = "عقد موظف";
            this.FormWillBeLoad += new System.EventHandler(this.FrmHRContract_FormWillBeLoad);
            this.DataRecordNew += new System.EventHandler(this.FrmHRContract_DataRecordNew);
            this.DataUpdateSuccessfully += new System.EventHandler(this.FrmHRContract_DataUpdateSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmHRContract_DataRecordLoaded);
            this.ValueChanged += new System.EventHandler(this.FrmHRContract_ValueChanged);
            this.DataInsertedSuccessfully += new System.EventHandler(this.FrmHRContract_DataInsertedSuccessfully);
            this.Controls.SetChildIndex(this.GrOLDContract, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.GrAttachments, 0);
            this.Controls.SetChildIndex(this.GrSalary, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.TxtPosCode, 0);
            this.Controls.SetChildIndex(this.NmbCardNo, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvExtras)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.GrSalary.ResumeLayout(false);
            this.GrSalary.PerformLayout();
            this.GrAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).EndInit();
            this.GrOLDContract.ResumeLayout(false);
            this.GrOLDContract.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OLDIntValue02)).EndInit();
            this.obdavoGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvOLDExtras)).EndInit();
            this.obdavoGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
