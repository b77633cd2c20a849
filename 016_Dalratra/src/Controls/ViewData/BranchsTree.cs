/*
 * Sets up a TreeGrid that lists branches from the CardBrowserV source, keyed by ID, shown by
 * BRANCH, and sorted by Code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Controls.ViewData
{
    public class BranchsTree : TreeGrid
    {
        public BranchsTree()
        {
            InitializeComponent();

            // set as default value in all forms

            FunNumber = 26;
            SortColumn = "Code";
            QryNumber = 29; // any static items tree qry
            CardNameForPremations= "<<دليل الفروع >>";
        }

        /// <summary>
        /// The image stream is read through AccountsTree's resource manager.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsTree));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.Images.SetKeyName(0, "folder_close.gif");
            // 
            // cTree
            // 
            this.ChildImage = 1;
            this.DataSource = "CardBrowserV";

            this.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;

            this.Header.Height = 20;
            this.IDField = "ID";
            this.KidsCountField = "KIDSCOUNT";
            this.KidsCountWord = "نفر";
            this.MainField = "BRANCH";
            this.MainFieldWord = "الفرع";
            this.MainImage = 0;
            this.TextFields = new[] { "Code", "NAME" };
            this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
