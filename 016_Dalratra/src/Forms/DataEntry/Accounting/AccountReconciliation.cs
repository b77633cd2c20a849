/*
 * Reconciles a chosen account's entries in EGrd against a statement loaded into TvStmnt from the
 * database. ShowMe(string, string) must read a row into MyOrd first, because LoadOptions reads
 * FinalBalance from it when the form loads. Changes to filters and the mode combo clear the grids;
 * the calculate button builds and runs the batch from GetStatement, fills TvStmnt, then MatchData
 * pairs rows by date and amounts. Paired rows carry Select = true and MtColor paint, which
 * ShowHideMatched and BeforeDataSave later read back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Accounting {
public class AccountReconciliation : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
 {
/// <summary>
/// Reader over the balance sheet procedure; its FinalBalance column feeds KeysToSave and then every
/// statement query.
/// </summary>
TBReader MyOrd;
/// <summary>
/// Paint for paired rows. ShowHideMatched detects pairs by comparing column 1's back color with
/// this value, so it must stay distinct from both alternating row colors.
/// </summary>
Color MtColor = Color.LightGreen;
    private System.ComponentModel.IContainer components;
	public Dalratra.Controls.EnterDataXtra.XtrDataDate eFromDate;
	private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
	public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
	public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
	private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
	public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
	private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
	public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
	public Dalratra.Controls.EnterDataXtra.XtrDataDate eToDate;
	private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGrd;
	private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbType;
	private Dalratra.Controls.VSControls.ObdavoSplitContainer ObdavoSpp;
	private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvStmnt;
	private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCalculate;
	private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
	private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
	public Dalratra.Controls.EnterDataXtra.XtrDataDate eDate;
	private Dalratra.Controls.Ribbon.ObdavoGroupBox Grp;
	private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
	private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
	internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
	private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
	private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
	private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl2;
	internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
	private Dalratra.Controls.Ribbon.ObdavoLabel LbCredit;
	private Dalratra.Controls.Ribbon.ObdavoLabel LbDebit;
	private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
	private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
	private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtMatched;

public AccountReconciliation() {
InitializeComponent();

// The "view" menu opens the source document of the current statement row, whose key was set from
// BondGuide in ReloadStatement.
TvStmnt.AddMenuItem( "view", Term("Entry")).Click += GeneralLadgerNew_Click;


}

 public void ShowMe(string onAc , string onCr)
 {
// The parameterless ShowMe runs only when the procedure returns at least one row.
MyOrd = SpFun.GetTBReader($@"DalratraSp_GetBalnaceSheets 0",DataAccessingType.DirectWithExecuteReader);
if( MyOrd.Read()) ShowMe();
 }

/// <summary>
/// Tries three targets in turn: a daily voucher found by the row key, then a transfer bond with its
/// type, and otherwise the plain entry form for the key itself.
/// </summary>
private void GeneralLadgerNew_Click(object sender, EventArgs e) {
if( TvStmnt.CurCell == null) return;
if( !TvStmnt.CurCell.RowKey.NoText())
	{

		String EntryID = TvStmnt.CurCell.RowKey;

		string BondGuide = "";
		if(EntryID.Length > 0)
		{
			// An empty scalar result means no voucher exists, so control falls through to the
			// transfer lookup.
			BondGuide  =SpFun.GetString(@"DalratraSp_GetEntryBondGuideByEntryGuideForEntryPage 'EntryBondGuide','EntryGuide' ,'" + SqlValue(EntryID) + @"'", DataAccessingType.DirectWithExecuteScalar) ;
			if(BondGuide.Length > 0)
				DatabaseVoids.RunCommand("Forms.DataEntry.DailyVoucher" , 0 , "" , BondGuide) ;
			else 
			{
				
				BondGuide  =SpFun.GetString(@"DalratraSp_GetTransferBondGuideByEntryGuide 'TransferBondGuide','EntryGuide' ,'" + SqlValue(EntryID) + @"'", DataAccessingType.DirectWithExecuteScalar) ;
				if(BondGuide.Length > 0 )
				{
					string TransferType = SpFun.GetString(@"DalratraSp_GetTransferBondTypeByTransferBondGuide 'TransferBondType','TransferBondGuide' ,'" + SqlValue(BondGuide) + @"'", DataAccessingType.DirectWithExecuteScalar) ;
					if(EntryID.Length > 0)
						DatabaseVoids.RunCommand("Forms.DataEntry.Transfers" , 0 , TransferType , BondGuide) ;
					else
						DatabaseVoids.RunCommand("Forms.DataEntry.Entry" , 0 , EntryID , "") ;
				}
				else
					DatabaseVoids.RunCommand("Forms.DataEntry.Entry" , 0 , EntryID , "") ;
			}
		}


	}

}

public void PrepareGrid()
 {
// The hidden Select column holds the pairing state that MatchData sets and that DataRecordLoaded
// repaints from.
EGrd.AddBoolean("Select", "").Visible = false;
EGrd.AddSearchColumn("EntryBondGuide", "TypeName_2", false, ICardType.EntryBonds).Visible = false;
EGrd.AddSearchColumn("AccountGuide", "AccountName", false, ICardType.NormalAccounts);
EGrd.AddBoolean("Match", "Matched");
EGrd.AddDateColumn("BondDate", "Date", 120, true, DatabaseProperties.ShortDateFormat);
EGrd.AddTextColumn("BondNotes", "BondNotes",200, false);
EGrd.AddNumber("Balance", "Balance", false,"","" , DatabaseProperties.ValuesFormat);
EGrd.AddNumber("Debit", "Debit",false,"",""  , DatabaseProperties.ValuesFormat);
EGrd.AddNumber("Credit", "Credit", false,"","" , DatabaseProperties.ValuesFormat);

EGrd.KeysToSave.Add( new TowStringsValue("EntryGuide","EntryBondGuide"));
EGrd.ResetExtraKeys();

TvStmnt.AddBoolean("Select", "").Visible = false;
TvStmnt.AddBoolean("Match", "Matched");
TvStmnt.AddDateColumn("BondDate", "Date", 120, true, DatabaseProperties.ShortDateFormat).CellStyle.ReadOnly = iGBool.True;
TvStmnt.AddTextColumn("BondNotes", "BondNotes",200, false).CellStyle.ReadOnly = iGBool.True;
TvStmnt.AddNumber("Debit", "Debit", false,"","" , DatabaseProperties.ValuesFormat).CellStyle.ReadOnly = iGBool.True;
TvStmnt.AddNumber("Credit", "Credit",false,"","" , DatabaseProperties.ValuesFormat).CellStyle.ReadOnly = iGBool.True;
// Column key TypeName_904 matches the unaliased column in GetStatement's SELECT, so
// ReloadStatement can write it by name.
TvStmnt.AddNumber("TypeName_904", "Balance", false, "", "", "Balance");

TvStmnt.KeysToSave.Add(new TowStringsValue("EntryGuide","BondGuide"));

TvStmnt.ResetExtraKeys();
 }

private void LoadOptions() {
// Stored in KeysToSave so that GetStatement can read it back on every calculation.
KeysToSave["FinalBalance"] = MyOrd.GetString("FinalBalance");
SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;

// The item values 0, 1 and -1 select the amount layout in ReloadCols and the amount rule in
// FindRow.
CmbType.AddItem(0  , Term("Balance") + (ProgramProperties.IsRightToLeft ? "<<" : ">>") + Term("Zero"));
CmbType.AddItem(1  , Term("Balance") + " " + Term("Debit") + " " + Term("Debit") + (ProgramLanguage.IsRightToLeft ? "<<" : ">>") + Term("Zero") + " " +Term("Credit"), (Image)null);
CmbType.AddItem(-1 , Term("Balance") + " " + Term("Debit") + " " + Term("Credit") + (ProgramLanguage.IsRightToLeft ? "<<" : ">>") + Term("Zero") + " " +Term("Debit"), (Image)null);

CmbType.SelectedIndex = 0 ;
CmbType.Editable = false ;


// Every filter change routes to ReloadData, which discards the loaded statement so it is never
// shown against stale filters.
SrhAccount.ValueChanged += SrhAccount_ValueChanged ; 
SrhCurrency.ValueChanged += SrhCurrency_ValueChanged ;
SrhCostCenter.ValueChanged += SrhCostCenter_ValueChanged ;
SrhProject.ValueChanged += SrhProject_ValueChanged ;
SrhBranch.ValueChanged += SrhBranch_ValueChanged ;
CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);

ChkOptions.AddChoice("HideMatched" ,"Hide Matched", false);

ChkOptions.ItemChecked += chkOptions_ItemChecked;


}

private void chkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)

{
   ShowHideMatched();
}

/// <summary>
/// A row counts as matched only when its column 1 carries MtColor. Matched rows in both grids are
/// hidden when HideMatched is checked and shown again when it is cleared.
/// </summary>
private void ShowHideMatched()
 {
		bool Val1 = !  ChkOptions["HideMatched"].Checked ;

		foreach( var Grd in new XtrEnterDataGrid[] { EGrd , TvStmnt})
		{
			for(int i = 0 ; i < Grd.Rows.Count ; i++)
			{
				if (Grd.Cells[i, 1].BackColor == MtColor) Grd.Rows[i].Visible = Val1;
			}
		}

 }

private void SrhBranch_ValueChanged(object sender, EventArgs e) {
ReloadData();
}

private void SrhProject_ValueChanged(object sender, EventArgs e) {


ReloadData();
}

private void SrhCostCenter_ValueChanged(object sender, EventArgs e) {
ReloadData();
}

private void SrhCurrency_ValueChanged(object sender, EventArgs e) {
ReloadData();
}

private void SrhAccount_ValueChanged(object sender, EventArgs e) {
ReloadData();
}

private void ReloadData()
 {
// Skipped while the base form loads or resets a record, so programmatic value changes do not wipe
// the statement.
if( InShowData || InSetNewRecord) return;
TvStmnt.NewRecord();
 }

private void CmbType_SelectedIndexChanged(object sender, EventArgs e) {
if( InShowData || InSetNewRecord) return;
ReloadCols();
}

private void AccountReconciliation_FormWillBeLoad(object sender, EventArgs e) {
LoadOptions();
PrepareGrid();
}


/// <summary>
/// Rebuilds EGrd's amount columns for the selected mode. For example, switching from 0 to 1 removes
/// Balance, Debit and Credit where present, then adds only Balance. Both grids are cleared
/// afterwards because existing values no longer fit the columns.
/// </summary>
private void ReloadCols() {


			foreach( var Col in new string[] {"Balance"  ,"Debit" ,  "Credit" })
			{
				if (EGrd.Cols.KeyExists(Col)) EGrd.Cols.RemoveAt(Col);
				
			}

		switch (SpFun.CInt(CmbType.Value))
		{
			case -1:
			case 1:

				EGrd.AddNumber("Balance", "Balance",false,100, "","" ,  null , DatabaseProperties.ValuesFormat , 0 ,"" , true);
				break;
			default:

				EGrd.AddNumber("Debit", "Debit",false,"",""  , DatabaseProperties.ValuesFormat);
				EGrd.AddNumber("Credit", "Credit", false,"","" , DatabaseProperties.ValuesFormat);

				break;
		}
				
				

				TvStmnt.NewRecord();

EGrd.NewRecord();




}

/// <summary>
/// Each new record gets columns that fit the current mode.
/// </summary>
private void AccountReconciliation_DataRecordNew(object sender, EventArgs e) {
ReloadCols();


}

private void BtCalculate_Click(object sender, EventArgs e) {
	ReloadStatement();


}

/// <summary>
/// Clears TvStmnt, loads the statement rows by reader index, then reruns matching against EGrd.
/// </summary>
private void ReloadStatement()
 {

TvStmnt.NewRecord();
		string Statment1 = GetStatement();
		TBReader Ord = SpFun.GetTBReader(Statment1,DataAccessingType.SqlDataAdapter);
		// The grid grows only when it has fewer rows than results, and then gains 25 rows of slack.
		// For example, with 100 rows and 120 results it grows to 145.
		if(TvStmnt.Rows.Count < Ord.Count)
			XtrGridTools.SetRowsCount(Ord.Count + 25 , TvStmnt);

		while( Ord.Read())
		{
			foreach( string  ColumnName  in Ord.ColumnsNames)
			{

				switch (ColumnName)
				{
					case "BondGuide":


						// BondGuide becomes the row key instead of a cell, and the "view" menu
						// reads it from there.
						TvStmnt.Rows[Ord.CurrentRowIndex].Key = Ord.GetString(ColumnName);
						break;

					default:


						
						// Every other result column is written to the TvStmnt column of the same
						// name, so SELECT aliases must match the column keys in PrepareGrid.
						TvStmnt[ColumnName , Ord.CurrentRowIndex] = Ord[ColumnName];
						break;
				}
				
			}

		}

MatchData();




 }

private static string SqlValue(string Value)
 {
	// Doubles single quotes for embedding in quoted SQL text, e.g. a'b becomes a''b; null becomes
	// an empty string.
	return Value == null ? "" : Value.Replace("'", "''");
 }

/// <summary>
/// Builds one batch: the procedure call with FinalBalance and the account, then optional named
/// arguments, then a SELECT ordered by Date from the table it reads.
/// </summary>
private string GetStatement()
 {

string FinalBalance = Convert.ToString(KeysToSave["FinalBalance"]);

		String _MyState = "Exec dbo.DalratraSp_GetAccountStatment '" + SqlValue(FinalBalance) + "' , '" + SqlValue(SrhAccount.Value) + "'";




	// Date bounds are appended only when DateValue exceeds 10, so empty dates add no argument.
	if (eFromDate.DateValue > 10) _MyState +=(",@EntryDateFrom = "  +eFromDate.DateValue.ToString());
	// The upper bound passed is one more than the entered value; for example, 200 is sent as 201.
	if (eToDate.DateValue > 10)   _MyState += (",@EntryDateTo = " +  (eToDate.DateValue + 1).ToString());

	foreach( TowStringsValue WhereVar in new TowStringsValue[] { new TowStringsValue("@CurrencyGuide" , SrhCurrency.Value) ,
		new TowStringsValue("@CostCenterGuide" , SrhCostCenter.Value),
		new TowStringsValue("@ProjectGuide" , SrhProject.Value),
		new TowStringsValue("@BranchGuide" , SrhBranch.Value)		})
	
		if( !WhereVar.Value2.NoText())	_MyState += ", " + WhereVar.Value1 + @" = '" + SqlValue(WhereVar.Value2) +@"'";



	_MyState +=  @"



 SELECT 
 [BondGuide] ,
[Date] AS BondDate ,
[EntryNotes] AS BondNotes,
[DebitString] AS Debit  ,
[CreditString] AS Credit ,		
	TypeName_904

FROM [dbo].[DalratraRg_AccountReconciliation] ORDER BY [Date]";

return _MyState;
 }

private void AccountReconciliation_SizeChanged(object sender, EventArgs e) {
SetSize();
}


private void SetSize()
 {

// Resetting Dock to None and then back to Fill makes the split container lay out again at the new
// size.
ObdavoSpp.Dock = System.Windows.Forms.DockStyle.None;
ObdavoSpp.Dock = System.Windows.Forms.DockStyle.Fill;
 }

private void TabMain_ExpandClick(object sender, System.EventArgs e) {
 SetSize();
}

/// <summary>
/// Runs three passes. The first clears earlier pairs and restores alternating colors. The second
/// pairs each EGrd row with the first TvStmnt row that FindRow returns. The third sets Match on
/// every dated row left unpaired. FindRow does not skip statement rows already paired, so two
/// identical EGrd rows both pair with the same statement row.
/// </summary>
private void MatchData()
 {
   foreach( var Grd in new XtrEnterDataGrid[] { EGrd , TvStmnt})
{
	for(int i = 0 ; i < Grd.Rows.Count ; i++)
		{
			if (SpFun.CBoolean(Grd["Select" , i]))
			{
				Grd["Match" , i] = Grd["Select" , i] = false;
				// Odd indexes get BackColorEvenRows and even indexes get BackColorOddRows.
				ChangeBackColor(Grd , i , ((i % 2) > 0 ? Grd.BackColorEvenRows : Grd.BackColorOddRows));
			}
		}

}

	for( int Rw = 0 ; Rw < EGrd.Rows.Count ; Rw++)
	{
		int MtchRw = FindRow(Rw);

		if( MtchRw >=0)
		{

			EGrd["Select" , Rw] = true;
			ChangeBackColor(EGrd , Rw);

			TvStmnt["Select" , MtchRw] = true;
			ChangeBackColor(TvStmnt , MtchRw);
	
		}
	}

foreach( var Grd in new XtrEnterDataGrid[] { EGrd , TvStmnt})
{
	for(int i = 0 ; i < Grd.Rows.Count ; i++)
	{
		// After this pass Match is true only on rows that have a date but no pair.
		if (!Grd["BondDate" , i].NoText() && !SpFun.CBoolean(Grd["Select" , i])) Grd["Match" , i] = true ;
	}
}






}

private void ChangeBackColor(XtrEnterDataGrid Ev, int Ri) 
{
	ChangeBackColor(Ev , Ri , null);
}

/// <summary>
/// Paints columns 1 onward, leaving column 0 unpainted; defaults to MtColor, and a row index past
/// the end is ignored.
/// </summary>
private void ChangeBackColor(XtrEnterDataGrid Ev, int Ri, Color? Rc) 
{

	Color Cl = MtColor;
	if(Rc.HasValue) Cl = Rc.Value;

			if(Ri < Ev.Rows.Count)
			{
				for( int i = 1 ; i < Ev.Cols.Count ; i++) 	 Ev.Cells[Ri , i].BackColor = Cl;
			}




}





/// <summary>
/// Turns the EGrd row into a debit/credit pair for the current mode. In mode 1, a Balance of -50
/// becomes Debit 0 and Credit 50; in mode -1, a Balance of 30 becomes Credit 30. Otherwise both
/// values are read directly.
/// </summary>
private int FindRow(int fRw)
{

	double Debit = 0 , Credit = 0;
	switch (SpFun.CInt(CmbType.Value))
	{
		case -1:
			Credit = SpFun.CNumber(EGrd["Balance" , fRw]);
			if( Credit < 0)
			{
				Debit = Credit * -1;
				Credit = 0;
			}
			break;
		case 1:
			Debit = SpFun.CNumber(EGrd["Balance" , fRw]);
			if( Debit < 0)
			{
				Credit = Debit * -1;
				Debit = 0;
			}
			break;
		default:

			Debit = SpFun.CNumber(EGrd["Debit" , fRw]);
			Credit = SpFun.CNumber(EGrd["Credit" , fRw]);
			break;
	}


	// Rows with no amount or no date never pair.
	if (Debit == 0 && Credit == 0) return -1;
	else if(EGrd["BondDate" , fRw].NoText()) return -1;
	else
		{
			for( int i = 0 ; i < TvStmnt.Rows.Count ; i++)
			{
				// Amounts must be exactly equal as doubles, and dates are compared through
				// IsEqualDate.
				if( SpFun.IsEqualDate(TvStmnt["BondDate" , i] , EGrd["BondDate" , fRw]) && SpFun.CNumber(TvStmnt["Debit" , i]) == Debit    && SpFun.CNumber(TvStmnt["Credit" , i]) == Credit)
				{
					return i;
				}
			}
			return -1;
		}
}

private void AccountReconciliation_FormLoaded(object sender, EventArgs e) {
LbDebit.Text = Term("Debit") + ">>" + Term("Entries") ;
LbCredit.Text = Term("Credit") + ">>" + Term("Entries") ;
}

private void AccountReconciliation_Shown(object sender, EventArgs e) {
this.xtrAnderControl1.IsExpand = true;
}

private void BtMatched_Click(object sender, EventArgs e) {
MatchData();
}

/// <summary>
/// Restores MtColor on rows whose loaded Select flag is true.
/// </summary>
private void AccountReconciliation_DataRecordLoaded(object sender, EventArgs e) {

foreach( var Grd in new XtrEnterDataGrid[] { EGrd , TvStmnt})
{
	for(int i = 0 ; i < Grd.Rows.Count ; i++)
	{
		if (SpFun.CBoolean(Grd["Select" , i]))
		{

			ChangeBackColor(Grd , i );

		}

	}
}
}

/// <summary>
/// Cancels the save when any Match row lacks an AccountGuide. Those cells turn OrangeRed, and cells
/// on other rows take back the Match cell's color.
/// </summary>
private void AccountReconciliation_BeforeDataSave(object sender, CancelEventArgs e) {
int Cnt = 0;
			for (int Rw = 0 ; Rw < EGrd.Rows.Count ; Rw++)
			{
				EGrd.Cells[Rw ,  "AccountGuide"].BackColor = EGrd.Cells[Rw ,  "Match"].BackColor;
				if (SpFun.CBoolean(EGrd["Match" , Rw]))
				{
					if ( EGrd["AccountGuide" , Rw].NoText())
					{
						Cnt++;
						EGrd.Cells[Rw ,  "AccountGuide"].BackColor = System.Drawing.Color.OrangeRed ;
					}
				}
			}
			if (Cnt > 0)
			{
				SpFun.MsgBox("EntriesMustBondGuidesBeforeSaveBecause");
				e.Cancel = true;
			}
}

private void AccountReconciliation_DataUpdateSuccessfully(object sender, EventArgs e) {
// Runs after each successful update with the saved record's guide; the insert handler below does
// the same.
DataFunctions.ExcuteThis(@"DalratraSp_SetCurrencyValueToCurrency '" + SqlValue(CurrentGuide) +"'");

}

private void AccountReconciliation_DataInsertedSuccessfully(object sender, EventArgs e) {
DataFunctions.ExcuteThis(@"DalratraSp_SetCurrencyValueToCurrency '" + SqlValue(CurrentGuide) + "'");

}

 protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}
 /// <summary>
 /// Designer layout. It also wires the calculate and match buttons, TabMain.ExpandClick and the
 /// form's data and load events.
 /// </summary>
 private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalratra.Forms.DataEntry.Accounting.AccountReconciliation));
			this.eFromDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.eToDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.EGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
			this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			this.ObdavoSpp = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
			this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.TvStmnt = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
			this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.BtCalculate = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
			this.eDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.Grp = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
			this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
			this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
			this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.LbCredit = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.LbDebit = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrAnderControl2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
			this.BtMatched = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ObdavoSpp)).BeginInit();
			this.ObdavoSpp.Panel1.SuspendLayout();
			this.ObdavoSpp.Panel2.SuspendLayout();
			this.ObdavoSpp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TvStmnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
			this.Grp.SuspendLayout();
			this.TabMain.SuspendLayout();
			this.TbLst.SuspendLayout();
			this.xtrAnderControl1.SuspendLayout();
			this.xtrAnderControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(788, 531);
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(694, 531);
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(600, 531);
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(506, 531);
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(412, 531);
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(312, 531);
			// 
			// eFromDate
			// 
			this.eFromDate.AllowNullValues = true;
			this.eFromDate.DateFormat = Dalratra.DateFormats.MinusShort;
			this.eFromDate.DateType = Dalratra.IDateType.Miladi;
			this.eFromDate.DateValue = 45358D;
			this.eFromDate.DefaultValue = new System.DateTime(((long)(0)));
			this.eFromDate.Id = "5dc3ae27-257a-4120-b8c9-d688dae10f09";
			this.eFromDate.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.eFromDate.LabelText = "FromDate";
			this.eFromDate.Location = new System.Drawing.Point(10, 67);
			this.eFromDate.MinimumSize = new System.Drawing.Size(50, 21);
			this.eFromDate.Name = "eFromDate";
			this.eFromDate.OnlyDate = false;
			this.eFromDate.RelatedTimeControl = null;
			this.eFromDate.SaveInField = "BondDate";
			this.eFromDate.Size = new System.Drawing.Size(200, 21);
			this.eFromDate.TabIndex = 13;
			this.eFromDate.Text = "00:00:00";
			this.eFromDate.TextEditorWidth = 131;
			this.eFromDate.Value = new System.DateTime(2024, 3, 9, 0, 0, 0, 0);
			this.eFromDate.ValueEquation = "";
			this.eFromDate.Word = "FromDate";
			// 
			// NmbBondNumber
			// 
			this.NmbBondNumber.ActivateAltAction = false;
			this.NmbBondNumber.AllowNegative = true;
			this.NmbBondNumber.AllowPart = false;
			this.NmbBondNumber.AutoNumber = true;
			this.NmbBondNumber.CharsList = "";
			this.NmbBondNumber.ClearOnNew = true;
			this.NmbBondNumber.DefaultValue = 0;
			this.NmbBondNumber.FormatCostom = "";
			this.NmbBondNumber.FormatType = Dalratra.IFormatetype.Custom;
			this.NmbBondNumber.Id = "0c6d2849-1e6b-41b6-864c-cadba560d702";
			this.NmbBondNumber.IsNeeded = true;
			this.NmbBondNumber.IsUnique = true;
			this.NmbBondNumber.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.NmbBondNumber.LabelText = "BondNumber";
			this.NmbBondNumber.LabelTip = "";
			this.NmbBondNumber.Location = new System.Drawing.Point(392, 8);
			this.NmbBondNumber.MaxLength = 256;
			this.NmbBondNumber.Name = "NmbBondNumber";
			this.NmbBondNumber.RelatedLabel = null;
			this.NmbBondNumber.ReserveWord = "";
			this.NmbBondNumber.SaveInField = "BondNotes";
			this.NmbBondNumber.Size = new System.Drawing.Size(200, 21);
			this.NmbBondNumber.TabIndex = 14;
			this.NmbBondNumber.TabStop = false;
			this.NmbBondNumber.Text = "0";
			this.NmbBondNumber.TextEditorWidth = 131;
			this.NmbBondNumber.UseGroupStartNumber = true;
			this.NmbBondNumber.Value = 1D;
			this.NmbBondNumber.ValueEquation = "";
			this.NmbBondNumber.Word = "BondNumber";
			// 
			// SrhBranch
			// 
			this.SrhBranch.ClearOnNew = true;
			this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhBranch.DefaultValue = "";
			this.SrhBranch.Id = "f175dfa1-8191-4811-9840-d6c353d11fab";
			this.SrhBranch.IsNeeded = false;
			this.SrhBranch.IsUnique = false;
			this.SrhBranch.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.SrhBranch.LabelText = "Branch";
			this.SrhBranch.LabelTip = "";
			this.SrhBranch.Location = new System.Drawing.Point(448, 98);
			this.SrhBranch.MaxLength = 256;
			this.SrhBranch.Name = "SrhBranch";
			this.SrhBranch.RelatedLabel = null;
			this.SrhBranch.SaveInField = "Branch";
			this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
			this.SrhBranch.SearchCondition = "";
			this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhBranch.Size = new System.Drawing.Size(349, 21);
			this.SrhBranch.TabIndex = 70;
			this.SrhBranch.Text = "  ";
			this.SrhBranch.TextEditorWidth = 280;
			this.SrhBranch.Value = "";
			this.SrhBranch.ValueEquation = "";
			this.SrhBranch.Word = "Branch";
			// 
			// SrhProject
			// 
			this.SrhProject.ClearOnNew = true;
			this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhProject.DefaultValue = "";
			this.SrhProject.Id = "224f0f7d-1fa9-4514-9816-17061bb4e382";
			this.SrhProject.IsNeeded = false;
			this.SrhProject.IsUnique = false;
			this.SrhProject.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.SrhProject.LabelText = "Project";
			this.SrhProject.LabelTip = "";
			this.SrhProject.Location = new System.Drawing.Point(10, 98);
			this.SrhProject.MaxLength = 256;
			this.SrhProject.Name = "SrhProject";
			this.SrhProject.RelatedLabel = null;
			this.SrhProject.SaveInField = "Project";
			this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
			this.SrhProject.SearchCondition = "";
			this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhProject.Size = new System.Drawing.Size(349, 21);
			this.SrhProject.TabIndex = 69;
			this.SrhProject.Text = "  ";
			this.SrhProject.TextEditorWidth = 280;
			this.SrhProject.Value = "";
			this.SrhProject.ValueEquation = "";
			this.SrhProject.Word = "Project";
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.ActivateAltAction = false;
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "fdcc4e95-e00b-4d35-8dba-f91a2306523d";
			this.xtrDataText1.IsNeeded = false;
			this.xtrDataText1.IsUnique = false;
			this.xtrDataText1.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.xtrDataText1.LabelText = "Notes";
			this.xtrDataText1.LabelTip = "";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 128);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = "xtrDataText1";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "Notes";
			this.xtrDataText1.Size = new System.Drawing.Size(645, 21);
			this.xtrDataText1.TabIndex = 65;
			this.xtrDataText1.TextEditorWidth = 576;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "Notes";
			// 
			// SrhCostCenter
			// 
			this.SrhCostCenter.ClearOnNew = true;
			this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCostCenter.DefaultValue = "";
			this.SrhCostCenter.Id = "1df6b367-a7cc-48c4-80a3-cb5c517aa56b";
			this.SrhCostCenter.IsNeeded = false;
			this.SrhCostCenter.IsUnique = false;
			this.SrhCostCenter.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.SrhCostCenter.LabelText = "CurrencyRate";
			this.SrhCostCenter.LabelTip = "";
			this.SrhCostCenter.Location = new System.Drawing.Point(448, 67);
			this.SrhCostCenter.MaxLength = 256;
			this.SrhCostCenter.Name = "SrhCostCenter";
			this.SrhCostCenter.RelatedLabel = null;
			this.SrhCostCenter.SaveInField = "CostCenter";
			this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
			this.SrhCostCenter.SearchCondition = "";
			this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCostCenter.Size = new System.Drawing.Size(349, 21);
			this.SrhCostCenter.TabIndex = 68;
			this.SrhCostCenter.Text = "  ";
			this.SrhCostCenter.TextEditorWidth = 280;
			this.SrhCostCenter.Value = "";
			this.SrhCostCenter.ValueEquation = "";
			this.SrhCostCenter.Word = "CurrencyRate";
			// 
			// SrhCurrency
			// 
			this.SrhCurrency.ClearOnNew = true;
			this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCurrency.DefaultValue = "";
			this.SrhCurrency.Id = "8e32d5f8-7178-410b-9235-2f9c1dee19ac";
			this.SrhCurrency.IsNeeded = true;
			this.SrhCurrency.IsUnique = false;
			this.SrhCurrency.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.SrhCurrency.LabelText = "Currency";
			this.SrhCurrency.LabelTip = "";
			this.SrhCurrency.Location = new System.Drawing.Point(10, 37);
			this.SrhCurrency.MaxLength = 256;
			this.SrhCurrency.Name = "SrhCurrency";
			this.SrhCurrency.RelatedLabel = null;
			this.SrhCurrency.SaveInField = "Currency";
			this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
			this.SrhCurrency.SearchCondition = "";
			this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCurrency.Size = new System.Drawing.Size(261, 21);
			this.SrhCurrency.TabIndex = 66;
			this.SrhCurrency.Text = "  ";
			this.SrhCurrency.TextEditorWidth = 192;
			this.SrhCurrency.Value = "";
			this.SrhCurrency.ValueEquation = "";
			this.SrhCurrency.Word = "Currency";
			// 
			// SrhAccount
			// 
			this.SrhAccount.ClearOnNew = true;
			this.SrhAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhAccount.DefaultValue = "";
			this.SrhAccount.Id = "27590d64-322c-489d-9b7a-a2c8c4ea9865";
			this.SrhAccount.IsNeeded = true;
			this.SrhAccount.IsUnique = false;
			this.SrhAccount.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.SrhAccount.LabelText = "Account";
			this.SrhAccount.LabelTip = "";
			this.SrhAccount.Location = new System.Drawing.Point(10, 8);
			this.SrhAccount.MaxLength = 256;
			this.SrhAccount.Name = "SrhAccount";
			this.SrhAccount.RelatedLabel = null;
			this.SrhAccount.SaveInField = "AccountGuide";
			this.SrhAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
			this.SrhAccount.SearchCondition = "";
			this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhAccount.Size = new System.Drawing.Size(320, 21);
			this.SrhAccount.TabIndex = 71;
			this.SrhAccount.Text = "  ";
			this.SrhAccount.TextEditorWidth = 251;
			this.SrhAccount.Value = "";
			this.SrhAccount.ValueEquation = "";
			this.SrhAccount.Word = "Account";
			// 
			// eToDate
			// 
			this.eToDate.AllowNullValues = true;
			this.eToDate.DateFormat = Dalratra.DateFormats.MinusShort;
			this.eToDate.DateType = Dalratra.IDateType.Miladi;
			this.eToDate.DateValue = 45358D;
			this.eToDate.DefaultValue = new System.DateTime(((long)(0)));
			this.eToDate.Id = "0ad5bed3-d4a1-4032-a38d-aad1734e5280";
			this.eToDate.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.eToDate.LabelText = "ToDate";
			this.eToDate.Location = new System.Drawing.Point(230, 67);
			this.eToDate.MinimumSize = new System.Drawing.Size(50, 21);
			this.eToDate.Name = "eToDate";
			this.eToDate.OnlyDate = false;
			this.eToDate.RelatedTimeControl = null;
			this.eToDate.SaveInField = "EntryDateNotes";
			this.eToDate.Size = new System.Drawing.Size(200, 21);
			this.eToDate.TabIndex = 72;
			this.eToDate.Text = "00:00:00";
			this.eToDate.TextEditorWidth = 131;
			this.eToDate.Value = new System.DateTime(2024, 3, 9, 0, 0, 0, 0);
			this.eToDate.ValueEquation = "";
			this.eToDate.Word = "ToDate";
			// 
			// EGrd
			// 
			this.EGrd.AfectRowSaveEvent = false;
			this.EGrd.AllowAddRows = true;
			this.EGrd.AllowDeleteRows = true;
			this.EGrd.AllowRemoveSeparateCol = true;
			this.EGrd.AllowUserToSortData = true;
			this.EGrd.AutoLoadData = true;
			this.EGrd.AutoRecalculate = true;
			this.EGrd.AutoSaveData = true;
			this.EGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.EGrd.BackColorOddRows = System.Drawing.Color.White;
			this.EGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
			this.EGrd.ClearOnNew = true;
			this.EGrd.Color_CurrentCell = System.Drawing.Color.Empty;
			this.EGrd.Color_HoverCell = System.Drawing.Color.Empty;
			this.EGrd.CurrencyField = "BondCurrency";
			this.EGrd.CustomShowSource = "";
			this.EGrd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EGrd.Header.Height = 20;
			this.EGrd.IsNeeded = true;
			this.EGrd.Location = new System.Drawing.Point(0, 13);
			this.EGrd.MainField = "";
			this.EGrd.MinRowsCount = 100;
			this.EGrd.Name = "EGrd";
			this.EGrd.NeedToSetChange = true;
			this.EGrd.ProcessEnter = false;
			this.EGrd.ProcessTab = false;
			this.EGrd.RecordGuideField = "";
			this.EGrd.SaveinTable = "BondDetails";
			this.EGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
			this.EGrd.ShowControlsInAllCells = false;
			this.EGrd.ShowNumbers = true;
			this.EGrd.Size = new System.Drawing.Size(286, 314);
			this.EGrd.TabIndex = 13;
			this.EGrd.UniqueRowKey = false;
			this.EGrd.UseProgramStyle = true;
			this.EGrd.WindowKey = "";
			this.EGrd.Word = "Application";
			// 
			// CmbType
			// 
			this.CmbType.ClearOnNew = false;
			this.CmbType.DataValue = null;
			this.CmbType.DefaultValue = null;
			this.CmbType.DisplayMemberIsTerm = false;
			this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbType.DroppedDown = false;
			this.CmbType.Editable = false;
			this.CmbType.FormatInfo = null;
			this.CmbType.FormatString = "";
			this.CmbType.FormattingEnabled = false;
			this.CmbType.Id = "d8d8ed2d-62b9-4ff1-8734-de031ba36876";
			this.CmbType.IsNeeded = false;
			this.CmbType.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.CmbType.LabelText = "BondType";
			this.CmbType.Location = new System.Drawing.Point(600, 37);
			this.CmbType.Name = "CmbType";
			this.CmbType.OrderField = "CurrencyNumber ";
			this.CmbType.ReserveWord = "";
			this.CmbType.SaveInField = "BondType";
			this.CmbType.SearchCondition = "";
			this.CmbType.Size = new System.Drawing.Size(276, 21);
			this.CmbType.Sorted = false;
			this.CmbType.SourceStatement = "";
			this.CmbType.TabIndex = 73;
			this.CmbType.TextEditorWidth = 194;
			this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
			this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbType.Word = "BondType";
			// 
			// ObdavoSpp
			// 
			this.ObdavoSpp.BackColor = System.Drawing.Color.Transparent;
			this.ObdavoSpp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ObdavoSpp.Location = new System.Drawing.Point(3, 17);
			this.ObdavoSpp.Name = "ObdavoSpp";
			// 
			// ObdavoSpp.Panel1
			// 
			this.ObdavoSpp.Panel1.Controls.Add(this.EGrd);
			this.ObdavoSpp.Panel1.Controls.Add(this.obdavoLabel1);
			this.ObdavoSpp.Panel1Word = "";
			// 
			// ObdavoSpp.Panel2
			// 
			this.ObdavoSpp.Panel2.Controls.Add(this.TvStmnt);
			this.ObdavoSpp.Panel2.Controls.Add(this.obdavoLabel2);
			this.ObdavoSpp.Panel2Word = "";
			this.ObdavoSpp.Size = new System.Drawing.Size(583, 327);
			this.ObdavoSpp.SplitterDistance = 286;
			this.ObdavoSpp.TabIndex = 74;
			// 
			// obdavoLabel1
			// 
			this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.obdavoLabel1.Id = "05514a04-8b52-4173-94b4-e9d2e3a52465";
			this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
			this.obdavoLabel1.Name = "obdavoLabel1";
			this.obdavoLabel1.Size = new System.Drawing.Size(286, 13);
			this.obdavoLabel1.TabIndex = 14;
			this.obdavoLabel1.Text = "EntryBondStatement";
			this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel1.Word = "EntryBondStatement";
			// 
			// TvStmnt
			// 
			this.TvStmnt.AfectRowSaveEvent = false;
			this.TvStmnt.AllowAddRows = true;
			this.TvStmnt.AllowDeleteRows = true;
			this.TvStmnt.AllowRemoveSeparateCol = true;
			this.TvStmnt.AllowUserToSortData = true;
			this.TvStmnt.AutoLoadData = true;
			this.TvStmnt.AutoRecalculate = true;
			this.TvStmnt.AutoSaveData = true;
			this.TvStmnt.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.TvStmnt.BackColorOddRows = System.Drawing.Color.White;
			this.TvStmnt.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
			this.TvStmnt.ClearOnNew = true;
			this.TvStmnt.Color_CurrentCell = System.Drawing.Color.Empty;
			this.TvStmnt.Color_HoverCell = System.Drawing.Color.Empty;
			this.TvStmnt.CurrencyField = "BondCurrency";
			this.TvStmnt.CustomShowSource = "";
			this.TvStmnt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TvStmnt.Header.Height = 20;
			this.TvStmnt.IsNeeded = true;
			this.TvStmnt.Location = new System.Drawing.Point(0, 13);
			this.TvStmnt.MainField = "";
			this.TvStmnt.MinRowsCount = 100;
			this.TvStmnt.Name = "EGrd";
			this.TvStmnt.NeedToSetChange = true;
			this.TvStmnt.ProcessEnter = false;
			this.TvStmnt.ProcessTab = false;
			this.TvStmnt.RecordGuideField = "";
			this.TvStmnt.SaveinTable = "BondDetails";
			this.TvStmnt.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
			this.TvStmnt.ShowControlsInAllCells = false;
			this.TvStmnt.ShowNumbers = true;
			this.TvStmnt.Size = new System.Drawing.Size(293, 314);
			this.TvStmnt.TabIndex = 13;
			this.TvStmnt.UniqueRowKey = false;
			this.TvStmnt.UseProgramStyle = true;
			this.TvStmnt.WindowKey = "";
			this.TvStmnt.Word = "Application";
			// 
			// obdavoLabel2
			// 
			this.obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.obdavoLabel2.Id = "e25f1e98-4452-49c5-9143-ee952ff29164";
			this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
			this.obdavoLabel2.Name = "obdavoLabel2";
			this.obdavoLabel2.Size = new System.Drawing.Size(293, 13);
			this.obdavoLabel2.TabIndex = 15;
			this.obdavoLabel2.Text = "BalanceStatement";
			this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel2.Word = "BalanceStatement";
			// 
			// BtCalculate
			// 
			this.BtCalculate.Id = "90235dcd-bd7c-435b-9371-03e4ee2bb422";
			this.BtCalculate.Location = new System.Drawing.Point(656, 127);
			this.BtCalculate.MyCommand = Dalratra.Classes.FormCommand.None;
			this.BtCalculate.Name = "BtCalculate";
			this.BtCalculate.Size = new System.Drawing.Size(218, 23);
			this.BtCalculate.TabIndex = 75;
			this.BtCalculate.Text = "CalculateBalance";
			this.BtCalculate.Word = "CalculateBalance";
			this.BtCalculate.Click += new System.EventHandler(this.BtCalculate_Click);
			// 
			// BtBrowse
			// 
			this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
			this.BtBrowse.Id = "cc9f234d-2eaf-4c8a-8d59-4292d6c49d07";
			this.BtBrowse.Location = new System.Drawing.Point(10, 503);
			this.BtBrowse.MyCommand = "";
			this.BtBrowse.Name = "BtBrowse";
			this.BtBrowse.Size = new System.Drawing.Size(92, 49);
			this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
			this.BtBrowse.TabIndex = 76;
			this.BtBrowse.Text = "Browse";
			this.BtBrowse.Word = "Browse";
			// 
			// enterImageData1
			// 
			this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
			this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.enterImageData1.BrowseButton = this.BtBrowse;
			this.enterImageData1.FileType = 0;
			this.enterImageData1.ImageLocation = "Browse";
			this.enterImageData1.IsNeeded = false;
			this.enterImageData1.Location = new System.Drawing.Point(105, 503);
			this.enterImageData1.MyFunction = "";
			this.enterImageData1.Name = "enterImageData1";
			this.enterImageData1.SaveInField = "Field";
			this.enterImageData1.Size = new System.Drawing.Size(48, 51);
			this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.enterImageData1.TabIndex = 77;
			this.enterImageData1.TabStop = false;
			this.enterImageData1.Word = "Browse";
			// 
			// eDate
			// 
			this.eDate.AllowNullValues = false;
			this.eDate.DateFormat = Dalratra.DateFormats.MinusShort;
			this.eDate.DateType = Dalratra.IDateType.Miladi;
			this.eDate.DateValue = 45358D;
			this.eDate.DefaultValue = new System.DateTime(((long)(0)));
			this.eDate.Id = "ba95af3a-b471-464c-a826-33d7b3a02427";
			this.eDate.LabelAreaWidthTemplate = "(99)(/)(99)(/)(99)(99)";
			this.eDate.LabelText = "BondDate";
			this.eDate.Location = new System.Drawing.Point(392, 37);
			this.eDate.MinimumSize = new System.Drawing.Size(50, 21);
			this.eDate.Name = "eDate";
			this.eDate.OnlyDate = false;
			this.eDate.RelatedTimeControl = null;
			this.eDate.SaveInField = "BondDate";
			this.eDate.Size = new System.Drawing.Size(200, 21);
			this.eDate.TabIndex = 13;
			this.eDate.Text = "00:00:00";
			this.eDate.TextEditorWidth = 131;
			this.eDate.Value = new System.DateTime(2024, 3, 9, 0, 0, 0, 0);
			this.eDate.ValueEquation = "";
			this.eDate.Word = "BondDate";
			// 
			// Grp
			// 
			this.Grp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Grp.BackColor = System.Drawing.Color.Transparent;
			this.Grp.Controls.Add( this.ObdavoSpp);
			this.Grp.Controls.Add( this.TabMain);
			this.Grp.Location = new System.Drawing.Point(10, 153);
			this.Grp.Name = "Grp";
			this.Grp.RelatedControl = null;
			this.Grp.ReplasmentLabel = "";
			this.Grp.Size = new System.Drawing.Size(864, 347);
			this.Grp.TabIndex = 78;
			this.Grp.TabStop = false;
			this.Grp.Word = "";
			// 
			// TabMain
			// 
			this.TabMain.AllowMinimize = true;
			this.TabMain.AssociatedSplitter = null;
			this.TabMain.AutoSetDock = true;
			this.TabMain.BackColor = System.Drawing.Color.Transparent;
			this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TabMain.CaptionHeight = 27;
			this.TabMain.ChangeOnIconClick = false;
			this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.TabMain.Controls.Add(this.TbLst);
			this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
			this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
			this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
			this.TabMain.IsExpand = true;
			this.TabMain.Location = new System.Drawing.Point(586, 17);
			this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
			this.TabMain.Name = "TabMain";
			this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.TabMain.ShowExpandIcon = true;
			this.TabMain.ShowXPanderPanelProfessionalStyle = true;
			this.TabMain.Size = new System.Drawing.Size(275, 327);
			this.TabMain.TabIndex = 75;
			this.TabMain.Text = "XtrTabPanel1";
			this.TabMain.ToolTipTextCloseIcon = null;
			this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
			this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
			this.TabMain.Word = "XtrTabPanel1";
			this.TabMain.ExpandClick += new System.EventHandler<System.EventArgs>(this.TabMain_ExpandClick);
			// 
			// TbLst
			// 
			this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
			this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.TbLst.Controls.Add(this.xtrAnderControl1);
			this.TbLst.Controls.Add(this.xtrAnderControl2);
			this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TbLst.GradientBackground = System.Drawing.Color.Empty;
			this.TbLst.Location = new System.Drawing.Point(0, 28);
			this.TbLst.Name = "TbLst";
			this.TbLst.PanelColors = null;
			this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.TbLst.ShowExpandIcon = true;
			this.TbLst.Size = new System.Drawing.Size(275, 298);
			this.TbLst.TabIndex = 0;
			this.TbLst.Text = "XtrAnderControlList1";
			// 
			// xtrAnderControl1
			// 
			this.xtrAnderControl1.AllowMinimize = true;
			this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl1.CaptionHeight = 26;
			this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.xtrAnderControl1.Controls.Add(this.LbCredit);
			this.xtrAnderControl1.Controls.Add(this.LbDebit);
			this.xtrAnderControl1.Controls.Add(this.xtrSearchData2);
			this.xtrAnderControl1.Controls.Add(this.xtrSearchData1);
			this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.xtrAnderControl1.Expand = true;
			this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl1.Image = null;
			this.xtrAnderControl1.IsExpand = true;
			this.xtrAnderControl1.Name = "xtrAnderControl1";
			this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.xtrAnderControl1.Size = new System.Drawing.Size(275, 272);
			this.xtrAnderControl1.TabIndex = 2;
			this.xtrAnderControl1.Text = "XtrTabPanel1";
			this.xtrAnderControl1.ToolTipTextCloseIcon = null;
			this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
			this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
			this.xtrAnderControl1.Word = "XtrTabPanel1";
			// 
			// LbCredit
			// 
			this.LbCredit.Id = "6dc8558c-8c88-4738-bc6a-63ec56021ffc";
			this.LbCredit.Location = new System.Drawing.Point(4, 100);
			this.LbCredit.Name = "LbCredit";
			this.LbCredit.Size = new System.Drawing.Size(251, 21);
			this.LbCredit.TabIndex = 1;
			this.LbCredit.Word = "";
			// 
			// LbDebit
			// 
			this.LbDebit.Id = "24bffdf4-2dc9-498b-8d94-eb820ce9f0ca";
			this.LbDebit.Location = new System.Drawing.Point(7, 42);
			this.LbDebit.Name = "LbDebit";
			this.LbDebit.Size = new System.Drawing.Size(251, 21);
			this.LbDebit.TabIndex = 1;
			this.LbDebit.Word = "";
			// 
			// xtrSearchData2
			// 
			this.xtrSearchData2.ClearOnNew = true;
			this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.xtrSearchData2.DefaultValue = "";
			this.xtrSearchData2.Id = "b563ce12-70de-4c50-8240-2a29cc82edc8";
			this.xtrSearchData2.IsNeeded = false;
			this.xtrSearchData2.IsUnique = false;
			this.xtrSearchData2.LabelAreaWidthTemplate = "";
			this.xtrSearchData2.LabelTip = "";
			this.xtrSearchData2.Location = new System.Drawing.Point(4, 126);
			this.xtrSearchData2.MaxLength = 256;
			this.xtrSearchData2.Name = "xtrSearchData2";
			this.xtrSearchData2.RelatedLabel = null;
			this.xtrSearchData2.SaveInField = "";
			this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.NormalBonds;
			this.xtrSearchData2.SearchCondition = "";
			this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData2.Size = new System.Drawing.Size(220, 21);
			this.xtrSearchData2.TabIndex = 0;
			this.xtrSearchData2.Text = "  ";
			this.xtrSearchData2.TextEditorWidth = 103;
			this.xtrSearchData2.Value = "";
			this.xtrSearchData2.ValueEquation = "";
			this.xtrSearchData2.Word = "";
			// 
			// xtrSearchData1
			// 
			this.xtrSearchData1.ClearOnNew = true;
			this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.xtrSearchData1.DefaultValue = "";
			this.xtrSearchData1.Id = "6ed47eea-10a1-4a99-ace0-f9da296a397d";
			this.xtrSearchData1.IsNeeded = false;
			this.xtrSearchData1.IsUnique = false;
			this.xtrSearchData1.LabelAreaWidthTemplate = "";
			this.xtrSearchData1.LabelTip = "";
			this.xtrSearchData1.Location = new System.Drawing.Point(4, 68);
			this.xtrSearchData1.MaxLength = 256;
			this.xtrSearchData1.Name = "xtrSearchData1";
			this.xtrSearchData1.RelatedLabel = null;
			this.xtrSearchData1.SaveInField = "";
			this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.NormalBonds;
			this.xtrSearchData1.SearchCondition = "";
			this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
			this.xtrSearchData1.Size = new System.Drawing.Size(220, 21);
			this.xtrSearchData1.TabIndex = 0;
			this.xtrSearchData1.Text = "  ";
			this.xtrSearchData1.TextEditorWidth = 103;
			this.xtrSearchData1.Value = "";
			this.xtrSearchData1.ValueEquation = "";
			this.xtrSearchData1.Word = "";
			// 
			// xtrAnderControl2
			// 
			this.xtrAnderControl2.AllowMinimize = true;
			this.xtrAnderControl2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl2.CaptionHeight = 26;
			this.xtrAnderControl2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.xtrAnderControl2.Controls.Add(this.ChkOptions);
			this.xtrAnderControl2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.xtrAnderControl2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.xtrAnderControl2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.xtrAnderControl2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.xtrAnderControl2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.xtrAnderControl2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.xtrAnderControl2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.xtrAnderControl2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.xtrAnderControl2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.xtrAnderControl2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.xtrAnderControl2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.xtrAnderControl2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.xtrAnderControl2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.xtrAnderControl2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.xtrAnderControl2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.xtrAnderControl2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.xtrAnderControl2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.xtrAnderControl2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xtrAnderControl2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.xtrAnderControl2.Image = null;
			this.xtrAnderControl2.IsExpand = false;
			this.xtrAnderControl2.Name = "xtrAnderControl2";
			this.xtrAnderControl2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.xtrAnderControl2.Size = new System.Drawing.Size(275, 26);
			this.xtrAnderControl2.TabIndex = 2;
			this.xtrAnderControl2.Text = "OperationOptions";
			this.xtrAnderControl2.ToolTipTextCloseIcon = null;
			this.xtrAnderControl2.ToolTipTextExpandIconPanelCollapsed = null;
			this.xtrAnderControl2.ToolTipTextExpandIconPanelExpanded = null;
			this.xtrAnderControl2.Word = "OperationOptions";
			// 
			// ChkOptions
			// 
			this.ChkOptions.CheckBoxes = true;
			this.ChkOptions.DefaultValue = new string[0];
			this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ChkOptions.LineAfter = -1;
			this.ChkOptions.LineBefore = -1;
			this.ChkOptions.Location = new System.Drawing.Point(1, 26);
			this.ChkOptions.Name = "ChkOptions";
			this.ChkOptions.RightToLeftLayout = true;
			this.ChkOptions.SaveInField = "";
			this.ChkOptions.ShowItemToolTips = true;
			this.ChkOptions.Size = new System.Drawing.Size(273, 246);
			this.ChkOptions.TabIndex = 3;
			this.ChkOptions.UseCompatibleStateImageBehavior = false;
			this.ChkOptions.Value = "";
			this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
			this.ChkOptions.View = System.Windows.Forms.View.Details;
			// 
			// BtMatched
			// 
			this.BtMatched.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtMatched.Id = "ebf8e4f6-c13f-4f0d-a10d-55e813628e04";
			this.BtMatched.Location = new System.Drawing.Point(312, 502);
			this.BtMatched.MyCommand = Dalratra.Classes.FormCommand.None;
			this.BtMatched.Name = "BtMatched";
			this.BtMatched.Size = new System.Drawing.Size(188, 23);
			this.BtMatched.TabIndex = 75;
			this.BtMatched.Text = "Matched";
			this.BtMatched.Word = "Matched";
			this.BtMatched.Click += new System.EventHandler(this.BtMatched_Click);
			// 
			// AccountReconciliation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 561);
			this.Controls.Add(this.Grp);
			this.Controls.Add(this.BtBrowse);
			this.Controls.Add(this.enterImageData1);
			this.Controls.Add(this.BtMatched);
			this.Controls.Add(this.BtCalculate);
			this.Controls.Add(this.CmbType);
			this.Controls.Add(this.eToDate);
			this.Controls.Add(this.SrhBranch);
			this.Controls.Add(this.SrhProject);
			this.Controls.Add(this.xtrDataText1);
			this.Controls.Add(this.SrhCostCenter);
			this.Controls.Add(this.SrhCurrency);
			this.Controls.Add(this.eDate);
			this.Controls.Add(this.eFromDate);
			this.Controls.Add(this.NmbBondNumber);
			this.Controls.Add(this.SrhAccount);
			this.DataDateControl = this.eFromDate;
			this.Name = "AccountReconciliation";
			this.SaveInTable = "Bonds";
			this.Text = "AccountReconciliation";
			this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.AccountReconciliation_BeforeDataSave);
			this.DataUpdateSuccessfully += new System.EventHandler(this.AccountReconciliation_DataUpdateSuccessfully);
			this.DataInsertedSuccessfully += new System.EventHandler(this.AccountReconciliation_DataInsertedSuccessfully);
			this.DataRecordLoaded += new System.EventHandler(this.AccountReconciliation_DataRecordLoaded);
			this.DataRecordNew += new System.EventHandler(this.AccountReconciliation_DataRecordNew);
			this.FormLoaded += new System.EventHandler(this.AccountReconciliation_FormLoaded);
			this.FormWillBeLoad += new System.EventHandler(this.AccountReconciliation_FormWillBeLoad);
			this.Shown += new System.EventHandler(this.AccountReconciliation_Shown);
			this.SizeChanged += new System.EventHandler(this.AccountReconciliation_SizeChanged);
			this.Controls.SetChildIndex(this.SrhAccount, 0);
			this.Controls.SetChildIndex(this.NmbBondNumber, 0);
			this.Controls.SetChildIndex(this.eFromDate, 0);
			this.Controls.SetChildIndex(this.eDate, 0);
			this.Controls.SetChildIndex(this.SrhCurrency, 0);
			this.Controls.SetChildIndex(this.SrhCostCenter, 0);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.SrhProject, 0);
			this.Controls.SetChildIndex(this.SrhBranch, 0);
			this.Controls.SetChildIndex(this.eToDate, 0);
			this.Controls.SetChildIndex(this.CmbType, 0);
			this.Controls.SetChildIndex(this.BtCalculate, 0);
			this.Controls.SetChildIndex(this.BtMatched, 0);
			this.Controls.SetChildIndex(this.enterImageData1, 0);
			this.Controls.SetChildIndex(this.BtBrowse, 0);
			this.Controls.SetChildIndex(this.Grp, 0);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
			this.ObdavoSpp.Panel1.ResumeLayout(false);
			this.ObdavoSpp.Panel1.PerformLayout();
			this.ObdavoSpp.Panel2.ResumeLayout(false);
			this.ObdavoSpp.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ObdavoSpp)).EndInit();
			this.ObdavoSpp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TvStmnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
			this.Grp.ResumeLayout(false);
			this.TabMain.ResumeLayout(false);
			this.TbLst.ResumeLayout(false);
			this.xtrAnderControl1.ResumeLayout(false);
			this.xtrAnderControl1.PerformLayout();
			this.xtrAnderControl2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
}
}
