/*
 * Shows a dialog for editing an employee's entry and exit times for one day, alongside a read-only
 * list of that day's hourly vacations. ShowMe stores the day, employee and incoming table, then
 * opens the dialog. FormWillBeLoad builds the columns. FormLoaded copies the table into the upper
 * grid and fills the lower grid from GetDayHourlyVacations. Accepted rewrites the table from the
 * grid, and ShowMe returns it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.HR.HRRelatedClasses {
    public partial class RelatedLeavesAndEntrances : Controls.Forms.FormOKCancel {

        /// <summary>
        /// Rt is both input and output, shared by ShowMe, FormLoaded and Accepted; ShowMe must set
        /// it before the form loads.
        /// </summary>
        yDataTable Rt;
        int OnDay = 0;
        string ForEmployee = "";

        public RelatedLeavesAndEntrances() {
            InitializeComponent();
        }

        private void RelatedLeavesAndEntrances_Accepted(object sender, CancelEventArgs e) {
            // Blank grid rows are skipped, so Rw falls behind i and the table is refilled
            // compactly; if only grid rows 0 and 3 hold times, they become table rows 0 and 1.
            Rt.Clear();
            int Rw = 0;
            for (int i = 0; i < Tv.Rows.Count; i++) {
                if (SpFun.NoText(Tv["Inn", i]) == false || SpFun.NoText(Tv["Ouut", i]) == false) {
                    Rt[Rw, "Inn"] = Tv["Inn", i];
                    Rt[Rw, "Ouut"] = Tv["Ouut", i];
                    Rt[Rw, "Descrip"] = Tv["Descrip", i];

                    // This column exists only when FullAttendanceOptions was true when the columns
                    // were built.
                    if (Tv.Cols.KeyExists("VacatFlag"))
                        Rt[Rw, "VacatFlag"] = Tv["VacatFlag", i];
                    Rw++;
                }
            }
        }

        public yDataTable ShowMe(yDataTable OldValue, string ForEm, int ForDay) {
            OnDay = ForDay;
            ForEmployee = ForEm;
            Rt = OldValue;
            ShowMeAsDialog();
            return Rt;
        }

        private void RelatedLeavesAndEntrances_FormWillBeLoad(object sender, EventArgs e) {
            XtrGridTools.AddTime(Tv, "Inn", "التوقيت", 100, true, DatabaseProperties.TimeFormat);
            XtrGridTools.AddTime(Tv, "Ouut", "الإنصراف", 100, false, DatabaseProperties.TimeFormat);
            Tv.AddTextColumn("Descrip");
            if (HRStaticsTools.FullAttendanceOptions) {
                Tv.AddSearchColumn("VacatFlag", "الأجازة", false, ICardType.HRVacation).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            }
            XtrGridTools.AddTime(TmAbTv, "FromTime", "من", 150, false, DatabaseProperties.TimeFormat);
            XtrGridTools.AddTime(TmAbTv, "ToTime", "إلى", 150, false, DatabaseProperties.TimeFormat);
            TmAbTv.AddTextColumn("الأجازة");
        }

        private void RelatedLeavesAndEntrances_FormLoaded(object sender, EventArgs e) {
            Tv.NewRecord();
            // The grid is enlarged only when the table holds more rows than the grid has, so no
            // stored row is dropped.
            if (Rt.Rows.Count > Tv.Rows.Count) {
                Tv.Rows.Count = Rt.Rows.Count;
                Tv.SetRowsNumbers();
            }

            if (Rt.Rows.Count > 0) {
                for (int i = 0; i < Rt.Rows.Count; i++) {
                    Tv["Inn", i] = Rt[i, "Inn"];
                    Tv["Ouut", i] = Rt[i, "Ouut"];
                    Tv["Descrip", i] = Rt[i, "Descrip"];
                    if (Tv.Cols.KeyExists("VacatFlag")) Tv["VacatFlag", i] = Rt[i, "VacatFlag"];
                }
            }
            TmAbTv.NewRecord();
            TBReader br = HRStaticsTools.GetDayHourlyVacations(OnDay, ForEmployee);
            while (br.Read()) {
                foreach (string Fl in new string[] { "FromTime", "ToTime", "الأجازة" }) {
                    // The reader's current row index is used directly as the target grid row.
                    TmAbTv[Fl, br.CurrentRowIndex] = br[Fl];
                }
            }
        }
    }
}
