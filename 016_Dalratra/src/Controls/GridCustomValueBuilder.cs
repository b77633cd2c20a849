/*
 * Attaches formula and message evaluation to an XtrEnterDataGrid inside a form. Each constructor
 * builds Vls, the list of evaluation entries, from one of these sources: an explicit column
 * mapping, a caller-supplied CustomFieldFunction list, CustomFormulaFieldMaster rows for the
 * form's name, or a table named by the caller. Formula columns are added to the grid along the
 * way. LcPrepare, or the table-based constructor itself, then hooks grid cell changes and pastes,
 * and LcPrepare also hooks the form's Shown and BeforeDataSave events; a general property can add
 * the form's ValueChanged event. Cell changes, pastes, saves and form value changes can all reach
 * eGv_ValueChanged, which evaluates every entry for one row or for all non-empty rows, writes
 * results, recalculates dependent cells and shows configured messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls
{
    /// <summary>
    /// Represents a class able to evaluates expressions to fill custom fields in data entry forms
    /// </summary>
    public partial class GridCustomValueBuilder
    {

        /// <summary>
        /// Grid trated by this intance
        /// </summary>
        XtrEnterDataGrid myGr;

        /// <summary>
        /// Determines if messages should be shown to the user
        /// </summary>
        public bool PauseMessages = false;

        /// <summary>
        /// Form affected by this instance
        /// </summary>
        XtrForm MyForm;

        /// <summary>
        /// Determines if the software must recalculate all values in the form in every keystroke
        /// </summary>
        SpBoolean _recalcAll = SpBoolean.NotSet;

        /// <summary>
        /// Determines if the values in a form must be recalculated before save it
        /// </summary>
        bool AutoRecalcBeforeSave = false;

        /// <summary>
        /// Determines if the instance is busy
        /// </summary>
        bool InWork = false;

        /// <summary>
        /// String to replace in the replacement strings for formulas
        /// </summary>
        public string GuideReplacement = "";

        /// <summary>
        /// Evaluation entries of the grid
        /// </summary>
        public List<Strings4AndInt2> Vls;

        /// <summary>
        /// Determines if the save event is active
        /// </summary>
        bool ActiveSaveEvent = false;

        /// <summary>
        /// Read lazily and cached in _recalcAll. RecalcAllValuesInForm maps as follows: zero or
        /// less, or a form that is not a FormDataEntryXtra, gives false; 1 gives true; 2 gives
        /// true plus recalculation before save; 3 or more gives false with recalculation before
        /// save only.
        /// </summary>
        bool RecalcAll
        {
            get
            {
                // NotSet marks the value as unread; the first read fixes it to True or False for
                // the life of the instance, so later changes to RecalcAllValuesInForm are not
                // seen.
                if (_recalcAll == SpBoolean.NotSet)
                {
                    if (MyForm is FormDataEntryXtra)
                        if (((FormDataEntryXtra)MyForm).RecalcAllValuesInForm > 0)
                        {
                            // AutoRecalcBeforeSave is only set here, on the first read of
                            // RecalcAll; until eGv_ValueChanged has read it once,
                            // GridCustomValueBuilder_BeforeDataSave sees false and skips the
                            // pre-save pass.
                            AutoRecalcBeforeSave = ((FormDataEntryXtra)MyForm).RecalcAllValuesInForm > 1;
                            if (((FormDataEntryXtra)MyForm).RecalcAllValuesInForm < 3)
                                _recalcAll = SpBoolean.True;
                            else _recalcAll = SpBoolean.False;
                        }
                        else _recalcAll = SpBoolean.False;
                    else _recalcAll = SpBoolean.False;
                }
                return _recalcAll == SpBoolean.True;

            }
        }

        /// <summary>
        /// Initializes a new instance of Grid Value Builder class
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        /// <param name="EqCols">Equivalents between fields to transform them into system reserved names</param>
        public GridCustomValueBuilder(XtrForm Frm, XtrEnterDataGrid eGv, List<TowStringsValue> EqCols)
        {
            // Each Strings4AndInt2 entry holds, in order: target column key (Value1), expression
            // (Value2), caption (Value3), message query (Value4), target column index, and message
            // type (read back as Number2).
            Vls = new List<Strings4AndInt2>();

            foreach (TowStringsValue x in EqCols)
            {
                // Here Value1 names the grid column and Value2 is the expression text, with no
                // caption or message; eGv.Cols[x.Value1] must resolve, so each mapped key must
                // already be a grid column.
                Vls.Add(new Strings4AndInt2(x.Value1, x.Value2, "", "", eGv.Cols[x.Value1].Index, 0));
            }

            ActiveSaveEvent = true;
            MyForm = Frm;
            myGr = eGv;

            // With this general property on, a DataForm's ValueChanged is hooked at once here,
            // whereas the table-based constructor waits for the form's Shown event.
            if (DatabaseProperties.GeneralProperties.GetBoolean("CustomFieldsRecalculatedWhenAnyValueChanged"))
            {
                if (Frm is DataForm)
                {
                    ((DataForm)Frm).ValueChanged += new EventHandler(GridCustomValueBuilder_ValueChanged);
                }
            }

            // LcPrepare stores the form and grid again and attaches the grid and form handlers
            // that drive evaluation.
            LcPrepare(Frm, eGv);
        }

        /// <summary>
        /// Executed when the value of any control in form changes
        /// </summary>
        private void GridCustomValueBuilder_ValueChanged(object sender, EventArgs e)
        {
            // The last active control is taken as the source of the change; the sender is used
            // instead when there is no such control, it has no name, or its type name contains
            // "observer".
            Control c = ControlsLibraries.LastActiveControl;
            string saveinField = "";
            string ControlName = "";

            if (!(c != null && c.Name.NoText() == false) || c.GetType().Name.ToLowerInvariant().Contains("observer"))
                c = (Control)sender;

            if (c != null)
            {
                ControlName = c.Name;   
                // Both the control name and the field it saves into are collected, because an
                // expression may reference either.
                saveinField = c.GetSaveInField();
            }

            // Changes raised by this grid itself are ignored here; its cell edits reach
            // eGv_ValueChanged through the AfterCellValueChanged handler attached to the grid.
            if (c is XtrEnterDataGrid)
                if (ControlName == myGr.Name)
                    return;

            bool Found = false;

            // Processing continues only when at least one entry's expression references the
            // control or its save-in field, so form edits unrelated to the grid's formulas cause
            // no recalculation.
            if (Vls != null)
            {
                foreach (Strings4AndInt2 z in Vls)
                {
                    if (z.Value2.StatementContains(ControlName) || z.Value2.StatementContains(saveinField))
                    {
                        Found = true;
                        break;
                    }
                }
            }

            if (!Found)
                return;
            if (InWork) 
                return;

            InWork = true;
            if (MyForm is DataForm)
            {
                DataForm frm = (DataForm)MyForm;
                // The condition reduces to InShowData or InSetNewRecord or not ReadyForData:
                // recalculation is skipped while the form is loading a record, starting a new one,
                // or is not ready for data.
                if (!(!frm.InShowData && !frm.InSetNewRecord) || !frm.ReadyForData)
                {
                    InWork = false;
                    return;
                }

            }

            // InWork is cleared before the row loop, so it does not block calls made while the
            // rows are recalculated.
            InWork = false;
            // Every sortable row that XtrGridTools.RowIsreadyForSave accepts is re-evaluated with
            // column index 1 passed as the changed column; entries whose target column has index 1
            // are therefore not written unless they target the CalcExpression column.
            for (int i = 0; i < myGr.Rows.Count; i++)
            {
                if (myGr.Rows[i].Sortable)
                {
                    if (XtrGridTools.RowIsreadyForSave(i, myGr))
                        eGv_ValueChanged(myGr, new CellEventArgs(i, 1));
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of Grid Value Builder class
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        public GridCustomValueBuilder(XtrForm Frm, XtrEnterDataGrid eGv)
        {
            PrepareGridCustomValueBuilder(Frm, eGv, null);
        }

        /// <summary>
        /// Initializes a new instance of Grid Value Builder class
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        /// <param name="Rplc">Replacement for column names (Keys)</param>
        /// <param name="Rplcmnt">Replace in replacements for formulas</param>
        public GridCustomValueBuilder(XtrForm Frm, List<TowStringsValue> Rplc, XtrEnterDataGrid eGv, string Rplcmnt)
        {
            GuideReplacement = Rplcmnt;
            PrepareGridCustomValueBuilder(Frm, eGv, Rplc);
        }

        /// <summary>
        /// Initializes a new instance of Grid Value Builder class
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        /// <param name="Rplc">Replacement for column names (Keys)</param>
        /// <param name="Lst">Specified expressions for valuation</param>
        /// <param name="Rplcmnt">Replace in replacements for formulas</param>
        public GridCustomValueBuilder(XtrForm Frm, List<TowStringsValue> Rplc, XtrEnterDataGrid eGv, List<CustomFieldFunction> Lst, string Rplcmnt)
        {
            GuideReplacement = Rplcmnt;
            PrepareGridFromSpecifiedValues(Frm, eGv, Lst, Rplc);
        }

        /// <summary>
        /// Initializes a new instance of Grid Value Builder class
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        /// <param name="Rplc">Replacement for column names (Keys) </param>
        public GridCustomValueBuilder(XtrForm Frm, List<TowStringsValue> Rplc, XtrEnterDataGrid eGv)
        {
            PrepareGridCustomValueBuilder(Frm, eGv, Rplc);
        }

        /// <summary>
        /// Finds a key if exists on replacements, if not returns the value
        /// </summary>
        /// <param name="ColID">Value original</param>
        /// <param name="Lst">equivalents</param>
        private string FindColKey(string ColID, List<TowStringsValue> Lst)
        {
            // A null list means no mapping, so the name passes through unchanged.
            if (Lst == null)
                return ColID;
            else
            {
                // Matching is case-insensitive and the first pair whose Value1 matches wins; e.g.
                // with the pair ("Price","UnitPrice"), "price" returns "UnitPrice" and "Qty"
                // returns "Qty".
                string d = ColID.ToLowerInvariant();
                foreach (TowStringsValue x in Lst)
                {
                    if (x.Value1.ToLowerInvariant() == d)
                        return x.Value2;
                }
                return ColID;
            }
        }

        /// <summary>
        /// Prepares a grid after data grid custom value builder initialization
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        /// <param name="Lst">Specified expressions for valuation</param>
        /// <param name="Rplc">Replacement for fields (Keys)</param>
        public void PrepareGridFromSpecifiedValues(XtrForm Frm, XtrEnterDataGrid eGv, List<CustomFieldFunction> Lst, List<TowStringsValue> Rplc)
        {
            // An empty list returns before Vls is replaced and before LcPrepare runs, so no events
            // are attached.
            if (Lst.Count < 1)
                return;

            Vls = new List<Strings4AndInt2>();
            string FormKey = "";
            // cn numbers the generated formula columns from 1 in list order; each key is "FormKey"
            // followed by cn formatted with the "accc" pattern.
            int cn = 1;

            string Cln = "";

            foreach (CustomFieldFunction d in Lst)
            {
                // Entries with neither a build event nor field text are ignored.
                if (!d.BuildEvent.NoText() || !d.FieldText.NoText())
                {
                    if (d.FieldName == "FormulaField")
                    {
                        string b = d.BuildEvent;

                        // When GuideReplacement has more than one character it replaces the fixed
                        // placeholder in the copy passed to AddFormula; the Vls entry keeps the
                        // unreplaced build event. The constructors therefore assign
                        // GuideReplacement before calling here.
                        if (GuideReplacement.Length > 1)
                            b = b.Replace("FKSX+6WUYT", GuideReplacement);
                        FormKey = "FormKey" + cn.ToString("accc");
                        cn++;

                        // AddFormula creates the column under FormKey first, so
                        // eGv.Cols[FormKey].Index on the next line resolves.
                        XtrGridTools.AddFormula(eGv, FormKey, d.FieldText, 125, b.ToLowerInvariant());

                        Vls.Add(new Strings4AndInt2(FormKey, d.BuildEvent.ToLowerInvariant(), d.FieldText, d.MessageQuery, eGv.Cols[FormKey].Index, d.MessageType));
                    }
                    else
                    {
                        // Brackets are stripped so "[Qty]" becomes "Qty", then the name is mapped
                        // through Rplc; the resulting key must be an existing grid column for the
                        // index lookup to succeed.
                        Cln = d.FieldName.Replace("[", "").Replace("]", "");

                        if (Rplc != null)
                            Cln = FindColKey(Cln, Rplc);

                        Vls.Add(new Strings4AndInt2(Cln, d.BuildEvent.ToLowerInvariant(), d.FieldText, d.MessageQuery, eGv.Cols[Cln].Index, d.MessageType));
                        ActiveSaveEvent = true;
                    }
                }
            }

            LcPrepare(Frm, eGv);
        }

        /// <summary>
        /// Prepares a grid after data grid custom value builder initialization
        /// </summary>
        /// <param name="Frm">Form affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        /// <param name="Rplc">Replacement for fields (Keys)</param>
        public void PrepareGridCustomValueBuilder(XtrForm Frm, XtrEnterDataGrid eGv, List<TowStringsValue> Rplc)
        {
            // Rows for this form are read in Position order, so generated FormKey numbers and
            // entry order follow Position; single quotes in the form name are doubled.
            TBReader lReader = SpFun.GetTBReader("Select * From [CustomFormulaFieldMaster] Where FormNmae = '" + Frm.Name.Replace("'", "''") + "' Order By Position Asc", DataAccessingType.SQLITE);
            string Cln = "";

            // With no rows, Vls is left as it was (null for the constructors that call this) and
            // LcPrepare is not run, so no events are hooked and the builder stays inactive.
            if (lReader.Count > 0)
            {
                Vls = new List<Strings4AndInt2>();
                string FormKey = "";
                int cn = 1;

                while (lReader.Read())
                {
                    // Same rules as PrepareGridFromSpecifiedValues: rows with neither BuildEvent
                    // nor FormulaText are skipped, FormulaField rows become new formula columns,
                    // and other rows target an existing column after bracket stripping and Rplc
                    // mapping.
                    if (!lReader["BuildEvent"].NoText() || !lReader["FormulaText"].NoText())
                    {
                        if (lReader.GetString("FieldName") == "FormulaField")
                        {
                            string b = lReader.GetString("BuildEvent");
                            if (GuideReplacement.Length > 1)
                                b = b.Replace("FKSX+6WUYT", GuideReplacement);
                            FormKey = "FormKey" + cn.ToString("accc");
                            cn++;
                            XtrGridTools.AddFormula(eGv, FormKey, lReader.GetString("FormulaText"), 125, b.ToLowerInvariant());
                            Vls.Add(new Strings4AndInt2(FormKey, lReader.GetString("BuildEvent").ToLowerInvariant(), lReader.GetString("FormulaText"), lReader.GetString("MessageQuery"), eGv.Cols[FormKey].Index, lReader.GetInt("MessageType")));
                        }
                        else
                        {
                            Cln = lReader.GetString("FieldName").Replace("[", "").Replace("]", "");
                            if (Rplc != null)
                                Cln = FindColKey(Cln, Rplc);
                            Vls.Add(new Strings4AndInt2(Cln, lReader.GetString("BuildEvent").ToLowerInvariant(), lReader.GetString("FormulaText"), lReader.GetString("MessageQuery"), eGv.Cols[Cln].Index, lReader.GetInt("MessageType")));
                            ActiveSaveEvent = true;
                        }
                    }
                }

                LcPrepare(Frm, eGv);
            }
        }

        /// <summary>
        /// Connects the form and grid events used for the evaluation
        /// </summary>
        /// <param name="Frm">Formulary Affected</param>
        /// <param name="eGv">Grid to evaluate</param>
        public void LcPrepare(XtrForm Frm, XtrEnterDataGrid eGv)
        {
            // Each call adds handlers without removing earlier ones, so calling it twice on the
            // same grid and form runs evaluation twice per change.
            MyForm = Frm;
            myGr = eGv;
            myGr.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(eGv_ValueChanged);

            Frm.Shown += new EventHandler(Frm_Shown);

            // Only a DataForm exposes BeforeDataSave; other XtrForm types get no pre-save
            // recalculation.
            if (MyForm is DataForm)
            {
                ((DataForm)MyForm).BeforeDataSave += GridCustomValueBuilder_BeforeDataSave;
            }

            eGv.AfterDataPast += new EventHandler(eGv_AfterDataPast);
        }

        /// <summary>
        /// Executed before record saving to verify if is needed recalculate all values in every row of grid based on all calculated fields			
        /// </summary>		
        private void GridCustomValueBuilder_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ForceCalcAll makes the next eGv_ValueChanged pass cover all non-empty rows once,
            // then resets; row 0 and column 1 only seed that call.
            if (AutoRecalcBeforeSave && myGr.Rows.Count > 0)
            {
                ForceCalcAll = true;
                eGv_ValueChanged(myGr, new CellEventArgs(0, 1));
            }
        }

        /// <summary>
        /// Executed when windows form control will be shown on screen
        /// </summary>
        private void Frm_Shown(object sender, EventArgs e)
        {
            // Entries with a caption in Value3 rename their column's header once the form is
            // shown.
            for (int i = 0; i < Vls.Count; i++)
            {
                if (Vls[i].Value3.Length > 0)
                    myGr.Cols[Vls[i].Value1].Text = Vls[i].Value3;
            }
        }

        /// <summary>
        /// Create new Instance of GridCustomValueBuilder
        /// </summary>
        /// <param name="Dsn">Data Source Name</param>
        /// <param name="eGv">Editable Dalratra Grid</param>
        public GridCustomValueBuilder(string Dsn, XtrEnterDataGrid eGv)
        {
            myGr = eGv;
            // The cast requires the grid's form, if it has one, to be an XtrForm.
            MyForm = (XtrForm)eGv.FindForm();

            // Definition rows come from the table named by Dsn (a "]" in the name is doubled for
            // bracket quoting), grouped to drop duplicates and ordered by Position.
            TBReader lReader = SpFun.GetTBReader("Select Distinct Position,FieldType,FieldName,SaveInField,BuildEvent,FormulaText,MessageQuery,MessageType From [" + (Dsn ?? "").Replace("]", "]]") + "] Group By Position,FieldType,FieldName,SaveInField,BuildEvent,FormulaText,MessageQuery,MessageType Order By Position Asc", DataAccessingType.SQLITE);
            string Cln = "";
            int pos = 0;

            // With no rows, Vls stays null and neither grid event is hooked; only the optional
            // Shown hook below can still be added.
            if (lReader.Count > 0)
            {
                Vls = new List<Strings4AndInt2>();
                string saveinField;
                while (lReader.Read())
                {
                    saveinField = lReader.GetString("SaveInField");

                    EvteRio.Windows.iGridLib.iGCol c;

                    // A FormulaText on a row whose FieldName is an existing column is stored in
                    // that column's StringParametr4; a second text is chained, e.g. existing "Qty"
                    // and new text "Quantity" give "[i_Qty->Quantity]".
                    if (!lReader["FormulaText"].NoText())
                    {
                        Cln = lReader.GetString("FieldName").Replace("[", "").Replace("]", "");
                        if (eGv.Cols.KeyExists(Cln))
                        {
                            XtrColInformations ifi = (XtrColInformations)eGv.Cols[Cln].Tag;
                            if (ifi.StringParametr4.NoText())
                                ifi.StringParametr4 = lReader.GetString("FormulaText");
                            else ifi.StringParametr4 = "[i_" + ifi.StringParametr4 + "->" + lReader.GetString("FormulaText") + "]";
                            eGv.Cols[Cln].Tag = ifi;
                        }
                    }

                    // c tracks the column this row ends up describing, so the SaveInField step at
                    // the end can update it; it stays null when no column is created or found.
                    c = null;
                    if (lReader.GetString("FieldType") == "FormulaField")
                    {
                        // The default key uses the column count before the new column is added,
                        // e.g. 7 existing columns give "FormKey" followed by 7 formatted with
                        // "accc"; a non-null FormKey value in the row takes precedence.
                        pos = eGv.Cols.Count;
                        string ky = SpFun.IsNull(lReader["FormKey"], "FormKey" + pos.ToString("accc")).CString();
                        bool HasReplacement = false;
                        string sIn = lReader["SaveInField"].CString();
                        string bId = lReader.GetString("BuildEvent");
                        // Frm here is a rewritten copy of the build event, while bId keeps the
                        // original text for the column definition.
                        string Frm = bId;

                        // A FormulaField row with an empty BuildEvent adds no column and no entry.
                        if (!Frm.NoText())
                        {
                            // The {'TB'} token becomes the grid's save table and main field, e.g.
                            // "Items.ItemId" for SaveinTable "Items" and MainField "ItemId".
                            Frm = StatementsTools.Replace(Frm, "{'TB'}", eGv.SaveinTable + "." + eGv.MainField);
                            foreach (EvteRio.Windows.iGridLib.iGCol x in eGv.Cols)
                            {
                                if (!x.Key.NoText())
                                {
                                    if (x.Tag is XtrColInformations)
                                    {
                                        XtrColInformations ncl = (XtrColInformations)x.Tag;

                                        // Column references are rewritten per column type. For the
                                        // plain data types listed, "[Key]" becomes
                                        // "SaveinTable.Key". Any other type maps to the bracketed
                                        // name its StringParametr5 and StringParametr1 yield
                                        // through IsEmpty, and is left as is when that is empty.
                                        switch (ncl.ColType)
                                        {
                                            case XtrColType.Text:
                                            case XtrColType.Number:
                                            case XtrColType.SearshData:
                                            case XtrColType.ItemUnit:
                                            case XtrColType.Date:
                                            case XtrColType.CheckBox:
                                            case XtrColType.Como:
                                            case XtrColType.TimeAndDate:
                                            case XtrColType.TimeOnly:
                                                Frm = StatementsTools.Replace(Frm, "[" + x.Key + "]", eGv.SaveinTable + "." + x.Key);
                                                break;
                                            default:
                                                string ss = ncl.StringParametr5.IsEmpty(ncl.StringParametr1);
                                                if (!ss.NoText())
                                                    Frm = StatementsTools.Replace(Frm, "[" + x.Key + "]", "[" + ss + "]");
                                                break;
                                        }
                                    }
                                }
                            }


                            // A SaveInField without "Select Max" (in any of the three casings
                            // checked) makes the column a number view that carries the rewritten
                            // expression; otherwise, or with no SaveInField, a plain formula
                            // column is added and the rewritten expression is kept in its
                            // StringParametr5.
                            if (!sIn.NoText())
                            {
                                if (sIn.IndexOf("Select Max") < 0 && sIn.IndexOf("SELECT MAX") < 0 && sIn.IndexOf("select max") < 0)
                                {
                                    c = XtrGridTools.AddNumberView(eGv, ky, lReader.GetString("FormulaText"), 150, bId, "", sIn, "", null, false, true, Frm, 0f);
                                    HasReplacement = true;
                                }
                            }

                            if (!HasReplacement)
                            {
                                c = XtrGridTools.AddFormula(eGv, ky, lReader.GetString("FormulaText"), 150, bId);
                                XtrColInformations ifi = (XtrColInformations)c.Tag;
                                ifi.StringParametr5 = Frm;

                                c.Tag = ifi;
                            }


                            // The new column is made editable whichever kind was created.
                            c.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;

                            if (!lReader["BuildEvent"].NoText())
                                Vls.Add(new Strings4AndInt2(ky, lReader.GetString("BuildEvent").ToLowerInvariant(), lReader.GetString("FormulaText"), lReader.GetString("MessageQuery"), eGv.Cols[ky].Index, lReader.GetInt("MessageType")));
                        }
                    }
                    else
                    {
                        // Non-formula rows only act on columns already in the grid; unknown names
                        // are skipped without any entry.
                        Cln = lReader.GetString("FieldName").Replace("[", "").Replace("]", "");
                        if (eGv.Cols.KeyExists(Cln))
                        {
                            c = eGv.Cols[Cln];

                            // An entry is kept when there is a build event or a message query, so
                            // a column can carry a message without any formula.
                            if (!lReader["BuildEvent"].NoText() || !lReader["MessageQuery"].NoText())
                                Vls.Add(new Strings4AndInt2(Cln, lReader.GetString("BuildEvent").ToLowerInvariant(), lReader.GetString("FormulaText"), lReader.GetString("MessageQuery"), eGv.Cols[Cln].Index, lReader.GetInt("MessageType")));

                            // FormulaText on an existing column becomes both its header text and
                            // its ReplaceText.
                            if (!lReader["FormulaText"].NoText())
                            {
                                XtrColInformations ifi = (XtrColInformations)eGv.Cols[Cln].Tag;
                                eGv.Cols[Cln].Text = ifi.ReplaceText = lReader["FormulaText"].CString();                                
                                eGv.Cols[Cln].Tag = ifi;
                            }
                        }
                        ActiveSaveEvent = true;
                    }


                    // SaveInField is recorded in the column's StringParametr2 for every created or
                    // found column.
                    if (c != null && !saveinField.NoText())
                    {
                        XtrColInformations ifi = (XtrColInformations)c.Tag;
                        ifi.StringParametr2 = saveinField;
                        c.Tag = ifi;
                    }
                }

                // Unlike LcPrepare, this constructor hooks only cell changes and pastes; there is
                // no Shown caption pass and no BeforeDataSave hook.
                eGv.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(eGv_ValueChanged);

                eGv.AfterDataPast += new EventHandler(eGv_AfterDataPast);
            }
            if (DatabaseProperties.GeneralProperties.GetBoolean("CustomFieldsRecalculatedWhenAnyValueChanged"))
            {
                if (MyForm is DataForm)
                {
                    // The ValueChanged subscription is deferred until the form is shown, and MyForm_Shown
                    // adds the handler on every Shown event.
                    MyForm.Shown += new EventHandler(MyForm_Shown);
                }
            }
        }

        /// <summary>
        /// Adds one entry at run time. For "FormulaField", a new formula column keyed "FormKey"
        /// plus the current column count is created with FormKey as its text, and an entry is added
        /// only when BuildEvent has text. Otherwise ControlName, stripped of brackets, must be an
        /// existing column; FormKey becomes its header, and an entry is added for a build event or
        /// message. Vls must already exist, and the message type is 0, so matched messages never
        /// clear the row.
        /// </summary>
        public void AddFormula(string Fd, string BuildEvent, string ControlName, string FormKey, string MessageQuery)
        {
            int cn = 0;
            string FormName;

            if (Fd == "FormulaField")
            {
                cn = myGr.Cols.Count;                
                XtrGridTools.AddFormula(myGr, "FormKey" + cn.ToString("accc"), FormKey, 150, BuildEvent);

                if (!BuildEvent.NoText())
                    Vls.Add(new Strings4AndInt2("FormKey" + cn.ToString("accc"), BuildEvent.ToLowerInvariant(), FormKey, MessageQuery, myGr.Cols["FormKey" + cn.ToString("accc")].Index, 0));
            }
            else
            {
                FormName = ControlName.Replace("[", "").Replace("]", "");

                if (!BuildEvent.NoText() || !MessageQuery.NoText())
                    Vls.Add(new Strings4AndInt2(FormName, BuildEvent.ToLowerInvariant(), FormKey, MessageQuery,myGr.Cols[FormName].Index, 0));

                if (!FormKey.NoText())
                    myGr.Cols[ControlName.Replace("[", "").Replace("]", "")].Text = FormKey;

                ActiveSaveEvent = true;
            }

        }

        /// <summary>
        /// Executs when past actions were done
        /// </summary>
        private void eGv_AfterDataPast(object sender, EventArgs e)
        {
            // Nothing is done without a current cell, whose column is taken as the changed column
            // for every pasted row.
            if (myGr.CurCell.NoText())
                return;

            int col = myGr.CurCell.ColIndex;
            // Rows from LastTopPastRow to LastEndPastRow inclusive are re-evaluated, e.g. a paste
            // into rows 2 to 4 triggers rows 2, 3 and 4; rows past the grid's end and rows whose
            // cell in that column is empty are skipped.
            for (int i = XtrGridTools.LastTopPastRow; i < XtrGridTools.LastEndPastRow + 1; i++)
            {
                if (myGr.Rows.Count > i)
                {
                    if (!myGr[col, i].NoText())
                        eGv_ValueChanged(myGr, new CellEventArgs(i, col));
                }
            }
        }

        /// <summary>
        /// Ativate free events 
        /// </summary>
        /// <param name="Cl">Column name (the current column is used)</param>
        /// <param name="Rw">Row index</param>
        public void ActiveEvents(string Cl, int Rw)
        {
            // Nothing runs without a current cell.
            if (myGr.CurCell == null)
                return;

            int cl = -1;
            cl = myGr.CurCell.ColIndex;
            if (cl > -1)
                ActiveEvents(cl, Rw);
        }

        /// <summary>
        /// Ativate free events 
        /// </summary>
        /// <param name="Cl">Column index</param>
        /// <param name="Rw">Row index</param>
        public void ActiveEvents(int Cl, int Rw)
        {
            eGv_ValueChanged(myGr, new CellEventArgs(Rw, Cl));
        }

        /// <summary>
        /// Check specified cell to update all virtual columns
        /// </summary>
        public void CheckCell(int Rw, int Gw)
        {
            eGv_ValueChanged(myGr, new CellEventArgs(Rw, Gw));
        }

        /// <summary>
        /// Determines if only the messages must be checked
        /// </summary>
        bool OnlyMessages = false;

        /// <summary>
        /// Check Messages
        /// </summary>
        public void CheckMessages(XtrEnterDataGrid Gv, CellEventArgs e)
        {
            // OnlyMessages makes eGv_ValueChanged skip writing entry results and run only the
            // CalcExpression and CheckBox recalculation and the message checks; it is reset
            // afterwards.
            OnlyMessages = true;
            eGv_ValueChanged(Gv, e);
            OnlyMessages = false;
        }

        /// <summary>
        /// Set by GridCustomValueBuilder_BeforeDataSave to force one all-rows pass;
        /// eGv_ValueChanged clears it as soon as it is seen.
        /// </summary>
        bool ForceCalcAll = false;

        /// <summary>
        /// Value changed in cell of grid
        /// </summary>        
        void eGv_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // A negative column index means no real column changed, so nothing is evaluated.
            if (e.ColIndex < 0) return;
            // InRecalcRow stays true while entries are written and is turned off only around each
            // RecalcRow call.
            sender.InRecalcRow = true;
            int ini = e.RowIndex, end = e.RowIndex;
            List<int> ls = new List<int>();
            ls.Add(e.RowIndex);

            // In recalculate-all mode every non-empty row is appended after the changed row, so
            // the changed row can be processed twice; e.g. with rows 0 to 2 non-empty and row 1
            // changed, the order is 1, 0, 1, 2.
            if (RecalcAll || ForceCalcAll)
            {
                ForceCalcAll = false;
                ini = 0;
                end = sender.Rows.Count - 1;


                for (int i = 0; i <= end; i++)
                    if (XtrGridTools.IsNotEmptyRow(i, sender)) ls.Add(i);

            }

            foreach (int i in ls)
            {
                // A failure in any entry abandons the remaining entries for that row; the
                // exception is discarded and the next row in ls is processed.
                try
                {
                    string key = "[" + sender.Cols[e.ColIndex].Key.ToLowerInvariant() + "]";

                    // BreakForExternalCheckingMethods is set on the grid for the duration of the
                    // entry loop.
                    sender.BreakForExternalCheckingMethods = true;
                    foreach (Strings4AndInt2 Tf in Vls)
                    {
                        if (!OnlyMessages)
                        {
                            if (!Tf.Value2.NoText())
                            {
                                // An entry's target is written only when the changed column is not
                                // its own column, so a hand edit of a computed cell is not
                                // overwritten in the same pass; the CalcExpression column still
                                // goes through RecalcRow when it is the changed column.
                                if (e.ColIndex != sender.Cols[Tf.Value1].Index ||  Tf.Value1 == XtrColumn.CalcExpression )
                                {
                                    // Expressions tagged "{'sql':" are turned into a query by
                                    // StatementsTools.GetStatement for row i and run through
                                    // SpFun.GetObject; other expressions go to the grid's
                                    // GetNumber with brackets removed, e.g. "[qty]*[price]"
                                    // becomes "qty*price".
                                    if (Tf.Value2.ToLowerInvariant().IndexOf("{'sql':") > -1)
                                    {
                                        string cs = Tf.Value2;
                                        if (cs.ToLowerInvariant().IndexOf("{'sql':") > -1)
                                        {
                                            if (e.ColIndex != sender.Cols[Tf.Value1].Index)
                                                sender[Tf.Value1, i] = SpFun.GetObject(StatementsTools.GetStatement(MyForm, cs, i, e.ColIndex, sender, Tf), DataAccessingType.AUTO);
                                        }
                                        else
                                        {
                                            if (e.ColIndex != sender.Cols[Tf.Value1].Index)
                                                sender[Tf.Value1, i] = sender.GetNumber(i, cs.Replace("[", "").Replace("]", ""));
                                        }
                                    }
                                    else if (e.ColIndex != sender.Cols[Tf.Value1].Index) sender[Tf.Value1, i] = sender.GetNumber(i, Tf.Value2.Replace("[", "").Replace("]", ""));

                                    // RecalcRow runs with InRecalcRow off, and the flag is
                                    // restored before the next entry.
                                    sender.InRecalcRow = false;
                                    XtrGridTools.RecalcRow(i, (XtrColInformations)sender.Cols[Tf.Value1].Tag, sender);
                                    sender.InRecalcRow = true;
                                }
                            }
                        }

                        // This runs for every entry, also in message-only mode: the CheckBox and
                        // CalcExpression columns are dropped from CalcedFields and then
                        // recalculated for row i.
                        sender.CalcedFields.Remove(XtrColumn.CheckBox);
                        sender.CalcedFields.Remove(XtrColumn.CalcExpression);
                        XtrGridTools.RecalcCell(sender, XtrColumn.CalcExpression , i);
                        XtrGridTools.RecalcCell(sender, XtrColumn.CheckBox, i);

                        // Messages are checked once per entry for each row.
                        CheckMessage(i, e.ColIndex, sender, Tf);

                    }

                    sender.BreakForExternalCheckingMethods = false;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// check a message 
        /// </summary>
        bool CheckMessage(int RowIndex, int ColIndex, XtrEnterDataGrid sender, Strings4AndInt2 Tf)
        {
            // With PauseMessages set, no message query is evaluated and false is returned.
            if (PauseMessages)
                return false;


            if (!Tf.Value4.NoText())
            {
                string Msg = "";
                string Mq = Tf.Value4;

                // A message query tagged "{'sql':" is run for the row and its trimmed text result
                // is the message; any other query text is shown as it is after trimming.
                if (Mq.ToLowerInvariant().IndexOf("{'sql':") > -1)
                    Msg = StatementsTools.GetStatement(MyForm, Mq, RowIndex, ColIndex, sender, Tf).GetString(DataAccessingType.AUTO).Trim();
                else Msg = Mq.Trim();

                // An empty result means no message. A positive message type (Number2) also clears
                // every cell of the row in myGr after the message is shown, and true is returned.
                if (!Msg.NoText())
                {
                    SpFun.MsgBox(Msg, MyMessageBoxStyle.OKOnly);
                    if (Tf.Number2 > 0)
                    {
                        for (int i = 0; i < myGr.Cols.Count; i++)
                            myGr[i,RowIndex] = null;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Put the values of grid in equation
        /// </summary>
        string GetEqp(string Txt, XtrEnterDataGrid Tv, int Rw)
        {
            string Cnm = "";
            // Column 0 is skipped, and so are keys of one character or fewer; each remaining key,
            // lowercased, is replaced by the row's value, so Txt is expected in lowercase, e.g.
            // "qty*price" with Qty 2 and Price 5 gives "2*5".
            for (int i = 1; i < Tv.Cols.Count; i++)
            {
                Cnm = Tv.Cols[i].Key.CString();
                if (Cnm.Length > 1)
                    Txt = Txt.Replace(Cnm.ToLowerInvariant(), Tv.GetValue(Rw, Cnm));
            }
            return Txt;
        }

        /// <summary>
        /// Prepares events
        /// </summary>
        void MyForm_Shown(object sndr, EventArgs e)
        {
            ((DataForm)MyForm).ValueChanged += new EventHandler(GridCustomValueBuilder_ValueChanged);
        }
    }
}
