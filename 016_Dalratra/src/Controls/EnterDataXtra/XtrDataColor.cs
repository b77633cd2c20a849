/*
 * Colour picker bound to an integer field. SetValue reads an ARGB integer from the record field
 * named by SaveInField, and ColorValue converts between that integer and the picked Color. Each
 * value change swaps the two listed ARGB values for Color.Transparent and redraws the small
 * preview image. Word holds a translation key, shown raw until PrepareMe translates it.
 */
using System;
using System.Drawing;

using Dalratra.Controls.XtraControls;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrDataColor : DropDownColorSelector
    {
        private string fld;
        string wrd;

        /// <summary>
        /// Does nothing when SaveInField is empty, so the current colour stays.
        /// </summary>
        public void SetValue(TBReader Ord)
        {
            if (fld.Length > 0)
            {
                this.ColorValue = Classes.SpFun.CInt(Ord[this.fld]);                
            }
        }

        public string SaveInField
        {
            get
            {
                return fld;
            }
            set
            {
                fld = value;
            }
        }

        public int ColorValue
        {
            get
            {
                return this.Value.ToArgb();
            }
            set
            {
                this.Value = System.Drawing.Color.FromArgb(value);
            }
        }

        public string Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }

        public XtrDataColor()
        {
            fld = "";
            wrd = "";
            this.MaximumSize = new Size(0, 0);
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.ValueChanged += new EventHandler(XtrDataColor_ValueChanged);
        }

        /// <summary>
        /// ARGB values -16777216 and 0 both become Color.Transparent before the preview image is
        /// built from the colour.
        /// </summary>
        void XtrDataColor_ValueChanged(object sender, EventArgs e)
        {
            int mth = this.Value.ToArgb();
            switch (mth)
            {
                case -16777216: this.Value = Color.Transparent; break;
                case 0: this.Value = Color.Transparent; break;
                default: break;
            }
            this.DefaultSmallImage = Classes.SpFun.GetImageFromColor(this.Value);
        }

        public void PrepareMe()
        {
            // An empty key leaves the current Text in place.
            if (wrd.Length > 0) this.Text = Dalratra.Translator.Term(wrd);
            base.PrepareMe();
        }
    }
}
