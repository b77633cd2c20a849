/*
 * Builds a tab-like container. A navigation bar (Ng) on one side holds one toggle button per page
 * between Separator controls, and each page is a group box in this control that its button shows
 * or hides. AddItem makes the button and, unless one is passed, its group box, then raises
 * TabAdded. In design mode the bar ends with a new-tab button that asks for a caption and adds a
 * page. The first SizeChanged runs one-time setup; later ones resize the pages beside the bar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using Elegant.Ui;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.Customize {
    public class SpTabControl:System.Windows.Forms.Control {

        public int  AnchorInDesign = 0;
        public spControlAnchor AnchorVertical = spControlAnchor.None;
        public spControlAnchor AnchorHorizontal = spControlAnchor.None;
        public bool InDesign = false;
        public ObdavoNavigationBar Ng;        
        public event GroupAddedEventHandler TabAdded;
        /// <summary>
        /// Set by the first SizeChanged so that setup runs only once; InDesign and IsNew must
        /// therefore be set before the control is first sized.
        /// </summary>
        private bool Loaded = false;
        public bool IsNew = false;
        private bool IsRight = false;
        public string NewTabTerm = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1818878);
        public bool CancelSetleft = true;
        

        public SpTabControl()
        {
            Ng = new ObdavoNavigationBar();
            Controls.Add(Ng);
            Ng.Width = 115;
            Ng.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            Ng.Controls.Add(new Separator());            
            // The empty handlers keep TabAdded and NewTabAdded non-null, so AddItem and Btn_Click
            // can raise them without a null check.
            TabAdded += SpTabControl_TabAdded;            
            SizeChanged += SpTabControl_SizeChanged;
            NewTabAdded += SpTabControl_NewTabAdded;
            SendToBack();
        }

        protected override void OnRightToLeftChanged(EventArgs e) {
            base.OnRightToLeftChanged(e);
            if (RightToLeft == System.Windows.Forms.RightToLeft.Yes) Ng.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right; 
            else Ng.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left; 
        }

        void SpTabControl_NewTabAdded(SpToggleButton Cr) {
            
        }

        

        void SpTabControl_SizeChanged(object sender, EventArgs e) {
            if (!Loaded) {
                if (InDesign) {
                    PrepareMe();
                    // A new design gets one starting page, pressed so that its group box shows.
                    if (IsNew) AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1818896), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117326), null).Pressed = true;
                }
                Loaded = true;
            } else {
                foreach (System.Windows.Forms.Control Cr in Controls) {
                    if (Cr is ObdavoNavigationBar) {
                        continue;
                    }
                    else {
                        // Each page is sized to the width left beside the bar: with a 115-pixel
                        // bar, Width 600 gives 600 - (115 + 5) = 480.
                        Cr.Width = Width - (Ng.Width + 5);
                    }

                }
                

            }
        }

        void SpTabControl_TabAdded(ObdavoGroupBox sender) {
            
        }

        public void PrepareMe() {
            Ng.PrepareThis();
            RightToLeftChanged += SpTabControl_RightToLeftChanged;
            // SetRightToLeft first records IsRight from the current setting, then applies the
            // program-wide one. If that differs, RightToLeftChanged, subscribed just above, runs
            // SetRightToLeft again, and IsRight follows the new value before the dock side is
            // chosen.
            SetRightToLeft();
            Ng.Dock = (IsRight) ? DockStyle.Right : DockStyle.Left;
            // More than the one starting separator means pages exist; the first page button is
            // pressed so that its page shows.
            if (Ng.Controls.Count > 1) {
                for (int I = 0; I < Ng.Controls.Count; I++) {
                    if (Ng.Controls[I] is SpToggleButton) {
                        ((SpToggleButton)Ng.Controls[I]).Pressed = true;
                        break;
                    }
                }
            }
        }

        private void SetRightToLeft() {
            IsRight = (RightToLeft == System.Windows.Forms.RightToLeft.Yes);
            RightToLeft = ProgramProperties.RightToLeft;
        }

        void SpTabControl_RightToLeftChanged(object sender, EventArgs e) {
            SetRightToLeft();
        }

        public void AddNewTapButton() {
            // Keeps a separator ahead of the new-tab button when the bar is empty.
            if (Ng.Controls.Count < 1) Ng.Controls.Add(new Separator());
            XtrButton NewBtn = new XtrButton();
            NewBtn.SmallImages.Images.Add(new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ProgramResource.BtNew));
            NewBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            NewBtn.Text = Translator.Term(NewTabTerm);
            Ng.Controls.Add(NewBtn);
            NewBtn.Click += Btn_Click;
        }

        

        

        private void Btn_Click(object sender, EventArgs e) {
            // This local Ng is the clicked button's parent, the bar, and hides the field of the
            // same name.
            System.Windows.Forms.Control Ng = ((System.Windows.Forms.Control)sender).Parent;
            // The page number is the bar's control count plus one, formatted with a format string.
            string tt = (Ng.Controls.Count + 1).ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1194));
            StringAndBool Strn = Dalratra.Classes.SpFun.InpuBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262736));
            // A page is added only when the input box reports confirmation.
            if (Strn.BoolValue) {
                NewTabAdded(AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264214) + tt, Strn.StringValue, null));
            }


        }

        public event TabEventHandler NewTabAdded;

        public SpToggleButton AddItem(string Ky, string Txt, ObdavoGroupBox Gr = null) {
            SpToggleButton Btn = new SpToggleButton();
            Btn.Name = Ky;
            Btn.SmallImages.Images.Add(new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ProgramResource.CardEdit));            
            Btn.Height = 43;
            if (InDesign) {
                // In design mode the bar's last control, which is the new-tab button after any
                // earlier design-mode AddItem, is removed so the page button takes its place;
                // AddNewTapButton then appends a fresh one.
                Ng.Controls.RemoveAt(Ng.Controls.Count - 1);
                Ng.Controls.Add(Btn);                
            }
            else Ng.Controls.Add(Btn);            
            Btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            Btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Btn.Text = Txt;
            Ng.Controls.Add(new Separator());            
            // A group box passed in is used as it is: it gets no size, caption sync or MyControl
            // link here.
            if (Gr == null) {
                if (InDesign) {
                    Gr = new DsnObdavoGroupBox(Btn);
                }
                else {
                    Gr = new ObdavoGroupBox();
                }
                Gr.Size = new System.Drawing.Size(Width - (Ng.Width + 5), Height - 5);
                Gr.Visible = false;
                Gr.RelatedControl = Btn;
                Gr.Text = Txt;
                // Caption changes on the page reach its button through SetText, which keeps the
                // button from echoing them back.
                Gr.TextChanged += ((s1, e1) => ((SpToggleButton)Gr.RelatedControl).SetText(Gr.Text));               
                Gr.AutoSetRightToLeft = false;                
                Controls.Add(Gr);                
                Gr.Dock = (ProgramProperties.RightToLeft == System.Windows.Forms.RightToLeft.Yes) ? DockStyle.Left : DockStyle.Right;
                Gr.RightToLeft = ProgramProperties.RightToLeft;
                Btn.MyControl = Gr;            
            }
            if (InDesign) {
                AddNewTapButton();
            }
            TabAdded(Gr);
            return Btn;
        }

        
        

        /// <summary>
        /// Returns the bar's live collection, which also holds the separators and, in design mode,
        /// the new-tab button.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection GetButtons {
            get { return Ng.Controls; }
        }

        void SpToggleButton_Click(object sender, EventArgs e) {
            // Adds a page only for a non-empty caption, keyed by a fresh GUID string.
            string tt = Dalratra.Classes.SpFun.InpuBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1147254)).StringValue;
            if (tt.Length > 0) AddItem(System.Guid.NewGuid().ToString().Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102850), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24234)), tt, null);
        }
    }
}
