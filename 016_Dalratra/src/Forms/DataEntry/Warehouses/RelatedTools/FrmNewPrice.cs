/*
 * Creates or edits one row of [Movements.CommonPriceNames], which holds a name, twelve yes/no
 * flags and a numeric type. Callers use AddNew or ShowEdit, which show the form as a dialog and
 * then return Rt. ShowEdit sets OnRecord and EditMode before showing the form. Shown then loads
 * that row, and Accepted uses EditMode to choose between updating and inserting. FormLoaded fills
 * the checkbox captions and the type list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class FrmNewPrice : FormOKCancel
    {
        /// <summary>
        /// Stays false unless the Accepted handler saves successfully, so a cancelled or rejected
        /// dialog returns false.
        /// </summary>
        private bool Rt;
        /// <summary>
        /// Key of the row being edited. Zero means a new row, and Shown loads data only when this
        /// is above zero.
        /// </summary>
        private int OnRecord;
        private bool EditMode;
        private System.ComponentModel.IContainer components;
        private XtrDataText TxName;
        private XtrCheckBox ChkCost;
        private XtrCheckBox ChkProject;
        private XtrCheckBox ChkBranch;
        private XtrCheckBox ChkCat1;
        private XtrCheckBox ChkCat2;
        private XtrCheckBox ChkCat4;
        private XtrCheckBox ChkCat3;
        private XtrCheckBox ChkCat5;
        private XtrCheckBox ChkPatch;
        private XtrCheckBox ChkExpiryDate;
        private XtrCheckBox ChkUnit;
        private XtrCheckBox ChkVariableUnit;
        private XtrDataCombo CmbType;

        public FrmNewPrice()
        {
            Rt = false;
            OnRecord = 0;
            EditMode = false;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Setting e.Cancel when the save fails keeps the dialog open, for example after a
        /// duplicate name, so the user can correct it. On success the form closes itself.
        /// </summary>
        private void FrmNewPrice_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (EditMode)
                Rt = UpdateData();
            else
                Rt = SaveData();
            e.Cancel = !Rt;
            if (!e.Cancel)
                this.Close();
        }

        private bool UpdateData()
        {
            // The duplicate check skips the row itself (PriceID<>OnRecord), so keeping the current
            // name passes but taking another row's name fails. Single quotes are doubled so the
            // name fits inside the SQL literal.
            if (SpFun.GetNumber("select count(PriceID) as Col1 from [Movements.CommonPriceNames] WHERE (PriceID<>" + OnRecord + ") AND (Name='" + TxName.Text.Replace("'", "''") + "')", DataAccessingType.ScalarQuery) > 0)
            {
                this.ShowError(TxName);
                return false;
            }
            // Each checkbox is written as 0 or 1 through Convert.ToByte. Type gets the combo value
            // 0, 1 or 2.
            DataFunctions.ExcuteThis("UPDATE [Movements.CommonPriceNames] SET [Name]='" + TxName.Text.Replace("'", "''") + "',[Cost]=" + Convert.ToByte(ChkCost.Checked) + ",[Project]=" + Convert.ToByte(ChkProject.Checked) + ",[Branch]=" + Convert.ToByte(ChkBranch.Checked) + ",[Cat1]=" + Convert.ToByte(ChkCat1.Checked) + ",[Cat2]=" + Convert.ToByte(ChkCat2.Checked) + ",[Cat3]=" + Convert.ToByte(ChkCat3.Checked) + ",[Cat4]=" + Convert.ToByte(ChkCat4.Checked) + ",[Cat5]=" + Convert.ToByte(ChkCat5.Checked) + ",[Patch]=" + Convert.ToByte(ChkPatch.Checked) + ",[ExpiryDate]=" + Convert.ToByte(ChkExpiryDate.Checked) + ",[Unit]=" + Convert.ToByte(ChkUnit.Checked) + ",[VariableUnit]=" + Convert.ToByte(ChkVariableUnit.Checked) + ",[Type]=" + CmbType.Value + " WHERE PriceID=" + OnRecord);
            return true;
        }

        private bool SaveData()
        {
            // For a new row, any existing row with the same name blocks the insert.
            if (SpFun.GetNumber("select count(PriceID) as Col1 from [Movements.CommonPriceNames] WHERE (Name='" + TxName.Text.Replace("'", "''") + "')", DataAccessingType.ScalarQuery) > 0)
            {
                this.ShowError(TxName);
                return false;
            }
            // The new key is the current maximum plus one, but never below 151. A maximum of 40
            // gives 41, which is raised to 151; a maximum of 200 gives 201.
            int k = (int) SpFun.GetNumber("SELECT MAX(PriceID)  from [Movements.CommonPriceNames]", DataAccessingType.ScalarQuery) + 1;
            if (k < 151)
                k = 151;
            // Values go in as one comma-joined string: key, name, the twelve flags in the same
            // order UpdateData writes them, then type.
            SpFun.InsertValues(17, "[Movements.CommonPriceNames]", k + "," + TxName.Text + "," + Convert.ToByte(ChkCost.Checked) + "," + Convert.ToByte(ChkProject.Checked) + "," + Convert.ToByte(ChkBranch.Checked) + "," + Convert.ToByte(ChkCat1.Checked) + "," + Convert.ToByte(ChkCat2.Checked) + "," + Convert.ToByte(ChkCat3.Checked) + "," + Convert.ToByte(ChkCat4.Checked) + "," + Convert.ToByte(ChkCat5.Checked) + "," + Convert.ToByte(ChkPatch.Checked) + "," + Convert.ToByte(ChkExpiryDate.Checked) + "," + Convert.ToByte(ChkUnit.Checked) + "," + Convert.ToByte(ChkVariableUnit.Checked) + "," + CmbType.Value);
            return true;
        }

        private void ShowData()
        {
            TBReader R = SpFun.GetTBReader("select * from [Movements.CommonPriceNames] where PriceID="+OnRecord, DataAccessingType.RecordSet);

            // If no row matches, the form keeps its blank defaults.
            if (!R.Read())
                return;
            TxName.Text = R.GetString("Name");
            ChkCost.Checked = R.GetBoolean("Cost");
            ChkProject.Checked = R.GetBoolean("Project");
            ChkBranch.Checked = R.GetBoolean("Branch");
            ChkCat1.Checked = R.GetBoolean("Cat1");
            ChkCat2.Checked = R.GetBoolean("Cat2");
            ChkCat3.Checked = R.GetBoolean("Cat3");
            ChkCat4.Checked = R.GetBoolean("Cat4");
            ChkCat5.Checked = R.GetBoolean("Cat5");
            ChkPatch.Checked = R.GetBoolean("Patch");
            ChkExpiryDate.Checked = R.GetBoolean("ExpiryDate");
            ChkUnit.Checked = R.GetBoolean("Unit");
            ChkVariableUnit.Checked = R.GetBoolean("VariableUnit");
            // SetValue selects the combo item whose value equals the stored Type.
            CmbType.SetValue(R["Type"]);
        }

        public bool AddNew()
        {
            this.ShowMeAsDialog();
            return Rt;
        }

        /// <summary>
        /// Keys below 151 are refused with false and no dialog, matching the lowest key SaveData
        /// ever assigns.
        /// </summary>
        public bool ShowEdit(int pID)
        {
            if (pID < 151)
                return false;
            OnRecord = pID;
            EditMode = true;
            this.ShowMeAsDialog();
            return Rt;
        }

        /// <summary>
        /// Each caption joins the "Selectable" term with the field's own term. The type list has
        /// the fixed values 0, 1 and 2. The first item is preselected and the list cannot be
        /// edited, so a new row defaults to type 0.
        /// </summary>
        private void FrmNewPrice_FormLoaded(object sender, EventArgs e)
        {
            ChkCost.Text = Term("Selectable") + " " + Term("CostOrSalePrice");
            ChkProject.Text = Term("Selectable") + " " + Term("ProjectNumber");
            ChkBranch.Text = Term("Selectable") + " " + Term("Branch");
            ChkCat1.Text = Term("Selectable") + " " + Term("Cat1");
            ChkCat2.Text = Term("Selectable") + " " + Term("Cat2");
            ChkCat3.Text = Term("Selectable") + " " + Term("Cat3");
            ChkCat4.Text = Term("Selectable") + " " + Term("Cat4");
            ChkCat5.Text = Term("Selectable") + " " + Term("Cat5");
            ChkPatch.Text = Term("Selectable") + " " + Term("ThereIsABatchInEveryMovement");
            ChkExpiryDate.Text = Term("Selectable") + " " + Term("ExpiryDate");
            ChkUnit.Text = Term("Selectable") + " " + Term("UnitName");
            ChkVariableUnit.Text = Term("Selectable") + " " + Term("VariableUnit");

            CmbType.AddItem(0,"Ksh");
            CmbType.AddItem(1, "C$");
            CmbType.AddItem(2, "Other");

            CmbType.SelectedIndex = 0;
            CmbType.Editable = false;
        }

        /// <summary>
        /// Only ShowEdit sets OnRecord, so a new row starts empty.
        /// </summary>
        private void FrmNewPrice_Shown(object sender, EventArgs e)
        {
            if (OnRecord > 0)
                ShowData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// ChkUnit and ChkVariableUnit are hidden here but are still read and written by ShowData,
        /// SaveData and UpdateData.
        /// </summary>
        private void InitializeComponent()
        {
            TxName = new XtrDataText();
            ChkCost = new XtrCheckBox();
            ChkProject = new XtrCheckBox();
            ChkBranch = new XtrCheckBox();
            ChkCat1 = new XtrCheckBox();
            ChkCat2 = new XtrCheckBox();
            ChkCat4 = new XtrCheckBox();
            ChkCat3 = new XtrCheckBox();
            ChkCat5 = new XtrCheckBox();
            ChkPatch = new XtrCheckBox();
            ChkExpiryDate = new XtrCheckBox();
            ChkUnit = new XtrCheckBox();
            ChkVariableUnit = new XtrCheckBox();
            CmbType = new XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            this.SuspendLayout();
            // 
            // TxName
            // 
            TxName.ActivateAltAction = false;
            TxName.CharsList = "";
            TxName.ClearOnNew = true;
            TxName.Id = "FrmNewPrice.TxName";
            TxName.IsNeeded = true;
            TxName.IsUnique = true;
            TxName.LabelAreaWidthTemplate = "Name";
            TxName.LabelText = "Name";
            TxName.Location = new Point(10, 9);
            TxName.MaxLength = 256;
            TxName.Name = "TxName";
            TxName.RelatedLabel = null;
            TxName.ReserveWord = "";
            TxName.SaveInField = "";
            TxName.Size = new Size(280, 21);
            TxName.TabIndex = 3;
            TxName.TextEditorWidth = 175;
            TxName.ValueEquation = "";
            TxName.Word = "Name";
            // 
            // ChkCost
            // 
            ChkCost.Id = "FrmNewPrice.ChkCost";
            ChkCost.Location = new Point(9, 39);
            ChkCost.Name = "ChkCost";
            ChkCost.Size = new Size(171, 23);
            ChkCost.TabIndex = 4;
            ChkCost.Word = "";
            // 
            // ChkProject
            // 
            ChkProject.Id = "FrmNewPrice.ChkProject";
            ChkProject.Location = new Point(9, 62);
            ChkProject.Name = "ChkProject";
            ChkProject.Size = new Size(171, 23);
            ChkProject.TabIndex = 5;
            ChkProject.Word = "";
            // 
            // ChkBranch
            // 
            ChkBranch.Id = "FrmNewPrice.ChkBranch";
            ChkBranch.Location = new Point(10, 85);
            ChkBranch.Name = "ChkBranch";
            ChkBranch.Size = new Size(171, 23);
            ChkBranch.TabIndex = 4;
            ChkBranch.Word = "";
            // 
            // ChkCat1
            // 
            ChkCat1.Id = "FrmNewPrice.ChkCat1";
            ChkCat1.Location = new Point(10, 108);
            ChkCat1.Name = "ChkCat1";
            ChkCat1.Size = new Size(171, 23);
            ChkCat1.TabIndex = 5;
            ChkCat1.Word = "";
            // 
            // ChkCat2
            // 
            ChkCat2.Id = "FrmNewPrice.ChkCat2";
            ChkCat2.Location = new Point(9, 131);
            ChkCat2.Name = "ChkCat2";
            ChkCat2.Size = new Size(171, 23);
            ChkCat2.TabIndex = 4;
            ChkCat2.Word = "";
            // 
            // ChkCat4
            // 
            ChkCat4.Id = "FrmNewPrice.ChkCat4";
            ChkCat4.Location = new Point(10, 177);
            ChkCat4.Name = "ChkCat4";
            ChkCat4.Size = new Size(171, 23);
            ChkCat4.TabIndex = 4;
            ChkCat4.Word = "";
            // 
            // ChkCat3
            // 
            ChkCat3.Id = "FrmNewPrice.ChkCat3";
            ChkCat3.Location = new Point(9, 154);
            ChkCat3.Name = "ChkCat3";
            ChkCat3.Size = new Size(171, 23);
            ChkCat3.TabIndex = 5;
            ChkCat3.Word = "";
            // 
            // ChkCat5
            // 
            ChkCat5.Id = "FrmNewPrice.ChkCat5";
            ChkCat5.Location = new Point(10, 200);
            ChkCat5.Name = "ChkCat5";
            ChkCat5.Size = new Size(171, 23);
            ChkCat5.TabIndex = 5;
            ChkCat5.Word = "";
            // 
            // ChkPatch
            // 
            ChkPatch.Id = "FrmNewPrice.ChkPatch";
            ChkPatch.Location = new Point(242, 39);
            ChkPatch.Name = "ChkPatch";
            ChkPatch.Size = new Size(219, 23);
            ChkPatch.TabIndex = 4;
            ChkPatch.Word = "";
            // 
            // ChkExpiryDate
            // 
            ChkExpiryDate.Id = "FrmNewPrice.ChkExpiryDate";
            ChkExpiryDate.Location = new Point(242, 62);
            ChkExpiryDate.Name = "ChkExpiryDate";
            ChkExpiryDate.Size = new Size(219, 23);
            ChkExpiryDate.TabIndex = 4;
            ChkExpiryDate.Word = "";
            // 
            // ChkUnit
            // 
            ChkUnit.Id = "FrmNewPrice.ChkUnit";
            ChkUnit.Location = new Point(242, 85);
            ChkUnit.Name = "ChkUnit";
            ChkUnit.Size = new Size(219, 23);
            ChkUnit.TabIndex = 6;
            ChkUnit.Visible = false;
            ChkUnit.Word = "";
            // 
            // ChkVariableUnit
            // 
            ChkVariableUnit.Id = "FrmNewPrice.ChkVariableUnit";
            ChkVariableUnit.Location = new Point(242, 108);
            ChkVariableUnit.Name = "ChkVariableUnit";
            ChkVariableUnit.Size = new Size(219, 23);
            ChkVariableUnit.TabIndex = 7;
            ChkVariableUnit.Visible = false;
            ChkVariableUnit.Word = "";
            // 
            // CmbType
            // 
            CmbType.ClearOnNew = false;
            CmbType.DataValue = null;
            CmbType.DefaultValue = null;
            CmbType.DisplayMemberIsTerm = false;
            CmbType.DrawMode = DrawMode.Normal;
            CmbType.DroppedDown = false;
            CmbType.Editable = false;
            CmbType.FormatInfo = null;
            CmbType.FormatString = "";
            CmbType.FormattingEnabled = false;
            CmbType.Id = "FrmNewPrice.CmbType";
            CmbType.IsNeeded = false;
            CmbType.LabelText = "PriceType";
            CmbType.Location = new Point(200, 179);
            CmbType.Name = "CmbType";
            CmbType.OrderField = "ID";
            CmbType.ReserveWord = "";
            CmbType.SaveInField = "";
            CmbType.SearchCondition = "";
            CmbType.Size = new Size(270, 21);
            CmbType.Sorted = false;
            CmbType.SourceStatement = "";
            CmbType.TabIndex = 8;
            CmbType.TextEditorWidth = 173;
            CmbType.ValueMemberType = XtrValueMemberType.Number;
            CmbType.ValueType = XtrComboValueType.ValueMember;
            CmbType.Word = "PriceType";
            // 
            // FrmNewPrice
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(489, 264);
            this.Controls.Add(CmbType);
            this.Controls.Add(ChkVariableUnit);
            this.Controls.Add(ChkUnit);
            this.Controls.Add(ChkCat5);
            this.Controls.Add(ChkCat1);
            this.Controls.Add(ChkCat3);
            this.Controls.Add(ChkProject);
            this.Controls.Add(ChkCat4);
            this.Controls.Add(ChkBranch);
            this.Controls.Add(ChkCat2);
            this.Controls.Add(ChkExpiryDate);
            this.Controls.Add(ChkPatch);
            this.Controls.Add(ChkCost);
            this.Controls.Add(TxName);
            this.Font = new Font("Tahoma", 8.5f);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewPrice";
            this.Text = "NewPrice";
            this.Word = "NewPrice";
            this.Accepted += new System.ComponentModel.CancelEventHandler(FrmNewPrice_Accepted);
            this.Shown += new EventHandler(FrmNewPrice_Shown);
            this.FormLoaded += new EventHandler(FrmNewPrice_FormLoaded);
            this.Controls.SetChildIndex(TxName, 0);
            this.Controls.SetChildIndex(ChkCost, 0);
            this.Controls.SetChildIndex(ChkPatch, 0);
            this.Controls.SetChildIndex(ChkExpiryDate, 0);
            this.Controls.SetChildIndex(ChkCat2, 0);
            this.Controls.SetChildIndex(ChkBranch, 0);
            this.Controls.SetChildIndex(ChkCat4, 0);
            this.Controls.SetChildIndex(ChkProject, 0);
            this.Controls.SetChildIndex(ChkCat3, 0);
            this.Controls.SetChildIndex(ChkCat1, 0);
            this.Controls.SetChildIndex(ChkCat5, 0);
            this.Controls.SetChildIndex(ChkUnit, 0);
            this.Controls.SetChildIndex(ChkVariableUnit, 0);
            this.Controls.SetChildIndex(CmbType, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
