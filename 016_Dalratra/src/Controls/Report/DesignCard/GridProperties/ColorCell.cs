/*
 * Turns iGrid cells into color pickers that share one static drop-down list and one image list.
 * SetColorCell fills both lists the first time they hold fewer than three images. It then stores
 * the color as its ARGB integer in text form, for example Color.Red becomes "-65536".
 * Color.Transparent is stored instead as the translated "NoneColor" term.
 */
using System;
using Dalratra.Classes;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using System.Drawing;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public class ColorCell
    {
        /// <summary>
        /// Static and shared by every cell set up here, so reloading these lists changes the
        /// choices for all of them at once.
        /// </summary>
        private static iGDropDownList FLst = new iGDropDownList();
        private static ImageList IGLst = new ImageList();

        public static void SetColorCell(iGCell VCL,Color Vlu)
        {
            VCL.TypeFlags = iGCellTypeFlags.HideDropDownButton | iGCellTypeFlags.ImageListSelection;
            VCL.ImageList = IGLst;
            VCL.ValueType = typeof(Color);
            VCL.DropDownControl = FLst;
            // Loads the colors lazily. A count below three is taken as the lists not being filled
            // yet.
            if (IGLst.Images.Count < 3) LoadColorCombo();
            if (Vlu == Color.Transparent)
                VCL.Value = Translator.Term("NoneColor");
            else VCL.Value = Vlu.ToArgb().ToString();
        }
        public static void LoadColorCombo()
        {
            FLst.Items.Clear();
            IGLst.Images.Clear();
            FLst.ImageList = IGLst;
            IGLst.ImageSize = new Size(24, 20);
            string idx = "";
            Color[] colors = SpFun.AllowColors;
            // Each color's ARGB string becomes both the image key and the item text, with item i
            // pointing to image i.
            for (int i = 0; i < colors.Length; i++)
            {
                Color C = colors[i];
                idx = C.ToArgb().ToString();
                // The first entry in SpFun.AllowColors is always labeled with the "NoneColor"
                // term, whatever its actual color. This matches the text SetColorCell writes for
                // Transparent.
                if (i == 0) idx = Translator.Term("NoneColor");
                IGLst.Images.Add(idx, IGlColor(C));
                FLst.Items.Add(idx, i);
            }
        }
        private static Image IGlColor(Color Rc)
        {
            // The swatch is drawn at 51 by 21 and outlined in black at its edges. The image list
            // shows it at the 24 by 20 size set in LoadColorCombo.
            Image Img = new Bitmap(51, 21);
            using (Graphics G = Graphics.FromImage(Img))
            {
                G.Clear(Rc);
                G.DrawRectangle(Pens.Black, 0, 0, 50, 20);
            }
            return Img;
        }
    }
}
