/*
 * Adapts the warehouse bill form to asset items. When the form is about to load, it points the
 * AssetsItems grid column's search at the asset card type, then adds a purchase-date column and a
 * context-menu entry. Clicking that entry takes the asset code in the current row and runs the
 * viewAssets command with it, but only if a lookup on the Assets table for that code returns true.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrPopup;

namespace Dalratra.Forms.DataEntry.Assets
{
    public partial class FrmAssetsBill : Warehouses.FrmBill
    {
        private XtrPopupItem MnuAst;

        public FrmAssetsBill() : base()
        {
            MnuAst = null;
            components = null;
            InitializeComponent();
        }


        private void FrmAssetsBill_FormWillBeLoad(object sender, EventArgs e)
        {
            XtrColInformations c =
                (XtrColInformations) EGDetails.Cols["AssetsItems"].Tag;
            c.CardType = ICardType.AssetsItems;
            FourStringsValues f =
                SpFun.GetSearchInformation(c.CardType);
            // The search values are mapped in reverse order: Value3 becomes parameter 1 and Value1
            // becomes parameter 3.
            c.StringParametr1 = f.Value3;
            c.StringParametr2 = f.Value2;
            c.StringParametr3 = f.Value1;
            EGDetails.Cols["AssetsItems"].Tag = c;

            MnuAst = EGDetails.AddMenuItem("عرض الأصل", "AssetsViewing", true);

            MnuAst.Click += FrmAssetsBill_Click;
            EGDetails.MenuOpening += EGDetails_MenuOpening;


            EGDetails.AddDateColumn("PurDate", "تاريخ الشراء", 100,
                                    false, DatabaseProperties.ShortDateFormat);
        }

        private void EGDetails_MenuOpening(object sender, EventArgs e)
        {
        }

        private void FrmAssetsBill_Click(object sender, EventArgs e)
        {
            var s = GetCurrentItem();
            if (s.NoText()) return;


            DatabaseVoids.RunCommand("viewAssets", 0, s);
        }

        /// <summary>
        /// Returns "" when there is no current cell, the code is blank, or the Assets check fails.
        /// The caller treats "" as nothing to view.
        /// </summary>
        private string GetCurrentItem()
        {
            if (EGDetails.CurCell == null) return "";

            var s = EGDetails["AssetsItems", EGDetails.CurCell.RowIndex].CString();
            if (s.NoText()) return "";
            // Doubling single quotes keeps a code such as A'1 inside the SQL literal as A''1.
            if (!("Select Remains From Assets where (AssetsItems='" + s.Replace("'", "''") + "')").GetBoolean())
                return "";
            return s;
        }
    }
}
