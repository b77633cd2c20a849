/*
 * Edits the event settings of the control picked on a design surface, with one grid row per event
 * key holding a command ("Cmd"), a message ("Massage") and a message-type flag ("Tp"). Once the
 * form is shown, each selection change on the designer makes the first selected control current
 * and copies its MyEvents entries into the grid. Only a DataForm or a DialogWindowDesigner is
 * read; other controls leave the grid as it was. Each committed edit or ellipsis click may rebuild
 * the row's message and then writes every row back, which happens only for a DataForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Custumize
{
    public class EventsForms :Dalratra.Controls.Forms.XtrForm
    {
        private Tools.ControlDesignTools Dsnr;
        /// <summary>
        /// Control whose events are shown; null until the designer first reports a selection.
        /// </summary>
        private Control Cr;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox Cmp;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCap;
        public Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid Tv;
        /// <summary>
        /// The designer is stored after InitializeComponent, but its SelectionChanged is subscribed
        /// only in the Shown handler.
        /// </summary>
        public EventsForms(Tools.ControlDesignTools Dsn)
        {
            Dsnr = null;
            InitializeComponent();
            Dsnr = Dsn;
        }
        /// <summary>
        /// Dispatches on the runtime type of Cr; a null or other control loads nothing.
        /// </summary>
        private void LoadCurrentControl()
        {
            if (Cr is DialogWindowDesigner)
                LoadFormControl((DialogWindowDesigner)Cr);
            else if (Cr is DataForm)
                LoadFormControl((DataForm)Cr);
        }
        /// <summary>
        /// Each grid row key must exist in MyEvents, because the indexer is used for lookup; cell
        /// columns are addressed by key, so "Massage" and "Tp" must already have been added by the
        /// FormLoaded handler.
        /// </summary>
        public void LoadFormControl(Dalratra.Forms.InheritsXtra.DataForm Frm)
        { 
            for (int I = 0; I<Tv.Rows.Count; I++)
            {
                DataFormEvent Df= Frm.MyEvents[Tv.Rows[I].Key];
                Tv.Cells[I,"Cmd"].Value = Df.Statement;
                Tv.Cells[I,"Massage"].Value = Df.Message;
                Tv.Cells[I,"Tp"].Value = Df.MessageType;
            }
        }
        public void LoadFormControl(DialogWindowDesigner Frm)
        {
            for (int I = 0; I < Tv.Rows.Count; I++)
            {
                DataFormEvent Df = Frm.MyEvents[Tv.Rows[I].Key];
                Tv.Cells[I, "Cmd"].Value = Df.Statement;
                Tv.Cells[I, "Massage"].Value = Df.Message;
                Tv.Cells[I, "Tp"].Value = Df.MessageType;
            }
        }
        /// <summary>
        /// With nothing selected, Cr keeps its previous control and the grid is reloaded from it.
        /// </summary>
        private void Dsnr_SelectionChanged(object sender, System.EventArgs e)
        {
            if (Dsnr.SelectedControls.Count >0) Cr = Dsnr.SelectedControls[0];
            LoadCurrentControl();
        }
        private void Crrl_PropertiesLoaded(object sender, System.EventArgs e)
        {
        }
        private void Crrl_SelectionChanged(List<Control> Crs)
        {
        }
        private void PropertiesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
        /// <summary>
        /// Picks a control lazily if none is current yet, then shows a caption built from the row
        /// key and the text of the row's first cell.
        /// </summary>
        private void Tv_CurCellChanged(object sender, System.EventArgs e)
        {
            if (Tv.CurCell == null) return;
            if (Cr == null && Dsnr.SelectedControls.Count > 0)
            {
                Cr = Dsnr.SelectedControls[0];
                LoadCurrentControl();
            }
            LpCap.Text = CustomizeTools.OptionCaption(Tv.CurCell.RowKey, Classes.SpFun.CString(Tv.Cells[Tv.CurCell.RowIndex, 0].Value));
            if (Tv.CurCell != null)
            {
                // Rows whose key starts with "ev", in any letter case, have the read-only state of
                // their "Tp" cell reset to NotSet.
                if (Tv.CurCell.RowKey.ToLowerInvariant().StartsWith("ev"))
                    Tv.Cells[Tv.CurCell.RowIndex, "Tp"].ReadOnly = EvteRio.Windows.iGridLib.iGBool.NotSet;
            }
        }

        /// <summary>
        /// Adds the message and type columns before wiring the grid handlers, so those handlers can
        /// address them by key.
        /// </summary>
        private void EventsForms_FormLoaded(object sender, System.EventArgs e)
        {
            XtrGridTools.AddScriptCol(Tv, "Massage", "Massage", "", 200, false, null);
            XtrGridTools.AddBooleanCol(Tv, "Tp", "Tp");
            Tv.CurCellChanged +=new System.EventHandler(Tv_CurCellChanged);
            Tv.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
            Tv.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
        }
        /// <summary>
        /// A change to the command column rebuilds that row's message; any commit then saves all
        /// rows, not only the edited one.
        /// </summary>
        private void Tv_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            if (Classes.SpFun.CString(Tv.Cols[e.ColIndex].Key).ToLowerInvariant() == "cmd")
                SetValue(e.RowIndex);
            SaveToControl();
        }
        private void Tv_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            if (Cr == null && Dsnr.SelectedControls.Count > 0)
            {
                Cr = Dsnr.SelectedControls[0];
                LoadCurrentControl();
            }
            if (Classes.SpFun.CString(Tv.Cols[e.ColIndex].Key).ToLowerInvariant() == "cmd")
                SetValue(e.RowIndex);
            SaveToControl();
        }
        /// <summary>
        /// Writes the parameters returned for the row's event key into the row's message cell.
        /// </summary>
        private void SetValue(int Rw)
        {
            XtrGridTools.WriteScriptValue(Tv.Cells[Rw, "Massage"], StaticsCustomizeTools.GetParameters(Tv.Rows[Rw].Key));
        }
        /// <summary>
        /// Writing back happens only for a DataForm; a DialogWindowDesigner is loaded into the grid
        /// but never saved from it.
        /// </summary>
        private void SaveToControl()
        {
            if (Cr is DataForm) 
                SaveToForm((DataForm)Cr);
        }
        /// <summary>
        /// Replaces every keyed entry with a new DataFormEvent; the event kind comes from parsing
        /// the row key, and the type comes from the "Tp" cell converted to an int.
        /// </summary>
        private void SaveToForm(Dalratra.Forms.InheritsXtra.DataForm Frm)
        {
            for (int I = 0; I < Tv.Rows.Count; I++)
                Frm.MyEvents[Tv.Rows[I].Key] = new DataFormEvent(Classes.SpFun.StringToEvent(Tv.Rows[I].Key),
                    Classes.SpFun.CString(Tv.Cells[I,"Cmd"].Value), 
                    Classes.SpFun.CString(Tv.Cells[I, "Massage"].Value),
                    Classes.SpFun.CInt(XtrGridTools.ReadComboCell(Tv, I, "Tp")));
        }

        private void EventsForms_Shown(object sender, EventArgs e)
        {
            Dsnr.SelectionChanged += new System.EventHandler(this.Dsnr_SelectionChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a combo box above a horizontal split, with the grid on top and the caption label
        /// below; Panel2 is fixed, so resizing the form changes only the grid's height.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cmp = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid();
            this.LpCap = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Cmp
            // 
            this.Cmp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmp.DroppedDown = false;
            this.Cmp.Editable = false;
            this.Cmp.FormatInfo = null;
            this.Cmp.FormatString = "";
            this.Cmp.FormattingEnabled = false;
            this.Cmp.Id = "3f6a1c2e-7b4d-4a9e-8c15-2d7e9b0a4f61";
            this.Cmp.LabelAreaWidthTemplate = "Form";
            this.Cmp.LabelText = "Form";
            this.Cmp.Location = new System.Drawing.Point(38, 4);
            this.Cmp.Name = "Cmp";
            this.Cmp.Size = new System.Drawing.Size(290, 21);
            this.Cmp.Sorted = false;
            this.Cmp.TabIndex = 5;
            this.Cmp.TextEditorWidth = 271;
            this.Cmp.Word = "Form";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(4, 33);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.LpCap);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(625, 237);
            this.obdavoSplitContainer1.SplitterDistance = 186;
            this.obdavoSplitContainer1.TabIndex = 4;
            // 
            // Tv
            // 
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.EndEditByArrows = true;
            this.Tv.LevelIndent = 10;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(625, 186);
            this.Tv.TabIndex = 1;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // LpCap
            // 
            this.LpCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LpCap.Id = "8d2b5e47-1a3c-4f80-b6d9-5e4c3a2b1f07";
            this.LpCap.Location = new System.Drawing.Point(0, 0);
            this.LpCap.Name = "LpCap";
            this.LpCap.Size = new System.Drawing.Size(625, 47);
            this.LpCap.TabIndex = 0;
            this.LpCap.Word = "";
            // 
            // EventsForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 274);
            this.Controls.Add(this.Cmp);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "EventsForms";
            this.Text = "Events";
            this.Word = "Events";
            this.FormLoaded += new System.EventHandler(this.EventsForms_FormLoaded);
            this.Shown += new System.EventHandler(this.EventsForms_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
