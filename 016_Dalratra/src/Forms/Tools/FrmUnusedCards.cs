/*
 * Lists the records of one chosen card type that a load query selects, and lets the user tick and
 * delete them. The combo box filled at load picks the type. The view button runs LoadData, which
 * builds the query, narrows it by security level for non-admin users, rebuilds the grid columns
 * from GetSourceFields and adds one row per record, keyed by its serial. The select-all button
 * ticks rows that are not read-only, and the delete button removes ticked rows by key and then
 * reloads. Stp holds the source type that LoadData works out for the chosen value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Tools
{
    public class FrmUnusedCards : XtrForm
    {
        ICardType Stp;

        private System.ComponentModel.IContainer components = null;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrDataCombo CmbType;
        private XtrButton BtClose;
        private XtrButton BtDelete;
        private XtrButton BtView;
        private XtrButton xtrButton1;

        public FrmUnusedCards()
        {
            InitializeComponent();
            // Stp stays None until a successful LoadData sets it from the combo value.
            Stp = ICardType.None;
        }

        private void FrmUnusedCards_FormLoaded(object sender, EventArgs e)
        {
            CmbType.Editable = false;

            // The blank item sits at index 0, and both LoadData and GetSourceFields treat index 0
            // as no selection.
            CmbType.AddItem("", "حذف");
            CmbType.AddItem(CardNatureType.Receept.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.Receept]);

            CmbType.AddItem(CardNatureType.Request.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.Request]);
            CmbType.AddItem(CardNatureType.Payment.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.Payment]);
            CmbType.AddItem(CardNatureType.ChequeRequest.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.ChequeRequest]);

            CmbType.AddItem(CardNatureType.Cheque.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.Cheque]);
            CmbType.AddItem(CardNatureType.PaymentRequest.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.PaymentRequest]);

            CmbType.AddItem(CardNatureType.ServiceInvoice.ToString(), DatabaseValues.CardNatureTypes[(int)CardNatureType.ServiceInvoice]);

            // Starting on the blank item means nothing loads until the user picks a type and
            // presses the view button.
            CmbType.SelectedIndex = 0;
        }

        private void BtView_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // Returning here leaves the grid and ForVisibleTemp exactly as they were; only a real
            // type at index 1 or higher goes on.
            if (CmbType.SelectedIndex < 1)
                return;

            DataFunctions.ExcuteThis("Delete from ForVisibleTemp");

            string Ttp = CmbType.Value;

            string SqlStr = SpFun.GetString("Select * From " + Ttp + " Where NatureFlag = {}not deleted and isdeleted = {}not deleted and delegateflag = 0 if [] comment and NatureFlag <> 2{} ", DataAccessingType.Slow);
            
            switch (Ttp.ToLowerInvariant())
            {
                case "gnos":
                    // For gnos, the fragments are replaced in the text that GetString returned.
                    // This widens the NatureFlag test to 2 or 5 and adds an OR on Details. If a
                    // fragment is not in that text, Replace leaves the text unchanged.
                    SqlStr = SqlStr.Replace("if [] comment", "or [Details] = 'مشارکت استاندارد'").Replace("NatureFlag <> 2", "NatureFlag in ( 2,5 )");
                    break;
            }

            if (SpFun.NoText(SqlStr))
                return;

            Stp = DatabaseValues.GetSourceType(Ttp);

            int ActionLevel = 100;

            if (!Statics.IsAdminGroup)
            {
                // For non-admins the query becomes a subquery, so only records whose SecLevel is
                // at or under the card security level for Stp are read.
                SqlStr = "Select * From (" + SqlStr + ") Tb Where SecLevel <= " + DatabaseValues.CardSecurityLevel(Stp);

                ActionLevel = DatabaseValues.GetActionLevel(PermissionsCommand.DeletePosted, "", Stp);
            }

            Tv.Rows.Clear();
            // Drops every column but the first, so the columns of an earlier type do not pile up.
            // For example, after gnos the grid has its first column, five data columns and the
            // check column, seven in all, and this loop cuts it back to one.
            while (Tv.Cols.Count > 1)
                Tv.Cols.RemoveAt(Tv.Cols.Count - 1);

            System.Collections.Generic.List<TowStringsValue> Ss = GetSourceFields();
            // Value1 is both the column key and the reader field name, so the cell fill below
            // relies on the query returning a column with each of these names.
            foreach (TowStringsValue Tx in Ss)
                Tv.AddTextColumn(Tx.Value1, Tx.Value2, 120, false);

            TBReader Reader = SpFun.GetTBReader(SqlStr, DataAccessingType.Slow);
            while (Reader.Read())
            {
                iGRow TiRow = Tv.Rows.Add();
                // The serial stored as the row key is what BtDelete_Click later passes to
                // DeleteThis.
                TiRow.Key = Reader.GetString("serial");
                TiRow.Sortable = true;

                // Rows above ActionLevel get ReadOnly set to True, and the select-all button
                // skips exactly those rows. For an admin, ActionLevel stays 100, so a row with
                // SecLevel 80 keeps the default style and gets ticked.
                if (Reader.GetInt("SecLevel") > ActionLevel)
                    TiRow.CellStyle.ReadOnly = iGBool.True;

                foreach (TowStringsValue Tx in Ss)
                    TiRow.Cells[Tx.Value1].Value = Reader[Tx.Value1];
            }
            Tv.RefreshGrid();

            // The check column is added after the rows are filled, and both button handlers find
            // it by the name ForVisibleChk.
            Tv.AddBoolean("ForVisibleChk", "حذف");
        }

        private System.Collections.Generic.List<TowStringsValue> GetSourceFields()
        {
            System.Collections.Generic.List<TowStringsValue> Ss =
                new System.Collections.Generic.List<TowStringsValue>();

            // A combo value that matches no case returns an empty list, so the grid gets no data
            // columns.
            if (CmbType.SelectedIndex > 0)
                switch (CmbType.Value.ToLowerInvariant())
                {
                    case "chkreq":
                        Ss.Add(new TowStringsValue("Dateff", "تاریخ سند"));
                        Ss.Add(new TowStringsValue("Serial_r", "معادل سند شماره"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        break;

                    case "dways":
                        Ss.Add(new TowStringsValue("FactDate", "تاریخ حواله"));
                        Ss.Add(new TowStringsValue("ToRemark", "شرح سند"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        Ss.Add(new TowStringsValue("Number", "Number"));
                        break;

                    case "gnos":
                        Ss.Add(new TowStringsValue("Dateff", "تاریخ سند"));
                        Ss.Add(new TowStringsValue("Title", "شرح سند حسابداری"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        Ss.Add(new TowStringsValue("Number", "Number"));
                        Ss.Add(new TowStringsValue("res", "مانده"));
                        break;

                    case "chkr":
                        Ss.Add(new TowStringsValue("Dateff", "تاریخ سند"));
                        Ss.Add(new TowStringsValue("Title_p", "شرح سند حسابداری"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        break;

                    case "chki":
                        Ss.Add(new TowStringsValue("Dateff", "تاریخ سند"));
                        Ss.Add(new TowStringsValue("Serial_I", "سند حسابداری شماره"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        break;

                    case "dws":
                        Ss.Add(new TowStringsValue("Dateff", "تاریخ سند"));
                        Ss.Add(new TowStringsValue("Title", "شرح"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        break;

                    case "factor2":
                        Ss.Add(new TowStringsValue("FactDate", "FactDate"));
                        Ss.Add(new TowStringsValue("TitrFact", "شرح سند"));
                        Ss.Add(new TowStringsValue("Amount", "مبلغ"));
                        break;
                }

            return Ss;
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            int CntDel = 0;

            // The table number comes from the same combo value, so changing the selection without
            // pressing the view button again points deletes at a different table than the rows on
            // screen.
            int Tty = SpFun.GetTableNumber(CmbType.Value);
            foreach (iGRow Ti in Tv.Rows)
                if (Ti.Cells["ForVisibleChk"].Value is bool &&
                    SpFun.CBoolean(Ti.Cells["ForVisibleChk"].Value))
                {

                    // The third argument is true only on the first call. A result below 1 stops
                    // the loop. For example, with three ticked rows, if the second delete returns
                    // 0, CntDel is 1, the third row is not tried, and the grid reloads.
                    if (SpFun.DeleteThis(Tty, Ti.Key, CntDel < 1) < 1)
                        break;
                    CntDel++;
                }

            // Reloading only after at least one delete keeps the grid untouched when nothing was
            // removed.
            if (CntDel > 0)
                LoadData();
        }

        private void xtrButton1_Click(object sender, EventArgs e)
        {
            foreach (iGRow Ti in Tv.Rows)
                if (Ti.Visible && Ti.CellStyle.ReadOnly != iGBool.True)
                    Ti.Cells["ForVisibleChk"].Value = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Errp and Tv BeginInit/EndInit calls bracket the property setup. The FormLoaded
        /// hookup at the end is what fills the combo box.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.CmbType = new XtrDataCombo();
            this.BtClose = new XtrButton();
            this.BtDelete = new XtrButton();
            this.BtView = new XtrButton();
            this.xtrButton1 = new XtrButton();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            ((ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(12, 45);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(485, 225);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "3f2a7c10-5b8e-4d21-9a6f-0c1e2d3b4a51";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "نوع";
            this.CmbType.LabelText = "نوع سند";
            this.CmbType.Location = new Point(12, 12);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "ID";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new Size(225, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 2;
            this.CmbType.TextEditorWidth = 206;
            this.CmbType.ValueMemberType = XtrValueMemberType.String;
            this.CmbType.ValueType = XtrComboValueType.ValueMember;
            this.CmbType.Word = "نوع سند";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtClose.Id = "8d41e6b2-27c9-4f0a-b35d-6e9f1a2c7d84";
            this.BtClose.Location = new Point(375, 285);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new Size(122, 27);
            this.BtClose.TabIndex = 3;
            this.BtClose.Text = "بستن";
            this.BtClose.Word = "بستن";
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtDelete.Id = "c5b09f37-41da-4e6c-8f12-9b7a3e5d0c26";
            this.BtDelete.Location = new Point(43, 285);
            this.BtDelete.MyCommand = FormCommand.None;
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new Size(122, 27);
            this.BtDelete.TabIndex = 3;
            this.BtDelete.Text = "حذف اسناد";
            this.BtDelete.Word = "حذف اسناد";
            this.BtDelete.Click += new EventHandler(this.BtDelete_Click);
            // 
            // BtView
            // 
            this.BtView.Id = "1e7d4a92-6c3b-4b58-a0f9-2d8c5e6f3b17";
            this.BtView.Location = new Point(269, 12);
            this.BtView.MyCommand = FormCommand.None;
            this.BtView.Name = "BtView";
            this.BtView.Size = new Size(122, 21);
            this.BtView.TabIndex = 3;
            this.BtView.Text = "نمایش";
            this.BtView.Word = "نمایش";
            this.BtView.Click += new EventHandler(this.BtView_Click);
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.xtrButton1.Id = "a9f63c58-0e2b-47d1-bc84-5f1d7e2a9c63";
            this.xtrButton1.Location = new Point(181, 285);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.Size = new Size(122, 27);
            this.xtrButton1.TabIndex = 3;
            this.xtrButton1.Text = "حذف";
            this.xtrButton1.Word = "حذف";
            this.xtrButton1.Click += new EventHandler(this.xtrButton1_Click);
            // 
            // FrmUnusedCards
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(509, 321);
            this.Controls.Add(this.BtDelete);
            this.Controls.Add(this.xtrButton1);
            this.Controls.Add(this.BtView);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.Tv);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "FrmUnusedCards";
            this.Text = "اسناد استفاده نشده";
            this.Word = "اسناد استفاده نشده";
            this.FormLoaded += new EventHandler(this.FrmUnusedCards_FormLoaded);
            ((ISupportInitialize)(this.Errp)).EndInit();
            ((ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
