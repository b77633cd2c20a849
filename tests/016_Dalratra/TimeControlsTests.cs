extern alias Dalratra;
using System;
using System.Windows.Forms;
using Xunit;
using Ui = Tests.TransactionsController.Ui;
using YXDigitalTimeDateSelector = Dalratra::Dalratra.Controls.EnterData.YXDateTime.YXDigitalTimeDateSelector;
using YxTimeControl = Dalratra::Dalratra.Controls.EnterData.YXDateTime.YxTimeControl;

namespace Tests.Dalratra
{
    // The time box (YxTimeControl) and the digital selector's step buttons around it.
    [Collection("Dalratra program")]
    public class TimeControlsTests
    {
        // A twelve-hour time keeps its hour when its text is read back (Return).
        [Fact]
        public void ATwelveHourTimeKeepsItsHourWhenReadBack()
        {
            using (var Tc = new YxTimeControl())
                foreach (int H in new[] { 0, 9, 12, 13 })
                {
                    Tc.Value = new DateTime(2020, 1, 1, H, 30, 0);
                    Ui.Call(Tc, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(H, Tc.Value.Value.Hour);
                }
        }

        // A step button pressed, the pointer dragged off the buttons and released: the stepping stops.
        [Fact]
        public void ReleasingOffTheButtonsStopsTheStepping()
        {
            using (var Sel = new YXDigitalTimeDateSelector())
            {
                Sel.CreateControl();
                Ui.Call(Sel, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 20, 5, 0));
                Ui.Call(Sel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
                Ui.Call(Sel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 20, 30, 0));
                Ui.Call(Sel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
                Assert.False(Ui.Field<Timer>(Sel, "Tmr").Enabled);
            }
        }
    }
}
