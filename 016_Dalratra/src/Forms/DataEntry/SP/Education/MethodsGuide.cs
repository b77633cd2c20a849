using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterData;
namespace Dalratra.Forms.DataEntry.SP.Education
{
    /// <summary>
    /// Form showing a tree of cost-center records whose rows can each list linked entries read from
    /// the database beneath them, shown only while a tool-strip check box is ticked. Columns, menu
    /// items and handlers are set up when the form is about to load. A row-loaded handler then
    /// queries the database per row and inserts a collapsible header with child rows under it. Menu
    /// clicks run a database command for the selected key, and after loading, a stored general
    /// property can narrow the tree with an extra condition.
    /// </summary>
    public class MethodsGuide : XtrDataTreeView
    {
        private XtrToolStripCheckBox ShowCrs;
        /// <summary>
        /// Index of the last image added to the grid's image list; the one before it is found as
        /// ImgIx - 1.
        /// </summary>
        int ImgIx;
        private System.ComponentModel.IContainer components = null;

        public MethodsGuide()
        {
            InitializeComponent();
            // The check box is built in code after InitializeComponent and appended to the main
            // tool strip, so it is not part of the designer layout.
            ShowCrs = new XtrToolStripCheckBox();
            ShowCrs.Word = 1000108.NamedValue();
            StMain.Items.Add(ShowCrs);
        }

        private void MethodsGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.SaveinTable = 115710.NamedValue();
            Tv.MainField = 115726.NamedValue();
            // New codes for this tree are produced as cost-center codes; see
            // MethodsGuide_NewCodeNeeded.
            CardType = ICardType.CostCenters;
            Tv.AddTextColumn(99558.NamedValue(), Translator.Term(93380.NamedValue()), 100, true, false);
            Tv.AddTextColumn(304.NamedValue(), Translator.Term(27508.NamedValue()), 100, true, false);
            Tv.AddTextColumn(100868.NamedValue(), Translator.Term(93508.NamedValue()), 100, false, false);
            Tv.AddTextColumn(99302.NamedValue(), Translator.Term(99302.NamedValue()), 100, false);
            Tv.AddNumber(1069436.NamedValue(), Translator.Term(596154.NamedValue()), false, "", "", DatabaseProperties.ValuesFormat);

            Tv.AddSearchColumn(100038.NamedValue(), Translator.Term(166722.NamedValue()), true, ICardType.NormalAccounts);
            Tv.AddSearchColumn(1313804.NamedValue(), Translator.Term(1313778.NamedValue()), true, ICardType.NormalAccounts);
            Tv.AddSearchColumn(115726.NamedValue(), Translator.Term(116340.NamedValue()), false, ICardType.CostCenters);
            // The same menu entry is added to both the tree and the grid, and both run
            // MethodsGuide_Click on the selected node.
            Tv.AddMenuItem(1331068.NamedValue(), Translator.Term(1331092.NamedValue())).Click += new EventHandler(MethodsGuide_Click);
            xGMain.AddMenuItem(1331068.NamedValue(), Translator.Term(1331092.NamedValue())).Click += new EventHandler(MethodsGuide_Click);

            xGMain.RowLoaded += new RowEventHandler(xGMain_RowLoaded);
            xGMain.Imgs.Images.Add(1331118.NamedValue(),Classes.ProgramResource.Agent2);
            xGMain.Imgs.Images.Add(999458.NamedValue(), Classes.ProgramResource.OldCalender);
            // Two images were just added, so Count - 1 points at the second and ImgIx - 1 at the
            // first, which marks the inserted header row.
            ImgIx = xGMain.Imgs.Images.Count - 1;


            NewCodeNeeded += MethodsGuide_NewCodeNeeded;
            ShowCrs.CheckedChanged += new EventHandler(ShowCrs_CheckedChanged);
        }

        void ShowCrs_CheckedChanged(object sender, EventArgs e)
        {
          // Reloading the data runs xGMain_RowLoaded again for every row, which adds or leaves out
          // the extra rows according to the new check state.
          RefreachData();
        }

        void xGMain_RowLoaded(object sender, RowEventArgs e)
        {
            if (!ShowCrs.Checked)
                return;

            // Single quotes in the key are doubled because the key is placed directly into the
            // query text.
            string key = (Convert.ToString(e.Key) ?? "").Replace("'", "''");
            TBReader rs = SpFun.GetTBReader(1331136.NamedValue() + key + 12.NamedValue());
            int lvl = xGMain.Rows[e.Key].Level;
            int i = 0;
            if (rs.Rows.Count > 0)
            {
                // A header row goes right after the loaded row, one level deeper. For a row at
                // index 4 and level 1 with three results, the header sits at 5 and level 2, and
                // the results at 6, 7 and 8 and level 3.
                iGRow r = xGMain.AddRow(lvl + 1, "", Translator.Term(1000108.NamedValue()), e.RowIndex + 1, ImgIx - 1);
                r.TreeButton = iGTreeButtonState.Visible;
                i = r.Index;
                lvl += 2;
                while (rs.Read())
                {
                    i++;
                    xGMain.AddRow(lvl, rs.GetString(1246.NamedValue()), rs.GetString(106886.NamedValue()), i, ImgIx);
                }
                // The header starts collapsed, so its results stay hidden until the user expands
                // it.
                r.Expanded = false;
            }
            // A row that had no children of its own gets a visible, collapsed tree button here, so
            // the inserted header can be reached.
            if (rs.Rows.Count > 0 && xGMain.Rows[e.RowIndex].TreeButton == iGTreeButtonState.Hidden)
            {
                xGMain.Rows[e.RowIndex].TreeButton = iGTreeButtonState.Visible;
                xGMain.Rows[e.RowIndex].Expanded = false;
            }
        }

        void MethodsGuide_Click(object sender, EventArgs e)
        {
            OpenMethod(SelectedNode);
        }
        void MethodsTv_Click(object sender, EventArgs e)
        {
            if (Tv.CurCell != null)
                OpenMethod(Tv.CurCell.RowKey.CString());
        }
        void OpenMethod(string Mth)
        {
            // Keys of five characters or fewer after trimming, including empty ones, run no
            // command.
            if (Mth.Trim().Length > 5)
            {
                DatabaseVoids.RunCommand(1331270.NamedValue(), 0, Mth, "");
            }
        }




        private void MethodsGuide_NewCodeNeeded(IntAndStringEventArgs e)
        {
            // The new code is derived from the currently selected node and the number passed in
            // e.ForInt.
            e.ForText = DatabaseValues.NewCostCenter(SelectedNode, e.ForInt);
        }



        private void MethodsGuide_FormLoaded(object sender, EventArgs e)
        {
            string g=DatabaseProperties.GeneralProperties.GetKey(1312274.NamedValue());
            // With no text in the property, Tv.ExtraCondition is left unchanged and the tree is
            // not filtered.
            if (!SpFun.NoText(g))
            {
               g = DatabaseValues.CostCenterCondition(g, Tv.SaveinTable + 1331300.NamedValue());
               Tv.ExtraCondition = 122704.NamedValue() + g;
            }

        }

        #region Code
        //--------------------------------------------------------------------//
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when called from Dispose(); the base class is
            // always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //--------------------------------------------------------------------//
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // 
            // ClientSize
            // 
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = 1331334.NamedValue();
            this.Text = 1331362.NamedValue();
            this.Word = 1331362.NamedValue();
            this.FormWillBeLoad += new System.EventHandler(this.MethodsGuide_FormWillBeLoad);
            this.NewCodeNeeded += new Dalratra.IntAndStringEventHandler(this.MethodsGuide_NewCodeNeeded);
            this.FormLoaded += new System.EventHandler(this.MethodsGuide_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
