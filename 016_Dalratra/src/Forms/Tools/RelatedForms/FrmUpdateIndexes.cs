/*
 * Shows a progress form while a DatabaseFactory, built on the shared DataConnection, adds table
 * relations one step at a time. Nothing happens until Start is called, because the constructor
 * leaves Flc null. Start creates the factory, hooks the step event and starts progress with
 * TablesCount steps.
 */
using System;
using System.ComponentModel;
using Dalratra.Classes;
using static Dalratra.Classes.Statics;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmUpdateIndexes : Dalratra.Forms.InheritsXtra.ProgressForm
    {
        private DatabaseFactory Flc;
        private TBReader TbIndexes;

        private IContainer components;

        public FrmUpdateIndexes()
        {
            Flc = null;
            TbIndexes = null;
            InitializeComponent();
        }

        public void Start()
        {
            Flc = new DatabaseFactory();
            Flc.DatabaseConnection = DataConnection;
            // The handlers are attached on each call, so calling Start twice attaches them twice.
            Shown += FrmUpdateIndexes_Shown;
            CurrentStepChanged += FrmUpdateIndexes_CurrentStepChanged;
            StartProgress("מעדכן קשרי טבלאות...", Flc.TablesCount);
        }

        void FrmUpdateIndexes_CurrentStepChanged(object sender, EventArgs e)
        {
            // The progress step index is used as the table position given to AddRelation.
            Flc.AddRelation(CurrentStep, true);
        }

        void FrmUpdateIndexes_Shown(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "עדכון קשרי טבלאות";
        }

        #endregion
    }
}
