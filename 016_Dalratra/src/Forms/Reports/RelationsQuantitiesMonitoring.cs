/*
 * Builds and fills a quantity-monitoring report grid for bills and their related entries. When the
 * form signals readiness, LocalPrepare registers option choices, output columns, the unit combo
 * and a context menu. When the report is requested, StartReport composes one SQL statement from
 * QryFields, GetFields, GetField, ReportField, the condition builders and GetGroupByField, reads
 * it through a TBReader and writes each row into eTv.Details. The GroupBySourceBill field is set
 * at the start of StartReport and is read both while the statement is built and while the grid is
 * filled, so it must be set before GetStatement runs. With grouping on, a header row is inserted
 * for each distinct relation value, and a second pass writes running balances into child rows and
 * totals into each header.
 */
namespace Dalratra.Forms.Reports
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Controls;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.EnterData;
    using Dalratra.Forms.Inherits;

    public partial class RelationsQuantitiesMonitoring : FinalReport
    {
        /// <summary>
        /// Set only by StartReport before the statement is built. When true, GetGroupByField cases
        /// 3 and 4 return _GroupByBd and the grid is filled as a two-level tree with one header row
        /// per relation value.
        /// </summary>
        bool GroupBySourceBill = false;

        public RelationsQuantitiesMonitoring()
        {
            InitializeComponent();
            // Shows the details view's group box so rows can be grouped interactively.
            eTv.Details.GroupBox.Visible = true;
        }

        /// <summary>
        /// Attached to BeforePrepare in InitializeComponent; its body does nothing, and setup runs
        /// from the FormReady handler through LocalPrepare.
        /// </summary>
        void RelationsQuantitiesMonitoring_BeforePrepare(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Runs once from the FormReady handler. It registers, by key, the option choices and grid
        /// columns that QryFields, ReportField, the condition builders and StartReport later read
        /// through this[] and ChkFields.
        /// </summary>
        void LocalPrepare()
        {
            // The single search column of Gv holds condition text per row; GetCondition1 wraps
            // each non-empty cell in parentheses and joins them into the main filter.
            Gv.AddSearchColumn(_AgentsColumn, "عنوان و کد حساب عمومی بدهکار/بستانکار",true, ICardType.NormalBills, 200, "");

            // Calendar pair: GetGeneralCondition case 3 adds a filter only when exactly one of
            // these two is checked; both on or both off add nothing.
            ChkOptions.AddChoice(_PrintInFArsiCalendar, EndWord._YekMahFarsiDoFarsi, true);
            ChkOptions.AddChoice(_CalenderType, EndWord._YekMahFarsiDoMiladi, true);
            // The default for this choice is read from the stored general database property of the
            // same name.
            ChkOptions.AddChoice(_SourceDBSelect, _DbAdded, DatabaseProperties.GeneralProperties.GetBoolean(_SourceDBSelect));

            // Debtor, creditor and zero choices feed GetGeneralCondition case 1; case 2 reads the
            // keys formed by appending _2 to _Debtor, _Creditor and _Zero.
            ChkOptions.AddChoice(_Debtor, true, Translator.Term(_DebtorTitle) + " " + Translator.Term(_Selected));
            ChkOptions.AddChoice(_Creditor, true, Translator.Term(_CreditorTitle) + " " + Translator.Term(_Selected));
            ChkOptions.AddChoice(_Zero, false, Translator.Term(_ZeroTitle) + " " + Translator.Term(_Selected));

            ChkOptions.AddChoice(_DebtorRetrospective, true, Translator.Term(_DebtorTitle) + " " + Translator.Term(_Retrospective));
            ChkOptions.AddChoice(_CreditorRetrospective, true, Translator.Term(_CreditorTitle) + " " + Translator.Term(_Retrospective));
            ChkOptions.AddChoice(_ZeroRetrospective, false, Translator.Term(_ZeroTitle) + " " + Translator.Term(_Retrospective));

            // When unchecked, GetStatement uses _CondRepD4545 in the main part of each block; when
            // checked, it uses _CondRepD4646.
            ChkOptions.AddChoice(_ClosedYearsRes, false,Translator.Term(_ClosedYearsResTitle));

            // FinalCondition adds an orientation filter only when exactly one of these two is
            // checked.
            ChkOptions.AddChoice(_PageSettingH, _Horizontal, true);
            ChkOptions.AddChoice(_PageSettingV, _Vertical, true);

            // This option alone does not group the report: StartReport also requires the BillType,
            // relation and _FormattedRjcD columns to be checked.
            ChkOptions.AddChoice(_ShowMonitoringChild, true, Translator.Term(_MonitoringChildTitle));

            // Fills the previous-year list that SelectedSourceDBS reads when LoadPreviusYears is
            // set.
            LoadPreviousYearsOptions();

            // Columns added with true start visible and the rest start hidden. These keys are the
            // column names StartReport writes into, so every cell name used there appears in this
            // list.
            AddField("BillType", _BillType, true);
            AddField(_RelationName, _FldNmRelation, true);
            AddField(_FormattedRjcD, _DateSource, true, DatabaseProperties.ShortDateFormat);
            AddField(_DFNm, _DFNm, true);
            AddField(_AgentsActivity, _AgentsActivity, true);
            AddField(_AgentsClassif2, _AgentsClassif2Title, true);

            // Hidden by default. When _Unit is checked, QryFields emits a unit column according to
            // CmbUnit; otherwise it passes the combo value in the replacement slot.
            AddField(_Unit, _Unit, false);
            AddField(_AgentsPriceLevel, _CaptrDe, false);
            // The three Gregorian-date columns take an extra false argument. Checking
            // _BillDateWGregorian or _DateSourceWGregorian switches which fragments GetStatement
            // appends in both the select and group-by forms.
            AddField(_BillDateWGregorian, Term(_Retrospective) + _Separator + Term(_FldNmRelation), false , false);
            AddField(_DateSourceWGregorian, Term(_Retrospective) + _Separator + Term(_DateSource), false,false, DatabaseProperties.ShortDateFormat);
            AddField(_FormattedRjcDWGregorian, Term(_Retrospective) + _Separator + Term(_BillType), false,false);

            AddField(_Deserve, _Deserve, false);
            AddField(_CostCenterCode, _CostCenter, false);
            AddField(_Projects, _Projects, false);
            AddField(_Branch, _Branch, false);
            AddField(_Account, _Account, false);
            AddField(_DfCode, _DfCodeTitle, false);
            AddField(_AgentsCallInfo, _AgentsCallInfoTitle, false);
            AddField(_ItemName, _ItemNameTitle, false);
            AddField(_AgentsPriAccContrpl, _AgentsPriAccContrplTitle, false);
            AddField(_IntegratedCode, _IntegratedCodeTitle, false);
            AddField(_Nmbr, _Nmbr, false);
            AddField(_PriceCalc, _PriceCalc, true, DatabaseProperties.QuantityFormat);
            AddField(_Rjc, _RjcTitle, true);
            AddField(_SumPriceRjcFld, _SumPriceRjcFld, true, DatabaseProperties.ValuesFormat);
            AddField(_SumPursuitFldPrice, _PursuitPrice, true, DatabaseProperties.ValuesFormat); 
            AddField(_SumIns, _SumIns, true, DatabaseProperties.QuantityFormat);
            AddField(_SumDro, _SumDro, true, DatabaseProperties.QuantityFormat);
            // The caption is built from two translated terms joined with _Minus and closed with
            // _Par. In the grouped view, each header row receives the sum of this column across
            // its children.
            AddField(_Quantity, Term(_PursuitPrice) + _Minus + Term(_SumDro) + _Par, true, DatabaseProperties.ValuesFormat);
            AddField(_PriceOrder, _CaptrPr, false, DatabaseProperties.QuantityFormat);
            // In the grouped pass, _QuantityInv feeds the running totals, and _QuantityCap is
            // overwritten with a difference computed in StartReport.
            AddField(_QuantityInv, Term(_CaptrDe) + _Minus + Term(_SumIns) + _Par, false, DatabaseProperties.QuantityFormat);
            AddField(_QuantityCap, Term(_CaptrDe) + _Minus + Term(_SumDro) + _Par, false, DatabaseProperties.QuantityFormat);
            Gv.NewRecord();

            // Values for the unit combo. QryFields gives 0 its own source (_ZeroSrc._ReceiptUnit),
            // while -1, 1, 2 and 3 all produce the _FuncRtrn._Unit entry. When the _Unit column is
            // unchecked, the selected value itself is sent as the replacement value.
            DataTable MonitoringUnitValuesTable = new DataTable();
            MonitoringUnitValuesTable.Columns.Add(_MonitoringUnitValues, typeof(int));
            MonitoringUnitValuesTable.Columns.Add(_Caption, typeof(string));
            MonitoringUnitValuesTable.Rows.Add(new Object[] { -1, Translator.Term(_NonAssymation) });
            MonitoringUnitValuesTable.Rows.Add(new Object[] { 0, Translator.Term(_ReceiptOrder) });
            MonitoringUnitValuesTable.Rows.Add(new Object[] { 1, Translator.Term(_RjcUnit) });
            MonitoringUnitValuesTable.Rows.Add(new Object[] { 2, Translator.Term(_PriceCalcUnit) });
            MonitoringUnitValuesTable.Rows.Add(new Object[] { 3, Translator.Term(_RelationsQuantityMonitoring) });
            CmbUnit.LoadTable(MonitoringUnitValuesTable, _Caption, _MonitoringUnitValues);
            // Index 2 is the row with value 1, the _RjcUnit entry, so that is the default
            // selection.
            CmbUnit.SelectedIndex = 2;

            // Both record-number bounds share this ceiling. GetCondition1 adds a bound only when
            // its value is above zero, so 0 leaves that side open.
            NmbENF.Maximum = NmbENT.Maximum = 999999999;
            // Adds a menu to the details view; its click handler opens the bill behind the current
            // row.
            var Mnu = eTv.AddMenu(_BillsMenu, _BillsMenuTitle);
            Mnu.Click += new EventHandler(RelationsQuantitiesMonitoring_Click);
        }

        /// <summary>
        /// Takes the key of the current row. Header rows in grouped mode never get a key, so for
        /// them the next row, which is the header's first child, is used instead. The key is split
        /// on the underscore and only the part before the first one reaches DatabaseVoids.OpenBill;
        /// for example, a key "123_A_B" opens "123". Nothing happens when no key is found.
        /// </summary>
        void RelationsQuantitiesMonitoring_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            string K = SpFun.CString(eTv.Details.CurCell.RowKey);
            if (SpFun.NoText(K))
            {
                // Falls back to the following row; the row-count guard keeps a header on the last
                // row from indexing past the end.
                int R = eTv.Details.CurCell.RowIndex + 1;
                if(R < eTv.Details.Rows.Count) K = SpFun.CString(eTv.Details.Rows[R].Key);
            }
            if (!SpFun.NoText(K))
            {
                K = K.Split('_')[0];
                DatabaseVoids.OpenBill(K);
            }
        }

        /// <summary>
        /// Each entry holds, in order, a source alias, a column, an output name and a replacement
        /// value, as read by GetFields. A checked column gives a source and column, while an
        /// unchecked one gives an empty source and a replacement, mostly "0", so the select list
        /// keeps the same columns either way. The list is rebuilt on every read, and GetStatement
        /// reads it several times per database.
        /// </summary>
        List<FourStringsValues> QryFields
        {
            get
            {
                List<FourStringsValues> lst = null;
                lst = new List<FourStringsValues>();

                // The article identifier entry is always present and has no output name, so
                // GetField emits it unchanged in both the select and group-by forms.
                lst.Add(new FourStringsValues(_ArticleIDn, _IDn, "", ""));
                if (ChkFields[_AgentsActivity].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _AdditionalStringInformation, "", "")); else lst.Add(new FourStringsValues("", "", _AdditionalStringInformation, "0"));
                if (ChkFields[_AgentsPriceLevel].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _AdditionalAmountInformation, "", "")); else lst.Add(new FourStringsValues("", "", _AdditionalAmountInformation, "0"));
                // Cost center, like _Deserve below, uses the replacement form even when checked:
                // the source is empty and the real column goes in the fourth slot.
                if (ChkFields[_CostCenterCode].Checked) lst.Add(new FourStringsValues("", "", _CostCenterCode, _FldCodeCstCnt)); else lst.Add(new FourStringsValues("", "", _CostCenterCode, "0"));
                if (ChkFields[_Projects].Checked) lst.Add(new FourStringsValues(_ArticleIDn, _Projects, "", "")); else lst.Add(new FourStringsValues("", "", _Projects, "0"));
                if (ChkFields[_Branch].Checked) lst.Add(new FourStringsValues(_ArticleIDn, _Branch, "", "")); else lst.Add(new FourStringsValues("", "", _Branch, "0"));
                if (ChkFields[_DfCode].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _DfCode, "", "")); else lst.Add(new FourStringsValues("", "", _DfCode, "0"));
                if (ChkFields[_AgentsCallInfo].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _AgentsCallInfo, "", "")); else lst.Add(new FourStringsValues("", "", _AgentsCallInfo, "0"));
                if (ChkFields[_ItemName].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _ItemName, "", "")); else lst.Add(new FourStringsValues("", "", _ItemName, "0"));
                if (ChkFields[_AgentsPriAccContrpl].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _AgentsPriAccContrpl, "", "")); else lst.Add(new FourStringsValues("", "", _AgentsPriAccContrpl, "0"));
                if (ChkFields[_IntegratedCode].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _IntegratedCode, "", "")); else lst.Add(new FourStringsValues("", "", _IntegratedCode, "0"));
                if (ChkFields[_Deserve].Checked) lst.Add(new FourStringsValues("", "", _Deserve, _Nmbr2)); else lst.Add(new FourStringsValues("", "", _Deserve, "0"));
                // When checked, _SumIns carries both a column (_SumInsFld) and an output name, so
                // in select form GetField aliases the expression as _SumIns.
                if (ChkFields[_SumIns].Checked) lst.Add(new FourStringsValues(_FuncRtrn, _SumInsFld, _SumIns, "")); else lst.Add(new FourStringsValues("", "", _SumIns, "0"));
                if (ChkFields[_Unit].Checked)
                {
                    // SpFun.CInt converts the combo value. Only 0 reads _ZeroSrc._ReceiptUnit;
                    // every other value, including -1, yields the same _FuncRtrn._Unit entry.
                    int I = SpFun.CInt(CmbUnit.SelectedValue);
                    switch (I)
                    {
                        case -1:
                            lst.Add(new FourStringsValues(_FuncRtrn, _Unit, _SumPriceRjc + _Comma + _SumE2, ""));
                            break;
                        case 0:
                            lst.Add(new FourStringsValues(_ZeroSrc, _ReceiptUnit, _SumPriceRjc + _Comma + _SumE2, ""));
                            break;
                        default:
                            lst.Add(new FourStringsValues(_FuncRtrn, _Unit, _SumPriceRjc + _Comma + _SumE2, ""));
                            break;
                    }
                }
                else lst.Add(new FourStringsValues("", "", _SumPriceRjc + _Comma + _SumE2, SpFun.CString(CmbUnit.SelectedValue)));

                return lst;
            }
        }


        /// <summary>
        /// Concatenates GetField for every QryFields entry and prefixes each non-empty piece with
        /// _Comma. The result is therefore either empty or starts with a comma, ready to follow a
        /// fixed column list. AsGroupBy switches between the aliased select form and the group-by
        /// form.
        /// </summary>
        string GetFields(bool AsGroupBy)
        {

            string Txt = "";
            string tF = "";
            foreach (FourStringsValues FS in QryFields)
            {
                tF = GetField(FS.Value1, FS.Value2, AsGroupBy, FS.Value3, FS.Value4);
                if (!SpFun.NoText(tF)) Txt += _Comma + tF;
            }


            return Txt;
        }

        void RelationsQuantitiesMonitoring_FormReady(object sender, EventArgs e)
        {
            // Setup must finish before AddCollapseAll runs.
            LocalPrepare();
            AddCollapseAll();
        }

        void RelationsQuantitiesMonitoring_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            // Runs the report thread with translated preparation captions, then calls StartReport
            // directly on this thread.
            DatabaseVoids.ThreadExecute(_ReportThread, ProgramLanguage.Term(_Preparation), ProgramLanguage.Term(_PreparationMessage));
            StartReport();
        }

        /// <summary>
        /// Builds one filter fragment by kind. Kinds 1 and 2 handle the debtor/creditor/zero
        /// choices, with 2 using the _2 keys; kind 3 handles the calendar pair; kind 4 delegates to
        /// GetDateCondition(_Federal). An empty result means no filter, and callers test for it
        /// with SpFun.NoText. Example: debtor on, creditor off and zero on gives P1 + _CondRepD11 +
        /// _AndLine + P2 + _CondRepD33.
        /// </summary>
        string GetGeneralCondition(int Tp, string P1, string P2)
        {
            string C = "";
            string SS = "";
            switch (Tp)
            {
                case 1:
                case 2:
                    if (Tp == 2) SS = _2;
                    // When debtor and creditor are equal, both sides or neither are wanted, so no
                    // side clause is added.
                    if (this[_Debtor + SS] != this[_Creditor + SS])
                    {
                        if (this[_Debtor + SS])
                            C = P1 + _CondRepD11;
                        else
                            C = P1 + _CondRepD22;
                    }
                    // The zero clause is joined with _AndLine only when a side clause already
                    // exists.
                    if (this[_Zero + SS])
                    {
                        if (!SpFun.NoText(C)) C += _AndLine;
                        C += P2 + _CondRepD33;
                    }
                    break;
                case 3:
                    if (this[_PrintInFArsiCalendar] != this[_CalenderType])
                    {
                        if (this[_PrintInFArsiCalendar])
                            C = _CondRepD44;
                        else
                            C = _CondRepD55;
                    }

                    break;
                case 4:
                    C = GetDateCondition(_Federal);
                    break;
            }

            return C;
        }

        /// <summary>
        /// Builds the WHERE text for the main part of each database block: the Gv account
        /// conditions, the case 1 side filter, the record-number range, the calendar and date
        /// filters, and the lookup filters, each appended only when non-empty.
        /// </summary>
        string GetCondition1()
        {
            string C = "";
            string StrCond = "";
            for (int I = 0; I < Gv.Rows.Count; I++)
            {
                StrCond = SpFun.CString(Gv[_AgentsColumn, I]);
                if (!SpFun.NoText(StrCond))
                {
                    if (!SpFun.NoText(C)) C += _AndLine;
                    C += "(" + StrCond + ")";
                }
            }
            // With no account condition entered, the fragment is (1=2), which matches no row, so
            // the main part returns nothing until Gv has at least one condition.
            if (SpFun.NoText(C)) C = " (1=2) ";
            C = _SRExampleReportAlias + "." + C + " AND ";
            StrCond = GetGeneralCondition(1, _FldNmRelations, _CondRepD66);
            if (!SpFun.NoText(StrCond)) C = C + _CondRepD77 + StrCond;
            // NmbENF supplies the lower bound and NmbENT the upper, each formatted with _ID; a
            // value of 0 omits that side.
            if (NmbENF.Value > 0) C = C + _CondRepD88 + NmbENF.Value.ToString(_ID);
            if (NmbENT.Value > 0) C = C + _CondRepD99 + NmbENT.Value.ToString(_ID);
            StrCond = GetGeneralCondition(3, "", "");
            if (!SpFun.NoText(StrCond)) C = C + _CondRepD77 + StrCond;

            StrCond = GetGeneralCondition(4, "", "");
            if (!SpFun.NoText(StrCond)) C = C + _CondRepD77 + StrCond;

            // Each lookup adds a filter only when its search box has a value. The agent value is
            // placed in the text and closed with ')'. The group, cost center, project and branch
            // filters come from DatabaseValues helpers and each is followed by AND.
            if (!SrhAgent.IsEmpty) C = C + _CondRepD122 + SrhAgent.Value + ")";
            if (!SrhAgentGroup.IsEmpty) C = C + _CondRepD133 + DatabaseValues.AgentsGroupCondition(SrhAgentGroup.Value, _PS) + " AND ";
            if (!SrhCostCenter.IsEmpty) C = C + _CondRepD133 + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, _FldCodeCstCnt) + " AND ";
            // Project and branch both use DatabaseValues.ProjectsCondition and differ only in the
            // column argument.
            if (!SrhProject.IsEmpty) C = C + _CondRepD133 + DatabaseValues.ProjectsCondition(SrhProject.Value, _CondRepD144) + " AND ";
            if (!SrhBranch.IsEmpty) C = C + _CondRepD133 + DatabaseValues.ProjectsCondition(SrhBranch.Value, _CondRepD155) + " AND ";
            return C;
        }


        /// <summary>
        /// Filter for the secondary parts of each block. It starts from
        /// GetSourceCondition(_TasviyehCAlias) and returns an empty string at once if that yields
        /// nothing. Otherwise it adds the case 2 side filter and the calendar filter, but none of
        /// the range, date or lookup filters that GetCondition1 applies.
        /// </summary>
        string GetCondition2()
        {
            string C = "";
            string StrCond = "";

            C = GetSourceCondition(_TasviyehCAlias);
            if (SpFun.NoText(C)) return "";


            C = _SRExampleReportAlias + "." + C + " AND ";
            StrCond = GetGeneralCondition(2, _FldNmRelations, _CondRepD66);
            if (!SpFun.NoText(StrCond)) C = C + _CondRepD77 + StrCond;
            StrCond = GetGeneralCondition(3, "", "");
            if (!SpFun.NoText(StrCond)) C = C + _CondRepD77 + StrCond;

            return C;
        }

        /// <summary>
        /// Database prefixes to query. The list always starts with an empty string for the current
        /// database, then adds one entry per previous year (name plus _SepS) when LoadPreviusYears
        /// is set. With two previous years it holds three entries, and GetStatement emits three
        /// blocks.
        /// </summary>
        List<string> SelectedSourceDBS
        {
            get
            {
                List<string> Str = new List<string>();
                Str.Add("");
                if (LoadPreviusYears)
                {
                    foreach (StringAndObject S in PreviusYears) Str.Add(S.Name + _SepS);
                }
                return Str;
            }
        }


        /// <summary>
        /// For each prefix, appends a block with a secondary part filtered by GetCondition2, a
        /// second prefixed secondary part when the prefix is non-empty, and a main part filtered by
        /// GetCondition1. Every part lists GetFields once in select form and once in group-by form,
        /// so both lists come from the same QryFields read. The blocks are then wrapped in an outer
        /// statement.
        /// </summary>
        string GetStatement()
        {
            int I = 0;
            string Txt = "";
            foreach (string MainDatabase in SelectedSourceDBS)
            {
                // An empty prefix skips the middle part, so the current database contributes two
                // parts and each previous year three. The two WGregorian checkboxes choose the
                // select-form fragments and also decide whether group-by fragments are added, so
                // both places follow the same checkbox.
                Txt = Txt + _CondRepD200 + GetGroupByField(5) + _CondRepD1212 + GetFields(false) + (ChkFields[_BillDateWGregorian].Checked ? _CondRepD1313 : _CondRepD1414) + (ChkFields[_DateSourceWGregorian].Checked ? _CondRepD1515 : _CondRepD1616) + _CondRepD1717 + MainDatabase + _CondRepD1818 + GetCondition2() + _CondRepD2020 + GetGroupByField(2) + _CondRepD2222 + GetFields(true) + (ChkFields[_BillDateWGregorian].Checked ? _CondRepD2323 : "") + (ChkFields[_DateSourceWGregorian].Checked ? _CondRepD2424 : "") + (SpFun.NoText(MainDatabase) ? "" : _CondRepD200 + GetGroupByField(5) + _CondRepD1212 + GetFields(false) + (ChkFields[_BillDateWGregorian].Checked ? _CondRepD1313 : _CondRepD1414) + (ChkFields[_DateSourceWGregorian].Checked ? _CondRepD1515 : _CondRepD1616) + _CondRepD2525 + MainDatabase + _CondRepD677 + MainDatabase + _CondRepD1010 + MainDatabase + _CondRepD1818 + GetCondition2() + _CondRepD2020 + GetGroupByField(2) + _CondRepD2222 + GetFields(true) + (ChkFields[_BillDateWGregorian].Checked ? _CondRepD2323 : "") + (ChkFields[_DateSourceWGregorian].Checked ? _CondRepD2424 : "")) + (I >= 0 ? _CondRepD4343 + GetFields(false) + _CondRepD4444 + (!this[_ClosedYearsRes] ? _CondRepD4545 : _CondRepD4646) + _CondRepD4747 + MainDatabase + _CondRepD677 + MainDatabase + _CondRepD4848 + GetCondition1() + _CondRepD4949 + GetFields(true) : "");
                I += 1;
            }

            // GeneralReportFields(false) goes into the outer select list and
            // GeneralReportFields(true) into the outer grouping; FinalCondition's filter comes
            // last.
            string Txt2 = _CondRepD2626 + Txt + _CondRepD2727 + GeneralReportFields(false) + _CondRepD2828 + (LoadPreviusYears ? _CondRepD2929 : _CondRepD2929) + _CondRepD3030 + GeneralReportFields(true) + _CondRepD3131 + FinalCondition() + _CondRepD3232;
            return Txt2;
        }

        /// <summary>
        /// Maps a position code to a grouping fragment. Codes 1 and 2 give nothing, 5 always gives
        /// _CondRepD3434, and 3 and 4 switch to _GroupByBd when GroupBySourceBill is set.
        /// GetStatement calls it only with 2 and 5.
        /// </summary>
        string GetGroupByField(int Tp)
        {
            string Txt = "";
            switch (Tp)
            {
                case 1:
                    return "";
                case 2:
                    return "";
                case 3:
                    return GroupBySourceBill?_GroupByBd: _CondRepD3434;
                case 4:
                    return GroupBySourceBill? _GroupByBd : "";
                case 5:
                    return _CondRepD3434;
                default:
                    return Txt;
            }
        }

        /// <summary>
        /// Adds one of two orientation filters through AddCnd when exactly one of the horizontal
        /// and vertical options is checked; horizontal off selects _CondRepD3535. When both or
        /// neither are checked, the result is an empty string.
        /// </summary>
        string FinalCondition()
        {
            string Cond = "";
            if(this[_PageSettingH] != this[_PageSettingV])
            {
                if(!this[_PageSettingH])
                    AddCnd(_CondRepD3535, ref Cond);
                else
                    AddCnd(_CondRepD3636, ref Cond);
            }
            return Cond;
        }

        /// <summary>
        /// Turns one QryFields entry into a select or group-by item. A column equal,
        /// case-insensitively, to _RelationServicesTo or _RelationServicesToNot is renamed to
        /// _AgentsActivity or _AgentsPriceLevel.
        /// </summary>
        string GetField(string Src, string Fld, bool AsGroupBy, string FDName, string RplcFld)
        {
            string Txt = Fld;
            switch (Fld.ToLowerInvariant())
            {
                case _RelationServicesTo:
                    Txt = _AgentsActivity;
                    break;
                case _RelationServicesToNot:
                    Txt = _AgentsPriceLevel;
                    break;
            }

            string TxtF = "";
            // Select form with an output name: SpFun.IsEmpty chooses between the replacement value
            // and Src.Fld, and the name is appended after _CondRepD3737. Otherwise the item is
            // Src.Fld, or just Fld when it starts with _1, and an empty Fld gives nothing.
            // Example: unchecked projects ("", "", _Projects, "0") give _CondRepD3838 + "0" +
            // _CondRepD3737 + _Projects in select form, and an empty string, later skipped by
            // GetFields, in group-by form.
            if (!SpFun.NoText(FDName) && !AsGroupBy)
            {
                FDName = _CondRepD3737 + FDName;
                if (!AsGroupBy || !SpFun.IsEqualString(RplcFld, "0") && !SpFun.IsEqualString(RplcFld, _Empt_trs) && !SpFun.IsEqualString(RplcFld, _0) && !SpFun.IsEqualString(RplcFld, _EmptyElement3))
                    TxtF = _CondRepD3838 + SpFun.IsEmpty(RplcFld, Src + _Dot + Fld);
            }
            else
                if (!SpFun.NoText(Fld))
                    TxtF = _CondRepD3838 + (Fld.StartsWith(_1) ? "" : Src + _Dot) + Fld;

            // In group-by form, a replacement that contains _CondRepD3838 and is not "0" is
            // appended so it is grouped as well.
            if (!AsGroupBy)
                TxtF += FDName;
            else if (RplcFld.Contains(_CondRepD3838) && !SpFun.IsEqualString("0", RplcFld))
                TxtF = TxtF + _CondRepD3838 + RplcFld;
            return TxtF;
        }


        string ReportField(string FD, string QFD, bool AsGroupBy)
        {
            // Defaults the source alias to _FuncRtrn.
            return ReportField(FD, QFD, AsGroupBy, _FuncRtrn);
        }

        /// <summary>
        /// Builds the outer column list or grouping list by concatenating ReportField for each
        /// report column. Each piece carries its own leading separator, so the result is used as is
        /// after the preceding fixed text.
        /// </summary>
        string GeneralReportFields(bool AsGroupBy)
        {
            return   ReportField(_RelationField, _RelationName, AsGroupBy)
                   + ReportField(_AdditionalStringInformation, _AgentsActivity, AsGroupBy)
                   + ReportField(_AdditionalDateInformation, _DFNm, AsGroupBy, _CondRepD3939)
                   + ReportField(_AdditionalAmountInformation2, _Account, AsGroupBy, _ArticleIDn)
                   + ReportField(_FormattedRjcD, "", AsGroupBy, _ArticleIDn)
                   + ReportField(_SumIns, _SumIns, AsGroupBy)
                   + ReportField(_AdditionalAmountInformation, _AgentsPriceLevel, AsGroupBy)
                   + ReportField(_CostCenterCode, "", AsGroupBy)
                   + ReportField(_Projects, "", AsGroupBy)
                   + ReportField(_Branch, "", AsGroupBy)
                   + ReportField(_DfCode, "", AsGroupBy)
                   + ReportField(_AgentsCallInfo, "", AsGroupBy)
                   + ReportField(_ItemName, "", AsGroupBy)
                   + ReportField(_AgentsPriAccContrpl, "", AsGroupBy)
                   + ReportField(_IntegratedCode, "", AsGroupBy)
                   + ReportField(_Deserve, "", AsGroupBy);
        }


        string ReportField(string FD, string QFD, bool AsGroupBy, string Src)
        {
            // Calls the full overload with no accepted-field list.
            return ReportField(FD, QFD, AsGroupBy, Src, null);
        }

        /// <summary>
        /// Looks up the checkbox named QFD, or FD when QFD is empty. A checked column gives
        /// _CondRepD3838 + Src + _Dot + FD, except _FormattedRjcD, which uses _Agents + _DotFunc
        /// and adds _CD115 in select form. An unchecked column gives _CondRepD4141 + FD in select
        /// form and nothing in group-by form. Example: ReportField(_CostCenterCode, "", false) with
        /// that box off returns _CondRepD4141 + _CostCenterCode.
        /// </summary>
        string ReportField(string FD, string QFD, bool AsGroupBy, string Src, string[] AcceptedFields)
        {
            string txt = "";
            string FldNm = SpFun.IsEmpty(QFD, FD);
            bool chkd = ChkFields[FldNm].Checked;
            if (!chkd)
            {
                if (AcceptedFields != null)
                    foreach (string FlN in AcceptedFields)
                    {
                        chkd = ChkFields[FldNm].Checked;
                        if (chkd) break;
                    }
            }

            if (chkd)
            {


                switch (FD)
                {
                    
                    case _FormattedRjcD:
                        txt = _Agents + _DotFunc;
                        if (!AsGroupBy) txt += _CD115;
                        break;
                    default:
                        txt = _CondRepD3838 + Src + _Dot + FD;
                        break;
                }
            }
            else
                if (!AsGroupBy)
                    txt = _CondRepD4141 + FD;

            return txt;
        }


        /// <summary>
        /// Sets GroupBySourceBill, runs _CondRepD4242 first, then builds and reads the statement
        /// into eTv.Details. The grid row index j is the reader row index plus VRwBs, the number of
        /// header rows inserted so far, so each data row sits one lower for every header above it.
        /// </summary>
        void StartReport()
        {
            // The grid is grouped only when the option and all three of the BillType, relation and
            // _FormattedRjcD columns are checked; otherwise it is flat.
            GroupBySourceBill =  this[_ShowMonitoringChild] && ChkFields.Items["BillType"].Checked && ChkFields.Items[_RelationName].Checked && ChkFields.Items[_FormattedRjcD].Checked;
            DataFunctions.ExcuteThis(_CondRepD4242);
            string StatementTxt = GetStatement();
            TBReader tbr = SpFun.GetTBReader(StatementTxt, DataAccessingType.ReportDataSource);
            // Pre-sizes the grid to the reader's row count; in grouped mode, header rows add
            // capacity through Rows.Add, and cells are then written by index.
            eTv.Details.Rows.Count = tbr.Count;

            // Holds the relation values that already have a header row. A header is created only
            // on the first sighting of a value, so rows sharing a value must arrive adjacent to
            // sit under one header.
            List<string> BillsOK = new List<string>();
            int VRwBs = 0;
            int j = 0;
            while (tbr.Read())
            {
                if(GroupBySourceBill)
                if (BillsOK.IndexOf(tbr.GetString(_RelationField)) < 0)
                    {
                        BillsOK.Add(tbr.GetString(_RelationField));
                        // For the first reader row, j stays 0. Later headers take the index the
                        // current data row would have had, and the data row lands one below once
                        // VRwBs grows. Example: rows A, A, B place a header at 0, A at 1 and 2, a
                        // header at 3 and B at 4, in a five-row grid.
                        if (tbr.CurrentRowIndex > 0) j = tbr.CurrentRowIndex + VRwBs;
                        eTv.Details.Rows.Add();

                        eTv.Details.Cells[j, "BillType"].Value = tbr[_tpn];
                        eTv.Details.Cells[j, _RelationName].Value = tbr[_RelationName];
                        eTv.Details.Cells[j, _FormattedRjcD].Value = tbr[_FormattedRjcD];
                        // Header rows keep Level 0, get a visible tree button and blue text; the
                        // totals pass treats Level 0 rows as group starts.
                        eTv.Details.Rows[j].TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
                        eTv.Details.Rows[j].CellStyle.ForeColor = Color.Blue;
                        VRwBs += 1;
                    }

                j = tbr.CurrentRowIndex + VRwBs;
                if (GroupBySourceBill)
                {
                    // Child rows are level 1. Their key joins the relation value and the
                    // descriptive columns with _Increment, so rows sharing all of these form one
                    // sub-group in the totals pass.
                    eTv.Details.Rows[j].Level = 1;
                    eTv.Details.Rows[j].Key = tbr.GetString(_RelationField) + _Increment + tbr.GetString(_AdditionalStringInformation) + _Increment + tbr.GetString(_CostCenterCode) + _Increment + tbr.GetString(_Projects) + _Increment + tbr.GetString(_Branch) + _Increment + tbr.GetString(_DfCode) + _Increment + tbr.GetString(_AgentsCallInfo) + _Increment + tbr.GetString(_ItemName) + _Increment + tbr.GetString(_AgentsPriAccContrpl) + _Increment + tbr.GetString(_IntegratedCode);
                }

                // Most grid columns are filled from reader columns with other names, for example
                // _DFNm from _ClassifA2F, so renaming a query output means changing this mapping
                // as well.
                eTv.Details.Cells[j, "BillType"].Value = tbr[_tpn];
                eTv.Details.Cells[j, _RelationName].Value = tbr[_RelationName];
                eTv.Details.Cells[j, _FormattedRjcD].Value = tbr[_FormattedRjcD];
                eTv.Details.Cells[j, _DFNm].Value = tbr[_ClassifA2F];
                eTv.Details.Cells[j, _AgentsActivity].Value = tbr[_AgentsActivity];
                eTv.Details.Cells[j, _AgentsPriceLevel].Value = tbr[_TypeA];
                eTv.Details.Cells[j, _Deserve].Value = tbr[_RjcF];
                eTv.Details.Cells[j, _CostCenterCode].Value = tbr[_Code2];
                eTv.Details.Cells[j, _Projects].Value = tbr[_IdTitle];
                eTv.Details.Cells[j, _Branch].Value = tbr[_IdCardNo];
                eTv.Details.Cells[j, _Account].Value = tbr[_Object1];
                eTv.Details.Cells[j, _PriceCalc].Value = tbr[_SumE1];
                eTv.Details.Cells[j, _SumIns].Value = tbr[_SumE1Amt1];
                eTv.Details.Cells[j, _SumDro].Value = tbr[_Nmbr3];
                eTv.Details.Cells[j, _PriceOrder].Value = tbr[_DNmbr3];
                eTv.Details.Cells[j, _QuantityInv].Value = tbr[_Nmbr4];
                eTv.Details.Cells[j, _QuantityCap].Value = tbr[_DNmbr4];
                eTv.Details.Cells[j, _BillDateWGregorian].Value = tbr[_BillDateWGregorian];
                eTv.Details.Cells[j, _DateSourceWGregorian].Value = tbr[_DateSourceWGregorian];
                eTv.Details.Cells[j, _FormattedRjcDWGregorian].Value = tbr[_FormattedRjcDWGregorian];
                eTv.Details.Cells[j, _Unit].Value = tbr[_Unit];
                eTv.Details.Cells[j, _SumPursuitFldPrice].Value = tbr[_SumE1Gratuity];
                eTv.Details.Cells[j, _SumPriceRjcFld].Value = tbr[_SumPriceRjcFld];
                eTv.Details.Cells[j, _Quantity].Value = tbr[_Nmbr5];
                eTv.Details.Cells[j, _Rjc].Value = tbr[_Rjc];

                // The remaining grid-column and reader-column pairs are written the same way.
                foreach (TowStringsValue TS in new TowStringsValue[]
            { 
                new TowStringsValue(_DfCode, _DNmbr5),
                new TowStringsValue(_AgentsCallInfo, _Nmbr6) ,
                new TowStringsValue(_ItemName, _DNmbr6) ,
                new TowStringsValue(_AgentsPriAccContrpl, _Nmbr7) ,
                new TowStringsValue(_IntegratedCode, _DNmbr7) ,
                new TowStringsValue(_AgentsClassif2, _AgentsClassif2) ,
                new TowStringsValue(_Nmbr, _Nmbr)
            })
                    eTv.Details.Cells[j, TS.Value1].Value = tbr[TS.Value2];             
            }
            // Runs only in grouped mode, as a second pass over the filled grid. Within each
            // header's children it writes running balances, and when the next header or the end is
            // reached it writes totals into the header at j.
            if(GroupBySourceBill)
            {
                double Sum1 = 0;
                double Sum2 = 0;
                double Sumii = 0;
                double SMmm = 0;
                double SMoo = 0;
                double SmCD = 0;
                double SmCT = 0;
                double SmBD = 0;
                double SmBT = 0;
                string Prv1 = "";
                string Prv2 = "";
                string mar1 = Term(_Defined);
                for (int I = 0; I < eTv.Details.Rows.Count; I++)
                {
                    if (eTv.Details.Rows[I].Level > 0)
                    {
                        Prv2 = SpFun.CString(eTv.Details.Rows[I].Key);
                        // A new key starts a sub-group. Sum1 restarts from this row's _PriceCalc,
                        // which is added once to the header total Sum2, and VRwBs now counts
                        // distinct sub-group keys under the current header.
                        if (Prv1 != Prv2)
                        {
                            
                            SmCD = SmCT = 0;
                            Sum1 = SpFun.CNumber(eTv.Details.Cells[I, _PriceCalc].Value);
                            Sum2 += Sum1;

                            SmCD += SpFun.CNumber(eTv.Details.Cells[I, _PriceOrder].Value);
                            SmBD += SpFun.CNumber(eTv.Details.Cells[I, _PriceOrder].Value);
                            VRwBs += 1;
                        }


                        Prv1 = Prv2;
                        // Sum1 then loses each row's _SumIns, the first row's included, so the
                        // child's _SumDro shows what remains. Example: _PriceCalc 100 with _SumIns
                        // of 30 and 20 on two rows of one key shows 70, then 50.
                        Sum1 -= SpFun.CNumber(eTv.Details.Cells[I, _SumIns].Value);
                        Sumii += SpFun.CNumber(eTv.Details.Cells[I, _SumIns].Value);

                        SmCT += SpFun.CNumber(eTv.Details.Cells[I, _QuantityInv].Value);
                        SmBT += SpFun.CNumber(eTv.Details.Cells[I, _QuantityInv].Value);

                        SMmm += SpFun.CNumber(eTv.Details.Cells[I, _SumPursuitFldPrice].Value);
                        SMoo += SpFun.CNumber(eTv.Details.Cells[I, _Quantity].Value);

                        eTv.Details.Cells[I, _SumDro].Value = Sum1;
                        // Shows the sub-group's first-row _PriceOrder minus its running
                        // _QuantityInv.
                        eTv.Details.Cells[I, _QuantityCap].Value = (SmCD - SmCT);

                    }
                    else
                    {
                        // At a header other than the first row, the totals gathered since the
                        // previous header go to that header at j; then the counters reset and j
                        // moves to this row.
                        if (I > 0)
                        {
                            eTv.Details.Cells[j, _PriceCalc].Value = Sum2;
                            eTv.Details.Cells[j, _SumIns].Value = Sumii;
                            eTv.Details.Cells[j, _SumDro].Value = (Sum2 - Sumii);
                            // Shows the translated _Defined term, then _CountSep and the number of
                            // distinct sub-group keys under the header.
                            eTv.Details.Cells[j, _AgentsActivity].Value = mar1 + _CountSep + VRwBs.ToString();
                            eTv.Details.Cells[j, _SumPursuitFldPrice].Value = SMmm;
                            eTv.Details.Cells[j, _Quantity].Value = SMoo;
                            eTv.Details.Cells[j, _PriceOrder].Value = SmBD;
                            eTv.Details.Cells[j, _QuantityInv].Value = SmBT;
                            eTv.Details.Cells[j, _QuantityCap].Value = (SmBD - SmBT);
                        }


                        Sum2 = 0;
                        Sumii = 0;
                        VRwBs = 0;
                        SMmm = 0;
                        SMoo = 0;
                        SmCD = 0;
                        SmCT = 0;
                        SmBD = 0;
                        SmBT = 0;
                        j = I;
                    }

                }

                // The last group has no following header, so its totals are written here; the
                // row-count check keeps an empty report from writing into a grid with no rows.
                if (eTv.Details.Rows.Count > 0)
                {
                    eTv.Details.Cells[j, _PriceCalc].Value = Sum2;
                    eTv.Details.Cells[j, _SumIns].Value = Sumii;
                    eTv.Details.Cells[j, _SumDro].Value = (Sum2 - Sumii);
                    eTv.Details.Cells[j, _AgentsActivity].Value = mar1 + _CountSep + VRwBs.ToString();
                    eTv.Details.Cells[j, _SumPursuitFldPrice].Value = SMmm;
                    eTv.Details.Cells[j, _Quantity].Value = SMoo;
                    eTv.Details.Cells[j, _PriceOrder].Value = SmBD;
                    eTv.Details.Cells[j, _QuantityInv].Value = SmBT;
                    eTv.Details.Cells[j, _QuantityCap].Value = (SmBD - SmBT);
                }
                
            }
        }


        #region " Windows Form Designer generated code "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; base.Dispose then
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid whose search-column cells GetCondition1 joins into the main filter.
        /// </summary>
        private XtrEnterDataGrid Gv;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel3;
        /// <summary>
        /// Agent, branch, project, cost center and agent-group lookups; each adds a filter in
        /// GetCondition1 only when it is not empty.
        /// </summary>
        private XtrSearchData SrhAgent;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData SrhBranch;
        private ObdavoLabel obdavoLabel5;
        private XtrSearchData SrhProject;
        private ObdavoLabel obdavoLabel6;
        private XtrSearchData SrhCostCenter;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhAgentGroup;
        private ObdavoGroupBox obdavoGroupBox2;
        /// <summary>
        /// Upper (NmbENT) and lower (NmbENF) record-number bounds for GetCondition1; the designer
        /// defaults both to 1, and LocalPrepare caps them at 999999999.
        /// </summary>
        private XtrDataNumeric NmbENT;
        private XtrDataNumeric NmbENF;
        /// <summary>
        /// Unit-mode combo, filled in LocalPrepare, whose value steers the unit entry in QryFields.
        /// </summary>
        private EnterComboData CmbUnit;
        /// <summary>
        /// Wires the FormReady, ReportWillBeLoad and BeforePrepare handlers that drive setup and
        /// report runs. It places Gv and CmbUnit on the constants tab and the lookups and record
        /// range on the more-options tab.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Gv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgentGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbENT = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.NmbENF = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.CmbUnit = new EnterComboData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.TbReport).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Gv).BeginInit();
            this.obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.NmbENT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.NmbENF).BeginInit();
            this.SuspendLayout();
            // 
            //TbConsts
            // 
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.Gv);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 438);
            this.TbConsts.Controls.SetChildIndex(this.Gv, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            // 
            //TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.obdavoGroupBox2);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel7);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel5);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel6);
            this.TbMoreOptions.Controls.Add(this.SrhCostCenter);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.SrhAgentGroup);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel3);
            this.TbMoreOptions.Controls.Add(this.SrhAgent);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Visible = true;
            // 
            //GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(804, 629);
            // 
            //TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 385);
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            //GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            this.GrpCustomize.Size = new System.Drawing.Size(804, 607);
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(796, 619);
            this.GrExlExport.Size = new System.Drawing.Size(848, 688);
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            //Gv
            // 
            this.Gv.AfectRowSaveEvent = false;
            this.Gv.AllowAddRows = true;
            this.Gv.AllowDeleteRows = true;
            this.Gv.AllowUserToSortData = true;
            this.Gv.AutoLoadData = true;
            this.Gv.AutoSaveData = true;
            this.Gv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Gv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Gv.ClearOnNew = true;
            this.Gv.CurrencyField = "";
            this.Gv.CustomShowSource = "";
            this.Gv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Gv.Header.Height = 19;
            this.Gv.IsNeeded = true;
            this.Gv.Location = new System.Drawing.Point(5, 52);
            this.Gv.MainField = "";
            this.Gv.MinRowsCount = 10;
            this.Gv.Name = "Gv";
            this.Gv.NeedToSetChange = true;
            this.Gv.ProcessEnter = false;
            this.Gv.ProcessTab = false;
            this.Gv.RecordGuideField = "";
            this.Gv.SaveinTable = "";
            this.Gv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Gv.ShowControlsInAllCells = false;
            this.Gv.ShowNumbers = true;
            this.Gv.Size = new System.Drawing.Size(278, 135);
            this.Gv.TabIndex = 33;
            this.Gv.TreeCol = null;
            this.Gv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Gv.UseProgramStyle = true;
            this.Gv.WindowKey = "";
            this.Gv.Word = "";
            // 
            //obdavoLabel2
            // 
            this.obdavoLabel2.Id = "4cf6e53f-7b02-463d-8bc6-5c922e49cd07";
            this.obdavoLabel2.Location = new System.Drawing.Point(5, 30);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(278, 19);
            this.obdavoLabel2.TabIndex = 34;
            this.obdavoLabel2.Text = "Related";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "Related";
            // 
            //SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "a99d66ec-26f3-4e8d-91f8-2cafd7c7dbf4";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.Location = new System.Drawing.Point(6, 50);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(232, 21);
            this.SrhAgent.TabIndex = 0;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 226;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            // 
            //obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Id = "58b2b6f5-6d97-4f64-b16d-c518e3b98351";
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 30);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(228, 18);
            this.obdavoLabel3.TabIndex = 1;
            this.obdavoLabel3.Text = "Account";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "Account";
            // 
            //obdavoLabel4
            // 
            this.obdavoLabel4.AutoSize = false;
            this.obdavoLabel4.Id = "cb8dab8f-9a2d-485b-8248-460f1fde113d";
            this.obdavoLabel4.Location = new System.Drawing.Point(8, 75);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(228, 18);
            this.obdavoLabel4.TabIndex = 3;
            this.obdavoLabel4.Text = "Account Grouping";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "Account Grouping";
            // 
            //SrhAgentGroup
            // 
            this.SrhAgentGroup.ClearOnNew = true;
            this.SrhAgentGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgentGroup.DefaultValue = "";
            this.SrhAgentGroup.Id = "b5db6b14-c2a8-47c8-9ab4-afb54432bd26";
            this.SrhAgentGroup.IsNeeded = false;
            this.SrhAgentGroup.IsUnique = false;
            this.SrhAgentGroup.LabelAreaWidthTemplate = "";
            this.SrhAgentGroup.Location = new System.Drawing.Point(6, 95);
            this.SrhAgentGroup.MaxLength = 256;
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.RelatedLabel = null;
            this.SrhAgentGroup.SaveInField = "";
            this.SrhAgentGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentGroup.SearchCondition = "";
            this.SrhAgentGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentGroup.Size = new System.Drawing.Size(232, 21);
            this.SrhAgentGroup.TabIndex = 2;
            this.SrhAgentGroup.Text = "";
            this.SrhAgentGroup.TextEditorWidth = 226;
            this.SrhAgentGroup.Value = "";
            this.SrhAgentGroup.ValueEquation = "";
            this.SrhAgentGroup.Word = "";
            // 
            //obdavoLabel5
            // 
            this.obdavoLabel5.AutoSize = false;
            this.obdavoLabel5.Id = "a23b20ab-3bb5-4b8e-8c82-89aa63b0ca88";
            this.obdavoLabel5.Location = new System.Drawing.Point(10, 165);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(228, 18);
            this.obdavoLabel5.TabIndex = 7;
            this.obdavoLabel5.Text = "Projects";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = "Projects";
            // 
            //SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "2e027de0-5310-4081-897a-36125656ac5d";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new System.Drawing.Point(8, 185);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(232, 21);
            this.SrhProject.TabIndex = 6;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 226;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            //obdavoLabel6
            // 
            this.obdavoLabel6.AutoSize = false;
            this.obdavoLabel6.Id = "f489f35b-e7c8-43e5-8980-37435c7dda6c";
            this.obdavoLabel6.Location = new System.Drawing.Point(10, 120);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(228, 18);
            this.obdavoLabel6.TabIndex = 5;
            this.obdavoLabel6.Text = "Cost Center";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel6.Word = "Cost Center";
            // 
            //SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "52ebb78b-2f7c-46ec-9165-cb39598b0f11";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(8, 140);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(232, 21);
            this.SrhCostCenter.TabIndex = 4;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 226;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            //obdavoLabel7
            // 
            this.obdavoLabel7.AutoSize = false;
            this.obdavoLabel7.Id = "810af134-5f6d-4e08-8189-89c5b8ced0aa";
            this.obdavoLabel7.Location = new System.Drawing.Point(10, 210);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(228, 18);
            this.obdavoLabel7.TabIndex = 9;
            this.obdavoLabel7.Text = "Branch";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel7.Word = "Branch";
            // 
            //SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "156955ce-5756-45fd-93e2-54b89950e361";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.Location = new System.Drawing.Point(8, 230);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(232, 21);
            this.SrhBranch.TabIndex = 8;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 226;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            //obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.NmbENT);
            this.obdavoGroupBox2.Controls.Add(this.NmbENF);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(8, 263);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(268, 75);
            this.obdavoGroupBox2.TabIndex = 113;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "Number Period";
            this.obdavoGroupBox2.Word = "Number Period";
            this.obdavoGroupBox2.WordAnchor = System.Windows.Forms.AnchorStyles.None;
            // 
            //NmbENT
            // 
            this.NmbENT.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbENT.DefaultValue = 1;
            this.NmbENT.EditorImage = null;
            this.NmbENT.Id = "6b6cf397-0a98-4cdc-98cf-4d678059b70d";
            this.NmbENT.LabelAreaWidthTemplate = "WWWW:WW";
            this.NmbENT.LabelText = "To record";
            this.NmbENT.Location = new System.Drawing.Point(15, 44);
            this.NmbENT.Name = "NmbENT";
            this.NmbENT.SaveInField = "";
            this.NmbENT.Size = new System.Drawing.Size(236, 21);
            this.NmbENT.TabIndex = 0;
            this.NmbENT.TextEditorWidth = 168;
            this.NmbENT.Word = "To record";
            // 
            //NmbENF
            // 
            this.NmbENF.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbENF.DefaultValue = 1;
            this.NmbENF.EditorImage = null;
            this.NmbENF.Id = "f96cd4d0-0880-43bb-ab23-923878299f4d";
            this.NmbENF.LabelAreaWidthTemplate = "WWWW:WW";
            this.NmbENF.LabelText = "Record from";
            this.NmbENF.Location = new System.Drawing.Point(15, 16);
            this.NmbENF.Name = "NmbENF";
            this.NmbENF.SaveInField = "";
            this.NmbENF.Size = new System.Drawing.Size(236, 21);
            this.NmbENF.TabIndex = 0;
            this.NmbENF.TextEditorWidth = 168;
            this.NmbENF.Word = "Record from";
            // 
            //CmbUnit
            // 
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.CharsList = "";
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = "0bc0e16c-2b05-46e1-9ba6-40e47f98b6e9";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "CWWWWWWWWWWWWWWWW";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(10, 311);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(222, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 35;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 152;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = "Unit";
            // 
            //RelationsQuantitiesMonitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 780);
            this.LoadEnteries = false;
            this.Name = "RelationsQuantitiesMonitoring";
            this.Text = "Relations Quantities Monitoring";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "XWordXWord";
            this.FormReady += new System.EventHandler(this.RelationsQuantitiesMonitoring_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.RelationsQuantitiesMonitoring_ReportWillBeLoad);
            this.BeforePrepare += new System.EventHandler(this.RelationsQuantitiesMonitoring_BeforePrepare);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.TbReport).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.Gv).EndInit();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NmbENT).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.NmbENF).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
