/*
 * Lets the user choose an alternative for an item and returns it with a rescaled quantity.
 * GetAlternatives stores the item, unit and quantity in Rt, presets the search box and shows the
 * form modally. The Shown handler copies that preset into the search box, and each change of its
 * value reloads the grid from Tb_AlternativItems. Accepting a row replaces Rt, which
 * GetAlternatives then returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// This form used to show for an alaternative items beofre addinition in the invices
    /// </summary>
    public class FrmAlternativesItems : FormOKCancel
    {
        /// <summary>
        /// Result shared between GetAlternatives and the Accepted handler; it is built in the
        /// constructor so it exists before any call stores values in it.
        /// </summary>
        private StringBoolDoubleInt Rt;
        private System.ComponentModel.IContainer components = null;
        private xGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private XtrSearchData SrhItem;

        public FrmAlternativesItems()
        {
            Rt = new StringBoolDoubleInt("", 0, false, 0);
            InitializeComponent();
            
        }
        /// <summary>
        /// When the dialog closes without an accepted row, Rt still holds the values stored here.
        /// </summary>
        public StringBoolDoubleInt GetAlternatives  (string Im, int Unt, double Qty)
        {
            Rt.NumberValue = Qty;
            Rt.IntValue = Unt;
            Rt.Text = Im;
            SrhItem.DefaultValue = Im;
            ShowMeAsDialog();
            return Rt;
        }



        private void FrmAlternativesItems_Shown(object sender, EventArgs e)
        {
            SrhItem.Value = SrhItem.DefaultValue;
        }
        private void LoadData()
        {
            Tv.Rows.Clear();
            if (SrhItem.IsEmpty) return;
            // Single quotes in the item value are doubled so the value stays inside the SQL string
            // literal.
            TBReader Rd = SpFun.GetTBReader("Tb_AlternativItems where cIm ='" + SrhItem.Value.Replace("'", "''") +"'",DataAccessingType.Local);
            // The row count is set first so each record can be written at its reader index. The
            // column keys used below must match those added in
            // FrmAlternativesItems_FormWillBeLoad.
            Tv.Rows.Count = Rd.Count;
            while (Rd.Read())
            {
                Tv.Rows[Rd.CurrentRowIndex].Key = Rd.GetString("Im");
                Tv.Cells[Rd.CurrentRowIndex, "ImName"].Value = Rd["ImName"];
                Tv.Cells[Rd.CurrentRowIndex, "UntName"].Value = Rd["UntName"];
                Tv.Cells[Rd.CurrentRowIndex, "Qty"].Value = Rd["Qty"];
            }

        }

        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void FrmAlternativesItems_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.Cols.Add("ImName", Term("Alternative"),100);
            Tv.Cols.Add("UntName", Term("Unit"), 150);
            Tv.Cols.Add("Qty", Term("Qty"), 100);
        }

        private void FrmAlternativesItems_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no current cell, acceptance is cancelled and the form stays open. Otherwise the
            // quantity is scaled: asking for 3 with a row Qty of 2 gives 6.
            if (Tv.CurCell == null)
                e.Cancel = true;
            else
                Rt= new StringBoolDoubleInt(Tv.CurCell.RowKey, Rt.NumberValue * SpFun.CNumber(Tv.Cells[Tv.CurCell.RowIndex,"Qty"].Value), true, 1);


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.Location = new System.Drawing.Point(6, 38);
            this.Tv.Name = "Tv";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.Size = new System.Drawing.Size(494, 157);
            this.Tv.TabIndex = 3;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "SrhItem";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "Item";
            this.SrhItem.LabelText = "Item";
            this.SrhItem.Location = new System.Drawing.Point(10, 9);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.Size = new System.Drawing.Size(357, 21);
            this.SrhItem.TabIndex = 4;
            this.SrhItem.Text = "";
            this.SrhItem.TextEditorWidth = 240;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "Item";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // FrmAlternativesItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 239);
            this.Controls.Add(this.SrhItem);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmAlternativesItems";
            this.Text = "Alternatives";
            this.Word = "Alternatives";
            this.FormWillBeLoad += new System.EventHandler(this.FrmAlternativesItems_FormWillBeLoad);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmAlternativesItems_Accepted);
            this.Shown += new System.EventHandler(this.FrmAlternativesItems_Shown);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.SrhItem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
