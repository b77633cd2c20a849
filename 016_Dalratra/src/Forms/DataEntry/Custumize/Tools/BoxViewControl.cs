using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class BoxViewControl : Control     //User defined Control
    {
        private string _txt;
        public bool IsSelected;
        public bool SingleFillColor;
        private bool StaticsReady;             //Determines if the rectangles and others are first built or not.
        private Brush _borderBrush;            //Brush for drawing the border.
        private StringFormat Frmt;
        private Rectangle _internalRc;          //Holds the inner rectangle so we do not need to recalculate it
        private Rectangle _selectedRc;          //Holds the outer rectangle so we do not need to recalculate it
        public Color DefaultColor;
        public Color BoxColor;
        public void AddText(string Txt)
        {
            if (SpFun.NoText(_txt)) _txt = Text;
            Text = _txt + ": " + Txt;

        }

        public BoxViewControl()
            : base()                 //Call constructor in base class
        {
            _txt = "";
            IsSelected = false;
            SingleFillColor = false;
            StaticsReady = false;                                       //initialize to notready            
            _internalRc = new Rectangle(0, 0, 0, 0);                        //Define Size for the inner rectangles
            _selectedRc = new Rectangle(0, 0, 0, 0);
            DefaultColor = Color.LightYellow;
            BoxColor = Color.LightYellow;
            //Initialize Styles
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;  //set back the color to a transparent color

            Size = new Size(125, 125);
            //Initialize StringFormat
            Frmt = new StringFormat();
            // The text direction is read only once, when the box is built.
            if (ProgramProperties.RightToLeft == System.Windows.Forms.RightToLeft.Yes) Frmt.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            Frmt.LineAlignment = StringAlignment.Center;
            Frmt.Alignment = StringAlignment.Center;
            SizeChanged += BoxViewControl_SizeChanged;
        }

        private void BoxViewControl_SizeChanged(object sender, System.EventArgs e)
        {
            // Forces the rectangles to be rebuilt on the next paint.
            StaticsReady = false;
        }




        protected override void OnPaint(PaintEventArgs e)  //override the onPaint event handler
        {
            base.OnPaint(e);                          //make sure the base class onPaint is called as well


            PrintAll(e.Graphics);
        }


        private void PrintAll(Graphics gT)
        {
            // Reading InternalRc here runs PrepareStatics, which also sets _borderBrush before
            // DrawString uses it.
            MiGraphics.FillRoundRectangleLiner(InternalRc, gT, BoxColor, SingleFillColor ? BoxColor : Color.White, 5);
            MiGraphics.DrawRoundRectangle(InternalRc, gT, Color.DarkGray, 5);

            gT.DrawString(Text, Font, _borderBrush, InternalRc, Frmt);

            if (IsSelected)
            {
                // Drawn last so the gold outline sits on top of the fill and the text.
                MiGraphics.DrawRoundRectangle(SelectedRc, gT, Color.Gold, 5, 3);

            }


        }

        private Rectangle SelectedRc
        {
            get
            {
                if (!StaticsReady) PrepareStatics();
                return _selectedRc;
            }
        }
        private Rectangle InternalRc
        {
            get
            {
                if (!StaticsReady) PrepareStatics();
                return _internalRc;
            }
        }

        private void PrepareStatics()               // here, all the sizes are estimated
        {
            // For a 125x125 box this gives (5,4,115,115), which leaves a margin for the outline.
            _internalRc = new Rectangle(5, 4, Width - 10, Height - 10);
            // Width - 1 keeps the right and bottom edges of the outline inside the control:
            // 124x124 for a 125x125 box.
            _selectedRc = new Rectangle(0, 0, Width - 1, Height - 1);
            _borderBrush = Brushes.Black;
            StaticsReady = true;
        }
    }
}
