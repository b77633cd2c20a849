/*
 * Keeps an account's currency and exchange rate in step within grid rows. When an account cell is
 * edited to a non-empty value, the account's currency is looked up. If that currency exists and
 * differs from the currency control's value, it is written into the currency column, and its rate
 * for the current date goes into the rate column. The row is then recalculated using the rate
 * column's information. Column names are turned into indexes once, in the constructor.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;
namespace Dalratra.Controls
{
	public class XtrAccountCurrencyGridLoc
	{
		#region Control Properties
		XtrColInformations Tef;
		XtrEnterDataGrid MyGrid;
		int AccCol=0,CrrCol=0,RteCol=0;
		XtrSearchData CrrControl;
        XtrDataDate eDCr = null;
        DateSelector eSDCr = null;
        XtrForm Frm = null;
        #endregion
		public XtrAccountCurrencyGridLoc(XtrForm _frm, XtrEnterDataGrid Grd,string AccountCol,string CrrencyCol,string RateCol,XtrSearchData CurrencyControl, XtrDataDate _eDCr,DateSelector _eDSCr)
		{
            Frm = _frm;
			MyGrid=Grd;
			AccCol=Grd.Cols[AccountCol].Index;
			CrrCol=Grd.Cols[CrrencyCol].Index;
			RteCol=Grd.Cols[RateCol].Index;
            eDCr = _eDCr;
            eSDCr = _eDSCr;
			Grd.AfterCellValueChanged +=new CellEventHandler(Grd_ValueChanged);
			CrrControl=CurrencyControl;
			Tef=Grd.GetColInfo(RateCol);
            if (DatabaseProperties.CurrentUser.HideSeparatesColumn)
                Frm.Shown += new EventHandler(Frm_Shown);
        }
        void Frm_Shown(object sender, EventArgs e)
        {
            if (DatabaseProperties.CurrentUser.HideSeparatesColumn)
            {
            }
        }

        /// <summary>
        /// Takes the date from the data-date control if one was given, otherwise from the date
        /// selector, otherwise returns 0.
        /// </summary>
        int DateValue
        {
            get
            {
                if (eDCr != null)
                    return (int)eDCr.DateValue;
                else if (eSDCr != null)
                    return (int)eSDCr.DateValue;
                else return 0;
            }
        }
		private void Grd_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
		{
			if (e.ColIndex==AccCol)
			{
				if (!SpFun.NoText(MyGrid[e.ColIndex,e.RowIndex]))
				{
					string TfCrr=DatabaseValues.AccountCurrency(SpFun.CString(MyGrid[e.ColIndex,e.RowIndex]));
					if (!SpFun.NoText(TfCrr) && TfCrr!=CrrControl.Value)
					{
						MyGrid[CrrCol,e.RowIndex]= TfCrr;
						MyGrid[RteCol,e.RowIndex]= DatabaseValues.CurrencyRate(TfCrr, "", DateValue);
						// InRecalcRow is cleared for the recalculation, and its prior value is
						// restored afterwards.
						bool InRecalcRow=MyGrid.InRecalcRow; MyGrid.InRecalcRow=false;
						XtrGridTools.RecalcRow(e.RowIndex,Tef,MyGrid);
						MyGrid.InRecalcRow=InRecalcRow;
					}
				}
			}
		}
	}
}
