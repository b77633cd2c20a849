/*
 * Marks a stock transfer form as an operation bill for security. After every successful insert or
 * update, it calls DatabaseValues.CopyItems with the form's current guide. The constructor keeps
 * the given guide in BGuide.
 */
using System;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class StockTranferTools
    {
        private readonly DataFormDesignLoader Frm;
        private readonly string BGuide = "";
        private readonly string InBGuide = "";

        public StockTranferTools(ref DataFormDesignLoader ForFrm, string _bGuide)
        {
            Frm = ForFrm;
            Frm.DataUpdateSuccessfully += Frm_DataUpdateSuccessfully;
            Frm.DataInsertedSuccessfully += Frm_DataInsertedSuccessfully;
            Frm.BeforeDataUpdate += Frm_BeforeDataUpdate;
            BGuide = _bGuide;
            Frm.CardSecurityType = CardSecurityType.OperationBill;
        }

 

        private void Frm_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Inserts and updates both run the same copy, using the guide the form holds once the save
        /// has finished.
        /// </summary>
        private void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CopyItems(Frm.CurrentGuide);
        }

        private void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CopyItems(Frm.CurrentGuide);
        }

        
    }
}
