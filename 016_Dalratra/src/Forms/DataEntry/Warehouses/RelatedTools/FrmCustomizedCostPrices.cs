/*
 * Lists customized cost percentages from the SP_Tb_CostPercent procedure in a grid, and opens
 * FrmNewPrice to add or edit entries. The FormLoaded handler adds the columns and loads the data,
 * and the grid is reloaded after each successful add or edit. The Show button is enabled only
 * while the current row key is above 150, and its click handler checks the same limit again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class FrmCustomizedCostPrices : FrmAutoSaveGrid
    {
        private System.ComponentModel.IContainer components = null;
        private XtrButton BtAdd;
        private XtrButton BtShow;

        public FrmCustomizedCostPrices()
        {
            InitializeComponent();
        }

        private void FrmTaxMethods_FormWillBeLoad(object sender, EventArgs e)
        {
        }

        private void FrmCustomizedCostPrices_FormLoaded(object sender, EventArgs e)
        {
            Tv.AddTextColumn( "EmpConn", Term( "Conn"), 120, true).CellStyle.ReadOnly = iGBool.NotSet;
            Tv.AddNumber("Percento", Term("Percento"), true, "", "", "###.00");
            RefreshData();
        }
        private void RefreshData()
        {
            // Each row's EmpConn is assigned its Term translation before Rd.Data is passed to the
            // grid.
            TBReader Rd = SpFun.GetTBReader("SP_Tb_CostPercent",  DataAccessingType.LocalProcedure);
            while (Rd.Read())
                Rd["EmpConn"] = Term(Rd.GetString("EmpConn"));
            XtrGridTools.ShowGridData(Tv, Rd.Data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void BtAdd_Click(object sender, EventArgs e)
        {
            if (new FrmNewPrice().AddNew())
              RefreshData();
        }

        private void BtShow_Click(object sender, EventArgs e)
        {
            // This repeats the check in Tv_CurCellChanged, so keys of 150 or below never reach
            // ShowEdit.
            if (Tv.CurCell == null) return;
            int NRow = SpFun.CInt(Tv.CurCell.RowKey);
            if (NRow > 150) {
                if (new FrmNewPrice().ShowEdit( NRow))
                    RefreshData();
            }
            
        }

        private void InitializeComponent()
        {
            this.BtAdd = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtShow = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Header.Height = 19;
            this.Tv.RecordGuideField = "Format";
            this.Tv.Size = new System.Drawing.Size(559, 293);
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            // 
            // BtAccept
            // 
            this.BtAccept.Location = new System.Drawing.Point(454, 306);
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(338, 306);
            // 
            // BtAdd
            // 
            this.BtAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAdd.Id = "17000002";
            this.BtAdd.Location = new System.Drawing.Point(17, 306);
            this.BtAdd.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAdd.Name = "BtAdd";
            this.BtAdd.Size = new System.Drawing.Size(136, 29);
            this.BtAdd.TabIndex = 8;
            this.BtAdd.Text = "New";
            this.BtAdd.Word = "New";
            this.BtAdd.Click += new System.EventHandler(this.BtAdd_Click);
            // 
            // BtShow
            // 
            this.BtShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtShow.Enabled = false;
            this.BtShow.Id = "17000003";
            this.BtShow.Location = new System.Drawing.Point(193, 306);
            this.BtShow.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtShow.Name = "BtShow";
            this.BtShow.Size = new System.Drawing.Size(136, 29);
            this.BtShow.TabIndex = 8;
            this.BtShow.Text = "Show";
            this.BtShow.Word = "Show";
            this.BtShow.Click += new System.EventHandler(this.BtShow_Click);
            // 
            // FrmCustomizedCostPrices
            // 
            this.AutoLoadOnStart = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(569, 344);
            this.Controls.Add(this.BtAdd);
            this.Controls.Add(this.BtShow);
            this.GuideField = "Format";
            this.ManualDataActions = true;
            this.Name = "FrmCustomizedCostPrices";
            this.Text = "Customized costs in spcific";
            this.Word = "Customized costs in spcific";
            this.FormWillBeLoad += new System.EventHandler(this.FrmTaxMethods_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FrmCustomizedCostPrices_FormLoaded);
            this.Controls.SetChildIndex(this.BtShow, 0);
            this.Controls.SetChildIndex(this.BtAdd, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            // With no current cell the button keeps its previous state. A row key of 151 enables
            // it, and 150 disables it.
            if (Tv.CurCell == null) return;
            int NRow = SpFun.CInt(Tv.CurCell.RowKey);
            BtShow.Enabled = NRow > 150;
        }
    }
}
