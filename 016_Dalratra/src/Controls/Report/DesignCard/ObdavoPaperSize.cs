/*
 * Printable paper size whose kind can be set, built from a name and dimensions.
 */
using System;
using System.Drawing.Printing;

namespace Dalratra.Controls.Report.DesignCard
{
    [Serializable]
    public class ObdavoPaperSize:PaperSize
    {
        PaperKind _knd;
        public ObdavoPaperSize()
        {
        }
        /// <summary>
        /// Width and height are in hundredths of an inch, as PaperSize expects.
        /// </summary>
        public ObdavoPaperSize(string PName,int Wdth,int Hgt)
        {
            PaperName = PName;
            Width = Wdth;
            Height = Hgt;
        }
        /// <summary>
        /// Hides the base Kind; reads through a PaperSize reference skip this field.
        /// </summary>
        public PaperKind Kind
        {
            set { _knd = value; }
            get { return _knd; }
        }
    }
}
