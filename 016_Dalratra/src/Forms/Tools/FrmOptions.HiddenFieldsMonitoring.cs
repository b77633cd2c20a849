/*
 * Loads and saves a group of options on the options form: message-sending rows, default find
 * types, hidden fields per card type, the customer display device and the monitoring settings.
 * Load methods fill controls from DatabaseProperties, Statics or DevicesLibraries. Save methods
 * write back, and several of them first delete the stored rows and then insert one row per item.
 * The hidden-field trees Fv and FvS store their choices under "Register" and "Latin". Folder
 * buttons copy a chosen path into their text box only when the path is non-empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Devices;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.VSControls;
using iGridLib = EvteRio.Windows.iGridLib;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : Controls.Forms.XtrForm
    {
        /// <summary>
        /// Stores the shared-messages flag first, then builds every SQL statement from the value
        /// read back. In shared mode there is no Author column. Otherwise each row is tied to the
        /// current user.
        /// </summary>
        private void SaveMessages()
        {
            DatabaseProperties
                .SetXtrBoolOption("MessageAreSent", ChkMessagesAreSame.Checked);
            // The read-back value drives the delete and every insert below, so both follow what
            // was actually stored.
            var MessageAreSent =
                DatabaseProperties.GetXtrBoolOption("MessageAreSent");

            // Doubles single quotes because the name is concatenated into SQL literals, e.g. a'b
            // becomes a''b.
            var UserName = SpFun.CString(Statics.CurrentUser).Replace("'", "''");

            // Shared mode empties tb_SendOption entirely. Per-user mode removes only this user's
            // rows, leaving other users' rows in place.
            DataFunctions.ExcuteThis(
                "Delete From tb_SendOption " +
                (MessageAreSent ? "" :
                    " Where Author = '" + UserName + "'"));

            // Only rows whose Col0 cell is false are written; checked rows end up with no stored
            // row after the delete above.
            for (int N = 0; N < mTv.Rows.Count; N++)
            {
                if (Convert.ToBoolean(mTv["Col0", N]) == false)
                {
                    // The column list and the Select list must stay in the same order, with Author
                    // in both or neither. For example, a per-user row with tag x and Qty 3 gives
                    // "Select 15000, '<user>', 'x', 3".
                    SpFun.InsertValues(53,
                        @" Tp" +
                        (MessageAreSent ? "" : ", Author") +
                        ", Parameter1, Parameter2 ",

                        @" Select 15000" + 
                        (MessageAreSent ? "" : (", '" + UserName + "'")) +
                        ", '" + SpFun.CString(mTv.Rows[N].Tag).Replace("'", "''") + 
                        "', " +
                        SpFun.CInt(mTv["Qty", N]).ToString()
                    , true);
                }
            }
        }

        /// <summary>
        /// Each row of TvDefFindType maps to keys DftFndtp_&lt;Tp&gt; and DftFndfrm_&lt;Tp&gt;, as
        /// LoadFindtypes reads them, where Tp comes from the AuxValue of the Name cell.
        /// </summary>
        private void SaveFindTypes()
        {
            for (int r = 0; r < TvDefFindType.Rows.Count; r++)
            {
                int DefType = SpFun.CInt(TvDefFindType.Cells[r, "Name"].AuxValue);
                // DefNo and DefKey are read before the empty checks below and are used only in the
                // non-empty branches.
                int DefNo = SpFun.CInt(TvDefFindType["FindType", r]);
                string DefKey = SpFun.CString(TvDefFindType["FormName", r]);

                // An empty FindType cell sets the stored entry to null instead of saving a number.
                if (SpFun.NoText(TvDefFindType["FindType", r]))
                    DatabaseProperties.GeneralProperties["DftFndtp_" + DefType.ToString()] = null;
                else
                    DatabaseProperties.GeneralProperties.SetNumber("DftFndtp_" + DefType.ToString(), DefNo);

                // The key setting follows the same rule: an empty FormName cell sets DftFndfrm_<Tp>
                // to null.
                if (SpFun.NoText(TvDefFindType["FormName", r]))
                    DatabaseProperties.GeneralProperties["DftFndfrm_" + DefType.ToString()] = null;
                else
                    DatabaseProperties.GeneralProperties.SetKey("DftFndfrm_" + DefType.ToString(), DefKey);
            }
        }

        private void CNDate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CRDate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ChkLocDate_CheckedChanged(object sender, EventArgs e)
        {
            // The lock group is usable only while the lock-date box is checked.
            GrLock.Enabled = ChkLocDate.Checked;
        }

        private void BtSetImagesLocation_Click(object sender, EventArgs e)
        {
            // An empty result leaves the current text unchanged.
            var fbd = SpFun.GetFolderLocation();
            if (fbd.Length > 0)
                TxImagesLoc.Text = fbd;
        }

        /// <summary>
        /// Builds one parent node per card type, keyed by the type number as text, with child nodes
        /// keyed by short field codes. LoadNode parses the parent key back into the card type.
        /// SaveNode stores the parent key unquoted and the checked child keys as a list. Only the
        /// keys matter for storage; labels are translated terms.
        /// </summary>
        private void PrepareFoeldsForHideAndShow(StyledIconTreeView nFv)
        {
            // Fs holds the current parent key and is reassigned before each group; child nodes are
            // added under it.
            var Fs = 0.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Customer Details"));
            nFv.AddItem("CrI", Fs, ProgramLanguage.Term("ID N"), 0);
            nFv.AddItem("phn", Fs, ProgramLanguage.Term("Phones"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 18.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Credits"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("Amd", Fs, ProgramLanguage.Term("Amount"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 2.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Purchases"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("Inv", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 7.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Issued Certificates"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("AmD", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 10.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Quantity Delivery"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("ins", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);
            nFv.AddItem("DsT", Fs, ProgramLanguage.Term("DsT"), 0);

            Fs = 8.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Services"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("DsT", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 11.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Accounting Recipe"));
            nFv.AddItem("AMt", Fs, ProgramLanguage.Term("Amount"), 0);
            nFv.AddItem("dbt", Fs, ProgramLanguage.Term("Credit Amounts"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 4.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("OP"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("crd", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 3.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Wdr"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("WdD", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 20.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("ID Card & Passwords"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("SS"), 0);
            nFv.AddItem("DsT", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            // This group has an RtA child and no SMS child. LoadNode ignores a stored SMS entry
            // for it because no child has that key.
            Fs = 35.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Unilaterally Interchanged Cards"));
            nFv.AddItem("Prc", Fs, ProgramLanguage.Term("Amount"), 0);
            nFv.AddItem("DsT", Fs, ProgramLanguage.Term("Return Date"), 0);
            nFv.AddItem("RtA", Fs, ProgramLanguage.Term("Returned Amount"), 0);

            Fs = 21.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Facilitation"));
            nFv.AddItem("DsT", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);

            Fs = 72.ToString();
            nFv.AddItem(Fs, ProgramLanguage.Term("Expire Card"));
            nFv.AddItem("ExP", Fs, ProgramLanguage.Term("Amount"), 0);
            nFv.AddItem("DsT", Fs, ProgramLanguage.Term("Date Of Entry"), 0);
            nFv.AddItem("SMS", Fs, ProgramLanguage.Term("Sms Service"), 0);
            nFv.AddItem("ExA", Fs, ProgramLanguage.Term("Deaths Amount"), 0);

            // LoadHNodes walks both Fv and FvS, not only the tree passed in as nFv.
            LoadHNodes();
        }

        /// <summary>
        /// Fv nodes load the non-Latin field lists and FvS nodes the Latin ones, matching the
        /// "Register" and "Latin" names SaveHFields writes.
        /// </summary>
        private void LoadHNodes()
        {
            foreach (TreeNode Nd in Fv.Nodes)
                LoadNode(Nd, false);
            foreach (TreeNode Nd in FvS.Nodes)
                LoadNode(Nd, true);

            // Reads the same key that SaveHFields writes from this checkbox.
            ChkLoadEquationsFields.Checked =
                DatabaseProperties.GeneralProperties.GetBoolean("iGridLib.LoadFields");
        }

        /// <summary>
        /// Looks up the comma-separated field list for the parent's card type and checks each child
        /// whose key is listed. For example, "Prc,SMS" checks those two children. Empty entries and
        /// unknown keys are skipped. Children not listed keep their current state; they are not
        /// unchecked.
        /// </summary>
        private void LoadNode(TreeNode Nd, bool ForLatin)
        {
            string NdValue = Statics.GetTypeFields((ICardType)(int)EnCoding.Val(Nd.Name), ForLatin);
            if (NdValue.Length > 0)
            {
                string[] V = NdValue.Split(',');
                foreach (var F in V)
                {
                    if (F.Length > 0 && Nd.Nodes.IndexOfKey(F) > -1)
                        Nd.Nodes[F].Checked = true;
                }
            }
        }

        /// <summary>
        /// Deletes the stored rows first and then writes one row per parent node that has checked
        /// children. A type with nothing checked therefore ends up with no stored entry.
        /// </summary>
        private void SaveHFields()
        {
            DataFunctions.ExcuteThis("Delete From tb_HFields");
            DataFunctions.ExcuteThis("Delete From tb_EncodingReplace Where Tp = 111");

            foreach (TreeNode Nd in Fv.Nodes)
                SaveNode(Nd, "Register");
            foreach (TreeNode Nd in FvS.Nodes)
                SaveNode(Nd, "Latin");

            // Both Statics field collections are emptied after the new rows are written.
            Statics.RtFields.Clear();
            Statics.RtLatinFields.Clear();

            DatabaseProperties.GeneralProperties.SetBoolean("iGridLib.LoadFields",
                ChkLoadEquationsFields.Checked);
        }

        /// <summary>
        /// Joins the keys of checked children in tree order. For example, Prc and SMS checked give
        /// "Prc,SMS". It then inserts OpName, the parent key as a bare value, and that list. A
        /// parent with no checked children inserts nothing.
        /// </summary>
        private void SaveNode(TreeNode Nd, string OpName)
        {
            string NdValue = "";
            foreach (TreeNode N in Nd.Nodes)
            {
                if (N.Checked)
                {
                    // The comma goes only before the second and later keys, so the list has no
                    // leading or trailing comma.
                    if (NdValue.Length > 0)
                        NdValue += ",";
                    NdValue += N.Name;
                }
            }
            if (NdValue.Length > 0)
                SpFun.InsertValues(53, "Parameter1, Parameter2, Parameter3",
                    "'" + OpName + "', " + Nd.Name + ", '" + NdValue + "'", true);
        }

        private void BtUpdateLoc_Click(object sender, EventArgs e)
        {
            var fbd = SpFun.GetFolderLocation();
            if (fbd.Length > 0)
                TxDefUpdateFolder.Text = fbd;
        }

        private void BtDvAdv_Click(object sender, EventArgs e)
        {
            // The edited settings replace CustomerDisplayAdv only when AcceptChanges is true;
            // otherwise the previous object and port text stay.
            var V = DevicesLibraries.GetInfo(CustomerDisplayAdv);
            if (V.AcceptChanges)
            {
                CustomerDisplayAdv = V;
                CmbCustomerInterfacePort.Text = CustomerDisplayAdv.PortName;
            }
        }

        private void LoadCustomerDisplay()
        {
            // Loads the stored device, then adds four named value items with their labels, default
            // values and value types before the port name is shown.
            CustomerDisplayAdv =
                DevicesLibraries.GetDevice("CustomerDisplay");

            DevicesLibraries.AddToDevice(CustomerDisplayAdv,
                new ValueItem("DataBits", ProgramLanguage.Term("Data bits"), 19, ValueType.Number));
            DevicesLibraries.AddToDevice(CustomerDisplayAdv,
                new ValueItem("PortNumber", ProgramLanguage.Term("Port N"), 19, ValueType.Number));
            DevicesLibraries.AddToDevice(CustomerDisplayAdv,
                new ValueItem("PortWord", ProgramLanguage.Term("Port details"), "", ValueType.Text));
            DevicesLibraries.AddToDevice(CustomerDisplayAdv,
                new ValueItem("Speed", ProgramLanguage.Term("Speed"), 10, ValueType.Number));

            CmbCustomerInterfacePort.Text = CustomerDisplayAdv.PortName;
        }

        /// <summary>
        /// Writes the level from SelectedLevel and the three checkbox flags; LoadMonitoring
        /// performs the reverse mapping.
        /// </summary>
        private void SaveMonitoring()
        {
            DatabaseProperties.MonitoringLevel = SelectedLevel;
            DatabaseProperties.MonitoringUsingIndependentDatabase = 
                ChkMSaveInOtherDatabase.Checked;
            DatabaseProperties.DoNotIgnoreSystemProcesses = 
                ChkSencMode.Checked;
            DatabaseProperties.StopDatabaseTriggers =
                ChkStopTriggers.Checked;
        }

        /// <summary>
        /// Maps the radio buttons to numbers, and the first checked one in this order wins: Medium
        /// 1, High 2, VeryHigh 3, VLow -1, VNone -2. RdMLow, or no match, gives 0.
        /// </summary>
        private int SelectedLevel
        {
            get
            {
                int c = 0;
                if (RdMMedium.Checked)
                    c = 1;
                else if (RdMHigh.Checked)
                    c = 2;
                else if (RdMVeryHigh.Checked)
                    c = 3;
                else if (RdVLow.Checked)
                    c = -1;
                else if (RdVNone.Checked)
                    c = -2;

                return c;
            }
        }

        private void LoadMonitoring() {
            // Reverses SelectedLevel. Any other stored value, 0 included, selects RdMLow.
            switch (DatabaseProperties.MonitoringLevel) {
                case 3:
                    RdMVeryHigh.Checked = true; break;
                case 2:
                    RdMHigh.Checked = true; break;
                case 1:
                    RdMMedium.Checked = true; break;
                case -1:
                    RdVLow.Checked = true; break;
                case -2:
                    RdVNone.Checked = true; break;
                default:
                    RdMLow.Checked = true;
                    // Calling the handler directly updates the checkbox visibility even if setting
                    // Checked raised no change event.
                    RdMLow_CheckedChanged(RdMLow, null);
                    break;
            }
            this.ChkMSaveInOtherDatabase.Checked =
                DatabaseProperties.MonitoringUsingIndependentDatabase;
            this.ChkSencMode.Checked =
                DatabaseProperties.DoNotIgnoreSystemProcesses;
            ChkStopTriggers.Checked =
                DatabaseProperties.StopDatabaseTriggers;
        }

        private void RdMLow_CheckedChanged(object sender, EventArgs e)
        {
            // Only positive levels show the option. For example, RdMHigh gives 2 and shows it,
            // while RdVLow gives -1 and RdMLow gives 0, which hide it.
            ChkMSaveInOtherDatabase.Visible = SelectedLevel > 0;
        }

        private void FrmOptions_FormLoaded(object sender, EventArgs e)
        {
            // The first column of each list is set to the control width minus 30.
            ChkMs.Columns[0].Width = ChkMs.Width - 30;
            ChkOfflineOptions.Columns[0].Width = ChkOfflineOptions.Width - 30;
            // The label text is built from two translated terms joined with literal characters.
            this.NmbImageSize.LabelText = Term("Size of the picture") +
                " پ " + Term("Pixel") + "پ";
        }

        private void SetSearshTvDerails(int Rw)
        {
        }

        private void BtLcCtmz_Click(object sender, EventArgs e)
        {
            // As with the other folder buttons, an empty result leaves the text box as it was.
            var fbd = SpFun.GetFolderLocation();
            if (fbd.Length > 0)
                TxLocCtmz.Text = fbd;
        }
    }
}
