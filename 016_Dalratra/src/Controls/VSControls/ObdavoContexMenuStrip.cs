/*
 * Builds a right-to-left-aware context menu of items whose captions come from Translator.Term, and
 * can re-translate them later. AddButton creates an ObdavoToolStripItem: its Word keeps the raw
 * term, and its Text shows the translation. PrepareMe sets direction, render mode and back color,
 * then calls SetTerm on each top-level ObdavoToolStripItem. SetTerm recurses through that item's
 * drop-down. Every show or hide also steps Opacity up in five stages.
 */
using System.Windows.Forms;
using System.Security.Principal;
using System.Threading;

namespace Dalratra.Controls.VSControls
{
    public class ObdavoContexMenuStrip : ContextMenuStrip
    {

        public ObdavoToolStripItem AddButton(string BtNm, string Trm)
        {
            ObdavoToolStripItem obdavoButton = new ObdavoToolStripItem();
            obdavoButton.RightToLeft = this.RightToLeft;
            obdavoButton.Name = BtNm;
            obdavoButton.Word = Trm;
            obdavoButton.Width = 200;
            // Must come after assigning Word, because that setter puts the raw, untranslated term
            // into Text.
            obdavoButton.Text = Translator.Term(Trm);
            this.Items.Add(obdavoButton);
            return obdavoButton;
        }
        protected override void SetVisibleCore(bool visible)
        {
            double final = Opacity;
            try
            {
                base.SetVisibleCore(visible);
            }
            catch { }

                // Runs for hiding as well as showing. With final 1.0, Opacity goes 0.2, 0.4, 0.6,
                // 0.8, 1.0, with a 20 ms sleep before each step after the first, so the calling
                // thread blocks about 80 ms.
                for (int i = 1; i <= 5; i++)
                {
                    if (i > 1)
                    {
                        Thread.Sleep(20);
                    }
                    Opacity = final * i / 5.0;
                }
                Opacity = final;
        }

        public void PrepareMe()
        {
            if (Dalratra.Classes.ProgramLanguage.IsRightToLeft)
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            foreach (ToolStripItem tl in this.Items)
            {
                // Types are matched by exact name, so subclasses of ObdavoToolStripItem are not
                // translated again.
                string tp = tl.GetType().Name;
                switch (tp)
                {
                    case "ObdavoToolStripItem":
                        ((ObdavoToolStripItem)tl).SetTerm();
                        break;
                }
            }
        }
    }

    public class ObdavoToolStripItem : ToolStripMenuItem
    {
        public ObdavoToolStripItem()
            : base()
        { 
            wrd = "";
        }
        string wrd;
        public string Word
        {
            get { return wrd; }
            // Text receives the untranslated term here; only SetTerm or AddButton replace it with
            // Translator.Term's result.
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }
        public void SetTerm()
        {
            this.Text = Translator.Term(wrd);
            // Only exact ObdavoToolStripItem children are recursed into, so items of other types
            // and their own drop-downs keep their text.
            foreach (ToolStripItem tl in this.DropDown.Items)
            {
                string tp = tl.GetType().Name;
                switch (tp)
                {
                    case "ObdavoToolStripItem":
                        ((ObdavoToolStripItem)tl).SetTerm();
                        break;
                }
            }
        }
    }
}
