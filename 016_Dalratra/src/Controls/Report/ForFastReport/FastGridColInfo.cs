/*
 * Holds the layout of one report grid column: its name, caption, format, a source width scaled to
 * the page, a left position and where its header sits. Header height is read from MyHr, the owning
 * collection, so header geometry depends on settings shared by every column in it. A column whose
 * MainCol is set to a column index is a second-level cell and takes the lower half of the header
 * band. Because this is a struct, a column read from the collection is a copy, so changes made by
 * SetWidth or SetLeft must be stored back into the list.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;

namespace Dalratra.Controls.Report.ForFastReport
{
    public struct FastGridColInfo
    {
        public FastGridColInfoCollection MyHr;
        public List<string> Headers;
        public bool ShareHeader;
        public string Name;
        public string Text;
        public string Format;
        public int Width;
        public int MainWidth;
        public double WidthRatio;
        public int Left;
        public int SpinCols;
        public int MainCol;
        public int Index;
        public double HeadWidth;
        public double HeadLeft;


        public bool IsSecondCell
        {
            get
            {
                // True once MainCol has been moved off its constructor default of -1.
                return (MainCol > -1);
            }
        }

        public double HeaderTop
        {
            get
            {
                if (IsSecondCell)
                {
                    // With the default collection header height of 20 this gives 10, placing the
                    // cell in the lower half.
                    return MyHr.HeaderHieght / 2.0f;
                }
                else return 0;
            }
        }

        public double HeaderHieght
        {
            get
            {
                // Headers must be non-null here, and the constructor leaves it null. The height is
                // halved when the column is a second cell or carries more than one header, e.g. 20
                // becomes 10; otherwise the full 20 is returned.
                return MyHr.HeaderHieght / ((MainCol > -1 || (Headers.Count>1)) ? 2 : 1);
            }
        }

        public FastGridColInfo(FastGridColInfoCollection _myHd, int _index, string _Name, string _Text, string _Format, int _MainWidth)
        {
            HeadWidth = 0;
            HeadLeft = 0;
            Index = _index;
            MyHr = _myHd;
            SpinCols = 0;
            MainCol = -1;
            Name = _Name;
            Text = _Text;
            Format = _Format;
            MainWidth = _MainWidth;
            WidthRatio = 0;
            Width = 0;
            Left = 0;
            Headers = null;
            ShareHeader = false;

        }

        public void SetWidth(int TotWdth, int PageWidth)
        {
            // Width scales MainWidth by the ratio SpFun.Ratio gives for the page width against the
            // summed source width, truncated to an int.
            WidthRatio = SpFun.Ratio(MainWidth, TotWdth);
            double Rtio = SpFun.Ratio(PageWidth, TotWdth);
            Width = (int)(MainWidth * Rtio);
        }

        public void SetLeft(int NwLft)
        {
            Left = NwLft;
        }
    }
}
