/*
 * Fills a grid with one row per allowed weekday in a date window, unless rows are already saved
 * for the current record. ShowMe reads seven day flags, a start value and an optional end date
 * from the first row of a query, then calls the base ShowMe. FormWillBeLoad defines the columns,
 * and FormLoaded generates the rows. When the date column is edited, BeforeCommitEdit keeps the
 * typed time text and the row's stored date. CellValueChanged then rewrites the cell as that date
 * plus the typed hours and minutes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmCustomizeLessons : FrmAutoSaveGrid
    {
        #region Variables

        private DateTime FrDt; // Strt Range
        private DateTime ToDt; // Enf Range

        /// <summary>
        /// Start value kept with its time of day, so every generated row carries that same time.
        /// </summary>
        private DateTime FlDt;

        /// <summary>
        /// InRange maps the flags to weekdays: D1 is Monday through D6 Saturday, and D7 is Sunday.
        /// </summary>
        private bool D1;
        private bool D2;
        private bool D3;
        private bool D4;
        private bool D5;
        private bool D6;
        private bool D7;

        /// <summary>
        /// LstTm and LstDt are handed from BeforeCommitEdit to CellValueChanged; an empty LstTm
        /// means no time is waiting to be applied.
        /// </summary>
        private string LstTm = "";
        private DateTime LstDt;

        /// <summary>
        /// Stops re-entry, because writing the cell inside CellValueChanged raises that event
        /// again.
        /// </summary>
        private bool InSet = false;

        #endregion

        #region Ctor and Public Methods

        public FrmCustomizeLessons()
        {
            InitializeComponent();
        }

        public void ShowMe(DataForm Frm)
        {
            CurrentGuide = Frm.CurrentGuide;

            // The query text is built by concatenating CurrentGuide, and only Rows[0] is read, so
            // an empty result throws.
            var SetData = Dalratra.Classes.SpFun.GetTable(
                this.DecodeText("UwQCUg0aEB4wBgBDEEsMDRYXFVNBGA0QEQ==") + CurrentGuide +
                this.DecodeText("UQYBCg=="),
                 DataAccessingType.ReadData);
            D1 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQFUg0aEB4wARAfEA==")]);
            D2 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQQUg0aEB4wARAfEA==")]);
            D3 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQbUg0aEB4wARAfEA==")]);
            D4 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQgUg0aEB4wARAfEA==")]);
            D5 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQhUg0aEB4wARAfEA==")]);
            D6 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQmUg0aEB4wARAfEA==")]);
            D7 = Dalratra.Classes.SpFun.CBoolean(SetData.Rows[0][this.DecodeText("UwQpUg0aEB4wARAfEA==")]);

            FlDt = Convert.ToDateTime(SetData.Rows[0][this.DecodeText("UwQwUg0aEB4wARAfEA==")]);
            FrDt = FlDt.Date;
            // The end date is set only when the column holds a DateTime; otherwise ToDt keeps its
            // earlier value, which on a first show is DateTime.MinValue and yields no rows.
            if (SetData.Rows[0][this.DecodeText("Awo=")] is DateTime)
                ToDt = Convert.ToDateTime(SetData.Rows[0][this.DecodeText("Awo=")]).Date;

            base.ShowMe(Frm);
        }

        #endregion

        #region Form Events

        private void FrmCustomizeLessons_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddTimeDate(this.DecodeText("Awo="), this.DecodeText("CwMBEDoBDQAMEA=="), 200, true);
            Tv.AddSearchColumn(this.DecodeText("CgQGUg0dHDwXCwIQEA=="), this.DecodeText("HxsaCzAWDAsWERpiEQ0LGA=="), false, ICardType.AgentsCards, 200, this.DecodeText("BwQD"), null,
                "", "",
                this.DecodeText("DwsBFwoRGy4QAhcASCEbAAwGOg8TF00LDREsFwwARh0BDiEWGBEJE3EAExRxLBsKQTACGjcLEw8MXVZUQRIQVAw7DQwWT1xER0xQRmIkHg==")
                + SpFun.GetString(
                    this.DecodeText("DAEfEBoCB0Y7DRwACRYqAUASOQoMEBoPDkMQQxoQCgYN"),
                     DataAccessingType.Exist) +
                this.DecodeText("UQYBCg=="));
            Tv.AddSearchColumn(this.DecodeText("CwsHRQENFD8RE0EyGg=="), this.DecodeText("BwoRFQgIHgwBACEMAw=="), false, ICardType.CostCenters);
            Tv.AddSearchColumn(this.DecodeText("BwoRFQgIHgwBACERAA=="), this.DecodeText("EBcbBg0RHRwAC0EQCw=="), false, ICardType.EducaionHalls, 200, this.DecodeText("BwQD"), null,
                "", "",
                this.DecodeText("DwsBFwoRGy4QAhcASEMcCxsQBhxDDBYfDQYvERwRDBxe"));
            Tv.AddTextColumn(this.DecodeText("GRwGBhcARUBQ"));

            Tv.CellValueChanged += Tv_CellValueChanged;
            Tv.BeforeCommitEdit += Tv_BeforeCommitEdit;
        }

        private void Tv_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            // Cleared here so the CellValueChanged that follows this commit is not skipped.
            InSet = false;
            var ColKey = Tv.Cols[e.ColIndex].Key;
            if (ColKey != this.DecodeText("Awo=")) return;

            LstTm = e.NewText.NetText();
            // AuxValue holds the DateTime that FormLoaded stored for the row.
            LstDt = Convert.ToDateTime(Tv.Cells[e.RowIndex, e.ColIndex].AuxValue);
        }

        private void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (InSet) return;
            InSet = true;

            var ColKey = Tv.Cols[e.ColIndex].Key;
            if (ColKey != this.DecodeText("Awo=")) { }
            else if (LstTm.Length > 0)
            {
                var Tm = LstTm.CTime();
                // The old time is dropped by .Date, so a day stored at 08:00 with "9:30" typed
                // becomes that day at 09:30.
                Tv[this.DecodeText("Awo="), e.RowIndex] = LstDt.Date.AddHours(Tm.Hour).AddMinutes(Tm.Minute);
                LstTm = "";
            }

            InSet = false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Dy is DayOfWeek + 1, so 1 is Sunday and 7 is Saturday; any value not matched by a case
        /// falls to D6.
        /// </summary>
        private bool InRange(int Dy)
        {
            switch (Dy)
            {
                case 1: return D7;
                case 2: return D1;
                case 3: return D2;
                case 4: return D3;
                case 5: return D4;
                case 6: return D5;
                default: return D6;
            }
        }

        private void FrmCustomizeLessons_FormLoaded(object sender, EventArgs e)
        {
            // Rows are generated only when the count query returns less than 1.
            if (Dalratra.Classes.SpFun.GetNumber(
                    this.DecodeText("UxQmDwsGGhsAOg0MAA8PJgEeEUReEAoGDQ==") + CurrentGuide +
                    this.DecodeText("UQYBCg=="),
                     DataAccessingType
                        .ReadData) < 1)
            {
                var Dt = FlDt;
                // Moved one day forward so that the strict < comparison still includes the end
                // day.
                ToDt = ToDt.AddDays(1);
                // Example: start Monday 08:00 and end Wednesday, with all flags set, give Monday,
                // Tuesday and Wednesday at 08:00, since each is before Thursday 00:00.
                while (Dt < ToDt)
                {
                    if (InRange((int) Dt.DayOfWeek + 1))
                    {
                        var R = Tv.Rows.Add();
                        // Value holds formatted display text, while AuxValue keeps the DateTime
                        // that later edits combine with the typed time.
                        R.Cells[this.DecodeText("Awo=")].Value =
                            Dt.ToString(this.DecodeText("UwQqRA0AEBo2BgRIEB4wKw=="));
                        R.Cells[this.DecodeText("Awo=")].AuxValue = Dt;
                    }

                    Dt = Dt.AddDays(1);
                }

                Tv.SetRowsNumbers();
            }
        }

        #endregion
    }
}
