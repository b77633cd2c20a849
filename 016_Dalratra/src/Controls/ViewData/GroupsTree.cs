/*
 * Sets up a TreeGrid over the GROUP data source, keyed by ID, showing NAME and CNTRWORKER columns
 * and sorted by NAME.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using StaticClasses;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.ViewData {
public class GroupsTree:TreeGrid {
  public GroupsTree():base() {
    InitializeComponent();
    CardNameForPremations="GROUP";
    SortColumn="NAME";
    FunNumber=22;
    QryNumber=9;
  }

  private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsTree));
    ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
    this.SuspendLayout();
    // 
    // Img
    // 
    this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("Img.ImageStream")));
    this.Img.Images.SetKeyName(0, "Vue_carte GM.png");
    this.ChildImage = 1;
    this.DataSource = "GROUP";
    // 
    // this
    // 
    this.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Custom;
    this.Header.Height = 20;
    this.IDField = "ID";
    this.KidsCountField = "KIDSCOUNT";
    this.KidsCountWord = "def_Caption_KidsGroups";
    this.MainField = "GROUP";
    this.MainFieldWord = "def_Caption_Group";
    this.MainImage = 0;
    this.TextFields = new string[] {
        "NAME",
        "CNTRWORKER"};
    this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
    ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
    this.ResumeLayout(false);
  }
}

}
