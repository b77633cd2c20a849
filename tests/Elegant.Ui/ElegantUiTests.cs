/*
 * Checks the Elegant.Ui controls from outside. Protected event methods are raised through
 * reflection to act as user clicks and keys. Tests of layout, popups and drawing show their
 * controls on a form under the System theme and pump messages so that layout happens, then read
 * sizes, positions or pixels drawn with DrawToBitmap. Tests that only need grouping rules keep
 * their controls in a Panel that is never shown.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Elegant.Ui;
using Xunit;
using Control = System.Windows.Forms.Control;
using Panel = Elegant.Ui.Panel;

namespace Tests.ElegantUi
{
    public class ElegantUiTests
    {
        /// <summary>
        /// Finds the protected method by its name and the exact runtime type of e, so OnKeyDown
        /// resolves with a KeyEventArgs. A name with no such overload gives null, and the Invoke
        /// then throws NullReferenceException.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Pumps messages every 5 ms until the condition holds or 5 seconds pass, then checks once
        /// more, so a condition met on the last pass still counts.
        /// </summary>
        static bool PumpUntil(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }

        static Form Show(params Control[] controls)
        {
            // The theme is set before any form is created so that every control draws with
            // EmbeddedTheme.System. DefaultTheme is static, so the setting stays for later tests.
            SkinManager.DefaultTheme = EmbeddedTheme.System;
            Form form = new Form { Size = new Size(600, 400) };
            form.Controls.AddRange(controls);
            form.Show();
            // One DoEvents after Show lets handles and the first layout happen before the test
            // reads sizes or positions.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ToggleButtonsOfARadioGroupArePressedOneAtATime()
        {
            ToggleButton a = new ToggleButton { RadioGroupName = "align" }, b = new ToggleButton { RadioGroupName = "align" };
            ToggleButton free = new ToggleButton();
            Panel panel = new Panel();
            panel.Controls.AddRange(new Control[] { a, b, free });
            int changes = 0;
            a.PressedChanged += (s, e) => changes++;

            // The first click presses a. Clicking b presses it and releases a, the second click
            // leaves b pressed, and free toggles on its own. a's PressedChanged therefore fires
            // twice, on and then off, which the count of 2 checks.
            Raise(a, "OnClick", EventArgs.Empty);
            Raise(b, "OnClick", EventArgs.Empty);
            Raise(b, "OnClick", EventArgs.Empty);
            Raise(free, "OnClick", EventArgs.Empty);

            Assert.False(a.Pressed);
            Assert.True(b.Pressed);
            Assert.True(free.Pressed);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void ClickingChecksBoxesAndRadioButtonsOfAParentOneAtATime()
        {
            Elegant.Ui.CheckBox box = new Elegant.Ui.CheckBox();
            Elegant.Ui.RadioButton one = new Elegant.Ui.RadioButton { Checked = true }, two = new Elegant.Ui.RadioButton();
            Panel panel = new Panel();
            panel.Controls.AddRange(new Control[] { box, one, two });
            int boxChanges = 0;
            box.CheckedChanged += (s, e) => boxChanges++;

            // The check box toggles once. Clicking two clears one, because radio buttons under the
            // same parent exclude each other, and the check box takes no part in that.
            Raise(box, "OnClick", EventArgs.Empty);
            Raise(two, "OnClick", EventArgs.Empty);

            Assert.True(box.Checked);
            Assert.Equal(1, boxChanges);
            Assert.False(one.Checked);
            Assert.True(two.Checked);
        }

        [Fact]
        public void InputControlsPassTheirEditorsEventsOn()
        {
            Elegant.Ui.TextBox text = new Elegant.Ui.TextBox { LabelText = "Name", Size = new Size(200, 24) };
            Elegant.Ui.ComboBox combo = new Elegant.Ui.ComboBox { Size = new Size(200, 24) };
            Elegant.Ui.NumericUpDown number = new Elegant.Ui.NumericUpDown { Maximum = 5, Size = new Size(200, 24) };
            using (Form form = Show(text, combo, number))
            {
                string typed = null;
                Keys key = Keys.None;
                text.TextChanged += (s, e) => typed = text.Text;
                text.KeyDown += (s, e) => key = e.KeyCode;
                // Controls[0] is taken to be the inner editor. Setting its text and raising its
                // KeyDown must reach the TextBox's own TextChanged and KeyDown handlers.
                Control textEditor = text.Controls[0];
                textEditor.Text = "abc";
                Raise(textEditor, "OnKeyDown", new KeyEventArgs(Keys.A));
                Assert.Equal("abc", typed);
                Assert.Equal(Keys.A, key);

                object chosen = null;
                combo.Items.AddRange(new object[] { "Paris", "Rome" });
                combo.SelectedIndexChanged += (s, e) => chosen = ((Elegant.Ui.ComboBox)s).SelectedItem;
                ((System.Windows.Forms.ComboBox)combo.Controls[0]).SelectedIndex = 1;
                Assert.Equal("Rome", chosen);

                int valueChanges = 0;
                number.ValueChanged += (s, e) => valueChanges++;
                // 9 is above Maximum 5, so it is clamped to 5; this is the first value change.
                number.Value = 9;
                Assert.Equal(5m, number.Value);
                // Typing 3 is the second change. Clicking Controls[2] must step the value down to
                // 2, the third change, which gives the count of 3.
                number.Controls[0].Text = "3";
                Raise(number.Controls[2], "OnClick", EventArgs.Empty);
                Assert.Equal(2m, number.Value);
                Assert.Equal(3, valueChanges);
            }
        }

        [Fact]
        public void DatePickerWithEmptyDatesHoldsNoValueUntilOneIsSet()
        {
            Elegant.Ui.DateTimePicker picker = new Elegant.Ui.DateTimePicker { AllowEmptyDate = true };
            using (Form form = Show(picker))
            {
                // With AllowEmptyDate, a null Value is accepted and read back as null. Value is
                // nullable, so the set date is read through .Value and compared on its date part
                // only.
                picker.Value = null;
                Assert.Null(picker.Value);
                picker.Value = new DateTime(2024, 3, 1);
                Assert.Equal(new DateTime(2024, 3, 1), picker.Value.Value.Date);
            }
        }

        [Fact]
        public void RibbonKeepsAShownTabCurrentAndStacksSmallCommandsBesideLargeOnes()
        {
            Ribbon ribbon = new Ribbon { Dock = DockStyle.Top, Height = 130 };
            RibbonTabPage home = new RibbonTabPage { Text = "Home" }, tools = new RibbonTabPage { Text = "Tools" };
            RibbonGroup group = new RibbonGroup { Text = "Clipboard" };
            Elegant.Ui.Button large = new Elegant.Ui.Button { Text = "Paste", DefaultLargeImage = new Bitmap(32, 32) };
            Elegant.Ui.Button cut = new Elegant.Ui.Button { Text = "Cut" }, copy = new Elegant.Ui.Button { Text = "Copy" };
            group.Controls.AddRange(new Control[] { large, cut, copy });
            home.Controls.Add(group);
            ribbon.TabPages.AddRange(new[] { home, tools });
            using (Form form = Show(ribbon))
            {
                int changes = 0;
                ribbon.CurrentTabPageChanged += (s, e) => changes++;
                // Moving to tools is the first change. Hiding tools while it is current must make
                // the ribbon fall back to home, which is the second change once DoEvents lets it
                // react.
                ribbon.CurrentTabPage = tools;
                tools.Visible = false;
                Application.DoEvents();

                Assert.Same(home, ribbon.CurrentTabPage);
                Assert.Equal(2, changes);
                // In the laid-out group, the large-image Paste button is taller, and Cut and Copy
                // stack in one column to its right, with Copy below Cut.
                Assert.True(large.Height > cut.Height);
                Assert.Equal(cut.Left, copy.Left);
                Assert.True(cut.Left >= large.Right && copy.Top > cut.Top);
            }
        }

        [Fact]
        public void DropDownOpensItsMenuAndAChosenCommandClosesIt()
        {
            DropDown dropDown = new DropDown { Text = "More", Size = new Size(80, 24) };
            PopupMenu menu = new PopupMenu();
            Elegant.Ui.Button first = new Elegant.Ui.Button { Text = "First" };
            menu.Items.AddRange(new Control[] { first, new Separator(), new Elegant.Ui.Button { Text = "Second" } });
            dropDown.Popup = menu;
            using (Form form = Show(dropDown))
            {
                bool showing = false, clicked = false, closed = false;
                menu.Showing += (s, e) => showing = true;
                menu.Closed += (s, e) => closed = true;
                first.Click += (s, e) => clicked = true;

                // The popup opens through the message queue, so the test pumps until IsOpen
                // instead of asserting at once.
                Raise(dropDown, "OnClick", EventArgs.Empty);
                Assert.True(PumpUntil(() => menu.IsOpen));
                Assert.True(showing);
                // Items keep their order from top to bottom, so the first button sits above the
                // third item, with the separator between them.
                Assert.True(first.Top < menu.Items[2].Top);

                // Clicking a command must both raise its Click and close the menu, which the
                // Closed event shows.
                Raise(first, "OnClick", EventArgs.Empty);
                Assert.True(PumpUntil(() => closed));
                Assert.True(clicked);
                Assert.False(menu.IsOpen);
            }
        }

        [Fact]
        public void FrameBorderIsDrawnByTheSystemThemeThroughManagedGdi()
        {
            FormFrameBottomBorder border = new FormFrameBottomBorder { Size = new Size(40, 6) };
            using (Form form = Show(border))
            using (Bitmap bitmap = new Bitmap(40, 6))
            {
                // The border draws for a FormFrame wrapping the shown form, so the frame is
                // attached before DrawToBitmap.
                border.FormFrame = new FormFrame(form);
                border.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 6));

                // In the 6-pixel-high border, row 1 must be ActiveBorder, row 4 ControlDark and
                // the bottom row 5 ControlDarkDark. Comparing ToArgb ignores whether a Color is
                // named or known.
                Assert.Equal(SystemColors.ActiveBorder.ToArgb(), bitmap.GetPixel(10, 1).ToArgb());
                Assert.Equal(SystemColors.ControlDark.ToArgb(), bitmap.GetPixel(10, 4).ToArgb());
                Assert.Equal(SystemColors.ControlDarkDark.ToArgb(), bitmap.GetPixel(10, 5).ToArgb());
            }
        }

        [Fact]
        public void LeftToRightCheckBoxDrawsItsTextOnTheLeft()
        {
            Elegant.Ui.CheckBox box = new Elegant.Ui.CheckBox { Text = "Remember", Size = new Size(200, 20) };
            using (Form form = Show(box))
            using (Bitmap bitmap = new Bitmap(200, 20))
            {
                box.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 20));
                // Counts pixels with brightness under 0.5 in the columns from `from` up to, but
                // not including, `to`, across all 20 rows.
                Func<int, int, int> dark = (from, to) =>
                {
                    int n = 0;
                    for (int x = from; x < to; x++)
                        for (int y = 0; y < 20; y++)
                            if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) n++;
                    return n;
                };
                // There must be dark pixels in columns 18 to 99 and none in columns 100 to 199;
                // columns below 18 are not counted.
                Assert.True(dark(18, 100) > 0);
                Assert.Equal(0, dark(100, 200));
            }
        }
    }
}
