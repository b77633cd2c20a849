/*
 * Binds a checkbox to one record field or to a value equation, and ties the visibility of other
 * controls on its form to its checked state. Default, loaded and user-set values all flow into
 * Checked. PrepareControlsVisible then shows the controls named for showing, hides those named for
 * hiding, and flags the owning DataForm as changed. CrPrepared attaches the CheckedChanged handler
 * once, whichever of PrepareMe, SetWithRelatedControl or HideWithRelatedControl runs first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.EnterData
{
  public class EnterCheckBoxData : XtrCheckBox
  {
    public int AnchorInDesign;

    /// <summary>
    /// When set, a checked box stands for 0 and an unchecked one for 1.
    /// </summary>
    public bool CheckedIs0;

    public void PrepareMe()
    {
      nPrepareMe();
      if (!CrPrepared)
      {
        this.CheckedChanged += new EventHandler(EnterCheckBoxData_CheckedChanged);
        CrPrepared = true;
      }
    }

    private string _myField = "";

    public string SaveInField
    {
      get { return _myField; }
      set { _myField = value; }
    }

    private bool _defVal = false;

    public bool DefaultValue
    {
      get { return _defVal; }
      set { _defVal = value; }
    }

    public string ValueEquation = "";

    /// <summary>
    /// The equation is evaluated only on the first call, and its result is cached in defValueEq for
    /// later new records. Without an equation, DefaultValue applies. The show list is updated
    /// directly because assigning an unchanged Checked raises no CheckedChanged.
    /// </summary>
    public void SetNew()
    {
      bool NewValue = _defVal;
      if (defValueEq == SpBoolean.NotSet && !SpFun.NoText(ValueEquation))
      {
        string Value = StatementsTools.GetCommand(ValueEquation, this.FindForm());
        // Text with this prefix is read as a number first, then turned into a boolean.
        if (Value.ToLowerInvariant().Trim().StartsWith(StringMan.mystr(223110)))
        NewValue = SpFun.CBoolean(SpFun.GetNumber(Value));
        else NewValue = SpFun.CBoolean(Value);
        if (NewValue) defValueEq = SpBoolean.True; else defValueEq = SpBoolean.False;
      }
      else if (defValueEq != SpBoolean.NotSet)
      {
        NewValue = defValueEq == SpBoolean.True;
      }
      this.Checked = NewValue;
      if (ShowCrOnChk!= null)
      {
        foreach (Control Rc in ShowCrOnChk) Rc.Visible = NewValue;
      }
    }

    /// <summary>
    /// With CheckedIs0 set, a checked box gives 0, and assigning 1 unchecks it.
    /// </summary>
    public byte Value
    {
      get { if (this.CheckedIs0) return System.Convert.ToByte(!this.Checked); else return System.Convert.ToByte(this.Checked); }
      set
      {
        if (this.CheckedIs0) this.Checked = !System.Convert.ToBoolean(value); else this.Checked = System.Convert.ToBoolean(value);
      }
    }

    private string _myCmnd = "";

    public string CommandKey
    {
      get { return _myCmnd; }
      set { _myCmnd = value; }
    }

    /// <summary>
    /// When the loaded field leaves Checked unchanged, no CheckedChanged fires, so visibility is
    /// refreshed by hand. An equation result that is not a bool leaves the box as it was.
    /// </summary>
    public void SetValue(TBReader Ord)
    {
      if (_myField.Length > 0)
      {
        bool Eq = this.Checked;
        if (this.CheckedIs0) this.Checked = !SpFun.CBoolean(Ord[_myField]);
        else this.Checked = SpFun.CBoolean(Ord[_myField]);
        if (Eq == this.Checked) PrepareControlsVisible();
      }
      else
      if (!SpFun.NoText(this.ValueEquation))
      {
        object Val = Ord.CalucThis(ValueEquation);
        if (Val is bool) this.Checked = (bool)Val;
      }
    }

    private SpBoolean defValueEq = SpBoolean.NotSet;

    private string RltCrName = "";

    private Control[] RtlCr = null;

    /// <summary>
    /// Resolves the comma-separated names once against the form, skipping names not found. The
    /// array is then kept, so later name changes are not re-read. Returns null while no name is
    /// set.
    /// </summary>
    private Control[] ShowCrOnChk
    {
      get
      {
        if (RtlCr == null && RltCrName.Length > 0)
        {
          List<Control> CrLis = new List<Control>();
          String[] AllCrl = RltCrName.Split(new char[] { ',' });
          foreach (String CrNm in AllCrl)
          {
            Control Cr = SpFun.FindControl(CrNm.Trim(), this.FindForm());
            if (Cr != null) CrLis.Add(Cr);
          }
          RtlCr = CrLis.ToArray();
        }
        return RtlCr;
      }
    }

    private string HideCrName = "";

    private Control[] HideCr = null;

    private Control[] HideCrOnChk
    {
      get
      {
        if (HideCr == null && HideCrName.Length > 0)
        {
          List<Control> CrLis = new List<Control>();
          String[] AllCrl = HideCrName.Split(new char[] { ',' });
          foreach (String CrNm in AllCrl)
          {
            Control Cr = SpFun.FindControl(CrNm.Trim(), this.FindForm());
            if (Cr != null) CrLis.Add(Cr);
          }
          HideCr = CrLis.ToArray();
        }
        return HideCr;
      }
    }

    public void HideWithRelatedControl(string CrName)
    {
      if (CrName.Length < 1) return;
      HideCrName = CrName;
       if (!CrPrepared)
      {
        this.CheckedChanged += new EventHandler(EnterCheckBoxData_CheckedChanged);
        CrPrepared = true;
      }
    }

    public void SetWithRelatedControl(string CrName)
    {
      if (CrName.Length < 1) return;
      RltCrName = CrName;
      if (!CrPrepared)
      {
        this.CheckedChanged += new EventHandler(EnterCheckBoxData_CheckedChanged);
        CrPrepared = true;
      }
    }

    private bool CrPrepared = false;

    public bool IsReadOnly = false;

    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
    }

    DataForm _myFrm = null;

    /// <summary>
    /// A form that is not a DataForm is not cached, so each access looks it up again and returns
    /// null.
    /// </summary>
    public DataForm MyForm
    {
      get
      {
        if (_myFrm == null)
        {
          Form MyFrm = this.FindForm();
          if (MyFrm is DataForm) _myFrm = (DataForm)MyFrm;
        }
        return _myFrm;
      }
    }
    
    void EnterCheckBoxData_CheckedChanged(object sender, EventArgs e)
    {
      PrepareControlsVisible();
    }

    /// <summary>
    /// DataChanged is set only while the form is ready and is not setting a new record, showing
    /// data or saving. This keeps loads done by code from counting as user edits.
    /// </summary>
    void PrepareControlsVisible()
    {
      if (ShowCrOnChk != null) { 
        foreach (Control Rc in ShowCrOnChk) Rc.Visible = this.Checked;
      }
      if (HideCrOnChk != null)
      {
        foreach (Control Rc in HideCrOnChk) Rc.Visible = !this.Checked;
      }
      if (MyForm != null && MyForm.ReadyForEnterData && MyForm.ReadyForData && !MyForm.InSetNewRecord && !MyForm.InShowData && ! MyForm.InSaveData) {
        MyForm.ChangedControl = this;
        MyForm.DataChanged = true;
      }
    }
  }
}
