/*
 * Shows two auto-saving grids set up from PropertySettings rows. TvMain lists master rows, and
 * TvSv shows the data for the master row that is current. ShowMe(CardID) must run first: it fills
 * Prp, sets the split orientation, the title and both card names, and then shows the form.
 * FormLoaded configures the grids from those names, and Shown fills the main grid before the
 * cell-change handler is attached. Pasting into either grid switches auto-save off for both grids,
 * and ChkSave toggles auto-save together with the manual save button.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Custumize
{
    public partial class FrmTowTable : DataForm
    {
        public FrmTowTable()
        {
            MyCard1 = "";
            MyCard2 = "";
            Prp = null;

            InitializeComponent();
            BtSave.DefaultLargeImage = BtSave.DefaultSmallImage = ProgramResource.FileSave;
            BtClose.DefaultLargeImage = BtRefresh.DefaultSmallImage = Properties.Resources.Remove;
            Shown += DetailsDataEntry_Shown;
            TvSv.BeforeDataPast += Tv_BeforeDataPast;
            TvMain.BeforeDataPast += Tv_BeforeDataPast;
            IsXtrDataEntry = false;

            BtRefresh.DefaultLargeImage = BtRefresh.DefaultSmallImage = Properties.Resources.Pic018;
        }

        /// <summary>
        /// Turns off auto-save on both grids before pasted data arrives and clears ChkSave to keep
        /// it in step with the grids.
        /// </summary>
        void Tv_BeforeDataPast(object sender, EventArgs e)
        {
            TvMain.AutoSave = TvSv.AutoSave = false;
            ChkSave.Checked = false;
        }
        /// <summary>
        /// The handler is attached only after LoadData, so cell changes made while the main grid is
        /// first filled do not reload the detail grid.
        /// </summary>
        void DetailsDataEntry_Shown(object sender, EventArgs e)
        {
            LoadData();
            TvMain.CurCellChanged += TvMain_CurCellChanged;
        }
        void TvMain_CurCellChanged(object sender, EventArgs e)
        {
            // An empty row key means there is no master record, so the detail grid is left
            // unchanged.
            if (TvMain.CurCell == null) return;

            string code = TvMain.CurCell.RowKey.CString();
            if (code.Length < 1) return;
            XtrGridTools.ShowGridData(TvSv, code);
        }

        private string MyCard1;
        private string MyCard2;

        /// <summary>
        /// The setting query is filtered by CardID and the current language, and Name is set to
        /// CardID before the form is shown.
        /// </summary>
        public void ShowMe(string CardID)
        {
            Prp = new TowStringsValueCollection();
            TBReader rd = SpFun.GetTBReader("Select * From PropertySettings Where SettingType=" + CardID + Program.ByLanguageShort.QR(), DataAccessingType.ReadOnly);
            string PropertyName = "";
            while (rd.Read())
            {
                PropertyName = rd.GetString("PropertyName");
                var n = PropertyName.ToLowerInvariant();
                // The name is matched without regard to case. This row only picks the orientation
                // and is not stored in Prp: a value of 0 gives a vertical split, and any other
                // value gives a horizontal one.
                if (n == "horizontal")
                {
                    if (rd.GetInt("PropertyValue") == 0)
                        Pnl.Orientation = Orientation.Vertical;
                    else
                        Pnl.Orientation = Orientation.Horizontal;
                    continue;
                }
                Prp[PropertyName] = rd.GetString("PropertyValue");
            }
            Text = Prp["Title"];
            MyCard1 = Prp["MainData"];
            MyCard2 = Prp["SubData"];

            Name = CardID;
            ShowMe();
        }

        /// <summary>
        /// Prp is created only in ShowMe(CardID), so the form must be opened through that method
        /// before this handler runs.
        /// </summary>
        void DetailsDataEntry_FormLoaded(object sender, EventArgs e)
        {
            TvSv.MainField = Prp["MainField"];
            StatementsTools.SetTv(TvMain,MyCard1);
            StatementsTools.SetTv(TvSv, MyCard2);
        }

        /// <summary>
        /// Runs only while auto-save is off, because BtSave is hidden otherwise. It saves the
        /// master grid first and then the detail grid.
        /// </summary>
        private void BtSave_Click(object sender, EventArgs e)
        {
            TvMain.SaveAll();
            TvSv.SaveAll();
        }

        private void ChkSave_CheckedChanged(object sender, EventArgs e)
        {
            // Both grids share one auto-save setting.
            TvSv.AutoSave =  TvMain.AutoSave = ChkSave.Checked;
            BtSave.Visible = !ChkSave.Checked;
        }

        private void BtRefresh_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The detail grid starts empty until a master row becomes current.
        /// </summary>
        private void LoadData()
        {
            StatementsTools.ShowData(TvMain);
            TvSv.Rows.Clear();
        }
    }
}
