/*
 * Builds and caches per-card-type SQL maintenance batches and post-save checks.
 * GeneralStatementsCollection keeps one GeneralStatementsBuilder per ICardType, created on first
 * request and reused afterwards. Each builder maps its type to a source table, a date field and a
 * type field. GetStatement assembles a batch from those names and caches it. Types without a case
 * get empty names and an empty statement. RunOperationsAfterSave runs the save-time checks for
 * bonds and bills and does nothing for other types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
  public static class GeneralStatementsCollection
  {
    static  GeneralStatementsCollection()
    {
       
      Items=null;
    }
    static List<GeneralStatementsBuilder> Items;
    /// <summary>
    /// Linear search. The list is created on the first call, and a missing type gets a new builder
    /// that is stored, so later calls return the same instance.
    /// </summary>
    public static GeneralStatementsBuilder GetItem(ICardType Ctp)
    {
      if(Items == null) Items=
        new List<GeneralStatementsBuilder>();
      foreach (GeneralStatementsBuilder Itm in Items)
        if(Itm.ForType == Ctp) return Itm;
      GeneralStatementsBuilder Tmp = new GeneralStatementsBuilder(Ctp);
      Items.Add(Tmp); return Tmp;
    }
  }
  public class GeneralStatementsBuilder
  {
    public ICardType ForType;
    public GeneralStatementsBuilder(ICardType Ctp)
    {
      
      // An empty string marks the statement as not built yet.
      _curStatement = "";
      ForType = Ctp;
    }
    private string _curStatement;
    /// <summary>
    /// TransferWithEntry shares DCEntryBill with EntryBills. InventoryAdjustmentTypes has a table
    /// but no date field, type field or statement.
    /// </summary>
    public string Source
    {
      get
      {
        switch (ForType)
        {
          case ICardType.InventoryAdjustmentTypes: return "DCInventoryAdjustmentTypes";
          case ICardType.ProductionOrder: return "DCProductionOrders";
          case ICardType.EntryBills: return "DCEntryBill";
          case ICardType.EntryBonds: return "DCEntryBond";
          case ICardType.TransferWithEntry: return "DCEntryBill";
        }  return "";
      }
    }

    public string GetDateField
    {
      get {
        switch (ForType)
        {
          case ICardType.ProductionOrder: return "OrderDate";
          case ICardType.EntryBonds: return "BondDate";
          case ICardType.EntryBills: return "BillDate";
          case ICardType.TransferWithEntry: return "BillDate";
        }
        return "";
      }
    }
    public string GetTypeField
    {
      get
      {
        switch (ForType)
        {
          case ICardType.ProductionOrder: return "EntryOrExitMode";
          case ICardType.EntryBonds: return "EntryOrExitMode";
          case ICardType.EntryBills: return "EntryOrExitMode";
          case ICardType.TransferWithEntry: return "BillType";
        }
        return "";
      }
    }
    /// <summary>
    /// Built on the first call and returned from the cache afterwards. For types with no case the
    /// result stays empty, so the switch is re-run and "" is returned on every call.
    /// </summary>
    public string GetStatement()
    {
      if (_curStatement.NoText())
      {
        switch (ForType)
        {
          case ICardType.ProductionOrder:
            // Only rows whose date field is NULL are changed. ProductionDate is split into three
            // zero-padded 3-digit groups, lowest first, joined by '-': 2024005 gives 005, 024 and
            // 002, so "005-024-002". A NULL value gives "000-000-000".
            _curStatement = "UPDATE [" + Source + "] SET [ProductionDate]= N'' + " +
                            "RIGHT('000' + ISNULL(CAST([ProductionDate] % 1000 AS varchar(3)), '000'),3) + '-'+" + 
                            "RIGHT('000' + ISNULL(CAST([ProductionDate] / 1000 % 1000 AS varchar(3)), '000'),3) + '-'+" + 
                            "RIGHT('000' + ISNULL(CAST([ProductionDate] / 1000000 AS varchar(3)), '000'),3)" +
                            "WHERE [" + Source + "].[" + GetDateField + "] IS NULL";
            break;
          case ICardType.EntryBonds:
            // The statements run in one batch, in order. First, EntryDocuments rows with this
            // table's name as Guide are deleted where AutoDocument is 0 and the type is 4.
            _curStatement =
                    "DELETE from [EntryDocuments] where [" + Source + "].[" + "AutoDocument" + "]=0 and [" + Source + "].[" + GetTypeField + "]=4 and [Guide]=N'" +
                      Source + "'";
            
            // The first update zeroes AddedValue for types 18 and 34 on non-service rows. The
            // second then recomputes it for those same rows as 9% of Price*Amount: Price 100 and
            // Amount 3 give 27.
            _curStatement += " UPDATE [" + Source + "] SET [Tax]=0,[AddedValue]=0 where [" + Source + "].[" + GetTypeField + "] in(18,34) and [" + Source + "].[ServiceInvoice]=0"+
            " UPDATE [" + Source + "] SET [AddedValue]=ISNULL([Price]*[Amount],0)*0.09 where [" + Source + "].[" + GetTypeField + "] in(18,34) and [" + Source + "].[ServiceInvoice]=0 and [" + Source + "].AddedValue=0";
             
            // Self-join on Guide: BondCode is copied between rows that share date, type and the
            // column named after the table. The next two updates then align date and type among
            // rows sharing Guide and BondCode.
            _curStatement += " UPDATE [" + Source + "] SET [" + Source + "].[BondCode]=" + Source + "2.[BondCode] FROM [" + Source + "] as [" + Source + "] INNER JOIN [" + Source + "] [" + Source + "2] on " + Source + ".[Guide]=" + Source + "2.Guide where " + Source + "." + GetDateField + "=" + Source + "2." + GetDateField + " and " + Source + "." + GetTypeField + "=" + Source + "2." + GetTypeField + " and " + Source + ".[" + Source + "]=" + Source + "2.[" + Source + "]";
                        _curStatement +=
                           "  UPDATE [" + Source + "] SET [" + Source + "].[" + GetDateField + "]=" + Source + "2.[" + GetDateField + "] FROM [" + 
                           Source + "] as [" + Source + "] INNER JOIN [" + Source + "] [" + Source + "2] on " + Source +
                           ".[Guide]="  + Source + "2.Guide where " + Source + ".[BondCode]=" + Source + "2.[BondCode] and " + 
                           Source + ".[" + GetTypeField + "]=" + Source + "2.[" + GetTypeField + "] and " + Source + "=" + Source + "2.[" + Source + "]";

            _curStatement +=
              "  UPDATE [" + Source + "] SET [" + Source + "].[" + GetTypeField + "]=" + Source + "2.[" + GetTypeField + "] FROM [" +
              Source + "] as [" +  Source + "] INNER JOIN [" + Source + "] [" + Source + "2] on " + Source +
              ".[Guide]="  + Source + "2.Guide where " + Source + ".[BondCode]=" + Source + "2.[BondCode] and " +
             Source + "=" + Source + "2.[" + Source + "]";
        
       // Runs last and sets AutoDocument to 1 on rows whose #ID is referenced by a saved
       // (SaveState 1) type-4 EntryDocuments row for this table.
       _curStatement += " UPDATE [" + Source + "] SET [" + Source + "].[AutoDocument]=1 FROM [" + 
       Source + "] as [" + Source + "] INNER JOIN [EntryDocuments] [EntryDocuments] on " + Source +
       ".[#ID]=[EntryDocuments].[Reference]  where [" + Source + "].[" + GetTypeField + "]=[EntryDocuments].[DataType] and [EntryDocuments].[DataType]=4 and [EntryDocuments].[Guide]=N'"+Source+"' and [EntryDocuments].SaveState=1";
            break;


          case ICardType.EntryBills:
            // Same pattern as bonds, but the deletes cover types 2 and 3 and the tax types are 20
            // and 36.
            _curStatement =
         "DELETE from [EntryDocuments] where [" + Source + "].[" + "AutoDocument" + "]=0 and [" + Source + "].[" + GetTypeField + "]=2 and [Guide]=N'" +
           Source + "'";
            _curStatement +=
        " DELETE from [EntryDocuments] where [" +  Source + "].[" + "AutoDocument" + "]=0 and [" + Source + "].[" 
        + GetTypeField + "]=3 and [Guide]=N'" + Source + "'";
            _curStatement += " UPDATE [" + Source + "] SET [Tax]=0,[AddedValue]=0 where [" + Source + "].[" + GetTypeField + "] in(20,36) and [" + Source + "].[ServiceInvoice]=0" +
            " UPDATE [" + Source + "] SET [AddedValue]=ISNULL([Price]*[Amount],0)*0.09 where [" 
            + Source + "].[" + GetTypeField + "] in(20,36) and [" + Source + "].[ServiceInvoice]=0 and [" + Source + "].AddedValue=0";
            // Synchronises BillCode, then date, then type across rows that share Guide, in the
            // same order as the BondCode steps.
            _curStatement += " UPDATE [" + Source + "] SET [" + Source + "].[BillCode]=" + Source + "2.[BillCode] FROM [" + 
            Source + "] as [" + Source + "] INNER JOIN [" + Source + "] [" + Source + "2] on " +
             Source + ".[Guide]=" + Source + "2.Guide where " + Source + "." + GetDateField + "=" + Source + "2." + GetDateField + " and " + Source + "." + GetTypeField + "=" + Source + "2." + GetTypeField + " and " + Source + ".[" + Source + "]=" + Source + "2.[" + Source + "]";
            _curStatement +=
              "  UPDATE [" + Source + "] SET [" + Source + "].[" + GetDateField + "]=" + Source + "2.[" + GetDateField + "] FROM [" + 
              Source + "] as [" + Source + "] INNER JOIN [" + Source + "] [" + Source + "2] on " + Source + ".[Guide]=" + Source + "2.Guide where " + 
              Source + ".[BillCode]=" + Source + "2.[BillCode] and " + Source + ".[" + GetTypeField + "]=" + Source + "2.[" + GetTypeField + "] and " +
              Source + "=" + Source + "2.[" + Source + "]";

            _curStatement +=
              "  UPDATE [" + Source + "] SET [" + Source + "].[" + GetTypeField + "]=" + Source + "2.[" + GetTypeField + "] FROM [" + Source + "] as [" +
              Source + "] INNER JOIN [" + Source + "] [" + Source + "2] on " + Source + ".[Guide]=" + Source + "2.Guide where " +
              Source + ".[BillCode]=" + Source + "2.[BillCode] and " + Source + "=" + Source + "2.[" + Source + "]";
            _curStatement += " UPDATE [" + Source + "] SET [" + Source + "].[AutoDocument]=1 FROM [" + Source + "] as [" + 
            Source + "] INNER JOIN [EntryDocuments] [EntryDocuments] on " + Source + ".[#ID]=[EntryDocuments].[Reference] where [" +
            Source + "].[" + GetTypeField + "]=[EntryDocuments].[DataType] and ([EntryDocuments].[DataType]=2 or [EntryDocuments].[DataType]=3) and [EntryDocuments].[Guide]=N'" + Source + "' and [EntryDocuments].[SaveState]=1";
             // Runs after all updates, with the bill table and its details table as arguments.
             _curStatement += "  EXEC [Proc_CleanBillForLink] N'DCEntryBill','DCEntryBillDetails'";
            break;
          case ICardType.TransferWithEntry:
            // The same ProductionDate rewrite, applied to DCEntryBill rows whose BillDate is NULL.
            _curStatement = "UPDATE [" + Source + "] SET [ProductionDate]= N'' + " +
                            "RIGHT('000' + ISNULL(CAST([ProductionDate] % 1000 AS varchar(3)), '000'),3) + '-'+" + 
                            "RIGHT('000' + ISNULL(CAST([ProductionDate] / 1000 % 1000 AS varchar(3)), '000'),3) + '-'+" + 
                            "RIGHT('000' + ISNULL(CAST([ProductionDate] / 1000000 AS varchar(3)), '000'),3)" +
                            "WHERE [" + Source + "].[" + GetDateField + "] IS NULL";
            break;
        }
      }
      return _curStatement;
    }
    public void RunOperationsAfterSave(string Gd, bool ForceEntryBuild,bool ActivePointsSystem)
    {
      switch (ForType)
      {
        case ICardType.EntryBonds:
          DatabaseValues.CheckBondEntry(Gd, ForceEntryBuild);
          break;
        case ICardType.EntryBills:
          // Quotes in the guide are doubled before being placed in the SQL text, so O'B becomes
          // O''B.
          object B=SpFun.GetDate("Select BillDate from DCEntryBill where Guide=N'" + Gd.Replace("'", "''") + "'");
          // Any non-DateTime result, such as a guide with no row, is passed on as date value 0.
          double Bd = B is DateTime?SpFun.GetDateValue((DateTime)B):0;
        DatabaseValues.CheckBill(Gd,false, ForceEntryBuild, ActivePointsSystem, Bd, false, "", false,0);
              break;
      }
    }
  }
}
