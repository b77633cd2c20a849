using System.Drawing;
using System.Windows.Forms;

namespace Help.ElnoRa
{
    /// <summary>
    /// Tree view with its own image list and a helper that adds a node under a parent node (the
    /// shape of 015's SbTreeView).
    /// </summary>
    public class SpTreeView : TreeView
    {
        private ImageList images;

        public SpTreeView()
        {
            images = new ImageList();
            ImageList = images;
            ShowPlusMinus = true;
        }

        public void AddImage(string PicName, Image Pic)
        {
            images.Images.Add(PicName, Pic);
        }

        /// <summary>
        /// Adds a node named NdName with caption NdTxt and image ImgIdx (selected or not) under
        /// MainNd, or at the top level when MainNd is null.
        /// </summary>
        public TreeNode AddNode(string NdName, TreeNode MainNd, string NdTxt, int ImgIdx)
        {
            if (MainNd != null)
                return MainNd.Nodes.Add(NdName, NdTxt, ImgIdx, ImgIdx);
            return Nodes.Add(NdName, NdTxt, ImgIdx, ImgIdx);
        }
    }
}
