/*
 * Tree view with its own image list. Every AddItem overload ends in the TreeNode-parent version: a
 * null parent adds at the top level, and a non-empty image key wins over an image index. A parent
 * may also be named by key, and it is then found by searching the whole tree. The read-only
 * properties report the selected node's name or its top-level ancestor, giving "" or null when
 * nothing is selected.
 */
using System.Windows.Forms;
using System.Drawing;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SbTreeView : TreeView
    {
        private ImageList images;

        public string MainNodeName
        {
            get
            {
                TreeNode tn = MainNode;
                if (tn != null)
                    return tn.Name;
                else
                    return "";
            }
        }

        public TreeNode MainNode
        {
            get
            {
                if (this.SelectedNode != null)
                    return FindRootNode(this.SelectedNode);
                else
                    return null;
            }
        }

        public string SelectNodeName
        {
            get
            {
                if (this.SelectedNode != null)
                    return this.SelectedNode.Name;
                else
                    return "";
            }
        }

        public SbTreeView()
        {
            // The list is created once and attached to ImageList, so images added later through
            // AddImage can be used by key or index in AddItem.
            images = new ImageList();
            ImageList = images;
            ShowPlusMinus = true;
        }

        public void AddImage(Image Pic)
        {
            // An image added without a key can be reached only by index, which follows the order
            // of adding: the first image is 0.
            AddImage("", Pic);
        }

        public void AddImage(string PicName, Image Pic)
        {
            images.Images.Add(PicName, Pic);
            Update();
        }

        /// <summary>
        /// The key overloads pass -1 as the index; any non-empty key takes the key branch, so that
        /// index is not used.
        /// </summary>
        public TreeNode AddItem(TreeNode MainNd, string NdName, string NdTxt, string ImgName)
        {
            return AddItem(MainNd, NdName, NdTxt, -1, ImgName);
        }

        public TreeNode AddItem(string MainNd, string NdName, string NdTxt, string ImgName)
        {
            return AddItem(MainNd, NdName, NdTxt, -1, ImgName);
        }

        /// <summary>
        /// The index overloads pass "" as the key, which forces the index branch.
        /// </summary>
        public TreeNode AddItem(TreeNode MainNd, string NdName, string NdTxt, int ImgName)
        {
            return AddItem(MainNd, NdName, NdTxt, ImgName, "");
        }

        public TreeNode AddItem(string MainNd, string NdName, string NdTxt, int ImgName)
        {
            return AddItem(MainNd, NdName, NdTxt, ImgName, "");
        }

        public TreeNode AddItem(TreeNode MainNd, string NdName, string NdTxt, int ImkIdx, string ImgName)
        {
            if (MainNd != null)
            {
                // ImgName must not be null. The same image serves as both the normal and the
                // selected image.
                if (ImgName.Length > 0)
                    return MainNd.Nodes.Add(NdName, NdTxt, ImgName, ImgName);
                else
                    return MainNd.Nodes.Add(NdName, NdTxt, ImkIdx, ImkIdx);
            }
            else
            {
                if (ImgName.Length > 0)
                    return this.Nodes.Add(NdName, NdTxt, ImgName, ImgName);
                else
                    return this.Nodes.Add(NdName, NdTxt, ImkIdx, ImkIdx);
            }
        }


        public TreeNode AddItem(string MainNd, string NdName, string NdTxt, int ImkIdx, string ImgName)
        {
            TreeNode pp = null;

            // An empty name means top level. Otherwise Find searches every level and takes the
            // first match; a name with no match leaves an empty array, so [0] throws
            // IndexOutOfRangeException.
            if (MainNd.Length > 0)
                pp = this.Nodes.Find(MainNd, true)[0];

            return AddItem(pp, NdName, NdTxt, ImkIdx, ImgName);
        }

        /// <summary>
        /// Climbs Parent links until a node has no parent; for a selection three levels deep, this
        /// returns its top-level node.
        /// </summary>
        private TreeNode FindRootNode(TreeNode node)
        {
            if (node.Parent != null)
                return FindRootNode(node.Parent);
            else
                return node;
        }

        /// <summary>
        /// Returns the same string as SelectNodeName.
        /// </summary>
        public string Value
        {
            get
            {
                string Vlu = "";

                if (this.SelectedNode != null)
                {
                    Vlu = this.SelectedNode.Name;
                }

                return Vlu;
            }
        }

        public void PrepareMe()
        {
            //NOTHING IS HERE BECAUSE THE TREE VIEW(S) IS CREATED IN RUN-TIME
        }
    }
}
