/*
 * Hosts a design surface where the user places image and image-list controls onto a container and
 * edits their options. DesignInternalControls is the entry point: it puts the container into the
 * scrollable panel and wraps it in a ResizeBoxTools instance (Dsnr). It adds a "New Table" toggle
 * to the ribbon and shows the form, then returns the name and the placed controls. Dsnr events for
 * drawing, selecting and deleting keep the ribbon buttons and the optional PropertiesForm in step.
 * Property edits are stored as name/value pairs in each control's ControlInfo tag.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Custumize
{
    public class DesignerFormV2 : Dalratra.Controls.Forms.XtrForm 
    {
        public bool InternalShow = true;
        private ResizeBoxTools Dsnr;
        public ControlInfo ButtonsDimensions;
        private bool ReturnValue = true;
        private bool inSet = false;
        private PropertiesGridControler PrCr;
        private PropertiesForm MyPrFrm;
        private int OptRow = -1;
        public string DefaultName = "";
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoRibbon RbMainBt;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private Dalratra.Controls.Ribbon.ObdavoApplicationMenu applicationMenu1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup ribbonGroup1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtProperties;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtViewFields;
        private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage ribbonTabPage2;
        private Dalratra.Controls.Winform.YXScrollablePanel Pnl;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup GrControls;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtDelete;
        /// <summary>
        /// Picks a numeric caption not yet used by any child of MnCr, starting at the child count
        /// plus one. For example, with three children titled "1", "4" and "x", it tries "4", finds
        /// it taken and returns "5".
        /// </summary>
        private string GetNewText(Control MnCr )
        {
            int i = MnCr.Controls.Count + 1;
            string s = i.ToString();
            while (GetControlByName(s, MnCr) != null)
            {
                i++;
                s = i.ToString();
            }
            return s;
        }
        /// <summary>
        /// Compares captions case-insensitively and returns the first direct child that matches, or
        /// null. Nested children are not searched.
        /// </summary>
        private Control GetControlByName(string Im, Control MnCr)
        {
            Im = Im.ToLowerInvariant();
            for (int i = 0; i < MnCr.Controls.Count; i++)
                if (MnCr.Controls[i].Text.ToLowerInvariant() == Im)
                    return MnCr.Controls[i];
            return null;
        }
        public DesignerFormV2()
        {
            InitializeComponent();
            BtViewFields.DefaultLargeImage = ProgramResource.ViewTable;
            BtSave.DefaultLargeImage = ProgramResource.BtSave;
            BtProperties.DefaultLargeImage = ProgramIcons.ToolsFileOptions;
            Click += DesignerFormV2_Click;
            // The handler is removed again in DesignerFormV2_FormClosed, so the two must stay
            // paired.
            InputSpy.KeyDown += InputSpy_KeyDown;
            FormClosed += DesignerFormV2_FormClosed;
            BtDelete.DefaultLargeImage = ProgramIcons.BtDelete;
            BtDelete.Click += BtDelete_Click;
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            Dsnr.DeleteSelectedControls();
            // The selection was just deleted, so Delete is hidden until Dsnr_AfterSelect reports a
            // new non-empty selection.
            BtDelete.Visible = false;
        }

        private void DesignerFormV2_FormClosed(object sender, FormClosedEventArgs e)
        {
            InputSpy.KeyDown -= InputSpy_KeyDown;
        }
        private void InputSpy_KeyDown(object sender, InputSpyKeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape cancels a pending draw by releasing every toggle in the controls group.
                case Keys.Escape:
                    DropAllCatch();
                    break;
            }

        }
        private void DesignerFormV2_Click(object sender, EventArgs e)
        {
            DropAllCatch();
        }
        private void applicationMenu1_ExitButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// LoadFromCr must run first because it creates Dsnr, which AddControls uses.
        /// ButtonsDimensions must be set before the properties window loads, because
        /// PrCr_PropertiesLoaded reads its Items. Returns null when ReturnValue is false after
        /// ShowMeAsDialog returns.
        /// </summary>
        public DesignMainValue DesignInternalControls(string OnID, Control DrawOnCr,
            ControlInfo Lst , System.Collections.Generic.List<Control> OldList)
        {
            // A non-empty DefaultName takes precedence over the container's own text. LoadData may
            // overwrite it again when no old list is given.
            if (DefaultName.Length > 0) TxName.Text = DefaultName;
                else TxName.Text = DrawOnCr.Text;
            LoadFromCr(DrawOnCr);
            this.ButtonsDimensions = Lst;
            // The toggle carries Lst in its Tag, and DesignControl_Click reads that ControlInfo to
            // decide which control to draw.
            ToggleButton BtNew = new ToggleButton();
            BtNew.Text = ProgramLanguage.Term("New Table");
            BtNew.Tag = Lst;
            BtNew.PressedChanged += DesignControl_Click;
            BtNew.DefaultLargeImage = Properties.Resources.Pic001;
            BtNew.DefaultSmallImage = Properties.Resources.Pic001;
            GrControls.Controls.Add(BtNew);
            GrControls.Visible = true;
            // A supplied list re-adds controls from an earlier session, while a null list loads by
            // id.
            if (OldList != null) AddControls(OldList);
                else LoadData(OnID);
            ShowMeAsDialog();
            if (ReturnValue)
            {
                DrawOnCr.Text = TxName.Text;
                System.Collections.Generic.List<Control> _lst = new System.Collections.Generic.List<Control>();
                // Only the first control under Pnl.Yb is scanned, and ResizeableBox selection
                // handles are skipped so that only real design controls are returned.
                if (Pnl.Yb.Controls.Count > 0)
                {
                    foreach (Control Cr in Pnl.Yb.Controls[0].Controls)
                    {
                        if (!(Cr is ResizeableBox))
                            _lst.Add(Cr);
                    }
                }
                return new DesignMainValue( TxName.Text ,
                _lst);
            }
            else return null;
        }
        private void DropAllCatch()
        {
            foreach (Control Cr in GrControls.Controls) 
                if (Cr is ToggleButton) ((ToggleButton)Cr).Pressed = false;
        }
        /// <summary>
        /// PressedChanged fires on both press and release, so only the press continues. Only Image
        /// and DesignListImages types create a control; any other ControlType leaves Cr null and
        /// nothing is drawn.
        /// </summary>
        private void DesignControl_Click(object sender, EventArgs e)
        {
            if (sender == null) return;
            ToggleButton SB = (ToggleButton)sender;
            if (!SB.Pressed) return;
            if (SB.Tag == null) return;
            ControlInfo Cn = (ControlInfo)(SB.Tag);
            Control Cr = null;
            switch (Cn.ControlType)
            {
                case ControlType.Image:
                    Cr = new Dalratra.Forms.DataEntry.Custumize.Tools.DesignImageBox();
                    Cr.Tag = Cn;
                    break;
                case ControlType.DesignListImages:
                    Cr = new Dalratra.Forms.DataEntry.Custumize.Tools.DesignTreeImages();
                    Cr.Tag = Cn;
                    break;
            }
            if (Cr != null) Dsnr.DrawThis(Cr);
        }
        public void AddControls( System.Collections.Generic.List<Control> FromCr)
        {
            // An empty list does nothing, while a null list throws when Count is read. Controls
            // are added with false as the second argument, whereas selection from the properties
            // window passes true.
            if (FromCr.Count > 0)
            {
                foreach (Control Cr in FromCr)
                    Dsnr.AddThisControl(Cr, false);
            }
        }
        private void LoadFromCr(Control Cr)
        {
            Pnl.Controls.Add(Cr);
            Dsnr = new ResizeBoxTools(Cr);
            Dsnr.DrawComplated += Dsnr_DrawComplated;
            Dsnr.AfterControlDeleted += Dsnr_AfterControlDeleted;
            Dsnr.AfterSelect += Dsnr_AfterSelect;
        }

        private void Dsnr_AfterControlDeleted(object sender, EventArgs e)
        {
            if (MyPrFrm != null)
            {
                MyPrFrm.ReLoadControls(Pnl);
            }
        }

        /// <summary>
        /// The sender is the newly drawn control. Toggles are released so the next click on the
        /// surface does not draw another one, and a blank caption gets the next free number among
        /// its siblings.
        /// </summary>
        private void Dsnr_DrawComplated(object sender, EventArgs e)
        {
            DropAllCatch();
            Control NewCr = (Control)sender;
            if (SpFun.NoText(NewCr.Text)) 
                NewCr.Text = GetNewText(NewCr.Parent);
            if (MyPrFrm != null)
            {
                MyPrFrm.ReLoadControls(Pnl);
            }
        }

        private void RbMainBt_SizeChanged(object sender, EventArgs e)
        {
            SetDnsControl();
        }
        private void DesignerFormV2_Shown(object sender, EventArgs e)
        {
        }
        private void DesignerFormV2_SizeChanged(object sender, EventArgs e)
        {
            SetDnsControl();
        }
        /// <summary>
        /// The inSet flag stops re-entry while the panel is being moved and resized. The panel sits
        /// 2 pixels below the ribbon, and its height is the form height minus the ribbon height
        /// plus 10. For example, with a form height of 455 and a ribbon height of 143, the panel
        /// starts at Y 145 and is 302 high.
        /// </summary>
        private void SetDnsControl()
        {
            if (inSet) return;
            inSet = true;
            Pnl.Location = new System.Drawing.Point(
                this.RightToLeft == RightToLeft.Yes ? 0 : 0,
                RbMainBt.Height + 2);
            Pnl.Size = new System.Drawing.Size(
                Width - 25 ,
                Height - (RbMainBt.Height + 10));
            inSet = false;
        }
        /// <summary>
        /// The properties window and its grid controller are created and wired once. Later clicks
        /// only show the existing window again, and every click reloads its control list from Pnl.
        /// </summary>
        private void BtProperties_Click(object sender, EventArgs e)
        {
            if (SpFun.NoText(MyPrFrm))
            {
                MyPrFrm = new PropertiesForm();
                MyPrFrm.CaptionType = 1;
                PrCr = new PropertiesGridControler(MyPrFrm.Tv, Dsnr);
                PrCr.PropertiesLoaded += PrCr_PropertiesLoaded;
                PrCr.PropertiesWillBeLoad += PrCr_PropertiesWillBeLoad;
                PrCr.PropertyChanged += PrCr_PropertyChanged;
                MyPrFrm.SelectedControlChanged += MyPrFrm_SelectedControlChanged;
                MyPrFrm.ShowMe(this);
            }
            else MyPrFrm.Show();
            MyPrFrm.ReLoadControls(Pnl);
        }

        private void MyPrFrm_SelectedControlChanged(object sender, EventArgs e)
        {
            // A control chosen in the properties window is selected on the surface through the
            // controller's CndV2.
            PrCr.CndV2.AddThisControl(MyPrFrm.SelectedControl ,true);
        }

        private void PrCr_PropertiesWillBeLoad(object sender, EventArgs e)
        {
        }

        private void PrCr_PropertyChanged(Control Cr, string Prp, object Vlu)
        {
            ValueToTag(Cr, Prp,  Vlu);
        }
        private object ValueFromTag(Control Cr , string PrName)
        {
            // A control whose tag is not a ControlInfo yields null. An empty option list is
            // created on the ControlInfo as a side effect.
            if (!(Cr.Tag is ControlInfo)) return null;
            ControlInfo Cn = (ControlInfo)(Cr.Tag);
            if (Cn.RelatedExtraOptions == null )
            { Cn.RelatedExtraOptions = new System.Collections.Generic.List<StringAndObject>(); }
            // Names match after trimming and lowercasing, so " RelatedGetInfo" and
            // "relatedgetinfo" find the same entry.
            PrName = PrName.Trim().ToLowerInvariant();
            foreach (StringAndObject TmpV in Cn.RelatedExtraOptions)
            {
                if (TmpV.Name.ToLowerInvariant().Trim() == PrName) return TmpV.Value;
            }
            return null;
        }
        /// <summary>
        /// Replaces any non-ControlInfo tag with a fresh ControlInfo, then updates or adds the
        /// named option. Keys match case-insensitively and ignore surrounding spaces.
        /// </summary>
        public void ValueToTag(Control Cr, string PrName, object Vlu)
        {
            if (!(Cr.Tag is ControlInfo)) Cr.Tag = new ControlInfo(); 
            ControlInfo Cn = (ControlInfo)(Cr.Tag);
            if (Cn.RelatedExtraOptions == null )
            { Cn.RelatedExtraOptions = new System.Collections.Generic.List<StringAndObject>(); }
            string Key = PrName.Trim().ToLowerInvariant();
            System.Collections.Generic.List<StringAndObject> _lst = Cn.RelatedExtraOptions;
            bool Found = false;
            for( int j = 0; j < _lst.Count; j ++)
            {
                if(_lst[j].Name.ToLowerInvariant().Trim() == Key)
                {
                    // The entry is copied, changed and written back, which keeps the change even
                    // if StringAndObject is a value type.
                    StringAndObject TmpV = _lst[j];
                    TmpV.Value = Vlu;
                    _lst[j] = TmpV;
                    Found = true;
                    break;
                }
            }
            if (!Found)
            {
                // New entries keep PrName exactly as passed, untrimmed. Later lookups still find
                // it because both sides are trimmed and lowercased when compared.
                _lst.Add(new StringAndObject(PrName,Vlu));
                Cn.RelatedExtraOptions = _lst;
            }
            Cr.Tag = Cn;
        }


        private void PrCr_PropertiesLoaded(object sender, EventArgs e)
        {
            // Builds a table from the items of ButtonsDimensions and fills it from the control's
            // saved "RelatedGetInfo" option. It is then inserted as the first row of the property
            // grid.
            yDataTable Vls = ProgramValues.GetTableFromControls(ButtonsDimensions.Items);
            Vls.CopyFrom(ValueFromTag((Control)sender, "RelatedGetInfo"));
            iGRow ThisRow = PrCr.AddRow(0, "RelatedGetInfo",
                            "RelatedGetInfo",
                                            OptionType.Table, Vls);
        }

        private void Dsnr_AfterSelect(System.Collections.Generic.List<Control> SelectedControls)
        {
            // Delete is shown only while at least one control is selected.
            BtDelete.Visible = SelectedControls.Count > 0;
        }

        private void BtSave_Click(object sender, EventArgs e)
        {
            if (InternalShow) ReturnValue = true;
                else SaveData();
        }
        private void LoadData(string OnID)
        {
            CurrentGuide = OnID;
            // Ids shorter than ten characters fall back to DefaultName for the caption.
            if (CurrentGuide.Length < 10)
            {
                TxName.Text = DefaultName;
            }
            else
            {
                TxName.Text = SpFun.GetString("SELECT TOP " + CurrentGuide.Replace("'", "''") + " 1 0 FROM sys.tables", DataAccessingType.Tara);
            }
        }
        private void SaveData()
        {
            return;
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
        /// The ribbon SizeChanged and form SizeChanged handlers wired here both call SetDnsControl
        /// to re-fit the panel.
        /// </summary>
        private void InitializeComponent()
        {
            RbMainBt = new Dalratra.Controls.Ribbon.ObdavoRibbon();
            applicationMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenu();
            ribbonTabPage2 = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            ribbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtProperties = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtViewFields = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtDelete = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            GrControls = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            obdavoRibbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            Pnl = new Dalratra.Controls.Winform.YXScrollablePanel();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RbMainBt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)applicationMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonTabPage2).BeginInit();
            ribbonTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonGroup1).BeginInit();
            ribbonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GrControls).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obdavoRibbonGroup1).BeginInit();
            obdavoRibbonGroup1.SuspendLayout();
            SuspendLayout();
            // RbMainBt
            RbMainBt.ApplicationButtonAccessibleDescription = null;
            RbMainBt.ApplicationButtonAccessibleName = null;
            RbMainBt.ApplicationButtonAnimationEnabled = false;
            RbMainBt.ApplicationButtonKeyTip = "F";
            RbMainBt.ApplicationButtonPopup = applicationMenu1;
            RbMainBt.ApplicationButtonStyle = Elegant.Ui.RibbonApplicationButtonStyle.Office2007;
            RbMainBt.CurrentTabPage = ribbonTabPage2;
            RbMainBt.Dock = DockStyle.Top;
            RbMainBt.HelpButtonAccessibleDescription = null;
            RbMainBt.HelpButtonAccessibleName = null;
            RbMainBt.Id = "RbMainBt";
            RbMainBt.Location = new System.Drawing.Point(0, 0);
            RbMainBt.MinimizeButtonAccessibleDescription = null;
            RbMainBt.MinimizeButtonAccessibleName = null;
            RbMainBt.Name = "RbMainBt";
            RbMainBt.QuickAccessToolbarPlacementMode = Elegant.Ui.QuickAccessToolbarPlacementMode.AboveRibbon;
            RbMainBt.Size = new System.Drawing.Size(784, 143);
            RbMainBt.TabIndex = 9;
            RbMainBt.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] { ribbonTabPage2 });
            RbMainBt.Text = "Ribbon";
            RbMainBt.SizeChanged += RbMainBt_SizeChanged;
            // applicationMenu1
            applicationMenu1.ContentMinimumHeight = 0;
            applicationMenu1.ExitButtonAccessibleDescription = null;
            applicationMenu1.ExitButtonAccessibleName = null;
            applicationMenu1.ExitButtonCommandName = null;
            applicationMenu1.OptionsButtonAccessibleDescription = null;
            applicationMenu1.OptionsButtonAccessibleName = null;
            applicationMenu1.OptionsButtonCommandName = null;
            applicationMenu1.OptionsButtonVisible = false;
            applicationMenu1.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
            applicationMenu1.Size = new System.Drawing.Size(100, 100);
            applicationMenu1.ExitButtonClick += applicationMenu1_ExitButtonClick;
            // ribbonTabPage2
            ribbonTabPage2.Controls.Add(ribbonGroup1);
            ribbonTabPage2.Controls.Add(GrControls);
            ribbonTabPage2.Controls.Add(obdavoRibbonGroup1);
            ribbonTabPage2.Dock = DockStyle.Fill;
            ribbonTabPage2.ForDatabase = false;
            ribbonTabPage2.Id = "ribbonTabPage2";
            ribbonTabPage2.IsPublic = true;
            ribbonTabPage2.KeyTip = null;
            ribbonTabPage2.Location = new System.Drawing.Point(0, 0);
            ribbonTabPage2.MyPanel = null;
            ribbonTabPage2.Name = "ribbonTabPage2";
            ribbonTabPage2.Size = new System.Drawing.Size(784, 95);
            ribbonTabPage2.TabIndex = 0;
            ribbonTabPage2.Text = "Design";
            ribbonTabPage2.Word = "Design";
            // ribbonGroup1
            ribbonGroup1.Controls.Add(BtSave);
            ribbonGroup1.Controls.Add(BtProperties);
            ribbonGroup1.Controls.Add(BtViewFields);
            ribbonGroup1.Controls.Add(BtDelete);
            ribbonGroup1.FlowDirection = FlowDirection.TopDown;
            ribbonGroup1.Id = "ribbonGroup1";
            ribbonGroup1.Location = new System.Drawing.Point(4, 3);
            ribbonGroup1.Name = "ribbonGroup1";
            ribbonGroup1.Size = new System.Drawing.Size(194, 88);
            ribbonGroup1.TabIndex = 0;
            ribbonGroup1.Word = "";
            // BtSave
            BtSave.Id = "BtSave";
            BtSave.Location = new System.Drawing.Point(4, 2);
            BtSave.MyCommand = FormCommand.None;
            BtSave.Name = "BtSave";
            BtSave.Size = new System.Drawing.Size(42, 66);
            BtSave.TabIndex = 3;
            BtSave.Text = "Save";
            BtSave.Visible = false;
            BtSave.Word = "Save";
            BtSave.Click += BtSave_Click;
            // BtProperties
            BtProperties.Id = "BtProperties";
            BtProperties.Location = new System.Drawing.Point(48, 2);
            BtProperties.MyCommand = FormCommand.None;
            BtProperties.Name = "BtProperties";
            BtProperties.Size = new System.Drawing.Size(53, 66);
            BtProperties.TabIndex = 4;
            BtProperties.Text = "Properties";
            BtProperties.Word = "Properties";
            BtProperties.Click += BtProperties_Click;
            // BtViewFields
            BtViewFields.Id = "BtViewFields";
            BtViewFields.Location = new System.Drawing.Point(103, 2);
            BtViewFields.MyCommand = FormCommand.None;
            BtViewFields.Name = "BtViewFields";
            BtViewFields.Size = new System.Drawing.Size(42, 66);
            BtViewFields.TabIndex = 5;
            BtViewFields.Text = "Fields";
            BtViewFields.Visible = false;
            BtViewFields.Word = "Fields";
            // BtDelete
            BtDelete.Id = "BtDelete";
            BtDelete.Location = new System.Drawing.Point(147, 2);
            BtDelete.MyCommand = FormCommand.None;
            BtDelete.Name = "BtDelete";
            BtDelete.Size = new System.Drawing.Size(42, 66);
            BtDelete.TabIndex = 6;
            BtDelete.Text = "Delete";
            BtDelete.Visible = false;
            BtDelete.Word = "Delete";
            // GrControls
            GrControls.FlowDirection = FlowDirection.TopDown;
            GrControls.Id = "GrControls";
            GrControls.Location = new System.Drawing.Point(200, 3);
            GrControls.Name = "GrControls";
            GrControls.Size = new System.Drawing.Size(20, 88);
            GrControls.TabIndex = 1;
            GrControls.Visible = false;
            GrControls.Word = "";
            // obdavoRibbonGroup1
            obdavoRibbonGroup1.Controls.Add(TxName);
            obdavoRibbonGroup1.FlowDirection = FlowDirection.TopDown;
            obdavoRibbonGroup1.Id = "obdavoRibbonGroup1";
            obdavoRibbonGroup1.Location = new System.Drawing.Point(222, 3);
            obdavoRibbonGroup1.Name = "obdavoRibbonGroup1";
            obdavoRibbonGroup1.Size = new System.Drawing.Size(249, 88);
            obdavoRibbonGroup1.TabIndex = 2;
            obdavoRibbonGroup1.Word = "";
            // TxName
            TxName.ClearOnNew = true;
            TxName.Id = "TxName";
            TxName.IsNeeded = false;
            TxName.IsUnique = false;
            TxName.LabelAreaWidthTemplate = "Name";
            TxName.LabelText = "Name";
            TxName.Location = new System.Drawing.Point(4, 2);
            TxName.MaxLength = 256;
            TxName.Name = "TxName";
            TxName.RelatedLabel = null;
            TxName.ReserveWord = "";
            TxName.SaveInField = "";
            TxName.Size = new System.Drawing.Size(240, 22);
            TxName.TabIndex = 0;
            TxName.TextEditorWidth = 165;
            TxName.ValueEquation = "";
            TxName.Word = "Name";
            // formFrameSkinner
            formFrameSkinner.Form = this;
            // Pnl
            Pnl.Location = new System.Drawing.Point(4, 148);
            Pnl.Name = "Pnl";
            Pnl.Size = new System.Drawing.Size(440, 224);
            Pnl.TabIndex = 10;
            // DesignerFormV2
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 416);
            Controls.Add(Pnl);
            Controls.Add(RbMainBt);
            Font = new System.Drawing.Font(Font.FontFamily, 8.5f);
            Name = "DesignerFormV2";
            Text = "Designer";
            Word = "Designer";
            Shown += DesignerFormV2_Shown;
            SizeChanged += DesignerFormV2_SizeChanged;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)RbMainBt).EndInit();
            ((System.ComponentModel.ISupportInitialize)applicationMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonTabPage2).EndInit();
            ribbonTabPage2.ResumeLayout(false);
            ribbonTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ribbonGroup1).EndInit();
            ribbonGroup1.ResumeLayout(false);
            ribbonGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GrControls).EndInit();
            ((System.ComponentModel.ISupportInitialize)obdavoRibbonGroup1).EndInit();
            obdavoRibbonGroup1.ResumeLayout(false);
            obdavoRibbonGroup1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
