/*
 * Shows the rows of a query as boxes in Tv, colours and annotates each box from its row, and adds
 * filtering by typed text. ReloadData builds the query from the base query saved on first load,
 * the DataCndt condition, the user condition and a default order. It then hands each row to
 * CheckControl, which creates or updates the matching box. The selected box value answers the
 * inherited ValueCalled and ParamsCalled events, and DataReload reruns the query and the filters.
 * Clicking a box loads values by its name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls;
using StringAndBool = StaticClasses.StringAndBool;


namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class FrmBoxViewLoader : MenuActionsFormLoader
    {
        /// <summary>
        /// Created on first use by RunCommand and stopped when the form closes.
        /// </summary>
        private Timer Tmr;
        /// <summary>
        /// The last requested command, read when the timer ticks. Only 1 (search) is acted on.
        /// </summary>
        private int curCommand;
        private bool InternalConditionLoaded;
        private TBReader myData;
        /// <summary>
        /// FrstLoad and MainQr keep the query as it stood before the first reload, so conditions
        /// added to Qry don't pile up across reloads.
        /// </summary>
        private bool FrstLoad;
        private string MainQr;
        private List<TowStringsAndInt> NotesFields;
        private System.ComponentModel.IContainer components;
        internal YxBoxFlowLayoutPanel Tv;
        /// <summary>
        /// InitializeComponent creates Tv, which the handlers subscribed below read.
        /// </summary>
        public FrmBoxViewLoader():base()
        {
            curCommand = 0;
            InternalConditionLoaded = false;
            myData = null;
            FrstLoad = true;
            MainQr = "";
            components = null;
            InitializeComponent();
            this.PropertyLoad += FrmBoxViewLoader_PropertyLoad;
            this.ParamsCalled += FrmBoxViewLoader_ParamsCalled;
            this.ValueCalled += FrmBoxViewLoader_ValueCalled;
            this.DataReload += FrmBoxViewLoader_DataReload;
            this.AutoExecuteMissionsCalled += FrmBoxViewLoader_AutoExecuteMissionsCalled;
            TxFind.TextChanged += TxFind_TextChanged;
            this.FormClosed += FrmBoxViewLoader_FormClosed;
        }

        void FrmBoxViewLoader_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null)
                Tmr.Stop();
        }

        void TxFind_TextChanged(object sender, EventArgs e)
        {
            RunCommand(1);
        }

        /// <summary>
        /// Stop followed by Start restarts the 2000 ms wait, so typing "abc" quickly gives a single
        /// search two seconds after the last key.
        /// </summary>
        private void RunCommand(int _cmd)
        {
            curCommand = _cmd;
                if (Tmr == null)
                {
                    Tmr = new Timer();
                    Tmr.Interval = 2000;
                    Tmr.Tick += Tmr_Tick;
                }
                Tmr.Stop();
                Tmr.Start();
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each RunCommand lead to a single tick.
            Tmr.Stop();
            int cmd = curCommand;
                if (cmd == 1)
                {
                    FindControl(SpFun.NetText(TxFind.Text));
                    return;
                }
        }

        /// <summary>
        /// Shows and selects boxes whose Text contains Tx, case-sensitively, and hides the rest. An
        /// empty Tx matches every box. Layout is suspended so the panel reflows once.
        /// </summary>
        private Control FindControl(string Tx)
        {
            Tv.SuspendLayout();
            foreach (Control c in Tv.Controls)
            { 
                if (c.Text.Contains(Tx))
                {
                    c.Visible = true;
                    c.Select();
                }
                else
                    c.Visible = false;
            }
            Tv.ResumeLayout();
            return null;
        }

        void FrmBoxViewLoader_DataReload(object sender, EventArgs e)
        {
            ReloadData();
            ReloadFilters();
        }

        void FrmBoxViewLoader_AutoExecuteMissionsCalled(object sender, EventArgs e)
        {
        }

        void FrmBoxViewLoader_ValueCalled(ref StringAndBool e)
        {
            // Supplies the raw, unquoted Tv.Value.
            e.StringValue = Tv.Value;
        }

        void FrmBoxViewLoader_ParamsCalled(ref StringAndBool e)
        {
            // Inserts the selected value quoted, with inner quotes doubled. A null value becomes
            // "".
            e.StringValue = e.StringValue.Replace(LangTxSee.Value,  '"' + (Tv.Value ?? "").Replace("\"", "\"\"") + '"');
        }

        public string SelectedGuide
        {
            get { return Tv.Value; }
        }

        void FrmBoxViewLoader_PropertyLoad(object sender, EventArgs e)
        {
            // Only TBReader senders are handled. The attribute name is lowercased before
            // comparing, and unknown attributes are ignored.
            if (sender is TBReader)
            {
                TBReader r = (TBReader)sender;
                string atbt = r.GetString(LangTxAtbt.Value).ToLowerInvariant();
                if (atbt == LangTxBoxWidth.Value)
                    Tv.BoxSize.Width = r.GetInt(LangTxVal1.Value);
                else if (atbt == LangTxBoxHeight.Value)
                    Tv.BoxSize.Height = r.GetInt(LangTxVal1.Value);
                else if (atbt == LangTxSingleFillColor.Value)
                    Tv.SingleFillColor = (r.GetInt(LangTxVal1.Value) > 0);
            }
        }

        private void ReloadData()
        {
            if (FrstLoad) 
            {
                MainQr = Qry;
                FrstLoad = false;
            }
            Qry = MainQr;
            // A base query shorter than 10 characters counts as none, and the boxes are left as
            // they are.
            if (Qry.Length < 10) return;
            bool Cou = !SpFun.NoText(DataCndt);
            if (Cou)
            {
                // An existing WHERE gets the condition through LangTxEndParanthe.Value. Otherwise
                // LangTxWherePop.Value introduces it.
                if (StatementsTools.HasWhereCondition(Qry))
                    Qry += LangTxEndParanthe.Value + DataCndt;
                else
                    Qry += LangTxWherePop.Value + DataCndt;
            }
            Qry = DatabaseValues.GetCurrentUserCondition(Qry);
            if (Qry.ToLowerInvariant().IndexOf(LangTxOrder.Value) < 0)
                Qry += LangTxOrderNm.Value;
            // With a condition, all boxes are removed so only matching rows get boxes again.
            // Without one, ClearControls only blanks the texts and keeps the boxes.
            if (Cou)
            {
                Tv.Controls.Clear();
            }
            else if (ClearControls)
            {
                foreach (Control c in Tv.Controls)
                    c.Text = "";
            }
            myData = SpFun.GetTBReader(Qry, DataAccessingType.Remote);
            while (myData.Read())
            {
                CheckControl(myData);
            }
        }

        /// <summary>
        /// Boxes are keyed by the lowercased name column. A new box takes its caption from the
        /// FldName column and gets its click handler once, at creation. Index columns 0 to
        /// TotalTypes-1 are scanned: the first non-empty note column sets the text, and the first
        /// non-empty colour column sets an ARGB colour. For example, with a colour at 0 and a note
        /// at 1, the loop returns at i=1.
        /// </summary>
        private void CheckControl(TBReader Dr)
        {
            bool tstN = false;
            bool tstC = false;
            string nam = Dr.GetString(LangTxNm.Value).ToLowerInvariant();
            BoxViewControl ctl = null;
            if (Tv.ControlExists(nam)) ctl = Tv[nam];
            else
            {
                ctl = Tv.AddBox(nam, Dr.GetString(this.FldName));
                ctl.Click += Bt_Click;
            }
            for (int i = 0; i < TotalTypes; i++)
            {
                if (!tstN && !SpFun.NoText(Dr[LangTxValNt.Value + i.ToString(LangTxNumFormat.Value)])) 
                {
                    tstN = true;
                    ctl.AddText(GetQryForNotes(Dr.GetString(LangTxValNt.Value + i.ToString(LangTxNumFormat.Value)), Dr));
                }
                if (!tstC && !SpFun.NoText(Dr[LangTxValCl.Value + i.ToString(LangTxNumFormat.Value)]))
                {
                    tstC = true;
                    ctl.BoxColor = Color.FromArgb(Dr.GetInt(LangTxValCl.Value + i.ToString(LangTxNumFormat.Value)));
                }
                ctl.Refresh();
                if (tstN & tstC) return;
            }
            // With no colour column filled, the box goes back to its default colour.
            if (!tstC) ctl.BoxColor = ctl.DefaultColor;
        }

        private void Bt_Click(object sender, EventArgs e)
        {
            LoadValues(((Control)sender).Name);
        }

        private string GetQryForNotes(string Rt, TBReader Rd)
        {
            // Text that starts with the LangTxNotesQry.Value marker is treated as a query and its
            // remote result becomes the note. Otherwise the text is shown as it is.
            if (Rt.ToLowerInvariant().Trim().StartsWith(LangTxNotesQry.Value)) 
            {
                if (NotesFields == null)
                {
                    NotesFields = new List<TowStringsAndInt>();
                    NotesFields.Add(new TowStringsAndInt(LangTxNoteKeyNm.Value, LangTxNm.Value, 0));
                    NotesFields.Add(new TowStringsAndInt(LangTxNoteKeyA.Value, LangTxNoteCtlA.Value, 1));
                    NotesFields.Add(new TowStringsAndInt(LangTxNoteKeyB.Value, LangTxNoteCtlB.Value, 1));
                }
                foreach (TowStringsAndInt r in NotesFields)
                {
                    switch (r.Number)
                    {
                        case 0:
                            // Number 0 keys take a quoted column of the current row, or
                            // LangTxNoteEmpty.Value when it is empty. Number 1 keys take a quoted
                            // value from a form control, and are left in place when that control
                            // is not found.
                            if (SpFun.NoText(Rd[r.Value2])) Rt = Rt.Replace(r.Value1, LangTxNoteEmpty.Value);
                            else Rt = Rt.Replace(r.Value1, '"' + Rd.GetString(r.Value2).Replace("\"", "\"\"") + '"');
                            break;
                        case 1:
                            Control c = SpFun.FindControl(r.Value2, this);
                            if (c != null)
                            {
                                Rt = Rt.Replace(r.Value1, '"' + (SpFun.CrValue(c, "") ?? "").Replace("\"", "\"\"") + '"');
                            }
                            break;
                        default:
                            break;
                    }
                }
                return SpFun.GetString(Rt, DataAccessingType.Remote);
            }
            else return Rt;
        }

        /// <summary>
        /// The column used for box captions depends on SourceType. Other types use
        /// LangTxFldName.Value.
        /// </summary>
        private string FldName
        {
            get
            {
                switch (this.SourceType)
                {
                    case ICardType.AgentsCards:
                        return LangTxFldAgent.Value;
                    case ICardType.Projects:
                        return LangTxFldProject.Value;
                    case ICardType.Branches:
                        return LangTxFldBranch.Value;
                    case ICardType.Items:
                        return LangTxFldItem.Value;
                    case ICardType.ItemsGroups:
                        return LangTxFldItemsGroup.Value;
                    case ICardType.CostCenters:
                        return LangTxFldCostCenter.Value;
                    default:
                        return LangTxFldName.Value;
                }
            }
        }

        #region Interface Voids
        public void ShowMe(string Gd)
        {
            // CurrentGuide is set before the base ShowMe runs.
            CurrentGuide = Gd;
            ShowMe();
        }
        #endregion

        private void BtView_Click(object sender, EventArgs e)
        {
            // Unlike DataReload, this reloads data without ReloadFilters.
            ReloadData();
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
        /// Designer layout. The two SetChildIndex calls leave Tv at index 0 and TabMain at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new YxBoxFlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.TbTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TabMain.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionText = SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TabMain.Location = new Point(372, 148);
            this.TabMain.MinimumSize = new Size(27, 27);
            this.TabMain.Size = new Size(286, 632);
            // 
            // TbOptions
            // 
            this.TbOptions.CustomColors.BackColor = SystemColors.Control;
            this.TbOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbOptions.Size = new Size(286, 577);
            // 
            // Tv
            // 
            this.Tv.AutoScroll = true;
            this.Tv.BackColor = Color.Transparent;
            this.Tv.Dock = DockStyle.Fill;
            this.Tv.Location = new Point(0, 148);
            this.Tv.Name = LangTxTvName.Value;
            this.Tv.Size = new Size(372, 632);
            this.Tv.TabIndex = 1;
            // 
            // FrmBoxViewLoader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(658, 780);
            this.Controls.Add(this.Tv);
            this.Name = LangTxBoxViewFormName.Value;
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.TbTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
