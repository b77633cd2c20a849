/*
 * Configures a tree grid over the Customers source, showing Name and CreditLimit columns.
 */
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.ViewData
{
	public class WarehousesTree : TreeGrid
	{
		public WarehousesTree()
		{
			ClassMethods.GeneralMethods.DisposeOfOldForm();
			InitializeComponent();
			CardNameForPremations = "מחסנים";
			SortColumn = "Name";
			FunNumber = 23;
			QryNumber = 39;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsTree));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
			this.Img.Images.SetKeyName(0, "card.png");
			this.ChildImage = 1;
			this.DataSource = "Customers";
			this.GridLines.Mode = iGGridLinesMode.Both;
			this.Header.Height = 20;
			this.IDField = "ID";
			this.KidsCountField = "KidsCount";
			this.KidsCountWord = "לקוחות";
			this.MainField = "Name";
			this.MainFieldWord = "שם חשבון";
			this.MainImage = 0;
			this.TextFields = new string[] {
		"Name",
		"CreditLimit"};
			this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
