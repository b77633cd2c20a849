/*
 * Configures a tree grid over the Suppliers source, sorted and labelled by FamilyName.
 */
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.ViewData
{
	public class AgentsGroupsTree : TreeGrid
	{
		public AgentsGroupsTree()
		{
			ClassMethods.GeneralMethods.DisposeOfOldForm();
			InitializeComponent();
			CardNameForPremations = "סוכנים";
			SortColumn = "FamilyName";
			FunNumber = 45;
			QryNumber = 90;
		}

		/// <summary>
		/// Loads the image stream from AccountsTree's resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsTree));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
			this.Img.Images.SetKeyName(0, "card.png");
			this.ChildImage = 1;
			this.DataSource = "Suppliers";
			this.GridLines.Mode = iGGridLinesMode.Both;
			this.Header.Height = 20;
			this.IDField = "ID";
			this.KidsCountField = "KidsCount";
			this.KidsCountWord = "ספקים";
			this.MainField = "Name";
			this.MainFieldWord = "שם חשבון";
			this.MainImage = 0;
			this.TextFields = new string[] {
		"FamilyName"};
			this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
