/*
 * Lets an iGrid cell hold a font: InitCell marks the cell as a font cell and stores the font with
 * its text form, and SetCellValue lets the user pick a new font in a FontDialog.
 */
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public class FontCell
    {
        public static Font SetCellValue(iGCell LCI)
        {
            FontDialog Fd = new FontDialog();
            Fd.Font = LCI.Font;
            try
            {
                // The cell changes only when the dialog ends with OK.
                if (Fd.ShowDialog() == DialogResult.OK)
                {
                    LCI.Font = Fd.Font;
                    LCI.Value = FontCell.FontStr(Fd.Font);
                }
            }
            catch (System.Exception EW)
            {
                Dalratra.Classes.DatabaseVoids.ShowError(EW, "6001");
            }
            // Returns the cell's font, which is still the old one if the dialog was cancelled or
            // failed.
            return LCI.Font;
        }
        public static void InitCell(iGCell LCI, Font Vlu)
        {
            LCI.TypeFlags = iGCellTypeFlags.Font | iGCellTypeFlags.FontImmediate;
            LCI.Font = Vlu;
            LCI.Value = FontCell.FontStr(Vlu);
        }
        private static string FontStr(Font PF)
        {
            // Name, tab, size, tab; for example a 12-point Arial font gives "Arial", tab, "12",
            // tab.
            return (PF.Name + "\t" + PF.Size.ToString() + "\t");
        }
    }
}
