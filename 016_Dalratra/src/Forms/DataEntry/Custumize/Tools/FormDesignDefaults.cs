/*
 * Turns a built-in data-entry form into rows of design tables held by a FormDesignData object: one
 * row per recognised control in its control table, and several rows per control in its property
 * table. LoadThisForm builds that object from card and default-property queries. It picks a form
 * instance by key through GetFormOF and hands it to PrepareAndLoadControl, which walks the form's
 * controls recursively. For each control it keeps, the control row is added first; LoadProperties
 * then adds the common layout rows and the type-specific rows, each built by AddRowToTable from
 * values copied off the control row. GetTypeDefaultForms lists, per card type, the form keys that
 * GetFormOF knows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class FormDesignDefaults : IDisposable
    {
        /// <summary>
        /// Form design entries searched by IndexOf; LoadThisForm returns its result without adding
        /// it here.
        /// </summary>
        public List<FormDesignData> Items;
        public FormDesignDefaults()
        {
            Items = null;
            Items = new List<FormDesignData>();
        }

        /// <summary>
        /// Returns the position of the first item whose FormKey equals the lower-cased key, or -1
        /// if none; the stored FormKey is compared as is, so it matches only if it is itself lower
        /// case.
        /// </summary>
        int IndexOf(string _frmKey)
        {
            _frmKey = _frmKey.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].FormKey == _frmKey)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Builds a FormDesignData from the base cards in RecIndex order and the per-card property
        /// defaults, then fills its tables from a fresh instance of the form for the key; each call
        /// uses a new GUID as the form ID, so rows from separate calls never share FrmID.
        /// </summary>
        public FormDesignData? LoadThisForm(string _frmKy, int _tp, string _frmTxt)
        {
            FormDesignData Fm = new FormDesignData(_frmKy, SpFun.GetTable("select CardGuid,CardWord from BaseCards Order By RecIndex", DataAccessingType.Materialized),
                                                   SpFun.GetTable("select C.CardGuid,C.WordEn,P.PrTyGuid,P.PrTyName,D.DefaultValue from CardProTypesDefaults D inner join C_PrTypes P on P.PrTyGuid=D.PropertyGuid" +
                                                                  " inner join Cards C on C.CardGuid=D.CardGuid", DataAccessingType.Materialized), _tp);
            PrepareAndLoadControl(Guid.NewGuid().ToString(), Fm, GetFormOF(_frmKy), GbGuid.FrmNameInFrmDesign, _tp, _frmTxt);
            return Fm;
        }

        /// <summary>
        /// Maps a form key, compared in lower case, to a new instance of the matching form; any
        /// other key yields null.
        /// </summary>
        XtrForm GetFormOF(string _frmKy)
        {
            switch (_frmKy.ToLowerInvariant())
            {
                case GbGuid.AccountsCardsIIA:
                    return new AccountsCards();
                case GbGuid.BillDefault:
                    return new Warehouses.FrmBill();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Adds one control row for Cr to Fm.CrTable, then its property rows to Fm.PrTable, then
        /// recurses into the children of forms and split containers, so a parent's rows always come
        /// before its children's in both tables.
        /// </summary>
        public void PrepareAndLoadControl(string frmID, FormDesignData Fm, Control Cr, string MainCrName, int CardTypeID, string _frmTxt)
        {
            // RecIndex is one-based and follows the row count: with 3 control rows already
            // present, the new row gets 4. Property rows point back to the control through this
            // value.
            int Indx = Fm.CrTable.Rows.Count + 1;

            DataRow Dr = Fm.CrTable.NewRow();
            Dr[GbGuid.RecIndex] = Indx;
            Dr[GbGuid.CrName] = Cr.Name;
            Dr["FrmID"] = frmID;
            Dr[GbGuid.MainCrName] = MainCrName;
            // -5 marks a control to skip; forms become -1, split containers -2, and the listed
            // data-entry types take their ControlType value. Buttons and any unlisted control keep
            // -5.
            int CrTp = -5;
            if (Cr is XtrForm)
            {
                // The form is stored at origin 0,0 and under the fixed design-time name instead of
                // its own Name, replacing the value set above.
                CrTp = -1;
                Cr.Left = 0;
                Cr.Top = 0;
                Dr[GbGuid.CrName] = GbGuid.FrmNameInFrmDesign;
            }
            else if (Cr is XtrButton || Cr is ObdavoButton)
            {
            }
            else if (Cr is XtrDataDate)
                CrTp = (int)ControlType.DateBox;
            else if (Cr is XtrDataNumber)
                CrTp = (int)ControlType.NumberBox;
            else if (Cr is XtrDataText)
                CrTp = (int)ControlType.TextBox;
            else if (Cr is EnterCheckBoxData)
                CrTp = (int)ControlType.CheckBox;
            else if (Cr is XtrSearchData)
                CrTp = (int)ControlType.Search;
            else if (Cr is EnterImageData)
                CrTp = (int)ControlType.Image;
            else if (Cr is ObdavoSplitContainer)
                CrTp = -2;
            else if (Cr is XtrEnterDataGrid)
                CrTp = (int)ControlType.Grid;
            // Skipped controls get no rows, and because this return comes before the recursion
            // below, controls inside them are not visited either.
            if (CrTp < -4)
                return;
            Dr["ControlType"] = CrTp;

            Dr[GbGuid.UnLinkedToGuid] = 1;
            // The row is added before its property rows and before any child is visited, so each
            // child's count-based RecIndex comes out one higher and stays unique.
            Fm.CrTable.Rows.Add(Dr);
            LoadProperties(frmID, CrTp, CardTypeID, Fm.PrTable, Cr, Dr, MainCrName, _frmTxt);
            // Only forms and split containers are descended into: split containers through both
            // panels, forms through their direct Controls. Children of any other control are not
            // recorded.
            switch (CrTp)
            {
                case -2:
                    foreach (Control Crx in ((ObdavoSplitContainer)Cr).Panel1.Controls)
                        PrepareAndLoadControl(frmID, Fm, Crx, MainCrName, CardTypeID, _frmTxt);
                    foreach (Control Crx in ((ObdavoSplitContainer)Cr).Panel2.Controls)
                        PrepareAndLoadControl(frmID, Fm, Crx, MainCrName, CardTypeID, _frmTxt);
                    break;
                case -1:
                    foreach (Control Crx in Cr.Controls)
                        PrepareAndLoadControl(frmID, Fm, Crx, MainCrName, CardTypeID, _frmTxt);
                    break;
            }
        }

        /// <summary>
        /// Writes seven common property rows for the control, then the rows from its type-specific
        /// overload. Each row must be added to PrDt before the next AddRowToTable call, because
        /// FldIndex is taken from the current row count.
        /// </summary>
        void LoadProperties(string frmID, int MainCrType, int CardTypeID, DataTable PrDt, Control Cr, DataRow cDr, string MainCrName, string _frmTxt)
        {
            DataRow Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            // Width is stored under the PrLeftWidth property name.
            Dr[GbGuid.PrTyName] = GbGuid.PrLeftWidth;
            Dr[GbGuid.RValue] = Cr.Width;
            PrDt.Rows.Add(Dr);

            Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            Dr[GbGuid.PrTyName] = GbGuid.PrHeight;
            Dr[GbGuid.RValue] = Cr.Height;
            PrDt.Rows.Add(Dr);

            Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            Dr[GbGuid.PrTyName] = GbGuid.PrLeft;
            Dr[GbGuid.RValue] = Cr.Left;
            PrDt.Rows.Add(Dr);

            Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            Dr[GbGuid.PrTyName] = GbGuid.PrTop;
            Dr[GbGuid.RValue] = Cr.Top;
            PrDt.Rows.Add(Dr);

            Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            Dr[GbGuid.PrTyName] = GbGuid.PrName;
            // Name is text, so it goes into PropertyValue rather than the numeric RValue column.
            Dr["PropertyValue"] = Cr.Name;
            PrDt.Rows.Add(Dr);

            Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            Dr[GbGuid.PrTyName] = GbGuid.PrTabIndex;
            Dr[GbGuid.RValue] = Cr.TabIndex;
            PrDt.Rows.Add(Dr);

            Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
            Dr[GbGuid.PrTyName] = GbGuid.PrTabStop;
            // TabStop is stored as 1 or 0.
            Dr[GbGuid.RValue] = Convert.ToByte(Cr.TabStop);
            PrDt.Rows.Add(Dr);

            // Lst stays null for Memo, Custom, ButtonControl and any value with no case here, so
            // only the common rows are written.
            List<ThreeStringsAndInt> Lst = null;
            switch ((ControlType)MainCrType)
            {
                case ControlType.TextBox:
                    Lst = LoadProperties((XtrDataText)Cr);
                    break;
                case ControlType.NumberBox:
                    Lst = LoadProperties((XtrDataNumber)Cr);
                    break;
                case ControlType.DateBox:
                    Lst = LoadProperties((XtrDataDate)Cr);
                    break;
                case ControlType.CheckBox:
                    Lst = LoadProperties((EnterCheckBoxData)Cr);
                    break;
                case ControlType.Button:
                    Lst = LoadProperties((XtrButton)Cr);
                    break;
                case ControlType.Search:
                    Lst = LoadProperties((XtrSearchData)Cr);
                    break;
                case ControlType.Image:
                    Lst = LoadProperties((EnterImageData)Cr);
                    break;
                case ControlType.Grid:
                    Lst = LoadProperties((XtrEnterDataGrid)Cr);
                    break;
                case ControlType.Memo:
                    break;
                case ControlType.Custom:
                    break;
                case ControlType.ButtonControl:
                    break;
            }

            if (Lst != null)
            {
                // Each entry becomes a row: Value1 is the property name and Number goes to RValue;
                // Value2 and Value3 fill PropertyValue and NotedInfo only when they have text.
                foreach (var X in Lst)
                {
                    Dr = AddRowToTable(frmID, MainCrType, CardTypeID, PrDt, Cr, cDr, MainCrName, _frmTxt);
                    Dr[GbGuid.PrTyName] = X.Value1;
                    Dr[GbGuid.RValue] = SpFun.CNumber(X.Number);
                    if (!SpFun.NoText(X.Value2))
                        Dr["PropertyValue"] = X.Value2;
                    if (!SpFun.NoText(X.Value3))
                        Dr["NotedInfo"] = X.Value3;
                    PrDt.Rows.Add(Dr);
                }
            }

        }

        /// <summary>
        /// Grid entries: the required flag with number 1, then the save table and main field, each
        /// only when set.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrEnterDataGrid Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (Cr.IsNeeded) Ls.Add(new ThreeStringsAndInt(GbGuid.PrNeeded, "", 1));
            if (!string.IsNullOrEmpty(Cr.SaveinTable)) Ls.Add(new ThreeStringsAndInt(GbGuid.PrGridSaveTable, Cr.SaveinTable, 0));
            if (!string.IsNullOrEmpty(Cr.MainField)) Ls.Add(new ThreeStringsAndInt(GbGuid.PrGridSaveField, Cr.MainField, 0));
             
            return Ls;
        }

        /// <summary>
        /// A Word is stored after ProgramLanguage.Term translates it; the unique flag is recorded
        /// with number 0 and the required flag with number 1.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrDataText Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            if (Cr.IsUnique)
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrIsUnique, "", 0));
            if (Cr.IsNeeded) Ls.Add(new ThreeStringsAndInt(GbGuid.PrNeeded, "", 1));

            return Ls;
        }

        /// <summary>
        /// The same entries as the text box overload, without the unique flag.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(EnterImageData Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            if (Cr.IsNeeded) Ls.Add(new ThreeStringsAndInt(GbGuid.PrNeeded, "", 1));
            return Ls;
        }

        /// <summary>
        /// The same entries as the text box overload.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrDataNumber Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            if (Cr.IsUnique)
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrIsUnique, "", 0));
            if (Cr.IsNeeded) Ls.Add(new ThreeStringsAndInt(GbGuid.PrNeeded, "", 1));
            return Ls;
        }

        /// <summary>
        /// Date boxes record only the translated Word and the save field.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrDataDate Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            return Ls;
        }

        /// <summary>
        /// Buttons record only the translated Word.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrButton Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            return Ls;
        }

        /// <summary>
        /// Search controls also record a default value when one is set, and always record the
        /// automatic search mode as its integer value, even when it is zero.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrSearchData Cr)
        {
            List<ThreeStringsAndInt> Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            if (!string.IsNullOrEmpty(Cr.DefaultValue))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrDefVal, Cr.DefaultValue, 0));
            Ls.Add(new ThreeStringsAndInt(GbGuid.PrIsSearchAutomatic, "", (int)Cr.SearchAutoType));
            if (Cr.IsNeeded) Ls.Add(new ThreeStringsAndInt(GbGuid.PrNeeded, "", 1));
            return Ls;
        }

        /// <summary>
        /// Check boxes record only the translated Word and the save field.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(EnterCheckBoxData Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            return Ls;
        }

        /// <summary>
        /// Combo entries match the date box ones.
        /// </summary>
        List<ThreeStringsAndInt> LoadProperties(XtrDataCombo Cr)
        {
            var Ls = new List<ThreeStringsAndInt>();
            if (!string.IsNullOrEmpty(Cr.Word))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrWord, ProgramLanguage.Term(Cr.Word), 0));
            if (!string.IsNullOrEmpty(Cr.SaveInField))
                Ls.Add(new ThreeStringsAndInt(GbGuid.PrSaveInField, Cr.SaveInField, 0));
            return Ls;
        }

        /// <summary>
        /// Builds, but does not add, a property row linked to control row cDr. cDr must already
        /// hold ControlType, UnLinkedToGuid, CrName and RecIndex, because they are copied here.
        /// </summary>
        DataRow AddRowToTable(string frmID, int MainCrType, int CardTypeID, DataTable PrDt, Control Cr, DataRow cDr, string MainCrName, string _frmTxt)
        {
            DataRow Dr = PrDt.NewRow();
            // One-based and derived from the count: with 10 property rows already added, the new
            // row gets 11.
            Dr["FldIndex"] = PrDt.Rows.Count + 1;
            Dr["CardTypeID"] = CardTypeID;
            Dr["FrmID"] = frmID;
            Dr["CrKey"] = GbGuid.NewProTp;
            Dr[GbGuid.RowIndex] = cDr[GbGuid.RecIndex];

            Dr[GbGuid.FrmText] = _frmTxt;
            Dr[GbGuid.MainCrName] = MainCrName;

            foreach (string Ky in new[] { "ControlType", GbGuid.UnLinkedToGuid, GbGuid.CrName, GbGuid.RecIndex })
                Dr[Ky] = cDr[Ky];

            Dr[GbGuid.RowIndex] = cDr[GbGuid.RecIndex];

            // Only positive control types are written to MainContGuid; forms (-1) and split
            // containers (-2) leave it unset.
            if (MainCrType > 0)
                Dr[GbGuid.MainContGuid] = MainCrType;

            return Dr;
        }


        /// <summary>
        /// Returns the default form choices for a card type as pairs of translated display name and
        /// form key, using the keys GetFormOF switches on; any other card type gets an empty list.
        /// </summary>
        public List<TowStringsValue> GetTypeDefaultForms(ICardType frmTp)
        {
            List<TowStringsValue> Ls = new List<TowStringsValue>();
            switch (frmTp)
            {
                case ICardType.NormalAccounts:
                    Ls.Add(new TowStringsValue(ProgramLanguage.Term(GbGuid.NormalAccounts),GbGuid.AccountsCardsIIA));
                    break;
                case ICardType.EntryBills:
                    Ls.Add(new TowStringsValue(ProgramLanguage.Term(GbGuid.FrmBill), GbGuid.BillDefault));
                    break;
            }
            return Ls;
        }

        /// <summary>
        /// Nothing is released here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
