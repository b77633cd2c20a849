/*
 * Button that keeps rent entries (amount, date, comment) in a hidden EnterDataGrid and edits them
 * in a RelatedRent dialog. LocalLoad sets up MyGrid, LoadData and SaveData move its rows by a main
 * identifier, and NewLoad clears it. A click copies the stored rows into the dialog. When those
 * rows total zero, it instead proposes a single row holding the full TotalControl amount on the
 * DateControl date.
 */
using System;
using System.Windows.Forms;

using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.RatedForms;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.EnterData
{
    public class ObdavoEditRent : Elegant.Ui.Button
    {
        private NumberView _totalControl;
        private EnterDateData _dte;
        private string _wrd;
        private string _saveTbl;
        private string _mainFld;
        public EnterDataGrid MyGrid;
        public ObdavoEditRent()
        {
            this._wrd = "";
            this._saveTbl = "";
            this._mainFld = "MainID";
            this.MyGrid = new EnterDataGrid();
            // The handler keeps the payments name but opens the rent dialog.
            this.Click += new EventHandler(ObdavoEditPayments_Click);
        }
        public EnterDateData DateControl
        {
            get { return _dte; }
            set { _dte = value; }
        }
        public NumberView TotalControl
        {
            get { return _totalControl; }
            set { _totalControl = value; }
        }
        public DateTime LastAddedDate()
        {
            // Starts at DateTime.MinValue, which is also the result when no row has a date; rows
            // with an empty Date AuxValue are skipped.
            DateTime GRtt = new DateTime();
            foreach (iGRow MRw in MyGrid.Rows)
            {
                if (!SpFun.NoText(MRw.Cells["Date"].AuxValue))
                {
                    if (GRtt < Convert.ToDateTime(MRw.Cells["Date"].AuxValue)) GRtt = Convert.ToDateTime(MRw.Cells["Date"].AuxValue);
                }
            }
            return GRtt;
        }
        private void ObdavoEditPayments_Click(object sender, EventArgs e)
        {
            // Without a TotalControl, a click does nothing.
            if (this._totalControl != null)
            {
                RelatedRent MFrm = new RelatedRent();
                Voids.PrepareForLanguage(MFrm);
                MFrm.MyBtn = this;
                MFrm.Tv.AddNumber("Amount", true, DatabaseProperties.ValuesFormat, "", "", "");
                MFrm.Tv.AddDate("Date", Translator.Term("Date"), true);
                MFrm.Tv.AddText("Comment");
                MFrm.Tv.Rows.Clear();
                MFrm.Tv.SetRowsCount(1);
                if (this.MyGrid.Total("Amount") == 0)
                {
                    // The whole total is proposed, with no first-payment deduction; for example, a
                    // total of 1000 gives one row of 1000.
                    MFrm.Tv["Amount", 0] = this._totalControl.Number.ToString(DatabaseProperties.ValuesFormat);
                    // Value shows the date as ShortDateFormat text, while AuxValue keeps the
                    // DateTime that LastAddedDate and the calendar drop-down read.
                    MFrm.Tv["Date", 0] = this._dte.Value.Value.ToString(DatabaseProperties.ShortDateFormat);
                    MFrm.Tv.Cells[0, "Date"].AuxValue = _dte.Value.Value;
                }
                else
                {
                    // The dialog's row count is raised to match MyGrid. Unlike the payments
                    // button, no zoom value or recalculation flag is set.
                    MFrm.Tv.SetRowsCount(this.MyGrid.Rows.Count);
                    for (int x = 0; x < this.MyGrid.Rows.Count; x++)
                    {
                        foreach (iGCol MCol in this.MyGrid.Cols)
                        {
                            // Column 0 is skipped. After LocalLoad, that is the Guide column.
                            if (MCol.Index > 0)
                            {
                                MFrm.Tv.Rows[x].Cells[MCol.Key].Value = this.MyGrid.Rows[x].Cells[MCol.Key].Value;
                                MFrm.Tv.Rows[x].Cells[MCol.Key].AuxValue = this.MyGrid.Rows[x].Cells[MCol.Key].AuxValue;
                            }
                        }
                    }
                }
                MFrm.ShowDialog();
            }
        }
        public string Word
        {
            get { return this._wrd; }
            set { this._wrd = value; }
        }
        public string SaveInTable
        {
            get { return this._saveTbl; }
            set { this._saveTbl = value; }
        }
        public string MainField
        {
            get { return this._mainFld; }
            set { this._mainFld = value; }
        }

        public void LocalLoad()
        {
            // Uses the same R_Payments table and MainID key as the payments button.
            this.MyGrid.SaveInTable = "R_Payments";
            this.MyGrid.MainField = "MainID";
            this.MyGrid.RowsCount = 0;
            this.MyGrid.Cols.Add("Guide", "Guide");
            this.MyGrid.AddNumber("Amount", true, DatabaseProperties.ValuesFormat, "", "", "");
            this.MyGrid.AddDate("Date", Translator.Term("Date"), true);
            this.MyGrid.AddText("Comment");
            this.Text = Translator.Term(this._wrd);
            this.MyGrid.AllowAddRows = false;
        }

        public void LoadData(string MainID)
        {
            this.MyGrid.AllowAddRows = false;
            this.MyGrid.Load(MainID);
        }
        public void SaveData(string MainID)
        {
            this.MyGrid.SaveData(MainID);
        }

        public void NewLoad()
        {
            this.MyGrid.Rows.Clear();
        }
    }
}
