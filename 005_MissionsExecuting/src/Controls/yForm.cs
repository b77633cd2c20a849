/*
 * Base form that centres each derived window and applies the shared right-to-left setting and
 * font.
 */
using System.Windows.Forms;

namespace MissionsExecuting.Controls {
	public class yForm : Form
	{
		public yForm()
		{
			this.RightToLeftLayout = Classes.GeneralProperties.RightToLeft;
			this.StartPosition = FormStartPosition.CenterScreen;
            this.Font = Classes.GeneralProperties.MainFont;
		}
	}
}
