/*
 * Edits a list of strings in a one-column grid and hands back the edited list. ShowMe stores the
 * incoming list in Rt and the card type in Tp, then shows the form modally. FormLoaded reads both
 * to build and fill the grid, and Accepted replaces Rt with the cleaned grid contents. If the
 * dialog is cancelled, ShowMe returns the original list wrapped with true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using static Dalratra.Classes.EnCoding;
using static Dalratra.Classes.Statics;

namespace Dalratra.Forms.Tools.RelatedForms
{

    public class FrmTypesForPrint : Dalratra.Controls.Forms.FormOKCancel
    {
        /// <summary>
        /// Holds the list in both directions: the input list until accept, then the edited list.
        /// </summary>
        private BoolAndObject Rt;
        private ICardType Tp;

        private IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;

        public FrmTypesForPrint()
        {
            // Tp stays None until ShowMe sets it. FormLoaded casts Rt.ObjectValue, so the form
            // must be opened through ShowMe.
            Tp = ICardType.None;
            InitializeComponent();
            Accepted += FrmTypesForPrint_Accepted;
            FormWillBeLoad += FrmTypesForPrint_FormWillBeLoad;
            FormLoaded += FrmTypesForPrint_FormLoaded;
        }

        void FrmTypesForPrint_FormLoaded(object sender, EventArgs e)
        {
            // Keeps at least 20 rows. With 5 items the grid has 20 rows, and with 35 items it has
            // 35.
            Tv.Rows.Count = Math.Max(20, ((List<string>)Rt.ObjectValue).Count);
            Tv.SetRowsNumbers();
            List<string> lst = (List<string>)Rt.ObjectValue;

            // The search column is created with the type given to ShowMe.
            Tv.AddSearchColumn("cardNumber6", "cardNumber6", true, Tp);
            for (int r = 0; r < lst.Count; r++)
            {
                Tv["cardNumber6", r] = lst[r];
            }
        }

        void FrmTypesForPrint_FormWillBeLoad(object sender, EventArgs e)
        {
        }

        void FrmTypesForPrint_Accepted(object sender, CancelEventArgs e)
        {
            if (XtrGridTools.AllowToSaveGrid(Tv))
            {
                List<string> lst = new List<string>();
                for (int r = 0; r < Tv.Rows.Count; r++)
                {
                    // Skips empty cells and removes duplicates after lowercasing. Cells "AB", "ab"
                    // and "Ab" produce a single "ab", in first-seen row order.
                    if (!Dalratra.Classes.SpFun.NoText(Tv["cardNumber6", r]) && lst.IndexOf(Tv.GetString(r, "cardNumber6").ToLowerInvariant()) < 0)
                        lst.Add(Tv.GetString(r, "cardNumber6").ToLowerInvariant());
                }
                // Replaces the input list only when the grid passes AllowToSaveGrid; otherwise the
                // accept is cancelled.
                Rt = new BoolAndObject(true, lst);
            }
            else e.Cancel = true;
        }

        public BoolAndObject ShowMe(ICardType ForType, List<string> Itms)
        {
            Rt = new BoolAndObject(true, Itms);
            Tp = ForType;
            ShowMeAsDialog();
            return Rt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Office2007White;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(6, 7);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 20;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRangeAllowStartCell;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(313, 280);
            this.Tv.TabIndex = 3;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // FrmTypesForPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 336);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.Name = "FrmTypesForPrint";
            this.Text = "בחירה לפי סוגים";
            this.Word = "בחירה לפי סוגים";
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
