/*
 * Adapts the inherited ProfitabilityOfSalesXtr form to asset totals. The form is built in the same
 * order as AssetsInventory, with the same first call. Only Word and a Shown handler are set up
 * here. That handler applies the same search label and field text as the inventory form, so the
 * two stay consistent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Reports;


namespace Dalratra.Forms.DataEntry.Assets
{
    public class AssetsTotals : ProfitabilityOfSalesXtr
    {
        private IContainer components = null;

        public AssetsTotals()
        {
            CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            InitializeComponent();

            Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(71140);

            Shown += AssetsTotals_Shown;
        }

        private void AssetsTotals_Shown(object sender, EventArgs e)
        {
            // The label goes through ProgramLanguage.Term, while ChangeFieldText receives the raw
            // lookup results for the same key.
            SrhItem.LabelText = ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1617684));
            ChangeFieldText(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994),
                            l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1617684));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(71018);
        }

        #endregion
    }
}
