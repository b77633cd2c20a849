/*
 * Edits one database row, found by matching a single field value, by walking the form's control
 * tree to fill and save its data-entry controls. When the form is shown, it selects the row of
 * MyTable whose MainField equals MyKey, and ShowRecord copies that row's columns into each control
 * named by its SaveInField. On OK, Save first runs the key-based statements that prepare the row,
 * then UpdateStatement gathers column assignments from every control so they can run as one
 * statement. MyTable, MainField and MyKey must be set before the form is shown, because both the
 * load and the save build their SQL from them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ForProgram;
using l2vD8Fitdl8qSVEp19;

namespace Dalratra.Forms.Inherits
{
    /// <summary>
    /// Base form for single-row editors: each control that ShowRecord and UpdateStatement recognise
    /// by type name is bound to a column of MyTable through its SaveInField, at any depth in the
    /// control tree.
    /// </summary>
    public class FlashDataForm : ObdavoRibbonForm
    {
        string _myTable;
        /// <summary>
        /// Table the row is read from and written to; it is placed inside square brackets in the
        /// SQL strings and stays empty until a caller sets it.
        /// </summary>
        public string MyTable
        {
            set { _myTable = value; }
            get { return _myTable; }
        }
        string _mainFld;
        /// <summary>
        /// Column matched against MyKey to find the row; the constructor sets it to MyCode.
        /// </summary>
        public string MainField
        {
            set { _mainFld = value; }
            get { return _mainFld; }
        }
        string _cndd;
        /// <summary>
        /// Value of MainField that identifies the row. If it is still empty when the form is shown,
        /// it is replaced by the form's Name, so a later Save uses that name as the key.
        /// </summary>
        public string MyKey
        {
            set { _cndd = value; }
            get { return _cndd; }
        }

        private System.ComponentModel.IContainer components = null;
        private ObdavoCancelButton BtCancel;
        public ObdavoOKButton BtOK;

        public FlashDataForm()
        {
            _myTable = "";
            _mainFld = "MyCode";
            _cndd = "";
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, so O'Hara becomes
        /// O''Hara; null passes through as null.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Recursively copies the current reader row into Cr and then into all its descendants.
        /// Dispatch is on the exact runtime type name, so a subclass with a different name gets no
        /// value, although its children are still visited.
        /// </summary>
        private void ShowRecord(Control Cr, TBReader Dr)
        {
            string CrName = Cr.GetType().Name;
            switch (CrName)
            {
                case "EnterTextData":
                    ((EnterTextData)Cr).Value = Dr[((EnterTextData)Cr).SaveInField].ToString();
                    break;
                case "EnterBySearch":
                    if (((EnterBySearch)Cr).AutoSave) ((EnterBySearch)Cr).Value = Dr[((EnterBySearch)Cr).SaveInField].ToString();
                    break;
                case "EnterNumberData":
                    ((EnterNumberData)Cr).Number = Convert.ToDouble(Dr[((EnterNumberData)Cr).SaveInField]);
                    break;
                // PassButton ignores SaveInField and always reads the Ngay1113 and TrangThai1113
                // columns; its MyCoding is the date's OLE Automation number as text, followed by
                // the key.
                case "PassButton":
                    ((PassButton)Cr).MyCoding = Convert.ToDateTime(Dr["Ngay1113"]).ToOADate().ToString() + _cndd;
                    ((PassButton)Cr).Value = Dr["TrangThai1113"].ToString();
                    break;
                case "EnterComboData":
                    if (((EnterComboData)Cr).SaveInField.Length > 0)
                    {
                        switch (((EnterComboData)Cr).ValueType)
                        {
                            case ComboValueType.Text:
                                ((EnterComboData)Cr).Text = Dr[((EnterComboData)Cr).SaveInField].ToString();
                                break;
                            // An empty stored value selects the first item instead of looking up a
                            // matching value.
                            case ComboValueType.ValueMember:
                                string xx = SpFun.CString(Dr[((EnterComboData)Cr).SaveInField]);
                                if (xx.Length > 0) ((EnterComboData)Cr).SelectedValue = xx; else ((EnterComboData)Cr).SelectedIndex = 0;
                                break;
                            // The stored level is one-based and the list index zero-based, so a
                            // stored 3 selects index 2.
                            case ComboValueType.AccessLevel:
                                ((EnterComboData)Cr).SelectedIndex = Convert.ToInt32(Dr[((EnterComboData)Cr).SaveInField]) - 1;
                                break;
                        }
                    }
                    break;
                // This only ever checks a button whose CheckedValue matches; a button that doesn't
                // match keeps whatever state it already had.
                case "ObdavoRadioButton":
                    if (Convert.ToInt16(Dr[((ObdavoRadioButton)Cr).SaveInField]) == ((ObdavoRadioButton)Cr).CheckedValue) ((ObdavoRadioButton)Cr).Checked = true;
                    break;
                // The grid loads its own rows by the key rather than reading from this reader.
                case "EnterDataGrid":
                    ((EnterDataGrid)Cr).Load(_cndd);
                    break;
                case "EnterDateData":
                    ((EnterDateData)Cr).Value = Convert.ToDateTime(Dr[((EnterDateData)Cr).SaveInField]);
                    break;
                case "EnterCheckBoxData":
                    if (((EnterCheckBoxData)Cr).SaveInField.Length > 0) ((EnterCheckBoxData)Cr).Checked = Convert.ToBoolean(Dr[((EnterCheckBoxData)Cr).SaveInField]);
                    break;
                case "ObdavoCheckboxesTabControls":
                    ((ObdavoCheckboxesTabControls)Cr).LoadData(Dr);
                    break;
            }
            foreach (System.Windows.Forms.Control c in Cr.Controls) ShowRecord(c, Dr);
        }

        /// <summary>
        /// Recursively builds the assignment list for Cr and its descendants as comma-separated
        /// [column]=value pairs. Text values pass through SqlSafe, while number, date, radio and
        /// check values are written directly. Returns an empty string when no control contributes
        /// anything.
        /// </summary>
        private string UpdateStatement(Control Cr)
        {
            string stm = "";
            string CrName = Cr.GetType().Name;
            switch (CrName)
            {
                case "EnterTextData":
                    if (((EnterTextData)Cr).SaveInField.Length > 0)
                    {
                        stm = "[" + ((EnterTextData)Cr).SaveInField + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + SqlSafe(((EnterTextData)Cr).Value) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    }
                    break;
                case "EnterBySearch":
                    if (((EnterBySearch)Cr).AutoSave)
                    {
                        if (((EnterBySearch)Cr).SaveInField.Length > 0)
                        {
                            if (((EnterBySearch)Cr).Value.Length > 0)
                            {
                                stm = "[" + ((EnterBySearch)Cr).SaveInField + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + SqlSafe(((EnterBySearch)Cr).Value) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                            }
                            else
                            {
                                // An empty search value sets the column to Null rather than to an
                                // empty string.
                                stm = "[" + ((EnterBySearch)Cr).SaveInField + "]=Null";
                            }
                        }
                    }
                    break;
                case "ObdavoCheckboxesTabControls":
                    stm += ((ObdavoCheckboxesTabControls)Cr).UpdateString();
                    break;
                case "PassButton":
                    stm += "[TrangThai1113]=" + ((PassButton)Cr).Value + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    break;
                case "EnterNumberData":
                    if (((EnterTextData)Cr).SaveInField.Length > 0)
                    {
                        stm = "[" + ((EnterTextData)Cr).SaveInField + "]=" + ((EnterNumberData)Cr).Number.ToString();
                    }
                    break;
                case "EnterComboData":
                    if (((EnterComboData)Cr).SaveInField.Length > 0)
                    {
                        switch (((EnterComboData)Cr).ValueType)
                        {
                            case ComboValueType.ValueMember:
                                stm = "[" + ((EnterComboData)Cr).SaveInField + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + SqlSafe(((EnterComboData)Cr).SelectedValue.ToString()) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                                break;
                            case ComboValueType.Text:
                                stm = "[" + ((EnterComboData)Cr).SaveInField + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + SqlSafe(((EnterComboData)Cr).Text) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                                break;
                            case ComboValueType.AccessLevel:
                                // Writes the one-based level, mirroring ShowRecord, so index 2 is
                                // saved as 3.
                                stm = "[" + ((EnterComboData)Cr).SaveInField + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + (((EnterComboData)Cr).SelectedIndex + 1).ToString() + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                                break;
                        }
                    }
                    break;
                case "ObdavoRadioButton":
                    // Only the checked button writes its value, so when no button is checked the
                    // column is left unchanged.
                    if (((ObdavoRadioButton)Cr).SaveInField.Length > 0 && ((ObdavoRadioButton)Cr).Checked)
                    {
                        stm = "[" + ((ObdavoRadioButton)Cr).SaveInField + "]=" + ((ObdavoRadioButton)Cr).CheckedValue.ToString();
                    }
                    break;
                // Saves the grid's rows immediately as a side effect and adds nothing to the
                // statement; this happens before Save runs the main update.
                case "EnterDataGrid":
                    ((EnterDataGrid)Cr).SaveData(_cndd);
                    break;
                case "EnterDateData":
                    if (((EnterDateData)Cr).SaveInField.Length > 0)
                    {
                        stm = "[" + ((EnterDateData)Cr).SaveInField + "]=" + ((EnterDateData)Cr).DateValue;
                    }
                    break;
                case "EnterCheckBoxData":
                    if (((EnterCheckBoxData)Cr).SaveInField.Length > 0)
                    {
                        // Checked is written as 1 and unchecked as 0.
                        stm = "[" + ((EnterCheckBoxData)Cr).SaveInField + "]=" + (byte)(Convert.ToByte(((EnterCheckBoxData)Cr).Checked));
                    }
                    break;
            }
            // A comma is added before a child only if text is already present and doesn't already
            // end in a comma. Children that return nothing can leave a trailing comma, which is
            // trimmed after the loop. For example, children returning [A]=1, then nothing, then
            // [B]=2 yield [A]=1 followed by a comma and [B]=2.
            foreach (System.Windows.Forms.Control c in Cr.Controls)
            {
                if (stm.Length > 0)
                    if (!stm.EndsWith(@",")) stm += ",";
                stm += UpdateStatement(c);
            }
            if (stm.EndsWith(@",")) stm = stm.Substring(0, stm.Length - 1);
            return stm;
        }

        /// <summary>
        /// Writes the form's values to the row keyed by MyKey and returns whether the final
        /// statement ran without an exception. It returns false at once if DataNotReady reports
        /// true; exceptions from the earlier lookup and statements are not caught here.
        /// </summary>
        public bool Save()
        {
            if (DataNotReady()) return false;

            // The branches below act on this number: above one, a further keyed statement runs
            // first; below one, a row holding only the key is inserted; exactly one runs neither
            // before the update.
            double xy = SpFun.GetNumber(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421932) + _myTable + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + _mainFld + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlSafe(_cndd) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.Direct);

            if (xy > 1)
            {
                DataFunctions.ExcuteThis(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230840) + _myTable + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + _mainFld + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlSafe(_cndd) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            }

            // The insert gives the update below a row to target; a value above one never reaches
            // this insert.
            if (xy < 1) DataFunctions.ExcuteThis(@"INSERT INTO [" + _myTable + @"] ([" + _mainFld + @"]) VALUES ('" + SqlSafe(_cndd) + @"')");

            // Building the statement already saves any EnterDataGrid rows, so those are written
            // even if the update then fails.
            string stm = UpdateStatement(this);
            try
            {
                if (stm.Length > 0) DataFunctions.ExcuteThis(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230808) + _myTable + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230826) + stm + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + _mainFld + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlSafe(_cndd) + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Loads nothing when the shared connection is not open. Without a matching row, the
        /// controls keep their designer values.
        /// </summary>
        private void FlashDataForm_Shown(object sender, EventArgs e)
        {
            if (Statics.DataConnection.State == ConnectionState.Open)
            {
                TBReader rd = SpFun.GetTBReader(@"SELECT * from [" + _myTable + @"] WHERE [" + _mainFld + @"] ='" + SqlSafe(_cndd) + @"'", DataAccessingType.Normal);
                if (rd.Read()) ShowRecord(this, rd);
                // The empty-key substitution happens after the lookup, so the first load still
                // queries with an empty key.
                if (_cndd.Length == 0) _cndd = this.Name;
            }
        }

        /// <summary>
        /// The form stays open when Save returns false, so nothing is lost and OK can be pressed
        /// again.
        /// </summary>
        private void BtOK_Click(object sender, EventArgs e)
        {
            if (Save()) Close();
        }

        /// <summary>
        /// Closes without writing anything, so edits made since the form was shown are discarded.
        /// </summary>
        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Places the buttons at fixed offsets from the form's outer size: with a width of 400,
        /// OK's left edge is at 267 and Cancel's at 152, and both sit 91 pixels above the bottom
        /// edge.
        /// </summary>
        private void FlashDataForm_Load(object sender, EventArgs e)
        {
            BtOK.Top = this.Height - 91;
            BtCancel.Top = this.Height - 91;
            BtOK.Left = this.Width - 133;
            BtCancel.Left = this.Width - 248;
        }

        /// <summary>
        /// Releases the designer components before the base form does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the Cancel and OK buttons to the inherited obdavoPanel1, anchored to the bottom
        /// right, and wires up the Click, Load and Shown handlers. AcceptButton and CancelButton
        /// map Enter to BtOK_Click and Escape to BtCancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashDataForm));
            this.BtCancel = new ObdavoCancelButton();
            this.BtOK = new ObdavoOKButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.BtCancel);
            this.obdavoPanel1.Controls.Add(this.BtOK);
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422006);
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(163, 313);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130404);
            this.BtCancel.Size = new System.Drawing.Size(108, 44);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130424)))))});
            this.BtCancel.TabIndex = 7;
            this.BtCancel.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130482);
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94836);
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BtOK
            // 
            this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422082);
            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.Location = new System.Drawing.Point(278, 313);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(160560);
            this.BtOK.Size = new System.Drawing.Size(108, 44);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(160572)))))});
            this.BtOK.TabIndex = 6;
            this.BtOK.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422158);
            this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOK.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548);
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // FlashDataForm
            // 
            this.AcceptButton = this.BtOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(395, 366);
            this.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422186);
            this.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(422186);
            this.Load += new System.EventHandler(this.FlashDataForm_Load);
            this.Shown += new System.EventHandler(this.FlashDataForm_Shown);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
