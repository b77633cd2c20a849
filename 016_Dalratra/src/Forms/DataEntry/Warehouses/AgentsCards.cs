/*
 * Runs a data-entry form for agent cards. It fills lookup combos when the form loads, proposes
 * ledger accounts from the chosen main group, and can create the agent's account and a tax account
 * just before insert. Before insert or update it rejects an account already used by another agent
 * and derives the region from the chosen address. After each successful insert or update it runs
 * the same two follow-up database steps. After a delete it can remove the agent's main account
 * once the user confirms.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using DeviceManager;
using Dalratra.Controls.Ribbon;
using Elegant.Ui;
using Dalratra.Controls.GenaralControls;
using static Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class AgentsCards : FormDataEntryXtra
    {
        /// <summary>
        /// Set before load to whether the CCGroupCard query returns a number above zero; while
        /// false, ShowRelatedCards keeps BtRtl hidden.
        /// </summary>
        private bool LoadDesignedCards = false;

        private bool ApdateAc = false;

        private IContainer components = null;
        private XtrDataCombo CmbPref;
        private XtrDataCombo CmbSuffix;
        private XtrDataText TxName;
        private XtrDataText enterTextData2;
        private XtrDataText enterTextData5;
        private XtrDataText TxPhone2;
        private XtrDataText enterTextData9;
        private XtrDataText TxtAdress;
        private XtrDataText TxLatinName;
        private XtrSearchData TxAcc;
        private XtrDataText TxMobile;
        private XtrCheckBox ChkBIAcc;
        private XtrSearchData TxMainAcc;
        private ObdavoButton BtBrowse;
        private EnterImageData enterImageData1;
        private SecurityComboBox securityComboBox1;
        private XtrDataText xtrDataText2;
        private XtrDataNumber xtrDataNumber1;
        private XtrDataCombo CmbPriceType;
        private EnterCheckBoxData ChkNotActive;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Separator separator5;
        private ObdavoToggleButton toggleButton1;
        private Separator separator2;
        private ObdavoToggleButton toggleButton2;
        private Separator separator3;
        private ObdavoGroupBox GrGeneral;
        private XtrDataNumber xtrDataNumber2;
        private ObdavoGroupBox GrProperties;
        private ObdavoGroupBox GrItems;
        private EnterCheckBoxData enterCheckBoxData3;
        private XtrEnterDataGrid TvItems;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrSearchData SrhMainGroup;
        private XtrDataDate eDBirthdate;
        private SpDropDown BtRtl;
        private XtrDataText xtrDataText14;
        private XtrDataText TxMail;
        private ObdavoGroupBox obdavoGroupBox2;
        private XtrDataNumber NmbDuration;
        private XtrDataCombo CmbDueAgeType;
        public XtrDataText TxPhone;
        private ObdavoToggleButton obdavoToggleButton1;
        private Separator separator1;
        private ObdavoGroupBox GrCategories;
        private XtrSearchData xtrSearchData8;
        private XtrSearchData xtrSearchData7;
        private XtrSearchData SrhItemCardCategory2;
        private XtrSearchData SrhItemCardCategory1;
        private XtrSearchData xtrSearchData9;
        private XtrSearchData xtrSearchData3;
        private XtrSearchData xtrSearchData2;
        private XtrSearchData xtrSearchData5;
        private XtrSearchData xtrSearchData4;
        private XtrSearchData xtrSearchData1;
        private XtrSearchData xtrSearchData10;
        private ObdavoGroupBox obdavoGroupBox3;
        private XtrDataNumber xtrDataNumber5;
        private XtrDataNumber xtrDataNumber6;
        private XtrSearchData SrhAddress;
        private XtrSearchData SrhRegionID;
        private EnterCheckBoxData ChkCreditNotAllowed;
        private XtrDataNumber xtrDataNumber7;
        private XtrSearchData SrhMainAgent;
        private XtrDataText xtrDataText4;
        private XtrDataText xtrDataText12;
        private XtrDataText xtrDataText7;
        private XtrDataText xtrDataText11;
        private XtrDataText xtrDataText10;
        private XtrDataText xtrDataText3;
        private XtrDataText xtrDataText6;
        private XtrDataText xtrDataText5;
        private XtrDataText xtrDataText9;
        private XtrDataText xtrDataText8;
        private XtrDataText xtrDataText17;
        private ObdavoToggleButton obdavoToggleButton2;
        private Separator separator4;
        private ObdavoGroupBox GrTaxInfo;
        private XtrDataText xtrDataText13;
        private XtrSearchData SrhTaxAccount;
        private XtrDataText TxTaxCode;
        private EnterCheckBoxData enterCheckBoxData1;
        private XtrDataCombo CmbTaxType;
        private XtrDataText xtrDataText16;
        private XtrDataText xtrDataText15;
        private XtrDataText xtrDataText19;
        private XtrDataText xtrDataText20;
        private XtrDataText xtrDataText18;
        private ObdavoGroupBox obdavoGroupBox1;
        private XtrDataNumber xtrDataNumber3;
        private XtrDataNumber xtrDataNumber4;
        private XtrDataText TxIBAN;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText21;
        private XtrDataText xtrDataText22;
        private XtrDataText xtrDataText24;
        private XtrDataText xtrDataText23;

        /// <summary>
        /// Hooks the delete, pre-load, insert and GrProperties visibility handlers and sets the
        /// security card type and name. When the current user has LockAgentGroups set, ViewSource
        /// is replaced by the view name that GetViewName returns for 206.
        /// </summary>
        public AgentsCards()
        {
            InitializeComponent();
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            DataDeletedSuccessfully += new EventHandler(AgentsCards_DataDeletedSuccessfully);
            FormWillBeLoad += new EventHandler(AgentsCards_FormWillBeLoad);
            DataInsertedSuccessfully += new EventHandler(AgentsCards_DataInsertedSuccessfully);
            GrProperties.VisibleChanged += new EventHandler(GrProperties_VisibleChanged);
            CardSecurityType = CardSecurityType.Card;
            SecurityCardName = "Agents";
            if(DatabaseProperties.CurrentUser.LockAgentGroups)ViewSource = DatabaseValues.GroupOperations.GetViewName(206);
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the related-card buttons each time GrProperties becomes visible; hiding the
        /// group does nothing.
        /// </summary>
        private void GrProperties_VisibleChanged(object sender, EventArgs e)
        {
            if (GrProperties.Visible)
            {
                ShowRelatedCards();
            }
        }

        /// <summary>
        /// Runs sp_SaveRecordInDocuming and then CheckTaxForAgent for the new record's guide, the
        /// same pair the update-success handler runs.
        /// </summary>
        private void AgentsCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis("Exec dbo.sp_SaveRecordInDocuming '" + CurrentGuide + "'");
            DatabaseValues.CheckTaxForAgent(CurrentGuide);
        }

        /// <summary>
        /// Builds the grid's item and item-group search columns and computes LoadDesignedCards. It
        /// fills CmbDueAgeType with Guide as the value and the translated MyDesk as the text, and
        /// selects the first entry only when at least one row came back, so an empty result leaves
        /// no selection.
        /// </summary>
        private void AgentsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            TvItems.AddSearchColumn("ItemGuide","Items", false, ICardType.Items);
            TvItems.AddSearchColumn("Description", "ItemsGroups", false, ICardType.ItemsGroups);
            LoadDesignedCards = SpFun.GetNumber("Select Guide from CCGroupCard Where ATForAgents = 1 and dbo.fn_CheckActive(Guide) = 1", DataAccessingType.ExcuteReader) > 0;
            foreach (DataRow ro in SpFun.GetTable("Select Guide,MyDesk,AName from dbo.vwCConstType Where ATHeadID = 14802",DataAccessingType.OnlyExcute).Rows)
                CmbDueAgeType.AddItem(ro["Guide"], Translator.Term(SpFun.CString(ro["MyDesk"])));
            if (CmbDueAgeType.Items.Count > 0)
                CmbDueAgeType.SelectedIndex = 0;
        }

        private void AgentsCards_DataDeletedSuccessfully(object sender, EventArgs e)
        {

            // Reads the trimmed MainAccount for the guide. Only when it has text and the user
            // answers yes is the account deleted; any exception is swallowed and shown as a
            // message box, so the handler never throws.
            string Ac = MyReader.GetString("select rtrim(MainAccount)MainAccount from dbo.CAgents where Cguid = @Guide");

            if (!Ac.NoText() && SpFun.BooleanMessegeYesNo("ستحذف جميع الحسابات التابعة لهذه البطاقة"))
            {
                try
                {
                    SpFun.DeleteThis(AccessLayerData.NameOrIndex.MainAccount , Ac, false);
                }
                catch
                {
                    SpFun.MsgBox("لا يمكن حذف الحسابات ،تعذر حذف القيود");
                    
                }
            }
        }

        /// <summary>
        /// Keeps exactly one of TxAcc and TxMainAcc required and editable. When the box is checked,
        /// TxMainAcc is used and TxAcc is cleared and made read-only; when it is unchecked, the
        /// roles reverse and TxMainAcc is cleared.
        /// </summary>
        private void ChkBIAcc_CheckedChanged(object sender, EventArgs e)
        {
            TxAcc.IsNeeded = !ChkBIAcc.Checked;
            TxAcc.ReadOnly = ChkBIAcc.Checked;

            TxMainAcc.IsNeeded = ChkBIAcc.Checked;
            TxMainAcc.ReadOnly = !ChkBIAcc.Checked;

            if (ChkBIAcc.Checked)
            {
                TxAcc.Value = "";
            }
            else
            {
                TxMainAcc.Value = "";
            }
        }

        /// <summary>
        /// With ChkBIAcc checked, an account is prepared under TxMainAcc. If AccountsStandardCode
        /// is off, an existing agent with the same trimmed name lends its MainAccount. Only when no
        /// id is found is a new GUID made, and SP_TreeAccCards creates the account with the closing
        /// account and next code of TxMainAcc.
        /// </summary>
        private void AgentCards_DataWillBeInsert(object sender, BooleanEventArgs e)
        {
            if (ChkBIAcc.Checked)
            {                
                string Id = "";

                if (!DatabaseProperties.GeneralProperties.GetBoolean("AccountsStandardCode"))
                    Id = SpFun.GetString("Select MainAccount from dbo.CAgents Where rtrim(ltrim(Aname)) = '" + SqlText(TxName.Text) + "'", DataAccessingType.ExuteScalar);

                string Cg = "";
                string Code = "";
                if (Id.NoText())
                {
                    Id = Guid.NewGuid().ToString();

                    Cg = DatabaseValues.AccountClosingAccount(TxMainAcc.Value);
                    Code = DatabaseValues.NewAccountCode(TxMainAcc.Value, 1);
                    DataFunctions.ExcuteThis("Exec dbo.[SP_TreeAccCards] Null,'" + Id + "','" + SqlText(Cg) + "','" + SqlText(Code) + "','" + SqlText(TxName.Text) + "','" + SqlText(TxMainAcc.Value) + "',1");
                }

                // The resolved id becomes the agent's account whether it was reused or just
                // created.
                TxAcc.Value = Id;
                // The tax account is created whenever a CGroupCard row has AccF equal to the main
                // group, even when the agent's account was reused. It is named after the agent
                // plus the translated "Tax" and is stored in SrhTaxAccount.
                if (!SrhMainGroup.IsEmpty)
                {
                    string MainGroup = SpFun.GetString("Select Guide from CGroupCard where  AccF = '" + SqlText(SrhMainGroup.Value) + "'", DataAccessingType.ExcuteDirect);
                    if (!MainGroup.NoText())
                    {
                        Id = Guid.NewGuid().ToString();
                        Cg = DatabaseValues.AccountClosingAccount(MainGroup);
                        Code = DatabaseValues.NewAccountCode(MainGroup , 1);
                        DataFunctions.ExcuteThis("Exec dbo.[SP_TreeAccCards] Null,'" + Id + "','" + SqlText(Cg) + "','" + SqlText(Code) + "','" + SqlText(TxName.Text + " " + Term("Tax")) + "','" + SqlText(MainGroup) + "',1");
                        SrhTaxAccount.Value = Id;
                    }
                }
            }
            // Runs with or without the checkbox, so the region is always derived from the address
            // before insert.
            CheckBeforeSave();
        }

        /// <summary>
        /// Hides the account-creation controls for an existing record and unchecks ChkBIAcc, so the
        /// insert path will not create accounts for it.
        /// </summary>
        private void AgentCards_RecordShown(object sender, EventArgs e)
        {
            TxMainAcc.Visible = false;
            ChkBIAcc.Visible = false;
            ChkBIAcc.Checked = false;
            ShowRelatedCards();
        }

        /// <summary>
        /// Shows BtRtl only when LoadDesignedCards is true and the main group value is at least 5
        /// characters long; an empty value (length 0) hides it. BtRtl is cleared before refilling
        /// so repeated calls do not duplicate buttons. It is visible and enabled only when
        /// CCGroupCard has rows whose AGGuide matches, and each row adds one button carrying its
        /// Name and Guide.
        /// </summary>
        private void ShowRelatedCards()
        {
            if (!LoadDesignedCards || SrhMainGroup.Value.Length < 5)
            {
                BtRtl.Visible = false;
            }
            else
            {
                BtRtl.Clear();
                TBReader xdr = SpFun.GetTBReader("Select Name,Guide from dbo.CCGroupCard Where AGGuide = '" + SqlText(SrhMainGroup.Value) + "'", DataAccessingType.ExcuteReader);
                BtRtl.Enabled = BtRtl.Visible = xdr.Count > 0;
                if (BtRtl.Visible)
                {
                    while (xdr.Read())
                    {
                        BtRtl.AddButton(xdr.GetString("Name"), xdr.GetString("Guide")).Click += new EventHandler(AgentsCards_Click);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the clicked control's Name, 11 and CurrentGuide to RunCommand with the
        /// FormBuilder command type.
        /// </summary>
        private void AgentsCards_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand(Dalratra.Controls.Ribbon.CommandType.FormBuilder, ((System.Windows.Forms.Control)sender).Name, 11, CurrentGuide);
        }

        /// <summary>
        /// Shows the account controls and lets SetMAc propose accounts, then resets DataChanged so
        /// the proposed values do not mark the new record as edited.
        /// </summary>
        private void AgentCards_DataRecordNew(object sender, EventArgs e)
        {
            TxMainAcc.Visible = true;
            ChkBIAcc.Visible = true;
            SetMAc();
            DataChanged = false;
        }

        /// <summary>
        /// Selects the first price type without checking that any rows were returned. It sets the
        /// general conditions of five category search boxes with indexes 1 to 5 and adds two tax
        /// types with values 0 and 1, defaulting to 0; CheckForTaxControls treats any value above 0
        /// as needing tax data.
        /// </summary>
        private void LocalPrepare()
        {
            foreach (DataRow ro in SpFun.GetTable("dbo.[SP_PriceTypes] NULL,0",DataAccessingType.OnlyExcute).Rows)
            {
                CmbPriceType.AddItem(ro["Guide"], ro["MyDesk"].ToString());
            }
            CmbPriceType.SelectedIndex = 0;

            ControlsAdjustment.ResitGeneralConditions(SrhItemCardCategory1, ICardType.AgentsCards, 1);
            ControlsAdjustment.ResitGeneralConditions(SrhItemCardCategory2, ICardType.AgentsCards, 2);
            ControlsAdjustment.ResitGeneralConditions(xtrSearchData7, ICardType.AgentsCards, 3);
            ControlsAdjustment.ResitGeneralConditions(xtrSearchData8, ICardType.AgentsCards, 4);
            ControlsAdjustment.ResitGeneralConditions(xtrSearchData9, ICardType.AgentsCards, 5);

            CmbTaxType.AddItem(0, "ضربيبة مشمولة");
            CmbTaxType.AddItem(1, "ضربيبة إضافية");

            CmbTaxType.SelectedIndex = 0;
        }

        /// <summary>
        /// Attaches the shared e-mail lost-focus handler and loads CmbPref and CmbSuffix from
        /// SP_CEmp, which differ only in the last argument, before LocalPrepare fills the remaining
        /// combos.
        /// </summary>
        private void AgentCards_FormLoaded(object sender, EventArgs e)
        {
            TxMail.LostFocus += FormOperations.TxMail_LostFocus;
            CmbPref.LoadFromTable("Exec dbo.SP_CEmp Null,1,5", "Guide , Name");
            CmbSuffix.LoadFromTable("Exec dbo.SP_CEmp Null,1,8", "Guide , Name");
            LocalPrepare();

        }
        /// <summary>
        /// Each IsUnique flag is the negation of its general property. For example, UniqueAgentName
        /// true leaves TxName.IsUnique false, and false makes it true.
        /// </summary>
        private void AgentsCards_Shown(object sender, EventArgs e)
        {
            TxTaxCode.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("UniqueTaxCodeAgent");
            TxName.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("UniqueAgentName");
            xtrDataText13.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("UniqueTaxID");
        }

        /// <summary>
        /// Fills an empty price type with the first entry, then checks account ownership only when
        /// TxAcc has text and AccountsStandardCode is off.
        /// </summary>
        private bool AllowToSave()
        {
            if (CmbPriceType.Value == "") CmbPriceType.SelectedIndex = 0;
            bool ReturnValue = true;
            if (TxAcc.Value.Length > 0 
                && !DatabaseProperties.GeneralProperties.GetBoolean("AccountsStandardCode"))
            {
                // A saved record excludes its own row by Cguid, while a new record counts every
                // agent. For example, if another agent already has the same MainAccount, the count
                // is 1, a message is shown and false is returned.
                if (CurrentGuide.Length > 0)
                {
                    if (SpFun.GetNumber("Select Count(*) from dbo.CAgents Where Cguid <> '" + CurrentGuide
                        + "' and MainAccount = '" + SqlText(TxAcc.Value) + "'", DataAccessingType.ExuteScalar) > 0)
                    {
                        SpFun.MsgBox("الحساب تابع إلى بطاقة أخرى .  ");
                        ReturnValue = false;
                    }
                }
                else
                {
                    if (SpFun.GetNumber("Select Count(*) from dbo.CAgents Where MainAccount = '" + SqlText(TxAcc.Value) + "'", DataAccessingType.ExuteScalar) > 0)
                    {
                        SpFun.MsgBox("الحساب تابع إلى بطاقة أخرى .  ");
                        ReturnValue = false;
                    }
                }
            }
            return ReturnValue;
        }
        /// <summary>
        /// An earlier cancel is kept and AllowToSave is then skipped; otherwise the insert is
        /// cancelled when AllowToSave returns false.
        /// </summary>
        private void AgentsCards_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            if (e.Cancel) return;
            e.Cancel = !AllowToSave();
        }

        /// <summary>
        /// Same rule as before insert, applied to updates.
        /// </summary>
        private void AgentsCards_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (e.Cancel) return;
            e.Cancel = !AllowToSave();
        }

        /// <summary>
        /// Refreshes the region from the address before an update, matching the insert path.
        /// </summary>
        private void AgentsCards_DataWillBeUpdated(object sender, EventArgs e)
        {
            CheckBeforeSave();
        }

        /// <summary>
        /// Keeps SrhRegionID tied to SrhAddress: an empty address clears it, and otherwise it takes
        /// RegionID from the address's CCGroupCard row.
        /// </summary>
        private void CheckBeforeSave()
        {
            if (SrhAddress.IsEmpty)
                SrhRegionID.Value = "";
            else
                SrhRegionID.Value = SpFun.GetString("Select RegionID from dbo.CCGroupCard Where Guide= '" + SqlText(SrhAddress.Value) + "'", DataAccessingType.ExuteScalar);
        }
        /// <summary>
        /// Same follow-up pair as after insert, run for the updated record's guide.
        /// </summary>
        private void AgentsCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis("Exec dbo.sp_SaveRecordInDocuming '" + CurrentGuide + "'");
            DatabaseValues.CheckTaxForAgent(CurrentGuide);

        }

        /// <summary>
        /// Proposes accounts only for a new, unsaved record changed by the user; it is skipped
        /// while a record is shown, while a new record is being set up, or once CurrentGuide has
        /// text.
        /// </summary>
        private void SrhMainGroup_ValueChanged(object sender, EventArgs e)
        {
            if (InShowData || InSetNewRecord || !CurrentGuide.NoText()) return;
            SetMAc();
        }

        /// <summary>
        /// Does nothing when the main group is empty. Otherwise it clears both account fields and
        /// unchecks ChkBIAcc, so if SP_GetNewAccountGa returns no row, both fields stay empty.
        /// </summary>
        private void SetMAc()
        {
            if (!SrhMainGroup.IsEmpty)
            {
                if (!TxAcc.IsEmpty) TxAcc.Value = "";
                TxMainAcc.Value = "";
                ChkBIAcc.Checked = false;

                TBReader xdr = SpFun.GetTBReader("Exec dbo.SP_GetNewAccountGa '" + SqlText(SrhMainGroup.Value) + "'", DataAccessingType.ExcuteDirect);
                if (!xdr.Read()) return;
                // MvAc goes to TxMainAcc and MAc to TxAcc. If MAc has text, TxMainAcc is cleared,
                // so at most one field stays filled. ChkBIAcc ends up checked only when just the
                // parent account remains, which prepares account creation at insert.
                TxMainAcc.Value = xdr.GetString("MvAc");
                TxAcc.Value = xdr.GetString("MAc");
                
                if (!TxAcc.IsEmpty) TxMainAcc.Value = "";
                ChkBIAcc.Checked = !TxMainAcc.IsEmpty;

            }
        }
        /// <summary>
        /// Tax type changes re-evaluate which tax fields are required.
        /// </summary>
        private void CmbTaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckForTaxControls();
        }

        /// <summary>
        /// All eight tax fields become required when the tax type value, read as an integer, is
        /// above 0, and none are required at 0. A value above 0 also checks enterCheckBoxData1;
        /// this method never unchecks it.
        /// </summary>
        private void CheckForTaxControls()
        {
            xtrDataText16.IsNeeded =
                xtrDataText20.IsNeeded =
                xtrDataText18.IsNeeded =
                xtrDataText15.IsNeeded =
                xtrDataText1.IsNeeded =
                xtrDataText19.IsNeeded =
                TxTaxCode.IsNeeded =
                xtrDataText13.IsNeeded =
                CmbTaxType.Value.CInt() > 0;

            if (CmbTaxType.Value.CInt() > 0 && !enterCheckBoxData1.Checked) enterCheckBoxData1.Checked = true;
        }
        /// <summary>
        /// Re-applies the tax requirements before saving so they match the current tax type even
        /// without a selection change.
        /// </summary>
        private void AgentsCards_BeforeDataSave(object sender, CancelEventArgs e)
        {
            CheckForTaxControls();
        }

        /// <summary>
        /// Disposes the designer components, if any, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
