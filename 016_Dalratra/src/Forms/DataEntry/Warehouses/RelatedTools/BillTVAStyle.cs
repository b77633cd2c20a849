/*
 * Rearranges a bill form into a TVA-style layout. The constructor removes the discount, tax and
 * total controls, moves the entry, payment, print and browse buttons, and enlarges and re-anchors
 * the net-total label and field. It also collapses the split panel's second pane and turns off
 * automatic load and save on the other-entries grid. It then builds a TVAInvoice totals grid tied
 * to the form's grids and net-total field, and sets that grid's rounding each time the form is
 * shown.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class BillTVAStyle
    {
        /// <summary>
        /// Totals grid created at the end of the constructor; GetTotal and TotalsGrid both read it.
        /// </summary>
        TVAInvoice mCls;
        FrmBill mFrm;
        /// <summary>
        /// Get totals
        /// </summary>
        public double GetTotal()
        {
            // Sums the "Total" cell of every row whose "IsBlocked" is not true; for rows (100, not
            // blocked) and (50, blocked) the result is 100, and an empty grid gives 0.
            double n = 0;
            for (int f = 0; f < mCls.Rows.Count; f++)
            {
                if (SpFun.CBoolean(mCls["IsBlocked", f]) == false) n += SpFun.CNumber(mCls["Total", f]);
            }
            return n;
        }
        /// <summary>
        /// Get totals grid
        /// </summary>
        public TVAInvoice TotalsGrid { get { return mCls; } }
        /// <summary>
        /// Build a new style for Tva form
        /// </summary>
        public BillTVAStyle(FrmBill _Frm)
        {
            mFrm = _Frm;
            _Frm.Controls.Remove(_Frm.LpDisc);
            _Frm.Controls.Remove(_Frm.NmbDisc);
            _Frm.Controls.Remove(_Frm.LpDiscRatio);
            _Frm.Controls.Remove(_Frm.NbDiscRatio);
            _Frm.Controls.Remove(_Frm.LpDs);
            _Frm.Controls.Remove(_Frm.NmbDs);
            _Frm.Controls.Remove(_Frm.LpTotal);
            _Frm.Controls.Remove(_Frm.NmbDs);
            _Frm.Controls.Remove(_Frm.LpEx);
            _Frm.Controls.Remove(_Frm.NmbEx);
            _Frm.Controls.Remove(_Frm.NmbLcTax);
            _Frm.Controls.Remove(_Frm.NmbTotal);
            _Frm.Controls.Remove(_Frm.LplTax);
            _Frm.Controls.Remove(_Frm.NmbTax);
            _Frm.SpBill.Height -= 30;
            _Frm.BtEntry.Size = _Frm.BtRBill.Size;
            // Entry button takes the return-bill button's size and sits directly above it with a
            // 5-pixel gap.
            _Frm.BtEntry.Location = new Point(_Frm.BtRBill.Left, _Frm.BtRBill.Top - (_Frm.BtEntry.Height + 5));
            _Frm.BtPayment.Location = new Point(_Frm.BtnUpdate.Left, _Frm.BtEntry.Top);
            // BtBrowse.Width is read here before the next lines shrink it, so print and payment
            // buttons get the browse button's original width.
            _Frm.BtnPrint.Size = _Frm.BtPayment.Size = new Size(_Frm.BtBrowse.Width, _Frm.BtEntry.Height);
            _Frm.BtnPrint.Location = new Point(_Frm.BtPayment.Left, _Frm.BtRBill.Top);
            // Browse button loses the image control's width plus 5 and shifts right by the same
            // amount, and the image control moves right by that amount too.
            _Frm.BtBrowse.Width = _Frm.BtBrowse.Width - (_Frm.enterImageData1.Width + 5 );
            _Frm.BtBrowse.Left = _Frm.BtBrowse.Left + (_Frm.enterImageData1.Width + 5);
            _Frm.enterImageData1.Left += _Frm.enterImageData1.Width + 5;
            _Frm.LpNetTotal.Font = _Frm.NmbNetTotal.Font = new Font(_Frm.NmbNetTotal.Font.Name, 14);
            _Frm.LpNetTotal.Location = new Point(_Frm.BtnInsert.Left, _Frm.BtEntry.Top + 23);
            _Frm.LpNetTotal.Size = _Frm.NmbNetTotal.Size = new Size(_Frm.BtnInsert.Width + _Frm.BtnNew.Width + 5, 30);
            _Frm.NmbNetTotal.Location = new Point(_Frm.LpNetTotal.Left, _Frm.LpNetTotal.Top + _Frm.LpNetTotal.Height + 5);
            _Frm.NmbNetTotal.Anchor = _Frm.LpNetTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
#pragma warning disable CS0618 // Tipul sau elementul membru este învechit
            _Frm.SpBill.Panel2Collapsed = true;
#pragma warning restore CS0618 // Tipul sau elementul membru este învechit
            _Frm.EGOthers.AutoLoadData = _Frm.EGOthers.AutoSaveData = false;
            _Frm.Shown += _Frm_Shown;
            // The last argument is the negation of the "tva_auto" order option.
            mCls = new TVAInvoice(_Frm, _Frm.EGDetails, _Frm.EGOthers, _Frm.NmbNetTotal, !mFrm.MyOrd.GetBoolean("tva_auto"));
            mCls.Name = "TotalsGrid";
            mCls.Location = new Point(_Frm.SpBill.Left, _Frm.BtEntry.Top);
            mCls.Size = new Size(390, 120);
            mCls.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        }
        private void _Frm_Shown(object sender, System.EventArgs e)
        {
            // Rounding is read from the "rotunjire" option on every Shown event, not in the
            // constructor.
            mCls.RoundUP=mFrm.MyOrd.GetDouble("rotunjire"); 
        }
    }
}
