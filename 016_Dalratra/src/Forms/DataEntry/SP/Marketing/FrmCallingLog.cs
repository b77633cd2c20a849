/*
 * Shows a daily log of calls in a master grid and the follow-up notes for the selected call in a
 * detail grid. Changing the date reloads the master grid with that day's rows and empties the
 * detail grid. Moving to a master row with a key loads that row's details and tags new detail rows
 * with its key. Contact names are filled in from the agents card table, and new rows on either
 * grid are stamped with the time and the current user. Saving is automatic unless the check box is
 * cleared, which shows a button that saves both grids.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    public partial class FrmCallingLog : Controls.Forms.XtrForm
    {
        public FrmCallingLog()
        {
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtSave.DefaultSmallImage= ProgramResource.FileSave;
            TvS.ActiveNewRowEvent =TvM.ActiveNewRowEvent = true;
        }

        private void FrmCallingLog_FormLoaded(object sender, EventArgs e)
        {
            // The handler is attached before the date is set, so assigning today's date runs the
            // first load of the master grid.
            ED.ValueChanged+=ED_ValueChanged;
            ED.Value=DateTime.Now.Date;
            TvM.CellValueChanged+=TvM_CellValueChanged;
        }

        private void TvM_CellValueChanged(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            var colName = TvM.Cols[e.ColIndex].Key;
            // Only edits to the contact card column look up a name.
            if (colName != "ContactKey") return;
            string cardNo = SpFun.CString(TvM["ContactKey",e.RowIndex]);
            // Card numbers of two characters or fewer are ignored.
            if (cardNo.Length > 2)
            {
                // A name already in the row is never overwritten.
                if (SpFun.NoText(TvM["ContactName",e.RowIndex]))
                {
                    var r = SpFun.GetTBReader("select * from @AgentsCard where AgentsCardNo='" + cardNo.Replace("'", "''") + "'");
                    if(r.Read())
                    {
                        // Falls back from LegalName to Name and then to FamilyName, keeping the
                        // first one that has text.
                        TvM["ContactName",e.RowIndex]=r.GetString("LegalName");
                        if(SpFun.NoText(TvM["ContactName",e.RowIndex]))
                            TvM["ContactName",e.RowIndex] = r.GetString("Name");
                        if(SpFun.NoText(TvM["ContactName",e.RowIndex]))
                        TvM["ContactName",e.RowIndex] = r.GetString("FamilyName");
                    }
                }
            }

        }

        private void Tgb_PressedChanged(object sender, EventArgs e)
        {
            // The detail panel starts collapsed, so it shows only while the toggle is pressed.
            Pnl.Panel2Collapsed = !Tgb.Pressed;
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the check box turns off auto-save on both grids and shows the save button
            // that saves them together.
            TvM.AutoSave = TvS.AutoSave = Chk.Checked;
            BtSave.Visible=!TvM.AutoSave;
        }

        private void FrmCallingLog_FormWillBeLoad(object sender, EventArgs e)
        {
            // The columns are added before LoadStyle runs for each grid.
            TvM.AddTextColumn("DateKey", Translator.Term("Date"), 150);
            TvM.AddSearchColumn("ContactKey", Translator.Term("AgentsCard"), false, ICardType.AgentsCards);
            TvM.AddTextColumn("ContactName", Translator.Term("Name"), 150, true);
            // The time column is read-only and is filled by TvM_NewRowAdded.
            TvM.AddDateColumn("ModifyDateTime", Translator.Term("Time"), 100, true,"d").CellStyle.ReadOnly=EvteRio.Windows.iGridLib.iGBool.True;
            TvM.AddSearchColumn("InterviewType", Translator.Term("Category"), false, ICardType.Category, 150,"", null,"","", "CategoryParentCode=45");
            TvM.AddTextColumn("Description", Translator.Term("Description"), 150);
            TvM.AddSearchColumn("Subject", Translator.Term("Subject"), false, ICardType.Category, 150, "", null, "", "", "CategoryParentCode=46");
            TvM.AddTextColumn("Remarks", Translator.Term("Remarks"), 150);
            TvM.AddTextColumn("RecordGuide", Translator.Term("RecordGuide"), 150);
            var c = TvM.AddSearchColumn("AddedUser", Translator.Term("AddedUser"), true, ICardType.Users);
            TvM.AddSearchColumn("CostCenterKey", Translator.Term("CostCenter"), false, ICardType.CostCenters);
            TvM.AddBoolean("Archive", "Seen");
            // The user column stays hidden and read-only; TvM_NewRowAdded sets its value.
            c.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            c.Visible = false;

            TvM.NewRowAdded+=TvM_NewRowAdded;
            TvM.LoadStyle();
            TvS.AddDateColumn("ModifyDateTime", Translator.Term("Time"), 100, true, "d").CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            TvS.AddDateColumn("AddedOn", Translator.Term("AddedOn"), 100, false, DatabaseProperties.ShortDateFormat);
            TvS.AddTextColumn("DateKey", Translator.Term("Date"), 150);
            TvS.AddTextColumn("ContactName", Translator.Term("Name"), 150);
            TvS.AddTextColumn("Description", Translator.Term("Description"), 150);
            TvS.AddTextColumn("Remarks", Translator.Term("Remarks"), 150);
            var D = TvS.AddSearchColumn("AddedUser", Translator.Term("AddedUser"), true, ICardType.Users);
            D.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            D.Visible=false;
            TvS.NewRowAdded +=TvS_NewRowAdded;
            TvM.CurCellChanged+=TvM_CurCellChanged;
            TvS.LoadStyle();
        }

        private void TvM_CurCellChanged(object sender, EventArgs e)
        {
            // Rows without a key leave the detail grid as it is.
            if(TvM.CurCell!=null)
                if (!SpFun.NoText(TvM.CurCell.RowKey))
                {
                    // The list is cleared first so that only one CallingLogKey value is saved with
                    // each new detail row.
                    TvS.ExtraValuesToSave.Clear();
                    TvS.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text, "CallingLogKey", TvM.CurCell.RowKey));
                    Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(TvS, TvM.CurCell.RowKey.ToString());
                }
        }

        private void TvS_NewRowAdded(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            TvS["ModifyDateTime", e.RowIndex] = DateTime.Now;
            TvS["AddedUser", e.RowIndex] = Statics.CurrentUser;
        }

        private void ED_ValueChanged(object sender, EventArgs e)
        {
            double d=SpFun.GetDateValue(ED.Value);
            // Keeps one day of rows: if d is 500, rows with DateValue from 500 up to but not
            // including 501 are shown, newest ModifyDateTime first.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(TvM, SpFun.GetTable( TvM.ShowStatement + " AND DateValue >=" + d.ToString() + " AND DateValue <" + (d+1).ToString() + " ORDER BY ModifyDateTime DESC"));
            // Clearing the details and their extra values keeps new detail rows from taking the
            // key of a call from the previous day.
            TvS.Rows.Clear();
            TvS.ExtraValuesToSave.Clear();
        }

        private void TvM_NewRowAdded(Controls.EnterDataXtra.XtrEnterDataGrid sender, Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            TvM["ModifyDateTime", e.RowIndex] = DateTime.Now;
            TvM["AddedUser", e.RowIndex] = Statics.CurrentUser;
        }

        private void FrmCallingLog_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void BtSave_Click(object sender, EventArgs e)
        {
            TvM.SaveAll();
            TvS.SaveAll();
        }
        
    }
}
