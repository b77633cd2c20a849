/*
 * Lets the user pick border sides with four toggle buttons (top, bottom, left, right) and confirm
 * with an OK button in the middle. ObdavoValue reads the pressed buttons as BorderLines flags and
 * writes them through SetBorder, which decodes 8, 4, 2 and 1 into right, left, bottom and top.
 * ValueChanged fires on each button change while the control is visible. AcceptChanges fires when
 * OK is clicked.
 */
using System;
using Dalratra.Classes;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public partial class ObdavoBorders : System.Windows.Forms.UserControl
    {
        public event EventHandler ValueChanged;
        public event EventHandler AcceptChanges;
        /// <summary>
        /// Guards against re-entry. It is set while ValueChanged handlers run and while ResetAll
        /// clears the buttons, so button changes made in those windows raise no further
        /// ValueChanged.
        /// </summary>
        private bool InReVal = false;
        public ObdavoBorders()
        {
            InitializeComponent();
            BackColor = ProgramProperties.StyleFormColor;
            BtUp.PressedChanged += new EventHandler(Bt_PressedChanged);
            BtDown.PressedChanged += new EventHandler(Bt_PressedChanged);
            BtLeft.PressedChanged += new EventHandler(Bt_PressedChanged);
            BtRight.PressedChanged += new EventHandler(Bt_PressedChanged);
            BtOK.Click += new EventHandler(BtOK_Click);
            // Each event starts out with one empty subscriber of its own.
            this.ValueChanged += new EventHandler(ObdavoBorders_ValueChanged);
            this.AcceptChanges += new EventHandler(ObdavoBorders_AcceptChanges);
        }

        void ObdavoBorders_AcceptChanges(object sender, EventArgs e)
        {
        }

        void BtOK_Click(object sender, EventArgs e)
        {
            if (AcceptChanges != null) AcceptChanges(this, e);
        }

        void Bt_PressedChanged(object sender, EventArgs e)
        {
            if (InReVal) return;
            // A hidden control raises nothing, so button changes made before it is shown go
            // unreported.
            if (Visible)
            {
                InReVal = true;
                if (ValueChanged != null) ValueChanged(this, e);
                InReVal = false;
            }
        }

        /// <summary>
        ///אם נתונה יוצרת את הגבולות 
        ///אם לא מחזירה את מה שנבחר
        /// </summary>
        public int ObdavoValue
        {
            get
            {
                //פשוט צריך להחזיר את מה שנלחץ
                BorderLines Rtrn = BorderLines.None;
                // The first pressed button sets the result directly and each later one is ORed in.
                // With nothing pressed, the result is BorderLines.None. A round trip through
                // SetBorder returns the same number only if Up, Down, Left and Right are 1, 2, 4
                // and 8.
                if (BtUp.Pressed)
                    if (Rtrn == BorderLines.None) Rtrn = BorderLines.Up;
                    else Rtrn = (BorderLines)((int)Rtrn | (int)BorderLines.Up);
                if (BtDown.Pressed)
                    if (Rtrn == BorderLines.None) Rtrn = BorderLines.Down;
                    else Rtrn = (BorderLines)((int)Rtrn | (int)BorderLines.Down);
                if (BtLeft.Pressed)
                    if (Rtrn == BorderLines.None) Rtrn = BorderLines.Left;
                    else Rtrn = (BorderLines)((int)Rtrn | (int)BorderLines.Left);
                if (BtRight.Pressed)
                    if (Rtrn == BorderLines.None) Rtrn = BorderLines.Right;
                    else Rtrn = (BorderLines)((int)Rtrn | (int)BorderLines.Right);
                return (int)Rtrn;
            }
            set
            {
                SetBorder(value);
            }
        }
        private void ObdavoBorders_ValueChanged(object sender, EventArgs e)
        {
        }
        private void ResetAll(bool Prsd)
        {
            InReVal = true;
            BtDown.Pressed = Prsd;
            BtUp.Pressed = Prsd;
            BtLeft.Pressed = Prsd;
            BtRight.Pressed = Prsd;
            InReVal = false;
        }
        /// <summary>
        /// בודק מה צריך ללחוץ
        /// </summary>
        /// <param name="Ttx"></param>
        public void SetBorder(int Ttx)
        {
            // Unpresses every button without raising ValueChanged. The presses that follow are not
            // guarded, so they raise it if the control is visible.
            ResetAll(false);
            // Bits are peeled off from the highest down. For example, 13 presses right (leaving
            // 5), then left (leaving 1), skips bottom, then presses top. A value of 16 or more
            // still presses all four buttons, and zero or a negative value presses none.
            if (Ttx >= 8)
            {
                BtRight.Pressed = true;
                Ttx -= 8;
            }
            if (Ttx >= 4)
            {
                BtLeft.Pressed = true;
                Ttx -= 4;
            }
            if (Ttx >= 2)
            {
                BtDown.Pressed = true;
                Ttx -= 2;
            }
            if (Ttx >= 1)
            {
                BtUp.Pressed = true;
                Ttx--;
            }
            // Makes the control visible, so later button changes start raising ValueChanged.
            Show();
        }


        /// <summary>
        /// Ignores its argument and returns the current border value.
        /// </summary>
        public object GetItemByValue(object Itm)
        {
            return ObdavoValue;
        }
        public string ValueString
        {
            // Builds the display text from the current numeric value through
            // SpFun.BorderValueString.
            get { return SpFun.BorderValueString(ObdavoValue); }
        }

        
    }
}
