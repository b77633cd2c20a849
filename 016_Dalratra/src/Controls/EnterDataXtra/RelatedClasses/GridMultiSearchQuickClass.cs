/*
 * Keeps a card type for each row of one search column. It rewrites that column's shared
 * XtrColInformations to the row's type whenever the current cell moves or SetValue writes a row,
 * so the column's search setup follows the row in use.
 */
using System;
using System.Web;

using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class GridMultiSearchQuickClass
    {
        private ICardType DefType = ICardType.None;
        private XtrEnterDataGrid Tv;
        private string Field = "";
        /// <summary>
        /// Maps a row index to a card type stored as an int. Rows that were never set read back -1,
        /// the default assigned in the constructor.
        /// </summary>
        private TowIntValueCollection Lst = null;
        public GridMultiSearchQuickClass(XtrEnterDataGrid _tv, string _fd)
        {
            Tv = _tv;
            Field = _fd;
            Lst = new TowIntValueCollection();
            Lst.DfaultIntValue = -1;
            Tv.CurCellChanged += new EventHandler(Tv_CurCellChanged); 
        }

        public void SetCellRowType( int Rw , ICardType Tp)
        {
            Lst[Rw] = (int)Tp;
        }
        void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null)
                return;
            SetTypeForRow(Tv.CurCell.RowIndex); 
        }


        private void SetTypeForRow(int Rw)
        {
            // The column's own card type is read once, on first use, and serves as the fallback
            // for rows with no stored type.
            if (DefType == ICardType.None)
                DefType = ((XtrColInformations)Tv.Cols[Field].Tag).CardType;
            ICardType Tp = (ICardType)Lst[Rw];
            if (Tp == ICardType.None)
                Tp = DefType;
            XtrColInformations Fw = (XtrColInformations)Tv.Cols[Field].Tag;
            Fw.CardType = Tp;
            // Parameters are cross-mapped: Value3 goes to StringParametr1 and Value1 to
            // StringParametr3. Value1 split on commas goes to ListParametr1, so "a,b" gives
            // {"a","b"}.
            FourStringsValues Fwc = SpFun.GetSearchInformation(Tp);
            Fw.StringParametr1 = Fwc.Value3;
            Fw.StringParametr2 = Fwc.Value2;
            Fw.StringParametr3 = Fwc.Value1;
            Fw.ListParametr1 = Fwc.Value1.Split(new char[] { ','}); 
            Tv.Cols[Field].Tag = Fw; 
        }

        public void SetValue(int Rw , object Vlu)
        {
            // Configures the column for this row before the write, so the value is stored under
            // the row's card type.
            SetTypeForRow(Rw);
            Tv[Field, Rw] = Vlu;
        }



    }
}
