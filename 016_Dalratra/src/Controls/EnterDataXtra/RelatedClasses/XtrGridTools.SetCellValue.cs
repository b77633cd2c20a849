/*
 * Takes the value just entered in one cell of an XtrEnterDataGrid and turns it into the cell's
 * stored form. The column's Tag, an XtrColInformations, picks the path by ColType: some types open
 * a picker, dialog or editor, and others re-parse the typed text. The usual result goes into Value
 * for display and AuxValue for the stored key, though some paths write only through WriteValue.
 * Dependent columns are then recomputed through RecalcRow and RecalcCell, guarded by the grid's
 * InRecalcRow flag, and CheckNewRow runs after the cell is updated. Search and unit lookups can
 * return several results, which fill consecutive rows from the edited one. The static TmpGrid
 * carries the grid to the BeforeStartSearch handler while a search runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.Messages;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.Reports;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
  public static partial class XtrGridTools
  {
    #region Methods 



	/// <summary>
	/// Returns true, except when the Tag is a PropertiesCollection or not an XtrColInformations, or
	/// when the form selector is cancelled. Paramter1 is passed on as SearchAnyWay to the unit and
	/// search lookups.
	/// </summary>
	public static bool SetCellValue(XtrEnterDataGrid Cr, int Rw, int Clw, bool Paramter1 = true)
	{
				
		bool returned = true;
		object Tmp = Cr.Cols[Clw].Tag;
		
		// Both flags are saved here and restored on every exit, so nested edits leave the grid's
		// state as they found it. InEdit stays true while dialogs and writes run.
		bool wsRecalcRow = Cr.InRecalcRow;
		bool wsInEdit = Cr.InEdit;
		
		
		Cr.InEdit = true;
		
		// A column with no Tag text has nothing to process, so the cell is left as typed and the
		// method returns true.
		if (SpFun.NoText(Tmp))
		{
			Cr.InEdit = wsInEdit;
			return returned;
		}
		else if (Tmp is PropertiesCollection)
		{
			// PropertiesCollection columns only push the current value through WriteValue and
			// report false.
			WriteValue(Cr, Rw, Clw, Cr.Cells[Rw, Clw].Value);
			Cr.InEdit = wsInEdit;
			return false;
		}
		else if (!(Tmp is XtrColInformations))
		{
			Cr.InEdit = wsInEdit;
			return false;
		}
		
		XtrColInformations TEF = (XtrColInformations)Tmp;
		
		switch (TEF.ColType)
		{
			// The selected control's name becomes the displayed Value and its type goes into
			// AuxValue. If the picker is not accepted, the cell is unchanged.
			case XtrColType.FormControl:
				ListOfItems cls = new FindControlInForm(false).ShowMe();
				if (cls.Accepted)
				{
					Cr.Cells[Rw, Clw].Value = cls[0].GetString("SelectedControl");
					Cr.Cells[Rw, Clw].AuxValue = cls[0].GetString("SelectedControlType");
				}
			break;
			case XtrColType.CommandsList:
				yDataTable CommandsList = null;
				
				// A command table already held in AuxValue is handed to the editor, so existing
				// commands are edited rather than replaced.
				if (Cr.Cells[Rw, Clw].AuxValue is yDataTable)
					CommandsList = (yDataTable)Cr.Cells[Rw, Clw].AuxValue;

				BoolAndObject CommandsListRes = SpFun.ShowCommandsForm(CommandsList);
				
				if (CommandsListRes.BoolValue)
				{
					CommandsList = (yDataTable)CommandsListRes.ObjectValue;
					
					// A non-empty list shows fixed marker text in Value and keeps the table itself
					// in AuxValue. An accepted but empty list clears both.
					if (CommandsList.Count > 0)
					{
						Cr.Cells[Rw, Clw].Value = "{البرمجياتسود}";
						Cr.Cells[Rw, Clw].AuxValue = CommandsList;   
					}
					else
					{
						Cr.Cells[Rw, Clw].Value = null;
						Cr.Cells[Rw, Clw].AuxValue = null;
					}
				}
			break;
			case XtrColType.FormSelector:
				// Value2 from the selector is displayed and Value1 is stored in AuxValue.
				// Cancelling restores InEdit and returns false at once, so CheckNewRow is not
				// reached.
				TowStringsIntBoolean frm = new MsgSelectForm().ShowMe(ProgramLanguage.Term("إختيار شاشة ذات صلة"));
				if (!frm.BoolValue)
				{
					Cr.InEdit = wsInEdit;
					return false;
				}
				else
				{
					Cr.Cells[Rw, Clw].Value = frm.Value2;
					Cr.Cells[Rw, Clw].AuxValue = frm.Value1;
				}
			break;
			case XtrColType.FolderBrowser:
				// The folder browser opens only when the edit came from the ellipsis button. An
				// empty path leaves the cell unchanged.
				if (Cr.EditingMode == GridEditingMode.EllipsisButtonClick)
				{
					string FolderToSave = SpFun.GetFolderLocation();
					
					if (!SpFun.NoText(FolderToSave))
						Cr.Cells[Rw, Clw].Value = FolderToSave;
				}
			break;
			case XtrColType.Font:
				// The dialog starts from the cell's own font when it holds one, otherwise from the
				// grid's font.
				Font FntForText = Cr.Font;
				
				if (Cr.Cells[Rw, Clw].Value is Font)
					FntForText = (Font)Cr.Cells[Rw, Clw].Value;
				
				FontDialog Fnt = new FontDialog();
				Fnt.Font = FntForText;
				
				if (Fnt.ShowDialog() == DialogResult.OK)
					WriteValue(Cr, Rw, Clw, Fnt.Font);
				
			break;
			case XtrColType.Como:
				// The chosen item comes from AuxValue if it already is a list item, else from the
				// cell's dropdown, else from the column's dropdown. Its text goes to Value and its
				// value to AuxValue. An empty AuxValue clears the cell.
				if (!SpFun.NoText(Cr.Cells[Rw, Clw].AuxValue))
				{
					
					iGDropDownListItem iGLst = null;
					
					if (Cr.Cells[Rw, Clw].AuxValue is iGDropDownListItem)
					{
						iGLst = (iGDropDownListItem)Cr.Cells[Rw, Clw].AuxValue;
					}
					else if (Cr.Cells[Rw, Clw].DropDownControl != null)
					{
						iGLst = (iGDropDownListItem)((iGDropDownList)Cr.Cells[Rw, Clw].DropDownControl).ItemSelected;
					}
					else if (Cr.Cols[Clw].CellStyle.DropDownControl != null)
					{
						iGLst = (iGDropDownListItem)((iGDropDownList)Cr.Cols[Clw].CellStyle.DropDownControl).ItemSelected;
					}
					
					if (iGLst != null)
					{
						Cr.Cells[Rw, Clw].Value = iGLst.Text;
						Cr.Cells[Rw, Clw].AuxValue = iGLst.Value;
					}
				}
				else
				{
					Cr.Cells[Rw, Clw].Value = null;
					Cr.Cells[Rw, Clw].AuxValue = null;
				}
				
				CheckNewRow(Cr);
				
			break;
			case XtrColType.ItemUnit:
				SetUnitCellValue(Cr, Rw, Clw, TEF, Paramter1);
				CheckNewRow(Cr);
			break;
			case XtrColType.Script:
				List<TowStringsValue> FLst;
				
				// The editor's field list comes from ObjectValue1 when set, otherwise it is empty.
				if (!SpFun.NoText(TEF.ObjectValue1))
					FLst = (List<TowStringsValue>)TEF.ObjectValue1;
				else
					FLst = new List<TowStringsValue>();
				
				StringAndBool rvs = new StringAndBool("", false);
				
				
				// An empty cell opens the editor with StringParametr1 as the starting text. The
				// result is written only when the editor reports it was accepted.
				if (TEF.BoolParametr1) //java script
					rvs = new FrmJavascriptEditor().ShowMe(SpFun.NoText(Cr[Clw, Rw]) ? TEF.StringParametr1 : SpFun.CString(Cr[Clw, Rw]), SpFun.CString(Cr.Cols[Clw].Text)); 
				else
					rvs = new FormScriptEditor(FLst).ShowMe(SpFun.CString(Cr.Cols[Clw].Text), SpFun.CString(Cr.Cols[Clw].Text), SpFun.NoText(Cr[Clw, Rw]) ? TEF.StringParametr1 : SpFun.CString(Cr[Clw, Rw]), SpFun.CString(Cr.Cols[Clw].Key), "");
				
				if (rvs.BoolValue)
					Cr[Clw, Rw] = rvs.StringValue;
				
				CheckNewRow(Cr);
				break;
			case XtrColType.SearshData:
				// The result of SetSearchCellValue is not used, so this path always returns true.
				SetSearchCellValue(Cr, Rw, Clw, TEF, Paramter1);
				CheckNewRow(Cr);
				
				returned = true;
				CheckNewRow(Cr);
			break;
			case XtrColType.Date:
				// Empty text stores null; anything else is parsed with GetDateFromText before
				// writing.
				if (SpFun.NoText(Cr.Cells[Rw, Clw].Value))
					WriteValue(Cr, Rw, Clw, null);
				else
				{
					WriteValue(Cr, Rw, Clw, SpFun.GetDateFromText(SpFun.CString(Cr.Cells[Rw, Clw].Value)));
				}
				
				CheckNewRow(Cr);

			break;
			case XtrColType.TimeOnly:
				if (SpFun.NoText(Cr.Cells[Rw, Clw].Value))
					WriteValue(Cr, Rw, Clw, null);
				else
					WriteValue(Cr, Rw, Clw, SpFun.CTime(SpFun.CString(Cr.Cells[Rw, Clw].Value)));
				
				CheckNewRow(Cr);

			break;
			case XtrColType.NumberView:
			    // InRecalcRow is raised first, so a RecalcRow call made here returns without work.
			    // StringParametr3 names a paired column, which is zeroed along with each column in
			    // its RecalcCols. Example: a pair "Disc" with RecalcCols "Net,Tax" sets Disc, Net
			    // and Tax to 0 on this row.
			    Cr.InRecalcRow = true;
			    if (TEF.StringParametr3.Length > 0)
				{
					
					XtrColInformations secondTab = (XtrColInformations)Cr.Cols[TEF.StringParametr3].Tag;
					
					Cr[TEF.StringParametr3, Rw] = 0;
					
					foreach (string el in secondTab.RecalcCols.Split(','))
						if (!SpFun.NoText(el))
							WriteValue(Cr, Rw, Cr.Cols[el].Index, 0);
					
					RecalcRow(Rw, secondTab, Cr);
					Cr.InRecalcRow = wsRecalcRow;
				}
				
				WriteValue(Cr, Rw, Clw, Cr.Cells[Rw, Clw].Value);
				
				// Every column in this column's RecalcCols is then recomputed for the same row.
				foreach (string el in TEF.RecalcCols.Split(','))
					RecalcCell(Cr, el, Rw);
				
				Cr.InRecalcRow = wsRecalcRow;
				
				CheckNewRow(Cr);
			break;
			case XtrColType.Number:
				if (TEF.StringParametr3.Length > 0)
				{
                    Cr.InRecalcRow = true;
					XtrColInformations secondTab = (XtrColInformations)Cr.Cols[TEF.StringParametr3].Tag;
					
					Cr[TEF.StringParametr3, Rw] = 0;
					
					foreach (string el in secondTab.RecalcCols.Split(','))
						if (!SpFun.NoText(el))
							WriteValue(Cr, Rw, Cr.Cols[el].Index, 0);
					
					RecalcRow(Rw, secondTab, Cr);
					Cr.InRecalcRow = wsRecalcRow;
				}
				
				WriteValue(Cr, Rw, Clw, Cr.Cells[Rw, Clw].Value);
			
				// The current flag is kept and raised around the loop, then restored. Empty names
				// are skipped, so "A,,B" recomputes only A and B.
				var WasInRecalc = Cr.InRecalcRow;
			    Cr.InRecalcRow = true;
                foreach (string el in TEF.RecalcCols.Split(','))
                	if (el.Length > 0)
						RecalcCell(Cr, el, Rw);
                Cr.InRecalcRow = WasInRecalc;
				
				CheckNewRow(Cr);
			break;
			case XtrColType.Image:
				
				WriteValue(Cr, Rw, Clw, SpFun.BrowseImage());
				CheckNewRow(Cr);
				
			break;
			case XtrColType.Attachment:
				// The file picker opens only when BoolParametr1 is false; the string is the
				// dialog's filter list.
				if (!TEF.BoolParametr1)
					WriteValue(Cr, Rw, Clw, SpFun.GetLocalFile("C# Source File|*.cs|AutoCAD Project File|*.dwt|Documents-Rich Text Format(RTF)|*.rtf|Documents-Plain Text Format(Text)|*.txt|Documents-Plain Text Format(PlainText)|*.ptx|Portable Document Format|*.pdf|Advanced Reader and Writer|*.far|Word Document|*.doc;*.docx|Excel Document|*.xls;*.xlsx|Web Page|*.html|FileWithoutExtension|**|Database|*.accdb", ""));
				
				CheckNewRow(Cr);
			break;
			case XtrColType.MultiChoices:
				CheckNewRow(Cr);
				
			break;
			case XtrColType.XmlByPOPUP:
				
				// An existing tree is taken from AuxValue, or parsed from Value when its text is
				// longer than 5 characters.
				string XmlOfYObjects = TEF.StringParametr1;

				ObjectsTree obTr = null;
				if (Cr.Cells[Rw, Clw].AuxValue is ObjectsTree)
					obTr = (ObjectsTree)Cr.Cells[Rw, Clw].AuxValue;
				else if (SpFun.CString(Cr.Cells[Rw, Clw].Value).Length > 5)
					obTr = SpFun.ObjectsTreeFromXMLString(SpFun.CString(Cr.Cells[Rw, Clw].Value));

				// A definition starting with "{select:" (any case) is a query. Grid parameters are
				// replaced in it and its result becomes the popup definition.
				if (XmlOfYObjects.ToLowerInvariant().StartsWith("{select:"))
					XmlOfYObjects = SpFun.GetString(ControlsLibraries.ReplaceParams(XmlOfYObjects, Cr), DataAccessingType.Select);

				if (!SpFun.NoText(XmlOfYObjects))
					WriteValue(Cr, Rw, Clw, SpFun.POPUPWindow(XmlOfYObjects.Replace("Xtra..", ""), obTr, (XtrForm)Cr.FindForm()));

			break;
			case XtrColType.Table:
				
				// Only runs when ObjectValue1 holds the detail column set. Rows already in
				// AuxValue are passed in, and the returned data is written only if accepted.
				if (TEF.ObjectValue1 is SpDetailsColCollection)
				{
					yDataTable YDT = null;
					
					if (Cr.Cells[Rw, Clw].AuxValue is yDataTable)
						YDT = (yDataTable)Cr.Cells[Rw, Clw].AuxValue;
					
					DataBoxResault dbr = SpFun.EnterData(YDT, 
					                                     (SpDetailsColCollection)TEF.ObjectValue1, 
					                                     "{المهامفرعية}");
					
					if (dbr.Accepted)
						WriteValue(Cr, Rw, Clw, dbr.Data);
				}
				
			break;
			default:
				// Other types rewrite the current value and recompute dependents. CheckNewRow is
				// skipped while the grid's ActiveNewRowEvent is set.
				WriteValue(Cr, Rw, Clw, Cr.Cells[Rw, Clw].Value);
				RecalcRow(Rw, TEF, Cr);
			    Cr.InRecalcRow = wsRecalcRow;
			
				if (!Cr.ActiveNewRowEvent)
					CheckNewRow(Cr);

			break;
		}
		
		Cr.InEdit = wsInEdit;
		return returned;
	}
	
	/// <summary>
	/// Starts at column 1, so column 0 is left, and keeps any column keyed "exists" (any case).
	/// </summary>
	public static void ClearRow(int Rw, XtrEnterDataGrid Cr)
	{
		for (int i = 1; i < Cr.Cols.Count; i++)
		{
			if (SpFun.CString(Cr.Cols[i].Key).ToLowerInvariant() != "exists")
				Cr[i, Rw] = null;
		}
	}
	
	/// <summary>
	/// Returns at once when a recalculation is already running. Number columns raise the flag so
	/// recalculated cells do not start another pass. Names in UnCalcedFields are skipped, and the
	/// list is cleared afterwards, so the skip lasts one pass. The flag always ends false.
	/// </summary>
	public static void RecalcRow(int Rw, XtrColInformations Tef, XtrEnterDataGrid Cr)
	{
		if (Cr.InRecalcRow)
			return;
		
		switch(Tef.ColType)
		{
			case XtrColType.Number:
			case XtrColType.NumberView:
				Cr.InRecalcRow = true;
				break;
		}
		
		if (!SpFun.NoText(Tef.RecalcCols))
		{

			// Example: RecalcCols "Total,Tax" with "Tax" in UnCalcedFields recomputes only Total.
			foreach (string rc in Tef.RecalcCols.Split(','))
			if (rc.Length > 0)
			{
				
				if (Cr.UnCalcedFields != null)
				{
					if (Cr.UnCalcedFields.IndexOf(rc) >= 0)
						continue;
				}
				
				RecalcCell(Cr, rc, Rw);
			}
		}
		
		if (Cr.UnCalcedFields != null)
			Cr.UnCalcedFields.Clear();
		
		Cr.InRecalcRow = false;
	}
	
	 public static void SetComboCellValue(xGrid Cr, string Fw, int Rw, object Vlu)
	 {
	    SetComboCellValue(Cr, Cr.Cols[Fw].Index, Rw, Vlu);
	 }
	 
	/// <summary>
	/// Matches Vlu against item values first, then item texts, ignoring case. A value match stores
	/// only the item. A text match also sets AuxValue and ImageIndex. No match clears Value.
	/// </summary>
	public static void SetComboCellValue(xGrid Cr, int Fw, int Rw, object Vlu)
	{
		object dCon = SpFun.IsNull(Cr.Cells[Rw, Fw].DropDownControl, Cr.Cols[Fw].CellStyle.DropDownControl);
		
		if (!(dCon is iGDropDownList))
			return;
		
		iGDropDownList lst = (iGDropDownList)dCon;
		
		foreach(iGDropDownListItem item in lst.Items)
		{
			if (SpFun.CString(item.Value).ToLowerInvariant() == SpFun.CString(Vlu).ToLowerInvariant())
			{
				Cr.Cells[Rw, Fw].Value = item;
				return;
			}
		}
		
		foreach(iGDropDownListItem item in lst.Items)
		{
			if (SpFun.CString(item.Text).ToLowerInvariant() == SpFun.CString(Vlu).ToLowerInvariant())
			{
				Cr.Cells[Rw, Fw].Value = item;
				Cr.Cells[Rw, Fw].AuxValue = item.Value;
				Cr.Cells[Rw, Fw].ImageIndex = item.ImageIndex;
			
				return;
			}
		}
		
		Cr.Cells[Rw, Fw].Value = null;
	}

	public static void SetUnitCellValue(XtrEnterDataGrid Cr, int Rw, int Clw, XtrColInformations Tef, bool SearchAnyWay)
	{
		string[] resault;
		
		// For item units with ShowItemWithPrice set, the priced record selector is used. Otherwise
		// a search is filtered by the item ID found in the column named by Tef.Parametrs.
		if (Tef.CardType == ICardType.ItemUnits && SpFun.CBoolean(Cr.GetExtraProperties("ShowItemWithPrice")))
		{
			resault = new FrmRecordSelector().ShowMe(Tef.CardType, SpFun.CString(Cr["Exists", Rw]), Cr.GetExtraProperties("PriceType"));
		}
		else
		{
			Form Frm = Cr.FindForm();
			var clrs = new XtrSearchClass(Frm, Tef.CardType, "", CustomSecurityFilter.CardUsing, Frm.Name + "_" + Cr.Name);
			clrs.SearchForID = SpFun.CString(Cr[Tef.Parametrs, Rw]);
			if (SearchAnyWay)
				resault = clrs.SearchThisAnyWay("", false, Cr.WindowKey);
			else
				resault = clrs.SearchThis(SpFun.CString(Cr.Cells[Rw, Clw].Value), false, Cr.WindowKey);
		}

		if (resault.Length != 0)
		{
			// Results fill consecutive rows. For example, 3 results at Rw 4 fill rows 4, 5 and 6,
			// each recomputed and marked changed. With no result, the item's default unit is
			// written instead.
			for (int i = Rw; i < resault.Length + Rw; i++)
			{
				Cr[Clw, i] = resault[i - Rw];
				RecalcRow(i, Tef, Cr);
				
				CheckNewRow(Cr);
				Cr.SetCellValueChanged(i, Clw);
			}
		}
		else
			Cr[Clw, Rw] = DatabaseValues.ItemDefaultUint(SpFun.CString(Cr[Tef.Parametrs, Rw]));
	}
	
	public static bool SetSearchCellValue(XtrEnterDataGrid Cr, int Rw, int Clw, XtrColInformations Tef, bool SearchAnyWay)
	{
		// TmpGrid lets Clrs_BeforeStartSearch reach this grid during the search. It is cleared on
		// the normal and not-found exits.
		TmpGrid = Cr;
		string[] resault = new string[0];

		Form Frm = Cr.FindForm();
		if (Tef.SearchFormAsTree)
		{
		
			var frm = new FrmInputByTree(Frm, Tef.CardType, Frm.Name, "", CustomSecurityFilter.None);
			
			if (SearchAnyWay)
				resault = frm.SearchThisAnyWay("", false);
			else
				resault = frm.SearchThisAnyWay(SpFun.CString(Cr.Cells[Rw, Clw].Value), false);
			
		}
		else
		{
						
			// StringParametr4, with grid parameters replaced, is the search filter. The settings
			// key includes the column key, so each column keeps its own search settings.
			var clrs = new XtrSearchClass(Frm, Tef.CardType,ControlsLibraries.ReplaceParams(Tef.StringParametr4, Cr), CustomSecurityFilter.CardUsing, Frm.Name + "_" + Cr.Name + "_" + Cr.Cols[Clw].Key);
			clrs.SrcGrid = Cr;
			clrs.BeforeStartSearch += Clrs_BeforeStartSearch;
			
			if (Tef.BoolParametr1)
				clrs.SearchSource = Tef.StringParametr1;
	
			Statics.LastSearchInForm = TmpGrid.FindForm();
				
			// With SearchAnyWay, the search opens with empty text; otherwise it runs only when the
			// cell has text.
			if (SearchAnyWay)
			{
				resault = clrs.SearchThisAnyWay("", true, Cr.WindowKey);
			}
			else if (!SpFun.NoText(Cr.Cells[Rw, Clw].Value))
				resault = clrs.SearchThis(SpFun.CString(Cr.Cells[Rw, Clw].Value), true, Cr.WindowKey);
		}
		
		bool affterSort = false;
		
		if (resault.Length != 0)
		{
			bool isNewRow = true;
			Cr.NeedToSetChange = false;
			for (int i = Rw; i < resault.Length + Rw; i++)
			{
				// A "0" result writes nothing but still recomputes the row and sets
				// NeedToSetChange.
				if (resault[i - Rw] != "0")
				{
					var cell = new CancelCellEventArgs(Rw, Clw);
					cell.NewKey = resault[i - Rw];
					// Handlers may veto the new key. A veto clears the cell and returns false.
					Cr.SetSearchCellValueWillChange(cell);
					if (!cell.Cancel)
					{
						Cr[Clw, i] = resault[i - Rw];
						if (!SpFun.NoText(Cr[Clw, i])) //check if leave empty by [escp], recalc happed twice due to return value of no text
							RecalcRow(i, Tef, Cr);
						CheckNewRow(Cr);
						
						affterSort = true;
					}
					else
					{
						Cr[Clw, i] = null;
						
						return false;
					}
					Cr.NeedToSetChange = false; //already recucing but to make sure
				}
				else
			    {
					RecalcRow(i, Tef, Cr);
					affterSort = true;
					CheckNewRow(Cr);
					Cr.NeedToSetChange = true;
				}
				
				
				// Rows after the first are extra rows from a multi-selection. They get the
				// after-change handling and are added to ChangedRows.
				if (i > Rw)
                {
                    Cr.AffectAfterValueChanged(i, Clw);
                    if (isNewRow && Cr.ChangedRows != null)
	                    Cr.ChangedRows.Add(i);
				}
				
				// Once a value is written to a column with no RecalcCols, the grid's events are
				// paused.
				if (affterSort && SpFun.NoText(Tef.RecalcCols))
					Cr.PauseEvents = true;
				
			}
			isNewRow = false;
		}
		else
		{
			// Nothing was found for text that differs from LastCellValue, so the cell is cleared
			// and the row recomputed. CancelNextCell keeps the cursor from moving on, and false is
			// returned.
			if (!SearchAnyWay && SpFun.CString(Cr.LastCellValue) != SpFun.CString(Cr.Cells[Rw, Clw].Value))
			{
				Cr[Clw, Rw] = null;
				RecalcRow(Rw, Tef, Cr);
				TmpGrid = null;
				Cr.CancelNextCell = true;
				return false;
			}
			else if (Cr.Cells[Rw, Clw].AuxValue == null)
				Cr.Cells[Rw, Clw].Value = null;
				
		}
		TmpGrid = null;
		return true;
	}
	
	private static void Clrs_BeforeStartSearch(object sender, CancelEventArgs e)
	{
		if (TmpGrid != null && TmpGrid.CurCell != null)
		{
			// The search is cancelled when the grid's check for the current cell returns true.
			e.Cancel = TmpGrid.CheckBeforeCellNotFountSearch(TmpGrid.CurCell.RowIndex, TmpGrid.CurCell.ColIndex);
		}
	}
	
	
	/// <summary>
	/// Each parameter that names a grid column is replaced by that cell's string on row Rw. When
	/// any parameter matches no column, GetCommand is applied to the query with the grid's form
	/// once for each such parameter.
	/// </summary>
	public static string ReplaceParams(XtrEnterDataGrid Tv, string Qr, int Rw)
	{
		List<string> notFounds = new List<string>();
		foreach (TowStringsValue obj in StatementsTools.GetParams(Qr))
		{
			if (Tv.Cols.KeyExists(obj.Value2))
				Qr = StatementsTools.Replace(Qr, obj.Value1, CellStringValue(Tv, Rw, obj.Value2));
			else
				notFounds.Add(obj.Value2);
		}
		
		if (notFounds.Count > 0)
		{
			foreach (string fKey in notFounds)
			{
				Qr = StatementsTools.GetCommand(Qr, Tv.MyForm);
			}
		}
		
		return Qr;
	}
    #endregion Methods 
  }
}
