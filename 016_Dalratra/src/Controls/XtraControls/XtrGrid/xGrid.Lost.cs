using System.Drawing;

namespace Dalratra.Controls.XtraControls.XtrGrid
{
    partial class xGrid
    {
        /// <summary>The colour the grid draws its cell lines in.</summary>
        public Color BorderColor
        {
            get { return GridLines.Horizontal.Color; }
        }
    }
}
