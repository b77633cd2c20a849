using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class FrmOperationsBuilder
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrRadioButton1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrdAcc;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid AcTv;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtrRadioButton1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.GrdAcc = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.AcTv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrdAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(590, 412);
            this.BtnClose.TabIndex = 9;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(495, 412);
            this.BtnDelete.TabIndex = 8;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(400, 412);
            this.BtnUpdate.TabIndex = 7;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(305, 412);
            this.BtnNew.TabIndex = 6;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(210, 412);
            this.BtnInsert.TabIndex = 5;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(102, 411);
            this.BtnPrint.TabIndex = 4;
            // 
            // xtrRadioButton1
            // 
            this.xtrRadioButton1.AutoLoadFromRecord = true;
            this.xtrRadioButton1.Checked = true;
            this.xtrRadioButton1.CheckedValue = 4;
            this.xtrRadioButton1.DefaultValue = true;
            this.xtrRadioButton1.Id = "00000000-0000-0000-0000-000000000001";
            this.xtrRadioButton1.Location = new System.Drawing.Point(9, 9);
            this.xtrRadioButton1.Name = "xtrRadioButton1";
            this.xtrRadioButton1.SaveInField = "BillType";
            this.xtrRadioButton1.Size = new System.Drawing.Size(219, 23);
            this.xtrRadioButton1.TabIndex = 0;
            this.xtrRadioButton1.TabStop = false;
            this.xtrRadioButton1.Text = "OperationType";
            this.xtrRadioButton1.Word = "OperationType";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "00000000-0000-0000-0000-000000000002";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXX";
            this.xtrDataText1.LabelText = "Code";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 50);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Code";
            this.xtrDataText1.Size = new System.Drawing.Size(288, 21);
            this.xtrDataText1.TabIndex = 1;
            this.xtrDataText1.TextEditorWidth = 183;
            this.xtrDataText1.Word = "Code";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "00000000-0000-0000-0000-000000000003";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXX";
            this.xtrDataText2.LabelText = "Name";
            this.xtrDataText2.Location = new System.Drawing.Point(366, 50);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Name";
            this.xtrDataText2.Size = new System.Drawing.Size(288, 21);
            this.xtrDataText2.TabIndex = 2;
            this.xtrDataText2.TextEditorWidth = 183;
            this.xtrDataText2.Word = "Name";
            // 
            // GrdAcc
            // 
            this.GrdAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdAcc.BackColor = System.Drawing.Color.Transparent;
            this.GrdAcc.Controls.Add(this.xtrSearchData3);
            this.GrdAcc.Controls.Add(this.xtrSearchData2);
            this.GrdAcc.Controls.Add(this.obdavoLabel1);
            this.GrdAcc.Controls.Add(this.xtrSearchData1);
            this.GrdAcc.Controls.Add(this.AcTv);
            this.GrdAcc.Location = new System.Drawing.Point(10, 74);
            this.GrdAcc.Name = "GrdAcc";
            this.GrdAcc.ReplasmentLabel = "";
            this.GrdAcc.Size = new System.Drawing.Size(668, 324);
            this.GrdAcc.TabIndex = 3;
            this.GrdAcc.TabStop = false;
            this.GrdAcc.Word = "";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "00000000-0000-0000-0000-000000000004";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.xtrSearchData3.LabelText = "FirstAccount";
            this.xtrSearchData3.Location = new System.Drawing.Point(17, 45);
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "FirstAccCode";
            this.xtrSearchData3.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.Size = new System.Drawing.Size(273, 21);
            this.xtrSearchData3.TabIndex = 2;
            this.xtrSearchData3.Text = "";
            this.xtrSearchData3.TextEditorWidth = 177;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.Word = "FirstAccount";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "00000000-0000-0000-0000-000000000005";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.xtrSearchData2.LabelText = "SecondAccount";
            this.xtrSearchData2.Location = new System.Drawing.Point(353, 45);
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "SecondAccCode";
            this.xtrSearchData2.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(273, 21);
            this.xtrSearchData2.TabIndex = 1;
            this.xtrSearchData2.Text = "";
            this.xtrSearchData2.TextEditorWidth = 177;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.Word = "SecondAccount";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "00000000-0000-0000-0000-000000000006";
            this.obdavoLabel1.Location = new System.Drawing.Point(4, 70);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(661, 17);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Text = "Accounts";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Accounts";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "00000000-0000-0000-0000-000000000007";
            this.xtrSearchData1.IsNeeded = true;
            this.xtrSearchData1.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.xtrSearchData1.LabelText = "BondType";
            this.xtrSearchData1.Location = new System.Drawing.Point(17, 16);
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "BondCode";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(302, 21);
            this.xtrSearchData1.TabIndex = 0;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 185;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.Word = "BondType";
            // 
            // AcTv
            // 
            this.AcTv.AfectRowSaveEvent = false;
            this.AcTv.AllowAddRows = true;
            this.AcTv.AllowDeleteRows = true;
            this.AcTv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AcTv.AutoLoadData = true;
            this.AcTv.AutoSaveData = true;
            this.AcTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.AcTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Fixed3D;
            this.AcTv.ClearOnNew = true;
            this.AcTv.CurrencyField = "";
            this.AcTv.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.AcTv.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.AcTv.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.AcTv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AcTv.Header.Height = 20;
            this.AcTv.IsNeeded = true;
            this.AcTv.Location = new System.Drawing.Point(4, 90);
            this.AcTv.MainField = "AccCode";
            this.AcTv.MinRowsCount = 10;
            this.AcTv.Name = "AcTv";
            this.AcTv.ProcessEnter = false;
            this.AcTv.ProcessTab = false;
            this.AcTv.RecordGuideField = "";
            this.AcTv.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.AcTv.SaveinTable = "OperationsBuilderAccounts";
            this.AcTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.AcTv.ShowControlsInAllCells = false;
            this.AcTv.ShowNumbers = true;
            this.AcTv.Size = new System.Drawing.Size(661, 230);
            this.AcTv.SortByLevels = true;
            this.AcTv.TabIndex = 3;
            this.AcTv.TreeCol = null;
            this.AcTv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.AcTv.UseProgramStyle = true;
            this.AcTv.Word = "";
            // 
            // enterDataGrid1DefaultCellStyle
            // 
            this.enterDataGrid1DefaultCellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // FrmOperationsBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 443);
            this.Controls.Add(this.xtrRadioButton1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.GrdAcc);
            this.Name = "FrmOperationsBuilder";
            this.SaveInTable = "OperationsBuilder";
            this.Text = "OperationsBuilder";
            this.Word = "OperationsBuilder";
            this.FormWillBeLoad += new System.EventHandler(this.FrmOperationsBuilder_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FrmOperationsBuilder_FormLoaded);
            this.Controls.SetChildIndex(this.GrdAcc, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrRadioButton1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrdAcc.ResumeLayout(false);
            this.GrdAcc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
