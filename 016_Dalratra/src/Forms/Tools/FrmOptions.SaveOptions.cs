/*
 * Copies the values on the options form into DatabaseProperties, ProgramProperties,
 * InitializingTools and a few database tables. SaveAllData is the entry point. It stores the
 * number formats and barcode prefixes, runs the general, device, monitoring, constants and tax
 * savers in that order, and SaveGeneralOptions calls the smaller savers for accounts, fields and
 * language exceptions. Some savers delete a stored set first and then rewrite it from a grid, so
 * the grid's current rows become the whole set. Costs are recalculated only when a fixed group of
 * check options differs from the OldOptions snapshot.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


using System.Collections.Generic;

using Dalratra.Classes;
using Dalratra.Classes.Methods;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : XtrForm
    {
        #region cont


        /// <summary>
        /// Reads every general-tab control into its matching property, then calls the narrower
        /// savers at the end; SaveAccounts_Items runs from here, so each item of ChkMs is stored
        /// both as a named property and, for RepetitionOfItemsName, as AllowItemsNameRepetition.
        /// </summary>
        private void SaveGeneralOptions()
        {
            DatabaseProperties.GeneralProperties.SetBoolean("UseTargets", ChkRelateToBill.Checked);


            DatabaseProperties.AllowItemsNameRepetition = ChkMs["RepetitionOfItemsName"].Checked;
            DatabaseProperties.FileName = TxFileName.Text;
            DatabaseProperties.CashboxPort = CmbCashBoxPort.Text;
            DatabaseProperties.CustomerInterfacePort = CmbCustomerInterfacePort.Text;
            DatabaseProperties.OpenWithoutDongle = ChlNotLock.Checked;


            // The image is stored first and then read back through GetFormImage, so the main form
            // shows what was saved; the picture is hidden when the stored image comes back null.
            DatabaseProperties.SetFormImage(enterImageData1.Image, StaticConsts.Keys.Program.Image);
            Program.MainForm.MnPic.Image = DatabaseProperties.GetFormImage(StaticConsts.Keys.Program.Image);
            Program.MainForm.MnPic.Visible = Program.MainForm.MnPic.Image != null;


            DatabaseProperties.DateFormat = CRDate.Value;
            DatabaseProperties.ShortDateFormat = CNDate.Value;

            DatabaseProperties.CollectRealValues = ChkCollectRealValues.Checked;
            DatabaseProperties.ShowCardsColor = ChkShowColor.Checked;

            DatabaseProperties.AskEveryTimeForMessages = ChkAskEveryTime.Checked;

            DatabaseProperties.FinanceisYear = ChkFinanceIsYear.Checked;

            DatabaseProperties.ManagePathFromServer = ChkManagePathFromServer.Checked;

            // The two image locations are exclusive: serving paths from the server empties
            // GeneralImageLocations, and a local path empties ServerSharedPath, so the text box
            // value lands in exactly one of them.
            if (ChkManagePathFromServer.Checked)
            {
                DatabaseProperties.GeneralImageLocations = "";
                DatabaseProperties.ServerSharedPath = TxImagesLoc.Text;

                // With the server path on, ExcuteThis runs with FileDbType.EmptyDb once for each
                // file-resource key in this array.
                foreach (string qStr in new string[] { StaticConsts.FileDbRecources.LoginFiles, 
                                                       StaticConsts.FileDbRecources.LoginFiles_Images, 
                                                       StaticConsts.FileDbRecources.Customers_Images, 
                                                       StaticConsts.FileDbRecources.Accounts_Images, 
                                                       StaticConsts.FileDbRecources.Items_Images, 
                                                       StaticConsts.FileDbRecources.LoginFiles_Images,
                                                       StaticConsts.FileDbRecources.ProductCategories_Images,
                                                       StaticConsts.FileDbRecources.Serial_Images,
                                                       StaticConsts.FileDbRecources.Batch_Images,
                                                       StaticConsts.FileDbRecources.Serial_Images
                }) DataFunctions.ExcuteThis(qStr, StaticConsts.FileDbType.EmptyDb);
            }
            else
            {
                DatabaseProperties.GeneralImageLocations = TxImagesLoc.Text;
                DatabaseProperties.ServerSharedPath = "";
            }
            // A lock date is kept only when the date is set (DateValue above 0) and the lock box
            // is checked; either missing stores null.
            if (eDLockDate.DateValue > 0 && ChkLocDate.Checked)
                DatabaseProperties.LockDate = eDLockDate.Value;
            else
                DatabaseProperties.LockDate =null;

            // An unset start or close date (DateValue 0 or less) is stored as null rather than as
            // a date.
            if (eDStartDate.DateValue > 0)
                DatabaseProperties.StartDate = eDStartDate.Value;
            else DatabaseProperties.StartDate = null;

            if (eDCloseDate.DateValue > 0)
                DatabaseProperties.CloseDate = eDCloseDate.Value;
            else DatabaseProperties.CloseDate = null;

            // Copied after both dates are decided, so Statics also receives null when a date was
            // cleared.
            Statics.DateStart = DatabaseProperties.StartDate;
            Statics.DateEnd = DatabaseProperties.CloseDate;

            // Turning the lock off stores 0 days, whatever NmbDays still shows.
            if (ChkLocDate.Checked)
                DatabaseProperties.LockDaysCount = (int)NmbDays.Value;
            else DatabaseProperties.LockDaysCount = 0;

            DatabaseProperties.GeneralExportLocations = TxExportLoc.Text;
            DatabaseProperties.DateType = (byte)SpFun.CInt(CmbDateType.Value);

            SaveMessages();

            DatabaseProperties.ImageTypeForCards = SpFun.CInt(CmbCardPic.Value);
            DatabaseProperties.ImageTypeForPrintingTypes = SpFun.CInt(CmbPrintigsPic.Value);
            DatabaseProperties.ImageMaxSize = (int)NmbImageSize.Number;

            // A fresh BalanceProperties is filled for the barcode, quantity, price and total-price
            // segments, each with a start and length and, except the barcode, a decimal count,
            // then assigned as a whole.
            BalanceProperties B = new BalanceProperties(true);
            B.Barcode.Start = (int)xDcBS.Value;
            B.Barcode.Length = (int)xDcBL.Value;
            B.Quantity.Start = (int)xDcQS.Value;
            B.Quantity.Length = (int)xDcQL.Value;
            B.Quantity.Decimal = (int)xDcQD.Value;
            B.Price.Start = (int)xDcPS.Value;
            B.Price.Length = (int)xDcPL.Value;
            B.Price.Decimal = (int)xDcPD.Value;
            B.TotalPrice.Start = (int)xDcTS.Value;
            B.TotalPrice.Length = (int)xDcTL.Value;
            B.TotalPrice.Decimal = (int)xDcTD.Value;

            DatabaseProperties.BalanceBarcodeProperties = B;

            // A second start/length pair is stored as a name/value list under
            // BalanceBarcodesProperties, apart from the BalanceProperties object above.
            List<TowStringsValue> L = new List<TowStringsValue> (); 
            // The "0" format writes zero as "0": an empty value leaves a gap in the VALUES list.
            L.Add(new TowStringsValue("Start", this.xDCxBS.Value.ToString("0")));
            L.Add(new TowStringsValue("Length", this.xDCxBL.Value.ToString("0")));
            DatabaseProperties.GeneralProperties.SetProperty(OptionType.ListValues, "BalanceBarcodesProperties", L);



            DatabaseProperties.MainLanguage = (int)CmbLang0.Value.Val();
            DatabaseProperties.AgentFingerField = CmbFingerField.Value;

            InitializingTools.LocalUpdateLocation = TxDefUpdateFolder.Text;
            InitializingTools.StopAutoUpdate = ChkAutoUpdate.Checked;
            InitializingTools.UseClasicDesktop = ChkClassicDesktop.Checked;
            InitializingTools.NetworkDongleServerIP = TxtDongleIP.Text.Trim();

            DatabaseProperties.GeneralProperties.SetText("BarcodePrefixStart", TxNumStart.Text);
            DatabaseProperties.GeneralProperties.SetText("BarcodePrefixEnd", TxNumEnd.Text);


            DatabaseProperties.ReportHeaderOnFirstPageOnly = ChkHeaderOnFPage.Checked;
            DatabaseProperties.NotAutoSearchOnOpen = ChkAutoSearchOnOpenning.Checked;

            DatabaseProperties.GeneralProperties.SetText("ReplaceWTabs", TxtRplcWTab.Text);
            DatabaseProperties.GeneralProperties.SetText("LocCtmz", TxLocCtmz.Text);
            DatabaseProperties.GeneralProperties.SetBoolean("UseEnterAsTab", ChkUseEnterAsTab.Checked);
            DatabaseProperties.GeneralProperties.SetBoolean("SortResultsEnabled", ChkSortResults.Checked);
            // LocCtmz is written twice: once into the database's general properties and once into
            // the program registry under a key that ends with the database name, so each database
            // keeps its own copy there.
            ProgramProperties.SingleSetFromRegestry("Program\\TransStatusLocale\\" + DatabaseProperties.DatabaseName,
                new StringAndObject("LocCtmz", this.TxLocCtmz.Text), true);


            DatabaseProperties.GeneralProperties.SetNumber("SearchOnFixedRecords", (double) NmbSearchRecords.Value);
            DatabaseProperties.GeneralProperties.SetNumber("RefreshTimeDesktop", (int)NmbDesktopRefreshTime.Value);

            // The combo number is narrowed to byte before the enum cast, so only values 0 to 255
            // map onto the enum.
            DatabaseProperties.UnifiedCostPrice = (PriceType)(byte)CmbCostPrice.Number;
            DatabaseProperties.UnitUsage = (yUnitUsage)(byte)CmbProductsUnitsUsage.Number;
            SaveAccounts_Items();
            SaveHFields();

            // Each extra-fields grid is saved with its own fixed number, 23 for bills and 38 for
            // bonds.
            SaveExtraFieldsTable(TvBillExtraFields, 23);
            SaveExtraFieldsTable(TvBondsExtraFields, 38);

            SaveLanguageExceptions();

            SaveFindTypes();
        }

        /// <summary>
        /// Rebuilds the language-exception settings from the TvLExption grid. The grid's rows
        /// become the full stored set.
        /// </summary>
        private void SaveLanguageExceptions()
        {
            // Removes every setting whose Item starts with '#' before the rows are written again;
            // the brackets make '#' a literal in the LIKE pattern.
            DataFunctions.ExcuteThis("DELETE FROM [TblDbSetting] WHERE[Item] Like '[#]%'");
            for (int i = 0; i < TvLExption.Rows.Count; i++)
            {
                // Rows with either cell empty are skipped, so they drop out of the stored set
                // after the delete above.
                if (!TvLExption["M1vEGkoIIlm7N5HLpAN", i].NoText() && !TvLExption["CNQ50CwgLJA6qdgBpTR", i].NoText())
                {
                    int SourceCode = (int)DatabaseValues.GetSourceType(TvLExption["M1vEGkoIIlm7N5HLpAN", i].CString());
                    // Each value is "#code:first=second#". For example, if the first cell is "X",
                    // GetSourceType returns 4 for it and the second cell is "Y", the stored text
                    // is "#4:X=Y#".
                    SpFun.InsertValues(53, "#", "#" + SourceCode.ToString() + ":" + TvLExption["M1vEGkoIIlm7N5HLpAN", i].CString() + "=" + TvLExption["CNQ50CwgLJA6qdgBpTR", i].CString() + '#');
                }
            }
        }

        /// <summary>
        /// Stores each item of ChkMs and ChkOfflineOptions as a boolean named by the item's Name,
        /// so adding an item to either list adds a saved option with no other change.
        /// </summary>
        private void SaveAccounts_Items()
        {
            foreach (ListViewItem L in ChkMs.Items)
                DatabaseProperties.GeneralProperties.SetBoolean(L.Name, L.Checked);

            DatabaseProperties.DefaultBalanceSheetAccount = SrhBalance.Value;
            DatabaseProperties.DefaultTradingAccount = SrhTrade.Value;
            foreach (ListViewItem L in ChkOfflineOptions.Items)
                DatabaseProperties.GeneralProperties.SetBoolean(L.Name, L.Checked);
        }


        /// <summary>
        /// Top-level save. The format fields are set before the other savers run, and the cost
        /// recalculation and SavePublicProperties come last, after everything else has been
        /// written.
        /// </summary>
        private void SaveAllData()
        {
            DatabaseProperties.GeneralProperties.SetBoolean("UseTextFormats", ChkUseFormats.Checked);
            if (ChkUseFormats.Checked)
            {
                DatabaseProperties.QuantityFormat = TxQF.Text;
                DatabaseProperties.ValuesFormat = TxVF.Text;
                DatabaseProperties.RateFormat = TxRF.Text;
            }
            else
            {
                // Decimal counts above 14 are clamped and written back to the controls, so the
                // form shows the value that is actually used.
                if (TxQFrmt.Number > 14)
                    TxQFrmt.Number = 14;
                if (TxVFrmt.Number > 14)
                    TxVFrmt.Number = 14;
                if (TxRFrmt.Number > 14)
                    TxRFrmt.Number = 14;

                // Keeps the dot of ".000000000000000" and as many zeros as the chosen decimal count,
                // so 3 gives "F.000" and 0 gives "F". The cap of 14 set just above keeps Substring
                // within the string, and a negative count would throw.
                DatabaseProperties.QuantityFormat = "F" + ".000000000000000".Substring(0, (int)TxQFrmt.Number == 0 ? 0 : (int)TxQFrmt.Number + 1);
                DatabaseProperties.ValuesFormat = "F" + ".000000000000000".Substring(0, (int)TxVFrmt.Number == 0 ? 0 : (int)TxVFrmt.Number + 1);
                DatabaseProperties.RateFormat = "F" + ".000000000000000".Substring(0, (int)TxRFrmt.Number == 0 ? 0 : (int)TxRFrmt.Number + 1);
            }
            DatabaseProperties.BalanceBarcodeStartWith = TxBalanceLeft.Text;
            DatabaseProperties.CompactBarcodeStartWith = TxCompactBarcodeLeft.Text;

            SaveGeneralOptions();
            SaveDevices();
            SaveMonitoring();
            SaveConstsValues();
            SaveTaxOptions();

            // Runs the cost recalculation procedure only when NeedToRecalcCosts reports a change,
            // and only after every save above has finished.
            if (NeedToRecalcCosts())
                DataFunctions.ExcuteThis("EXEC [spAccReCalcCosts]");
            ProgramProperties.SavePublicProperties();
        }

        /// <summary>
        /// Stores the tax card key, then builds a TaxClassOperator for the current TaxMethod and
        /// has it check the tax rules against the saved settings. LoadTaxOptions reads the same
        /// "TaxCardMethod" key back.
        /// </summary>
        private void SaveTaxOptions()
        {
            DatabaseProperties.GeneralProperties.SetKey("TaxCardMethod", SrhTaxBlockCard.Value);
            var tco = new Classes.Database.TaxClassOperator(DatabaseProperties.TaxMethod);
            tco.CheckTaxRules();
        }

        private void LoadTaxOptions()
        {
            SrhTaxBlockCard.Value = DatabaseProperties.GeneralProperties.GetKey("TaxCardMethod");
        }

        /// <summary>
        /// Empties TblDevices and writes each grid row that has a DeviceType back through
        /// InsertValues. Rows marked public also go into a ValuesCollection that is saved to the
        /// registry as PublicDevicesValues.
        /// </summary>
        private void SaveDevices()
        {
            DataFunctions.ExcuteThis("DELETE FROM TblDevices");
            ValuesCollection VC = new ValuesCollection();

            string tStr;
            string tStr1;

            // The dongle IP becomes public only when its box is checked, and an empty string
            // clears it; this copy is not trimmed, unlike the one saved in SaveGeneralOptions.
            ProgramProperties.PublicDongleSeverIP = ChkDongleIPIspublic.Checked ? TxtDongleIP.Text : "";
            for (int i = 0; i < GvDvc.Rows.Count; i++)
            {
                tStr = "";
                tStr1 = "";
                if (!GvDvc["DeviceType", i].NoText())
                {
                    if (!GvDvc["PDeviceType", i].NoText()) tStr = ";" + GvDvc["PDeviceType", i].CString() + ";";
                    if (!GvDvc["PSCode", i].NoText()) tStr1 = ";" + GvDvc["PSCode", i].CString() + ";";
                    bool b = GvDvc["ISPublic", i].CNumber() > 0;
                    // A row without a key gets a new GUID, which is written back to the grid row
                    // so the device keeps the same key on later saves.
                    if (GvDvc.Rows[i].Key.NoText())
                        GvDvc.Rows[i].Key = Guid.NewGuid().ToString();
                    // For key "k", type "T", serial "S", ISPublic "0", directory "D" and no
                    // PDeviceType or PSCode, this yields ";k;T;S;0;;D;;;". A public row (ISPublic
                    // "1") leaves out the directory and yields ";k;T;S;1;;;".
                    SpFun.InsertValues(102, "#",
                        ";" + GvDvc.Rows[i].Key.CString() + ";" +
                        GvDvc["DeviceType", i].CString() + ";" +
                        GvDvc["SerialCode", i].CString() + ";" +
                        GvDvc["ISPublic", i].CString() + ";" +
                        (b ? "" : ";" + GvDvc["Directory", i].CString() + ";") + ";" + tStr + ";" + tStr1, true);
                    // For public devices the directory is kept only in the registry collection,
                    // keyed by the same row key as in the table.
                    if (b)
                        VC.AddItem(GvDvc.Rows[i].Key.CString(), GvDvc.GetString(i, "Directory"));
                }
            }
            ProgramProperties.SetToRegestry("PublicDevicesValues", VC, true);
            // The customer display device is saved under the name of the CustomerBalanceSerial
            // enum member.
            Classes.Devices.DevicesLibraries.SaveDevice(DalratraDevices.CustomerBalanceSerial.ToString() , this.CustomerDisplayAdv);
        }

        /// <summary>
        /// Returns whether option Op differs from the OldOptions snapshot. With no snapshot, every
        /// option counts as changed.
        /// </summary>
        bool ExtraOptionChanged(string Op)
        {
            if (OldOptions == null)
                return true;
            else
            {
                bool Value = OldOptions.GetBoolean(Op);
                // An option the list does not hold (its key text is not in this build) has not
                // changed. The result is true when the checked state differs from the stored value.
                return ChkMs[Op] != null && !(ChkMs[Op].Checked == Value);
            }

        }

        /// <summary>
        /// Stops at the first listed option that has changed. With OldOptions null the first check
        /// already returns true, so costs are always recalculated in that case.
        /// </summary>
        bool NeedToRecalcCosts()
        {
            foreach (string s in new string[] { StaticConsts.OtherValues.NextProductCode, 
                                                StaticConsts.OtherValues.Allow_Repetition_Of_Items_Name, 
                                                StaticConsts.OtherValues.Accounts_Balance_Will_Close_Automatically, 
                                                StaticConsts.OtherValues.Accounts_Will_Be_Clean_Automatically, 
                                                StaticConsts.OtherValues.Allow_Negative_Stock, 
                                                StaticConsts.OtherValues.Quantity_Decimal_size, 
                                                StaticConsts.OtherValues.Price_Decimal_size, 
                                                StaticConsts.OtherValues.Rate_Decimal_size,
                                                StaticConsts.OtherValues.Balance_Will_Close_Automatically })
                if (ExtraOptionChanged(s))
                    return true;
            return false;
        }

        #endregion

    }
}
