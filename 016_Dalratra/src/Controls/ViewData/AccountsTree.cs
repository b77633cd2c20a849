/*
 * Sets up a TreeGrid that browses accounts from the AccountBrowserV source, keyed by ID, labelled
 * by Code and Name, and sorted by Code. Also provides a panel whose background is transparent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Controls.ViewData
{
    public class AccountsTree : TreeGrid
    {
        public AccountsTree()
        {
            InitializeComponent();

            // set as default value in all forms 
            CardNameForPremations = "<<كافة الحسابات>>";
            SortColumn = "Code";
            FunNumber = 21;
            QryNumber = 1; // any static accounts tree qry


        }



        /// <summary>
        /// Image key 0, the folder, is the MainImage and key 1 is the ChildImage. The settings sit
        /// between BeginInit/EndInit and SuspendLayout/ResumeLayout so that they are applied as one
        /// batch.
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
            this.Img.Images.SetKeyName(1, "account1_16x16.ico");
            // 
            // cTree
            // 
            this.ChildImage = 1;
            this.DataSource = "AccountBrowserV";

            this.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;

            this.Header.Height = 20;
            this.IDField = "ID";
            this.KidsCountField = "KIDSCOUNT";
            this.KidsCountWord = "نفر";
            this.MainField = "Name";
            this.MainFieldWord = "الحساب";
            this.MainImage = 0;
            this.TextFields = new[] { "Code", "Name" };
            this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }


    }

    public class BackGroundControl : System.Windows.Forms.Panel
    {
        public BackGroundControl()
        {
            /* To enable transparency, the BackColor property must first be
            * allowed to take a transparent color; then it is set to transparent.
             */
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
