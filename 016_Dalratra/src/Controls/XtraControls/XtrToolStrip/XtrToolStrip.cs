/*
 * Tool strip and item types whose captions come from translated term words. XtrToolStrip.PrepareMe
 * sets the back color and calls PrepareMe on items of the known types, which translate Word into
 * Text. The split button passes each drop-down item to a shared preparer. XtrToolStripButton sends
 * record-navigation commands to its data-entry form. TransparentPictureBox draws an image over
 * whatever lies beneath it by using a transparent window style and recreating its handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls.XtrToolStrip
{
    public class XtrToolStrip : ToolStrip
    {

        private bool _stm;

        /// <summary>
        /// When true (the default), PrepareMe switches the strip to the system render mode.
        /// </summary>
        public bool AutoPrepareSystemMode { get { return _stm; } set { _stm = value; } }

        public XtrToolStrip()
        {
            _stm = true;
            GripStyle = ToolStripGripStyle.Hidden;
            // Images scale to 28×28 pixels and the strip is 28 pixels high.
            ImageScalingSize = new Size(28, 28);
            this.Height = 28;
        }

        public void PrepareMe()
        {
            if (_stm) RenderMode = ToolStripRenderMode.System;
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            foreach (ToolStripItem Item in this.Items)
            {
                // Button, label and checkbox items are matched by exact type, so their subclasses
                // are skipped. The split button is matched with `is`, so its subclasses are
                // prepared.
                if (Item.GetType() == typeof(XtrToolStripButton)) ((XtrToolStripButton)Item).PrepareMe();
                else if (Item.GetType() == typeof(XtrToolStripLabel)) ((XtrToolStripLabel)Item).PrepareMe();
                else if (Item.GetType() == typeof(XtrToolStripCheckBox)) ((XtrToolStripCheckBox)Item).PrepareMe();
                else if (Item is SpToolStripSplitButton) ((SpToolStripSplitButton)Item).PrepareMe();
            }
        }
    }


    public class XtrToolStripLabel : ToolStripLabel
    {
        private String wrd;

        public String Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }

        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            // Text and tooltip both get the translated term. A Word set later shows untranslated
            // until PrepareMe runs again.
            this.Text = Translator.Term(wrd);
            this.ToolTipText = this.Text;
            
        }

        public XtrToolStripLabel()
        {
            wrd = "";
        }
    }



    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    [DefaultEvent("CheckedChanged")]
    public partial class XtrToolStripCheckBox : ToolStripControlHost
    {
        private string wrd;
        XtrTransparentCheckBox Chk;

        public String Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }

        #region Event
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler onCheckedChanged;
        /// <summary>
        /// Custom accessors store subscribers in onCheckedChanged, which Chk_CheckedChanged invokes
        /// with the inner check box as sender.
        /// </summary>
        public event EventHandler CheckedChanged
        {
            add { onCheckedChanged += value; }
            remove { onCheckedChanged -= value; }
        }
        #endregion

        /// <summary>
        /// The checked state lives only in the hosted check box.
        /// </summary>
        public bool Checked
        {
            get
            {
                return Chk.Checked;
            }
            set
            {
                Chk.Checked = value;
            }
        }

        public void PrepareMe()
        {
            this.Text = Translator.Term(wrd);
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            onCheckedChanged(sender, e);
        }

        private void XtrToolStripCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }
    }






    public class SpToolStripSplitButton : System.Windows.Forms.ToolStripSplitButton
    {
        private string wrd;

        public String Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }

        public void PrepareMe()
        {
            // An empty word keeps the current text. Drop-down items are prepared either way.
            if (wrd.Length > 0) this.Text = Dalratra.Classes.ProgramLanguage.Term(wrd);
            foreach (ToolStripItem Item in this.DropDown.Items)
            {
                Dalratra.Classes.Voids.PrepareToolStripItem(Item);
            }
        }

        public SpToolStripSplitButton()
        {
            wrd = "";
        }
    }






    public class XtrToolStripButton : ToolStripButton
    {
        private FormCommand _cmnd = FormCommand.None;
        private string wrd = "";

        public String Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }


        public FormCommand MyCommand
        {
            get
            {
                return _cmnd;
            }
            set
            {
                _cmnd = value;
            }
        }



        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            this.Text = Translator.Term(wrd);
            this.ToolTipText = this.Text;
            // The click handler is attached only when a command is set, and each call adds one
            // more subscription.
            if (_cmnd != FormCommand.None) this.Click += HjToolStripItem_Click;
        }

        private void HjToolStripItem_Click(object sender, EventArgs e)
        {
            // The four navigation commands all pass the command itself to GotoRecord; any other
            // command does nothing. The button's parent form must be a FormDataEntryXtra, or the
            // cast throws.
            switch (_cmnd)
            {
                case FormCommand.GotoFirstRecord :
                    Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(_cmnd, (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)(this.Parent.FindForm()));
                    break;
                case FormCommand.GotoLastRecord:
                    Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(_cmnd, (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)(this.Parent.FindForm()));
                    break;
                case FormCommand.GotoNextRecord:
                    Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(_cmnd, (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)(this.Parent.FindForm()));
                    break;
                case FormCommand.GotoPrevuisRecord:
                    Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(_cmnd, (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)(this.Parent.FindForm()));
                    break;
                
            }
        }

        public XtrToolStripButton()
        {
            _cmnd = FormCommand.None;
            wrd = "";
        }
    }


    public class TransparentPictureBox : Control
    {
        Timer refresher;
        Image _image = null;

        public TransparentPictureBox()
        {
            _image = null;
            // The timer fires once after 50 ms, recreates the handle and stops, which forces one
            // repaint after creation so the background shows through.
            refresher = new Timer();
            refresher.Tick += new EventHandler(TimerOnTick);
            refresher.Interval = 50;
            refresher.Start();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;

                // WS_EX_TRANSPARENT has the window painted after the windows beneath it, so they
                // show through where no image is drawn.
                createParams.ExStyle |= 0x00000020; //WS_EX_TRANSPARENT

                return createParams;
            }
        }

        protected override void OnMove(EventArgs e)
        {
            // Recreating the handle on move makes the control repaint over its new background.
            RecreateHandle();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_image != null)
                e.Graphics.DrawImage(_image,
                    new Rectangle(0, 0, Width, Height));
        }

        /// <summary>
        /// The background is left unpainted, so whatever lies beneath stays visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }

        private void TimerOnTick(object source, EventArgs e)
        {
            RecreateHandle();
            refresher.Stop();
        }

        public Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
                // A new image recreates the handle so the control repaints with it.
                RecreateHandle();
            }
        }
    }
}
