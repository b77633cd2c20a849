/*
 * Defines a grid form on FrmAutoSaveGrid. Both Tv and the form save to Doc.Tables.Sp_SupportTable,
 * with ID as the main field. InitializeComponent subscribes FrmMeidaTypes_FormWillBeLoad, so the
 * grid's column is added when FormWillBeLoad fires rather than in the constructor.
 */
using System;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    /// <summary>
    /// FrmCallsTopics
    /// </summary>
    public class FrmCallsTopics : FrmAutoSaveGrid
    {
        #region Designer
        private IContainer components;

        public FrmCallsTopics()
        {
            InitializeComponent();
            CurrentGuide = "1298562";/*mnuCallsTopics*/
        }


        private void FrmMeidaTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            // Description is the only column this file adds; ID, the main field, gets none here.
            Tv.AddTextColumn("Description", "عنوان", 230, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(Tv)).BeginInit();
            ((ISupportInitialize)(Errp)).BeginInit();
            SuspendLayout();
            // 
            // Tv
            // 
            Tv.Header.Height = 19;
            Tv.MainField = "ID";
            Tv.SaveinTable = Doc.Tables.Sp_SupportTable;
            Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // FrmCallsTopics
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(341, 344);
            MainField = "ID";
            Name = "FrmCallsTopics";
            SaveInTable = Doc.Tables.Sp_SupportTable;
            Text = "FrmCallsTopics";
            Word = "FrmCallsTopics";
            FormWillBeLoad += FrmMeidaTypes_FormWillBeLoad;
            Controls.SetChildIndex(Tv, 0);
            ((ISupportInitialize)(Tv)).EndInit();
            ((ISupportInitialize)(Errp)).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
