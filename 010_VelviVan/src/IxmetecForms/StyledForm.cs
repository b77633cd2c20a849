using System;
using System.Windows.Forms;
using System.Drawing;
using VelviVan.IxmetecControls;

namespace VelviVan.IxmetecForms
{
    /// <summary>
    /// Simple Desktop windows Form style without
    /// windows default decoration
    /// </summary>
    public class StyledForm : Form
    {
        #region Properties
        //form move on mouse down
        //You can see how it works
        Point Pnt = new Point(0, 0);
        /// <summary>
        /// The form is dragged by its top 25-pixel strip. Pnt holds the cursor's offset from the
        /// form corner in screen coordinates.
        /// </summary>
        bool Moving = false;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            //no moving = no Cancel event
            if (e.Y > 25) return;
            //click on close
            if (InRange(e.Location, RCBClose)) return;
            //Started move , you can move the form without movment for the widnows decoration or title bar
            Pnt = new Point(Cursor.Position.X - this.Left, Cursor.Position.Y - this.Top);
            Moving = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            //the same below
            Moving = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            //continue moving
            if (!Moving) return;
            // Example: form at (100,100), press at screen (130,110) gives Pnt (30,10); when the
            // cursor moves to (200,150) the form goes to (170,140).
            this.Location = new Point(Cursor.Position.X - Pnt.X, Cursor.Position.Y - Pnt.Y);
            base.OnMouseMove(e);
        }

        private bool NeedToResit = true;


        Pen Pen_Border = null;
        #endregion
      
        
        public StyledForm()
        {
            BackColor = GeneralStyle.StyledFormBackColor;
            this.FormBorderStyle = FormBorderStyle.None;
            this.RightToLeftLayoutChanged += StyledForm_RightToLeftLayoutChanged;
            this.RightToLeftChanged += StyledForm_RightToLeftChanged;
            // Every Close, from code or the close button, passes through this handler so the form
            // fades out first.
            this.FormClosing += EmptyForm_FormClosing;
        }

        //Needed to resit controls on screen
        private void StyledForm_RightToLeftChanged(object sender, EventArgs e)
        {
            NeedToResit = true;
            Refresh();
        }

        //Needed to resit controls on screen
        private void StyledForm_RightToLeftLayoutChanged(object sender, EventArgs e)
        {
            NeedToResit = true;
            Refresh();
        }

        //Click on Close or on Form equal to Close
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (InRange(e.Location, RCBClose)) Close(); else base.OnMouseClick(e);
        }

        /// <summary>
        /// Y bounds include both edges. Under RightToLeftLayout the X range is Width-(Left+Width)
        /// up to Width+Width of the rectangle. For example, width 300 and rectangle (4,4,20,20)
        /// accept X from 276 to 320.
        /// </summary>
        private bool InRange(Point Pnt, Rectangle Rc)
        {       
            //the close location root with rtl
            if (RightToLeftLayout) return Pnt.X >= (this.Width - (Rc.Left + Rc.Width))
                && Pnt.X <= this.Width + Rc.Width
                && Pnt.Y >= Rc.Top
                && Pnt.Y <= Rc.Top + Rc.Height;
            else
                return Pnt.X >= Rc.Left
                && Pnt.X <= Rc.Left + Rc.Width
                && Pnt.Y >= Rc.Top
                && Pnt.Y <= Rc.Top + Rc.Height;
        }


        /// <summary>
        /// The form paint style 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //Prepare Rectangle
            Rectangle RcBorder = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            // The header strip is 25 pixels, the same height as the drag strip. The border
            // rectangle is one pixel smaller so its right and bottom lines fall inside the form.
            Rectangle RcBody = new Rectangle(0, 25, this.Width - 1, this.Height - 26);
            Rectangle RcTop = new Rectangle(0, 0, this.Width - 1, 25);
          

            // An angle of 90 gives a vertical gradient from the header colour at the top to
            // StyledForm_clr1 at the bottom.
            System.Drawing.Drawing2D.LinearGradientBrush brTop = new System.Drawing.Drawing2D.LinearGradientBrush(RcTop, GeneralStyle.StyledForm_HeaderBackcolor, GeneralStyle.StyledForm_clr1, 90);
          
            e.Graphics.FillRectangle(brTop, RcTop);
            //Prepare border
            if (Pen_Border == null)
                Pen_Border = new Pen(new SolidBrush(GeneralStyle.StyledForm_borderColor));

            //Draw Rectangle
            e.Graphics.DrawRectangle(Pen_Border, RcBorder);
            
            //desktop close button
            e.Graphics.DrawImage(Resources.close, RCBClose);
            //Form icon in top left ot top right according to RTL
            e.Graphics.DrawImage(GeneralStyle.StyledFormIcon, FormIcn);
           
            //base paint
            base.OnPaint(e);
        }

        private Image MnMxImage
        {
            get
            {
                //detect if it needed to be Maximized or normal
                if (this.WindowState == FormWindowState.Maximized)
                    return Resources.restore;
                else return Resources.maximize;
            }
        }

        //Form icone and close location in top left or right according to RTL
        private Rectangle FormIcn
        {
            get
            {
                // 16x16 icon, 7 pixels from the left, or at Width-22 under RightToLeftLayout.
                if (RightToLeftLayout)
                    return new Rectangle(this.Width - 22, 4, 16, 16);
                else return new Rectangle(7, 4, 16, 16);
            }
        }

        //get Rectangle of Close button
        private Rectangle RCBClose
        {
            get
            {
                // 20x20 close button at x=4 under RightToLeftLayout, otherwise at Width-25.
                if (RightToLeftLayout)
                    return new Rectangle(4, 4, 20, 20);
                else
                    return new Rectangle(this.Width - 25, 4, 20, 20);
            }
        }


        #region Animated Window Show And Close Methods

        /// <summary>
        /// This Closing Event will raise wile Showing and Closing the form
        /// </summary>
        public event EventHandler FormClosingActivated;

        /// <summary>
        /// This Event raised wile the form is in showing
        /// </summary>
        public event EventHandler FormActivatedShow;


        /// <summary>
        /// Starts true, so the first Close is cancelled and runs the fade-out. CloseMe clears it so
        /// that the Close issued after the fade goes through.
        /// </summary>
        private bool CancelClose = true;
        /// <summary>
        /// When true, a cancelled close does nothing more. StartAnimate resets it to false.
        /// </summary>
        public bool CancelClosingEvents = false;
        /// <summary>
        /// When false, the form is minimized after the fade-out instead of closed.
        /// </summary>
        public bool CanClose = true;

        //form close on not needed Closed so the form just Hide
        private void EmptyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = CancelClose;
            if (CancelClose && !CancelClosingEvents) CloseMe();
        }

        //get desktiop size to get the correct location of forms on the bottom right screen
        private Size DesktopSize
        {
            get
            {
                // The virtual screen size, which covers all monitors, is read once. A width under
                // 100 counts as not yet read.
                if (_desktopSize.Width < 100)
                    _desktopSize = new Size(SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height);
                return _desktopSize;
            }
        }
        Size _desktopSize = new Size(0, 0);

        /// <summary>
        /// StartAnimate automatic Jump to the correct Laction and start run the Time
        /// </summary>
        public void AnimatedShow()
        {
            // Manual start position is needed so the Location set in StartAnimate is kept when the
            // form is shown.
            StartPosition = FormStartPosition.Manual;
            // The form starts at the bottom edge of the screen and rises to 40 pixels above it.
            // Example: screen height 1080 and form height 300 give target Y 740.
            if (RightToLeftLayout)
                StartAnimate(new Point(10, DesktopSize.Height - (this.Height + 40)), new Point(10, DesktopSize.Height));
            else
                StartAnimate(new Point(this.Location.X, DesktopSize.Height - (this.Height + 40)), new Point(DesktopSize.Width - (this.Width + 10), DesktopSize.Height));
        }

        Point TargetY = new Point(0, 0);
        Timer Tmr = null;
        int CurrentCommand = 0;

        /// <summary>
        /// StartAnimate , the Target Point is the final Location , the Load Point is starting poistion
        /// </summary>
        /// <param name="TargetPoint"></param>
        /// <param name="LoadPoint"></param>
        public void StartAnimate(Point TargetPoint, Point LoadPoint)
        {
            // SetCommand must run first because it creates Tmr. Opacity and Location are set
            // before Show so the form appears invisible at its start point.
            SetCommand(1);
            Opacity = 0;
            TargetY = TargetPoint;
            Location = LoadPoint;
            WindowState = FormWindowState.Normal;
            base.Show();
            CancelClosingEvents = false;
            Tmr.Start();
        }

        //sets the current command and create new Timer
        private void SetCommand(int Cmd)
        {
            CurrentCommand = Cmd;
            // One timer, created once with a 10 ms interval, serves both the show and the hide
            // animation.
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 10;
                Tmr.Tick += Tmr_Tick;
            }
        }

        /// <summary>
        /// Calls starts hide and close the form
        /// </summary>
        public void CloseMe()
        {
            CancelClose = false;
            SetCommand(2);
            Tmr.Start();
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            switch (CurrentCommand)
            {
                // Show: opacity rises 0.04 per tick (25 ticks to full) and the form rises 5 pixels
                // per tick until Top is below the target. From 1080 to a target of 740 it stops at
                // 735, after 69 ticks.
                case 1:
                    if (Opacity < 1)
                        Opacity = Opacity + 0.04;
                    if (this.Top >= TargetY.Y)
                        this.Top -= 5;
                    else
                    {
                        Tmr.Stop();
                        if (FormActivatedShow != null)
                            FormActivatedShow(this, e);
                    }
                    break;
                // Hide: opacity falls 0.02 per tick while the form keeps rising 5 pixels per tick,
                // about 49 ticks from full opacity.
                case 2:
                    if (Opacity > 0.02)
                    {
                        Opacity = Opacity - 0.02;
                        this.Top -= 5;
                    }
                    else
                    {
                        Tmr.Stop();
                        if (FormClosingActivated != null)
                            FormClosingActivated(this, e);
                        if (this.CanClose) Close();
                        else
                        {
                            this.WindowState = FormWindowState.Minimized;
                            Opacity = 1;
                            CancelClose = true;
                        }
                    }
                    break;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StyledForm
            // 
            this.ClientSize = new System.Drawing.Size(282, 255);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StyledForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
