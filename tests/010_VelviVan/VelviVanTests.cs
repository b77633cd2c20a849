/*
 * Exercises the VelviVan WinForms controls and forms directly on the test thread. The subjects are
 * the multi-file attachment dialog and its byte layout, the image quick menu, the chat box, the
 * tile list, the notification, the styled form, the desktop control and the toggle buttons. Modal
 * dialogs are driven by WhenShown, a forms timer that fires inside the dialog's own message loop
 * and then clicks or closes it. Checks that need painting, activation or fades use PumpUntil to
 * process messages until a condition holds. Protected handlers such as OnMouseClick are called
 * through Raise, and All walks nested child controls to find controls of a given type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VelviVan;
using VelviVan.IxmetecControls;
using VelviVan.IxmetecControls.lListView;
using VelviVan.IxmetecForms;
using Xunit;

namespace Tests.VelviVan
{
    public class VelviVanTests
    {
        /// <summary>
        /// Processes window messages every 5 ms until cond holds or ms milliseconds pass, then
        /// checks cond once more so a condition met on the last pass still counts.
        /// </summary>
        static bool PumpUntil(Func<bool> cond, int ms = 8000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!cond() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(5); }
            return cond();
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            // Looks up the overload whose single parameter is exactly e's runtime type, so a
            // MouseEventArgs selects OnMouseClick(MouseEventArgs); a name or type with no match
            // gives null and throws on Invoke.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Builds a small solid-colour PNG so tests can create images and image files without
        /// separate assets.
        /// </summary>
        static byte[] Png(Color c)
        {
            using (Bitmap b = new Bitmap(8, 8))
            using (MemoryStream ms = new MemoryStream())
            {
                // The Graphics is disposed before saving so the fill is complete in the bitmap.
                using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
                b.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Searches the whole control tree depth-first, yielding a match before searching its own
        /// children.
        /// </summary>
        static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                if (x is T) yield return (T)x;
                foreach (T y in All<T>(x)) yield return y;
            }
        }

        // Runs the action on the first visible form of type T once a modal loop has shown it.
        static System.Windows.Forms.Timer WhenShown<T>(Action<T> act) where T : Form
        {
            // A forms timer ticks on the UI thread, so it still fires inside the modal loop of a
            // dialog call that blocks the test.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is stopped before act so a slow act, or a message loop inside it,
                // cannot make the action run twice.
                t.Stop();
                act(f);
            };
            t.Start();
            // The timer is returned so the caller can dispose it with using once the dialog call
            // returns.
            return t;
        }

        /// <summary>
        /// One image file and one PDF; the tests rely on the image coming first.
        /// </summary>
        static lFileinfoCollection TwoFiles()
        {
            lFileinfoCollection files = new lFileinfoCollection();
            files.AddImage("photo.png", Image.FromStream(new MemoryStream(Png(Color.Red))));
            files.Add(new lFileinfo(lFileType.PDF, "نامه.pdf", new byte[] { 1, 2, 3 }));
            return files;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AttachmentDialogReturnsItsFilesOnlyWhenClosedByItsButton(bool pressClose)
        {
            lPropertyValueCollection props = new lPropertyValueCollection();
            props.AddProperty("CloseText", "Done");
            int nodes = -1;
            string closeText = null;
            using (WhenShown<MultiFilesSelector>(f =>
            {
                nodes = All<TreeView>(f).Single().Nodes.Count;
                // The close button is found by its command value rather than by its text.
                lFlatButton close = f.Controls.OfType<lFlatButton>().Single(b => b.MyCommand == lInternelCommand.Colose);
                closeText = close.Text;
                // Clicking the dialog's own button accepts, while closing the form any other way
                // must report no acceptance.
                if (pressClose) close.PerformClick(); else f.Close();
            }))
            {
                // Blocks until the dialog closes; the timer's action has run by then, so the
                // captured values are already set.
                lReturnValue rt = GeneralTools.ShowMultiFileForm(TwoFiles().ToBytes(), props);
                Assert.Equal(2, nodes);
                Assert.Equal("Done", closeText);
                Assert.Equal(pressClose, rt.Accept);
                // A dialog closed without its button returns no bytes at all, not the unchanged
                // input.
                if (!pressClose) { Assert.Null(rt.Value); return; }
                lFileinfoCollection back = new lFileinfoCollection();
                back.SetValue((byte[])rt.Value);
                // Names, including non-Latin ones, and data bytes survive the round trip through
                // ToBytes and SetValue.
                Assert.Equal(new[] { "photo.png", "نامه.pdf" }, back.Select(x => x.FileName));
                Assert.Equal(new byte[] { 1, 2, 3 }, back[1].FileData);
                Assert.NotNull(back[0].FileImage);
            }
        }

        [Fact]
        public void DeletingAFileInTheDialogLeavesTheOtherCurrent()
        {
            bool deleteEnabled = false;
            Image shown = null;
            using (WhenShown<MultiFilesSelector>(f =>
            {
                lFlatButton del = f.Controls.OfType<lFlatButton>().Single(b => b.MyCommand == lInternelCommand.Delete);
                // Deletes the current file, which is the image because it is listed first, so only
                // the PDF remains.
                del.PerformClick();
                // Read after the click: with one file left, delete stays available.
                deleteEnabled = del.Enabled;
                shown = All<PictureBox>(f).Single().Image;
                f.Controls.OfType<lFlatButton>().Single(b => b.MyCommand == lInternelCommand.Colose).PerformClick();
            }))
            {
                lReturnValue rt = GeneralTools.ShowMultiFileForm(TwoFiles().ToBytes(), new lPropertyValueCollection());
                lFileinfoCollection back = new lFileinfoCollection();
                back.SetValue((byte[])rt.Value);
                Assert.Equal(new[] { "نامه.pdf" }, back.Select(x => x.FileName));
                Assert.True(deleteEnabled);
                Assert.Null(shown); // the remaining file is a PDF, so the picture is cleared but the file stays current
            }
        }

        [Fact]
        public void SaveAndOpenCaptionsReachTheVisibleButtons()
        {
            using (MultiFilesSelector f = new MultiFilesSelector())
            {
                // Setting the caption properties updates the existing buttons at once, without
                // showing the form.
                f.ButtonSaveText = "Store";
                f.ButtonOpenText = "View";
                Assert.Equal("Store", f.Controls.OfType<lFlatButton>().Single(b => b.MyCommand == lInternelCommand.Save).Text);
                Assert.Equal("View", f.Controls.OfType<lFlatButton>().Single(b => b.MyCommand == lInternelCommand.Open).Text);
            }
        }

        [Fact]
        public void BlobRecordsKeepTheLayoutTheReaderExpects()
        {
            // 200 two-byte letters exceed the 294-byte name field, which keeps whole letters only.
            lFileinfoCollection c = new lFileinfoCollection();
            c.Add(new lFileinfo(lFileType.Word, "a.doc", new byte[] { 9, 8, 7 }));
            c.Add(new lFileinfo(lFileType.PDF, new string('ب', 200) + ".pdf", new byte[] { 5 }));
            // Each record is a 400-byte header followed by its data, so 3 + 400 and 1 + 400 give
            // the 804 bytes asserted.
            byte[] blob = c.ToBytes();
            Assert.Equal(403 + 401, blob.Length);
            // Header layout as asserted: the type in byte 0, the data length as an Int32 in bytes
            // 1 to 4, the name from byte 6 and the data from byte 400.
            Assert.Equal((byte)lFileType.Word, blob[0]);
            Assert.Equal(3, BitConverter.ToInt32(blob, 1));
            Assert.Equal((byte)'a', blob[6]);
            Assert.Equal(9, blob[400]);
            lFileinfoCollection back = new lFileinfoCollection();
            back.SetValue(blob);
            // 147 letters of two bytes each fill the 294 bytes, so the rest of the name and its
            // ".pdf" are cut off.
            Assert.Equal(new[] { "a.doc", new string('ب', 147) }, back.Select(x => x.FileName));
            Assert.Equal(lFileType.PDF, back[1].FileType);
            Assert.Equal(new byte[] { 5 }, back[1].FileData);
            // The extension is taken from the stored name, so "a.doc" gives "doc".
            Assert.Equal("doc", back[0].FileExtention);
        }

        [Fact]
        public void QuickMenuAddsFilesAndRoundTripsThem()
        {
            string p1 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            string p2 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            try
            {
                File.WriteAllBytes(p1, Png(Color.Red));
                File.WriteAllBytes(p2, Png(Color.Blue));
                using (Form f = new Form())
                {
                    PictureBox pic = new PictureBox();
                    f.Controls.Add(pic);
                    lImageQuickMenu m = new lImageQuickMenu(pic);
                    // Each added file becomes current, so after two adds the index is 1 and the
                    // picture shows the second image.
                    m.AddFile(p1);
                    m.AddFile(p2);
                    Assert.Equal(1, m.CurrentFileIndex);
                    Assert.NotNull(pic.Image);
                    // At the last index BP is enabled and BN is not.
                    Assert.True(m.BP.Enabled);
                    Assert.False(m.BN.Enabled);

                    PictureBox pic2 = new PictureBox();
                    lImageQuickMenu m2 = new lImageQuickMenu(pic2);
                    // The cast to object selects the overload that takes the serialized bytes.
                    m2.SetValue((object)m.ToBytes());
                    Assert.Equal(m.FilesNames, m2.FilesNames);
                    Assert.Equal(File.ReadAllBytes(p2), m2.Files[1].FileData);
                    // Loading from bytes starts at the first file, unlike AddFile, which moves to
                    // the last one added.
                    Assert.Equal(0, m2.CurrentFileIndex);
                    Assert.NotNull(pic2.Image);
                }
            }
            finally
            {
                File.Delete(p1);
                File.Delete(p2);
            }
        }

        [Fact]
        public void ChatShowsTwoMessagesAndSelectsOne()
        {
            using (Form f = new Form { Size = new Size(400, 400) })
            {
                lChatBox chat = new lChatBox { Dock = DockStyle.Fill };
                f.Controls.Add(chat);
                chat.AddMessageStyle(new lChatMessageStyle(1) { MessageAlignment = lMessageAlignment.Left });
                chat.AddMessageStyle(new lChatMessageStyle(2) { MessageAlignment = lMessageAlignment.Right, MessageColor = Color.LightBlue });
                // Style ids must be unique, so a second style with id 2 throws.
                Assert.ThrowsAny<Exception>(() => chat.AddMessageStyle(new lChatMessageStyle(2)));
                // The form is shown before any messages are added so the layout runs with real
                // sizes.
                f.Show();
                lChatMessageBox a = chat.AddMessage("Hello", 1, "Ali", "10:00");
                lChatMessageBox b = chat.AddMessage("Hi there", 2, "", "");
                Application.DoEvents();
                Assert.Equal(2, chat.Controls.OfType<lChatMessageBox>().Count());
                // Messages stack from top to bottom in the order they were added.
                Assert.True(b.Top >= a.Bottom);
                Assert.True(a.Height > b.Height); // title and footer take room
                // The style's alignment sets the dock of the message's first child: left for style
                // 1 and right for style 2.
                Assert.Equal(DockStyle.Left, a.Controls[0].Dock);
                Assert.Equal(DockStyle.Right, b.Controls[0].Dock);
                chat.SelectMessage(a);
                // Selecting another message clears the previous selection; the colours asserted
                // below are the selected one and the unselected one.
                chat.SelectMessage(b);
                Assert.False(a.IsSelected);
                Assert.True(b.IsSelected);
                Assert.Equal(Color.Gold, b.MessageColor);
                Assert.Equal(Color.LightGreen, a.MessageColor);
            }
        }

        [Fact]
        public void TilesReportTheirChecksInOrder()
        {
            using (Form f = new Form { Size = new Size(500, 400) })
            {
                lTileViewList tiles = new lTileViewList { Dock = DockStyle.Fill };
                f.Controls.Add(tiles);
                // The last argument is the group, and tiles in the same group share one parent
                // container.
                lTileViewCheckItem t1 = (lTileViewCheckItem)tiles.AddCheckItem("t1", "One", null, "A");
                lTileViewCheckItem t2 = (lTileViewCheckItem)tiles.AddCheckItem("t2", "Two", null, "B");
                lTileViewCheckItem t3 = (lTileViewCheckItem)tiles.AddCheckItem("t3", "Three", null, "A");
                f.Show();
                Application.DoEvents();
                // t3 is checked before t1 on purpose, to show that the result follows insertion
                // order.
                t3.Checked = true;
                // Pressing a tile's button checks it too.
                t1.Controls.OfType<lPressedButton>().Single().Pressed = true;
                // Checked items come back in insertion order, not in the order they were checked.
                Assert.Equal(new[] { "t1", "t3" }, tiles.GetCheckedItems().Select(x => x.Name));
                Assert.Same(t1.Parent, t3.Parent);
                // Group B's container is placed below group A's.
                Assert.True(t2.Parent.Top > t1.Parent.Top);
                tiles.Clear();
                Assert.Empty(tiles.GetCheckedItems());
            }
        }

        [Fact]
        public void NotificationShowsAndClosesAfterFading()
        {
            // ShowNotificationS returns the notification already visible, as the assert on Visible
            // confirms.
            lFormNotification n = lFormsTools.ShowNotificationS("Title", "Saved", "OK", false);
            bool shown = false, closed = false;
            n.FormActivatedShow += (s, e) => shown = true;
            n.FormClosed += (s, e) => closed = true;
            Assert.True(n.Visible);
            Assert.Equal("Saved", n.lLabel1.Text);
            Assert.Equal("OK", n.BtClose.Text);
            int h = n.Height;
            Button extra = new Button { Height = 25 };
            n.AddControl(extra);
            // AddControl grows the form by the control's height plus 10 (25 + 10 = 35) and places
            // the control 30 above the close button.
            Assert.Equal(h + 35, n.Height);
            Assert.Equal(n.BtClose.Top - 30, extra.Top);
            // FormActivatedShow only fires once messages are processed, so the test pumps for it.
            Assert.True(PumpUntil(() => shown));
            n.BtClose.PerformClick();
            Assert.False(closed); // the first close only starts the fade
            Assert.True(PumpUntil(() => closed));
        }

        [Fact]
        public void StyledFormClosesFromItsCloseBoxOnly()
        {
            StyledForm f = new StyledForm { Size = new Size(300, 200) };
            bool closed = false;
            f.FormClosed += (s, e) => closed = true;
            f.Show();
            Application.DoEvents();
            // A click in the middle of the form must not close it, so the short 300 ms pump is
            // expected to return false.
            Raise(f, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            Assert.False(PumpUntil(() => closed, 300));
            // A click 15 px from the right edge and 10 px from the top falls in the close box and
            // closes the form.
            Raise(f, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, f.Width - 15, 10, 0));
            Assert.True(PumpUntil(() => closed));
        }

        [Fact]
        public void DesktopShowsOnePageAtATimeAndGroupsCollapse()
        {
            using (Form f = new Form { Size = new Size(800, 500) })
            {
                MainDesktopControl d = new MainDesktopControl { Dock = DockStyle.Fill };
                f.Controls.Add(d);
                // Before any RightToLeft change, the left properties panel docks left and the
                // right one docks right.
                Assert.Equal(DockStyle.Left, d.TabPropertiesLeft.Panel.Dock);
                Assert.Equal(DockStyle.Right, d.TabPropertiesRight.Panel.Dock);
                lTabControl p1 = d.Center.AddPage("p1", "First", null);
                lTabControl p2 = d.Center.AddPage("p2", "Second", null);
                f.Show();
                // Selecting a page hides every other page and clears that page's Selected flag.
                p2.Selected = true;
                Assert.True(p2.Visible && !p1.Visible);
                p1.Selected = true;
                Assert.True(p1.Visible && !p2.Visible && !p2.Selected);

                lGroupControl g = p1.AddGroup("Group", null);
                g.Controls.Add(new TextBox { Multiline = true, Height = 120 });
                // The group grows to hold its 120-pixel-high text box and its own header, which
                // takes it past 150.
                Assert.True(g.Height > 150);
                Assert.Same(g, p1.GetGroupByIndex(0));
                lToolButton close = All<lToolButton>(g).Single();
                // Clicking the group's single tool button removes the group; the test pumps
                // messages because the removal may not be immediate.
                Raise(close, "OnClick", EventArgs.Empty);
                Assert.True(PumpUntil(() => !p1.Controls.Contains(g)));

                // Switching to right-to-left swaps the docks of the two properties panels.
                d.RightToLeft = RightToLeft.Yes;
                Assert.Equal(DockStyle.Right, d.TabPropertiesLeft.Panel.Dock);
                Assert.Equal(DockStyle.Left, d.TabPropertiesRight.Panel.Dock);
            }
        }

        [Fact]
        public void ButtonsToggleAndSwapImages()
        {
            Bitmap on = new Bitmap(4, 4), off = new Bitmap(4, 4);
            using (Form f = new Form())
            {
                // The first image shows while the button is enabled and the second while it is
                // disabled.
                lFlatButton flat = new lFlatButton(on, off, new Size(30, 30), lInternelCommand.Add);
                lPressedButton pressed = new lPressedButton();
                lCheckBox check = new lCheckBox { Text = "Check", Size = new Size(100, 20) };
                f.Controls.AddRange(new Control[] { flat, pressed, check });
                f.Show();
                flat.Enabled = false;
                Assert.Same(off, flat.BackgroundImage);
                flat.Enabled = true;
                Assert.Same(on, flat.BackgroundImage);

                int pressedEvents = 0, checkEvents = 0;
                pressed.PressedChanged += (s, e) => pressedEvents++;
                check.CheckedChanged += (s, e) => checkEvents++;
                // Both clicks land inside the controls' bounds, and each one toggles its control's
                // state and raises its changed event.
                Raise(pressed, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Raise(check, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 5, 0));
                Assert.True(pressed.Pressed && check.Checked);
                Raise(pressed, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(pressed.Pressed);
                // The pressed button toggled twice, on and then off, so it raised two events; the
                // checkbox was clicked only once.
                Assert.Equal(2, pressedEvents);
                Assert.Equal(1, checkEvents);
            }
        }
    }
}
