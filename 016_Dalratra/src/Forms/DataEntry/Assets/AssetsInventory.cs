/*
 * Adapts the inherited InventoryCheckListXtra form to assets. The constructor first calls
 * CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ, then builds the form, sets Word and
 * subscribes to three events of the base form. When the form is ready, one check option is turned
 * on. When the form is shown, the search label and one field's text are set. Before each report
 * load, the inherited conditions are replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Reports;


namespace Dalratra.Forms.DataEntry.Assets
{
    public class AssetsInventory : InventoryCheckListXtra
    {
        private IContainer components = null;

        public AssetsInventory()
        {
            CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            InitializeComponent();

            Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(70840);

            // Handlers are attached after Word is set, so any of them that runs later sees this
            // form's Word value.
            ReportWillBeLoad += AssetsInventory_ReportWillBeLoad;
            FormReady += AssetsInventory_FormReady;
            Shown += AssetsInventory_Shown;
        }

        private void AssetsInventory_FormReady(object sender, EventArgs e)
        {
            // The option key comes from a runtime lookup, and the indexer expects ChkOptions to
            // already hold an entry under it.
            ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(401674)].Checked = true;
        }

        private void AssetsInventory_Shown(object sender, EventArgs e)
        {
            SrhItem.LabelText = ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1617684));
            // The same lookup key (1617684) feeds both the label term and this call, which keeps
            // the two texts in step.
            ChangeFieldText(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994),
                            l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1617684));
        }

        private void AssetsInventory_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            // Clearing first means each load leaves one condition, rather than adding another one
            // on every report load.
            this.InhiretsConditions.Clear();
            this.InhiretsConditions.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1627374));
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
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(70712);
        }

        #endregion
    }
}
