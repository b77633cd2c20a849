/*
 * Loads the options form: the Load handler builds the device grid columns, port lists, date-format
 * choices and the default-search grid, and the Shown handler then fills these and the other
 * controls from stored settings. The device grid GvDvc is filled from de_Devices joined to
 * de_DeviceRules. When the connection tool or device type of a row changes, SetConnectionTools and
 * SetDeviceRule reset the cells that depend on it. For non-admin groups, LoadPermissions removes
 * the navigation sections that have no MonitoringControls record. The InChange flag links the lock
 * date and the day count so that setting one clears the other.
 */
using StringAndInt = Dalratra.StringAndInt;
namespace Dalratra.Forms.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO.Ports;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Ribbon;

    public partial class FrmOptions : XtrForm
    {
        /// <summary>
        /// Admin groups keep every section. For other groups, a reader opened on the current
        /// group's Groups row is passed to each check, and each check runs its own
        /// MonitoringControls query through that reader.
        /// </summary>
        private void LoadPermissions()
        {
            if (!Dalratra.Classes.Statics.IsAdminGroup)
            {
                // Appending "" turns a null group into an empty string before the quotes are
                // doubled for the SQL literal.
                TBReader tBReader = Dalratra.Classes.SpFun.GetTBReader("Select Gr_Access_Controls from Groups where GroupCode='" + (Dalratra.Classes.Statics.CurrentGroup + "").Replace("'", "''") + "'", 0);
                this.SetVisibleForOption(this.TbGeneral, tBReader);
                this.SetVisibleForOption(this.TbMiscellaneous, tBReader);
                this.SetVisibleForOption(this.TbDevices, tBReader);
                this.SetVisibleForOption(this.TbFields, tBReader);
                this.SetVisibleForOption(this.TbFormats, tBReader);
            }
        }
        /// <summary>
        /// Removes a toggle button and the control right after it in Nvg when no MonitoringControls
        /// row exists for the button's name, or when its Mc_Controlid is zero or less.
        /// </summary>
        private void SetVisibleForOption(ObdavoToggleButton MnCr, TBReader Rd)
        {
            // The partner control is looked up before anything is removed, while the button's
            // index is still valid.
            Control item = Nvg.Controls[Nvg.Controls.IndexOf(MnCr) + 1];
            DataTable table = Rd.GetTable("Select * from MonitoringControls where MC_FormName='" + MnCr.Name.Replace("'", "''") + "'");
            if ((table.Rows.Count <= 0) || (SpFun.CInt(table.Rows[0]["Mc_Controlid"]) <= 0))
            {
                // A removed button must not stay the selected section, so selection moves to
                // TbMessages.
                if (MnCr.Pressed)
                {
                    MnCr.Pressed = false;
                    this.TbMessages.Pressed = true;
                }
                Nvg.Controls.Remove(item);
                Nvg.Controls.Remove(MnCr);
            }
        }

        /// <summary>
        /// Locking by date and locking by a number of days exclude each other, so choosing a date
        /// zeroes the day count.
        /// </summary>
        private void eDLockDate_ValueChanged(object sender, EventArgs e)
        {
            if (!this.InChange)
            {
                // If setting NmbDays raises its own ValueChanged, the raised flag stops that
                // handler from clearing the date again.
                this.InChange = true;
                this.NmbDays.Value = 0M;
                this.InChange = false;
            }
        }

        /// <summary>
        /// This mirrors the date handler: entering a day count clears the lock date, and InChange
        /// stops the two handlers from resetting each other.
        /// </summary>
        private void NmbDays_ValueChanged(object sender, EventArgs e)
        {
            if (!this.InChange)
            {
                this.InChange = true;
                this.eDLockDate.DateValue = 0.0;
                this.InChange = false;
            }
        }
        /// <summary>
        /// Copies the stored number formats and barcode settings into the entry-data controls after
        /// Voids.ShowAllData has run on the form.
        /// </summary>
        private void LoadEntryData()
        {
            Voids.ShowAllData(this);
            this.TxQF.Text = DatabaseProperties.QuantityFormat;
            this.TxVF.Text = DatabaseProperties.ValuesFormat;
            this.TxRF.Text = DatabaseProperties.RateFormat;
            this.ChkUseFormats.Checked = DatabaseProperties.GeneralProperties.GetBoolean("UseTextFormats");
            // When text formats are not used, the decimal-place controls are derived from the
            // three stored patterns.
            if (!this.ChkUseFormats.Checked)
            {
                // Decimal places are counted after the dot in the stored pattern, e.g. "0.000"
                // gives 3. A pattern with no dot counts as 0 decimal places.
                this.TxQFrmt.Number = (this.TxQF.Text + ".").Split(new char[] { '.' })[1].Length;
                this.TxVFrmt.Number = (this.TxVF.Text + ".").Split(new char[] { '.' })[1].Length;
                this.TxRFrmt.Number = (this.TxRF.Text + ".").Split(new char[] { '.' })[1].Length;
            }
            // The balance and compact barcode prefixes go into text boxes, and the compact barcode
            // pair's key and value go into xDCxBS and xDCxBL.
            this.TxBalanceLeft.Text = DatabaseProperties.BalanceBarcodeStartWith;
            this.TxCompactBarcodeLeft.Text = DatabaseProperties.CompactBarcodeStartWith;
            this.xDCxBS.Value = DatabaseProperties.CompactBarcode.IntKey;
            this.xDCxBL.Value = DatabaseProperties.CompactBarcode.IntValue;
        }

        /// <summary>
        /// Runs each loader in turn. Permissions are applied after the devices and options are
        /// loaded, so sections removed for the group have already been filled.
        /// </summary>
        private void FrmOptions_Shown(object sender, EventArgs e)
        {
            this.LoadEntryData();
            this.LoadGeneralOptions();
            this.LoadDevices();
            this.LoadPermissions();
            this.LoadMonitoring();
            this.LoadTaxOptions();
            this.Fv.ImageList = null;
            this.FvS.ImageList = null;
            // This box is set to checked every time the form is shown, whatever the loaders did
            // before.
            this.ChkMSaveInOtherDatabase.Checked = true;
            this.TvDefFindType.ReadOnly = false;
            XtrDataText txQF = this.TxQF;
            XtrDataText txRF = this.TxRF;
            XtrDataText txVF = this.TxVF;
            // The chained assignment sets TxVF first and then gives the same RightToLeft.No to
            // TxQF, TxVF and TxRF, so all three format boxes read left to right.
            RightToLeft left = this.TxVF.RightToLeft = RightToLeft.No;
            txRF.RightToLeft = txVF.RightToLeft = txQF.RightToLeft = left;
            // The caption joins two separately translated phrases with " - ".
            this.ChkRelateToBill.Text = this.Term("When entering receipts and delivery orders, consider them invoices automatically") + " - " + this.Term("After canceling, they return into orders or offers");
        }

        /// <summary>
        /// Rebuilds the device grid from the database. The left join keeps devices that have no
        /// rule, and a device with several rules gives one row per rule.
        /// </summary>
        private void LoadDevices()
        {
            TBReader tBReader;
            this.LoadCustomerDisplay();
            this.GvDvc.Rows.Clear();
            tBReader = SpFun.GetTBReader("Select dvc.*,drl.DvcRl_Id,drl.DvcRl_RuleId,drl.DvcRl_FileName from de_Devices dvc left join de_DeviceRules drl on drl.DvcRl_DeviceId=dvc.Dvc_id where dvc.Dvc_DeviceType in (0,1,2,5)", 0);
            // One row more than the query returns leaves an empty row at the end for a new device.
            XtrGridTools.SetRowsCount(tBReader.Count + 1, this.GvDvc);
            this.ChkDongleIPIspublic.Checked = Classes.ProgramProperties.ShareDongleSeverIP;
            while (tBReader.Read())
            {
                // Dvc_Comment becomes the row key, and the registry lookup below uses it to find
                // the connection key.
                this.GvDvc.Rows[tBReader.CurrentRowIndex].Key = tBReader.GetString("Dvc_Comment");
                this.GvDvc["DeviceType", tBReader.CurrentRowIndex] = tBReader["DeviceType"];
                this.GvDvc["Description", tBReader.CurrentRowIndex] = tBReader["DvcRl_RuleId"];
                this.GvDvc["Dvc_ConnectionTool", tBReader.CurrentRowIndex] = tBReader["Dvc_ConnectionTool"];
                // SetConnectionTools clears the connection key cell, so it must run before that
                // cell is filled.
                this.SetConnectionTools(tBReader.CurrentRowIndex);
                // Port-based tools take their key from the registry values under "Devices_",
                // looked up by the row key; other tools keep the database value. The "0" test is
                // needed because port 1 has the value "0", which is not greater than zero.
                if (SpFun.CString(this.GvDvc["Dvc_ConnectionTool", tBReader.CurrentRowIndex]) == "0" || SpFun.CNumber(this.GvDvc["Dvc_ConnectionTool", tBReader.CurrentRowIndex]) > 0.0)
                {
                    this.GvDvc["Dvc_ConnectionKey", tBReader.CurrentRowIndex] = Classes.ProgramProperties.GetFromRegestry("Devices_")[SpFun.CString(this.GvDvc.Rows[tBReader.CurrentRowIndex].Key)];
                }
                else
                {
                    this.GvDvc["Dvc_ConnectionKey", tBReader.CurrentRowIndex] = tBReader["Dvc_ConnectionKey"];
                }
                // SetDeviceRule clears the rule cell, so the rule id and file name are written
                // after it. For scanner types it also sets the tool to 1 and clears the connection
                // key written above.
                this.SetDeviceRule(tBReader.CurrentRowIndex);
                this.GvDvc["DvcRl_RuleId", tBReader.CurrentRowIndex] = tBReader["DvcRl_RuleId"];
                this.GvDvc["DvcRl_FileName", tBReader.CurrentRowIndex] = tBReader["DvcRl_FileName"];
            }
        }

        /// <summary>
        /// Builds one row per entry in Statics.ProgramsMessages, each with a translated name, a
        /// silence flag and an Internal (0) or External (1) place. The program name is kept in the
        /// row Tag.
        /// </summary>
        private void PrepareAndLoadMsgs()
        {
            this.mTv.AddTextColumn("ProgramNames", "Programs", 350, true).CellStyle.ReadOnly = iGBool.True;
            this.mTv.AddBoolean("Mg_Silence", "Silence").Width = 70;
            List<IntAndString> list = new List<IntAndString>();
            list.Add(new IntAndString(0, Translator.Term("Internal")));
            list.Add(new IntAndString(1, Translator.Term("External")));
            // Called before the row count is taken from Statics.ProgramsMessages.
            DatabaseOperations.FillMessages();
            XtrGridTools.AddMultiValuesCol(this.mTv, "Mg_Place", "Place", list).Width = 70;
            this.mTv.Rows.Count = Statics.ProgramsMessages.Count;
            this.ChkMessagesAreSame.Checked = DatabaseProperties.GetXtrBoolOption("Display main messages as a single message - بصيغة واحدة");
            int index = 0;
            int num2 = Statics.ProgramsMessages.Count - 1;
            while (index <= num2)
            {
                StringAndTowBool boolean = DatabaseProperties.ProgramMessages[Statics.ProgramsMessages[index]];
                this.mTv["ProgramNames", index] = Translator.Term(Statics.ProgramsMessages[index]);
                this.mTv.Rows[index].Tag = Statics.ProgramsMessages[index];
                this.mTv["Mg_Silence", index] = boolean.Bool1;
                // Only messages whose stored key ends in "1" get a place. Bool2 becomes byte 1
                // (External) when true and 0 (Internal) when false; other rows keep an empty,
                // read-only place cell.
                if (boolean.Key.EndsWith("1"))
                {
                    this.mTv["Mg_Place", index] = Convert.ToByte(boolean.Bool2);
                }
                else
                {
                    this.mTv.Cells[index, "Mg_Place"].ReadOnly = iGBool.True;
                }
                index++;
            }
            this.mTv.RefreshGrid();
            this.mTv.Cols["ProgramNames"].Width = 400;
        }

        /// <summary>
        /// Returns the designed forms whose Number equals the card type's integer value, as pairs
        /// of Value2 and Value1. The list is empty when none match, and it relies on
        /// DesignedFormsList, which FrmOptions_Load loads first.
        /// </summary>
        private List<StringAndObject> GetDesignedFormsOf(ICardType tp)
        {
            List<StringAndObject> list = new List<StringAndObject>();
            int num = (int)tp;
            foreach (TowStringsAndInt ints in this.DesignedFormsList)
            {
                if (ints.Number == num)
                {
                    list.Add(new StringAndObject(ints.Value2, ints.Value1));
                }
            }
            return list;
        }

        private void FrmOptions_Load(object sender, EventArgs e)
        {
            // Must be loaded before LoadFindtypes at the end of this handler, which filters it by
            // card type.
            this.DesignedFormsList = Classes.DatabaseValues.GetDesignedForms(ICardType.None);
            this.CmbCashBoxPort.Items.Clear();
            // The same port names fill both the cash box combo and the customer interface combo.
            string[] portNames = SerialPort.GetPortNames();
            for (int i = 0; i < portNames.Length; i++)
            {
                string item = portNames[i];
                this.CmbCashBoxPort.Items.Add(item);
                this.CmbCustomerInterfacePort.Items.Add(item);
            }
            this.CmbDateType.AddItem(0, Translator.Term("Descriptive date"));
            this.CmbDateType.AddItem(1, Translator.Term("Encrypted date"));
            this.CNDate.AddItem("dMM/yyyy", Translator.Term("Date only"));
            this.CNDate.AddItem("dd/MMM/yyyy h:mm tt", Translator.Term("Both date and time"));
            this.CRDate.AddItem("dMM/yyyy", Translator.Term("Date only"));
            this.CRDate.AddItem("dd/MMM/yyyy h:mm tt", Translator.Term("Both date and time"));
            List<TowStringsValue> list = new List<TowStringsValue>();
            // Each hardware item becomes a combo value: its number as a string, shown with its
            // text.
            foreach (StringAndInt num in Classes.DefineHardware.Items)
            {
                list.Add(new TowStringsValue(num.Value.ToString(), num.Txt));
            }
            // 0x7d is a width of 125.
            XtrGridTools.AddComo(this.GvDvc, "DeviceType", ProgramLanguage.Term("Device type"), 0x7d, list, false);
            this.GvDvc.AddTextColumn("Description");
            list.Clear();
            // The values "NA", "0" and "1" are the ones that SetConnectionTools and LoadDevices
            // compare against.
            list.Add(new TowStringsValue("NA", "Not connected"));
            list.Add(new TowStringsValue("0", "Connected to port 1"));
            list.Add(new TowStringsValue("1", "Connected to port 2"));
            XtrGridTools.AddComo(this.GvDvc, "Dvc_ConnectionTool", ProgramLanguage.Term("Connection tool"), 0x7d, list, false);
            // After an edit is committed, dependent cells are reset through GvDvc_AfterCommitEdit.
            this.GvDvc.AfterCommitEdit += new iGAfterCommitEditEventHandler(this.GvDvc_AfterCommitEdit);
            XtrGridTools.SetRowsCount(1, this.GvDvc);
            this.GvDvc.AddTextColumn("Dvc_ConnectionKey", "Connection key or ip", 150, false);
            this.GvDvc.AddTextColumn("DvcRl_RuleId", "Dvc_ConnectionKey", 150, false);
            this.GvDvc.AddTextColumn("DvcRl_FileName", "Rule file name", 100, false);
            this.GvDvc.TextBoxFilterChar += new iGTextBoxFilterCharEventHandler(this.GvDvc_TextBoxFilterChar);
            this.PrepareFoeldsForHideAndShow(this.Fv);
            this.PrepareFoeldsForHideAndShow(this.FvS);
            // 0x78 is a width of 120. The name column is read-only, so only the search type and
            // form name can be edited.
            this.TvDefFindType.AddTextColumn("Name", "Description", 0x78, false).CellStyle.ReadOnly = iGBool.True;
            this.LoadFindtypes();
        }
        /// <summary>
        /// Adds one row for each of the seven card types listed in the switch, plus an archive card
        /// row. Each row stores the card type in AuxValue and reads settings keyed by that number,
        /// e.g. type 5 reads "DftFndtp_5" and "DftFndfrm_5".
        /// </summary>
        private void LoadFindtypes()
        {
            List<TowStringsValue> valuesList = new List<TowStringsValue>();
            valuesList.Add(new TowStringsValue("0", this.Term("Not defined")));
            valuesList.Add(new TowStringsValue("1", this.Term("Text")));
            valuesList.Add(new TowStringsValue("2", this.Term("Number")));
            valuesList.Add(new TowStringsValue("3", this.Term("Date")));
            XtrGridTools.AddComo(this.TvDefFindType, "FindType", "Search type", 100, valuesList, false);
            XtrGridTools.AddComo(this.TvDefFindType, "FormName", "Form name", 100, null, false);
            int index = 0;
            foreach (IntAndString str in DatabaseValues.CardTypes())
            {
                switch ((ICardType)str.IntValue)
                {
                    case ICardType.CostCenters:
                    case ICardType.Branches:
                    case ICardType.Projects:
                    case ICardType.NormalAccounts:
                    case ICardType.Items:
                    case ICardType.AgentsCards:
                    case ICardType.Category:
                        {
                            index = this.TvDefFindType.Rows.Add().Index;
                            this.TvDefFindType.Cells[index, "Name"].Value = str.StringValue;
                            this.TvDefFindType.Cells[index, "Name"].AuxValue = str.IntValue;
                            this.TvDefFindType["FindType", index] = DatabaseProperties.GeneralProperties.GetInt("DftFndtp_" + str.IntValue.ToString());
                            // Each form-name cell gets its own combo, limited to the designed
                            // forms of that row's card type.
                            XtrGridTools.PrepareComboCell(this.TvDefFindType.Cells[index, "FormName"], this.GetDesignedFormsOf((ICardType)str.IntValue));
                            this.TvDefFindType["FormName", index] = DatabaseProperties.GeneralProperties.GetKey("DftFndfrm_" + str.IntValue.ToString());
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            index = this.TvDefFindType.Rows.Add().Index;
            this.TvDefFindType.Cells[index, "Name"].Value = this.Term("Archive card");
            // The AuxValue 22 is the same number used in the "_22" settings keys below.
            this.TvDefFindType.Cells[index, "Name"].AuxValue = 0x16;
            this.TvDefFindType["FindType", index] = DatabaseProperties.GeneralProperties.GetInt("DftFndtp_22");
            XtrGridTools.PrepareComboCell(this.TvDefFindType.Cells[index, "FormName"], this.GetDesignedFormsOf(ICardType.ArchiveCards));
            this.TvDefFindType["FormName", index] = DatabaseProperties.GeneralProperties.GetKey("DftFndfrm_22");
        }
        private void GvDvc_TextBoxFilterChar(object sender, iGTextBoxFilterCharEventArgs e)
        {
        }

        /// <summary>
        /// Adds a fresh empty row when needed, then resets the cells that depend on the edited
        /// column. Edits to other columns only get the row check.
        /// </summary>
        private void GvDvc_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            XtrGridTools.CheckNewRow(this.GvDvc);
            string key = this.GvDvc.Cols[e.ColIndex].Key;
            if (key == "Dvc_ConnectionTool")
            {
                this.SetConnectionTools(e.RowIndex);
            }
            else
            {
                if (key == "DeviceType")
                {
                    this.SetDeviceRule(e.RowIndex);
                }
            }
        }

        private void SetConnectionTools(int Rw)
        {
            this.GvDvc.Cells[Rw, "Dvc_ConnectionKey"].Value = null;
            this.GvDvc.Cells[Rw, "Dvc_ConnectionKey"].AuxValue = null;
            this.GvDvc.Cells[Rw, "Dvc_ConnectionKey"].DropDownControl = null;
            string str = SpFun.CString(this.GvDvc["Dvc_ConnectionTool", Rw]);
            if (str == "NA")
            {
                this.GvDvc.Cells[Rw, "Dvc_ConnectionKey"].Value = "0.0.0.0";
                return;
            }
            iGDropDownList list = new iGDropDownList();
            foreach (string str2 in SerialPort.GetPortNames())
            {
                list.Items.Add(str2);
            }
            this.GvDvc.Cells[Rw, "Dvc_ConnectionKey"].DropDownControl = list;
        }

        /// <summary>
        /// Resets the rule cell to read-only with an ellipsis button and unlocks the connection
        /// tool before applying the device type's own rules.
        /// </summary>
        private void SetDeviceRule(int Rw)
        {
            this.GvDvc.Cells[Rw, "DvcRl_RuleId"].Value = null;
            this.GvDvc.Cells[Rw, "DvcRl_RuleId"].AuxValue = null;
            this.GvDvc.Cells[Rw, "DvcRl_RuleId"].DropDownControl = null;
            this.GvDvc.Cells[Rw, "DvcRl_RuleId"].ReadOnly = iGBool.True;
            this.GvDvc.Cells[Rw, "DvcRl_RuleId"].TypeFlags = iGCellTypeFlags.HasEllipsisButton;
            this.GvDvc.Cells[Rw, "Dvc_ConnectionTool"].ReadOnly = iGBool.False;

            switch (Classes.DefineHardware.GetDeviceType(this.GvDvc["DeviceType", Rw]))
            {
                // Fingerprint devices keep only the reset state.
                case DeviceType.FingerPrint:
                    {
                        break;
                    }
                // Scanner types are fixed to tool 1, "Connected to port 2", with the tool cell
                // locked and the key and rule cleared. The tool is set in code here, so
                // SetConnectionTools is not run for it.
                case DeviceType.FingerScaner:
                case DeviceType.SupremaFingerScaner:
                case DeviceType.iCAMIrisScanner:
                    {
                        this.GvDvc["Dvc_ConnectionTool", Rw] = 1;
                        this.GvDvc.Cells[Rw, "Dvc_ConnectionTool"].ReadOnly = iGBool.True;
                        this.GvDvc["Dvc_ConnectionKey", Rw] = null;
                        this.GvDvc["DvcRl_RuleId", Rw] = null;
                        break;
                    }

            }
        }
    }
}
