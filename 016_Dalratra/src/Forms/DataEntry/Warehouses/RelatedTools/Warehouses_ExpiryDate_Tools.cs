/*
 * Holds three types: a struct for a serial with expiry and establish dates, a helper that locks a
 * bill or point-of-sale form once it is posted, and a grid menu that splits item quantities by
 * expiry date. ApprovedBillTools subscribes to the form's load, new, post and save events; posting
 * saves the record, then disables the editing controls and the insert, update, delete and post
 * buttons. Before a posted record is saved, an empty tax number is filled from the database.
 * BillExpiryDateMenu writes grid rows to System_TmpTB under a random key, calls a database
 * function with that key, and copies the returned rows back into the grid.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

  namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
  {
    public struct SerialDetails
    {
    public string Serial;
    public DateTime? ExpiryDate;
    public DateTime? EstablishDate;
    public string Notes;
    /// <summary>
    /// Dates are kept only when the argument is a boxed DateTime; any other value, including null,
    /// leaves the date null.
    /// </summary>
    public SerialDetails(Object _Serial, Object _ExpiryDate, Object _EstablishDate, Object _Notes)
    {
      Serial = _Serial.CString();
      if (_ExpiryDate is DateTime)
        ExpiryDate = (DateTime)_ExpiryDate;
      else
        ExpiryDate = null;
      if (_EstablishDate is DateTime)
        EstablishDate = (DateTime)_EstablishDate;
      else
        EstablishDate = null;

      Notes = _Notes.CString();
    }
    public SerialDetails(String _Serial, DateTime _ExpiryDate, DateTime _EstablishDate, String _Notes)
    {
      Serial = _Serial;
      EstablishDate = _EstablishDate;
      ExpiryDate = _ExpiryDate;
      Notes = _Notes;
    }
    }
    /// <summary>
    /// Builds a list of editable controls once, in the constructor, then toggles them as the form's
    /// posted state changes.
    /// </summary>
    public class ApprovedBillTools
    {

    public bool AutoPost = false;
    private FormDataEntryXtra Frm = null;
    private Controls.XtraControls.XtrRibbon.XtrToggleButton PostedButton = null;
    private List<System.Windows.Forms.Control> ControlsToLock = null;
    private Controls.EnterDataXtra.XtrDataText TxBillTaxNo = null;
    /// <summary>
    /// Code passed to F_General_GetNextCode when a tax number is generated; an empty key skips
    /// generation.
    /// </summary>
    private string FormKey = "";
    /// <summary>
    /// Stops Frm_BeforeDataInsert from acting again while it changes IsPosted itself.
    /// </summary>
    private bool InWorking = false;
    
    public ApprovedBillTools(FrmBill _frm)
    {
      LocalLoad(_frm,_frm.xtrToggleButton1);
      // TxNote2 is cleared and then used as the bill's tax number field.
      _frm.TxNote2.Word = @"";
      TxBillTaxNo = _frm.TxNote2;
      FormKey = _frm.Name;
      AddListLockControls(_frm);
    
    }
    public ApprovedBillTools(POS _frm)
    {
      LocalLoad(_frm,_frm.xtrToggleButton1);
      _frm.TxNote2.Word = @"";
      TxBillTaxNo = _frm.TxNote2;
      // The point-of-sale form takes its key from its BillOrd setting rather than its form name.
      FormKey = _frm.BillOrd.GetString(@"BD");
      AddListLockControls(_frm);
    }
    
    /// <summary>
    /// Walks the control tree. Data-entry controls are collected without visiting their children,
    /// and every other control is searched recursively.
    /// </summary>
    private void AddListLockControls(System.Windows.Forms.Control MCr)
    {
      if (MCr is Controls.EnterDataXtra.XtrDataText || MCr is Controls.EnterDataXtra.XtrDataDate || MCr is Controls.EnterDataXtra.XtrDataCombo || MCr is Controls.EnterDataXtra.XtrSearchData || MCr is Controls.EnterDataXtra.XtrEnterDataGrid)
        AddLockControl(MCr);
      else
      {
        foreach (System.Windows.Forms.Control Cr in MCr.Controls)
        {
          AddListLockControls(Cr);
        }
      }
    }
    
    public void AddLockControl(System.Windows.Forms.Control Cr)
    {
      if (ControlsToLock == null)
        ControlsToLock = new List<System.Windows.Forms.Control>();
      ControlsToLock.Add(Cr);
    }
    
    private void SetLockControlsState(bool Lckn)
    {
      if (ControlsToLock == null)
        return;
      foreach (System.Windows.Forms.Control Cr in ControlsToLock)
      {
        // Grids are made read-only instead of disabled, so their rows can still be viewed and
        // scrolled.
        if (Cr is Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)
          ((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)Cr).ReadOnly = Lckn;
        else
          Cr.Enabled = !Lckn;
      }

      if (Frm is FrmBill)
      {
        // In the bill popup menu, the item named dIN follows whether the form has a current guide
        // rather than the lock flag. Every other item is enabled only when unlocked.
        foreach (System.Windows.Forms.Control Cr in ((Elegant.Ui.PopupMenu)((FrmBill)Frm).BtRBill.Popup).Items)
        {
          if (Cr.Name == @"dIN")
            Cr.Enabled = !Frm.CurrentGuide.NoText() ;
          else
            Cr.Enabled=!Lckn;
        }
      }
    }
    
    /// <summary>
    /// Stores the form and its post button and attaches all event handlers. Both constructors call
    /// it before anything reads Frm.
    /// </summary>
    private void LocalLoad(FormDataEntryXtra _frm, Controls.XtraControls.XtrRibbon.XtrToggleButton _pstButton)
    {
      Frm = _frm;
      PostedButton = _pstButton;
      Frm.Shown += Frm_Shown;
      Frm.AfterRecordLoad += Frm_AfterRecordLoad;
      Frm.PostedChanged += Frm_PostedChanged;
      Frm.DataRecordNew += Frm_DataRecordNew;
      Frm.BeforeDataInsert += Frm_BeforeDataInsert;
      Frm.DataWillBeInserted += Frm_DataWillBeInserted;
      Frm.DataWillBeUpdated += Frm_DataWillBeUpdated;
    }

    private void Frm_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Does nothing if the insert is already cancelled or this handler is already running.
      if (InWorking || e.Cancel)
        return;
      if (AutoPost)
      {
        InWorking = true;
        // With AutoPost, the ordinary insert is cancelled and IsPosted is set to true and then
        // back to false. InWorking makes any nested call to this handler return at once, and it is
        // cleared at the end either way.
        e.Cancel = true;
        Frm.IsPosted = true;
        Frm.IsPosted = false;
      }
      InWorking = false;
    }

    private void CheckBeforeSave()
    {
      // Runs only for posted records that have a tax field and a form key. A tax number the user
      // already typed is kept.
      if (Frm.IsPosted && TxBillTaxNo != null && !FormKey.NoText())
      {
        if (TxBillTaxNo.Text.NoText())
          TxBillTaxNo.Text = (@"dbo.F_General_GetNextCode(null," + FormKey + @",null,null,1)").GetString();
      }
    }

    private void Frm_DataWillBeUpdated(object sender, EventArgs e)
    {
      CheckBeforeSave();
    }

    private void Frm_DataWillBeInserted(object sender, BooleanEventArgs e)
    {
      CheckBeforeSave();
    }
    private void Frm_DataRecordNew(object sender, EventArgs e)
    {
      SetLockControlsState(false);
    }
    private void Frm_PostedChanged(object sender, EventArgs e)
    {
      PostedButton.Enabled = true;
      // Changes made while a record is displayed or a new record is set up are ignored, so only a
      // user's toggle saves and locks.
      if (Frm.InShowData||Frm.InSetNewRecord)
        return;
      if (Frm.IsPosted)
      {
        // Posting first runs the insert-and-new command. If that fails, the post flag, the button
        // and the controls are all reverted. If it succeeds, the record is locked only when it has
        // a guide and is still posted.
        if (!Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.RunFormCommand(Frm, FormCommand.RecordUpdate_InsertAndNew))
        {
          Frm.IsPosted = false;
          PostedButton.Pressed = false;
          SetLockControlsState(false);
        }
        else if (!Frm.CurrentGuide.NoText() && Frm.IsPosted)
          LockRecord();
      }
    }

    private void Frm_AfterRecordLoad(object sender, EventArgs e)
    {
      if (Frm.IsPosted)
        LockRecord();
      else
        SetLockControlsState(false);
    }
    private void LockRecord()
    {
      Controls.XtraControls.XtrRibbon.XtrButton Nw = Frm.BtnInsert;
      Controls.XtraControls.XtrRibbon.XtrButton Up = Frm.BtnUpdate;
      // A chained assignment that disables insert, update, delete and the post button together.
      Up.Enabled = Nw.Enabled = Frm.BtnDelete.Enabled = PostedButton.Enabled = false;
      SetLockControlsState(true);
    }

    private void Frm_Shown(object sender, EventArgs e)
    {
    }

  }
  public class BillExpiryDateMenu
  {
    private DataForm Frm;
    private Controls.EnterDataXtra.XtrEnterDataGrid Tv;
    private Controls.EnterDataXtra.XtrSearchData SrhStr;
            
    public BillExpiryDateMenu(DataForm _frm, Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid _tv,Dalratra.Controls.EnterDataXtra.XtrSearchData _store)
    {
      Frm = _frm;
      Tv = _tv;
      SrhStr = _store;
      // Adds a menu entry to the grid whose click fills the grid with rows split by expiry date.
      Tv.AddMenuItem(@"dXpdl", ProgramLanguage.Term(@"trans_slv/dXpdl.png")).Click+=new EventHandler(BillExpiryDateMenu_Click);
    }

    void BillExpiryDateMenu_Click(object sender, EventArgs e)
    {
      CheckQuantitiesByExpiryDate();
    }

    private static string SqlText(object value)
    {
      // Doubles single quotes so a value can sit inside a quoted SQL literal, for example a'b
      // becomes a''b.
      return Convert.ToString(value).Replace(@"'", @"''");
    }

    private void CheckQuantitiesByExpiryDate()
    {
        // The random number is the Codec key that marks this run's rows in System_TmpTB. Any old
        // rows with the same key are deleted first.
        int rnd = Dalratra.Classes.Methods.SpMath.RandBetween(1, 99999);
        string WhereString = "";
        string WhereValues = rnd.ToString();
        DataFunctions.ExcuteThis(@"Delete From System_TmpTB where Codec=" + rnd.ToString());
        // Each entry pairs a grid column key with a table column and a format kind. The same list
        // is used both to send rows out and to read results back.
        List<TowStringsAndInt> AddedValues = new List<TowStringsAndInt>()
        {
          new TowStringsAndInt(@"strs","exp.Str_Code",(int)ValueType.Search), 
          new TowStringsAndInt(@"Itm","exp.Itm_iCode",(int)ValueType.Search),
          new TowStringsAndInt(@"InTa","exp.InTax1",(int)ValueType.Number),
          new TowStringsAndInt(@"OuTa","exp.OutTax1",(int)ValueType.Number),
          new TowStringsAndInt(@"noi","exp.NotesStartOutInfo",(int)ValueType.Number),
          new TowStringsAndInt(@"exzrown","exp.ExperitZero_Row",(int)ValueType.Number),
          new TowStringsAndInt(@"InRw","exp.EntryRow",(int)ValueType.Number),
          new TowStringsAndInt(@"UnVec","exp.ItemType",(int)ValueType.ItemUnit),
          new TowStringsAndInt(@"DtExp","exp.DatExplains",(int)ValueType.Date)
        };

        for (int i = 0; i < Tv.Rows.Count; i++)
        {
          // A row is sent only when its strs cell has an auxiliary value and its InTa cell holds a
          // number.
          if (!Tv.Cells[i, @"strs"].AuxValue.NoText() && !Tv.Cells[i, @"InTa"].Value.NoNumber())
          {
            WhereString = "";
            WhereValues = rnd.ToString();
            foreach (TowStringsAndInt Cr in AddedValues)
            {
              // Empty cells are skipped, so column and value lists only name filled cells. For
              // example, a row with store A and InTa 5 gives ",exp.Str_Code,exp.InTax1" and
              // "rnd,'A',5.0000000".
              if (!Tv.Cells[i, Cr.Value1].Text.NoText())
              {
                switch ((ValueType)Cr.Number)
                {
                  case ValueType.Search:
                    WhereString += @"," + Cr.Value2;
                    WhereValues += @",'" + SqlText(Tv.Cells[i, Cr.Value1].AuxValue)+ @"'";
                    break;
                  case ValueType.Number:
                  case ValueType.ItemUnit:
                    WhereString += @"," + Cr.Value2;
                    WhereValues += @"," + Tv.Cells[i, Cr.Value1].AuxValue.CNumber ().ToString (@"F7");
                    break;
                  case ValueType.Date:
                    WhereString += @"," + Cr.Value2;
                    WhereValues += @"," + Tv.Cells[i, Cr.Value1].AuxValue.GetDateValue().ToString(@"yyyy/MM/dd");
                    break;
                }
              }
            }

            SpFun.InsertValues(@"System_TmpTB", WhereString, WhereValues);
          }
        }
         // Passes the current guide quoted, or nothing for a new record, together with the run key
         // and the form's document date.
         TBReader Trd = SpFun.GetTBReader(@"Select * from dbo.F_Warehouse_ConvertBillToExpiryDate1(" + (Frm.IsNewRecord ? @"" : @"'" + SqlText(Frm.CurrentGuide) + @"'") + 
             @"," + rnd.ToString() + @"," + Frm.DataDateControl.DateValue.ToString(@"yyyy/MM/dd") + @",'01-01-1900',null)");
         if (Trd.Count > 0)
         {
           Tv.NewRecord();
           // Grows the grid to the result count plus 20 rows when fewer than 10 spare rows would
           // remain.
           if (Trd.Count > Tv.Rows.Count - 10)
           {
             Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(Trd.Count+20, Tv);
           }
           while (Trd.Read())
           {
             foreach (TowStringsAndInt Cr in AddedValues)
             {
               // Each result row is written to the grid row with the same index as the reader's
               // current row.
               Tv[Cr.Value1, Trd.CurrentRowIndex] = Trd[Cr.Value1];
             }
           }
        }
    }
    /// <summary>
    /// Sums InTa plus OuTa over rows above Rw that share its strs value and unit and have the same
    /// expiry date as eDt. Text comparisons ignore case, and an empty eUnt falls back to
    /// SrhStr.Value. A negative Rw gives 0.
    /// </summary>
    private double TakkenQty(int Rw,object eDt)
    {
      if (Rw < 0)
        return 0;
      string Itm = Tv.Cells[Rw, @"strs"].AuxValue.CString().ToLowerInvariant ();
      string ItmUnitNames = SpFun.IsEmpty(Tv[@"eUnt", Rw].CString(), SrhStr.Value).ToLowerInvariant();
      double Qty = 0;

      Itm = Itm.ToLowerInvariant ();
      for (int i = 0; i <Rw; i++)
      {
        if (Tv.Cells[i, @"strs"].AuxValue.CString().ToLowerInvariant () == Itm && SpFun.IsEmpty(Tv[@"eUnt", i].CString(), SrhStr.Value).ToLowerInvariant() == ItmUnitNames &&
          eDt.IsEqualDate(Tv[@"DtExp", i]))
        {
          Qty += Tv[@"InTa", i].CNumber() + Tv[@"OuTa", i].CNumber();
        }
      }
      return Qty;
    }
    private int CheckRowExpiryDate(int Rw)
    {
      string strIn = Tv[@"strs", Rw].CString();
      // Rows without strs, or without a unit after the fallback, are left unchanged and count as
      // one row.
      if (strIn.NoText())
        return 1;
      byte eUnitIn = (byte)Tv[@"UnVec",Rw].CInt();
      double Vector = DatabaseValues.ItemUnitVactor(strIn, eUnitIn);
      string eUnit = SpFun.IsEmpty(Tv[@"eUnt", Rw].CString(), SrhStr.Value);
      if (strIn.NoText() || eUnit.NoText())
        return 1;
      double Qty = Tv[@"InTa", Rw].CNumber();
      double Qty2 = Tv[@"OuTa", Rw].CNumber();
      bool Cgd = false;

      // Selects expiry records with an expiry date after the document date, excluding the current
      // guide's own records, earliest first, so the soonest-expiring stock is used first.
      string Str = @"Select * From FinancesDataBase.dbo.Warehouse_ExpiryDate Where AuxiliaryDataLink=0 and Itm_iCode=" + Vector.ToString(@"F0") + @" and Str_Code='" + SqlText(strIn) + @"' and @eUnt='" + SqlText(eUnit) 
        + @"' and ExpiryDate>=" + (Frm.DataDateControl.DateValue+1).ToString () + (Frm.CurrentGuide.NoText () ? "" :@" and GuideCode<>'"+ SqlText(Frm.CurrentGuide)+@"'") + @" order by ExpiryDate";
      TBReader Rst = SpFun.GetTBReader(Str);
      int RefCount =0 ;
      double QO = 0;
      double tmp = 0;
      // Each record may take part of the row's remaining InTa and OuTa quantities. The loop stops
      // when both are used up or the records run out.
      while ((Qty > 0 || Qty2 > 0) && Rst.Read())
      {
        Cgd = false;
        if (RefCount > 0)
        {
          // From the second record on, a new row is inserted below the current one. Its tag, style
          // and listed columns are copied from the row RefCount positions above.
          Rw= Tv.Rows.Insert(Rw + 1).Index ;
          while (!(Rw + RefCount < Tv.Rows.Count))
            Tv.Rows.Add();
          Tv.Rows[Rw].Tag = Tv.Rows[Rw - RefCount].Tag;
          if (Tv.Rows[Rw].CellStyle == null)
            Tv.Rows[Rw].CellStyle = Tv.Rows[Rw - RefCount].CellStyle;
          else
            Tv.Rows[Rw].CellStyle.ReadOnly = Tv.Rows[Rw - RefCount].CellStyle.ReadOnly;
          foreach (string item in new string [] { @"strs", @"UnVec", @"aUnt", @"eUntV", @"aUntV",@"aUntxS",@"aUntxS", @"eUnt", @"ExpirDt", @"eProject", @"aProject", @"aAccount", @"eAccount", @"BillOfMaterial", @"ExpireChk", @"strId", @"Prj", @"InBranch", 
                @"OutBranch", @"uLink",@"AccessUnit", @"walias"})
            Tv[item, Rw] = Tv[item, Rw - RefCount];
        }
        Tv[@"InTa", Rw] = null;
        // QO is what this record still has free: its InTa plus OuTa, minus what earlier grid rows
        // already took for the same item, unit and date, rounded to 4 places.
        QO = System.Math.Round((Rst.GetDouble(@"InTa") + Rst.GetDouble(@"OuTa")) - TakkenQty(Rw + RefCount, Rst[@"DtExp"]), 4);

        // When the record has nothing left and inbound quantity remains, the current row is
        // removed (except at row 0) and the next record is tried without counting it.
        if (QO <=0 && Qty > 0)
        {
          if (Rw > 0)
          {
            Tv.Rows.RemoveAt(Rw);
            Rw--;
          }
            continue;
        }
        // Takes the smaller of the remaining quantity and what is available. For example, Qty 10
        // with QO 6 puts 6 in InTa, leaves Qty 4 and QO 0.
        if (Qty > QO)
          tmp =QO;
        else
        {
          tmp = Qty;
        }

        if (tmp > 0)
        {
          Cgd = true;
          Tv[@"InTa", Rw] = tmp;
          if (Tv[@"DtExp", Rw].NoText())
            Tv[@"DtExp", Rw] = Rst[@"DtExp"];
          Qty -= tmp;
        }

        // Outbound quantity is then taken from whatever the inbound step left in QO.
        QO -= tmp;
        if (Qty2 > QO)
          tmp = QO;
        else
          tmp = Qty2;
        if (tmp > 0)
        {
          Tv[@"OuTa", Rw] = tmp;
          Tv[@"DtExp", Rw] = Rst[@"DtExp"];
          Qty2-= tmp;
        }
        else if (Tv[@"OuTa", Rw].CNumber() < Qty2)
          Tv[@"OuTa", Rw] = null;
        else if ( Qty >=0 && Qty2 > 0)
        {
          if (!Cgd)
            continue;
          Tv[@"OuTa", Rw] = null;
        }

        // A row left with no inbound or outbound quantity while inbound quantity remains is
        // dropped. Otherwise its derived values are recalculated from the aUnt column's
        // information.
        if (Tv[@"InTa", Rw].CNumber() <= 0 && Tv[@"OuTa", Rw].CNumber() <= 0 && Qty > 0)
        {
          Tv.Rows.RemoveAt(Rw);
        }else
          Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.RecalcRow(Rw, (Dalratra.XtrColInformations)Tv.Cols[@"aUnt"].Tag,Tv);

        RefCount++;
      
      }
      // Returns the number of completed passes, never less than 1.
      if (RefCount < 1)
        RefCount = 1;
      return RefCount;
    }
  }
  }
