/*
 * Sets up a TreeGrid subclass in which the constructor first runs InitializeComponent and then
 * sets the sort column, FunNumber, QryNumber and CardNameForPremations.
 */
namespace Dalratra.Controls.ViewData
{
    using StaticClasses;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class CostCentersTree : TreeGrid
    {

        public CostCentersTree()
        {
            CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            this.InitializeComponent();
            this.SortColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99558);
            this.FunNumber = 0x18;
            this.QryNumber = 0x1b;
            this.CardNameForPremations = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(860);
        }

        /// <summary>
        /// Sets images and field bindings between BeginInit and EndInit, then resumes layout
        /// without forcing an immediate relayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountsTree));
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            base.Img.ImageStream = (ImageListStreamer) resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1820308));
            base.Img.Images.SetKeyName(0, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1820342));
            base.ChildImage = 1;
            base.DataSource = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(398836);
            base.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Default;
            base.Header.Height = 20;
            base.IDField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
            base.KidsCountField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(534958);
            base.KidsCountWord = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1820572);
            base.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115726);
            base.MainFieldWord = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116340);
            base.MainImage = 0;
            base.TextFields = new string[] { l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99558), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304) };
            base.TreeLines.Color = SystemColors.WindowText;
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
        }
    }
}
