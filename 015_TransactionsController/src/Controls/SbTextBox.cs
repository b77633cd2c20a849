using System;
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SbTextBox : TextBox
    {
        private bool isNeeded;

        // The attribute means whether The Control is required to be filled , or not
        // Those compulsory controls have to be filled to ensure data validity

        public bool IsNeeded
        {
            get
            {
                return isNeeded;
            }
            set
            {
                isNeeded = value;
            }
        }

        // This procedur is for determine wheter The Complsory Control is Filled or not.
        // If it is a Needed Compulsory and it is not filled , Then this Boolean Function will return false
        public bool IsReady()
        {
            if (isNeeded)
                return (Text.Length > 0);
            else
                return true;
        }

        /// <summary>The text as typed, without waiting for the clean-up of TextChanged.</summary>
        public string FastText
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>Raised for every key pressed in the box.</summary>
        public event KeyEventHandler FilterKey;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            FilterKey?.Invoke(this, e);
            base.OnKeyDown(e);
        }

        public SbTextBox()
        {
            isNeeded = false;
            TextChanged += new EventHandler(NormalizeText);
        }

        /// <summary>
        /// Rewrites the text through Functions.NetText on every change, but only when no context
        /// menu strip is attached.
        /// </summary>
        private void NormalizeText(object sender, EventArgs e)
        {
            // Assigning Text raises TextChanged again, so NetText must return the same text when
            // applied twice or this handler keeps re-entering.
            if (ContextMenuStrip == null) Text = Functions.NetText(Text);
        }
    }
}
