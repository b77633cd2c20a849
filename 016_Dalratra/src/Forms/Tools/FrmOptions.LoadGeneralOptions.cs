/*
 * Fills the options form's controls from stored settings. LoadGeneralOptions reads values mostly
 * from DatabaseProperties and its GeneralProperties key store, plus InitializingTools, Statics and
 * one registry entry, and writes each into a control. It then calls LoadLanguageExceptions and
 * LoadConstsTable to build two grids. In the language-exception grid, each row's second-column
 * choices depend on the first column and are rebuilt by CheckLngTvType. The checkbox-list helpers
 * take each choice's value from an explicit SpBoolean, or from the stored setting of the same key
 * when it is NotSet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Classes.Methods;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : XtrForm
    {

        #region Control ExtraValues

        /// <summary>
        /// Loads the general options.
        /// </summary>
        private void LoadGeneralOptions()
        {
            ChkRelateToBill.Checked = DatabaseProperties.GeneralProperties.GetBoolean("UseTargets");
            TxFileName.Text = DatabaseProperties.FileName;
            CmbCashBoxPort.Text = DatabaseProperties.CashboxPort;
            CmbCustomerInterfacePort.Text = DatabaseProperties.CustomerInterfacePort;
            ChlNotLock.Checked = DatabaseProperties.OpenWithoutDongle;
            enterImageData1.Image = DatabaseProperties.GetFormImage(Dalratra.Controls.Explorer.StaticConsts.Keys.Program.Image);
            CNDate.SetValue(DatabaseProperties.ShortDateFormat);
            CRDate.SetValue(DatabaseProperties.DateFormat);
            CmbDateType.SetValue(Statics.DateType);
            // Adds the two combo columns of the language-exception grid, each 100 wide. The first
            // lists the sources from DatabaseValues. The second starts with an empty list because
            // its choices depend on the row's source; CheckLngTvType fills them cell by cell.
            XtrGridTools.AddComo(TvLExption, "M1hMGaeFJyl4M0KPqWK", "M1hMGaeFJyl4M0KPqWK", 100, DatabaseValues.GetLanguageExceptionsSources(), true);
            XtrGridTools.AddComo(TvLExption, "CNF96DueDJP3cxmGgYM", "CNF96DueDJP3cxmGgYM", 100, new List<TowStringsValue>(), true);
            PrepareAndLoadMsgs();
            // Each nullable date is copied only when it has a value, so an unset date leaves its
            // editor as it was.
            if (Statics.DateStart != null) eDStartDate.Value = Statics.DateStart.Value;
            if (Statics.DateLock != null) eDLockDate.Value = Statics.DateLock.Value;
            if (Statics.DateEnd != null) eDCloseDate.Value = Statics.DateEnd.Value;
            NmbDays.Value = Statics.LockByDaysCount;
            // Both handlers are attached only after NmbDays and eDLockDate have been given their
            // stored values, so that initial loading is not routed through them.
            NmbDays.ValueChanged += NmbDays_ValueChanged;
            eDLockDate.ValueChanged += eDLockDate_ValueChanged;
            // Checked when either a positive lock date or a positive day count is stored; for
            // example, no lock date with 7 days still ticks it.
            ChkLocDate.Checked = eDLockDate.DateValue > 0 || NmbDays.Value > 0;

            // Both picture combos get the same three items keyed 0, 1 and 2, so SetValue below
            // selects an item only when the stored image type is one of these keys.
            CmbCardPic.AddItem(0, "uyqzxKWAtUCHW3YoQkD", null);
            CmbCardPic.AddItem(1, "mNzj863C13IvKRck2ic", null);
            CmbCardPic.AddItem(2, "Vz36gdiEzNODpbguVVD", null);
            CmbPrintigsPic.AddItem(0, "uyqzxKWAtUCHW3YoQkD", null);
            CmbPrintigsPic.AddItem(1, "mNzj863C13IvKRck2ic", null);
            CmbPrintigsPic.AddItem(2, "Vz36gdiEzNODpbguVVD", null);
            CmbCardPic.SetValue(DatabaseProperties.ImageTypeForCards);
            CmbPrintigsPic.SetValue(DatabaseProperties.ImageTypeForPrintingTypes);
            NmbImageSize.Number = DatabaseProperties.ImageMaxSize;
            ChkManagePathFromServer.Checked = DatabaseProperties.ManagePathFromServer;
            // One text box serves both modes: it shows the server shared path when paths are
            // managed from the server, and the general image location otherwise.
            if (DatabaseProperties.ManagePathFromServer)
            {
                TxImagesLoc.Text = DatabaseProperties.ServerSharedPath;
            }
            else
            {
                TxImagesLoc.Text = DatabaseProperties.GeneralImageLocations;
            }

            TxExportLoc.Text = DatabaseProperties.GeneralExportLocations;
            ChkCollectRealValues.Checked = DatabaseProperties.CollectRealValues;
            ChkShowColor.Checked = DatabaseProperties.ShowCardsColor;
            // The balance barcode layout has four fields: barcode, quantity, price and total
            // price. Each has a start and a length, and the three numeric ones also have a decimal
            // count. Every part goes into its own numeric control.
            var balHere = DatabaseProperties.BalanceBarcodeProperties;
            xDcBS.Value = balHere.Barcode.Start;
            xDcBL.Value = balHere.Barcode.Length;
            xDcQS.Value = balHere.Quantity.Start;
            xDcQL.Value = balHere.Quantity.Length;
            xDcQD.Value = balHere.Quantity.Decimal;
            xDcPS.Value = balHere.Price.Start;
            xDcPL.Value = balHere.Price.Length;
            xDcPD.Value = balHere.Price.Decimal;
            xDcTS.Value = balHere.TotalPrice.Start;
            xDcTL.Value = balHere.TotalPrice.Length;
            xDcTD.Value = balHere.TotalPrice.Decimal;

            // Every language is added before the stored main language is selected, so SetValue can
            // find a matching item.
            foreach (SpLanguage Lng in ProgramLanguage.Items)
            {
                CmbLang0.AddItem(Lng.ID, Lng.Name);
            }
            CmbLang0.SetValue(DatabaseProperties.MainLanguage);

            CmbFingerField.AddItem("WBJgDXm8OwtKpUogcXo", "BwTwv8bV7Ze9g2xa3ve");
            CmbFingerField.AddItem("jXekOgCdJ0FUcjhQ1T3", "jXekOgCdJ0FUcjhQ1T3");
            CmbFingerField.SetValue(DatabaseProperties.AgentFingerField);

            // The stored number is cast to int, and a zero is replaced by 40, so this load never
            // leaves the refresh time at 0.
            NmbDesktopRefreshTime.Value = (int)DatabaseProperties.GeneralProperties.GetNumber("RefreshTimeDesktop");
            if (NmbDesktopRefreshTime.Value == 0) NmbDesktopRefreshTime.Value = 40;

            TxDefUpdateFolder.Text = InitializingTools.LocalUpdateLocation;
            ChkAutoUpdate.Checked = InitializingTools.StopAutoUpdate;
            ChkClassicDesktop.Checked = InitializingTools.UseClasicDesktop;

            TxtDongleIP.Text = InitializingTools.NetworkDongleServerIP;


            TxNumStart.Text = DatabaseProperties.GeneralProperties.GetText("BarcodePrefixStart");
            TxNumEnd.Text = DatabaseProperties.GeneralProperties.GetText("BarcodePrefixEnd");
            ChkHeaderOnFPage.Checked = DatabaseProperties.ReportHeaderOnFirstPageOnly;
            ChkAutoSearchOnOpenning.Checked = DatabaseProperties.NotAutoSearchOnOpen;
            TxtRplcWTab.Text = DatabaseProperties.GeneralProperties.GetText("ReplaceWTabs");
            ChkUseEnterAsTab.Checked = DatabaseProperties.GeneralProperties.GetBoolean("UseEnterAsTab");

            // The double from GetNumber is cast to decimal. A NaN, or a value outside decimal's
            // range, makes that cast throw OverflowException.
            double Nmb;
            ChkSortResults.Checked = DatabaseProperties.GeneralProperties.GetBoolean("SortResultsEnabled");
            Nmb = DatabaseProperties.GeneralProperties.GetNumber("SearchOnFixedRecords");
            NmbSearchRecords.Value = (decimal)Nmb;

            ChkFinanceIsYear.Checked = DatabaseProperties.FinanceisYear;

            // Reads a per-database value named LocCtmz under the registry path
            // Program\TransStatusLocale\ followed by the database name, and converts it with
            // CString.
            TxLocCtmz.Text = ProgramProperties.SingleGetFromRegestry("Program\\TransStatusLocale\\" + DatabaseProperties.DatabaseName, "LocCtmz").CString();


            // Three unit-usage items keyed 0 to 2 with translated captions; the stored UnitUsage
            // is cast to int to select one.
            CmbProductsUnitsUsage.AddItem(0 , Term("O8gn6Uty90eNm2SIsC8"));
            CmbProductsUnitsUsage.AddItem(1, Term("QaRw2r11gvxBQD0wGrJ"));
            CmbProductsUnitsUsage.AddItem(2, Term("TwX8v3po6JIsER0zf0l"));

            CmbProductsUnitsUsage.SetValue((int)DatabaseProperties.UnitUsage);
            ChkAskEveryTime.Checked = DatabaseProperties.AskEveryTimeForMessages;
            // Set before the rows are loaded from TbCostPriceType, which supplies TypeCode as the
            // value and TypeValue as the display text.
            CmbCostPrice.DisplayMemberIsTerm = true;
            CmbCostPrice.LoadFromTable("TbCostPriceType", "TypeCode", "TypeValue");
            CmbCostPrice.SetValue((int)DatabaseProperties.UnifiedCostPrice);
            LoadAccounts_Items();
            LoadExtraFields(38, TvBondsExtraFields);
            LoadExtraFields(23, TvBillExtraFields);

            LoadTable();




            LoadLanguageExceptions();
            LoadConstsTable();


            // This choice is set from its own property rather than from GeneralProperties.
            // AddOLDOption then records the name and checked state of every choice in ChkMs, so
            // the recorded states include this override.
            ChkMs["RepetitionOfItemsName"].Checked = DatabaseProperties.AllowItemsNameRepetition;
            foreach (ListViewItem l in ChkMs.Items) AddOLDOption(l.Name, l.Checked);
            // With a server version below 11, the server-path option is unchecked and hidden.
            if (DatabaseProperties.ServerVersion < 11)
            {
                ChkManagePathFromServer.Checked = false;
                ChkManagePathFromServer.Visible = false;
            }
        }


        /// <summary>
        /// Loads the consts table.
        /// </summary>
        private void LoadConstsTable()
        {
            // The tax combo is set first. The TaxClassOperator is then built from the combo's own
            // value, so it works with what the combo actually accepted.
            CmbTax.SetValue((int)DatabaseProperties.TaxMethod);
            TaxClassOperator wTax = new TaxClassOperator((yTaxMethod)CmbTax.Value.CInt());
            // The tax button is enabled when the operator allows a change or when
            // QuickOpenDatabase has no text.
            BtSetTax.Enabled = wTax.AllowChange() || ProgramProperties.QuickOpenDatabase.NoText();
            // Each offline setting is read inside its own try with an empty catch. A failing read
            // leaves only its own control unchanged, and the rest still load. Clear runs after all
            // four reads.
            try { ChkOfflineForRead.Checked = OfflineStaticTools.EnableForRead; } catch { };
            try { TxLcOfflineForRead.Text = OfflineStaticTools.LocationForRead; } catch { };
            try { ChkOfflineForSave.Checked = OfflineStaticTools.EnableForSave; } catch { };
            try { TxLcOfflineForSave.Text = OfflineStaticTools.LocationForSave; } catch { };
            OfflineStaticTools.Clear();


            // The first column holds descriptions. The second is a search column, and its key is
            // handed to GridMultiSearchQuickClass. PrepareMe runs before ConstsTvTools is created,
            // and ConstsTvTools must exist before any AddConstValue call, because each row uses
            // it.
            TvConsts.AddTextColumn("FsFMI1GVIEH9uMuYsLz").CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            TvConsts.AddSearchColumn("GZYYIipLsc7JNwys54c", "GZYYIipLsc7JNwys54c", true,
                                                     ICardType.AgentsGroups);
            TvConsts.PrepareMe();
            ConstsTvTools = new GridMultiSearchQuickClass(TvConsts, "GZYYIipLsc7JNwys54c");


            // Each call appends one row, in call order: a description term, the card type searched
            // in that row, the GeneralProperties key holding the value, and a second term shown in
            // parentheses.
            AddConstValue("ygpOXqZTYawyKDg2wtk", ICardType.AgentsGroups, "DefBuyAgentGroup",
                             "H0h3txDvlaaaezCU7yC");
            AddConstValue("AnWQeEfXRdBLpOQRx6C", ICardType.CategoriesTypes, "ExternalAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("J323GJ55wkNCUlH3uzv", ICardType.CategoriesTypes, "OnArrivalAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("Nhw4BSlqXqIXlaA6xsM", ICardType.CategoriesTypes, "EndBalanceAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("SfjCtA2Gc4mcvSdOaOX", ICardType.CategoriesTypes, "PeriodWorkAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("WO45kYGAlQZsHhIxAT4", ICardType.CategoriesTypes, "EndworkAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("rdheszw3bJnJ1uDmYaZ", ICardType.Branches, "DefBranch", "HqI8qmWquoBNE1O4dVp");
            AddConstValue("ZPAOEGVC74XO10qqaiO", ICardType.Projects, "DefLabel", "E2ijAvC5snPqHUUeZKf");
            AddConstValue("a17yufAhkq6xGeJ6UdK", ICardType.CostCenters, "DefCC", "AHU7vd3M62Bofb59ZWh");
            AddConstValue("SLwBlKhbAukaVguboq5", ICardType.CategoriesTypes, "OnMeetingAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("YcXvTnaaxqyR3YqpJMc", ICardType.CategoriesTypes, "OnMeetingOutAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("OQLxaTWthtFLfGXVX", ICardType.CategoriesTypes, "AdvanceAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("NqbfGRdaoDqZw2jOMjf", ICardType.CategoriesTypes, "OnAdvanceAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("DpOSU5pbjcP14G52jAy", ICardType.CategoriesTypes, "CCApAccType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("NOJdDTkHWEokgaAbIn0", ICardType.CategoriesTypes, "CCApAccTypeForNOOp",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("EDMD3J2hXpFILc24cTm", ICardType.CategoriesTypes, "PayablesAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("QdQTDgQxSI6YKFNUbAg", ICardType.CategoriesTypes, "PayablesForNOOpAccType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("H8oYTiTbgym8VnXaFV4", ICardType.CategoriesTypes, "ReceivablesAccountType",
                                "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("EWFcXeNouPIz3XVl9fe", ICardType.CategoriesTypes, "ReceivablesForNOOpAccType",
                                "K9WB7zDUKiSkIGmQaWl");
            // These descriptions are built by concatenating two translated terms with a fixed
            // string between them. AddConstValue then passes the whole concatenation through Term
            // again.
            AddConstValue(Term("SYQpGBZDBa3qdIfLVN9") + "Wd3pRk8sTq1LmZx0yNb" + Term("ZVIAR36ibkRoAlA72Lx"),
                                ICardType.CategoriesTypes, "AllowedDiscAccount", "K9WB7zDUKiSkIGmQaWl");
            AddConstValue(Term("SYQpGBZDBa3qdIfLVN9") + "Wd3pRk8sTq1LmZx0yNb" + Term("Hn6tB2vQe9KcXr4JfUa"),
                                ICardType.CategoriesTypes, "AllowedPluslAcc", "K9WB7zDUKiSkIGmQaWl");
            AddConstValue(Term("SYQpGBZDBa3qdIfLVN9") + "Wd3pRk8sTq1LmZx0yNb" + Term("Pm1zS7gLw5YdNe8RqCo"),
                                ICardType.CategoriesTypes, "AllowedMainsAcc", "K9WB7zDUKiSkIGmQaWl");
            AddConstValue(Term("SYQpGBZDBa3qdIfLVN9") + "Wd3pRk8sTq1LmZx0yNb" + Term("Tc4uF0jVb3MxGk9WsHi"),
                                ICardType.CategoriesTypes, "AllowedDiscNAccount", "K9WB7zDUKiSkIGmQaWl");
            AddConstValue(Term("SYQpGBZDBa3qdIfLVN9") + "Wd3pRk8sTq1LmZx0yNb" + Term("Ry8eA6nDq2ZpLt5BvOm"),
                                ICardType.CategoriesTypes, "Jx5oU9cEh3KaQw7MdGz", "K9WB7zDUKiSkIGmQaWl");
            AddConstValue("OsqBXEdUjN8VuxL6c3Y", ICardType.CategoriesTypes, "AcceptBillsAccountType",
                                "K9WB7zDUKiSkIGmQaWl");

            AddConstValue("gOe4nJ0avBOUblK4fvl", ICardType.MainAccounts, "DefTradeAccount",
                               "ywEsVGqZF3cxk8XI5ID");
            AddConstValue("xzMq9kDWIG7FxAzLrN3", ICardType.MainAccounts, "DefTaxslAccount",
                               "ywEsVGqZF3cxk8XI5ID");
            AddConstValue("nfiPdNV3CuSHNpRaAJa", ICardType.MainAccounts, "DefSalaryAccount",
                               "ywEsVGqZF3cxk8XI5ID");

            // The grid is refreshed once, after all rows are added, and then the description
            // column is widened to 300.
            TvConsts.RefreshGrid(); 
            TvConsts.Cols["FsFMI1GVIEH9uMuYsLz"].Width = 300;
        }

        /// <summary>
        /// Adds the defination constant value.
        /// </summary>
        /// <param name="Dscrp">The DSCRP.</param>
        /// <param name="Tp">The tp.</param>
        /// <param name="OpKey">The key.</param>
        private void AddConstValue(string Dscrp, ICardType Tp, string OpKey)
        {
            // Delegates with an empty second description.
            AddConstValue(Dscrp, Tp, OpKey, "");
        }

        /// <summary>
        /// Adds the defination constant value.
        /// </summary>
        /// <param name="Dscrp">The DSCRP.</param>
        /// <param name="Tp">The tp.</param>
        /// <param name="OpKey">The key.</param>
        /// <param name="Dscrp2">The second description.</param>
        private void AddConstValue(string Dscrp, ICardType Tp, string OpKey, string Dscrp2)
        {
            // The new row's Key is set to OpKey, which ties the row to its settings key. The row
            // type limits the search to Tp, and the current value comes from
            // GeneralProperties.GetKey(OpKey).
            int Rw = TvConsts.Rows.Add().Index;
            TvConsts.Rows[Rw].Key = OpKey;
            ConstsTvTools.SetCellRowType(Rw, Tp);
            ConstsTvTools.SetValue(Rw, DatabaseProperties.GeneralProperties.GetKey(OpKey));
            string nd1 = Term(Dscrp);
            // Only a non-empty second description is appended in parentheses. For example, terms
            // "A" and "B" give "A (B)". The empty-string pieces add nothing to the result.
            if (!Dscrp2.NoText())
                nd1 = nd1 + "" + (" (") + "" + Term(Dscrp2) + "" + (")");

            TvConsts["FsFMI1GVIEH9uMuYsLz", Rw] = nd1;
        }

        #endregion

        #region Language Exceptions

        /// <summary>
        /// Loads the language exceptions.
        /// </summary>
        private void LoadLanguageExceptions()
        {
            // Sets the grid to 20 rows before the stored exceptions are written into rows 0
            // onward.
            XtrGridTools.SetRowsCount(20, TvLExption);
            List<TowStringsAndInt> Info = DatabaseValues.GetDatabaseLanguageExceptions();
            // The handler is attached before the loop, so it is in place for later edits to the
            // first column.
            TvLExption.AfterCellValueChanged += TvLExption_AfterCellValueChanged;
            for (int Loop = 0; Loop < Info.Count; Loop++)
            {
                TowStringsAndInt ls = Info[Loop];
                // The source is written first and CheckLngTvType builds that row's choice list;
                // only then is the second value written, so the value is set after its choices
                // exist.
                TvLExption["M1hMGaeFJyl4M0KPqWK", Loop] = ls.Value1;
                CheckLngTvType(Loop);
                TvLExption["CNF96DueDJP3cxmGgYM", Loop] = ls.Value2;
            }

        }

        /// <summary>
        /// Handles the AfterCellValueChanged event of the TvLExption control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
        private void TvLExption_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Only edits to the first column matter, because only the source decides the choice
            // list of the row's second cell.
            string key = TvLExption.Cols[e.ColIndex].Key;
            if (!(key == "M1hMGaeFJyl4M0KPqWK")) return;
            CheckLngTvType(e.RowIndex);

        }

        /// <summary>
        /// Checks the LNG tv type.
        /// </summary>
        /// <param name="Rw">The rw.</param>
        private void CheckLngTvType(int Rw)
        {
            // The None default is overwritten by the type that GetSourceType returns for the row's
            // first-column text. GetForceLatin's list for that type becomes the combo choices of
            // the second cell.
            ICardType wType = ICardType.None;
            wType = DatabaseValues.GetSourceType(TvLExption["M1hMGaeFJyl4M0KPqWK", Rw].CString());
            List<StringAndObject> ls = DatabaseValues.GetForceLatin(wType);
            XtrGridTools.PrepareComboCell(TvLExption.Cells[Rw, "CNF96DueDJP3cxmGgYM"], ls);
        }

        #endregion

        /// <summary>
        /// Adds the general ms item.
        /// </summary>
        /// <param name="CKy">The c ky.</param>
        /// <param name="Trm">The term.</param>
        /// <param name="Vl">The vl.</param>
        private void AddGeneralMsItem(string CKy, string Trm, SpBoolean Vl)
        {
            // Defaults IsTerm to true, which uses the AddChoice form that takes the term before
            // the value.
            AddGeneralMsItem(CKy, Trm, Vl, true);
        }

        /// <summary>
        /// Adds the general ms item.
        /// </summary>
        /// <param name="CKy">The c ky.</param>
        /// <param name="Trm">The term.</param>
        /// <param name="Vl">The vl.</param>
        private void AddGeneralMsItem(string CKy, string Trm, SpBoolean Vl, bool IsTerm)
        {
            // IsTerm only picks which AddChoice overload is used: (key, term, value) or (key,
            // value, text). In both, NotSet reads the stored boolean under CKy, and any other
            // value is checked only when it is True. For example, False leaves the choice
            // unchecked whatever is stored.
            if (IsTerm)
            {
                if (Vl == SpBoolean.NotSet) ChkMs.AddChoice(CKy, Trm, DatabaseProperties.GeneralProperties.GetBoolean(CKy));
                else ChkMs.AddChoice(CKy, Trm, Vl == SpBoolean.True);
            }
            else
            {
                if (Vl == SpBoolean.NotSet) ChkMs.AddChoice(CKy, DatabaseProperties.GeneralProperties.GetBoolean(CKy), Trm);
                else ChkMs.AddChoice(CKy, Vl == SpBoolean.True, Trm);
            }
        }

        /// <summary>
        /// Adds the offline MS item.
        /// </summary>
        /// <param name="CKy">The c ky.</param>
        /// <param name="Trm">The term.</param>
        /// <param name="Vl">The vl.</param>
        private void AddOfflineMSItem(string CKy, string Trm, SpBoolean Vl)
        {
            // Same value rule as AddGeneralMsItem, but the choice is added to ChkOfflineOptions,
            // always in the term-first form.
            if (Vl == SpBoolean.NotSet) ChkOfflineOptions.AddChoice(CKy, Trm, DatabaseProperties.GeneralProperties.GetBoolean(CKy));
            else ChkOfflineOptions.AddChoice(CKy, Trm, Vl == SpBoolean.True);
        }
    }
}
