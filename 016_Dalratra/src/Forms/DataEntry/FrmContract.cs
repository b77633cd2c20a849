/*
 * Data-entry form for a bond contract. It holds header fields, an installment grid saved to
 * BondsOperations, a state-history grid saved to BondsState, and an image tab. The FormWillBeLoad
 * handler must run first: it fills the type combo, adds the grid columns and state list, sets
 * defaults and only then hooks the start-date handler. RecalcAll turns count, amount, rate and the
 * selected type's period into installment rows and an end date. Insert and update rebuild those
 * rows when the grid holds fewer than two, and saves and deletes are cancelled when the lock-date
 * check fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra;
namespace Dalratra.Forms.DataEntry
{
    public class FrmContract : FormDataEntryXtra
    {
        /// <summary>
        /// Set on load from DatabaseValues.SingleBondIsPayment for this form's Name.
        /// </summary>
        private bool IsPayment;
        /// <summary>
        /// Name of the eGBonds column that RecalcAll writes each installment's amount to; the
        /// converted amount goes to this name plus "Rate".
        /// </summary>
        private string VluFld = "Loc_Value";
        /// <summary>
        /// Drop-down of bond states, filled once on load from Q_BondState and attached to the State
        /// cell of every new eGOprations row.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGDropDownList Lst = new EvteRio.Windows.iGridLib.iGDropDownList();
        /// <summary>
        /// Reader over the Bonds row whose CardID is the form Name plus "Rec"; it is read once on
        /// load for Flag and CostCenter.
        /// </summary>
        private TBReader MyOrd;
        private IContainer components;
        private XtrSearchData SrhAgent;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Controls.EnterDataXtra.XtrDataDate eDDate;
        private XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private SecurityComboBox securityComboBox1;
        private Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Elegant.Ui.Separator separator2;
        private Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Elegant.Ui.Separator separator6;
        private Elegant.Ui.Separator separator1;
        private Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Controls.EnterDataXtra.XtrDataCombo CmbType;
        private Controls.EnterDataXtra.XtrDataNumber NmbCount;
        private XtrSearchData SrhAgAccount;
        private Controls.EnterDataXtra.XtrDataNumber NmbValue;
        private XtrSearchData SrhContractAcc;
        private Controls.EnterDataXtra.XtrEnterDataGrid eGBonds;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Controls.Ribbon.ObdavoGroupBox TbOperations;
        private Controls.EnterDataXtra.XtrEnterDataGrid eGOprations;
        private XtrButton BtCalc;
        private Controls.EnterDataXtra.XtrDataDate eDEndDate;
        private Controls.Ribbon.ObdavoGroupBox TbPic;
        private Controls.Ribbon.ObdavoButton BtBrows;
        private Controls.EnterData.EnterImageData enterImageData1;
        private XtrSearchData xtrSearchData1;
        private XtrToggleButton xtrToggleButton1;
        public XtrSearchData xtrSearchData2;
        public XtrSearchData xtrSearchData3;
        public XtrSearchData xtrSearchData4;
        public XtrSearchData xtrSearchData5;
        public XtrSearchData xtrSearchData6;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        public FrmContract()
        {
            InitializeComponent();
            SecurityType = global::Dalratra.SecurityType.ByAllow;
            CardSecurityType = global::Dalratra.CardSecurityType.Bond;
            this.BtnPrint.DefaultSmallImage = Dalratra.Classes.ProgramResource.BTPrint1;
            SecurityCardName = "NormalAccountsEntryCard";
        }
        private void FrmContract_FormLoaded(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Picks the State for the current eGOprations row from the nearest row above or below it,
        /// scanning from the bottom and skipping the current row and rows with empty State. A
        /// previous "E" gives "R" and a previous "R" gives "E", so states alternate. Either becomes
        /// "D" when that row has a FinishDate and the current row's FinishDate is after eDEndDate.
        /// Any other previous state gives "D" only under that date rule, else "E". With no previous
        /// state the result is "E".
        /// </summary>
        private string GetNewState()
        {
            for (int loopTo = eGOprations.Rows.Count - 1; loopTo >= 0; loopTo--)
            {
                int i = loopTo;
                if (i != eGOprations.CurCell.RowIndex && !SpFun.NoText(eGOprations["State", i]))
                {
                    string C = SpFun.CString(eGOprations["State", i]);
                    switch (C ?? "")
                    {
                        case "E":
                            {
                                if (!SpFun.NoText(eGOprations["FinishDate", i]) && SpFun.CDate(eGOprations["FinishDate", eGOprations.CurCell.RowIndex]) > eDEndDate.Value)
                                    return "D";
                                else
                                    return "R";
                            }

                        case "R":
                            {
                                if (!SpFun.NoText(eGOprations["FinishDate", i]) && SpFun.CDate(eGOprations["FinishDate", eGOprations.CurCell.RowIndex]) > eDEndDate.Value)
                                    return "D";
                                else
                                    return "E";
                            }

                        default:
                            {
                                if (eGOprations["FinishDate", eGOprations.CurCell.RowIndex] is System.DateTime && !SpFun.NoText(eGOprations["FinishDate", i]) && (System.DateTime)eGOprations["FinishDate", eGOprations.CurCell.RowIndex] > eDEndDate.Value)
                                    return "D";
                                else
                                    return "E";
                            }
                    }
                }
            }

            return "E";
        }

        /// <summary>
        /// Runs after every committed edit in the operations grid, so editing any cell there
        /// overwrites that row's State with a recomputed value.
        /// </summary>
        private void eGOprations_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            eGOprations["State", e.RowIndex] = GetNewState();
        }

        private void BtCalc_Click(object sender, EventArgs e)
        {
            RecalcAll();
        }

        /// <summary>
        /// End date is the start date plus count times the period length, minus one day. For a
        /// one-month period and count 12 from 17 Jan 2023, the end date is 16 Jan 2024, not 17 Jan.
        /// </summary>
        private void SetDateEnd(DateLength Lng)
        {
            eDEndDate.Value = SpFun.AddDate(eDDate.Value, Lng.DateType, SpFun.CInt(NmbCount.Value) * Lng.Count).AddDays(-1d);
        }

        /// <summary>
        /// Does nothing unless both amount and rate are positive. Count is truncated by the int
        /// cast, so a count of 0 or less adds no rows.
        /// </summary>
        private void RecalcAll()
        {
            if (NmbValue.Value > 0d && NmbRate.Value > 0d)
            {
                var Usr = DatabaseValues.GetDateLendg(CmbType.Value);
                DateTime D = eDDate.Value;
                // Cells are addressed by loop index I, so this relies on the grid being empty
                // after NewRecord.
                eGBonds.NewRecord();
                for (int I = 0, loopTo = (int)NmbCount.Value - 1; I <= loopTo; I++)
                {
                    eGBonds.Rows.Add();
                    eGBonds["ReferredAcc", I] = SrhAgAccount.Value;
                    // The first installment falls due on the start date itself. With count 3 and a
                    // one-month period from 17 Jan, due dates are 17 Jan, 17 Feb and 17 Mar.
                    eGBonds["DueDate", I] = D;
                    eGBonds["Curr", I] = SrhCurrency.Value;
                    eGBonds["Rate", I] = NmbRate.Value;
                    eGBonds[VluFld, I] = NmbValue.Value;
                    // Amount 100 at rate 2 stores 200 here.
                    eGBonds[VluFld + "Rate", I] = NmbValue.Value * NmbRate.Value;
                    D = SpFun.AddDate(D, Usr.DateType, Usr.Count);
                }

                // Recomputes the end date from the same period so the header matches the generated
                // rows.
                SetDateEnd(Usr);
                eGBonds.RefreshGrid();
            }
        }

        /// <summary>
        /// Skipped while InShowData so loading a saved record keeps its stored end date.
        /// </summary>
        private void eDDate_ValueChanged(object sender, EventArgs e)
        {
            if (!InShowData)
            {
                var Usr = DatabaseValues.GetDateLendg(CmbType.Value);
                SetDateEnd(Usr);
            }
        }

        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!InShowData)
            {
                var Usr = DatabaseValues.GetDateLendg(CmbType.Value);
                SetDateEnd(Usr);
            }
        }

        /// <summary>
        /// A grid with 0 or 1 rows is regenerated before insert. A one-installment contract is
        /// therefore rebuilt on every save, while two or more hand-edited rows are kept.
        /// </summary>
        private void FrmContract_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (eGBonds.Rows.Count < 2)
                RecalcAll();
        }

        private void FrmContract_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (eGBonds.Rows.Count < 2)
                RecalcAll();
        }

        private void eGOprations_NewRowAdded(object sender, Controls.EnterData.RowEventArgs e)
        {
            eGOprations.Cells[e.RowIndex, "State"].DropDownControl = Lst;
        }

        /// <summary>
        /// Runs only after a successful insert and passes the saved record's CurrentGuide on.
        /// </summary>
        private void FrmContract_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(this.CurrentGuide);
        }

        private void FrmContract_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(this.CurrentGuide);
        }

        private void SingleNotePaper_FormWillBeLoad(object sender, EventArgs e)
        {
            // Name is set to "Bondsxtra" in InitializeComponent, so this selects CardID
            // 'BondsxtraRec'. Read must be called before MyOrd's fields are used.
            MyOrd = SpFun.GetTBReader("SELECT * FROM Bonds WHERE CardID = '" + this.Name + "Rec'", DataAccessingType.SingleValue);
            MyOrd.Read();
            // The posted toggle is prepared with the inverse of the card's Flag.
            ControlsLibraries.PrepareXtrPostedToggleButton(this.xtrToggleButton1, !Convert.ToBoolean(MyOrd["Flag"]), this, securityComboBox1);
            if (ProgramLanguage.IsSecondLang)
            {
                // In the second language, the display text is FirstLngDsc, falling back to
                // AccountNo when it is empty. Either way the stored value is AccID.
                foreach (DataRow Dr in SpFun.GetTable("SELECT * FROM AccountsTree WHERE Poss = 'FN' AND Levl = 2 ORDER BY OrderField", DataAccessingType.InstantOpenNOStore).Rows)
                {
                    if (SpFun.NoText(Dr["FirstLngDsc"]))
                        CmbType.AddItem(Dr["AccID"].ToString(), Dr["AccountNo"].ToString());
                    else
                        CmbType.AddItem(Dr["AccID"].ToString(), Dr["FirstLngDsc"].ToString());
                }
            }
            else
            {
                foreach (DataRow Dr in SpFun.GetTable("SELECT * FROM AccountsTree WHERE Poss = 'FN' AND Levl = 2 ORDER BY OrderField", DataAccessingType.InstantOpenNOStore).Rows)
                {
                    CmbType.AddItem(Dr["AccID"].ToString(), Dr["AccountNo"].ToString());
                }
            }

            // Selecting the first type may raise SelectedIndexChanged, which recalculates the end
            // date when not in InShowData.
            if (CmbType.Items.Count > 0)
                CmbType.SelectedIndex = 0;
            IsPayment = DatabaseValues.SingleBondIsPayment(this.Name);
            if (IsPayment)
            {
                eGBonds.AddNumber("FValue", "Fl", true, 125, "$", "مبلغ أجنبي", null, DatabaseProperties.ValuesFormat, 0d, "");
                eGBonds.AddNumber("Loc_Value", "Fl", true, 125, "م.أ", "مبلغ محلي", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = false;
                VluFld = "Loc_Value";
            }
            else
            {
                eGBonds.AddNumber("FValue", "Fl", true, 125, "$", "مبلغ أجنبي", null, DatabaseProperties.ValuesFormat, 0d, "");
                eGBonds.AddNumber("Loc_Value", "Fl", true, 125, "م.أ", "مبلغ محلي", null, DatabaseProperties.ValuesFormat, 0d, "").Visible = false;
            }

            eGBonds.AddDateColumn("DueDate", "التاريخ المستحق", 125, true, DatabaseProperties.ShortDateFormat);
            eGBonds.AddTextColumn("ExpNotes");
            eGBonds.AddSearchColumn("ReferredAcc", "الحساب المحال", true, ICardType.NormalAccounts).Visible = false;
            eGBonds.AddSearchColumn("Curr", "العملة", true, ICardType.Currency).Visible = false;
            eGBonds.AddNumberView("Rate", "Rate", 125, "سعر الصرف", "سعر الصرف", DatabaseProperties.RateFormat, "", NmbRate, false).Visible = false;
            // Text values are upper-cased to match the "E", "R" and "D" codes that GetNewState
            // compares against.
            foreach (DataRow Dr in SpFun.GetTable("SELECT * FROM Q_BondState ORDER BY ID", DataAccessingType.InstantOpenNOStore).Rows)
            {
                Lst.Items.Add(SpFun.CString(Dr["Txt"]).ToUpper(), Translator.Term(SpFun.CString(Dr["Msg"])));
            }

            eGOprations.AddDateColumn("FinishDate", "تاريخ الانتهاء", 125, true, DatabaseProperties.ShortDateFormat);
            // Built from the same Q_BondState query as Lst, using Txt as the value and Msg as the
            // display.
            eGOprations.AddComo("State", "وضع الكمبيالة", 125, SpFun.GetTBReader("SELECT * FROM Q_BondState ORDER BY ID", DataAccessingType.InstantOpenNOStore), "Txt", "Msg", true);
            // Hooked here rather than in InitializeComponent, so the handler is only active once
            // the State column exists.
            eGOprations.AfterCommitEdit += eGOprations_AfterCommitEdit;
            eGOprations.NewRecord();
            xtrSearchData1.DefaultValue = MyOrd.GetString("CostCenter");
            DatabaseVoids.AddAgentAccountLoc(SrhAgAccount, SrhAgent, this, SrhCurrency, xtrSearchData1);
            NmbValue.DefaultValue = SpFun.GetNumber("SELECT * FROM Bonds WHERE CardID = '" + this.Name + "Rec'", DataAccessingType.SingleValue);
            SrhContractAcc.DefaultValue = DatabaseValues.BondDefaultAccount(this.Name);
            SrhCurrency.DefaultValue = DatabaseValues.BondDefaultCurrency(this.Name);
            // Hooked last, so the defaults set above cannot trigger SetDateEnd through this
            // handler.
            this.eDDate.ValueChanged += eDDate_ValueChanged;
        }

        /// <summary>
        /// Cancels insert or update when LockDateNotValid reports the last-modified date as locked.
        /// </summary>
        private void FrmContract_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.Value);
        }

        private void eGBonds_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Keeps any earlier cancel and checks the earlier of the last-modified date and the record
        /// date. With EdDoneIN on 5 Mar and eDDate on 1 Mar, the 1 Mar date is checked.
        /// </summary>
        private void FrmContract_BeforeDataDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!e.Cancel)
                e.Cancel = PublicMessages.LockDateNotValid(EdDoneIN.DateValue > DataDateControl.DateValue ? DataDateControl.Value : EdDoneIN.Value);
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
        /// GrGeneral, TbOperations and TbPic share one location and size, and only GrGeneral starts
        /// visible. The three toggle buttons in radio group "TabSawa" each point at one of them
        /// through MyGroupBox. Header fields map to BondsPrepare columns through SaveInField.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContract));
            this.SrhAgent = new XtrSearchData();
            this.xtrDataNumber1 = new Controls.EnterDataXtra.XtrDataNumber();
            this.eDDate = new Controls.EnterDataXtra.XtrDataDate();
            this.SrhCurrency = new XtrSearchData();
            this.NmbRate = new Controls.EnterDataXtra.XtrDataNumber();
            this.EdDoneIN = new Controls.EnterDataXtra.XtrDataDate();
            this.securityComboBox1 = new Controls.EnterDataXtra.SecurityComboBox();
            this.obdavoNavigationBar1 = new Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Controls.Ribbon.ObdavoGroupBox();
            this.NmbValue = new Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData1 = new XtrSearchData();
            this.BtCalc = new XtrButton();
            this.obdavoLabel1 = new Controls.Ribbon.ObdavoLabel();
            this.eGBonds = new Controls.EnterDataXtra.XtrEnterDataGrid();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.SrhContractAcc = new XtrSearchData();
            this.NmbCount = new Controls.EnterDataXtra.XtrDataNumber();
            this.CmbType = new Controls.EnterDataXtra.XtrDataCombo();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Controls.Ribbon.ObdavoToggleButton();
            this.TbOperations = new Controls.Ribbon.ObdavoGroupBox();
            this.eGOprations = new Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator6 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Controls.Ribbon.ObdavoToggleButton();
            this.TbPic = new Controls.Ribbon.ObdavoGroupBox();
            this.BtBrows = new Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Controls.EnterData.EnterImageData();
            this.separator1 = new Elegant.Ui.Separator();
            this.SrhAgAccount = new XtrSearchData();
            this.eDEndDate = new Controls.EnterDataXtra.XtrDataDate();
            this.xtrToggleButton1 = new XtrToggleButton();
            this.xtrSearchData2 = new XtrSearchData();
            this.xtrSearchData3 = new XtrSearchData();
            this.xtrSearchData4 = new XtrSearchData();
            this.xtrSearchData5 = new XtrSearchData();
            this.xtrSearchData6 = new XtrSearchData();
            this.SrhProject = new XtrSearchData();
            this.SrhBranch = new XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.eGBonds).BeginInit();
            this.TbOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.eGOprations).BeginInit();
            this.TbPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.enterImageData1).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(545, 491);
            this.BtnClose.TabIndex = 12;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(451, 491);
            this.BtnDelete.TabIndex = 11;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(357, 491);
            this.BtnUpdate.TabIndex = 10;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(263, 491);
            this.BtnNew.TabIndex = 9;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(169, 491);
            this.BtnInsert.TabIndex = 8;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(494, 461);
            this.BtnPrint.Size = new System.Drawing.Size(139, 23);
            this.BtnPrint.TabIndex = 13;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "SrhAgent";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "000000000";
            this.SrhAgent.LabelText = "مصدر الكمبيالة";
            this.SrhAgent.Location = new System.Drawing.Point(14, 77);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "MainAcc_ID";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(215, 21);
            this.SrhAgent.TabIndex = 2;
            this.SrhAgent.Text = "0";
            this.SrhAgent.TextEditorWidth = 146;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "مصدر الكمبيالة";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0d;
            this.xtrDataNumber1.FormatCostom = "r";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "000000000";
            this.xtrDataNumber1.LabelText = "رقم الكمبيالة";
            this.xtrDataNumber1.Location = new System.Drawing.Point(14, 13);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Serial";
            this.xtrDataNumber1.Size = new System.Drawing.Size(215, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.Text = "0";
            this.xtrDataNumber1.TextEditorWidth = 110;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 1d;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "رقم الكمبيالة";
            // 
            // eDDate
            // 
            this.eDDate.AllowNullValues = false;
            this.eDDate.DateFormat = DateFormats.MinusShort;
            this.eDDate.DateType = IDateType.Miladi;
            this.eDDate.DateValue = 44941d;
            this.eDDate.DefaultValue = new System.DateTime(0L);
            this.eDDate.Id = "eDDate";
            this.eDDate.LabelAreaWidthTemplate = "000000000";
            this.eDDate.LabelText = "تاريخ الشراء";
            this.eDDate.Location = new System.Drawing.Point(14, 47);
            this.eDDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDDate.Name = "eDDate";
            this.eDDate.OnlyDate = false;
            this.eDDate.RelatedTimeControl = null;
            this.eDDate.SaveInField = "SerialDate";
            this.eDDate.Size = new System.Drawing.Size(215, 21);
            this.eDDate.TabIndex = 1;
            this.eDDate.Text = "xtrDataDate1";
            this.eDDate.TextEditorWidth = 209;
            this.eDDate.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.eDDate.ValueEquation = "";
            this.eDDate.Word = "تاريخ الشراء";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "SrhCurrency";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "000000000";
            this.SrhCurrency.LabelText = "العملة";
            this.SrhCurrency.Location = new System.Drawing.Point(10, 76);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Curr";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(248, 21);
            this.SrhCurrency.TabIndex = 2;
            this.SrhCurrency.Text = "0";
            this.SrhCurrency.TextEditorWidth = 179;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0d;
            this.NmbRate.FormatCostom = "f2";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "NmbRate";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "00000000000000";
            this.NmbRate.LabelText = "المعدل";
            this.NmbRate.Location = new System.Drawing.Point(363, 76);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            this.NmbRate.ScreenTip.Text = "حساب معدل صرف العملة بالنسبة لليرة التركية";
            this.NmbRate.Size = new System.Drawing.Size(122, 21);
            this.NmbRate.TabIndex = 6;
            this.NmbRate.TextEditorWidth = 71;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0d;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "المعدل";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 44941d;
            this.EdDoneIN.DefaultValue = new System.DateTime(0L);
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "EdDoneIN";
            this.EdDoneIN.LabelAreaWidthTemplate = "0000000000000000";
            this.EdDoneIN.LabelText = "تاريخ آخر تعديل";
            this.EdDoneIN.Location = new System.Drawing.Point(449, 47);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "WhoIsPosted";
            this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
            this.EdDoneIN.TabIndex = 10;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "xtrDataDate1";
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاريخ آخر تعديل";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "xtrDataCombo1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "00000000000000000000000000000000000";
            this.securityComboBox1.LabelText = "عائدية السجل";
            this.securityComboBox1.Location = new System.Drawing.Point(236, 13);
            this.securityComboBox1.Name = "xtrDataCombo1";
            this.securityComboBox1.Size = new System.Drawing.Size(173, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 3;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 112;
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator6);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 135);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 277);
            this.obdavoNavigationBar1.TabIndex = 7;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "separator5";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "obdavoToggleButton2";
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrGeneral;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "TabSawa";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("Pages", (System.Drawing.Image)(resources.GetObject("obdavoToggleButton2.SmallImages")))});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "بيانات عامة";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "بيانات عامة";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.NmbValue);
            this.GrGeneral.Controls.Add(this.xtrSearchData1);
            this.GrGeneral.Controls.Add(this.BtCalc);
            this.GrGeneral.Controls.Add(this.obdavoLabel1);
            this.GrGeneral.Controls.Add(this.eGBonds);
            this.GrGeneral.Controls.Add(this.SrhContractAcc);
            this.GrGeneral.Controls.Add(this.NmbCount);
            this.GrGeneral.Controls.Add(this.CmbType);
            this.GrGeneral.Controls.Add(this.SrhCurrency);
            this.GrGeneral.Controls.Add(this.NmbRate);
            this.GrGeneral.Location = new System.Drawing.Point(136, 129);
            this.GrGeneral.Name = "obdavoGroupBox1";
            this.GrGeneral.RelatedControl = null;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(495, 329);
            this.GrGeneral.TabIndex = 6;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // NmbValue
            // 
            this.NmbValue.ActivateAltAction = false;
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0d;
            this.NmbValue.FormatCostom = "f2";
            this.NmbValue.FormatType = IFormatetype.Ammount;
            this.NmbValue.Id = "NmbValue";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "00000000000000000000000000000000000";
            this.NmbValue.LabelText = "مبلغ الكمبيالة";
            this.NmbValue.Location = new System.Drawing.Point(8, 16);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "Money";
            this.NmbValue.Size = new System.Drawing.Size(265, 21);
            this.NmbValue.TabIndex = 0;
            this.NmbValue.TextEditorWidth = 220;
            this.NmbValue.UseGroupStartNumber = false;
            this.NmbValue.Value = 0d;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "مبلغ الكمبيالة";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "xtrSearchData1";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "000000000";
            this.xtrSearchData1.LabelText = "مركز الكلفة";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 141);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "CostCenter";
            this.xtrSearchData1.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(301, 21);
            this.xtrSearchData1.TabIndex = 4;
            this.xtrSearchData1.Text = "0";
            this.xtrSearchData1.TextEditorWidth = 208;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "مركز الكلفة";
            // 
            // BtCalc
            // 
            this.BtCalc.Id = "BtCalc";
            this.BtCalc.Location = new System.Drawing.Point(366, 107);
            this.BtCalc.MyCommand = FormCommand.None;
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.Size = new System.Drawing.Size(119, 53);
            this.BtCalc.TabIndex = 7;
            this.BtCalc.Text = "معالحة البيانات";
            this.BtCalc.Word = "معالحة البيانات";
            this.BtCalc.Click += new System.EventHandler(BtCalc_Click);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 162);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(476, 21);
            this.obdavoLabel1.TabIndex = 11;
            this.obdavoLabel1.Text = "الكمبيالات";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "الكمبيالات";
            // 
            // eGBonds
            // 
            this.eGBonds.AfectRowSaveEvent = false;
            this.eGBonds.AllowAddRows = true;
            this.eGBonds.AllowDeleteRows = true;
            this.eGBonds.AllowUserToSortData = true;
            this.eGBonds.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.eGBonds.AutoLoadData = true;
            this.eGBonds.AutoRecalculate = true;
            this.eGBonds.AutoSaveData = true;
            this.eGBonds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.eGBonds.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.eGBonds.ClearOnNew = true;
            this.eGBonds.CurrencyField = "";
            this.eGBonds.CustomShowSource = "";
            this.eGBonds.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.eGBonds.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.eGBonds.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.eGBonds.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGBonds.Header.Height = 20;
            this.eGBonds.IsNeeded = true;
            this.eGBonds.Location = new System.Drawing.Point(10, 186);
            this.eGBonds.MainField = "CodeID";
            this.eGBonds.MinRowsCount = 0;
            this.eGBonds.Name = "eGBonds";
            this.eGBonds.NeedToSetChange = true;
            this.eGBonds.ProcessEnter = false;
            this.eGBonds.ProcessTab = false;
            this.eGBonds.RecordGuideField = "";
            this.eGBonds.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.eGBonds.SaveinTable = "BondsOperations";
            this.eGBonds.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.eGBonds.ShowControlsInAllCells = false;
            this.eGBonds.ShowNumbers = true;
            this.eGBonds.Size = new System.Drawing.Size(476, 137);
            this.eGBonds.SortByLevels = true;
            this.eGBonds.TabIndex = 8;
            this.eGBonds.TreeCol = null;
            this.eGBonds.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGBonds.UseProgramStyle = true;
            this.eGBonds.WindowKey = "";
            this.eGBonds.Word = "";
            this.eGBonds.RowWillBeSaved += eGBonds_RowWillBeSaved;
            // 
            // SrhContractAcc
            // 
            this.SrhContractAcc.ClearOnNew = true;
            this.SrhContractAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContractAcc.DefaultValue = "";
            this.SrhContractAcc.Id = "SrhContractAcc";
            this.SrhContractAcc.IsNeeded = true;
            this.SrhContractAcc.IsUnique = false;
            this.SrhContractAcc.LabelAreaWidthTemplate = "000000000";
            this.SrhContractAcc.LabelText = "حساب العقد";
            this.SrhContractAcc.Location = new System.Drawing.Point(10, 108);
            this.SrhContractAcc.MaxLength = 256;
            this.SrhContractAcc.Name = "SrhContractAcc";
            this.SrhContractAcc.RelatedLabel = null;
            this.SrhContractAcc.SaveInField = "ReferredAcc";
            this.SrhContractAcc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContractAcc.SearchCondition = "";
            this.SrhContractAcc.SearchType = SearchType.Normal;
            this.SrhContractAcc.Size = new System.Drawing.Size(301, 21);
            this.SrhContractAcc.TabIndex = 3;
            this.SrhContractAcc.Text = "0";
            this.SrhContractAcc.TextEditorWidth = 208;
            this.SrhContractAcc.Value = "";
            this.SrhContractAcc.ValueEquation = "";
            this.SrhContractAcc.Word = "حساب العقد";
            // 
            // NmbCount
            // 
            this.NmbCount.ActivateAltAction = false;
            this.NmbCount.AllowNegative = true;
            this.NmbCount.AllowPart = false;
            this.NmbCount.AutoNumber = false;
            this.NmbCount.CharsList = "";
            this.NmbCount.ClearOnNew = true;
            this.NmbCount.DefaultValue = 1d;
            this.NmbCount.FormatCostom = "r";
            this.NmbCount.FormatType = IFormatetype.Custom;
            this.NmbCount.Id = "NmbCount";
            this.NmbCount.IsNeeded = true;
            this.NmbCount.IsUnique = false;
            this.NmbCount.LabelAreaWidthTemplate = "0000000000000000000000000000000";
            this.NmbCount.LabelText = "عدد الكمبيالات";
            this.NmbCount.Location = new System.Drawing.Point(306, 45);
            this.NmbCount.MaxLength = 256;
            this.NmbCount.Name = "NmbCount";
            this.NmbCount.RelatedLabel = null;
            this.NmbCount.ReserveWord = "";
            this.NmbCount.SaveInField = "CountNote";
            this.NmbCount.Size = new System.Drawing.Size(179, 21);
            this.NmbCount.TabIndex = 5;
            this.NmbCount.Text = "0";
            this.NmbCount.TextEditorWidth = 116;
            this.NmbCount.UseGroupStartNumber = false;
            this.NmbCount.Value = 1d;
            this.NmbCount.ValueEquation = "";
            this.NmbCount.Word = "عدد الكمبيالات";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "CmbType";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "000000000";
            this.CmbType.LabelText = "نوع السند";
            this.CmbType.Location = new System.Drawing.Point(10, 45);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "OrderField";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "AccID";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(196, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 1;
            this.CmbType.TextEditorWidth = 114;
            this.CmbType.ValueMemberType = XtrValueMemberType.String;
            this.CmbType.ValueType = XtrComboValueType.ValueMember;
            this.CmbType.Word = "نوع السند";
            this.CmbType.SelectedIndexChanged += CmbType_SelectedIndexChanged;
            // 
            // separator2
            // 
            this.separator2.Id = "separator2";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "toggleButton1";
            this.toggleButton1.Location = new System.Drawing.Point(2, 46);
            this.toggleButton1.MyGroupBox = this.TbOperations;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.RadioGroupName = "TabSawa";
            this.toggleButton1.Size = new System.Drawing.Size(111, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("Pages", (System.Drawing.Image)(resources.GetObject("toggleButton1.SmallImages")))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "الحركات";
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "الحركات";
            // 
            // TbOperations
            // 
            this.TbOperations.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.TbOperations.BackColor = System.Drawing.Color.Transparent;
            this.TbOperations.Controls.Add(this.eGOprations);
            this.TbOperations.Location = new System.Drawing.Point(136, 129);
            this.TbOperations.Name = "TbOperations";
            this.TbOperations.RelatedControl = null;
            this.TbOperations.ReplasmentLabel = "";
            this.TbOperations.Size = new System.Drawing.Size(495, 329);
            this.TbOperations.TabIndex = 20;
            this.TbOperations.TabStop = false;
            this.TbOperations.Visible = false;
            this.TbOperations.Word = "";
            // 
            // eGOprations
            // 
            this.eGOprations.AfectRowSaveEvent = false;
            this.eGOprations.AllowAddRows = true;
            this.eGOprations.AllowDeleteRows = true;
            this.eGOprations.AllowUserToSortData = true;
            this.eGOprations.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.eGOprations.AutoLoadData = true;
            this.eGOprations.AutoRecalculate = true;
            this.eGOprations.AutoSaveData = true;
            this.eGOprations.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.eGOprations.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.eGOprations.ClearOnNew = true;
            this.eGOprations.CurrencyField = "";
            this.eGOprations.CustomShowSource = "";
            this.eGOprations.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.eGOprations.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.eGOprations.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.eGOprations.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGOprations.Header.Height = 20;
            this.eGOprations.IsNeeded = false;
            this.eGOprations.Location = new System.Drawing.Point(8, 13);
            this.eGOprations.MainField = "CodeID";
            this.eGOprations.MinRowsCount = 0;
            this.eGOprations.Name = "eGOprations";
            this.eGOprations.NeedToSetChange = true;
            this.eGOprations.ProcessEnter = false;
            this.eGOprations.ProcessTab = false;
            this.eGOprations.RecordGuideField = "";
            this.eGOprations.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.eGOprations.SaveinTable = "BondsState";
            this.eGOprations.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.eGOprations.ShowControlsInAllCells = false;
            this.eGOprations.ShowNumbers = true;
            this.eGOprations.Size = new System.Drawing.Size(481, 307);
            this.eGOprations.SortByLevels = true;
            this.eGOprations.TabIndex = 10;
            this.eGOprations.TreeCol = null;
            this.eGOprations.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGOprations.UseProgramStyle = true;
            this.eGOprations.WindowKey = "";
            this.eGOprations.Word = "";
            // 
            // separator6
            // 
            this.separator6.Id = "separator6";
            this.separator6.Location = new System.Drawing.Point(2, 76);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 9;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "obdavoToggleButton1";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton1.MyGroupBox = this.TbPic;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "TabSawa";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("Pages", (System.Drawing.Image)(resources.GetObject("obdavoToggleButton1.SmallImages")))});
            this.obdavoToggleButton1.TabIndex = 2;
            this.obdavoToggleButton1.Text = "اسناد الانشاء";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "اسناد الانشاء";
            // 
            // TbPic
            // 
            this.TbPic.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.TbPic.BackColor = System.Drawing.Color.Transparent;
            this.TbPic.Controls.Add(this.BtBrows);
            this.TbPic.Controls.Add(this.enterImageData1);
            this.TbPic.Location = new System.Drawing.Point(136, 129);
            this.TbPic.Name = "TbPic";
            this.TbPic.RelatedControl = null;
            this.TbPic.ReplasmentLabel = "";
            this.TbPic.Size = new System.Drawing.Size(495, 329);
            this.TbPic.TabIndex = 21;
            this.TbPic.TabStop = false;
            this.TbPic.Visible = false;
            this.TbPic.Word = "";
            // 
            // BtBrows
            // 
            this.BtBrows.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrows.Id = "BtBrows";
            this.BtBrows.Location = new System.Drawing.Point(389, 16);
            this.BtBrows.MyCommand = "";
            this.BtBrows.Name = "BtBrows";
            this.BtBrows.Size = new System.Drawing.Size(99, 74);
            this.BtBrows.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrows.TabIndex = 1;
            this.BtBrows.Text = "تصفح";
            this.BtBrows.Word = "تصفح";
            // 
            // enterImageData1
            // 
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrows;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(10, 16);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Image_Table";
            this.enterImageData1.Size = new System.Drawing.Size(372, 302);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 0;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "تصفح";
            // 
            // separator1
            // 
            this.separator1.Id = "separator1";
            this.separator1.Location = new System.Drawing.Point(2, 113);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 0;
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.ClearOnNew = true;
            this.SrhAgAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgAccount.DefaultValue = "";
            this.SrhAgAccount.Id = "SrhAgAccount";
            this.SrhAgAccount.IsNeeded = true;
            this.SrhAgAccount.IsUnique = false;
            this.SrhAgAccount.LabelAreaWidthTemplate = "000000000";
            this.SrhAgAccount.LabelText = "حساب الوكيل";
            this.SrhAgAccount.Location = new System.Drawing.Point(261, 77);
            this.SrhAgAccount.MaxLength = 256;
            this.SrhAgAccount.Name = "SrhAgAccount";
            this.SrhAgAccount.RelatedLabel = null;
            this.SrhAgAccount.SaveInField = "ReferAgentAcc";
            this.SrhAgAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAgAccount.SearchCondition = "";
            this.SrhAgAccount.SearchType = SearchType.Normal;
            this.SrhAgAccount.Size = new System.Drawing.Size(287, 21);
            this.SrhAgAccount.TabIndex = 5;
            this.SrhAgAccount.Text = "0";
            this.SrhAgAccount.TextEditorWidth = 194;
            this.SrhAgAccount.Value = "";
            this.SrhAgAccount.ValueEquation = "";
            this.SrhAgAccount.Word = "حساب الوكيل";
            // 
            // eDEndDate
            // 
            this.eDEndDate.AllowNullValues = false;
            this.eDEndDate.DateFormat = DateFormats.MinusShort;
            this.eDEndDate.DateType = IDateType.Miladi;
            this.eDEndDate.DateValue = 44941d;
            this.eDEndDate.DefaultValue = new System.DateTime(0L);
            this.eDEndDate.Id = "EdDoneIN";
            this.eDEndDate.LabelAreaWidthTemplate = "000000000";
            this.eDEndDate.LabelText = "تاريخ الاستحقاق";
            this.eDEndDate.Location = new System.Drawing.Point(236, 47);
            this.eDEndDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDEndDate.Name = "EdDoneIN";
            this.eDEndDate.OnlyDate = false;
            this.eDEndDate.RelatedTimeControl = null;
            this.eDEndDate.SaveInField = "MyLock";
            this.eDEndDate.Size = new System.Drawing.Size(173, 21);
            this.eDEndDate.TabIndex = 4;
            this.eDEndDate.Text = "xtrDataDate1";
            this.eDEndDate.TextEditorWidth = 104;
            this.eDEndDate.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.eDEndDate.ValueEquation = "";
            this.eDEndDate.Word = "تاريخ الاستحقاق";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.xtrToggleButton1.Id = "xtrToggleButton1";
            this.xtrToggleButton1.Location = new System.Drawing.Point(356, 461);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(132, 23);
            this.xtrToggleButton1.TabIndex = 52;
            this.xtrToggleButton1.Word = "";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "000000000";
            this.xtrSearchData2.LabelText = "دليل تحليلي 1";
            this.xtrSearchData2.Location = new System.Drawing.Point(9, 386);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "FacAnalytic";
            this.xtrSearchData2.SearchAutoType = ICardType.Category;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData2.TabIndex = 53;
            this.xtrSearchData2.Text = "0";
            this.xtrSearchData2.TextEditorWidth = 151;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Visible = false;
            this.xtrSearchData2.Word = "دليل تحليلي 1";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "xtrSearchData3";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "000000000";
            this.xtrSearchData3.LabelText = "دليل تحليلي 2";
            this.xtrSearchData3.Location = new System.Drawing.Point(9, 413);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "SecAnalytic";
            this.xtrSearchData3.SearchAutoType = ICardType.Category;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData3.TabIndex = 54;
            this.xtrSearchData3.Text = "0";
            this.xtrSearchData3.TextEditorWidth = 151;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Visible = false;
            this.xtrSearchData3.Word = "دليل تحليلي 2";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "xtrSearchData4";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "000000000";
            this.xtrSearchData4.LabelText = "دليل تحليلي 3";
            this.xtrSearchData4.Location = new System.Drawing.Point(9, 440);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "ThiAnalytic";
            this.xtrSearchData4.SearchAutoType = ICardType.Category;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData4.TabIndex = 55;
            this.xtrSearchData4.Text = "0";
            this.xtrSearchData4.TextEditorWidth = 151;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Visible = false;
            this.xtrSearchData4.Word = "دليل تحليلي 3";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "xtrSearchData5";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "000000000";
            this.xtrSearchData5.LabelText = "دليل تحليلي 5";
            this.xtrSearchData5.Location = new System.Drawing.Point(9, 494);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "FivAnalytic";
            this.xtrSearchData5.SearchAutoType = ICardType.Category;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData5.TabIndex = 57;
            this.xtrSearchData5.Text = "0";
            this.xtrSearchData5.TextEditorWidth = 151;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Visible = false;
            this.xtrSearchData5.Word = "دليل تحليلي 5";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "xtrSearchData6";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "000000000";
            this.xtrSearchData6.LabelText = "دليل تحليلي 4";
            this.xtrSearchData6.Location = new System.Drawing.Point(9, 467);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "FourAnalytic";
            this.xtrSearchData6.SearchAutoType = ICardType.Category;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData6.TabIndex = 56;
            this.xtrSearchData6.Text = "0";
            this.xtrSearchData6.TextEditorWidth = 151;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Visible = false;
            this.xtrSearchData6.Word = "دليل تحليلي 4";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "SrhProject";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "000000000";
            this.SrhProject.LabelText = "المشروع";
            this.SrhProject.Location = new System.Drawing.Point(14, 105);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(264, 21);
            this.SrhProject.TabIndex = 58;
            this.SrhProject.Text = "0";
            this.SrhProject.TextEditorWidth = 147;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "المشروع";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "SrhBranch";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "000000000";
            this.SrhBranch.LabelText = "الفرع";
            this.SrhBranch.Location = new System.Drawing.Point(332, 105);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(264, 21);
            this.SrhBranch.TabIndex = 58;
            this.SrhBranch.Text = "0";
            this.SrhBranch.TextEditorWidth = 147;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "الفرع";
            // 
            // FrmContract
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(641, 521);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.xtrSearchData5);
            this.Controls.Add(this.xtrSearchData6);
            this.Controls.Add(this.xtrSearchData4);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.eDEndDate);
            this.Controls.Add(this.eDDate);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.SrhAgAccount);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.TbPic);
            this.Controls.Add(this.TbOperations);
            this.DataDateControl = this.eDDate;
            this.Name = "Bondsxtra";
            this.PostedField = "WhosPosted";
            this.SaveInTable = "BondsPrepare";
            this.Text = "الكمبيالات";
            this.FormWillBeLoad += new System.EventHandler(this.SingleNotePaper_FormWillBeLoad);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmContract_BeforeDataDelete);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.FrmContract_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.FrmContract_BeforeDataInsert);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmContract_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.FrmContract_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.FrmContract_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.FrmContract_FormLoaded);
            this.Controls.SetChildIndex(this.TbOperations, 0);
            this.Controls.SetChildIndex(this.TbPic, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.SrhAgAccount, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.eDDate, 0);
            this.Controls.SetChildIndex(this.eDEndDate, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData4, 0);
            this.Controls.SetChildIndex(this.xtrSearchData6, 0);
            this.Controls.SetChildIndex(this.xtrSearchData5, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            ((System.ComponentModel.ISupportInitialize)this.Errp).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.eGBonds).EndInit();
            this.TbOperations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.eGOprations).EndInit();
            this.TbPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.enterImageData1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
