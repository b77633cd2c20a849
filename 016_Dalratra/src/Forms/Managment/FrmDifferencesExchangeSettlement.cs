/*
 * Lets the user pick an account and a contra account, lists the account's balance per currency in
 * the grid Tv, and posts settlement entries for every balance the user edits. The grid columns and
 * the lowercased main currency MnCr are set when the form is about to load. Choosing an account or
 * pressing refresh rebuilds the grid through RecalculateBalance, and CheckBtOK enables accepting
 * only once both accounts are set and rows exist. Accepting writes one header record, then a pair
 * of mirrored entries for each edited row, all sharing one new Guid.
 */
using System.Windows.Forms;
using System;
using System.Data;
using Dalratra.Classes;
using Xtra.Common;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Properties;
using Xtra.Reports;
using ModuleInit = CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V;
using Str = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.Managment
{
 public partial class FrmDifferencesExchangeSettlement : XtrForm
 {
  /// <summary>
  /// Lowercased default currency; it stays empty until FormWillBeLoad runs, so comparisons made
  /// before then match no currency.
  /// </summary>
  private string MnCr;

  public FrmDifferencesExchangeSettlement()
  {
   ModuleInit.c7qQbgazhIZnZ();
   MnCr="";
   InitializeComponent();
   BtClose.DefaultSmallImage=ProgramResource.BtCancel;
   BtAccept.DefaultSmallImage=ProgramResource.BtAccept;
   // The handler is attached after InitializeComponent because Tv is only created there.
   Tv.AfterCommitEdit+=Tv_AfterCommitEdit;
  }

  void Tv_AfterCommitEdit(object sender,EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
  {
   // Marks a row the user has edited; rows built by RecalculateBalance start with Tag 0.
   Tv.Rows[e.RowIndex].Tag=1;
  }

  void FrmDifferencesExchangeSettlement_FormWillBeLoad(object sender,EventArgs e)
  {
   Tv.AddSearchColumn(Str.qZdWvqGMnV(103600),Str.qZdWvqGMnV(103600),true,ICardType.Currency).CellStyle.ReadOnly=EvteRio.Windows.iGridLib.iGBool.False;
   // The currency column and this number column are made editable; the next number column is left
   // as AddNumber creates it and keeps the loaded balance that BtAccept_Click compares against.
   Tv.AddNumber(Str.qZdWvqGMnV(101676),Str.qZdWvqGMnV(101676),true,125,"","",null,DatabaseProperties.ValuesFormat,0,"",true).CellStyle.ReadOnly=EvteRio.Windows.iGridLib.iGBool.False;
   Tv.AddNumber(Str.qZdWvqGMnV(1018230),Str.qZdWvqGMnV(1018254),true,125,"","",null,DatabaseProperties.ValuesFormat,0,"",true);
   MnCr=DatabaseProperties.DefaultCurrency.ToLowerInvariant();
  }

  void CheckBtOK()
  {
   // The count must exceed 1 because RecalculateBalance always appends the main-currency row, so
   // at least one other currency row has to exist as well.
   BtAccept.Enabled=SrhAc.Value.Length>0&&SrhContraAc.Value.Length>0&&Tv.Rows.Count>1;
  }

  void SrhAc_ValueChanged(object sender,EventArgs e)
  {
   RecalculateBalance();
  }

  void RecalculateBalance()
  {
   // Clearing first means an emptied account leaves an empty grid.
   Tv.Rows.Clear();
   if(SrhAc.IsEmpty) return;
   string MCr=DatabaseValues.AccountDefaultCurrency(SrhAc.Value);
   if(SrhAc.Value.Length>0)
   {
    TBReader DtB=SpFun.GetTBReader(Str.qZdWvqGMnV(1018280)+SrhAc.Value+Str.qZdWvqGMnV(1018504),DataAccessingType.TbReader);
    while(DtB.Read())
    {
     // Rows in the main currency are skipped here because that currency is always appended as the
     // last row.
     if(DtB[0].ToString().ToLowerInvariant()!=MnCr)
     {
      EvteRio.Windows.iGridLib.iGRow R=Tv.Rows.Add();
      R.Tag=0;
      Tv[Str.qZdWvqGMnV(103600),Tv.Rows.Count-1]=DtB[0];
      // Both number columns receive the same balance, so BtAccept_Click treats a row as edited
      // only when the editable column is changed.
      Tv[Str.qZdWvqGMnV(1018230),Tv.Rows.Count-1]=Tv[Str.qZdWvqGMnV(101676),Tv.Rows.Count-1]=DatabaseValues.GetAccountBalance(SrhAc.Value,DtB.GetString(Str.qZdWvqGMnV(102764)),DatabaseValues.CurrencyRate(DtB.GetString(Str.qZdWvqGMnV(102764))),0,false,ChkExchangeRateByDate.Checked,true).Value1;
      // Only the row in the account's own default currency becomes editable.
      if(SpFun.IsEqualString(MCr,DtB[0]))
       R.CellStyle.ReadOnly=EvteRio.Windows.iGridLib.iGBool.False;
     }
    }
    Tv.Rows.Add().Tag=0;
    // The main-currency row is editable when the account has no default currency or when its
    // default is the main currency.
    if(SpFun.NoText(MCr)||SpFun.IsEqualString(MCr,MnCr))
     Tv.Rows[Tv.Rows.Count-1].CellStyle.ReadOnly=EvteRio.Windows.iGridLib.iGBool.False;
    Tv[Str.qZdWvqGMnV(103600),Tv.Rows.Count-1]=MnCr;
    Tv[Str.qZdWvqGMnV(1018230),Tv.Rows.Count-1]=Tv[Str.qZdWvqGMnV(101676),Tv.Rows.Count-1]=DatabaseValues.AccountBalance(SrhAc.Value);
   }
   CheckBtOK();
  }

  void SrhContraAc_ValueChanged(object sender,EventArgs e)
  {
   CheckBtOK();
  }

  void BtAccept_Click(object sender,EventArgs e)
  {
   int Cnt=0;
   for(int j=0;j<=Tv.Rows.Count-1;j++)
   {
    // Counts rows whose two number columns still agree; if every row agrees, there is nothing to
    // settle.
    if(SpFun.CNumber(Tv[Str.qZdWvqGMnV(1018230),j])==SpFun.CNumber(Tv[Str.qZdWvqGMnV(101676),j]))
     Cnt++;
   }
   if(Cnt<Tv.Rows.Count)
   {
    if(SpFun.BooleanMessege(Str.qZdWvqGMnV(1018598)))
    {
     string RecName=Translator.Term(Str.qZdWvqGMnV(1018672));
     int Cnd=(int)SpFun.GetNumber(Str.qZdWvqGMnV(1018756),DataAccessingType.TbReader);
     string Guid=System.Guid.NewGuid().ToString();
     // The header record carries the Guid, Cnd, today's value, MnCr and RecName; the entries below
     // reuse the same Guid.
     SpFun.InsertValues(11,Str.qZdWvqGMnV(1018798),
 Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(9982)+Cnd.ToString()+Str.qZdWvqGMnV(10616)+SpFun.TodayValue().ToString()+Str.qZdWvqGMnV(15642)+MnCr+Str.qZdWvqGMnV(1018914)+RecName+Str.qZdWvqGMnV(12),false);
     for(int j=0;j<=Tv.Rows.Count-1;j++)
     {
      if(SpFun.CNumber(Tv[Str.qZdWvqGMnV(1018230),j])!=SpFun.CNumber(Tv[Str.qZdWvqGMnV(101676),j]))
      {
       // Worked example: loaded 500 and edited to 400 gives DefVal 100, so SrhAc is posted against
       // SrhContraAc. Edited to 600 gives -100, which is negated to 100, and the two insert
       // targets swap.
       double DefVal=SpFun.CNumber(Tv[Str.qZdWvqGMnV(1018230),j])-SpFun.CNumber(Tv[Str.qZdWvqGMnV(101676),j]);
       if(Tv[Str.qZdWvqGMnV(103600),j].ToString().ToLowerInvariant()==MnCr)
       {
        if(DefVal>0)
        {
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1018928),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+Tv[Str.qZdWvqGMnV(103600),j].ToString()+Str.qZdWvqGMnV(9982)+DefVal.ToString()+Str.qZdWvqGMnV(1019088)+RecName+Str.qZdWvqGMnV(12),true);
         // The mirror entry swaps the two accounts and records the main currency, with DefVal in
         // both amount places.
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1019112),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+MnCr+Str.qZdWvqGMnV(9982)+DefVal.ToString()+Str.qZdWvqGMnV(10616)+DefVal.ToString()+Str.qZdWvqGMnV(24258)+RecName+Str.qZdWvqGMnV(12),true);
        }
        else if(DefVal<0)
        {
         DefVal*=-1;
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1019112),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+Tv[Str.qZdWvqGMnV(103600),j].ToString()+Str.qZdWvqGMnV(9982)+DefVal.ToString()+Str.qZdWvqGMnV(1019088)+RecName+Str.qZdWvqGMnV(12),true);
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1018928),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+MnCr+Str.qZdWvqGMnV(9982)+DefVal.ToString()+Str.qZdWvqGMnV(10616)+DefVal.ToString()+Str.qZdWvqGMnV(24258)+RecName+Str.qZdWvqGMnV(12),true);
        }
       }
       else
       {
        if(DefVal>0)
        {
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1018928),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+Tv[Str.qZdWvqGMnV(103600),j].ToString()+Str.qZdWvqGMnV(1019276)+DefVal.ToString()+Str.qZdWvqGMnV(24258)+RecName+Str.qZdWvqGMnV(12),true);
         // For a foreign currency, the mirror entry in the main currency carries no DefVal, only
         // the accounts, MnCr and RecName.
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1019112),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+MnCr+Str.qZdWvqGMnV(1019298)+RecName+Str.qZdWvqGMnV(12),true);
        }
        else if(DefVal<0)
        {
         DefVal*=-1;
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1019112),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+Tv[Str.qZdWvqGMnV(103600),j].ToString()+Str.qZdWvqGMnV(1019276)+DefVal.ToString()+Str.qZdWvqGMnV(24258)+RecName+Str.qZdWvqGMnV(12),true);
         SpFun.InsertValues(12,Str.qZdWvqGMnV(1018928),
  Str.qZdWvqGMnV(12)+Guid+Str.qZdWvqGMnV(10032)+SrhContraAc.Value+Str.qZdWvqGMnV(10032)+SrhAc.Value+Str.qZdWvqGMnV(10032)+MnCr+Str.qZdWvqGMnV(1019298)+RecName+Str.qZdWvqGMnV(12),true);
        }
       }
      }
     }
     SpFun.MsgBox(Translator.Term(Str.qZdWvqGMnV(1019338))+Cnd);
     // The form closes only after every entry has been inserted; declining the confirmation leaves
     // it open.
     Close();
    }
   }
   else
   {
    // Shown when no row was edited.
    SpFun.MsgBox(Str.qZdWvqGMnV(1019390));
   }
  }

  void BtRefresh_Click(object sender, EventArgs e)
  {
   // RecalculateBalance reads ChkExchangeRateByDate, so toggling it takes effect only on refresh
   // or on an account change.
   RecalculateBalance();
  }
 }
}
