/*
 * Keeps two buttons on a manufacturing data form in step with the two bills that the current
 * record links through its Bill4Id and Bill5Id fields. CheckButtons labels each button with its
 * bill's type name and number, and clears links to bills that no longer exist. It runs after a
 * record loads, after a successful save and after each click. New records hide both buttons until
 * one of those events shows them again.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Controls {
	public class ManufactureTowBillsButtons {
		private DataForm Frm;
		private XtrButton Bt1, Bt2;
		private XtrDataDate eD1, eD2;
		private bool AutoBuild;
		public ManufactureTowBillsButtons(DataForm ForForm, XtrButton Btn1, XtrButton Btn2, XtrDataDate DateCr1, XtrDataDate DateCr2) {
			AutoBuild = true;
			Frm = ForForm;
			Bt1 = Btn1;
			Bt2 = Btn2;
			Frm.DataRecordNew += Frm_DataRecordNew;
			Frm.DataUpdateSuccessfully += Frm_DataUpdateSuccessfully;
			Frm.DataRecordLoaded += Frm_DataRecordLoaded;
			Bt1.Click += Bt1_Click;
			Bt2.Click += Bt2_Click;

			eD1 = DateCr1;
			eD2 = DateCr2;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
		/// O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlText(object Value) {
			return SpFun.CString(Value).Replace("'", "''");
		}

		void Frm_DataRecordLoaded(object sender, EventArgs e) {
			CheckButtons();
		}

		void Bt2_Click(object sender, EventArgs e) {
			// A date must be entered first; otherwise the date control is flagged and nothing else
			// runs.
			if(eD2.DateValue > 0) {
				// Case1 means a bill is linked, so its id goes to DatabaseVoids.RunCommand.
				// Otherwise the record is saved and, if the save succeeds, the matching
				// APPLICATIONS row is stamped as started.
				if(Bt2.CommandState == CommandState.Case1)
					DatabaseVoids.RunCommand(103356, 0, "", SpFun.CString(Frm.MyReader["Bill5Id"]));
				else
					if(AutoBuild)
						if(DataEntryMethods.DataRecordUpdate(Frm, true))
							DataFunctions.ExcuteThis("Update APPLICATIONS SET Started=GETDATE() WHERE ApplicationGuide='" + SqlText(Frm.CurrentGuide) + "' AND M_" + Translator.Term(240530) + "='" + SqlText(Translator.Term(240564)) + "'");

				// Rereading the row lets CheckButtons see any bill link written by the command or
				// the save.
				Frm.MyReader = SpFun.GetTBReader("Select * FROM ManufactureTow WHERE Guide='" + SqlText(Frm.CurrentGuide) + "'", DataAccessingType.Localize);
				if(Frm.MyReader.Read())
					CheckButtons();
			} else {
				Frm.ShowError(eD2);
			}
		}

		void Bt1_Click(object sender, EventArgs e) {
			if(eD1.DateValue > 0) {
				if(Bt1.CommandState == CommandState.Case1)
					DatabaseVoids.RunCommand(103356, 0, "", SpFun.CString(Frm.MyReader["Bill4Id"]));
				else
					if(AutoBuild)
						if(DataEntryMethods.DataRecordUpdate(Frm, true))
							DataFunctions.ExcuteThis("Update APPLICATIONS SET Started=GETDATE() WHERE ApplicationGuide='" + SqlText(Frm.CurrentGuide) + "' AND M_" + Translator.Term(240530) + "='" + SqlText(Translator.Term(240564)) + "'");
				Frm.MyReader = SpFun.GetTBReader("Select * FROM ManufactureTow WHERE Guide='" + SqlText(Frm.CurrentGuide) + "'", DataAccessingType.Localize);
				if(Frm.MyReader.Read())
					CheckButtons();
			} else {
				Frm.ShowError(eD1);
			}
		}

		void Frm_DataUpdateSuccessfully(object sender, EventArgs e) {
			CheckButtons();
		}
		public void CheckButtons() {
			Bt1.Visible = Bt2.Visible = true;
			int I = 0;
			string S = "", S2 = "";
			// This loop makes up to three passes. A pass that finds a stale link clears it and
			// starts over, so the next pass shows that button in the Case2 state. On the third
			// pass a stale link is not retried, and its Case1 label is built anyway.
			for(; I < 3; I++) {
				if(SpFun.NoText(Frm.MyReader["Bill4Id"])) {
					Bt1.CommandState = CommandState.Case2;
					Bt1.Text = Translator.Term(2020);
				} else {
					Bt1.CommandState = CommandState.Case1;
					S = Frm.MyReader.GetString("Bill4Id");
					S2 = SpFun.GetString("SELECT BillType4 FROM Bill WHERE Guide='" + SqlText(S) + "'", DataAccessingType.Localize);
					// A link is stale when its id is blank or when no Bill row with that guide has
					// a BillType4 value.
					if(SpFun.NoText(S) || SpFun.NoText(S2)) {
						Frm.MyReader["Bill4Id"] = DBNull.Value;
						DataFunctions.ExcuteThis("Update ManufactureTow SET Bill4Id=NULL WHERE Guide='" + SqlText(S) + "'");
						if(I < 2)
							continue;
					}
					Bt1.Text = DatabaseValues.BillName(S2) + "-" + SpFun.CInt(SpFun.GetNumber("SELECT Number FROM Bill WHERE Guide='" + SqlText(S) + "'", DataAccessingType.Localize));
				}
				if(SpFun.NoText(Frm.MyReader["Bill5Id"])) {
					Bt2.CommandState = CommandState.Case2;
					Bt2.Text = Translator.Term(2020);
				} else {
					Bt2.CommandState = CommandState.Case1;
					S = Frm.MyReader.GetString("Bill5Id");
					S2 = SpFun.GetString("SELECT BillType4 FROM Bill WHERE Guide='" + SqlText(S) + "'", DataAccessingType.Localize);
					if(SpFun.NoText(S) || SpFun.NoText(S2)) {
						Frm.MyReader["Bill5Id"] = DBNull.Value;
						DataFunctions.ExcuteThis("Update ManufactureTow SET Bill5Id=NULL WHERE Guide='" + SqlText(S) + "'");
						if(I < 2)
							continue;
					}
					Bt2.Text = DatabaseValues.BillName(S2) + "-" + SpFun.CInt(SpFun.GetNumber("SELECT Number FROM Bill WHERE Guide='" + SqlText(S) + "'", DataAccessingType.Localize));
				}
				break;
			}
		}

		void Frm_DataRecordNew(object sender, EventArgs e) {
			Bt1.Visible = Bt2.Visible = false;
		}


	}
}
