/*
 * Dialog grid for editing command rows. ShowWindow passes in earlier rows, shows the form modally,
 * and returns whether rows were accepted, together with those rows. The CommandsGridloader loads
 * the earlier rows when the form is shown and fills each loaded row's word from BaseCards.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
	public class FrmCommandsGrid : FrmAutoSaveGrid
	{
        CommandsGridloader ClsEv;
	    yDataTable RtTable;
	    yDataTable OldTable;
	    bool RtValue;

		public FrmCommandsGrid()
		{
		    RtTable = null;
		    OldTable = null;
		    RtValue = false;
            // The loader must exist before LocalIntialize, which subscribes to its RowLoaded and
            // RowSaved events.
            ClsEv = new CommandsGridloader(this, Tv,GbGuid.CommInGrid_TblCommands, GbGuid.CommInGrid_CommName, GbGuid.CommInGrid_TblCommApp,
                GbGuid.CommInGrid_FldCardGuid, GbGuid.CommInGrid_FldCommGuid, "");
		    LocalIntialize();
		}

	    void FrmCommandsGrid_FormLoaded(object sender, EventArgs e)
		{
		    Tv.NewRecord();
		}

        void ClsEv_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
             
        }

	    void ClsEv_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
	    {
	        // Looks up the card by the row key, with single quotes doubled for the SQL literal;
	        // when no card is found, the cell keeps its value.
	        TBReader Tb = SpFun.GetTBReader("select Word from BaseCards where CardGuid='" + Convert.ToString((object)e.RowKey).Replace("'", "''") + "'", DataAccessingType.Materialized);
            if(Tb.Read())
            Tv[GbGuid.WordEn, e.RowIndex] = Tb[GbGuid.WordEn];
	    }

        void LocalIntialize()
        {
            Size=new System.Drawing.Size(800,500);
            ManualDataActions = true;
            Word = GbGuid.FrmCommands;
            ClsEv.RowLoaded += ClsEv_RowLoaded;
            ClsEv.RowSaved +=ClsEv_RowSaved;
            FormLoaded += FrmCommandsGrid_FormLoaded;
            Accepted += FrmCommandsGrid_Accepted;
            Shown += FrmCommandsGrid_Shown;
        }

	    void FrmCommandsGrid_Shown(object sender, EventArgs e)
	    {
            if (OldTable != null)
            {
                ClsEv.LoadData(OldTable);
            }
	    }

	    void FrmCommandsGrid_Accepted(object sender, EventArgs e)
	    {
	        object Val;
            // Builds a fresh table on each accept. RecIndex holds the grid row index, so with rows
            // 0 and 2 complete and row 1 blank, the table holds RecIndex 0 and 2.
            RtTable = new yDataTable();
	        RtTable.AddColumn(GbGuid.RecIndex, GbGuid.RecIndex, OptionType.None);
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (!SpFun.NoText(Tv[GbGuid.CommInGrid_CommName, i]) && !SpFun.NoText(Tv[GbGuid.CommInGrid_TblCommands, i]))
                {
                    RtTable.AddRow();
                    RtTable[RtTable.Count - 1, GbGuid.RecIndex] = i;
                    // Column 0 is not copied; drop-down cells are stored as their item's Value and
                    // other cells as they are.
                    for (int j = 1; j < Tv.Cols.Count; j++)
                    {
                        Val = Tv[j, i];
                        if (Val is EvteRio.Windows.iGridLib.iGDropDownListItem)
                            RtTable[RtTable.Count - 1, Tv.Cols[j].Key] = ((EvteRio.Windows.iGridLib.iGDropDownListItem)Val).Value;
                        else
                            RtTable[RtTable.Count - 1, Tv.Cols[j].Key] = Val;
                    }
                }
            }
            RtValue = RtTable.Count > 0;
            // With no row that has both a command name and a command table, the dialog stays open
            // and RtValue is false.
            if (RtValue) Close();
	    }

        /// <summary>
        /// RtValue and RtTable come from the last accept; if the dialog closes without one, they
        /// keep their earlier values, which are false and null on first use.
        /// </summary>
        public BoolAndObject ShowWindow(yDataTable oldVal)
        {
            OldTable = oldVal;
            ShowMeAsDialog();
            return new BoolAndObject(RtValue, RtTable);
        }
       
	}
}
