/*
 * Sets up the employee card form and reacts to its grid, field and record events. LocalLoad
 * configures the columns, search filters and save keys of every grid, and runs when the form is
 * about to load. Later handlers depend on that setup: the operation and account grid's read-only
 * rule, the vacation detail rows, and the checks run before saving. Several queries build SQL text
 * by hand and pass each value through SqlText first. Loading a record locks or unlocks the salary
 * fields, depending on whether the employee already has contracts.
 */
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class EmployeesCards : FormDataEntryXtra
    {
        /// <summary>
        /// Called only from EmployeesCards_FormWillBeLoad, so the columns exist before any record
        /// is loaded into the grids.
        /// </summary>
        void LocalLoad()
        {
            SetAutoComplate(xtrDataText1);
            SetAutoComplate(xtrDataText2);
            SetAutoComplate(xtrDataText3);
            SetAutoComplate(xtrDataText4);

            string S;
            // If the option holds a category, for example cat = 7, the search column gets the
            // filter " AND [category]=7" plus a newline. If the option is missing or empty, the
            // filter stays an empty string and the column is not restricted.
            ValuesCollections Options = DatabaseProperties.GetOption("tables.HR.Cat_Primary.Category_01");
            if (Options.Items == null || Options.Items.Count <= 0 || Options["cat"].StringValue.NoText()) S = "";
            else S = " AND [category]=" + Options["cat"].StringValue + Environment.NewLine;
            TvInfo.AddSearchColumn("cat", "tables.HR.Cat_Primary.Category_01", false, ICardType.Category, 200, "",
                                 null, "", "", S);

            TvInfo.AddTextColumn("latinname", "itemscards.latinname", 100);
            TvInfo.AddTextColumn("tel", "itemscards.tel", 200);
            TvInfo.AddDateColumn("birthdate", "idate.birthdate", 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddDateColumn("startdate", "idate.startdate", 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddNumber("biometricnumber", "itemscards.biometricnumber");

            XtrGridTools.AddImageCol(TvInfo, "picture", "files.files.image", false);
            XtrGridTools.AddAttachmentCol(TvInfo, "attaches", "attaches", false, spFileType.AllImages);

            // The option's cat value is read as a comma-separated list of column keys to show in
            // TvInfo. No list leaves every column visible.
            Options = DatabaseProperties.GetOption("tables.HR.Vacations.VActualyAvliableDays");
            if (Options.Items == null || Options.Items.Count <= 0) S = "";
            else S = Options["cat"].StringValue;

            if (!S.NoText())
            {
                // For example, "tel,latinname" shows the tel and latinname columns and hides
                // birthdate, startdate and the rest. The column at index 0 is never touched.
                var A = S.Split(',');
                foreach (iGCol C in TvInfo.Cols)
                    if (C.Index > 0) C.Visible = C.Key.InRange(A);
            }
            #region Bank
            var L = new List<TowStringsValue>();
            L.Add(new TowStringsValue("tel", ProgramLanguage.Term("HR.Bank TelePhone")));

            Options = DatabaseProperties.GetOption("tables.HR.Cat_Primary.Category_11");
            if (Options.Items == null || Options.Items.Count <= 0 || Options["cat"].StringValue.NoText()) S = "";
            else S = " AND [category]=" + Options["cat"].StringValue + Environment.NewLine;
            #endregion

            HRStaticsTools.AddDiscountsExtrasLock(TvExtras, this);
            HRStaticsTools.AddInsuranceLock(TvInsurance, this);

            TvContracts.AddNumber("Agents", "ContractsCards", false, "", "", "No");
            TvContracts.AddTextColumn("an", "NoForm", 100);
            TvContracts.AddDateColumn("StartDate", "HR.StartDate", 100, false, DatabaseProperties.ShortDateFormat);
            TvContracts.AddDateColumn("EndDate", "HR.EndDate", 100, false, DatabaseProperties.ShortDateFormat);
            TvContracts.AddNumber("salary", "HR.Salary", false, "", "", DatabaseProperties.ValuesFormat);
            TvContracts.AddSearchColumn("CostCenters", "CostCenters",false, ICardType.CostCenters);
            TvContracts.AddSearchColumn("Category", "Cat_Primary.Category_01",false,ICardType.Category);
            TvContracts.AddSearchColumn("Category2", "Cat_Primary.Category_10",false,ICardType.Category);
            TvContracts.AddBoolean("AttByState", "HRCol.AttByState");
            TvContracts.AddBoolean("addattractions", "HRCol.AddSalaryByAdditionAtt");
            TvContracts.AddBoolean("subattractions", "HRCol.SubSalaryByLatenessAtt");
            TvContracts.AddBoolean("addabsence", "HRCol.AddSalaryByAdditionAbs");
            TvContracts.AddBoolean("subabsence", "HRCol.SubSalaryByLatenessAbs");
            TvContracts.AddBoolean("SubAttDiscount", "HRCol.SubSalaryByAttDiscount");
            TvContracts.AddBoolean("DisabilityStatus", "HRCol.DisabilityStatus");


            #region Ops___Description
            // The operation column is a combo filled from HRStaticsTools.GetOperations(). The two
            // handlers below read this column to decide whether AdditionDiscountType may hold a
            // value.
            XtrGridTools.AddComo(TvOpAccounts, "operation", "tables.HR.CalcSalary.MainAccOperation", 125, HRStaticsTools.GetOperations(), true);
            TvOpAccounts.AddSearchColumn("code", "NTranstype.RefNo", true, ICardType.NormalAccounts);
            TvOpAccounts.AddTextColumn("name", "name", 125, false);
            TvOpAccounts.AddSearchColumn("AdditionDiscountType", "AdditionDiscountType", false, ICardType.HRAddition_Deduction);

            TvOpAccounts.CurCellChanged += new EventHandler(TvOpAccounts_CurCellChanged);
            TvOpAccounts.AfterCellValueChanged += new CellEventHandler(TvOpAccounts_AfterCellValueChanged);
            #endregion
            // Each grid gets one extra key pair in KeysToSave before ResetExtraKeys is called on
            // that same grid.
            TvExtras.KeysToSave.Add(new TowStringsValue("acc", "tables.HR.CalcSalary.AddDiscounts"));
            TvExtras.ResetExtraKeys();

            TvInfo.KeysToSave.Add(new TowStringsValue("acc", "NAccountCards"));
            TvInfo.ResetExtraKeys();

            TvInsurance.KeysToSave.Add(new TowStringsValue("acc", "HR.Insurances"));
            TvInsurance.ResetExtraKeys();

            TvContracts.KeysToSave.Add(new TowStringsValue("Agents", "tables.Agents.ids.Agents"));
            TvContracts.ResetExtraKeys();

            TvOpAccounts.KeysToSave.Add(new TowStringsValue("acc", "tables.HR.CalcSalary.AcccountAddition"));
            TvOpAccounts.ResetExtraKeys();

            TvAttByWeekday.KeysToSave.Add(new TowStringsValue("acc", "tables.HR.WeekdaysPermanence"));
            TvAttByWeekday.ResetExtraKeys();


            TvExtras.ResetExtraKeys();
            TvInfo.ResetExtraKeys();

            #region Vacations
            TvVacations.AddTextColumn("Agents", "ContractsCards", 150);
            TvVacations.AddDateColumn("StartDate", "HR.Vacation.StartRequest", 150, false, DatabaseProperties.DateFormat);
            TvVacations.AddDateColumn("EndDate", "HR.Vacation.EndRequest", 150, false, DatabaseProperties.DateFormat);

            TvOLDVacations.AddSearchColumn("an", "Agents", true, ICardType.HRGeneral_Vacation);
            TvOLDVacations.AddNumber("val", "Value", true, 100, "", "");
            TvOLDVacations.AddTextColumn("DisputedDays", "DisputedDays", 125, false);
            TvOLDVacations.KeysToSave.Add(new TowStringsValue("acc", "HR.oukExpDate"));
            TvOLDVacations.ResetExtraKeys();
            #endregion
            #region attbyweekday
            XtrGridTools.AddComo(TvAttByWeekday, "sortid", "tables.HR.WeekdaysPermanence.Days", 125, HRStaticsTools.GetDays(), false);
            TvAttByWeekday.AddSearchColumn("card", "code", true, ICardType.HRPermanenceCards);
            // The intervalid column is added but hidden, so it stays available in the grid without
            // being shown.
            TvAttByWeekday.AddSearchColumn("intervalid", Term("code") + "-" + "intervals.intervalname", false, ICardType.HRPermanenceCards)
                        .Visible = false;
            #endregion

            #region begining
            TvBiginning.KeysToSave.Add(new TowStringsValue("Agents", "tables.HR.Biginning"));
            TvBiginning.ResetExtraKeys();

            TvBiginning.AddTextColumn("ComputerCode", "ContractsCards", 150);
            TvBiginning.AddDateColumn("BeginingDate", "HR.Biginning.BeginingDate", 150, false, DatabaseProperties.DateFormat);
            #endregion

            #region Categories
            // The loop runs for i = 1 to 5, reading keys Category1 to Category5. ToString("N0")
            // yields "1" to "5" here, with no separators.
            for (int i = 1; i < 6; i++)
            {
                string TmpSearchString;
                TmpSearchString = DatabaseProperties.GeneralProperties.GetKey("tables.HR.CategoriesLocks.Category" + i.ToString("N0"));
                if (!TmpSearchString.NoText())
                {
                    // A non-empty key such as 4 becomes " AND [category]=4" plus a newline, and is
                    // set on the matching SrhCategory0i control. Empty keys leave that control's
                    // condition unchanged.
                    TmpSearchString = " AND [category]=" + TmpSearchString + Environment.NewLine;
                    switch (i)
                    {
                        case 1:
                            SrhCategory01.SearchCondition = TmpSearchString; break;
                        case 2:
                            SrhCategory02.SearchCondition = TmpSearchString; break;
                        case 3:
                            SrhCategory03.SearchCondition = TmpSearchString; break;
                        case 4:
                            SrhCategory04.SearchCondition = TmpSearchString; break;
                        case 5:
                            SrhCategory05.SearchCondition = TmpSearchString; break;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Only an edit in the operation column matters here. Any operation value other than 5
        /// clears AdditionDiscountType in the same row, so a stale type is not kept after the
        /// operation changes.
        /// </summary>
        void TvOpAccounts_AfterCellValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            string ColKey = TvOpAccounts.Cols[e.ColIndex].Key.ToLowerInvariant();
            switch (ColKey)
            {
                case "operation":
                    int OP = TvOpAccounts["operation", e.RowIndex].CInt();
                    if (OP != 5)
                    {
                        TvOpAccounts["AdditionDiscountType",e.RowIndex]=null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Keeps AdditionDiscountType editable only on rows whose operation is 5. It is
        /// re-evaluated every time the current cell moves, and a null CurCell is ignored.
        /// </summary>
        void TvOpAccounts_CurCellChanged(object sender, EventArgs e)
        {
            if (TvOpAccounts.CurCell != null)
            {
                int OP = TvOpAccounts["operation", TvOpAccounts.CurCell.RowIndex].CInt();
                if (OP != 5)
                {
                    TvOpAccounts.Cells[TvOpAccounts.CurCell.RowIndex, "AdditionDiscountType"].ReadOnly = iGBool.True;
                }
                else
                {
                    TvOpAccounts.Cells[TvOpAccounts.CurCell.RowIndex, "AdditionDiscountType"].ReadOnly = iGBool.False;
                }
            }
        }

        /// <summary>
        /// Both the update and the insert paths run CheckForTools, so an account is created
        /// whenever a card is saved without one.
        /// </summary>
        private void EmployeesCards_DataWillBeUpdated(object sender, EventArgs e)
        {
            CheckForTools();
        }

        private void EmployeesCards_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            CheckForTools();
        }

        /// <summary>
        /// If the account field is empty, a new account is created from the name, Latin name,
        /// section and cost center. The returned value is written into TxAcc.
        /// </summary>
        private void CheckForTools()
        {
            if (TxAcc.IsEmpty)
            {
                TxAcc.Value = DatabaseValues.AddAgentAccount(TxName.Text, TxLatinName.Text, SrhSection.Value,
                                                             ShrCostCenter.Value);
            }
        }

        private void TxMail_LostFocus(object sender, EventArgs e)
        {
            if (TxMail.Text.Length > 0)
            {
                if (TxMail.Text.IndexOf("@") == -1) // Doesn't Have AtSign
                {
                    TxMail.Text += "@hotmail.com";
                    TxMail.Select();
                    TxMail.SelectionStart = TxMail.Text.Length;
                    ShowError(TxMail);
                }
                else if (TxMail.Text.EndsWith("@")) // Ended With AtSign
                {
                    TxMail.Text += "hotmail.com";
                }
                else if (TxMail.Text.IndexOf(".", TxMail.Text.IndexOf("@")) == -1)
                {
                    TxMail.Text += ".com";
                }
            }
        }

        private void AgentCards_FormLoaded(object sender, EventArgs e)
        {
            // Stores the default section from general properties. EmployeesCards_DataRecordNew
            // later applies it when the section is empty.
            SrhSection.DefaultValue = DatabaseProperties.GeneralProperties.GetKey("tables.Sections.defaut");
        }

        private void AgentsCards_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string Vlu)
        {
            return Vlu == null ? "" : Vlu.Replace("'", "''");
        }

        /// <summary>
        /// The duplicate check runs only when an account is filled in and the
        /// AllowToFindSameAccount property is off; otherwise saving is allowed. A positive number
        /// returned by the query is taken to mean another card uses the account. The user is warned
        /// and false is returned.
        /// </summary>
        bool AllowToSave()
        {
            bool Return = true;
            if (TxAcc.Value.Length > 0 && !DatabaseProperties.GeneralProperties.GetBoolean("tables.HR.Cards.AllowToFindSameAccount"))
            {
                // A non-empty CurrentGuide means an existing card is being updated. That card is
                // excluded by Guid, so it does not count as its own duplicate.
                if (CurrentGuide.Length > 0)//update
                {
                    if (SpFun.GetNumber("SELECT [acc] FROM [Agents] WHERE [Guid]<>'" + SqlText(CurrentGuide) + "' AND [acc]='" + SqlText(TxAcc.Value) + "'") > 0)
                    {
                        SpFun.MsgBox("توجد بطاقة أخرى مكونة بنفس مفتاح الحساب");
                        Return = false;
                    }
                }
                else//new
                {
                    if (SpFun.GetNumber("SELECT [acc] FROM [Agents] WHERE [acc]='" + SqlText(TxAcc.Value) + "'") > 0)
                    {
                        SpFun.MsgBox("توجد بطاقة أخرى مكونة بنفس مفتاح الحساب");
                        Return = false;
                    }
                }
            }
            return Return;
        }

        /// <summary>
        /// Cancels the insert when AllowToSave fails. The update handler below does the same for
        /// updates.
        /// </summary>
        private void AgentsCards_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            e.Cancel = !AllowToSave();
        }

        private void AgentsCards_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            e.Cancel = !AllowToSave();
        }

        private void EmployeesCards_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }

        /// <summary>
        /// Shows the picture stored in the current row's picture cell in ImgView, and does nothing
        /// when there is no current cell.
        /// </summary>
        private void TvInfo_CurCellChanged(object sender, EventArgs e)
        {
            if (TvInfo.CurCell != null)
                ImgView.Image = TvInfo["picture", TvInfo.CurCell.RowIndex].AsImage();
        }
        private void EmployeesCards_DataRecordLoaded(object sender, EventArgs e)
        {
            // A positive contracts total locks the salary fields through SetEnable(true). Without
            // contracts they stay editable.
            SetEnable(TvContracts.GetTotal("AgentsCards") > 0);
            LoadVacationDetails();

            // The beginning date field is enabled only while the stored Begining value for this
            // card is 0.
            Int32 Tmp = (Int32)SpFun.GetNumber("SELECT [Begining] FROM [NAgents] WHERE [Guid]='" + SqlText(CurrentGuide) + "'");
            eDBiginningDate.Enabled = (Tmp == 0);

            DateTime? Tmpo = HRStaticsTools.GetLastExpiryDate(CurrentGuide);
            // The expiry date is replaced only when a last expiry date exists. Otherwise eDExpDate
            // keeps its previous value.
            if (Tmpo.HasValue) eDExpDate.Value = Tmpo.Value;
            RecalcNetSalary();
            CheckSalaryCard();
        }
        /// <summary>
        /// True makes the salary and start fields and TvExtras read-only and disables the seven
        /// check boxes. False does the opposite. The flag is flipped halfway through because the
        /// check boxes use Enabled rather than ReadOnly.
        /// </summary>
        private void SetEnable(bool Vlu)
        {
            SrhPermanenceCards.ReadOnly = Vlu;
            NmbBasicSalary.ReadOnly = Vlu;
            NmbOvertimeHourSalary.ReadOnly =
                NmbHourRebateAllowance.ReadOnly = Vlu;
            NmbExtraAttendanceDaySalary.ReadOnly = Vlu;
            NmbAbsenteeDayDiscount.ReadOnly = Vlu;
            eDBiginningDate.ReadOnly = Vlu;
            xtrDataDate3.ReadOnly = Vlu;
            TvExtras.ReadOnly = Vlu;

            Vlu = !Vlu;
            enterCheckBoxData1.Enabled =
                enterCheckBoxData2.Enabled =
                enterCheckBoxData3.Enabled =
                enterCheckBoxData4.Enabled =
                enterCheckBoxData5.Enabled =
                enterCheckBoxData6.Enabled =
                enterCheckBoxData7.Enabled = Vlu;
        }

        /// <summary>
        /// A new card starts fully unlocked. The section falls back to the default set in
        /// AgentCards_FormLoaded when no section is set.
        /// </summary>
        private void EmployeesCards_DataRecordNew(object sender, EventArgs e)
        {
            SetEnable(false);
            SrhSection.Value = SpFun.IsEmpty(SrhSection.Value, SrhSection.DefaultValue);
        }
        private void SrhVacationsObtainable_ValueChanged(object sender, EventArgs e)
        {
            LoadVacationDetails();
        }
        /// <summary>
        /// Nothing happens without a selected vacation card. For each NVacations row with that an,
        /// the row's ExpDate is written into the first empty "an" cell of TvOLDVacations. Expiry
        /// dates already in the grid are skipped, and no rows are added, so dates beyond the free
        /// rows are dropped.
        /// </summary>
        private void LoadVacationDetails()
        {
            if (SrhVacationsObtainable.Value.NoText()) return;

            TBReader Tr = SpFun.GetTBReader(
            "SELECT * FROM [NVacations] WHERE [an]='" + SqlText(SrhVacationsObtainable.Value) + "'"
               );
            while (Tr.Read())
            {
                Int32 Idx = this.NewVacationDetailRow(Tr.GetString("ExpDate"));
                if (Idx > -1) TvOLDVacations["an", Idx] = Tr["ExpDate"];
            }
        }

        /// <summary>
        /// Returns the index of the first row whose "an" cell has no text. It returns -1 when Vc is
        /// already in the grid or when no row is free.
        /// </summary>
        private Int32 NewVacationDetailRow(string Vc)
        {
            if (VacationDetailLoaded(Vc))
                return -1;

            for (Int32 R = 0; R < TvOLDVacations.Rows.Count; R++)
            {
                if (TvOLDVacations["an", R].NoText()) return R;
            }

            return -1;
        }
        /// <summary>
        /// A linear scan of the "an" column using IsEqualString. The first match returns true.
        /// </summary>
        private Boolean VacationDetailLoaded(String Vc)
        {
            for (Int32 R = 0; R < TvOLDVacations.Rows.Count; R++)
            {
                if (TvOLDVacations["an", R].IsEqualString(Vc)) return true;
            }

            return false;
        }
    }
}
