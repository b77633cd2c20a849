/*
 * Splits a payment amount across payment methods. The left panel holds one toggle button per
 * method, plus a first "no kind" button with an empty key. The right panel holds a hidden number
 * field and a delete icon for each button, plus a read-only total. Controls in the two panels are
 * matched by Name, which is the method code. Pressing a button reveals its field, and editing any
 * field recomputes the total and raises ValueChanged. Setup runs once, on the first parent
 * assignment, while the database is open.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Components;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Properties;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.Dialogs
{
    public class LpPaymentsControl : Control
    {
        /// <summary>
        /// Sn splits the control. Fl holds the buttons, Vl holds the fields and icons,
        /// LoadedControls keeps field/icon pairs in creation order, and AccList caches each code's
        /// accounting_id.
        /// </summary>
        SplitContainer Sn;
        Form _myForm;
        FlowLayoutPanel Fl, Vl;
        bool Prepared;
        XtrDataNumber NTotal;
        List<TowControlsInfo> LoadedControls;
        bool NeedToReOrder;
        TowStringsValueCollection AccList;
        public LpPaymentsControl()
        {
            _myForm = null;
            Prepared = false;
            LoadedControls = null;
            NeedToReOrder = false;
            AccList = null;
            Size = new Size(400, 200);

            Sn = new SplitContainer();
            Controls.Add(Sn);
            Sn.Dock = DockStyle.Fill;
            // Only the button column is fixed at 120 px, so resizing widens the value side.
            Sn.FixedPanel = FixedPanel.Panel1;
            Sn.Panel1MinSize = 120;
            Sn.SplitterDistance = 120;
            Fl = new FlowLayoutPanel();
            Sn.Panel1.Controls.Add(Fl);
            Fl.Dock = DockStyle.Fill;
            Fl.VerticalScroll.Enabled = true;
            Sn.SizeChanged += Fl_SizeChanged;

            Vl = new FlowLayoutPanel();
            Sn.Panel2.Controls.Add(Vl);
            Vl.Dock = DockStyle.Fill;

            ParentChanged += LpPaymentsControl_ParentChanged;

            LoadedControls = new List<TowControlsInfo>();
        }

        private void Fl_SizeChanged(object sender, EventArgs e)
        {
            SetScrols(Fl);
        }

        /// <summary>
        /// Prepared is set even when PrepareMe returned early on a closed database, so no later
        /// parent change retries the setup.
        /// </summary>
        private void LpPaymentsControl_ParentChanged(object sender, EventArgs e)
        {
            if (Prepared)
                return;
            if (Parent == null)
                return;

            _myForm = FindForm();

            PrepareMe();
            Prepared = true;
        }

        private void _myForm_Load(object sender, EventArgs e)
        {
            PrepareMe();
        }

        private void PrepareMe()
        {
            if (DatabaseProperties.DatabaseClosed)
                return;
            // Its empty name is what Clear tests with SpFun.NoText to press it back by default.
            AddButton("", ProgramLanguage.Term("Χωρίς Ειδος"));
            TBReader t = SpFun.GetTBReader("SELECT c.code,c.la FROM tow_payment_methods as c", DataAccessingType.TBL);
            while (t.Read())
            {
                AddButton(t.GetString(0), t.GetString(1));
            }

            // The total is added after every method field, so it starts at the end of Vl's flow.
            NTotal = new XtrDataNumber();

            NTotal.Size = new Size(Vl.Width - 50, 21);
            NTotal.Margin = new Padding(0, 10, 0, 0);
            NTotal.LabelText = ProgramLanguage.Term("Σύνολο");
            NTotal.Name = "NTotal";

            // This is the same template used for every method field, so the labels line up.
            NTotal.LabelAreaWidthTemplate = "1234567890";

            NTotal.ReadOnly = true;
            Vl.Controls.Add(NTotal);
        }

        private ToggleButton AddButton(string ky, string Txt)
        {
            ToggleButton Rt = new ToggleButton();
            Fl.Controls.Add(Rt);
            Rt.Size = new Size(Fl.Width - 25, 25);
            Rt.Text = Txt;
            Rt.Name = ky;
            Rt.Margin = new Padding(0, 5, 0, 0);
            Rt.PressedChanged += Rt_PressedChanged;

            XtrDataNumber Nm = new XtrDataNumber();
            Nm.Name = ky;
            Nm.LabelText = Txt;
            Vl.Controls.Add(Nm);
            Nm.Size = new Size(Vl.Width - 50, 21);

            Nm.Visible = false;
            // This matches row heights across panels. With a 25 px button, a top margin of 5 and a
            // 21 px field, the top margin is 9, so each field row is 30 px tall like its button
            // row.
            Nm.Margin = new Padding(0, Rt.Height + Rt.Margin.Top - Nm.Height, 0, Rt.Margin.Bottom);
            Nm.ValueChanged += Nm_ValueChanged;
            Nm.LabelAreaWidthTemplate = "1234567890";

            CrImageControl ImC = new CrImageControl(Nm);
            Vl.Controls.Add(ImC);
            ImC.Size = new Size(20, 20);
            // The icon shares the field's margin so it sits on the same line.
            ImC.Margin = Nm.Margin;
            ImC.Img = Resources.BtDelete;
            ImC.Click += XCr_Click;
            ImC.Visible = false;

            SetScrols(Fl);
            // Each BringToFront moves the control to the start of Vl's flow, so newer pairs appear
            // first until CheckOrder restores the order.
            Nm.BringToFront();
            ImC.BringToFront();
            LoadedControls.Add(new TowControlsInfo(Nm, ImC));
            return Rt;
        }

        /// <summary>
        /// Hides every field except the total, zeroes all numbers including the total, then leaves
        /// only the empty-key button pressed.
        /// </summary>
        public void Clear()
        {
            foreach (Control Cr in Vl.Controls)
            {
                Cr.Visible = Cr.Name == "NTotal";
                if (Cr is XtrDataNumber)
                    ((XtrDataNumber)Cr).Value = 0;
            }
            foreach (Control Cr in Fl.Controls)
            {
                ((ToggleButton)Cr).Pressed = false;
                if (SpFun.NoText(Cr.Name))
                    ((ToggleButton)Cr).Pressed = true;
            }
        }

        /// <summary>
        /// Hiding the field also hides this icon through CrImageControl's VisibleChanged hook. The
        /// button stays pressed.
        /// </summary>
        private void XCr_Click(object sender, EventArgs e)
        {
            CrImageControl ImC = (CrImageControl)sender;
            ((XtrDataNumber)ImC.MyControl).Value = 0;
            ImC.MyControl.Visible = false;
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// Hidden fields are summed too, since Clear and the delete icon zero them when hiding. For
        /// example, fields of 10 and 5.5 give a total of 15.5.
        /// </summary>
        private void Nm_ValueChanged(object sender, EventArgs e)
        {
            double TT = 0;
            foreach (Control Cr in Vl.Controls)
            {
                if (Cr is XtrDataNumber)
                    if (Cr.Name != "NTotal")
                    {
                        TT += ((XtrDataNumber)Cr).Value;
                    }
            }
            NTotal.Value = TT;
            // The flow is reordered on the next button press, not here.
            NeedToReOrder = true;
            if (ValueChanged != null)
                ValueChanged(this, null);
        }

        /// <summary>
        /// Visiting pairs from last to first, and the icon before its field, leaves the order
        /// field0, icon0, field1, icon1 and so on, with the total placed at the end because it was
        /// moved first.
        /// </summary>
        private void CheckOrder()
        {
            if (!NeedToReOrder)
                return;
            NTotal.BringToFront();
            for (int i = LoadedControls.Count - 1; i >= 0; i--)
            {
                LoadedControls[i].Control2.BringToFront();
                LoadedControls[i].Control1.BringToFront();
            }
            NeedToReOrder = false;
        }

        /// <summary>
        /// Loaded once and then cached, so later changes to tow_payment_methods are not seen.
        /// </summary>
        void LoadAccList()
        {
            if (AccList != null)
                return;
            AccList = new TowStringsValueCollection();
            TBReader t = SpFun.GetTBReader("SELECT c.code,c.accounting_id FROM tow_payment_methods as c", DataAccessingType.TBL);
            while (t.Read())
            {
                AccList[t.GetString("code")] = t.GetString("accounting_id");
            }
        }

        /// <summary>
        /// Returns one entry per field with a positive amount, in Vl's current order. Zero and
        /// negative amounts are skipped.
        /// </summary>
        public List<TowStringsAndDouble> GetValues()
        {
            LoadAccList();

            List<TowStringsAndDouble> Li = new List<TowStringsAndDouble>();
            foreach (Control Cr in Vl.Controls)
            {
                if (Cr.Name != "NTotal" && Cr is XtrDataNumber)
                {
                    if (((XtrDataNumber)Cr).Value > 0)
                        Li.Add(new TowStringsAndDouble(Cr.Name, AccList[Cr.Name], ((XtrDataNumber)Cr).Value));
                }
            }
            return Li;
        }

        /// <summary>
        /// The getter returns the first field matched by SpFun.IsEqualString, or 0 if none matches.
        /// </summary>
        public double this[string Im]
        {
            get
            {
                foreach (Control Cr in Vl.Controls)
                {
                    if (Cr is XtrDataNumber)
                    {
                        if (SpFun.IsEqualString(Cr.Name, Im))
                            return ((XtrDataNumber)Cr).Value;
                    }
                }
                return 0;
            }
            // The setter sets every matching field and presses the matching button. The field
            // becomes visible only through that button's PressedChanged handler.
            set
            {
                foreach (Control Cr in Vl.Controls)
                {
                    if (Cr is XtrDataNumber)
                    {
                        if (SpFun.IsEqualString(Cr.Name, Im))
                            ((XtrDataNumber)Cr).Value = value;
                    }
                }
                foreach (Control Cr in Fl.Controls)
                {
                    if (SpFun.IsEqualString(Cr.Name, Im))
                        ((ToggleButton)Cr).Pressed = true;
                }
            }
        }

        /// <summary>
        /// Counts hidden children as well. For example, five buttons at 30 px each total 150, which
        /// shows the vertical bar in a 140 px panel.
        /// </summary>
        void SetScrols(FlowLayoutPanel nFl)
        {
            int ToH = 0;
            foreach (Control Cr in nFl.Controls)
                ToH += Cr.Height + Cr.Margin.Top + Cr.Margin.Bottom;
            nFl.VerticalScroll.Visible = ToH >= nFl.Height;
            nFl.HorizontalScroll.Visible = false;
        }

        public double Total => NTotal.Value;

        /// <summary>
        /// Releases return at once, so unpressing the other buttons in the loop below does nothing
        /// further here. Fields shown earlier stay visible, which lets several methods hold amounts
        /// at the same time.
        /// </summary>
        private void Rt_PressedChanged(object sender, EventArgs e)
        {
            ToggleButton Rt = (ToggleButton)sender;
            if (!Rt.Pressed)
                return;
            foreach (Control Cr in Fl.Controls)
            {
                if (Cr.Name != Rt.Name)
                {
                    ((ToggleButton)Cr).Pressed = false;
                }
                else
                {
                    ControlsLibraries.FocusControlWithTab(Cr);
                }
            }
            foreach (Control Cr in Vl.Controls)
            {
                if (Cr is XtrDataNumber)
                    if (Cr.Name == Rt.Name)
                        Cr.Visible = true;
            }
            CheckOrder();
        }
    }

    /// <summary>
    /// Control1 is a method's number field and Control2 is its delete icon.
    /// </summary>
    struct TowControlsInfo
    {
        public Control Control1, Control2;
        public TowControlsInfo(Control Cr1, Control Cr2)
        {
            Control1 = Cr1;
            Control2 = Cr2;
        }
    }

    /// <summary>
    /// Mirrors the Visible state of MyControl. The constructor subscribes to it, so the control
    /// passed in must not be null.
    /// </summary>
    public class CrImageControl : ImageControl
    {
        public Control MyControl;
        public CrImageControl(Control ForCr)
        {
            MyControl = ForCr;
            MyControl.VisibleChanged += ForCr_VisibleChanged;
        }

        void ForCr_VisibleChanged(object sender, EventArgs e)
        {
            Visible = MyControl.Visible;
        }
    }

}
