/*
 * Hosts an editable grid in which a user builds report filter conditions and turns them into a
 * combined condition string. Fields offered in the FLD column are registered with AddField and
 * must be registered before PrepareMe, which builds the columns and the field list. Level-0 rows
 * are group headers and level-1 rows are conditions. GetConditionForLevel joins the conditions
 * inside a group with Kand and joins the groups with Kor. SaveStyle and LoadStyle persist the grid
 * layout through MainFwObSrcs rows keyed by the control's Name.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using StringAndBool = StaticClasses.StringAndBool;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

#endregion

namespace Dalratra.Forms.Reports.Controls
{
	public class SpReportConditionBuilder : Control
	{
		/// <summary>
		/// Grid columns by index: 0 FLD (field), 1 SYM (condition template in AuxValue), 2 VL1 and
		/// 3 VL2 (values).
		/// </summary>
		XtrEnterDataGrid Tv;
		XtrToolStrip Ts;
		XtrToolStripButton BtMn;
		/// <summary>
		/// Fields available to the FLD column; GetField searches this list.
		/// </summary>
		List<ConditionInfo> Src = new List<ConditionInfo>();

		/// <summary>
		/// Counts every grid row, header rows and blank rows included.
		/// </summary>
		public int Count
		{
			get { return Tv.Rows.Count; }
		}

		public void SetNew()
		{
			if (Tv == null) return;
			Tv.NewRecord();
		}

		public void AddField(string FldID, string FldText, ValueType FldType, byte Lvl, ICardType Ctp)
		{
			AddField(FldID, FldText, FldType, Lvl, Ctp, "");
		}

		public void AddField(string FldID, string FldText, ValueType FldType, byte Lvl, ICardType Ctp, string Cnd)
		{
			Src.Add(new ConditionInfo(FldID, FldText, FldType, Lvl, Ctp, Cnd));
		}

		/// <summary>
		/// Only the first row whose field AuxValue matches CndID decides the result; it is true
		/// only when that row also has symbol and first-value text.
		/// </summary>
		public bool ConditionExists(string CndID)
		{
			for (int c = 0; c < Tv.Rows.Count; c++)
			{
				if (SpFun.IsEqualString(CndID, Tv.Cells[c, 0].AuxValue))
				{
					return !SpFun.NoText(Tv.Cells[c, 1].Text) && !SpFun.NoText(Tv.Cells[c, 2].Text);
				}
			}

			return false;
		}

		public SpReportConditionBuilder()
		{
			Tv = new XtrEnterDataGrid();
			Tv.LevelIndent = 5;

			Tv.BackColorEvenRows = System.Drawing.Color.LightGreen;
			Tv.ShowNumbers = false;
			Tv.AfterCommitEdit += Tv_AfterCommitEdit;

			BtMn = new XtrToolStripButton();
			BtMn.Image = ProgramResource.ICON04;
			BtMn.Word = "#";
			BtMn.Click += BtMn_Click;

			Ts = new XtrToolStrip();
			Ts.Items.Add(BtMn);
			Controls.Add(Ts);
			Ts.Dock = DockStyle.Top;

			Controls.Add(Tv);
			Tv.BringToFront();
			Tv.Dock = DockStyle.Fill;
			// Columns 2 and 3 are the value columns configured for multiple values.
			SpReportTools.SetGridForMultiValues(Tv, new int[]{2, 3});

		}

		/// <summary>
		/// Called after an edit commits. A field change resets the row's symbol and values and
		/// restyles the value cells for the new field type. A symbol change sets each value cell's
		/// ReadOnly to 1 when its placeholder ("\nN" for column 2, "\nM" for column 3) is present;
		/// otherwise it sets ReadOnly to 0 and clears that cell.
		/// </summary>
		public void ReloadRow(int iGF, int iGR)
		{
			switch (iGF)
			{
				case 0:
					ConditionInfo ft = this.GetField(Tv.GetString(iGR, "FLD"));
					Tv.Cells[iGR, 1].DropDownControl = SpReportTools.GetCombo(ft.ValueType);
					Tv.Cells[iGR, 1].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;
					Tv.Cells[iGR, 1].Value = Tv.Cells[iGR, 1].AuxValue = null;
					Tv.Cells[iGR, 3].Value = Tv.Cells[iGR, 3].AuxValue = null;
					Tv.Cells[iGR, 2].Value = Tv.Cells[iGR, 2].AuxValue = null;
					SpReportTools.SetCellStyle(Tv.Cells[iGR, 2], ft);
					SpReportTools.SetCellStyle(Tv.Cells[iGR, 3], ft);
					break;
				case 1:
					string cv =SpFun.CString( Tv.Cells[iGR, 1].AuxValue);
					if(cv.IndexOf("\nN") > -1)
					{
						Tv.Cells[iGR, 2].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;
					}
					else
					{
						Tv.Cells[iGR, 2].ReadOnly = 0;
						Tv.Cells[iGR, 2].Value = Tv.Cells[iGR, 2].AuxValue = null;
					}
					if(cv.IndexOf("\nM") > -1)
					{
						Tv.Cells[iGR, 3].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;
					}
					else
					{
						Tv.Cells[iGR, 3].ReadOnly = 0;
						Tv.Cells[iGR, 3].Value = Tv.Cells[iGR, 3].AuxValue = null;
					}
					break;

			}
		}
		void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
		{
			ReloadRow(e.ColIndex, e.RowIndex);

		}

		/// <summary>
		/// Matching ignores case; an unknown name yields a Text-typed ConditionInfo with an empty
		/// FldName, which callers skip by checking FldName.Length &gt; 1.
		/// </summary>
		public ConditionInfo GetField(string FldName)
		{
			FldName = FldName.ToLowerInvariant();
			foreach (ConditionInfo cnd in Src)
			{
				if (cnd.FldName.ToLowerInvariant() == FldName) return cnd;
			}

			return new ConditionInfo { ValueType = ValueType.Text, FldName = "" };
		}

		void BtMn_Click(object sender, EventArgs e)
		{
			// Adds a new group header with five empty condition rows only when the input box
			// reports confirmation.
			StringAndBool st = SpFun.InpuBox("#");
			if(st.BoolValue) AddLevel(st.StringValue, true);
		}

		public void PrepareMe()
		{
			Tv.PrepareMe();
			Tv.ReadOnly = false;
			List<TowStringsValue> Lst = new List<TowStringsValue>();
			foreach (ConditionInfo cin in Src)
			{
				Lst.Add(new TowStringsValue(cin.FldName, cin.Text));
			}

			// The FLD list is built from Src at this point, so fields added later do not appear in
			// it.
			Tv.AddComo( "FLD", "FLD", 100, Lst);
			Tv.AddComo("SYM", "SYM", 100, new List<TowStringsValue>()).CellStyle.ReadOnly = 0;
			var g = Tv.Cols.Add("VL1", ProgramLanguage.Term("VL1"), 100);
			g.CellStyle.ReadOnly = 0;
			Tv.Cols.Add("VL2", ProgramLanguage.Term("VL1") + " 2", 100).CellStyle.ReadOnly = 0;
			Tv.DefaultRow.Level = 1;
			Ts.PrepareMe();
			// Every prepared grid starts with one default group holding five condition rows.
			AddLevel(ProgramLanguage.Term("فاکتورهای جستجو"), true);
		}

		public void AddCondition(string Fld, string Tp, object Vlu1, object Vlu2)
		{
			// The scan starts at row 1, past the first header. When it nears the end the grid
			// grows by ten rows; for example, with 6 rows, reaching HRw 5 sets the count to 15.
			int HRw = 1;
			while (!SpFun.NoText(Tv["FLD", HRw]))
			{
				HRw++;
				if (HRw >= Tv.Rows.Count - 1)
				{
					Tv.Rows.Count = HRw + 10;
					Tv.RefreshGrid();
				}
			}

			SetValue(HRw, Fld, Tp, SpFun.CString(Vlu1), SpFun.CString(Vlu2));
		}

		static string SqlText(string Vl)
		{
			// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes
			// empty.
			return (Vl ?? "").Replace(SpecialCharacters.Squote, SpecialCharacters.Squote + SpecialCharacters.Squote);
		}

		public void SaveStyle(string FKy)
		{
			// Writes the header record first and then reads MAX(ID) as its key, so the details
			// below attach to the row just inserted.
			SpFun.InsertValues(34, "MainFwObSrcs ([FK_GridConfig], [GridName])", SpecialCharacters.Squote + SqlText(FKy) + SpecialCharacters.Squote + ", " + SpecialCharacters.Squote + SqlText(Name) + SpecialCharacters.Squote, true); 
			int FK = (int)SpFun.GetNumber ("SELECT MAX([ID]) FROM MainFwObSrcs", DataAccessingType.ObjectReaderAndClose);
			for (int c = 0; c < Tv.Rows.Count; c++)
			{
				if (Tv.Rows[c].Level > 0)
				{
					// A condition row is stored only when field, symbol and first value are all
					// filled in; incomplete rows are dropped.
					if (!SpFun.NoText(Tv.Cells[c, 0].Value) && !SpFun.NoText(Tv.Cells[c, 1].Value) &&
					    !SpFun.NoText(Tv.Cells[c, 2].Value))
					{
						// The symbol template's single quotes are replaced with Dquote rather than
						// doubled.
						SpFun.InsertValues(35, "MainFwObSrcs_Details ([FK_MainFwObSrcs], [FldName], [FldCondition], [FldValue1], [FldValue2])",
							FK.ToString() + ", " + SpecialCharacters.Squote + SqlText(SpFun.CString (Tv.Cells[c, 0].AuxValue)) + SpecialCharacters.Squote
							+ ", " + SpecialCharacters.Squote + SpFun.CString (Tv.Cells[c, 1].AuxValue).Replace(SpecialCharacters.Squote, SpecialCharacters.Dquote) + SpecialCharacters.Squote 
							+ ", " + SpecialCharacters.Squote + SqlText(SpFun.CString(SpReportTools.ReadValue(Tv.Cells[c, 2])))
							+ SpecialCharacters.Squote + ", " + SpecialCharacters.Squote + SqlText(SpFun.CString(SpReportTools.ReadValue(Tv.Cells[c, 3]))) + SpecialCharacters.Squote, true);
					}
				}
				else
				{
					// Header rows store only their title, in FldName.
					SpFun.InsertValues(35, "MainFwObSrcs_Details ([FK_MainFwObSrcs], [FldName])",
							FK.ToString() + ", " + SpecialCharacters.Squote + SqlText(SpFun.CString(Tv.Rows[c].RowTextCell.Value)) + SpecialCharacters.Squote, true);
					
				}
			}

		}

		public void LoadStyle(DataTable Dt)
		{
			try
			{
				DataView Dv = new DataView(Dt);
				// Only saved rows whose GridName matches this control's Name are loaded.
				Dv.RowFilter = "GridName = " + SpecialCharacters.Squote + SqlText(Name) + SpecialCharacters.Squote;
				Tv.Rows.Clear();
				foreach (DataRow dr in Dv.ToTable().Rows)
				{
					if (SpFun.CInt(dr["level"]) > 0)
					{
						// The stored first value may hold two values separated by '\n', which
						// become VL1 and VL2.
						string[] Vl = SpFun.CString(dr["FldValue1"]).Split('\n');
						SetValue(AddRow(), SpFun.CString(dr["FldName"]), SpFun.CString(dr["PropertyValue"]), Vl[0], Vl.Length > 1 ? Vl[1] : "");
					}
					else
					{
						// Two blank rows are left after the previous group before each later
						// header, and two more after the last group.
						if (Tv.Rows.Count > 0)
						{
							AddRow();
							AddRow();
						}

						AddLevel(SpFun.CString(dr["FldName"]), false);
					}

				}
				if (Tv.Rows.Count > 0)
				{
					AddRow();
					AddRow();
				}
				else AddLevel(ProgramLanguage.Term("فاکتورهای جستجو"), true);
			}
			catch
			{
				// Any failure while loading resets the grid to the default single group.
				Tv.Rows.Clear();
				AddLevel(ProgramLanguage.Term("فاکتورهای جستجو"), true);
			}
		}

		/// <summary>
		/// Trims all inputs and writes field, symbol and values. The symbol drop-down is chosen by
		/// the field's ValueType, and the value cells are styled for that field before the values
		/// are written.
		/// </summary>
		public void SetValue(int Rw, string Fd, string Tp, string V1, string V2)
		{
			Fd = Fd.Trim();
			Tp = Tp.Trim();
			V1 = V1.Trim();
			V2 = V2.Trim();
			SpReportTools.WriteValue(Tv.Cells[Rw, 0], Fd.Trim());
			if (Fd.Trim().Length > 0) Tv.Cells[Rw, 0].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;

			ConditionInfo FInf = this.GetField(Fd);
			Tv.Cells[Rw, 1].DropDownControl = SpReportTools.GetCombo(FInf.ValueType);
			Tv.Cells[Rw, 1].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;

			SpReportTools.WriteValue(Tv.Cells[Rw, 1], Tp.Trim());
			if (Tp.Length > 0) Tv.Cells[Rw, 1].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;
			SpReportTools.SetCellStyle(Tv.Cells[Rw, 2], FInf);
			SpReportTools.SetCellStyle(Tv.Cells[Rw, 3], FInf);
			SpReportTools.WriteValue(Tv.Cells[Rw, 2], V1.Trim());
			if (V1.Length > 0) Tv.Cells[Rw, 2].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;
			SpReportTools.WriteValue(Tv.Cells[Rw, 3], V2.Trim());
			if (V2.Length > 0) Tv.Cells[Rw, 3].ReadOnly = (EvteRio.Windows.iGridLib.iGBool)1;
		}

		/// <summary>
		/// Header rows use level 0; GetConditionsLst starts a new OR group at each one.
		/// </summary>
		public void AddLevel(string LevelName, bool WithRows)
		{
			iGRow r = Tv.Rows.Add();
			r.Level = 0;
			r.RowTextCell.Value = LevelName;
			r.Type = (iGRowType)1;
			r.TreeButton = (iGTreeButtonState)3;
			if (WithRows)
			{
				for (int c = 0; c < 5; c++) this.AddRow();
			}
		}

		public int AddRow()
		{
			iGRow r = Tv.Rows.Add();
			r.Level = 1;
			r.Cells[1].ReadOnly = r.Cells[2].ReadOnly = r.Cells[3].ReadOnly = 0;
			return r.Index;
		}

		/// <summary>
		/// For each row whose field has level Lvl, returns the pair (symbol template, column-2
		/// value); rows whose value is one character or shorter are left out.
		/// </summary>
		public List<TowStringsValue> GetValuesOfLevel(int Lvl)
		{
			List<TowStringsValue> Out = new List<TowStringsValue>();
			ThreeStringsValues Vl = default(ThreeStringsValues);
			for (int c = 0; c < Tv.Rows.Count; c++)
			{
				ConditionInfo fnf = GetField(Tv.GetString(c, "FLD"));
				if (fnf.Level == Lvl)
				{
					if (fnf.FldName.Length > 1)
					{
						Vl = GetValueInRow(fnf, c);
						if (Vl.Value3.Length > 1) Out.Add(new TowStringsValue(Vl.Value1, Vl.Value3));
					}
				}
			}

			return Out;
		}

		public string GetConditionForLevel(int Lvl)
		{
			string Out = "";
			string In = "";
			var Cn = GetConditionsLst(Lvl);
			foreach (List<string> lst in Cn)
			{
				In = "";
				foreach (string l in lst)
				{
					// Conditions in one group are joined with Kand; groups are then joined with
					// Kor. For example, groups {a, b} and {c} give ((a) Kand (b)) Kor ((c)), with
					// a newline on each side of Kand and Kor.
					if (In.Length > 0) In += "\n" + SpecialCharacters.Kand + "\n";
					In += "(" + l + ")";
				}
				if (In.Length > 0)
				{
					if (Out.Length > 0) Out += "\n" + SpecialCharacters.Kor + "\n";
					Out += "(" + In + ")";
				}
			}
			return Out;


		}
		private List<List<string>> GetConditionsLst(int Lvl)
		{
			string Out = "";
			List<List<string>> OutLst = new List<List<string>>();
			List<string> OutItem = null;
			for (int c = 0; c < Tv.Rows.Count; c++)
			{
				// A header row closes the current group, keeping it only if it is non-empty, and
				// opens a new one.
				if ( Tv.Rows[c].Level < 1 )
				{
					if (OutItem != null && OutItem.Count > 0) OutLst.Add(OutItem);
					OutItem = new List<string>();
				}
				ConditionInfo fnf = GetField(Tv.GetString(c, "FLD"));
				if (fnf.Level == Lvl)
				{
					if (fnf.FldName.Length > 1)
					{
						Out = GetCondition(fnf, c);
						// Kcro in the generated condition is replaced with the field name.
						if (Out.Length > 1) OutItem.Add(Out.Replace(SpecialCharacters.Kcro, fnf.FldName));
					}
				}
			}
			if (OutItem != null && OutItem.Count > 0) OutLst.Add(OutItem);
			return OutLst;
		}

		private ThreeStringsValues GetValueInRow(ConditionInfo Fd, int Rw)
		{
			string Smb = SpFun.CString( Tv.Cells[Rw, 1].AuxValue);
			if (!SpFun.NoText(Smb))
			{
				// A template whose placeholder has no value in its cell yields empty strings, so
				// the row counts as unfilled.
				if (Smb.IndexOf("\nN") > -1 && SpFun.NoText(Tv.Cells[Rw, 3].Value)) return new ThreeStringsValues("", "", "");
				if (Smb.IndexOf("\nM") > -1 && SpFun.NoText(Tv.Cells[Rw, 2].Value)) return new ThreeStringsValues("", "", "");
				switch (Fd.ValueType)
				{
					case ValueType.Date:
						// Value2 comes from column 3 and Value3 from column 2, matching the "\nN"
						// and "\nM" substitution in GetCondition.
						return new ThreeStringsValues(Smb, SpFun.GetDateValue(SpFun.CDate( Tv.Cells[Rw, 3].AuxValue).Date).ToString(),
							 SpFun.GetDateValue(SpFun.CDate( Tv.Cells[Rw, 2].AuxValue).Date).ToString());

					case ValueType.Number:
					case ValueType.Search:
						return new ThreeStringsValues(Smb, SpFun.CString( Tv.Cells[Rw, 3].AuxValue),
							 SpFun.CString( Tv.Cells[Rw, 2].AuxValue));

					default:
						return new ThreeStringsValues(Smb, SpFun.CString( Tv.Cells[Rw, 3].Value),
							 SpFun.CString( Tv.Cells[Rw, 2].Value));
				}
			}

			return new ThreeStringsValues("","","");

		}

		/// <summary>
		/// Fills the symbol template: "\nN" takes column 3's value and "\nM" takes column 2's. Date
		/// values are converted through GetDateValue, Number and Search use the raw AuxValue, and
		/// other types use the cell text with quotes doubled. A missing required value returns an
		/// empty string, which GetConditionsLst ignores.
		/// </summary>
		private string GetCondition(ConditionInfo Fd, int Rw)
		{
			string Out = "";
			string Smb = SpFun.CString( Tv.Cells[Rw, 1].AuxValue);
			if (Smb.Length > 0)
			{
				if (Smb.IndexOf("\nN") > -1 && SpFun.NoText(Tv.Cells[Rw, 3].Value)) return "";
				if (Smb.IndexOf("\nM") > -1 && SpFun.NoText(Tv.Cells[Rw, 2].Value)) return "";
				switch (Fd.ValueType)
				{
					case ValueType.Date:
						Out = Smb.Replace("\nN", SpFun.GetDateValue(SpFun.CDate( Tv.Cells[Rw, 3].AuxValue).Date).ToString());
						Out = Out.Replace("\nM", SpFun.GetDateValue(SpFun.CDate( Tv.Cells[Rw, 2].AuxValue).Date).ToString());
						break;
					case ValueType.Number:
					case ValueType.Search:
						Out = Smb.Replace("\nN", SpFun.CString( Tv.Cells[Rw, 3].AuxValue));
						Out = Out.Replace("\nM", SpFun.CString( Tv.Cells[Rw, 2].AuxValue));
						break;
					default:
						Out = Smb.Replace("\nN", SqlText(SpFun.CString( Tv.Cells[Rw, 3].Value)));
						Out = Out.Replace("\nM", SqlText(SpFun.CString( Tv.Cells[Rw, 2].Value)));
						break;
				}
			}

			return Out;
		}
	}
}
