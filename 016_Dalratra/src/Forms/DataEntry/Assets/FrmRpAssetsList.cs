/*
 * A report form that lists asset statement rows for one posting date. When the form is ready,
 * LocalLoad registers the report fields and sets the date to today. When the base raises
 * ReportWillBeLoad, ReloadData builds a SQL query from the date, statement, currency and rate
 * controls and reads it through a TBReader. It then sizes the detail grid to the result count and
 * copies a fixed set of named columns into each row.
 */
using System;
using System.ComponentModel;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Assets
{
    public class FrmRpAssetsList : FinalReport
    {
        private IContainer components;
        /// <summary>
        /// Optional statement filter. When it is empty, the query compares Stmt_ID with itself, so
        /// every statement on the chosen date matches.
        /// </summary>
        private XtrSearchData SrhItem;

        public FrmRpAssetsList()
        {
            components = null;
            InitializeComponent();
        }

        private void FrmRpAssetsList_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            ReloadData();
        }

        private void ReloadData()
        {
            // These names serve both as result columns read from the reader and as grid column
            // keys, so they must match the field names registered in LocalLoad.
            var columnsName = new string[]
            {
                "Stmt Datetime"
                , "PostingDate"
                , "Item"
                , "ItemName"
                , "Description"
                , "Count"
                , "Amount"
                , "TAmount"
                , "UnitValue"
            };
            string statement = GetStatement();
            Classes.TBReader r = Classes.SpFun.GetTBReader(statement, DataAccessingType.SQLComplete);
            // The row count is set before reading so that each r.CurrentRowIndex points at a grid
            // row that already exists.
            eTv.Details.Rows.Count = r.Count;


            while (r.Read())
            {
                foreach (string name in columnsName)
                    eTv.Details.Cells[r.CurrentRowIndex, name].Value = r[name];
            }
        }

        private void FrmRpAssetsList_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
        }

        private void LocalLoad()
        {
            AddField("Stmt Datetime", "تاريخ الاستمارة", true);
            AddField("PostingDate", "تاريخ التحميل", true);
            AddField("Item", Term("InfoForm") + " - " + Term("Serial") + " ", true,
                    false, DatabaseProperties.DateFormat);
            AddField("ItemName", Term("InfoForm") + " - " + Term("LaptikaApp") + " ", true, false, DatabaseProperties.ValuesFormat);
            AddField("Description", Term("AmountsCount") + " - " + Term("Control") + " ", true, false);
            AddField("Count", Term("AmountsCount") + " - " + Term("LaptikaApp") + " ", true, false,
                DatabaseProperties.ValuesFormat);
            AddField("Amount", Term("AmountsValue") + " - " + Term("Control") + " ", true, false);
            AddField("TAmount", Term("AmountsValue") + " - " + Term("LaptikaApp") + " ", true, false,
                DatabaseProperties.ValuesFormat);
            AddField("UnitValue", "UnitPrice", true, DatabaseProperties.ValuesFormat);
            AddField("TotalValue", "TotalPrice", false, DatabaseProperties.ValuesFormat);
            // The time part is cut off, so the first load shows today's postings.
            EDToDate.Value = DateTime.Now.Date;
        }

        private string GetStatement()
        {
            // The rate is written with no group separators, at least one integer digit and up to
            // twelve decimals, so 1 becomes "1" and 3.75 becomes "3.75". When a statement is
            // chosen, its number is also appended after a SQL line comment.
            string resString = " SELECT	CustStmtCrdA.*	" +
                               " FROM	[dbo].[View_FormStockListAssets] as CustStmtCrdA " +
                               " WHERE	CustStmtCrdA.PostingDate = '" + EDToDate.DateValue.ToString("yyyy-MM-dd") + "' " +
                               " AND CustStmtCrdA.Stmt_ID = " +
                               (SrhItem.IsEmpty
                                   ? "CustStmtCrdA.Stmt_ID"
                                   : " '" + SqlText(SrhItem.Value) + "' ") +
                               " AND    CustStmtCrdA.CurrencyCode = '" + SqlText(SrhCurrency.Value) + "' " +
                               " AND    CustStmtCrdA.CurrencyRate = " + NmbRate.Value.ToString("#########0.############") +
                               " ORDER BY CustStmtCrdA.PostingDate, CustStmtCrdA.Stmt_ID " +
                               (SrhItem.IsEmpty ? "" : " -- Stmt_ID = " + SrhItem.Value + " ");
            return resString;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmRpAssetsList";
            this.Word = "أثاث";
            this.FormReady += new System.EventHandler(this.FrmRpAssetsList_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.FrmRpAssetsList_ReportWillBeLoad);

            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.Controls.Add(this.SrhItem);
            this.SrhItem.Location = new System.Drawing.Point(5, 40);
            this.SrhItem.Size = new System.Drawing.Size(250, 21);
            this.SrhItem.Word = "رقم_الاستمارة";
            this.SrhItem.LabelAreaWidthTemplate = "رقم_الاستمارة";
            this.SrhItem.SearchAutoType = ICardType.AssetsItems;
        }

        #endregion
    }
}
