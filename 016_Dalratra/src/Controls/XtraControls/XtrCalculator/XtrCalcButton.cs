/*
 * Button carrying the calculator command it sends, starting as B0 and never taking tab focus.
 */
#region Dependencies

using Elegant.Ui;

#endregion

namespace Dalratra.Controls.XtraControls.XtrCalculator
{
    public class XtrCalcButton : Button
    {
        public XtrCalcButton()
        {
            MyCommand = Cmnds.B0;
            TabStop = false;
        }

        internal Cmnds MyCommand;
    }
}
