/*
 * Edits rows of Doc.Tables.Sp_Relations in an auto-saving grid, keyed by id and tied to a parent
 * record through MasterNo, which is set as both GuideField and RecordGuideField. The columns, the
 * entered-by value and the cell-change handler are all attached in FrmNotesNollows_FormWillBeLoad,
 * which InitializeComponent subscribes.
 */
using System;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    /// <summary>
    /// FrmNotesNollows
    /// </summary>
    public partial class FrmNotesNollows : FrmAutoSaveGrid
    {
        #region Designer
        private IContainer components;

        public FrmNotesNollows()
        {
            InitializeComponent();
        }

        private void FrmNotesNollows_FormWillBeLoad(object sender, EventArgs e)
        {
            // Adds the current user as a text value saved to SpColEnteredByTn with each row; no
            // grid column shows it.
            Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text, SpColEnteredByTn, Statics.CurrentUser));
            // Made read-only, so users cannot type this date; Tv_CellValueChanged supplies it.
            Tv.AddDateColumn(ColDateTn, LangWords.Date, 100, true).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            Tv.AddTextColumn(SpColCallerTn, LangWords.Caller, 125, false);
            Tv.AddTextColumn(SpColCalledTn, LangWords.Called, 125, false);
            Tv.AddTextColumn(ColMobileTn, LangWords.Mobile, 125, false);
            Tv.AddTextColumn(ColAgentTn, LangWords.Agent, 125, false);
            Tv.AddTextColumn(SpColResponderTn, LangWords.ResponderName, 125, false);
            Tv.AddTextColumn(ColNoteTn, LangWords.Note, 125, false);
            Tv.AddDateColumn(ColDateEntTn, LangWords.DateEnt, 100, false, DatabaseProperties.ShortDateFormat);
            Tv.CellValueChanged += Tv_CellValueChanged;
        }

        /// <summary>
        /// When SpFun.NoText finds ColDateTn empty in the changed row, the cell is set to
        /// DateTime.Now, so the first edit stamps the row and later edits keep that date.
        /// </summary>
        private void Tv_CellValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (SpFun.NoText(Tv[ColDateTn, e.RowIndex]))
                Tv[ColDateTn, e.RowIndex] = DateTime.Now;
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
            Tv.AfectRowSaveEvent = true;
            Tv.Header.Height = 19;
            Tv.MainField = "id";
            Tv.MinRowsCount = 0;
            Tv.RecordGuideField = "MasterNo";
            Tv.SaveinTable = Doc.Tables.Sp_Relations;
            Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // FrmNotesNollows
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(341, 344);
            GuideField = "MasterNo";
            MainField = "id";
            Name = "FrmNotesNollows";
            SaveInTable = Doc.Tables.Sp_Relations;
            Text = "یادداشت‌های پیگیری ومکالمه";
            Word = "یادداشت‌های پیگیری ومکالمه";
            FormWillBeLoad += FrmNotesNollows_FormWillBeLoad;
            Controls.SetChildIndex(Tv, 0);
            ((ISupportInitialize)(Tv)).EndInit();
            ((ISupportInitialize)(Errp)).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
