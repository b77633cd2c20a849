/*
 * Shows a service's plan picture with clickable hotspot controls laid over it, lets the user pick
 * values for each hotspot, and gathers the picks into one ServiceItem. ShowMe must run first: it
 * stores the plan and caption button, builds ReturnValue, asks PlaneSelectorWillBeLoad subscribers
 * for stored data, then LoadPlans adds one ServiceControl per plan item and pre-marks those whose
 * rows match that data. Clicking a hotspot opens an ItemDetials window, and its accepted result
 * updates that hotspot's image and ReturnValue. Accept walks the hotspots into ReturnValue, marks
 * the plan accepted, rewrites the button caption, raises DataAccepted and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.XtraControls.XtrToolStrip;
namespace Dalratra.Forms.DataEntry.Service.Components
{
    public class PlanSelector : Dalratra.Controls.Forms.XtrForm
    {
        public System.Windows.Forms.Form MnForm; // the main parent
        XtrToolStrip xtrToolStrip1;
        XtrToolStripButton BtClose;
        /// <summary>
        /// Holds the plan image, and the hotspots are added as its children rather than the form's,
        /// which is why SavePlan starts its walk here.
        /// </summary>
        PictureBox Tv;
        ToolStripSeparator toolStripSeparator1;
        XtrToolStripButton BtAccept;
        ToolStripSeparator toolStripSeparator2;
        ToolStripSeparator toolStripSeparator3;
        bool Loaded = false; // whether the form is comuletly loaded
        /// <summary>
        /// Plan being edited; its Accepted flag is set to true by Accept and to false by the Close
        /// button.
        /// </summary>
        public PlanAdjusted myPln = default;
        /// <summary>
        /// Button whose caption ShowBtnText rewrites after Accept; when null the caption step is
        /// skipped.
        /// </summary>
        Elegant.Ui.Button MyBt;
        public PlanSelector()
        {
            InitializeComponent();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // Places the picture just below the toolbar, using the toolbar height at construction
            // time.
            Tv.Top = xtrToolStrip1.Height + 1;
            this.Shown += new EventHandler(PlanSelector_Shown);
            this.KeyDown += new KeyEventHandler(PlanSelector_KeyDown);
            this.FormLoaded += new EventHandler(PlanSelector_FormLoaded);
            // This subscription gives DataAccepted at least one handler, so BtAccept_Click can
            // raise it even when no caller subscribed.
            this.DataAccepted += new ServiceChangeAccepted(PlanSelector_DataAccepted);
        }
        void PlanSelector_DataAccepted(ServiceItem e)
        {
        }

        void PlanSelector_FormLoaded(object sender, EventArgs e)
        {
        }
        void PlanSelector_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }
        void PlanSelector_Shown(object sender, EventArgs e)
        {
            Loaded = true;
            this.Select(); // give him focus
            // Only the form's direct children (toolbar and picture) are touched here; hotspots are
            // children of Tv.
            foreach (System.Windows.Forms.Control Cr in Controls)
                Cr.Visible = true;
        }
        List<ValueItem> LstCr = null;
        /// <summary>
        /// Hotspot whose detail window was opened last; Frm_DataAccepted and Frm_ValueChanged write
        /// to it, and Gp_Click closes all owned forms before replacing it.
        /// </summary>
        ServiceControl CurrentCr;
        /// <summary>
        /// False while a detail window opened by Gp_Click is up, and true again once that window
        /// starts closing.
        /// </summary>
        bool CanClose = true;
        /// <summary>
        /// Result passed to DataAccepted: a ServiceItem for the plan's service whose Items hold one
        /// child ServiceItem per selected DataValue.
        /// </summary>
        ServiceItem ReturnValue = null;
        /// <summary>
        /// Subscribers hand back, through the out parameter, the data already stored for this plan,
        /// which LoadPlans uses to pre-mark hotspots.
        /// </summary>
        public event PlaneSelectorEventHandler PlaneSelectorWillBeLoad = null;

        yDataTable CurrentData = null;
        public void ShowMe(PlanAdjusted Ev, Elegant.Ui.Button Btn)
        {
            MyBt = Btn;
            this.Text = Ev.MyService.Text;
            myPln = Ev;
            ReturnValue = new ServiceItem(Ev.MyService.ServiceID);
            Tv.Image = Ev.MyService.GetImage();
            // Falls back to a resource image so the size calculation below always has an image to
            // measure.
            if (Tv.Image == null)
                Tv.Image = Properties.Resources.BtDelete;
            // Sizes the form to the image plus 30 pixels of height, e.g. an 800x600 plan gives an
            // 800x630 form.
            this.Size = new Size(Tv.Image.Width, Tv.Image.Height + 30);
            CurrentData = null;
            // With no subscriber CurrentData stays null, and LoadPlans then builds bare hotspots
            // with no images or preloaded values.
            if (PlaneSelectorWillBeLoad != null)
                PlaneSelectorWillBeLoad(out CurrentData);
            // Must follow the event call, since LoadPlans reads CurrentData.
            LoadPlans();
            // Each ShowMe call adds another LostFocus subscription.
            this.LostFocus += new EventHandler(PlanSelector_LostFocus);


            ShowMe(MnForm);
        }
        /// <summary>
        /// Creates one hotspot per plan item at the item's stored position and size, then, if
        /// stored data exists, marks the ones that already have values.
        /// </summary>
        void LoadPlans()
        {
            if (myPln.MyService.Items != null)
            {
                foreach (ServieForLoad Cr in myPln.MyService.Items)
                {
                    ServiceControl Gp = new ServiceControl();
                    Gp.Name = Cr.Name;
                    Gp.ShapeType = Cr.ButtonShape;
                    // Gp_Click reads the source item back from Tag.
                    Gp.Tag = Cr;
                    Gp.Left = Cr.Left;
                    Gp.Top = Cr.Top;
                    Gp.Width = Cr.Width;
                    Gp.Height = Cr.Height;
                    Gp.OpacityNormalCase = 0;
                    Gp.Visible = true;
                    Gp.Click += new EventHandler(Gp_Click);
                    Gp.Properties = Cr.Properties;
                    Tv.Controls.Add(Gp);
                    // Each new hotspot is raised above those added before it where they overlap.
                    Gp.BringToFront();
                    #region Check the value if is there
                    if (CurrentData != null)
                    {
                        if (Cr.Data != null)
                        {
                            // Only items whose data carries an image column can be pre-marked,
                            // because a match is shown by putting that image on the hotspot.
                            if (Cr.Data.ColumnExist("PlnImgData"))
                            {
                                foreach (yDataRow Rw in Cr.Data.Rows)
                                {

                                    List<yDataValue> Ar = new List<yDataValue>();

                                    // Builds the lookup filter from those key columns that the
                                    // item's data has and that hold text in this row; a row with
                                    // only VisitID and PlanID filled filters CurrentData on just
                                    // those two.
                                    foreach (string St in new string[] { "VisitID", "ClintID", "PlanID", 
                                StaticObjects._Billing, StaticObjects._Segment, StaticObjects._Pricing, 
                                StaticObjects._Option })
                                    {
                                        if (Cr.Data.ColumnExist(St))
                                        {
                                            if (!SpFun.NoText(Rw[St]))
                                                Ar.Add(new yDataValue(St, Rw[St]));
                                        }
                                    }
                                    yDataTable Dn = CurrentData.GetTable(Ar);
                                    if (Dn.Count > 0)
                                    {
                                        #region Add the Image
                                        // Rectangular hotspots get the image cropped to their own
                                        // width and height; other shapes get it whole.
                                        switch (Gp.ShapeType)
                                        {
                                            case (int)ControlBorderShape.Rectangle:
                                                Gp.AddExtraImage(SpFun.CropImage((System.Drawing.Image)Rw["PlnImgData"], Gp.Width, Gp.Height), true);
                                                break;
                                            default:
                                                Gp.AddExtraImage((System.Drawing.Image)Rw["PlnImgData"], true);
                                                break;
                                        }
                                        #endregion
                                        #region Add Data
                                        if (ReturnValue.Items == null)
                                            ReturnValue.Items = new List<ServiceItem>();
                                        // Rows sharing a DataValue merge into one ServiceItem: an
                                        // existing item with the same ServiceID (exact,
                                        // case-sensitive compare) is reused, so two matching rows
                                        // with DataValue "A" give one item holding two values.
                                        ServiceItem Sv = new ServiceItem(SpFun.CString(Rw["DataValue"]));
                                        foreach (ServiceItem Exs in ReturnValue.Items)
                                        {
                                            if (Exs.ServiceID == Sv.ServiceID)
                                                Sv = Exs;
                                        }
                                        Sv.Values.Add(new ServiceValue(SpFun.CString(Rw["DataValue"])));
                                        foreach (yDataValue Pr in Rw.Values)
                                            Sv.Values[Sv.Values.Count - 1].Properties[Pr.Name] = Pr.Value;
                                        Gp.MyData = Sv;
                                        if (!ReturnValue.Items.Contains(Sv))
                                            ReturnValue.Items.Add(Sv);
                                        #endregion
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Opens the detail window for a clicked hotspot, listing each data row of its plan item as
        /// a check entry.
        /// </summary>
        void Gp_Click(object sender, EventArgs e)
        {
            // Closes any detail window left open from an earlier click.
            foreach (System.Windows.Forms.Form Fr in this.OwnedForms)
                Fr.Close();
            ServiceControl CrSv = (ServiceControl)sender;
            ServieForLoad Cr;
            if (CrSv.Tag is ServieForLoad)
            {
                Cr = (ServieForLoad)CrSv.Tag;
            }
            else
                return;
            CurrentCr = CrSv;
            ItemDetials Frm = new ItemDetials(LstCr, CrSv, ReturnValue);
            Frm.FormClosing += new FormClosingEventHandler(Frm_FormClosing);
            Frm.DataAccepted += new ServiceChangeAccepted(Frm_DataAccepted);
            if (Cr.Data != null)
            {
                foreach (yDataRow Rw in Cr.Data.Rows)
                {
                    // With a Substraction column the image is optional; without it the image
                    // column is required, and its absence shows a message once for each row.
                    if (Cr.Data.ColumnExist("Substraction"))
                    {
                        if (Cr.Data.ColumnExist("PlnImgData"))
                            Frm.LvM.AddCheckItem(SpFun.CString(Rw["DataValue"]),
                                SpFun.CString(Rw["DataValueAdi"]),
                                SpFun.AsImage(Rw["PlnImgData"])
                                , SpFun.CString(Rw["Substraction"])).Tag = Rw;
                        else
                            Frm.LvM.AddCheckItem(SpFun.CString(Rw["DataValue"]),
                                SpFun.CString(Rw["DataValueAdi"]),
                                null
                                , SpFun.CString(Rw["Substraction"])).Tag = Rw;
                    }
                    else
                    {
                        if (!Cr.Data.ColumnExist("PlnImgData"))
                        {
                            SpFun.MsgBox("Can not find column PlnImgData in your plan");
                        }
                        else
                        {
                            Frm.LvM.AddCheckItem(SpFun.CString(Rw["DataValue"]),
                                SpFun.CString(Rw["DataValueAdi"]),
                                SpFun.AsImage(Rw["PlnImgData"]), "").Tag = Rw;
                        }

                    }
                }
            }
            // No rows means no window is shown, and CanClose stays true.
            if (Frm.LvM.Items.Count == 0)
            {
                return;
            }
            Frm.ValueChanged += new EventHandler(Frm_ValueChanged);
            Frm.Name = myPln.MyService.ServiceID;
            // Reset by Frm_FormClosing when the window closes.
            CanClose = false;
            Frm.ShowMe(this, CrSv.MyData, CrSv.ServiceID);
        }

        /// <summary>
        /// On an accepted change, shows the first chosen value's image on the current hotspot and
        /// stores the result in ReturnValue.
        /// </summary>
        void Frm_DataAccepted(ServiceItem e)
        {
            if (e.ChangedAccepted)
            {
                if (e.Values.Count > 0 && e.Values[0].ValueImage != null)
                {
                    switch (CurrentCr.ShapeType)
                    {
                        case (int)ControlBorderShape.Rectangle:
                            CurrentCr.AddExtraImage(SpFun.CropImage(e.Values[0].ValueImage, CurrentCr.Width, CurrentCr.Height), true);
                            break;
                        default:
                            CurrentCr.AddExtraImage(e.Values[0].ValueImage, true);
                            break;
                    }

                    CurrentCr.Refresh();
                }
                if (ReturnValue == null)
                    ReturnValue = new ServiceItem(CurrentCr.ServiceID);
                if (ReturnValue.Items == null)
                    ReturnValue.Items = new List<ServiceItem>();
                ReturnValue.ChangedAccepted = true;
                bool ES = false;
                for (int In = 0; In < ReturnValue.Items.Count; In++)
                {
                    // Compares ignoring case, so "ab" replaces an entry "AB"; every matching entry
                    // is replaced, and the result is appended only when none matched.
                    if (ReturnValue.Items[In].ServiceID.ToLowerInvariant() == e.ServiceID.ToLowerInvariant())
                    {
                        ReturnValue.Items[In] = e;
                        ES = true;
                    }
                }
                if (!ES)
                    ReturnValue.Items.Add(e);
            }
        }
        /// <summary>
        /// Mirrors each edited field of the detail window into the current hotspot's Properties,
        /// keyed by the field control's name; unnamed controls are skipped.
        /// </summary>
        void Frm_ValueChanged(object sender, EventArgs e)
        {
            if (CurrentCr == null)
                return;
            object V = ControlsLibraries.GetControValue((Control)sender);
            string K = ((Control)sender).Name;
            if (K.Length > 0)
                CurrentCr.Properties[K] = V;
        }
        void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CanClose = true;
        }
        void PlanSelector_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the toolbar with Accept and Close buttons between separators and the auto-sizing
        /// picture box, so the picture takes the size of whatever image ShowMe assigns.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new System.Windows.Forms.PictureBox();
            this.xtrToolStrip1 = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.xtrToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Location = new System.Drawing.Point(0, 35);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(100, 50);
            this.Tv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Tv.TabIndex = 1;
            this.Tv.TabStop = false;
            // 
            // xtrToolStrip1
            // 
            this.xtrToolStrip1.AutoPrepareSystemMode = true;
            this.xtrToolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xtrToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.xtrToolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.xtrToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.BtAccept,
            this.toolStripSeparator1,
            this.BtClose,
            this.toolStripSeparator3});
            this.xtrToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.xtrToolStrip1.Name = "xtrToolStrip1";
            this.xtrToolStrip1.Size = new System.Drawing.Size(560, 35);
            this.xtrToolStrip1.TabIndex = 0;
            this.xtrToolStrip1.Text = "xtrToolStrip1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // BtAccept
            // 
            this.BtAccept.AutoSize = false;
            this.BtAccept.Image =  Dalratra.Classes.ProgramResource.BtAccept;
            this.BtAccept.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtAccept.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(100, 32);
            this.BtAccept.Text = "Accet";
            this.BtAccept.Word = "Accet";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // BtClose
            // 
            this.BtClose.AutoSize = false;
            this.BtClose.Image = global::Dalratra.Properties.Resources.BtDelete;
            this.BtClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(100, 32);
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // PlanSelector
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(560, 262);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.xtrToolStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "PlanSelector";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.xtrToolStrip1.ResumeLayout(false);
            this.xtrToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            // Closing through this button records the plan as not accepted.
            myPln.Accepted = false;
            this.Close();
        }
        public event ServiceChangeAccepted DataAccepted = null;
        private void BtAccept_Click(object sender, EventArgs e)
        {
            // Order matters: hotspot data is gathered into ReturnValue before the caption is
            // updated and DataAccepted hands ReturnValue out.
            SavePlan();
            myPln.Accepted = true;
            ShowBtnText();
            DataAccepted(ReturnValue);
            this.Close();
        }
        /// <summary>
        /// Keeps only the first caption line and appends a translated marker when ReturnValue has
        /// values, e.g. "Crown\nold note" becomes "Crown" plus the marker on a second line.
        /// </summary>
        void ShowBtnText()
        {
            if (MyBt == null)
                return;
            string St = MyBt.Text.Split('\n')[0].Trim();
            if (ReturnValue.Values != null && ReturnValue.Values.Count > 0)
                St += "\n" + ProgramLanguage.Term("Plan Chanedd") + "!";
            MyBt.Text = St;
        }
        void SavePlan()
        {
            SavePlan(null);
        }
        /// <summary>
        /// Walks the hotspots under Tv depth-first, adding every hotspot's data whose change was
        /// accepted to ReturnValue.Items, and recurses into each hotspot's own children.
        /// </summary>
        void SavePlan(Control MnCr)
        {
            if (MnCr == null)
                MnCr = Tv;
            foreach (ServiceControl Cr in MnCr.Controls)
            {
                if (Cr.MyData != null)
                {
                    if (Cr.MyData.ChangedAccepted)
                    {
                        if (ReturnValue.Items == null)
                            ReturnValue.Items = new List<ServiceItem>();
                        ReturnValue.Items.Add(Cr.MyData);
                    }
                }
                if (Cr.Controls != null)
                    SavePlan(Cr);
            }
        }
    }
}
