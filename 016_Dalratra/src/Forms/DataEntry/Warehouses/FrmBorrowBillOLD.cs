/*
 * Declares the fields of a data-entry form built on FormDataEntry (date, number, text, search,
 * combo, grid, image, button and numeric-view controls, plus a price-type value and a private
 * flag) and releases the form's component container when it is disposed.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using StaticClasses;
using Dalratra.Controls.EnterData;
using Dalratra.Controls;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Controls.Explorer;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBorrowBillOLD : global::Dalratra.Forms.Inherits.FormDataEntry
    {
		/// <summary>
		/// Component container released by Dispose; it may be null, so Dispose checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private EnterDateData dateInsert;
        private EnterNumberData numInvoiceNO;
        private EnterTextData txtNote;
        private EnterBySearch srhPeople;
        private global::Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private EnterDataGrid gridLeft;
        private EnterDataGrid gridRight;
        private EnterBySearch srhStekeh;
        private EnterBySearch srhSanad;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private global::Dalratra.Controls.EnterData.NumberView PriceView;
        private global::Dalratra.Controls.EnterData.NumberView amountView;
        private global::Dalratra.Controls.EnterData.NumberView discountView;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel lblDocNO;
        private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private EnterNumberData numDocNO;
        /// <summary>
        /// These four fields and InDate and EdReturnDate are public, so code outside the form can
        /// read or replace them directly.
        /// </summary>
        public EnterBySearch SrhAccount;
        public EnterNumberData NmbRate;
        public EnterBySearch SrhCurrency;
        public EnterComboData CmbPayTerm;
		private BtSearchInFastItemList btSearchInFastItemList1;
		private global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
		private global::Dalratra.Controls.EnterData.NumberView AdditionView;
		private global::Dalratra.Controls.Ribbon.ObdavoButton btnReturnBill;
        public EnterDateData InDate;
        private global::Dalratra.Controls.Ribbon.ObdavoButton btnSearch;
		private EnterImageData PicImage;
        private ObdavoEditRent tool;
        public EnterDateData EdReturnDate;

        public PriceType myPriceType;

        /// <summary>
        /// Not set in this part of the class, so it starts as false.
        /// </summary>
        private bool _fromPurchaseAction;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base form can release its own resources.
            base.Dispose(disposing);
        }
    }
}
