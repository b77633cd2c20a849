/*
 * A tree node with three text and three number slots, an image index, its own image list and an
 * optional list of child nodes, so nested TreeValues form a tree.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class TreeValues
    {
        public string Text1;
        public string Text2;
        public string Text3;
        public int Number1;
        public int Number2;
        public int Number3;
        public int ImgIndex;
        private readonly ImageList Imgs;
        public  List<TreeValues> Items;

        /// <summary>
        /// Sets Text1, Text2, Number1 and ImgIndex only. Text3, Number2 and Number3 stay empty or
        /// zero.
        /// </summary>
        public TreeValues(string T1, string T2, int N1, int ImgIx)
        {
            this.Text1 = "";
            this.Text2 = "";
            this.Text3 = "";
            this.Number1 = 0;
            this.Number2 = 0;
            this.Number3 = 0;
            this.ImgIndex = 0;
            this.Text1 = T1;
            this.Text2 = T2;
            this.Number1 = N1;
            this.ImgIndex = ImgIx;
            Imgs = new ImageList();
        }

        public TreeValues()
        {
            this.Text1 = "";
            this.Text2 = "";
            this.Text3 = "";
            this.Number1 = 0;
            this.Number2 = 0;
            this.Number3 = 0;
            this.ImgIndex = 0;
            Imgs = new ImageList();
        }

        /// <summary>
        /// Reads and writes the image size of this node's own ImageList, which AddImage fills.
        /// </summary>
        public Size ImagesSize
        {
            get
            {
                return Imgs.ImageSize;
            }
            set
            {
                Imgs.ImageSize = value;
            }
        }

        public void AddImage(Image Img)
        {
            Imgs.Images.Add(Img);
        }

        public void AddItem(TreeValues Tm)
        {
            // Items stays null until the first AddItem, so callers must check it before
            // enumerating.
            if (Items == null) Items = new List<TreeValues>();
            Items.Add(Tm);
        }

    }
}
