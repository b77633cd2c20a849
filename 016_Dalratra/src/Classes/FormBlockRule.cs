/*
 * Applies a list of per-control rules to a form. Each rule's name is resolved either to a control
 * or, for names of the form "control>key", to a column of an XtrEnterDataGrid. The code then
 * hides, locks, relabels, marks as required or unique, adds validation and row-lock conditions,
 * and registers formula rules that fill control values. Rules found as top-level controls are kept
 * in this list and re-applied by event handlers on every loaded or new record. The same list
 * drives the required-value check before save and sets captions when the form is shown. Column
 * rules are applied once in the constructor and are not stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry;
using Dalratra.Controls;
using EvteRio.Windows.iGridLib;
namespace Dalratra.Classes
{
    /// <summary>
    /// The list holds only rules whose name matched a control directly; grid column rules and
    /// special names such as "tsbtnremove" are not added.
    /// </summary>
    public class FormBlockRule : List<ControlBlockRule>
    {
        /// <summary>
        /// Set only when the form passed in is a DataForm; otherwise it stays null.
        /// </summary>
        private Dalratra.Forms.InheritsXtra.DataForm Frm;
        /// <summary>
        /// Pairs of strings substituted into every formula (Value1 replaced by Value2) before it is
        /// evaluated in SetValue; null means no substitution.
        /// </summary>
        public List<TowStringsValue> ExtraParams = null;
        /// <summary>
        /// Trimmed copies of the rules that have a Function, evaluated by SetValue. It stays null
        /// until the first such rule is found, and that is also when the value-changed and
        /// before-save handlers are wired.
        /// </summary>
        private List<ControlBlockRule> ScrptControls = null;
        private bool LoadCaptions = false;
        /// <summary>
        /// Re-entry guard for SetValue, because writing control values there can raise ValueChanged
        /// again.
        /// </summary>
        private bool InSetValuesRules = false;

        /// <summary>
        /// Walks every rule once and applies its settings according to three things: the rule's
        /// flags, whether it targets a grid column, and whether the form is a DataForm. It then
        /// wires the record and save handlers that keep enforcing the stored rules.
        /// </summary>
        public FormBlockRule(Form _Frm, List<ControlBlockRule> Lst)
        {
            if (_Frm is DataForm) Frm = (DataForm)_Frm;
            // Set when a rule was applied to a single grid column, so the later hide and lock
            // steps do not act on the whole grid.
            bool SkipControl = false;
            foreach (ControlBlockRule var in Lst)
            {
                SkipControl = false;
                ControlBlockRule rule = var;
                // Only names with a dot after the first character are split on '>'. For example,
                // "a.b>Price" yields control "a.b" and column key "Price". A dotted name without
                // '>' gets no control and is skipped.
                if (rule.Name.IndexOf(".") > 0)
                {
                    string[] Names = rule.Name.Split('>');
                    if (Names.Length > 1)
                    {
                        rule.Control = SpFun.FindControl(Names[0], _Frm);
                        rule.RelatedKey = Names[1];
                        rule.IsChildControl = true;
                        // Hiding a column makes it invisible and records its lower-cased key in
                        // ForbiddenFields. If the key is not a column, only the empty
                        // ForbiddenFields list is created.
                        if (rule.Hide)
                        {
                            if (rule.Control is XtrEnterDataGrid)
                            {
                                SkipControl = true;
                                XtrEnterDataGrid Grd = (XtrEnterDataGrid)rule.Control;
                                if (Grd.ForbiddenFields == null) Grd.ForbiddenFields = new List<string>();
                                if (Grd.Cols.KeyExists(rule.RelatedKey))
                                {
                                    Grd.Cols[rule.RelatedKey].Visible = false;
                                    Grd.ForbiddenFields.Add(rule.RelatedKey.ToLowerInvariant());
                                }
                            }
                        }
                        else
                            if (!string.IsNullOrEmpty(rule.Caption))
                            {
                                // A caption on a grid column becomes that column's header text.
                                if (rule.Control is XtrEnterDataGrid)
                                {
                                    SkipControl = true;
                                    XtrEnterDataGrid Grd = (XtrEnterDataGrid)rule.Control;
                                    if (Grd.ForbiddenFields == null) Grd.ForbiddenFields = new List<string>();
                                    if (Grd.Cols.KeyExists(rule.RelatedKey))
                                    {
                                        Grd.Cols[rule.RelatedKey].Text = rule.Caption;
                                    }
                                }
                            }
                    }
                }
                else
                {
                    // A plain name is looked up on the form. If it is found the rule is stored;
                    // otherwise it may be one of the special names below.
                    rule.Control = SpFun.FindControl(rule.Name, _Frm);
                    if (rule.Control != null)
                        this.Add(rule);
                    else
                        switch (rule.Name.ToLowerInvariant())
                        {
                            // This name has no control of its own. Hiding it hides the form's
                            // TxRecord instead.
                            case "tsbtnremove":
                                if (rule.Hide)
                                    ((FormDataEntryXtra)Frm).TxRecord.Visible = false;
                                break;
                        }
                }
                if (rule.Control != null)
                {
                    // Uniqueness goes into the column's tag info (BoolParametr1) for grid columns,
                    // and into IsUnique for number, text and search controls.
                    if (rule.DisallowDoublicate)
                    {
                        if (rule.IsChildControl)
                        {
                            if (rule.Control is XtrEnterDataGrid)
                            {

                                SkipControl = true;
                                XtrEnterDataGrid Grd = (XtrEnterDataGrid)rule.Control;
                                if (Grd.Cols.KeyExists(rule.RelatedKey))
                                {
                                    XtrColInformations ColInfo = (XtrColInformations)Grd.Cols[rule.RelatedKey].Tag;
                                    ColInfo.BoolParametr1 = true;
                                    // The Tag is written back so the change is kept even if
                                    // XtrColInformations is a value type.
                                    Grd.Cols[rule.RelatedKey].Tag = ColInfo;
                                }
                            }
                        }
                        else
                        {
                            if (rule.Control is XtrDataNumber) ((XtrDataNumber)rule.Control).IsUnique = true;
                            else if (rule.Control is XtrDataText) ((XtrDataText)rule.Control).IsUnique = true;
                            else if (rule.Control is XtrSearchData) ((XtrSearchData)rule.Control).IsUnique = true;
                        }
                    }
                    // Hides the whole control. For an ObdavoTextBox with a related label, the
                    // label is hidden too and IsHidden is set. A search control's mBt button is
                    // also removed from its parent.
                    if (!SkipControl && rule.Hide)
                    {
                        rule.Control.Visible = false;
                        if (rule.Control is ObdavoTextBox)
                        {
                            if (((ObdavoTextBox)rule.Control).RelatedLabel != null)
                            {
                                ((ObdavoTextBox)rule.Control).IsHidden = true;
                                ((ObdavoTextBox)rule.Control).RelatedLabel.Visible = false;
                            }
                            if (rule.Control is XtrSearchData)
                            {
                                if (((XtrSearchData)rule.Control).mBt != null && ((XtrSearchData)rule.Control).mBt.Parent != null)
                                {
                                    ((XtrSearchData)rule.Control).mBt.Parent.Controls.Remove(((XtrSearchData)rule.Control).mBt);
                                }
                            }
                        }
                    }
                    // Here a lock only makes a grid column read-only or stops a search control
                    // from enabling itself. Other controls are locked in LoadBasics.
                    if (!SkipControl && rule.Lock)
                    {
                        if (rule.IsChildControl)
                        {
                            if (rule.Control is XtrEnterDataGrid)
                            {
                                XtrEnterDataGrid Grd = (XtrEnterDataGrid)rule.Control;
                                if (Grd.Cols.KeyExists(rule.RelatedKey))
                                {
                                    Grd.Cols[rule.RelatedKey].CellStyle.ReadOnly = iGBool.True;
                                }
                            }
                        }
                        else if (rule.Control is XtrSearchData)
                        {
                            ((XtrSearchData)rule.Control).AutoSetEnable = false;
                        }
                    }
                    // The validation text is forwarded to the search control.
                    if (!SpFun.NoText(rule.DataValidation))
                    {
                        if (rule.Control is XtrSearchData)
                        {
                            ((XtrSearchData)rule.Control).AddDataValidation(rule.DataValidation);
                        }
                    }
                }
                // On a form that is not a DataForm, required columns and field controls are marked
                // IsNeeded here. On a DataForm, only columns are marked, and top-level controls
                // are checked instead in Frm_BeforeDataSave.
                if (!(_Frm is DataForm))
                {
                    if (rule.Needed)
                    {
                        if (rule.IsChildControl)
                        {
                            if (rule.Control is XtrEnterDataGrid)
                            {
                                XtrEnterDataGrid Grd = (XtrEnterDataGrid)rule.Control;
                                if (Grd.Cols.KeyExists(rule.RelatedKey))
                                {
                                    XtrColInformations ColInfo = (XtrColInformations)Grd.Cols[rule.RelatedKey].Tag;
                                    ColInfo.IsNeeded = true;
                                    Grd.Cols[rule.RelatedKey].Tag = ColInfo;
                                }
                            }
                        }
                        else
                            if (rule.Control is XtrDataNumber) ((XtrDataNumber)rule.Control).IsNeeded = true;
                            else if (rule.Control is XtrDataText) ((XtrDataText)rule.Control).IsNeeded = true;
                            else if (rule.Control is XtrSearchData) ((XtrSearchData)rule.Control).IsNeeded = true;
                    }
                }
                else
                {
                    // Grid column rules on a DataForm can also be marked required, drop the grid's
                    // filter link, turn off sorting, and add validation.
                    if (rule.IsChildControl)
                    {
                        if (rule.Control is XtrEnterDataGrid)
                        {
                            XtrEnterDataGrid Grd = (XtrEnterDataGrid)rule.Control;
                            if (Grd.Cols.KeyExists(rule.RelatedKey))
                            {
                                if (rule.Needed)
                                {
                                    XtrColInformations ColInfo = (XtrColInformations)Grd.Cols[rule.RelatedKey].Tag;
                                    ColInfo.IsNeeded = true;
                                    Grd.Cols[rule.RelatedKey].Tag = ColInfo;
                                }
                                if (rule.HideFilters)
                                {
                                    if (Grd.myFilter.Grid != null) Grd.myFilter.Grid = null;
                                }
                                if (rule.UnSortable)
                                {
                                    Grd.Cols[rule.RelatedKey].SortType = iGSortType.None;
                                }
                                if (!SpFun.NoText(rule.DataValidation))
                                {
                                    XtrColInformations ColInfo = (XtrColInformations)Grd.Cols[rule.RelatedKey].Tag;
                                    // Validation texts accumulate as alternatives. An existing "A"
                                    // plus a new "B" becomes "(A || B)".
                                    if (SpFun.NoText(ColInfo.StringParametr4)) ColInfo.StringParametr4 = rule.DataValidation;
                                    else ColInfo.StringParametr4 = "(" + ColInfo.StringParametr4 + " || " + rule.DataValidation + ")";
                                    Grd.Cols[rule.RelatedKey].Tag = ColInfo;
                                }
                            }
                        }
                    }
                }
                // Captions of stored controls are applied in Frm_Shown.
                if (!SpFun.NoText(rule.Caption))
                {
                    LoadCaptions = true;
                    _Frm.Shown += new EventHandler(Frm_Shown);
                }
                if (rule.Control != null)
                {
                    if (_Frm is DataForm)
                    {
                        if (!SpFun.NoText(rule.RowLockCondition))
                        {
                            if (rule.Control is XtrEnterDataGrid)
                            {
                                // Row lock conditions apply only to grids on a DataForm; nothing
                                // here keeps the created object.
                                TableRowLockConditionClass RwCs = new TableRowLockConditionClass(Frm, (XtrEnterDataGrid)rule.Control, rule.RowLockCondition, rule.Name, rule.ActiveLockColor);
                            }
                        }
                    }
                    // The first rule with a Function creates ScrptControls and subscribes SetValue
                    // to the form's value changes and to its before-save event.
                    if (!SpFun.NoText(rule.Function))
                    {
                        if (ScrptControls == null)
                        {
                            ScrptControls = new List<ControlBlockRule>();
                            if (_Frm is DataForm)
                            {
                                ((DataForm)_Frm).ValueChanged += new EventHandler(_Frm_ValueChanged);
                                ((DataForm)_Frm).BeforeDataSave += new System.ComponentModel.CancelEventHandler(_Frm_BeforeDataSave);
                            }
                        }
                        // The copy carries only Control, Caption and Function, the fields SetValue
                        // reads.
                        ControlBlockRule Clnt = new ControlBlockRule();
                        Clnt.Control = rule.Control;
                        Clnt.Caption = rule.Caption;
                        Clnt.Function = rule.Function;
                        ScrptControls.Add(Clnt);
                    }
                }
            }
            // Applies locks and hiding once now; the handlers below repeat this for every record.
            LoadBasics();
            if (_Frm is DataForm)
            {
                Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
                Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
                // This handler is added after the formula before-save handler above. With a plain
                // event, formulas are therefore recomputed before the required check runs.
                Frm.BeforeDataSave += new System.ComponentModel.CancelEventHandler(Frm_BeforeDataSave);
            }

        }

        /// <summary>
        /// Sets the label text of Elegant text boxes from their captions. Flipping RightToLeft away
        /// and back leaves the setting unchanged, but the control still receives a RightToLeft
        /// change.
        /// </summary>
        void Frm_Shown(object sender, EventArgs e)
        {
            foreach (ControlBlockRule var in this)
            {
                if (!SpFun.NoText(var.Caption))
                {
                    if (var.Control is Elegant.Ui.TextBox)
                    {
                        ((Elegant.Ui.TextBox)var.Control).LabelText = var.Caption;
                        if (var.Control.RightToLeft == RightToLeft.Yes)
                        {
                            var.Control.RightToLeft = RightToLeft.No;
                            var.Control.RightToLeft = RightToLeft.Yes;
                        }
                        else
                        {
                            var.Control.RightToLeft = RightToLeft.Yes;
                            var.Control.RightToLeft = RightToLeft.No;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before saving, all formulas are recomputed; a null control means no rule is skipped.
        /// </summary>
        void _Frm_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetValue(null);
        }

        /// <summary>
        /// The control whose value changed is passed so that its own formula is not re-run.
        /// </summary>
        void _Frm_ValueChanged(object sender, EventArgs e)
        {
            SetValue((Control)sender);
        }

        /// <summary>
        /// Runs only when the form is ready and is neither creating a record nor showing data.
        /// InShowData is held true during the loop so that values written here are treated like
        /// loaded data and do not trigger this again.
        /// </summary>
        void SetValue(Control ByCr)
        {
            if (!Frm.InSetNewRecord && !Frm.InShowData && Frm.ReadyForData && !InSetValuesRules)
            {
                InSetValuesRules = true;
                Frm.InShowData = true;
                foreach (ControlBlockRule var in ScrptControls)
                {
                    string st = "";
                    string F = var.Function;
                    // Substitutions are applied to a local copy, so the stored formula is never
                    // changed.
                    if (ExtraParams != null)
                    {
                        foreach (TowStringsValue Val in ExtraParams)
                            F = StatementsTools.Replace(F, Val.Value1, Val.Value2);
                    }
                    // With a triggering control, a rule bound to a control of the same name, or to
                    // no control, is skipped and st stays empty.
                    if (ByCr == null)
                        st = StatementsTools.GetCommand(F, Frm);
                    else
                        if (ByCr != null && var.Control != null && ByCr.Name != var.Control.Name)
                    {
                        st = StatementsTools.GetCommand(F, Frm);
                    }
                    // An empty command leaves the control untouched. A select statement is run and
                    // its result stored; any other text is stored as the value itself.
                    if (st.Length > 0)
                    {
                        object v = null;
                        if (StatementsTools.IsSelectStatement(st))
                            v = SpFun.GetObject(st, DataAccessingType.All);
                        else
                            v = st;
                        ControlsLibraries.SetValue(var.Control, v);
                    }
                }
                InSetValuesRules = false;
                Frm.InShowData = false;
            }
        }

        /// <summary>
        /// Cancels the save at the first stored rule that is required but has no value. Only that
        /// one control is reported, and PauseCalculation is cleared on every exit path.
        /// </summary>
        void Frm_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Frm.PauseCalculation = true;
            foreach (ControlBlockRule var in this)
            {
                if (var.Needed && SpFun.NoValue(ControlsLibraries.GetControValue(var.Control)))
                {
                    // An empty grid gets a tip message and does not reach ShowError.
                    if (var.Control is XtrEnterDataGrid)
                    {
                        if (XtrGridTools.GridIsEmpty((XtrEnterDataGrid)var.Control))
                        {
                            Frm.ShowTip(var.Control, "Item can not be Empty!");
                            Frm.PauseCalculation = false;
                            e.Cancel = true;
                            return;
                        }
                    }
                    Frm.ShowError(var.Control);
                    Frm.PauseCalculation = false;
                    e.Cancel = true;
                    return;
                }
            }
            Frm.PauseCalculation = false;
        }

        /// <summary>
        /// Applies lock and hide settings to the stored controls. A fixed Lock always wins;
        /// LockCondition is consulted only when Lock is false.
        /// </summary>
        private void LoadBasics()
        {
            foreach (ControlBlockRule Rule in this)
            {
                if (Rule.Lock)
                {
                    // Image controls are re-enabled right after being disabled; their lock comes
                    // from Locked and from hiding the browse button.
                    Rule.Control.Enabled = false;
                    if (Rule.Control is Elegant.Ui.TextBox) ((Elegant.Ui.TextBox)Rule.Control).ReadOnly = true;
                    else if (Rule.Control is XtrEnterDataGrid) ((XtrEnterDataGrid)Rule.Control).ReadOnly = true;
                    else if (Rule.Control is EnterImageData)
                    {
                        Rule.Control.Enabled = true;
                        ((EnterImageData)Rule.Control).Locked = true;
                        if (((EnterImageData)Rule.Control).BrowseButton != null)
                            ((EnterImageData)Rule.Control).BrowseButton.Visible = false;
                    }
                }
                else if (Rule.LockCondition.Length > 1)
                {
                    // The condition is expanded against the form and wrapped in a row-count query;
                    // a count above zero locks the control.
                    if (SpFun.GetNumber("select count(*) from(select (" + StatementsTools.GetCommand(Rule.LockCondition, Frm) + ") SpcLock) tbl") > 0)
                    {
                        if (Rule.Control is Elegant.Ui.TextBox) ((Elegant.Ui.TextBox)Rule.Control).ReadOnly = true;
                        else if (Rule.Control is XtrEnterDataGrid) ((XtrEnterDataGrid)Rule.Control).ReadOnly = true;
                        if (Rule.Control is EnterImageData)
                        {
                            ((EnterImageData)Rule.Control).Locked = true;
                            if (((EnterImageData)Rule.Control).BrowseButton != null)
                                ((EnterImageData)Rule.Control).BrowseButton.Visible = false;
                        }
                    }
                    else
                    {
                        // A zero count unlocks image controls and shows their browse button again.
                        if (Rule.Control is EnterImageData)
                        {
                            ((EnterImageData)Rule.Control).Locked = false;
                            if (((EnterImageData)Rule.Control).BrowseButton != null)
                                ((EnterImageData)Rule.Control).BrowseButton.Visible = true;
                        }
                    }
                }

                // Hiding is re-applied on every call, so a rule-hidden control stays hidden across
                // records.
                if (Rule.Hide)
                {
                    Rule.Control.Visible = false;
                }
            }

        }
        /// <summary>
        /// Re-evaluates locks when a new record is started.
        /// </summary>
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            LoadBasics();
        }

        /// <summary>
        /// Re-evaluates locks against each loaded record.
        /// </summary>
        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadBasics();
        }
    }
}
