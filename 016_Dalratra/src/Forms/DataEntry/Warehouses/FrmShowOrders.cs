/*
 * Lists open orders (IsClose=0) in a date range and lets the user close the checked ones while
 * assigning them a store. A caller can set tFD and tTD, then calls ShowMe with an extra SQL
 * condition and a title. On FormLoaded the grid columns are built, the store combo is filled and
 * LoadData runs. LoadData runs again whenever either date changes. BtStart writes the checked rows
 * through SaveData and then reloads, so the orders it closed drop out of the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;


namespace Dalratra.Forms.DataEntry.Warehouses {
    public class FrmShowOrders : XtrCloseForm {
        /// <summary>
        /// Extra SQL predicate passed to ShowMe; MyCondition appends it after "and", so it must be
        /// a complete condition.
        /// </summary>
        private string MyCnd;
        private string mTxt;
        /// <summary>
        /// Optional start and end dates copied into the date pickers on load; they only take effect
        /// if set before the form loads.
        /// </summary>
        public DateTime? tFD;
        public DateTime? tTD;

        private System.ComponentModel.IContainer components = null;
        private XtrDataDate eFD;
        private XtrDataDate eTD;
        private XtrDataCombo Cmb;
        private XtrButton BtStart;
        private XtrEditableGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;

        public FrmShowOrders()   {
            MyCnd = "";
            mTxt = "";
            InitializeComponent();
        }
        public void ShowMe(string Cndt,string Txt) {
            mTxt = Txt;
            MyCnd = Cndt;
            ShowMe();
        }
        private void FrmShowOrders_FormLoaded(object sender,EventArgs e) {
            Tv.AllowAddRows = false;
            Tv.AllowDeleteRows = false;
            XtrGridTools.AddBooleanCol(Tv,"Choice","Choice"); 
            Tv.Cols.Add("UniqNum",Classes.ProgramLanguage.Term("UniqNum"),100).CellStyle.FormatString = "{0:" + DatabaseProperties.DateFormat + "}";
            Tv.Cols.Add("StrCode",Classes.ProgramLanguage.Term("Store"),150);
            Tv.Cols.Add("OrderNumber",Classes.ProgramLanguage.Term("Order Number"),100);
            Tv.Cols.Add("TotalQty",Classes.ProgramLanguage.Term("TotalQty"),100).CellStyle.FormatString = "{0:" + DatabaseProperties.QuantityFormat + "}";
            Tv.Cols.Add("TotalRelRow",Classes.ProgramLanguage.Term("Total"),100).CellStyle.FormatString = "{0:" + DatabaseProperties.ValuesFormat + "}";            
            Tv.Cols.Add("CrDate",Classes.ProgramLanguage.Term("CreDate"),150);
            Tv.Cols.Add("VchrDate",Classes.ProgramLanguage.Term("VchrDate"),100);
            Tv.Cols.Add("CrUser",Classes.ProgramLanguage.Term("CrUser"),150);
            // Columns from index 2 onward become read-only, so the check box column added first
            // stays editable.
            for (int i = 2;i < Tv.Cols.Count;i++) {
                Tv.Cols[i].CellStyle.ReadOnly = iGBool.True;
            }
          
            Cmb.LoadFromTable("Stores","StrCode","StrName");
            // The handlers are attached before tFD and tTD are applied, so assigning those values
            // may already reload the grid before the explicit LoadData call below.
            eFD.ValueChanged += new EventHandler(eTD_ValueChanged);
            eTD.ValueChanged += new EventHandler(eTD_ValueChanged);
            if(tFD.HasValue)
              eFD.Value = tFD.Value;
            if(tTD.HasValue)
              eTD.Value = tTD.Value;
            LoadData();
            this.Text = mTxt;
        }
        private void eTD_ValueChanged(object sender,EventArgs e) {
            LoadData();
        }
        private string MyCondition {
            get {
               return " Where IsClose=0  AND   " +    SpFun.GetDateCondition(eFD.Value,eTD.Value,"Orders.UniqNum")  + " and " +  MyCnd;
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch: the rows are cleared, the row count is preset to the
        /// reader's Count, and each record fills the row at CurrentRowIndex. Each row's Key keeps
        /// OrderCode, which SaveData uses to target its UPDATE.
        /// </summary>
        private void LoadData() {
            Tv.Rows.Clear();
            TBReader br = SpFun.GetTBReader("Select OrderNumber,CrDate,VchrDate,UniqNum,CrUser,dsc,TotalQty,TotalRelRow,StrCode,OrderCode from Orders " + MyCondition, DataAccessingType.ForwardOnly);
            Tv.Rows.Count = br.Count;
            while(br.Read()) {
                Tv.Rows[br.CurrentRowIndex].Key = br.GetString("OrderCode");
                Tv.Cells[br.CurrentRowIndex,"UniqNum"].Value = br["UniqNum"];
               Tv.Cells[br.CurrentRowIndex,"StrCode"].Value = br["StrCode"];
                Tv.Cells[br.CurrentRowIndex,"OrderNumber"].Value = br["OrderNumber"];
                Tv.Cells[br.CurrentRowIndex,"TotalQty"].Value = br["TotalQty"];               
                Tv.Cells[br.CurrentRowIndex,"TotalRelRow"].Value = br["TotalRelRow"];
                Tv.Cells[br.CurrentRowIndex,"CrDate"].Value = br["CrDate"];
                Tv.Cells[br.CurrentRowIndex,"VchrDate"].Value = br["VchrDate"];
                Tv.Cells[br.CurrentRowIndex,"CrUser"].Value = br["CrUser"];
            }
        }

        /// <summary>
        /// Saving comes before loading so the refreshed list no longer shows the orders just
        /// closed.
        /// </summary>
        private void BtStart_Click(object sender,EventArgs e) {
            SaveData();
            LoadData();
        }
        /// <summary>
        /// Does nothing when no store is selected. Single quotes in the store code are doubled
        /// before the code goes into SQL, so A'1 becomes 'A''1'. For example, with rows 0 and 2
        /// checked, two UPDATE statements run, and each one closes that order and sets its store.
        /// </summary>
        private void SaveData() {
            if(Cmb.SelectedIndex<0) return;
            string strCode = Convert.ToString(Cmb.Value).Replace("'", "''");
            for(int i = 0;i < Tv.Rows.Count;i++) {
                if(SpFun.CBoolean(Tv.Cells[i,"Choice"].Value ))
                    DataFunctions.ExcuteThis("UPDATE Orders SET IsClose=1, StrCode='" + strCode + "' where OrderCode=" + Tv.Rows[i].Key);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.eFD = new XtrDataDate();
            this.eTD = new XtrDataDate();
            this.Cmb = new XtrDataCombo();
            this.BtStart = new XtrButton();
            this.Tv = new XtrEditableGrid();
            this.xGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new iGCellStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(668, 523);
            // 
            // eFD
            // 
            this.eFD.AllowNullValues = false;
            this.eFD.DateFormat = DateFormats.MinusShort;
            this.eFD.DateType = IDateType.Miladi;
            this.eFD.DateValue = 42428D;
            this.eFD.DefaultValue = new System.DateTime(((long)(0)));
            this.eFD.Id = "eFD";
            this.eFD.LabelAreaWidthTemplate = "00000000";
            this.eFD.LabelText = "From Date";
            this.eFD.Location = new System.Drawing.Point(10, 9);
            this.eFD.MinimumSize = new System.Drawing.Size(50, 21);
            this.eFD.Name = "eFD";
            this.eFD.OnlyDate = false;
            this.eFD.SaveInField = "";
            this.eFD.Size = new System.Drawing.Size(176, 21);
            this.eFD.TabIndex = 10;
            this.eFD.Text = "01-03-2016";
            this.eFD.TextEditorWidth = 113;
            this.eFD.Value = new System.DateTime(2016, 3, 1, 0, 0, 0, 0);
            this.eFD.ValueEquation = "";
            this.eFD.Word = "From Date";
            // 
            // eTD
            // 
            this.eTD.AllowNullValues = false;
            this.eTD.DateFormat = DateFormats.MinusShort;
            this.eTD.DateType = IDateType.Miladi;
            this.eTD.DateValue = 42428D;
            this.eTD.DefaultValue = new System.DateTime(((long)(0)));
            this.eTD.Id = "eTD";
            this.eTD.LabelAreaWidthTemplate = "00000000";
            this.eTD.LabelText = "To Date";
            this.eTD.Location = new System.Drawing.Point(196, 9);
            this.eTD.MinimumSize = new System.Drawing.Size(50, 21);
            this.eTD.Name = "eTD";
            this.eTD.OnlyDate = false;
            this.eTD.SaveInField = "";
            this.eTD.Size = new System.Drawing.Size(176, 21);
            this.eTD.TabIndex = 10;
            this.eTD.Text = "01-03-2016";
            this.eTD.TextEditorWidth = 113;
            this.eTD.Value = new System.DateTime(2016, 3, 1, 0, 0, 0, 0);
            this.eTD.ValueEquation = "";
            this.eTD.Word = "To Date";
            // 
            // Cmb
            // 
            this.Cmb.ClearOnNew = false;
            this.Cmb.DefaultValue = null;
            this.Cmb.DisplayMemberIsTerm = false;
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.Editable = false;
            this.Cmb.FormatInfo = null;
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = "Cmb";
            this.Cmb.IsNeeded = false;
            this.Cmb.LabelAreaWidthTemplate = "00000000";
            this.Cmb.LabelText = "Store";
            this.Cmb.Location = new System.Drawing.Point(394, 9);
            this.Cmb.Name = "Cmb";
            this.Cmb.OrderField = "OrderCode";
            this.Cmb.ReserveWord = "";
            this.Cmb.SaveInField = "";
            this.Cmb.SearchCondition = "";
            this.Cmb.Size = new System.Drawing.Size(176, 21);
            this.Cmb.Sorted = false;
            this.Cmb.SourceStatement = "";
            this.Cmb.TabIndex = 11;
            this.Cmb.TextEditorWidth = 92;
            this.Cmb.ValueMemberType = XtrValueMemberType.String;
            this.Cmb.ValueType = XtrComboValueType.ValueMember;
            this.Cmb.Word = "Store";
            // 
            // BtStart
            // 
            this.BtStart.Id = "BtStart";
            this.BtStart.Location = new System.Drawing.Point(584, 9);
            this.BtStart.MyCommand = FormCommand.None;
            this.BtStart.Name = "BtStart";
            this.BtStart.Size = new System.Drawing.Size(75, 21);
            this.BtStart.TabIndex = 12;
            this.BtStart.Text = "Start";
            this.BtStart.Word = "Start";
            this.BtStart.Click += new System.EventHandler(this.BtStart_Click);
            // 
            // Tv
            // 
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = false;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 20;
            this.Tv.Location = new System.Drawing.Point(10, 33);
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(765, 482);
            this.Tv.TabIndex = 13;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // FrmShowOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.BtStart);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.eFD);
            this.Controls.Add(this.eTD);
            this.Controls.Add(this.Cmb);
            this.Name = "FrmShowOrders";
            this.Text = "FrmShowOrders";
            this.FormLoaded += new System.EventHandler(this.FrmShowOrders_FormLoaded);
            this.Controls.SetChildIndex(this.Cmb, 0);
            this.Controls.SetChildIndex(this.eTD, 0);
            this.Controls.SetChildIndex(this.eFD, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtStart, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
