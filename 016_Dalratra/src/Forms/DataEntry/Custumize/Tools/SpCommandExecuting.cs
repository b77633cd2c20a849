/*
 * Turns stored command records into actions: running SQL, opening forms or reports with preset
 * control values, printing, closing the active form, playing a sound, opening a browser, or moving
 * to a record. Command text always goes through PublicCommand, where ParamsCalled subscribers may
 * rewrite it and ValueCalled subscribers supply the value for the {*^} placeholder. ExecuteThis
 * picks an action by Nt.Number. Cases 2, 4 and 8 also read a compressed XML table whose newText
 * column is resolved the same way. After case 1 runs its command, DataReload is raised unless
 * BreakRecallData is set.
 */
using System;

using System.Linq;
using System.Text;
using Microsoft.Office.Interop.Excel;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;

using System.Data;

using IDataTable = Dalratra.Classes.yDataTable;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;


namespace Dalratra.Forms.DataEntry.Custumize.Tools {
	public class SpCommandExecuting {

		/// <summary>
		/// Subscribers receive the command text by reference and may rewrite it before its
		/// placeholders are filled.
		/// </summary>
		public event StringAndBoolEventHandler ParamsCalled;
		/// <summary>
		/// Subscribers supply, by reference, the value that replaces the {*^} placeholder.
		/// </summary>
		public event StringAndBoolEventHandler ValueCalled;
		public event EventHandler DataReload;
		/// <summary>
		/// When true, case 1 of ExecuteThis does not raise DataReload after running its command.
		/// </summary>
		internal bool BreakRecallData;

		
		/// <summary>
		/// Empty handlers are attached so that raising any of the three events never meets a null
		/// delegate when nothing else has subscribed.
		/// </summary>
		public SpCommandExecuting() {
			BreakRecallData = false;
			ValueCalled += SpCommandExecuting_ValueCalled;
			ParamsCalled += SpCommandExecuting_ParamsCalled;
			DataReload += SpCommandExecuting_DataReload;
		}

		private void SpCommandExecuting_DataReload(object sender, EventArgs e) {
            
		}

		private void SpCommandExecuting_ParamsCalled(ref StaticClasses.StringAndBool e) {

		}

		private void SpCommandExecuting_ValueCalled(ref StringAndBool e) {

		}

		/// <summary>
		/// Lets ParamsCalled rewrite Vlu first, then fills placeholders with AsSelect false; the
		/// caller's Pms receives the value set by ValueCalled.
		/// </summary>
		public string PublicCommand(string Vlu, ref StringAndBool Pms) {

			var ts = new StringAndBool(Vlu, false);
			ParamsCalled(ref ts);

			Vlu = ts.StringValue;
			return PublicCommand(Vlu, ref Pms, false);
		}

		public string PublicCommand(string Vlu, ref StringAndBool Pms, bool AsSelect) {
			

			string Rst = Vlu;
			Rst = StatementsTools.Replace(Rst, "/*:*/", "0");
			ValueCalled(ref Pms);
			// Inside a select, or when AsSelect is true, the value becomes a quoted SQL string
			// with single quotes doubled, so O'Neil becomes 'O''Neil'; otherwise it is inserted as
			// it stands.
			if (!Pms.StringValue.NoText()) {
				if(AsSelect || Rst.ToLowerInvariant().IndexOf(@"select") > -1)
					Rst = StatementsTools.Replace(Rst, @"{*^}", "'" + Pms.StringValue.Replace("'", "''") + "'");
				else
					Rst = StatementsTools.Replace(Rst, @"{*^}", Pms.StringValue);
				
			}
			// A placeholder still left unfilled means the text cannot run, so an empty string is
			// returned.
			if (Rst.ToLowerInvariant().IndexOf(@"{*^}") > -1)
				return @"";
			else {
				// Any text containing select is evaluated through SpFun.GetString, so the caller
				// gets the query's result rather than the query itself.
				if (Rst.ToLowerInvariant().IndexOf(@"select") > -1)
					Rst = SpFun.GetString(Rst);
				return Rst;
			}
		}

		private void AffectReloadData() {
			DataReload(null, null);
		}
		
		/// <summary>
		/// Every branch ends by returning null; Rst is only used to inspect what was opened.
		/// </summary>
		public object ExecuteThis(String5IntBool Nt, Form _frm) {
			object Rst = null;
			yDataTable tTable = null;
			string ts1 = "";
			string ts2 = "";
            StringAndBool p = new StringAndBool("", true);

            switch (Nt.Number)
            {
                case 1:
                    // The value is requested only when the text has a placeholder; ParamsCalled
                    // then runs on a fresh pair, and the value is put in its place.
                    if (Nt.Value1.ToLowerInvariant().IndexOf(@"{*^}") > -1)
                    {
                        ValueCalled(ref p);
                        ts1 = p.StringValue;
					}
                    p = new StringAndBool(Nt.Value1, true);
                    ParamsCalled(ref p);
                    if (!ts1.NoText())
                        p = new StringAndBool(StatementsTools.ReplaceWithValue(p.StringValue, @"{*^}", ts1), true);
                    
					DataFunctions.ExcuteThis(StatementsTools.GetCommand(p.StringValue, _frm),120);
					if(!BreakRecallData)
						AffectReloadData();
					break;
                case 2:
                    // Value1 gives the numeric card type; Value2 is resolved and has every colon
                    // stripped.
                    Rst = DatabaseVoids.RunCommand((ICardType)(int)EnCoding.Val(Nt.Value1), PublicCommand(Nt.Value2, ref p).Replace(":", ""));

                    if (Rst is Dalratra.Forms.InheritsXtra.DataForm)
                    {
                        tTable = null;
                        // Value4 holds compressed XML. Each row's ContlName names a control on the
                        // opened form, and newText, with {cloneValue} removed and then resolved,
                        // becomes that control's default. DataChanged is reset before the
                        // new-record command runs.
                        if (!Nt.Value4.NoText())
                        {
                            tTable = new yDataTable( Dalratra.Classes.SpFun.ObjectsTreeFromXMLString(StaticClasses.Functions.Decompress(Nt.Value4) ));
                            if (tTable != null && tTable.ColumnExist("newText"))
                            {
                                foreach (yDataRow ts5 in tTable.Rows)
                                {
                                    ts1 = SpFun.CString(ts5["ContlName"]);
                                    ControlsLibraries.SetDefaultValue(SpFun.FindControl(SpFun.CString(ts5["ContlName"]), (XtrForm)Rst), PublicCommand(SpFun.CString(ts5["newText"]).Replace("{cloneValue}", ""), ref p));
                                }
                                ((DataForm)Rst).DataChanged = false;
                                DataEntryMethods.RunFormCommand((DataForm) Rst, FormCommand.RecordNew);
                            }
                        }
                    }
                    break;

				case 3:
					DatabaseVoids.RunCommand(Nt.Value1);
					break;

				case 4:
					// Value2 is resolved with its colons stripped, and Value3 with AsSelect true,
					// so a supplied value is always quoted.
					ts1 = PublicCommand(Nt.Value2,ref p);
					ts2 = PublicCommand(Nt.Value3,ref p,true);
					Rst = DatabaseVoids.RunCommand(Dalratra.Controls.Ribbon.CommandType.FormBuilder, Nt.Value1, DatabaseValues.DesignedFormType(Nt.Value1), ts1.Replace(":", ""), ts2);
                    if (Rst is Dalratra.Forms.DataEntry.Custumize.DataFormDesignLoader)
					{
						tTable = null;
						if (!Nt.Value4.NoText()) {

						    tTable = new yDataTable(SpFun.ObjectsTreeFromXMLString(StaticClasses.Functions.Decompress(Nt.Value4)));
							if(tTable != null && tTable.ColumnExist("newText"))
							{
								foreach(yDataRow ts5 in tTable.Rows)
								{
									ts1 = SpFun.CString(ts5["ContlName"]);
                                    ControlsLibraries.SetDefaultValue(SpFun.FindControl(SpFun.CString(ts5["ContlName"]), (XtrForm)Rst), PublicCommand( SpFun.CString(ts5["newText"]).Replace("{cloneValue}",""),ref p));
								}
                                ((DataForm)Rst).DataChanged = false;
                                DataEntryMethods.RunFormCommand((DataForm)Rst, FormCommand.RecordNew);
                            }
						}
					}
					break;

				case 5:
					ts1 = PublicCommand(Nt.Value3, ref p);
					// Prints only when both the resolved Value3 and Value2 have text; the designed
					// form is opened just for printing and then closed.
					if (!ts1.NoText() && !Nt.Value2.NoText())
					{
						var Fr2 = DatabaseVoids.OpenDesignedForm(Nt.Value1,ts1);
						DataEntryMethods.QuickPrint(Fr2, Nt.Value2, "");
						Fr2.Close();
					}
					break;

				case 6:

					break;

				case 7:
					// Builds the filter, for example Value3 resolving to IsActive = 1 and Value1
					// being 5 gives WHERE IsActive = 1 AND  DocInd = 5; text of length one or less
					// counts as empty.
					ts2 = PublicCommand(Nt.Value3,ref p);
					if (!string.IsNullOrEmpty(Nt.Value1)){
						if (ts2.Length > 1)
							ts2 += " AND ";
						ts2 = ts2 + " DocInd = " + Nt.Value1 + " ";
					}
					if (ts2.Length > 1)
						ts2 = "WHERE " + ts2;
					ts1 = @"select DocInd,IsActive,Count(ContlName) as Cc from forminactivecont " + ts2;
					ts1 = SpFun.GetString(ts1);
					if (!ts1.NoText() && !Nt.Value2.NoText())
					{
                        DataEntryMethods.QuickPrint(
							DatabaseVoids.OpenXtrInvoice(Nt.Value1, ts1, null, false),
							Nt.Value2, ProgramLanguage.Term("فاکتور فروش"));
					}
					break;
				case 8:
					tTable = null;
					if (!Nt.Value2.NoText()) {

                        // Each newText is resolved in place and the table is handed to the report;
                        // when Value2 is empty the report gets a null table.
                        tTable = new yDataTable(Dalratra.Classes.SpFun.ObjectsTreeFromXMLString(StaticClasses.Functions.Decompress(Nt.Value2) ));
						if(tTable != null && tTable.ColumnExist("newText"))
						{
							foreach(yDataRow ts5 in tTable.Rows)
							{
								ts5["newText"] = PublicCommand(SpFun.CString(ts5["newText"]), ref p);
							}
						}
					}
					var Rt = DatabaseVoids.OpenDesignedReport(Nt.Value1, tTable);
					break;
				case 10:
					// Value1, read as a number, picks the sub-action: close the active form, play
					// a sound, open a browser, or go to a record.
					switch (Nt.Value1.CInt())
					{
						case 1:
							Program.MainForm.GetActiveForm().Close();
							break;
						case 2:
							// Without a file path the default sound plays; a file that cannot be
							// played is silently ignored.
							if (Nt.Value2.NoText())
								Voids.PlaySound();

							else {
								try {
									System.Media.SoundPlayer Player = new System.Media.SoundPlayer(Nt.Value2);
									Player.Play();
								}
								catch (Exception) {

								}
							}
							break;
						case 3:
							ts2= PublicCommand(Nt.Value2,ref p);
							StaticClasses.WebAppTools.OpenBrowser(ts2);
							break;
						case 4:
							// Only a DataForm with a non-empty CurrentGuide is moved to that
							// record.
							if (_frm is DataForm)
							{
								if (!((DataForm)_frm).CurrentGuide.NoText())
								{
									DataEntryMethods.GotoRecord(((DataForm)_frm).CurrentGuide,
										(DataForm)_frm , true);
								}
							}
							break;
					}

					break;
			}

			return null;
		}
    }
}
