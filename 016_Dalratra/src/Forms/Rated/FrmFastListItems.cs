using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.Rated
{   public class FrmFastListItems : Controls.Forms.ObdavoRibbonForm
    {   readonly Form myMain;
        bool Loaded;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
        private Controls.EnterData.EnterTextData TxtSearch;
        private Controls.ForProgram.ObdavoCancelButton BtCancel;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle1;
        private Controls.EnterData.EnterBySearch SrhItem;
        public Controls.ForProgram.EGrid eGrd;
        private Controls.Ribbon.ObdavoButton BtDelete;
        private IContainer components = null;

        private void MainFrm_SizeChanged(object sender, EventArgs e)
        {   SetMe();
        }

        private void MainFrm_LocationChanged(object sender, EventArgs e)
        {
            SetMe();
        }
        public void SetMe()
        {
            Height = myMain.Height;
            Left = myMain.Left + myMain.Width + 5;
            Top = myMain.Top;
        }
        public FrmFastListItems(Form MainFrm)
        {   Loaded = false;
            myMain = MainFrm;
            myMain.FormClosing += myMain_FormClosing;
            MainFrm.LocationChanged += MainFrm_LocationChanged;
            MainFrm.SizeChanged += MainFrm_SizeChanged;
            InitializeComponent();
        }
        private void myMain_FormClosing(object sender, FormClosingEventArgs e)
        {   Close();
        }

        private void StartSeach()
        {   eGrd.Rows.Clear();
            var dTbl = SpFun.GetTable("SELECT * FROM `Items` WHERE !Deleted"
                + SpFun.SearchStatement(TxtSearch.Text, "ItemId,ItemName")
                + "ORDER By ItemName;", DataAccessingType.Server);
            foreach (DataRow DR in dTbl.Rows)
            {   var nRow = eGrd.Rows.Add();
                nRow.Key = DR["ItemId"].ToString();
                nRow.Cells["CatName"].Value = DR["CatName"];
                nRow.Cells["ItemName"].Value = DR["ItemName"];
                nRow.Cells["MeasureName"].Value = DR["MeasureName"];
            }
        }

        private void LocalLoad()
        {
            eGrd.Cols.Add("CatName", Translator.Term("Item Category"), 150);
            eGrd.Cols.Add("ItemName", Translator.Term("Item Name"), 150);
            eGrd.Cols.Add("MeasureName", Translator.Term("MeasureName"), 150);
            Loaded = true;
            eGrd.LoadStyle();
            StartSeach();
        }

        private void FrmFastListItems_Load(object sender, EventArgs e)
        {   LocalLoad();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {   if (Loaded) StartSeach();
        }

        private void BtAddThis_Click(object sender, EventArgs e)
        {
            long itemId;
            if (!SpFun.NoText(SrhItem.Value) && long.TryParse(SrhItem.Value.ToString(), out itemId))
                if (SpFun.GetNumber(
                        "SELECT COUNT(ItemId) FROM `Items` WHERE ItemId=" + itemId
                        + ";", DataAccessingType.Local) == 0)
                    DataFunctions.ExcuteThis("INSERT INTO `Items` VALUES (" + itemId + ",0);");
            StartSeach();
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            long itemId;
            if (eGrd.CurCell != null && long.TryParse(eGrd.Rows[eGrd.CurCell.RowIndex].Key, out itemId))
                DataFunctions.ExcuteThis(
                    "UPDATE `Items` SET Deleted=1 WHERE ItemId=" + itemId + ";");
            StartSeach();
        }

        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            long itemId;
            if (!SpFun.NoText(SrhItem.Value) && long.TryParse(SrhItem.Value.ToString(), out itemId))
                if (SpFun.GetNumber(
                        "SELECT COUNT(ItemId) FROM `Items` WHERE ItemId=" + itemId
                        + ";", DataAccessingType.Local) == 0)
                    DataFunctions.ExcuteThis("INSERT INTO `Items` VALUES (" + itemId + ",0);");
            StartSeach();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFastListItems));
            this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.TxtSearch = new Controls.EnterData.EnterTextData();
            this.BtCancel = new Controls.ForProgram.ObdavoCancelButton();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrd = new Controls.ForProgram.EGrid();
            this.eGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.eGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.SrhItem = new Controls.EnterData.EnterBySearch();
            this.BtDelete = new Controls.Ribbon.ObdavoButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGrd)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.SrhItem);
            this.obdavoPanel1.Controls.Add(this.eGrd);
            this.obdavoPanel1.Controls.Add(this.BtDelete);
            this.obdavoPanel1.Controls.Add(this.BtCancel);
            this.obdavoPanel1.Controls.Add(this.TxtSearch);
            this.obdavoPanel1.Size = new System.Drawing.Size(366, 366);
            // 
            // TxtSearch
            // 
            this.TxtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TxtSearch.CaptionLenght = 18;
            this.TxtSearch.CaptionWidth = 125;
            this.TxtSearch.Id = "4C641E44-1A8C-402C-948F-13104D1027EF";
            this.TxtSearch.IsNeeded = false;
            this.TxtSearch.IsUnique = false;
            this.TxtSearch.LabelAreaWidthTemplate = "hhhhhhhhhhhhhhhhhh";
            this.TxtSearch.Location = new System.Drawing.Point(14, 39);
            this.TxtSearch.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.PassChar = '\0';
            this.TxtSearch.SaveInField = "";
            this.TxtSearch.Size = new System.Drawing.Size(344, 21);
            this.TxtSearch.TabIndex = 1;
            this.TxtSearch.TextEditorWidth = 227;
            this.TxtSearch.Value = "";
            this.TxtSearch.Word = "Search All:";
            this.TxtSearch.TextChanged += new System.EventHandler(this.TxtSearch_TextChanged);
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "87A41D93-8465-44AD-B253-9E397EBC4F74";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(221, 316);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(136, 41);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("DefaultImage", ((System.Drawing.Image)(resources.GetObject("BtCancel00.SmallImages/DefaultImage<System.Dra" +
                    "wing.Image>"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 8;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancel";
            // 
            // eGrd
            // 
            this.eGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGrd.AutoFillColumnSize = true;
            this.eGrd.DefaultCol.CellStyle = this.eGrid1DefaultCellStyle1;
            this.eGrd.DefaultCol.ColHdrStyle = this.eGrid1DefaultColHdrStyle1;
            this.eGrd.FieldsToFill = "";
            this.eGrd.Font = new System.Drawing.Font("Consolas", 8.5F);
            this.eGrd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGrd.Header.Height = 20;
            this.eGrd.Location = new System.Drawing.Point(9, 68);
            this.eGrd.Name = "eGrd";
            this.eGrd.ReadOnly = true;
            this.eGrd.RecalcCol1 = false;
            this.eGrd.RowHieght = 16;
            this.eGrd.RowTextCol.CellStyle = this.eGrid1RowTextColCellStyle1;
            this.eGrd.Size = new System.Drawing.Size(348, 242);
            this.eGrd.TabIndex = 10;
            this.eGrd.TreeCol = null;
            this.eGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGrd.UseUltraColors = true;
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SrhItem.AutoSave = true;
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.DefaultKey = "";
            this.SrhItem.Id = "35BEA23D-A743-47D9-94C7-C57749683F3E";
            this.SrhItem.IsNeeded = true;
            this.SrhItem.LabelAreaWidthTemplate = "hhhhhhhhhhhhhhhhhh";
            this.SrhItem.Location = new System.Drawing.Point(14, 9);
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.OrderByColumn = "";
            this.SrhItem.ReturnFields = "ItemId,ItemName,MeasureName";
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchFor = Dalratra.SearchControlType.Items;
            this.SrhItem.SearchIDField = "ItemId";
            this.SrhItem.SearchinFields = "ItemId,ItemName,CatName,MeasureName";
            this.SrhItem.SearchSource = "ItemsSearch";
            this.SrhItem.Size = new System.Drawing.Size(303, 21);
            this.SrhItem.TabIndex = 36;
            this.SrhItem.TextEditorWidth = 186;
            this.SrhItem.Value = "";
            this.SrhItem.Word = "Add Item Folder:";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDelete.BackColor = System.Drawing.SystemColors.Control;
            this.BtDelete.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtDelete.Id = "21E49B19-52A8-466E-AF1B-A28CCE0710CA";
            this.BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDelete.Location = new System.Drawing.Point(9, 316);
            this.BtDelete.MyCommand = "";
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(136, 41);
            this.BtDelete.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("DefaultImage", ((System.Drawing.Image)(resources.GetObject("BtDelete00.SmallImages/DefaultImage<System.Drawing" +
                    ".Image>"))))});
            this.BtDelete.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDelete.TabIndex = 8;
            this.BtDelete.Text = "Cancel";
            this.BtDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtDelete.Word = "Delete Item";
            this.BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
            // 
            // FrmFastListItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(366, 366);
            this.Name = "FrmFastListItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Product & Services";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmFastListItems_Load);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGrd)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
