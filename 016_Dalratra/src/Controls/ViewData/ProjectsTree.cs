/*
 * Sets up a TreeGrid over the PROJECTS data source, with PROJECT as the main field, NAME and
 * PRIORITY columns, sorted by NAME.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using StaticClasses;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.ViewData {
public class ProjectsTree:TreeGrid {
  public ProjectsTree():base() {
    InitializeComponent();
    FunNumber=25;
    SortColumn="NAME";
    QryNumber=28;
    CardNameForPremations="PROJECTS";
  }

  /// <summary>
  /// The image list is read from the resources of AccountsTree, not this class.
  /// </summary>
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
    this.DataSource = "PROJECTS";
    // 
    // this
    // 
    this.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Custom;
    this.Header.Height = 20;
    this.IDField = "ID";
    this.KidsCountField = "KIDSCOUNT";
    this.KidsCountWord = "def_Caption_KidsGroups";
    this.MainField = "PROJECT";
    this.MainFieldWord = "PROJECT";
    this.MainImage = 0;
    this.TextFields = new string[] {
        "NAME",
        "PRIORITY"};
    this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
    ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
    this.ResumeLayout(false);
  }
}

}
