/*
 * Hosts a scrolling list of chat message boxes that flow top to bottom, plus a list of message
 * styles keyed by ID. AddMessage looks up its style by ID, so the style must be registered with
 * AddMessageStyle first. Each child is kept 30 px narrower than the panel on every resize.
 * Selection is tracked here: SelectMessage clears every box's highlight before marking the chosen
 * one, and Clear drops both the boxes and the selection.
 */
using System;
using System.Collections.Generic;

namespace VelviVan.IxmetecControls
{
    public class lChatBox : System.Windows.Forms.FlowLayoutPanel
    {
        System.Collections.Generic.List<lChatMessageStyle> MessageStyles = null;
        lChatMessageBox SelectedMessage = null;
        public void AddMessageStyle(lChatMessageStyle _msg)
        {
            // IDs must be unique; a second style with an existing ID throws and is not added.
            foreach (lChatMessageStyle mcx in MessageStyles)
            {
                if (mcx.ID == _msg.ID)
                {
                    throw new Exception("Style [ID] Can not be doublicated");
                }
            }
             MessageStyles.Add(_msg);
        }
        public lChatMessageStyle this[int StyleID]
        {
            get
            {
                foreach (lChatMessageStyle mcx in MessageStyles)
                {
                    if (mcx.ID == StyleID) return mcx;
                }
                // Unknown IDs yield null.
                return null;
            }
        }



        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            foreach (System.Windows.Forms.Control Cr in this.Controls) Cr.Width = this.Width - 30;
        }

        public lChatMessageBox AddMessage(string Txt, int StyleID, string mTitle, string mFooter)
        {
            // An unregistered StyleID passes a null style, and the message box constructor
            // dereferences it, so the call throws.
            lChatMessageBox _nr = new lChatMessageBox(this[StyleID], this, Txt, mTitle, mFooter);
            _nr.Width = this.Width - 30;
            this.Controls.Add(_nr);
            return _nr;
        }
        public void Clear()
        {
            // Walks backwards so RemoveAt does not shift controls still to be visited; controls
            // that are not message boxes stay in place.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
                if (this.Controls[i] is lChatMessageBox)
                {
                    System.Windows.Forms.Control _old = this.Controls[i];
                    this.Controls.RemoveAt(i);
                    _old.Dispose();
                }
            SelectedMessage = null;
        }
        public void SelectMessage(lChatMessageBox mBx)
        {
            // Every box is unhighlighted first, so at most one shows as selected; mBx itself must
            // not be null.
            foreach (System.Windows.Forms.Control Cr in this.Controls)
            {
                if (Cr is lChatMessageBox) ((lChatMessageBox)Cr).IsSelected = false;
            }
            SelectedMessage = mBx;
            mBx.IsSelected = true;
            
        }

        public lChatBox()
        {
            this.Padding = new System.Windows.Forms.Padding(5);
            MessageStyles = new List<lChatMessageStyle>();
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.MinimumSize = this.Size = new System.Drawing.Size(150, 150);
            AutoScroll = true;
        }
    }
}
