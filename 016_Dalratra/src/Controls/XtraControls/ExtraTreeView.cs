/*
 * Tree view that owns its own image list and adds nodes by key, using one image index for both the
 * normal and selected states. Captions can be translated through Translator.Term. PrepareMe
 * applies the program's form color and sets right-to-left layout from the current language.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls
{
    /// <summary>
    /// Tree view with an image list and translated node captions
    /// </summary>
    public class ExtraTreeView:TreeView
    {
        public ImageList Img;

        public ExtraTreeView()
        {
            Img = new ImageList();
            ImageList = Img;
        }


        /// <summary>
        /// Images are appended, so each image's index is the order it was added, starting at 0, and
        /// that index is the ImgKey that AddNode expects.
        /// </summary>
        public void AddImage(Image Vl)
        {
            Img.Images.Add(Vl);
        }

        public void PrepareMe()
        {
            BackColor = ProgramProperties.StyleFormColor;

            if (ProgramLanguage.IsRightToLeft)
            {
                RightToLeftLayout = true;
                RightToLeft = RightToLeft.Yes;
            }
            else
            {
                RightToLeftLayout = false;
                RightToLeft = RightToLeft.No;
            }
        }
        /// <summary>
        /// The untranslated term doubles as the node key, while its translation becomes the
        /// caption.
        /// </summary>
        public TreeNode AddNode(string NTerm, int ImgKey)
        {
            return AddNode(NTerm, Translator.Term(NTerm), ImgKey, null);
        }
        public TreeNode AddNode(string NKy, string NTerm, int ImgKey)
        {
            return AddNode(NKy, Translator.Term(NTerm),ImgKey, null);
        }
        public TreeNode AddNode(string NKy,string NTxt, int ImgKey, TreeNode MainNn)
        {
            // A null parent adds the node at the root level.
            if (MainNn != null)
            {
                return MainNn.Nodes.Add(NKy, NTxt, ImgKey, ImgKey);
            }
            else
            {
                return Nodes.Add(NKy, NTxt, ImgKey, ImgKey);
            }
           
        }
    }
}
