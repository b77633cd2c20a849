/*
 * Grid control with a fixed Calibri 8-point font, plus helpers that give a cell or column header a
 * random image and text alignment. Both SetRandomImageAndTextAlignment overloads first draw the
 * text-to-image position. That position then limits which image alignments
 * GetRandomContentAlignment may return, and a final draw picks the text alignment with no limit.
 * Every draw uses the caller's Random, so one seeded instance repeats the same sequence of
 * layouts.
 */
using System;
using Dalratra.Controls.ForProgram;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public class InheritsReportGrid : EGrid
    {
        public InheritsReportGrid()
        {
            Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        }
        public void SetRandomImageAndTextAlignment(iGCell cell, Random random)
        {
            cell.TextPosToImage = this.GetRandomTextPosToImage(random);
            // With text beside the image, horizontal centering is barred for the image and only
            // left, right or middle-left/right results occur; with text stacked, the middle row is
            // barred instead, so top or bottom center can occur.
            if (cell.TextPosToImage == iGTextPosToImage.Horizontally)
                cell.ImageAlign = this.GetRandomContentAlignment(random, false, false, true);
            else
                cell.ImageAlign = this.GetRandomContentAlignment(random, false, true, false);
            cell.TextAlign = this.GetRandomContentAlignment(random, true, true, true);
        }

        /// <summary>
        /// Draws 0 to 8 and maps each draw to an alignment; a forbidden centred case falls back to
        /// a corner, which shifts odds toward TopLeft. For example, (false, false, true) with a
        /// draw of 3 gives TopLeft, because MiddleCenter needs all three flags.
        /// </summary>
        public iGContentAlignment GetRandomContentAlignment(Random random, bool allowCenter, bool allowHCenter, bool allowVCenter)
        {
            switch (random.Next(9))
            {
                case 0:
                    if (allowHCenter)
                        return iGContentAlignment.BottomCenter;
                    else
                        return iGContentAlignment.BottomLeft;

                case 1:
                    return iGContentAlignment.BottomLeft;

                case 2:
                    return iGContentAlignment.BottomRight;

                case 3:
                    if (allowCenter & allowVCenter & allowHCenter)
                        return iGContentAlignment.MiddleCenter;
                    else
                        return iGContentAlignment.TopLeft;

                case 4:
                    if (allowVCenter)
                        return iGContentAlignment.MiddleLeft;
                    else
                        return iGContentAlignment.TopLeft;

                case 5:
                    if (allowVCenter)
                        return iGContentAlignment.MiddleRight;
                    else
                        return iGContentAlignment.TopRight;

                case 6:
                    if (allowHCenter)
                        return iGContentAlignment.TopCenter;
                    else
                        return iGContentAlignment.TopLeft;

                case 7:
                    return iGContentAlignment.TopLeft;
                // Only a draw of 8 lands here, since Next(9) returns 0 to 8.
                default:
                    return iGContentAlignment.TopRight;
            }
        }

        public iGTextPosToImage GetRandomTextPosToImage(Random random)
        {
            // 0 gives Horizontally and 1 gives Vertically, each with an even chance.
            switch (random.Next(2))
            {
                case 0:
                    return iGTextPosToImage.Horizontally;
                default:
                    return iGTextPosToImage.Vertically;
            }
        }

        public void SetRandomImageAndTextAlignment(iGColHdr colHdr, Random random)
        {
            // Same steps as the cell overload, applied to a column header.
            colHdr.TextPosToImage = this.GetRandomTextPosToImage(random);
            if (colHdr.TextPosToImage == iGTextPosToImage.Horizontally)
                colHdr.ImageAlign = this.GetRandomContentAlignment(random, false, false, true);
            else
                colHdr.ImageAlign = this.GetRandomContentAlignment(random, false, true, false);
            colHdr.TextAlign = this.GetRandomContentAlignment(random, true, true, true);
        }
    }
}
