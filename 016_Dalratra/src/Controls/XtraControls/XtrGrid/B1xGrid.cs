/*
 * A toolbar control for an attached xGrid that lets the user pick background colors for odd and
 * even rows and reorder the grid's columns. The constructor only builds the three child controls.
 * PrepareMe must then be called with the grid: it stores the grid, translates the labels, enables
 * the order button only when asked, and wires the handlers that write the chosen colors straight
 * into the grid. Until PrepareMe runs, Tv is null and no handlers are attached.
 */
using System.ComponentModel;
using Dalratra.Classes;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Controls.EnterDataXtra;
namespace Dalratra.Controls.XtraControls.XtrGrid 
    {
    public class B1xGrid:System.Windows.Forms.Control
    {
        private System.ComponentModel.IContainer components = null;
        private DropDownColorSelector BtCl1;
        public xGrid Tv=null;
        public bool ShowOrderButton = false;
        private DropDownColorSelector BtCl2;
        private Elegant.Ui.Button BtOrder;

        public B1xGrid()
        {
            this.components = null;
            this.InitializeComponent();
            // The designer sizes each selector at 70 pixels wide; this shrinks them to 58 (70-12)
            // and pins that as the minimum. BtCl1 then ends at x=60, just before BtCl2 starts at
            // 61.
            this.BtCl1.MinimumSize = this.BtCl1.Size = new System.Drawing.Size(70-12, 24);
            this.BtCl2.MinimumSize = this.BtCl2.Size = new System.Drawing.Size(70-12, 24);
        }

        public void PrepareMe(xGrid Grd,bool WithOrder)
            {
            Tv = Grd;
            ShowOrderButton = WithOrder;
            BtCl1.PrepareMe();BtCl2.PrepareMe();
            BtCl1.Text = Translator.Term("BackgroundColorOdd");
            BtCl2.Text = Translator.Term("BackgroundColorEven");
            BtOrder.Text=Translator.Term("OrderColumns");
            this.BackColor = ProgramProperties.StyleFormColor;
            BtOrder.Enabled = ShowOrderButton;
            // Subscriptions accumulate, so each further call to PrepareMe adds another handler to
            // each of the three events.
            BtCl1.ValueChanged += new System.EventHandler(BtCl1_ValueChanged);
            BtCl2.ValueChanged += new System.EventHandler(BtCl2_ValueChanged);
            BtOrder.Click += new System.EventHandler(BtOrder_Click);
            }

        void BtOrder_Click(object sender, System.EventArgs e)
            {
            System.Collections.Generic.List<TowStringsValue> Cs = new System.Collections.Generic.List<TowStringsValue>();
            for (int i = 0; i < Tv.Cols.Count; i++)
                {
                // Only columns with a non-empty caption are passed to the dialog as key/caption
                // pairs, so untitled columns are left out of the reordering.
                if (!SpFun.NoText(Tv.Cols[i].Text)) Cs.Add(new TowStringsValue(SpFun.CString(Tv.Cols[i].Key), SpFun.CString(Tv.Cols[i].Text)));
                }
            System.Collections.Generic.List<string> L = new FrmOrderColumns().ShowMyList(Cs);
            // An empty result leaves the column order unchanged; otherwise the grid is cast to
            // XtrEditableGrid and receives the chosen keys.
            if (L.Count > 0) ((XtrEditableGrid)Tv).ColumnsSort = L.ToArray();
            }

        void BtCl2_ValueChanged(object sender, System.EventArgs e)
            {
            Tv.BackColorEvenRows = BtCl2.Value;
            }

        void BtCl1_ValueChanged(object sender, System.EventArgs e)
            {
            Tv.BackColorOddRows = BtCl1.Value;
            }

        protected override void Dispose(bool disposing)
            {
            if (disposing && (this.components != null))
                {
                this.components.Dispose();
                }
            base.Dispose(disposing);
            }
        private void InitializeComponent()
            {
            BtCl1 = new DropDownColorSelector();
            BtCl2 = new DropDownColorSelector();
            BtOrder = new Elegant.Ui.Button();
            base.SuspendLayout();
            BtCl1.Id="654321BColor";
            BtCl1.Location = new System.Drawing.Point(2, 1);
            BtCl1.Name = "BtCl1";
            BtCl1.Size = new System.Drawing.Size(70, 24);
            BtCl1.TabIndex = 0;
            BtCl1.Text = "BKColor1";
            BtCl1.Value = System.Drawing.Color.Empty;
            BtCl2.Id="654322BColor";
            BtCl2.Location = new System.Drawing.Point(61, 1);
            BtCl2.Name = "BtCl2";
            BtCl2.Size = new System.Drawing.Size(70, 24);
            BtCl2.TabIndex = 1;
            BtCl2.Text = "BKColor2";
            BtCl2.Value = System.Drawing.Color.Empty;
            BtOrder.Id="654323BOrder";
            BtOrder.Location = new System.Drawing.Point(120, 1);
            BtOrder.Name = "BtOrder";
            BtOrder.Size = new System.Drawing.Size(103, 24);
            BtOrder.TabIndex = 2;
            BtOrder.Text = "OrderColumns";
            Controls.Add(BtOrder);
            Controls.Add(BtCl2);
            Controls.Add(BtCl1);
            Name = "B1xGrid";
            Size = new System.Drawing.Size(225, 28);
            base.ResumeLayout(false);
            }
        }
    
    }
