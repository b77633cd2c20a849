/*
 * Wraps BSE XPander panels so they follow the program's theme, translated captions and
 * right-to-left layout. XtrAnderControl opens on a mouse click through IsExpand, and its expanding
 * and collapsing handlers show or hide its child controls; on expansion, hidden ObdavoTextBox
 * fields are shrunk to zero width. XtrAnderControlList runs PrepareMe on every panel it holds and
 * sets their mirroring flag, and XtrTabPanel gets the same theme and language setup plus side
 * docking. PrepareMe translates whatever Word holds, so Word must be set before PrepareMe is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BSE.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.CYDETOR.CompatibleWithProgram
{
    public class XtrAnderControl : XPanderPanel
    {
        /// <summary>
        /// Untranslated caption key: the Word setter shows it raw in Text until PrepareMe passes it
        /// through Translator.Term.
        /// </summary>
        private string _wrd;
        /// <summary>
        /// Restored when the mouse leaves; it is assigned only in the constructor, so leaving the
        /// panel restores the default cursor.
        /// </summary>
        private Cursor OldCurser;
        /// <summary>
        /// The hidden-field handling in the expanding handler runs only while this is null.
        /// </summary>
        List<Control> AutoHideColumns;
        /// <summary>
        /// When true, switching RightToLeft to Yes mirrors child positions and anchors;
        /// XtrAnderControlList.SetAllCanSet sets it for every panel in a list.
        /// </summary>
        public bool SetControlsToRight;

        /// <summary>
        /// These read-only redeclarations stop code that holds an XtrAnderControl reference from
        /// setting Anchor, Location or BackColor; the class itself writes the back colour through
        /// base.
        /// </summary>
        public new AnchorStyles Anchor
        {
            get { return base.Anchor; }
        }

        public new Point Location
        {
            get { return base.Location; }
        }

        public new Color BackColor
        {
            get { return base.BackColor; }
        }

        public string Word
        {
            get { return _wrd; }
            set { _wrd = value; Text = _wrd; }
        }

        public void PrepareMe()
        {
            CustomColors.BackColor = Color.Transparent;
            // Copying the normal begin colour into the selected begin keeps the start of the
            // caption gradient the same whether or not the panel is selected.
            CustomColors.CaptionSelectedGradientBegin = CustomColors.CaptionGradientBegin;
            // A theme that is not listed leaves CaptionGradientEnd unchanged; the blue themes,
            // Office2010TP and Windows7 also keep the existing selected end colour.
            switch (ProgramProperties.SelectedTheme)
            {
                case SelectedTheme.Office2010Black:
                    CustomColors.CaptionGradientEnd = Color.DarkGray;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Office2007Black:
                    CustomColors.CaptionGradientEnd = Color.Black;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Office2010Blue:
                    CustomColors.CaptionGradientEnd = Color.LightBlue;
                    break;
                case SelectedTheme.Office2007Blue:
                    CustomColors.CaptionGradientEnd = Color.FromArgb(143, 191, 219, 255);
                    break;
                case SelectedTheme.Office2010TP:
                    CustomColors.CaptionGradientEnd = Color.Blue;
                    break;
                case SelectedTheme.Office2007Silver:
                    CustomColors.CaptionGradientEnd = Color.Silver;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Office2010Silver:
                    CustomColors.CaptionGradientEnd = Color.LightGray;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Windows7:
                    CustomColors.CaptionGradientEnd = Color.FromArgb(219, 220, 231, 245);
                    break;
                
            }
            
            // This goes through base because the new BackColor property has no setter.
            base.BackColor = Color.Transparent;

            Text = Translator.Term(_wrd);

            // A change of RightToLeft raises RightToLeftChanged, whose handler mirrors the
            // children when the value becomes Yes.
            if (ProgramLanguage.IsRightToLeft)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            else
            {
                RightToLeft = System.Windows.Forms.RightToLeft.No;
            }
            // Each child is localised and is shown only if the panel is expanded, so a collapsed
            // panel keeps its content hidden.
            for (int I = 0; I < Controls.Count; I++)
            {
                Voids.PrepareForLanguage(Controls[I], this);
                Controls[I].Visible = IsExpand;
            }
            
            
        }

        /// <summary>
        /// Wires the expand, collapse, right-to-left and mouse handlers that drive the rest of the
        /// class; SetControlsToRight starts true, so mirroring is on by default.
        /// </summary>
        public XtrAnderControl()
        {
            _wrd = "";
            OldCurser = Cursors.Default;
            AutoHideColumns = null;
            SetControlsToRight = true;
            Visible = true;

            RightToLeftChanged += new System.EventHandler(XtrAnderControl_RightToLeftChanged);
            PanelExpanding += new EventHandler<XPanderStateChangeEventArgs> (XtrAnderControl_PanelExpanding);
            PanelCollapsing += new EventHandler<XPanderStateChangeEventArgs>(XtrAnderControl_PanelCollapsing);

            MouseDown += new MouseEventHandler(Panel_MouseDown);
            MouseMove += new MouseEventHandler(Panel_MouseMove);
            MouseLeave += new System.EventHandler(Panel_MouseLeave);

        }

        void Panel_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = OldCurser;
        }

        /// <summary>
        /// The hand cursor shows only while the panel is collapsed; once it is expanded the cursor
        /// stays as it is until MouseLeave restores OldCurser.
        /// </summary>
        void Panel_MouseMove (object sender, MouseEventArgs e)
        {
            if (Expand)
            {
                
            }
            else
            {
                Cursor = Cursors.Hand;
                
            }
        }

        private void ReExpand()
        {
            IsExpand = !IsExpand;
        }

        /// <summary>
        /// A click anywhere on a collapsed panel expands it through IsExpand, which also makes the
        /// children visible.
        /// </summary>
        void Panel_MouseDown (object sender, MouseEventArgs e)
        {
            if (Expand)
            {
                if (!IsExpand && e.Y < CaptionHeight) ReExpand();
            }
            else
            {
                ReExpand();
            }
        }

        void XtrAnderControl_PanelCollapsing (object sender, XPanderStateChangeEventArgs e)
        {
            for (int I = 0; I < Controls.Count; I++) Controls[I].Visible = false;

        }

        /// <summary>
        /// Wraps the base Expand flag. Setting it also calls OnExpandClick, matches every child's
        /// visibility to the new value, and docks a lone child to fill the panel; for example,
        /// setting true on a collapsed panel holding one grid shows the grid and docks it Fill.
        /// </summary>
        public bool IsExpand
        {
            get { return Expand; }
            set
            {
                Expand = value;

                OnExpandClick(this, new System.EventArgs());

                foreach (Control C in Controls) C.Visible = value;
                if (Controls.Count == 1) Controls[0].Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Every child is made visible here. Before that, an ObdavoTextBox child flagged IsHidden
        /// is disabled and given zero width, its related label is blanked, disabled and set to zero
        /// width, and for XtrSearchData the mBt button is also shrunk and disabled, so such fields
        /// are Visible but take no space.
        /// </summary>
        void XtrAnderControl_PanelExpanding (object sender, XPanderStateChangeEventArgs e)
        {
            for (int I = 0; I < Controls.Count; I++)
            {
                if (AutoHideColumns == null)
                {
                    if (Controls[I] is ObdavoTextBox)
                    {
                        if (((ObdavoTextBox) Controls[I]).IsHidden)
                        {
                            Controls[I].Enabled = false;
                            Controls[I].Width = 0;

                            if (((ObdavoTextBox)Controls[I]).RelatedLabel != null)
                            {
                                ((ObdavoTextBox)Controls[I]).RelatedLabel.Text = "";
                                ((ObdavoTextBox)Controls[I]).RelatedLabel.Enabled = false;
                                ((ObdavoTextBox)Controls[I]).RelatedLabel.Width = 0;
                            }

                            if (Controls[I] is XtrSearchData)
                            {
                                ((XtrSearchData) Controls[I]).mBt.Width = 0;
                                ((XtrSearchData) Controls[I]).mBt.Enabled = false;
                            }
                             
                        }
                    }
                }
                Controls[I].Visible = true;
            }
        }

        /// <summary>
        /// Layout is mirrored only when the value becomes Yes. Each child's Left becomes the panel
        /// width minus the child's right edge: a panel 300 wide with a child at Left 20 that is 100
        /// wide moves it to 300 - 120 = 180. The four top or bottom, left or right anchor pairs
        /// swap sides; any other anchor combination stays as it is.
        /// </summary>
        void XtrAnderControl_RightToLeftChanged(object sender, System.EventArgs e)
        {

            if (SetControlsToRight)
            {
                if (RightToLeft == RightToLeft.Yes)
                {
                    foreach (Control Ctrl in Controls)
                    {
                        Ctrl.Left = this.Width - (Ctrl.Width + Ctrl.Left);
                        if (Ctrl.Anchor == (AnchorStyles.Top | AnchorStyles.Left)) Ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        else if (Ctrl.Anchor == (AnchorStyles.Top | AnchorStyles.Right)) Ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        else if (Ctrl.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right)) Ctrl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                        else if (Ctrl.Anchor == (AnchorStyles.Bottom | AnchorStyles.Left)) Ctrl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    }    
                }
            }
            
        }
    }

    public class XtrAnderControlList : XPanderPanelList
    {
        public XtrAnderControlList()
        {
            Visible = true;
        }

        /// <summary>
        /// The foreach casts every child to XtrAnderControl, so the list must hold only such panels
        /// or an InvalidCastException is thrown.
        /// </summary>
        public new void PrepareMe()
        {
            BackColor = Color.Transparent;
            foreach (XtrAnderControl Ctrl in Controls)
            {
                Ctrl.PrepareMe();
            }
        }

        /// <summary>
        /// Call this before RightToLeft changes, because each panel reads the flag in its
        /// RightToLeftChanged handler; the same rule that children must be XtrAnderControl applies.
        /// </summary>
        public void SetAllCanSet(bool Vlu)
        {
            foreach (XtrAnderControl Ctrl in Controls)
            {
                Ctrl.SetControlsToRight = Vlu;
            }
        }
    }

    public class XtrTabPanel : BSE.Windows.Forms.Panel
    {
        /// <summary>
        /// When true, PrepareMe docks the panel on the left for right-to-left languages and on the
        /// right otherwise.
        /// </summary>
        private bool _autoSetDock;
        private string _wrd;

        public bool AutoSetDock
        {
            get { return _autoSetDock; }
            set { _autoSetDock = value; }
        }

        public string Word
        {
            get { return _wrd; }
            set { _wrd = value; Text = _wrd; }
        }

        public void PrepareMe()
        {
            if (ProgramLanguage.IsRightToLeft)
            {
                if (_autoSetDock) Dock = DockStyle.Left;
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            else
            {
                if (_autoSetDock) Dock = DockStyle.Right;
                RightToLeft = System.Windows.Forms.RightToLeft.No;
            }
            Text = Translator.Term(_wrd);
            
            // Applies the same per-theme caption colours as XtrAnderControl.PrepareMe, but leaves
            // the background and child visibility unchanged.
            CustomColors.CaptionSelectedGradientBegin = CustomColors.CaptionGradientBegin;
            switch (ProgramProperties.SelectedTheme)
            {
                case SelectedTheme.Office2010Black:
                    CustomColors.CaptionGradientEnd = Color.DarkGray;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Office2007Black:
                    CustomColors.CaptionGradientEnd = Color.Black;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Office2010Blue:
                    CustomColors.CaptionGradientEnd = Color.LightBlue;
                    break;
                case SelectedTheme.Office2007Blue:
                    CustomColors.CaptionGradientEnd = Color.FromArgb(143, 191, 219, 255);
                    break;
                case SelectedTheme.Office2010TP:
                    CustomColors.CaptionGradientEnd = Color.Blue;
                    break;
                case SelectedTheme.Office2007Silver:
                    CustomColors.CaptionGradientEnd = Color.Silver;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Office2010Silver:
                    CustomColors.CaptionGradientEnd = Color.LightGray;
                    CustomColors.CaptionSelectedGradientEnd = Color.Silver;
                    break;
                case SelectedTheme.Windows7:
                    CustomColors.CaptionGradientEnd = Color.FromArgb(219, 220, 231, 245);
                    break;

            }

            foreach (Control Ctrl in Controls) Voids.PrepareForLanguage(Ctrl, this);
        }

        /// <summary>
        /// The defaults are set before InitializeComponent, so a new panel already has its custom
        /// colours when PrepareMe later replaces the theme colours.
        /// </summary>
        public XtrTabPanel()
        {
            _autoSetDock = true;
            _wrd = "";
            InitializeComponent();
        }

        /// <summary>
        /// Selects the Custom colour scheme and fills CustomColors with grey and light-blue
        /// defaults inside SuspendLayout and ResumeLayout(false), so no layout pass is forced;
        /// PrepareMe later replaces the caption gradient colours.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            
            this.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.ShowExpandIcon = true;
            this.ShowXPanderPanelProfessionalStyle = true;
            this.ResumeLayout(false);

        }
    }
}
