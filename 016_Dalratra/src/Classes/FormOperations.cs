/*
 * Stores, edits and applies a custom tab order and keyboard shortcuts for each form, kept in the
 * _FormCounrolsTabIndex table. SetTabOrder lets the user edit a form's order in a grid, then saves
 * or deletes its rows; WithCustomTabOrder caches whether the table holds any rows at all.
 * LoadTabOrder gets the form's settings from FormCustomTabCollection, which reads them from the
 * database once and caches them. It clones those settings and hands them to TaborderFormClass,
 * which sets TabStop and TabIndex, selects the first control and wires shortcut keys. Resetting
 * _withCustomTabOrder to NotSet after a change makes the next check clear that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using System.Windows.Forms;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.InheritsXtra;
using System.Data;
using Dalratra.Controls;

namespace Dalratra.Classes
{
    static public class FormOperations
    {
        /// <summary>
        /// Created on the first read of StaticForms; Clear or any assignment drops it, so the next
        /// read builds a new one.
        /// </summary>
        static private FormsTools _staticForms = null;
        static public SpBoolean _withCustomTabOrder = SpBoolean.NotSet;
        static public FormCustomTabCollection TabOrderFormsList;
        public static void Clear()
        {
            if (_staticForms != null)
                _staticForms = null;
        }

        static public FormsTools StaticForms
        {
            get
            {
                if (_staticForms == null)
                    _staticForms = new FormsTools();
                return _staticForms;
            }
            // The assigned value is ignored, and setting the property only clears the cached
            // instance.
            set
            {
                _staticForms = null;
            }

        }



        public static void TxMail_LostFocus(object sender, EventArgs e)
        {
            Elegant.Ui.TextBox mC = (Elegant.Ui.TextBox)sender;
            if (mC.Text.Length > 0)
            {
                if (mC.Text.IndexOf("@") == -1)
                {

                    mC.Text += "@";
                    mC.Select();
                    mC.SelectionStart = mC.Text.Length;
                    ((XtrForm)mC.FindForm()).ShowError(mC);
                }
                else if (mC.Text.EndsWith("@"))
                {
                    mC.Text += "hotmail.com";
                }
                else if (mC.Text.IndexOf(".", mC.Text.IndexOf("@")) < 0)
                {
                    mC.Text += ".com";
                }
            }
        }

        public static void CopyForm(XtrForm Frm)
        {
        }

        /// <summary>
        /// Returns 0 for every form, so all settings are saved and looked up with TpID 0.
        /// </summary>
        public static int GetFormTypeID(FormDataEntryXtra Frm)
        {
            return 0;
        }

        /// <summary>
        /// Builds a grid with one row for each control that has both a name and a display name, and
        /// lets the user edit order, stop flag and shortcut. It then saves the rows or, on restore
        /// default, deletes every row for the form name.
        /// </summary>
        public static void SetTabOrder(FormDataEntryXtra Frm)
        {

            SpDetailsColCollection cls = new SpDetailsColCollection();
            int ThisType = GetFormTypeID(Frm);
            string FrmName = Frm.Name;
            yDataTable tbOption = new yDataTable();
            tbOption.AddColumn("Name", "", OptionType.Text);
            tbOption.AddColumn("NikName", "", OptionType.Text);
            yDataTable tbGetData = new yDataTable();
            tbGetData.AddColumn("cname", "رقم الخيار", OptionType.Text);
            tbGetData.AddColumn("tbOrder", "الترتيب", OptionType.Number);
            tbGetData.AddColumn("TbStop", "ايقاف", OptionType.Boolean);
            tbGetData.AddColumn("ShortCut", "مفاتيح", OptionType.Number);
            tbGetData.SaveTools.SourceTable = 155;
            // Read once by form name across all type ids, and used only to prefill the stored
            // ShortCut of each control; a control with no stored row keeps an empty cell.
            TBReader TbResult = SpFun.GetTBReader("select * from _FormCounrolsTabIndex where frmName='" + Frm.Name.Replace("'", "''") + "'", DataAccessingType.SQlServer);
            foreach (TowStringsIntBoolean ThisItem in ControlsLibraries.GetControlsList(Frm, ""))
            {

                if (!SpFun.NoText(ThisItem.Value2) && !SpFun.NoText(ThisItem.Value1))
                {
                    yDataRow oRw = tbOption.AddRow();
                    oRw["Name"] = ThisItem.Value1;
                    oRw["NikName"] = ThisItem.Value2;
                    yDataRow oRw2 = tbGetData.AddRow();
                    oRw2["cname"] = ThisItem.Value1;
                    oRw2["tbOrder"] = ThisItem.Number;
                    oRw2["TbStop"] = ThisItem.BoolValue;
                    System.Data.DataTable ortb = TbResult.GetTable("cname='" + ThisItem.Value1.Replace("'", "''") + "'");
                    if (ortb != null && ortb.Rows.Count > 0)
                        oRw2["ShortCut"] = ortb.Rows[0]["ShortCut"];
                }
            }
            // The combo shows each control's display name in place of its name and is read-only,
            // so a row cannot be pointed at another control.
            SpDetailsCol orColC1 = cls.AddCombo("cname", "رقم الخيار", true, tbOption, "Name", "NikName");
            orColC1.ReadOnly = true;
            cls.AddNumber("tbOrder", "الترتيب", true, "", "", "0");
            cls.AddCheckCol("TbStop", "ايقاف");
            cls.AddKeysShortcut("ShortCut", "مفاتيح", false);
            DataBoxResault outResault = SpFun.EnterData(tbGetData, cls, "الترتيب", true, 600, 500);
            if (outResault.Accepted)
            {
                tbGetData.AddColumn("FrmName", "", OptionType.Text);
                tbGetData.AddColumn("TpID", "", OptionType.Number);
                foreach (yDataRow oRw in outResault.Data.Rows)
                {
                    oRw["FrmName"] = FrmName;
                    oRw["TpID"] = ThisType;
                }

                outResault.Data.SaveTools.DeleteStatement = "delete from " + outResault.Data.SaveTools.Source + " where FrmName='" + FrmName.Replace("'", "''") + "' and TpID=" + ThisType;
                outResault.Data.SaveTools.ReSave();
                // Resetting the flag makes the next read of WithCustomTabOrder recount the table
                // and clear TabOrderFormsList, so the saved changes are reloaded for forms opened
                // afterwards.
                _withCustomTabOrder = SpBoolean.NotSet;
            }
            else if (outResault.RestoreDefault)
            {
                DataFunctions.ExcuteThis("delete from _FormCounrolsTabIndex where frmName='" + Frm.Name.Replace("'", "''") + "'");
                _withCustomTabOrder = SpBoolean.NotSet;
            }

        }

        /// <summary>
        /// Counts the rows of the whole table, not of one form, so it is true once any form has a
        /// custom order. The count runs only while the flag is NotSet, and that same step empties
        /// the cached per-form list.
        /// </summary>
        public static bool WithCustomTabOrder
        {
            get
            {
                if (_withCustomTabOrder == SpBoolean.NotSet)
                {
                    if (TabOrderFormsList != null)
                        TabOrderFormsList.Clear();
                    if (SpFun.GetNumber("Select Count(*) from _FormCounrolsTabIndex", DataAccessingType.SQlServer) > 0)
                        _withCustomTabOrder = SpBoolean.True;
                    else
                        _withCustomTabOrder = SpBoolean.False;
                }
                return _withCustomTabOrder == SpBoolean.True;
            }
        }

        public static void LoadTabOrder(FormDataEntryXtra _frm)
        {
            if (!FormOperations.WithCustomTabOrder
                || _frm is XtrDataEntryDesigner)
                return;
            if (TabOrderFormsList == null)
                TabOrderFormsList = new FormCustomTabCollection();

            // Loads the settings from the database the first time this form is requested; later
            // requests return the cached entry.
            FormCustomTab _FormMinutes = TabOrderFormsList[_frm];

            // A clone is passed so the cached entry's control list is not shared. The object is
            // not stored, but the event handlers it attaches to the form keep it reachable.
            TaborderFormClass t = new TaborderFormClass(_frm, _FormMinutes.Clone());

        }





    }

    /// <summary>
    /// Applies one form's saved tab settings in its constructor, then handles focus and shortcut
    /// keys for that form.
    /// </summary>
    public class TaborderFormClass
    {

        FormDataEntryXtra Frm;
        FormCustomTab Tc;
        Control StartControl;
        int StartIndex;


        public TaborderFormClass(FormDataEntryXtra _frm, FormCustomTab _Tc)
        {
            StartControl = null;
            StartIndex = -1;
            // With no saved controls, the form keeps its normal tab order.
            if (_Tc.Controls == null || _Tc.Controls.Count == 0)
                return;
            Frm = _frm;
            Tc = _Tc;

            // Only direct children of the form are turned off and hooked; the saved controls are
            // turned back on below.
            foreach (Control it in Frm.Controls)
            {
                it.TabStop = false;
                it.GotFocus += TCr_GotFocus;
            }


            for (int i = 0; i < Tc.Controls.Count; i++)
            {
                ControlCustomTab _CrControl = Tc.Controls[i];
                Control _Cr = SpFun.FindControl(_CrControl.ControlName, _frm);
                if (_Cr != null)
                {


                    _Cr.TabStop = _CrControl.TabStop;
                    _Cr.TabIndex = _CrControl.TabOrder;
                    // Every container between the control and the form gets TabStop true, undoing
                    // the reset above for the parents of each tab-stop control.
                    if (_Cr.TabStop)
                    {
                        for (Control crP = _Cr.Parent; crP != null && !(crP is Form); crP = crP.Parent)
                        {
                            crP.TabStop = true;
                        }
                    }
                    // The start control is the tab-stop control with the lowest order. Rows arrive
                    // sorted by tbOrder, so on a tie the first one wins: orders 5, 2, 2 pick the
                    // first control with 2.
                    if (_CrControl.TabStop && (_CrControl.TabOrder < StartIndex || StartIndex == -1))
                    {
                        StartIndex = _CrControl.TabOrder;
                        StartControl = _Cr;
                    }

                    if (_CrControl.Shortcut > 0)
                    {
                        // _CrControl is a struct copy, so Control is set only on the copy that
                        // AddShortCut stores, not on the entry in Tc.
                        _CrControl.Control = _Cr;
                        AddShortCut(_CrControl);
                    }

                }
            }
            if (StartControl != null)
            {
                StartControl.Select();
                Frm.StartOnControl = StartControl;
            }
        }

        /// <summary>
        /// A hooked control that receives focus while its TabStop is false passes focus on by
        /// sending Tab.
        /// </summary>
        void TCr_GotFocus(object sender, EventArgs e)
        {
            if (!((Control)sender).TabStop)
                SendKeys.Send("{TAB}");
        }

        public List<ControlCustomTab> ShorcutKeys;
        /// <summary>
        /// The list and the form's key handler are created on the first shortcut only, so the
        /// handler is attached once.
        /// </summary>
        public void AddShortCut(ControlCustomTab Im)
        {
            if (ShorcutKeys == null)
            {
                ShorcutKeys = new List<ControlCustomTab>();
                Frm.FormKeydown += Frm_FormKeydown;
            }
            ShorcutKeys.Add(Im);
        }

        void Frm_FormKeydown(object sender, KeyEventArgs e)
        {
            // Arrow keys pressed without a modifier are ignored.
            if (!e.Control && !e.Alt && !e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left: case Keys.Up: case Keys.Right: case Keys.Down: return;
                }
            }
            // At most one modifier is added, checked in the order Shift, Control, Alt, using the
            // Keys enum values; a modifier key pressed alone (key value 16, 17 or 18) adds
            // nothing. For example, Ctrl+S gives 83 + 131072 = 131155, while Ctrl+Shift+S counts
            // only Shift and gives 83 + 65536 = 65619.
            int sKeys = e.KeyValue;
            if (e.Shift && e.KeyValue != 16)
            {
                sKeys += 65536;
            }
            else if (e.Control && e.KeyValue != 17)
            {
                sKeys += 131072;
            }
            else if (e.Alt && e.KeyValue != 18)
            {
                sKeys += 262144;
            }
            // Every stored entry with a matching value is selected, and a toggle button among them
            // is also pressed.
            foreach (ControlCustomTab it in ShorcutKeys)
            {
                if (it.Shortcut == sKeys)
                {
                    it.Control.Select();
                    if (it.Control is XtrToggleButton)
                        ((XtrToggleButton)it.Control).Pressed = true;
                }
            }
        }
    }

    /// <summary>
    /// Caches tab settings for each form, keyed by the lower-cased form name and the type id.
    /// </summary>
    public class FormCustomTabCollection : List<FormCustomTab>
    {
        public int IndexOf(string FrmName, int TpID)
        {
            // An empty name never matches, so GetForm queries the database and appends a new entry
            // every time an empty name is requested.
            if (FrmName.Length == 0)
                return -1;
            FrmName = FrmName.ToLowerInvariant();

            for (int i = 0; i < Count; i++)
            {
                if (this[i].TypeID == TpID && this[i].FormName == FrmName)
                {
                    return i;
                }
            }

            return -1;
        }
        public FormCustomTab this[FormDataEntryXtra Frm]
        {
            get
            {
                int TpID = FormOperations.GetFormTypeID(Frm);
                return GetForm(Frm.Name, TpID);
            }
        }
        public FormCustomTab this[string FrmName, int TpID]
        {
            get
            {
                return GetForm(FrmName, TpID);
            }
        }

        /// <summary>
        /// On a miss, reads the form's rows ordered by tbOrder, appends the result and returns it.
        /// The entry is cached even when no rows exist, so later calls skip the query until the
        /// list is cleared.
        /// </summary>
        public FormCustomTab GetForm(string FrmName, int TpID)
        {
            int Ind = IndexOf(FrmName, TpID);
            if (Ind < 0)
            {
                FormCustomTab _FormMinutes = new FormCustomTab(FrmName.ToLowerInvariant(), TpID);

                TBReader tb = SpFun.GetTBReader("select * from _FormCounrolsTabIndex where frmName='" + FrmName.Replace("'", "''") + "' and TpID=" + TpID.ToString() + " order by tbOrder", DataAccessingType.SQlServer);
                while (tb.Read())
                {
                    ControlCustomTab Itm = _FormMinutes.AddControl(tb.GetString("cname"), tb.GetInt("tbOrder"), tb.GetBoolean("TbStop"), tb.GetInt("ShortCut"));
                    if (!_FormMinutes.WithShortcuts && Itm.Shortcut > 0)
                        _FormMinutes.WithShortcuts = true;
                }
                Add(_FormMinutes);
                Ind = Count - 1;
            }
            return this[Ind];
        }


    }
    /// <summary>
    /// As a struct it is returned by value, but its Controls list is a shared reference, which is
    /// why LoadTabOrder works on a clone.
    /// </summary>
    public struct FormCustomTab
    {
        public string FormName;
        public int TypeID;
        public List<ControlCustomTab> Controls;
        public bool WithShortcuts;
        
        public FormCustomTab(string _frm, int _tp)
        {
            FormName = _frm;
            TypeID = _tp;
            Controls = null;
            WithShortcuts = false;
        }

        public ControlCustomTab AddControl(string CrName, int tbOrder, bool tbStop, int shortCut)
        {
            if (Controls == null)
                Controls = new List<ControlCustomTab>();

            Controls.Add(new ControlCustomTab(CrName, tbOrder, tbStop, shortCut));
            // Returns a copy of the stored struct, so changing it does not change the list entry.
            return Controls[Controls.Count-1];
        }

        /// <summary>
        /// Copies each control entry into a new list. WithShortcuts is reset to false, and Controls
        /// stays null when the source is empty.
        /// </summary>
        public FormCustomTab Clone()
        {
            FormCustomTab newTc = new FormCustomTab(this.FormName, this.TypeID);
            if (Controls != null && Controls.Count > 0)
            {
                newTc.Controls = new List<ControlCustomTab>();
                foreach (ControlCustomTab it in Controls)
                    newTc.Controls.Add(it.Clone());
            }
            return newTc;
        }
    }

    public struct ControlCustomTab
    {
        public string ControlName;
        public int TabOrder;
        public bool TabStop;
        public int Shortcut;
        /// <summary>
        /// Filled in only for entries with a shortcut while settings are applied, and Clone does
        /// not copy it.
        /// </summary>
        public Control Control;


        public ControlCustomTab(string _controlName, int _tabOrder, bool _tabStop, int _shortcut)
        {
            ControlName=_controlName;
            TabOrder=_tabOrder;
            TabStop=_tabStop;
            Shortcut = _shortcut;
            Control = null;
        }

        public ControlCustomTab Clone()
        {
            return new ControlCustomTab(ControlName, TabOrder, TabStop, Shortcut);
        }
    }
}
