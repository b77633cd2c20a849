/*
 * Holds a shared message style: a fixed ID, a fill color (LightGreen by default) and an alignment
 * (Left by default). Setting either property raises StyleChanged, so every subscribed message box
 * reapplies the style.
 */
using System;

namespace VelviVan.IxmetecControls
{
    public class lChatMessageStyle
    {

        int myID = 0;

        System.Drawing.Color _messageColor = System.Drawing.Color.LightGreen;
        lMessageAlignment _msgAlignment = lMessageAlignment.Left;

        public lChatMessageStyle(int _id)
        {
            myID = _id;
            // Subscribing an empty handler keeps StyleChanged non-null, so the Invoke calls in the
            // setters never meet a null delegate.
            StyleChanged += new EventHandler(LChatMessageStyle_StyleChanged);
        }

        void LChatMessageStyle_StyleChanged(object sender, EventArgs e)
        {
        }

        public int ID
        {
            get
            {
                return myID;
            }
        }
        public event EventHandler StyleChanged;
        public lMessageAlignment MessageAlignment
        {
            get
            {
                return _msgAlignment;
            }
            set
            {
                _msgAlignment = value;
                StyleChanged.Invoke(this, null);
            }
        }


        public System.Drawing.Color MessageColor
        {
            get
            {
                return _messageColor;
            }
            set
            {
                _messageColor = value;
                StyleChanged.Invoke(this, null);
            }
        }
    }

}
