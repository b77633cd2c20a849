/*
 * Button that keeps a list of payments (amount, date, comment) in a hidden EnterDataGrid and edits
 * them in a FrmRatedPayments dialog. LocalLoad gives MyGrid its columns and save table and has to
 * run first. After that, LoadData and SaveData move rows between that grid and storage by a main
 * identifier, and NewLoad empties it. A click copies the stored rows into the dialog's grid. When
 * the stored amounts total zero, it instead proposes one payment for the remaining balance on the
 * date from DateControl. The dialog reaches this button through MyBtn.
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
    public class ObdavoEditPayments : Elegant.Ui.Button
    {
        private NumberView _totalControl;
        private EnterNumberData _firstPayment;
        private EnterDateData _dte;
        private string _wrd;
        private string _saveTbl;
        private string _mainFld;
        /// <summary>
        /// Created here and never placed on a form by this class; it is the data store behind the
        /// dialog.
        /// </summary>
        public EnterDataGrid MyGrid;
        public ObdavoEditPayments()
        {
            this._wrd = "";
            this._saveTbl = "";
            this._mainFld = "MainID";
            this.MyGrid = new EnterDataGrid();
            this.Click += new EventHandler(ObdavoEditPayments_Click);
        }

        public EnterNumberData FirstPayment
        {
            get { return _firstPayment; }
            set { _firstPayment = value; }
        }
        public EnterDateData DateControl
        {
            get {return _dte; }
            set { _dte = value; }
        }
        public NumberView TotalControl
        {
            get { return _totalControl; }
            set { _totalControl = value; }
        }
        public DateTime LastAddedDate()
        {
            // Starts at DateTime.MinValue, which is also the result when no row has a date.
            DateTime GRtt = new DateTime();
            foreach (iGRow MRw in MyGrid.Rows)
            {
                // Rows whose Date AuxValue SpFun.NoText treats as empty are skipped; every other
                // value must convert to DateTime.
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
                FrmRatedPayments MFrm = new FrmRatedPayments();
                Voids.PrepareForLanguage(MFrm);
                MFrm.MyBtn = this;
                MFrm.Tv.AddNumber("Amount", true, DatabaseProperties.ValuesFormat, "", "", "");
                MFrm.Tv.AddDate("Date", Translator.Term("Date"), true);
                MFrm.Tv.AddText("Comment");
                MFrm.Tv.Rows.Clear();
                MFrm.Tv.SetRowsCount(1);
                // A zero total, including an empty grid, is taken to mean that no payments exist
                // yet.
                if (this.MyGrid.Total("Amount") == 0)
                {
                    double MNv = _totalControl.Number;
                    // The proposed amount is the total minus any first payment; for example, 1000
                    // with a first payment of 200 gives 800.
                    if (_firstPayment != null) MNv -= _firstPayment.Number;
                    MFrm.Tv["Amount", 0] = MNv.ToString(DatabaseProperties.ValuesFormat);
                    // The Date cell gets the DateTime itself in both Value and AuxValue, while the
                    // rent button writes text to Value.
                    MFrm.Tv["Date", 0] = _dte.Value.Value;
                    MFrm.Tv.Cells[0, "Date"].AuxValue = _dte.Value.Value;
                    MFrm.NeedRecalc = true;
                }
                else
                {
                    // The dialog's row count is matched to MyGrid before copying, so that each
                    // index x exists in both grids.
                    MFrm.Tv.SetRowsCount(this.MyGrid.Rows.Count);
                    for (int x = 0; x < this.MyGrid.Rows.Count; x++)
                    {
                        foreach (iGCol MCol in this.MyGrid.Cols)
                        {
                            // Column 0 is skipped. When LocalLoad built the columns, that is the
                            // Guide column, which the dialog grid is not given.
                            if (MCol.Index > 0)
                            {
                                MFrm.Tv.Rows[x].Cells[MCol.Key].Value = this.MyGrid.Rows[x].Cells[MCol.Key].Value;
                                MFrm.Tv.Rows[x].Cells[MCol.Key].AuxValue = this.MyGrid.Rows[x].Cells[MCol.Key].AuxValue;
                            }
                        }
                    }
                    // InLoad is true only while UdZoom is set to the row count.
                    MFrm.InLoad = true;
                    MFrm.UdZoom.Value = this.MyGrid.Rows.Count;
                    MFrm.InLoad = false;
                }
                MFrm.ShowDialog();
            }
        }
        public string Word
        {
            get { return this._wrd; }
            set{this._wrd = value;}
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
            // The table and key field are fixed here; the button's own SaveInTable and MainField
            // are not passed to MyGrid.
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
