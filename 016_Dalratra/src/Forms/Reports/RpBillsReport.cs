/*
 * Builds a configurable bills report on top of FinalReport. It adds extra filter controls,
 * registers the selectable columns and option checkboxes, assembles one statement text from
 * Translator-supplied fragments, and fills the details grid from the result. FormReady runs
 * LocalReport, which fills ReportFlds, PayTerms and the unit combo, so these are unset until that
 * event has fired. ReportWillBeLoad gets its text from GetStatement, which draws on GetIDFields2,
 * CheckField, GroupField and LocalCondition; each of these reads the ChkFields boxes and the
 * this[...] options. Every loaded row keeps a key and a number in its tag, and double-clicking the
 * row uses them to run an entry-bills command.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using StringAndInt = Dalratra.StringAndInt;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class RpBillsReport : Inherits.FinalReport
    {
        #region Database Objects
        /// <summary>
        /// Label for the TmF picker. It is created and placed in LocalPrepare, not in
        /// InitializeComponent.
        /// </summary>
        private Dalratra.Controls.Ribbon.ObdavoLabel LpF;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpT;
        /// <summary>
        /// LocalPrepare assigns TmF and TmT to the base members EtFromTime and EtToTime, so
        /// anything the base reads through those members reads these pickers.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataTime TmF;
        private Dalratra.Controls.EnterDataXtra.XtrDataTime TmT;
        /// <summary>
        /// Dynamic-item search box. When it is not empty, its escaped value adds one filter
        /// fragment to the statement in GetStatement and in GetStatementOLD.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhDynaItem;
        /// <summary>
        /// Column keys in the order AddReportField registered them. ReportWillBeLoad copies exactly
        /// these columns from each result row into the grid, so every key must be a column the
        /// statement returns. The list is null until the first AddReportField call.
        /// </summary>
        private System.Collections.Generic.List<string> ReportFlds;
        /// <summary>
        /// Level number shown beside the unit combo only while unit value 5 is chosen. Its value
        /// goes into the statement only in that case. The constructor builds it with a minimum of
        /// 1.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbULvl;
        /// <summary>
        /// Payment-term names paired with their integer codes, loaded from settings in LocalReport.
        /// LocalCondition and GetCondition turn each checked term into a code filter, so the list
        /// must be filled before either runs.
        /// </summary>
        private System.Collections.Generic.List<StringAndInt> PayTerms;
        private GeneralReportFields PFields;
        #endregion

        ////////Constructor Class
        public RpBillsReport()
            : base()
        {
            // InitializeComponent must run first. LocalPrepare reads SrhAgent, and the lines below
            // read CmbUnit, and InitializeComponent creates both.
            InitializeComponent();
            LocalPrepare();
            // The level box goes onto the constants tab hidden. Only CmbUnit_SelectedIndexChanged
            // makes it visible.
            NmbULvl = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            NmbULvl.Visible = false;
            TbConsts.Controls.Add(NmbULvl);
            NmbULvl.Size = new System.Drawing.Size(100, 20);
            NmbULvl.Name = Translator.GeneralTerm(911808);
            NmbULvl.Word = Translator.GeneralTerm(24022);
            // A minimum of 1 means the level embedded for unit 5 is never below 1.
            NmbULvl.Minimum = 1;
            // The position is set once, 174 pixels right of the combo's left edge at construction.
            // With the designer's left of 14 the box sits at x = 188, clear of the 150-pixel combo
            // the handler sets for value 5, which ends at 12 + 150 = 162.
            NmbULvl.Location = new System.Drawing.Point(CmbUnit.Left + 174, CmbUnit.Top);
            CmbUnit.SelectedIndexChanged += new EventHandler(CmbUnit_SelectedIndexChanged);
            // Double-clicks read the tag that RpBillsReport_ReportWillBeLoad puts on each row.
            FinancialContent.Details.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(Details_CellDoubleClick);
            // Hands the cost center, project, branch and store search boxes to ReportsTools for
            // its group-rule setup.
            ReportsTools.PrepareReportWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch, SrhStore);
            PFields = new GeneralReportFields();
        }

        #region Local Prepare
        private void LocalPrepare()
        {
            // The dynamic-item box goes on the more-options tab at y = 255, with the same left
            // edge and width as SrhAgent.
            SrhDynaItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            TbMoreOptions.Controls.Add(SrhDynaItem);

            SrhDynaItem.Location = new System.Drawing.Point(SrhAgent.Left, 255);
            SrhDynaItem.Size = new System.Drawing.Size(SrhAgent.Width, 20);
            SrhDynaItem.SearchAutoType = ICardType.DynamicItems;
            SrhDynaItem.Word = Translator.GeneralTerm(30100);
            SrhDynaItem.LabelAreaWidthTemplate = Translator.GeneralTerm(105584);

            // The from and to labels and pickers form two rows, at y = 285 and y = 315. Each label
            // is 70 wide at x = 10 and each picker is 100 wide at x = 82, so a picker starts 2
            // pixels after its label ends.
            LpF = new Dalratra.Controls.Ribbon.ObdavoLabel();
            LpF.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LpF.Word = Translator.GeneralTerm(911826);
            TbMoreOptions.Controls.Add(LpF);
            LpF.Location = new System.Drawing.Point(10, 285);
            LpF.AutoSize = false;
            LpF.Size = new System.Drawing.Size(70, 20);

            TmF = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            TbMoreOptions.Controls.Add(TmF);
            TmF.Location = new System.Drawing.Point(82, 285);
            TmF.Size = new System.Drawing.Size(100, 20);

            LpT = new Dalratra.Controls.Ribbon.ObdavoLabel();
            LpT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LpT.Word = Translator.GeneralTerm(911848);
            TbMoreOptions.Controls.Add(LpT);
            LpT.Location = new System.Drawing.Point(10, 315);
            LpT.AutoSize = false;
            LpT.Size = new System.Drawing.Size(70, 20);

            TmT = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            TbMoreOptions.Controls.Add(TmT);
            TmT.Location = new System.Drawing.Point(82, 315);
            TmT.Size = new System.Drawing.Size(100, 20);

            // These are reference assignments: if TmF or TmT were later replaced without repeating
            // them, the base members would keep pointing at the old pickers.
            EtFromTime = TmF;
            EtToTime = TmT;
        }
        #endregion

        #region Events
        /// <summary>
        /// True only for unit value 5, read from CmbUnit.Value. It controls whether the level box
        /// is shown and whether the level number is written into the statement. UnitIsVariable, by
        /// contrast, also accepts 6.
        /// </summary>
        private bool UseCustomVariableUnit
        {
            get
            {
                return CmbUnit.Value.CInt() == 5;
            }
        }
        /// <summary>
        /// Runs on every unit change, resizing the combo and toggling the level box. Both branches
        /// reset Left to 12, so the combo's left edge is the same whichever width is chosen.
        /// </summary>
        private void CmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UseCustomVariableUnit)
            {
                // The combo keeps its left edge and narrows to 150, which leaves room on the right
                // for the level box.
                CmbUnit.Width = 150;
                CmbUnit.Left = 12;
                NmbULvl.Visible = true;
            }
            else
            {
                // Any other unit restores the designer width of 260 and hides the level box. The
                // box keeps its value, which is then simply not read.
                CmbUnit.Width = 260;
                CmbUnit.Left = 12;
                NmbULvl.Visible = false;
            }
        }
        /// <summary>
        /// Opens the bill behind a grid row. The tag must be a Strings5AndInt with a non-empty key
        /// and a number above zero, as written by RpBillsReport_ReportWillBeLoad. A row whose
        /// number is 0, whose key is empty, or whose tag is another type is ignored.
        /// </summary>
        private void Details_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            if (FinancialContent.Details.Rows[e.RowIndex].Tag is Strings5AndInt)
            {
                Strings5AndInt s5 = (Strings5AndInt)FinancialContent.Details.Rows[e.RowIndex].Tag;
                if (!s5.Value1.NoText() && s5.Number > 0)
                {
                    // The key is escaped with SqlValue and joined with the number into a scalar
                    // lookup. A non-empty result is run as an entry-bills command; an empty result
                    // does nothing.
                    string c = Classes.SpFun.GetString(Translator.GeneralTerm(484658) + SqlValue(s5.Value1) + Translator.GeneralTerm(222014) + s5.Number.ToString(), DataAccessingType.Scalar);
                    if (!c.NoText())
                        Classes.DatabaseVoids.RunCommand(ICardType.EntryBills, c);
                }
            }
        }

        /// <summary>
        /// Fills the details grid before display. It builds the statement, reads every row through
        /// TBReader and copies each registered column into the matching cell. It depends on
        /// ReportFlds, which LocalReport fills on FormReady.
        /// </summary>
        private void RpBillsReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            string st = GetStatement();
            Classes.TBReader r = Classes.SpFun.GetTBReader(st, DataAccessingType.Report);
            // The row count is set from r.Count before reading, so the loop can address each row
            // directly by r.CurrentRowIndex.
            FinancialContent.Details.Rows.Count = r.Count;
            while (r.Read())
            {
                // Stores the string key column and the integer column on the row for
                // Details_CellDoubleClick. The four middle strings are left empty.
                FinancialContent.Details.Rows[r.CurrentRowIndex].Tag = new Strings5AndInt(r.GetString(Translator.GeneralTerm(120222)), "", "", "", "", "", r.GetInt(Translator.GeneralTerm(102444)));
                // Copies every registered column, checked or not. The grid column key and the
                // result column name are the same string.
                foreach (string fd in ReportFlds)
                {
                    FinancialContent.Details.Cells[r.CurrentRowIndex, fd].Value = r[fd];
                }
            }
            // Header dates are added only after all rows are in.
            AddDateToHeaders(true);
        }
        #endregion

        #region Local Functions
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal; for example,
        /// it's becomes it''s. A null input is returned as null.
        /// </summary>
        private static string SqlValue(string Value)
        {
            return Value == null ? Value : Value.Replace("'", "''");
        }
        /// <summary>
        /// The shorter overloads default the format to an empty string and IsTrm to true.
        /// </summary>
        private void AddReportField(string Fd, string Trm, bool Chked)
        { AddReportField(Fd, Trm, Chked, ""); }
        private void AddReportField(string Fd, string Trm, bool Chked, string Frmt)
        { AddReportField(Fd, Trm, Chked, Frmt, true); }
        /// <summary>
        /// Registers the field with the base through AddField and records its key in ReportFlds,
        /// creating the list on first use. The list order therefore follows the call order in
        /// LocalReport.
        /// </summary>
        private void AddReportField(string Fd, string Trm, bool Chked, string Frmt, bool IsTrm)
        {
            AddField(Fd, Trm, Chked, IsTrm, Frmt);
            if (ReportFlds == null)
                ReportFlds = new System.Collections.Generic.List<string>();
            ReportFlds.Add(Fd);
        }
        /// <summary>
        /// Defines the report layout. It registers the selectable columns with their captions,
        /// default check state and formats, then the option checkboxes, the payment-term options
        /// from settings, and the unit choices. It runs from RpBillsReport_FormReady and must
        /// finish before any statement is built.
        /// </summary>
        private void LocalReport()
        {
            // Most columns start unchecked. Only the calls passing true, here and for the quantity
            // and value totals further down, start checked.
            AddReportField(Translator.GeneralTerm(251450), Translator.GeneralTerm(542996), true);
            AddReportField(Translator.GeneralTerm(731666), Translator.GeneralTerm(731686), false);
            AddReportField(Translator.GeneralTerm(911866), Translator.GeneralTerm(93936), false);
            AddReportField(Translator.GeneralTerm(432018), Translator.GeneralTerm(228116), false);
            AddReportField(Translator.GeneralTerm(177820), Translator.GeneralTerm(92812), false);
            AddReportField(Translator.GeneralTerm(108938), Translator.GeneralTerm(93792), false);
            AddReportField(Translator.GeneralTerm(731708), Translator.GeneralTerm(108632), false);
            AddReportField(Translator.GeneralTerm(731740), Translator.GeneralTerm(115190), false);
            AddReportField(Translator.GeneralTerm(731806), Translator.GeneralTerm(23734), false);
            AddReportField(Translator.GeneralTerm(432040), Translator.GeneralTerm(432060), false);
            AddReportField(Translator.GeneralTerm(432082), Translator.GeneralTerm(432102), false);
            AddReportField(Translator.GeneralTerm(204994), Translator.GeneralTerm(204994), false);
            AddReportField(Translator.GeneralTerm(432124), Translator.GeneralTerm(116702), false);
            AddReportField(Translator.GeneralTerm(111016), Translator.GeneralTerm(111016), false);
            AddReportField(Translator.GeneralTerm(143622), Translator.GeneralTerm(176192), false);
            AddReportField(Translator.GeneralTerm(694244), Translator.GeneralTerm(457680), false);
            AddReportField(Translator.GeneralTerm(102818), Translator.GeneralTerm(432280), false);
            AddReportField(Translator.GeneralTerm(102856), Translator.GeneralTerm(432316), false);
            AddReportField(Translator.GeneralTerm(220606), Translator.GeneralTerm(324508), false);
            AddReportField(Translator.GeneralTerm(109792), Translator.GeneralTerm(109818), false);
            AddReportField(Translator.GeneralTerm(102888), Translator.GeneralTerm(432352), false);
            AddReportField(Translator.GeneralTerm(99440), Translator.GeneralTerm(119970), false);
            AddReportField(Translator.GeneralTerm(432380), Translator.GeneralTerm(432404), false);
            AddReportField(Translator.GeneralTerm(432430), Translator.GeneralTerm(93624), false);
            AddReportField(Translator.GeneralTerm(217074), Translator.GeneralTerm(432664), false);
            AddReportField(Translator.GeneralTerm(217096), Translator.GeneralTerm(432688), false);
            AddReportField(Translator.GeneralTerm(731868), Translator.GeneralTerm(731884), false);
            AddReportField(Translator.GeneralTerm(731896), Translator.GeneralTerm(731918), false);
            AddReportField(Translator.GeneralTerm(911896), Translator.GeneralTerm(731962), false);
            // Passes the database date format. Calls with no fourth argument get an empty format.
            AddReportField(Translator.GeneralTerm(911914), Translator.GeneralTerm(732008), false, DatabaseProperties.DateFormat);
            AddReportField(Translator.GeneralTerm(394), Translator.GeneralTerm(94014), false);
            AddReportField(Translator.GeneralTerm(418), Translator.GeneralTerm(94060), false);
            AddReportField(Translator.GeneralTerm(442), Translator.GeneralTerm(94106), false);
            AddReportField(Translator.GeneralTerm(466), Translator.GeneralTerm(94152), false);
            AddReportField(Translator.GeneralTerm(490), Translator.GeneralTerm(94198), false);
            AddReportField(Translator.GeneralTerm(732158), Translator.GeneralTerm(165688), false);
            AddReportField(Translator.GeneralTerm(732234), Translator.GeneralTerm(165770), false);
            AddReportField(Translator.GeneralTerm(732310), Translator.GeneralTerm(165852), false);
            AddReportField(Translator.GeneralTerm(732386), Translator.GeneralTerm(165934), false);
            AddReportField(Translator.GeneralTerm(732462), Translator.GeneralTerm(166016), false);
            AddReportField(Translator.GeneralTerm(911928), Translator.GeneralTerm(114686), false);
            AddReportField(Translator.GeneralTerm(911962), Translator.GeneralTerm(114722), false);
            AddReportField(Translator.GeneralTerm(911996), Translator.GeneralTerm(114758), false);
            AddReportField(Translator.GeneralTerm(912030), Translator.GeneralTerm(114794), false);
            AddReportField(Translator.GeneralTerm(912064), Translator.GeneralTerm(114830), false);
            AddReportField(Translator.GeneralTerm(102444), Translator.GeneralTerm(23840), false);
            AddReportField(Translator.GeneralTerm(912098), Translator.GeneralTerm(433028), true, DatabaseProperties.QuantityFormat);
            // Calls ending in false pass IsTrm as false, because their caption is already
            // assembled from Term(...) pieces joined by fixed fragments.
            AddReportField(Translator.GeneralTerm(912118), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(353906)), false, DatabaseProperties.QuantityFormat, false);
            AddReportField(Translator.GeneralTerm(912148), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(732) + Term(Translator.GeneralTerm(542)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(353906)) + Translator.GeneralTerm(738), false, DatabaseProperties.QuantityFormat, false);
            AddReportField(Translator.GeneralTerm(912186), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(203092)), false, DatabaseProperties.ValuesFormat, false);
            // These calls omit IsTrm, so their composed captions go through with IsTrm true, the
            // four-argument overload's default.
            AddReportField(Translator.GeneralTerm(912210), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(732662)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912244), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(458150)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912276), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(458180)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912302), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(457906)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912320), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(354452)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912354), Term(Translator.GeneralTerm(433028)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(354512)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912382), Translator.GeneralTerm(433042), true, DatabaseProperties.QuantityFormat);
            AddReportField(Translator.GeneralTerm(912404), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(353906)), false, DatabaseProperties.QuantityFormat, false);
            AddReportField(Translator.GeneralTerm(912436), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(732) + Term(Translator.GeneralTerm(542)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(353906)) + Translator.GeneralTerm(738), false, DatabaseProperties.QuantityFormat, false);
            AddReportField(Translator.GeneralTerm(912476), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(203092)), false, DatabaseProperties.ValuesFormat, false);
            AddReportField(Translator.GeneralTerm(912502), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(732662)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912538), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(458150)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912572), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(458180)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912600), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(457906)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912620), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(354452)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912656), Term(Translator.GeneralTerm(433042)) + Translator.GeneralTerm(23904) + Term(Translator.GeneralTerm(354512)) + Translator.GeneralTerm(23956), false, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912686), Translator.GeneralTerm(912716), true, DatabaseProperties.QuantityFormat);
            AddReportField(Translator.GeneralTerm(912740), Term(Translator.GeneralTerm(203092)) + Translator.GeneralTerm(102850) + Term(Translator.GeneralTerm(912716)), false, DatabaseProperties.QuantityFormat);
            AddReportField(Translator.GeneralTerm(912770), Translator.GeneralTerm(695306), true, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912798), Translator.GeneralTerm(695332), true, DatabaseProperties.ValuesFormat);
            AddReportField(Translator.GeneralTerm(912828), Translator.GeneralTerm(912864), true, DatabaseProperties.ValuesFormat);
            // Each option is later read through this[...] by its first argument. That key is what
            // GetStatement, LocalCondition and GetDiscountField look up.
            ChkOptions.AddChoice(Translator.GeneralTerm(144740), Translator.GeneralTerm(485648), true);
            ChkOptions.AddChoice(Translator.GeneralTerm(140422), Translator.GeneralTerm(485686), false);
            // This option's default comes from the general properties, looked up by the same key
            // the option uses.
            ChkOptions.AddChoice(Translator.GeneralTerm(28400), Translator.GeneralTerm(28354), DatabaseProperties.GeneralProperties.GetBoolean(Translator.GeneralTerm(28400)));
            // This overload takes the check state second and a ready-built caption third.
            ChkOptions.AddChoice(Translator.GeneralTerm(500084), false, Term(Translator.GeneralTerm(500134)) + Translator.GeneralTerm(732) + Term(Translator.GeneralTerm(500180)) + Translator.GeneralTerm(738));
            ChkOptions.AddChoice(Translator.GeneralTerm(500232), true, Term(Translator.GeneralTerm(500134)) + Translator.GeneralTerm(732) + Term(Translator.GeneralTerm(500278)) + Translator.GeneralTerm(738));
            ChkOptions.AddChoice(Translator.GeneralTerm(500326), true, Term(Translator.GeneralTerm(155266)) + Translator.GeneralTerm(732) + Term(Translator.GeneralTerm(203092)) + Translator.GeneralTerm(738));
            // These two options feed the paired check in LocalCondition, which filters only when
            // exactly one of them is on.
            ChkOptions.AddChoice(Translator.GeneralTerm(912900), Translator.GeneralTerm(912930), true);
            ChkOptions.AddChoice(Translator.GeneralTerm(912962), Translator.GeneralTerm(912996), true);

            // Payment terms come from a settings table. Each row gives a name and an integer code,
            // and each becomes a checked-by-default option.
            System.Data.DataTable dt = Classes.SpFun.GetTable(Translator.GeneralTerm(508606), DataAccessingType.Settings);
            PayTerms = new System.Collections.Generic.List<StringAndInt>();
            foreach (System.Data.DataRow r in dt.Rows)
            {
                // The option key and PayTerms.Txt come from the same Replace on the same column,
                // so this[s.Txt] in LocalCondition finds the option added on the next line. The
                // caption keeps the unstripped name.
                PayTerms.Add(new StringAndInt(r[Translator.GeneralTerm(230492)].ToString().Replace(Translator.GeneralTerm(3296), ""), r[Translator.GeneralTerm(23232)].CInt()));
                ChkOptions.AddChoice(r[Translator.GeneralTerm(230492)].ToString().Replace(Translator.GeneralTerm(3296), ""), Translator.GeneralTerm(508696) + r[Translator.GeneralTerm(230492)].ToString() + Translator.GeneralTerm(508710), true);
            }
            // A fresh table for the unit combo, with an int value column and a string caption
            // column.
            dt = new System.Data.DataTable();
            dt.Columns.Add(Translator.GeneralTerm(431540), typeof(int));
            dt.Columns.Add(Translator.GeneralTerm(146336), typeof(string));
            // Offered unit values are 0, 1, 2, 3, 5 and 6; there is no 4. ReportUnit turns 0 into
            // a fixed fragment, 5 and 6 count as variable units, and 5 also enables the level box.
            dt.Rows.Add(new object[] { 0, Translator.Term(Translator.GeneralTerm(117372)) });
            dt.Rows.Add(new object[] { 1, Translator.Term(Translator.GeneralTerm(431586)) });
            dt.Rows.Add(new object[] { 2, Translator.Term(Translator.GeneralTerm(431610)) });
            dt.Rows.Add(new object[] { 3, Translator.Term(Translator.GeneralTerm(431636)) });
            dt.Rows.Add(new object[] { 5, Translator.Term(Translator.GeneralTerm(119738)) });
            dt.Rows.Add(new object[] { 6, Translator.Term(Translator.GeneralTerm(431660)) });
            // The caption column is displayed and the value column is returned.
            CmbUnit.LoadTable(dt, Translator.GeneralTerm(146336), Translator.GeneralTerm(431540));
        }
        #endregion

        #region Page Events
        /// <summary>
        /// Builds the fields and options when the form is ready, then shows the grid's group box.
        /// </summary>
        private void RpBillsReport_FormReady(object sender, EventArgs e)
        {
            LocalReport(); FinancialContent.Details.GroupBox.Visible = true;
        }
        #endregion
        /// <summary>
        /// True when any non-empty name among the five has its ChkFields box checked. Empty names
        /// are skipped and checking stops at the first hit, so callers pad unused slots with empty
        /// strings. Every non-empty name must be a key in ChkFields.
        /// </summary>
        bool IsSelected(string Fd1, string Fd2, string Fd3, string Fd4, string Fd5)
        {
            if (!Fd1.NoText() && ChkFields[Fd1].Checked) return true;
            else if (!Fd2.NoText() && ChkFields[Fd2].Checked) return true;
            else if (!Fd3.NoText() && ChkFields[Fd3].Checked) return true;
            else if (!Fd4.NoText() && ChkFields[Fd4].Checked) return true;
            else if (!Fd5.NoText() && ChkFields[Fd5].Checked) return true;
            else return false;
        }
        /// <summary>
        /// Builds the column list for GetStatementOLD in one of two modes. With AsGroupping false,
        /// every entry adds either its selected form or a placeholder form. With AsGroupping true,
        /// only checked entries are added, joined by the separator fragment, and a prefix is put in
        /// front if the result is not empty.
        /// </summary>
        string GetIDFields(bool AsGroupping)
        {
            // The starting text differs between the two modes only by the separator fragment,
            // which appears only in non-grouping mode.
            string r = Translator.GeneralTerm(378634) + (AsGroupping ? "" : Translator.GeneralTerm(10616)) + Translator.GeneralTerm(913032);

            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(851130), Translator.GeneralTerm(839824), Translator.GeneralTerm(251450));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913474), Translator.GeneralTerm(913498), Translator.GeneralTerm(731666));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913522), Translator.GeneralTerm(911866), Translator.GeneralTerm(911866));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(684182), Translator.GeneralTerm(913556), Translator.GeneralTerm(177820));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913574), Translator.GeneralTerm(102444), Translator.GeneralTerm(102444));
            // This entry uses the same checkbox as the previous line, so the two are always added
            // or left out together.
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(607434), Translator.GeneralTerm(1246), Translator.GeneralTerm(102444));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913602), Translator.GeneralTerm(192476), Translator.GeneralTerm(192476));
            // This entry counts as selected when any of its five listed checkboxes is on.
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913620), Translator.GeneralTerm(913652), Translator.GeneralTerm(204994), Translator.GeneralTerm(432124), Translator.GeneralTerm(111016), Translator.GeneralTerm(432040), Translator.GeneralTerm(432082));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610282), Translator.GeneralTerm(20524), Translator.GeneralTerm(304));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610310), Translator.GeneralTerm(20552), Translator.GeneralTerm(328));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610332), Translator.GeneralTerm(20574), Translator.GeneralTerm(346));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913674), Translator.GeneralTerm(20594), Translator.GeneralTerm(254008));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913692), Translator.GeneralTerm(911896), Translator.GeneralTerm(911896));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913722), Translator.GeneralTerm(731896), Translator.GeneralTerm(731896));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913748), Translator.GeneralTerm(731868), Translator.GeneralTerm(731868));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913768), Translator.GeneralTerm(911914), Translator.GeneralTerm(911914));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610352), Translator.GeneralTerm(732018), Translator.GeneralTerm(394));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610380), Translator.GeneralTerm(732046), Translator.GeneralTerm(418));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610408), Translator.GeneralTerm(732074), Translator.GeneralTerm(442));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610436), Translator.GeneralTerm(732102), Translator.GeneralTerm(466));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(610464), Translator.GeneralTerm(732130), Translator.GeneralTerm(490));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913792), Translator.GeneralTerm(217712), Translator.GeneralTerm(108938));
            r = AddToIDField(r, AsGroupping, Translator.GeneralTerm(913820), Translator.GeneralTerm(102248), Translator.GeneralTerm(101270));
            // The prefix is added only in grouping mode and only when the list has text.
            if (AsGroupping && !r.NoText()) r = Translator.GeneralTerm(152132) + r;
            return r;
        }
        /// <summary>
        /// The overloads pad the unused checkbox names with empty strings, which IsSelected skips.
        /// </summary>
        private string AddToIDField(string Rt, bool AsGroupBy, string IdField, string FdName, string Fd1)
        { return AddToIDField(Rt, AsGroupBy, IdField, FdName, Fd1, "", "", "", ""); }
        private string AddToIDField(string Rt, bool AsGroupBy, string IdField, string FdName, string Fd1, string Fd2)
        { return AddToIDField(Rt, AsGroupBy, IdField, FdName, Fd1, Fd2, "", "", ""); }
        /// <summary>
        /// Appends one entry to Rt. In grouping mode a selected entry adds IdField, with a
        /// separator in front only when Rt already has text; an unselected entry adds nothing. In
        /// the other mode a selected entry adds separator, IdField, a fragment and FdName; an
        /// unselected one adds a different fragment and FdName, so FdName is present either way.
        /// </summary>
        private string AddToIDField(string Rt, bool AsGroupBy, string IdField, string FdName, string Fd1, string Fd2, string Fd3, string Fd4, string Fd5)
        {
            if (IsSelected(Fd1, Fd2, Fd3, Fd4, Fd5))
            {
                if (AsGroupBy)
                {
                    if (!Rt.NoText()) Rt += Translator.GeneralTerm(10616);
                    Rt += IdField;
                }
                else Rt += Translator.GeneralTerm(10616) + IdField + Translator.GeneralTerm(132248) + FdName;
            }
            else if (!AsGroupBy)
                Rt += Translator.GeneralTerm(766158) + FdName;
            return Rt;
        }
        /// <summary>
        /// Unit fragment for the statement. Value 0 maps to a fixed term; any other value is passed
        /// as its text, so 3 becomes "3".
        /// </summary>
        string ReportUnit
        {
            get
            {
                if (CmbUnit.SelectedValue.CInt() == 0)
                    return Translator.GeneralTerm(460546);
                else return CmbUnit.SelectedValue.CString();
            }
        }
        /// <summary>
        /// True for unit values 5 and 6. GetStatement then uses its variable-unit fragment and does
        /// not read ReportUnit.
        /// </summary>
        bool UnitIsVariable
        {
            get
            {
                switch (CmbUnit.SelectedValue.CInt())
                {
                    case 5: case 6: return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Assembles the report statement. Currency and rate go into R, the discount/total option
        /// pair chooses totalField, and the commands table yields a per-row fragment list. The main
        /// text then joins grouped fields, the column list, currency, discount, total, unit, level
        /// and filter parts, and is wrapped once more. Each piece sits between fixed fragments, so
        /// moving a piece means moving its surrounding fragments too.
        /// </summary>
        private string GetStatement()
        {
            // The currency is escaped once and reused everywhere it appears: eight times in the
            // main text, plus once or twice in R.
            string currency = SqlValue(SrhCurrency.Value);
            // When IsMainCr is false the currency appears twice. When it is true the currency
            // appears once, together with RpRate.
            string R = !IsMainCr
                ? Translator.GeneralTerm(913854) + currency + Translator.GeneralTerm(913956) + currency + Translator.GeneralTerm(914022)
                : Translator.GeneralTerm(913854) + currency + Translator.GeneralTerm(913914) + RpRate.ToString() + Translator.GeneralTerm(486160);
            // R is wrapped here so the main text can insert it as one block.
            R = Translator.GeneralTerm(914070) + R + Translator.GeneralTerm(533574);
            string discount = Translator.GeneralTerm(914090);
            string total = "";
            string totalField = "";
            // This repeats the choice made in GetDiscountField. Both options on, or both off, pick
            // the same fragment; only the first on, or only the second on, each pick their own.
            if (this[Translator.GeneralTerm(500084)] && this[Translator.GeneralTerm(500232)])
            {
                total += Translator.GeneralTerm(914118);
                totalField = Translator.GeneralTerm(914118);
            }
            else if (this[Translator.GeneralTerm(500084)])
            {
                total += Translator.GeneralTerm(914144);
                totalField = Translator.GeneralTerm(914144);
            }
            else if (this[Translator.GeneralTerm(500232)])
            {
                total += Translator.GeneralTerm(914170);
                totalField = Translator.GeneralTerm(914170);
            }
            else
            {
                total += Translator.GeneralTerm(914118);
                totalField = Translator.GeneralTerm(914118);
            }
            // total wraps the chosen fragment. discount then embeds that wrapped total and ends
            // with one of two fragments set by the third option.
            total = Translator.GeneralTerm(914196) + total + Translator.GeneralTerm(738);
            discount = discount + Translator.GeneralTerm(914260) + total + Translator.GeneralTerm(738);
            if (this[Translator.GeneralTerm(500326)]) discount += Translator.GeneralTerm(914268);
            else discount += Translator.GeneralTerm(914412);

            string commands = "";
            // Each commands row contributes its key column and its translated caption. An empty
            // table leaves only the wrapping fragments.
            Classes.TBReader cmd = Classes.SpFun.GetTBReader(Translator.GeneralTerm(230424), DataAccessingType.Commands);
            while (cmd.Read())
                commands += Translator.GeneralTerm(914556) + cmd.GetString(Translator.GeneralTerm(23232)) + Translator.GeneralTerm(914572) + Term(cmd.GetString(Translator.GeneralTerm(230492))) + Translator.GeneralTerm(12);
            // The wrapper picks fragment variants by ProgramLanguage.IsSecondLang at two points.
            commands = Translator.GeneralTerm(914592) + commands + Translator.GeneralTerm(914638)
                + (Classes.ProgramLanguage.IsSecondLang ? Translator.GeneralTerm(472820) : Translator.GeneralTerm(472750))
                + Translator.GeneralTerm(914688)
                + (Classes.ProgramLanguage.IsSecondLang ? Translator.GeneralTerm(914784) : Translator.GeneralTerm(914720))
                + Translator.GeneralTerm(914848);

            // Grouped fields come in pairs joined by the separator; the first three pairs pass
            // true to GroupField and the rest pass false. A fragment is chosen by whether the
            // checkbox for key 911896 is on. GetIDFields2 then writes each of its columns whether
            // checked or not. Next come currency, discount, total, the unit part and totalField
            // four times, a fragment chosen by the column at key 694244, R, the level part, the
            // optional dynamic-item filter, and the LocalCondition filters.
            string st = Translator.GeneralTerm(917296) + commands + Translator.GeneralTerm(918524)
                + GroupField(Translator.GeneralTerm(912186), true) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(912476), true) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(912210), true) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(912502), true) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(912770), true) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(912798), true) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(432712), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(432726), false) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(918678), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(918702), false) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(918728), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(918760), false) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(912244), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(912538), false) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(912276), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(912572), false) + Translator.GeneralTerm(589506)
                + GroupField(Translator.GeneralTerm(912302), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(912600), false) + Translator.GeneralTerm(10616)
                + GroupField(Translator.GeneralTerm(918794), false) + Translator.GeneralTerm(10616) + GroupField(Translator.GeneralTerm(918812), false) + Translator.GeneralTerm(918828)
                + (IsSelected(Translator.GeneralTerm(911896), "", "", "", "") ? Translator.GeneralTerm(920026) : Translator.GeneralTerm(0))
                + Translator.GeneralTerm(920164) + GetIDFields2()
                + Translator.GeneralTerm(923828) + currency + Translator.GeneralTerm(923922) + currency
                + Translator.GeneralTerm(924118) + currency + Translator.GeneralTerm(924326) + currency
                + Translator.GeneralTerm(924552) + currency + Translator.GeneralTerm(924784) + currency
                + Translator.GeneralTerm(924998) + currency + Translator.GeneralTerm(925314) + currency
                + Translator.GeneralTerm(925600) + discount + Translator.GeneralTerm(926116) + total + Translator.GeneralTerm(926152)
                + (UnitIsVariable ? Translator.GeneralTerm(926722) : Translator.GeneralTerm(926374) + ReportUnit + Translator.GeneralTerm(926542) + ReportUnit + Translator.GeneralTerm(926626))
                + Translator.GeneralTerm(926984) + totalField + Translator.GeneralTerm(929342) + totalField + Translator.GeneralTerm(929366) + totalField + Translator.GeneralTerm(929464) + totalField + Translator.GeneralTerm(929488)
                + (ChkFields[Translator.GeneralTerm(694244)].Checked ? Translator.GeneralTerm(929566) : Translator.GeneralTerm(103728))
                + Translator.GeneralTerm(929582) + R + Translator.GeneralTerm(929614)
                + (UseCustomVariableUnit ? Translator.GeneralTerm(929976) + NmbULvl.Value.ToString(Translator.GeneralTerm(103728)) + Translator.GeneralTerm(930002) : Translator.GeneralTerm(929872))
                + Translator.GeneralTerm(930086)
                + (SrhDynaItem.IsEmpty ? "" : Translator.GeneralTerm(930288) + SqlValue(SrhDynaItem.Value) + Translator.GeneralTerm(930398))
                + LocalCondition() + Translator.GeneralTerm(930538);
            // In the text above, units 5 and 6 take the variable-unit fragment and other units
            // embed ReportUnit twice. Unit 5 alone inserts NmbULvl.Value formatted with a format
            // term, so level 2 appears as that formatted number; unit 6 takes the alternative
            // fragment. The whole statement is then wrapped once more.
            st = Translator.GeneralTerm(934916) + st + Translator.GeneralTerm(463010);
            return st;
        }
        /// <summary>
        /// Builds the filter part of the statement. It always starts with the source condition.
        /// Each further condition is appended only when non-empty, wrapped between the same opening
        /// and closing fragments, so an empty search box adds nothing.
        /// </summary>
        private string LocalCondition()
        {
            string c = Translator.GeneralTerm(400404) + GetSourceCondition(Translator.GeneralTerm(935318), Translator.GeneralTerm(444096)) + Translator.GeneralTerm(738);
            string d = "";
            d = GetDateCondition(Translator.GeneralTerm(657844));
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            d = GetPostedRole(Translator.GeneralTerm(935344));
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            d = ExtraCondition1();
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            // Store, cost center, project, branch, agent group and item group go through the
            // DatabaseValues helpers, each with its own column fragment.
            if (!SrhStore.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.StoreCondition(SrhStore.Value, Translator.GeneralTerm(935364)) + Translator.GeneralTerm(738);
            if (!SrhCostCenter.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.CostCenterCondition(SrhCostCenter.Value, Translator.GeneralTerm(935428)) + Translator.GeneralTerm(738);
            if (!SrhProject.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.ProjectsCondition(SrhProject.Value, Translator.GeneralTerm(935456)) + Translator.GeneralTerm(738);
            if (!SrhBranch.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.BranchsCondition(SrhBranch.Value, Translator.GeneralTerm(935478)) + Translator.GeneralTerm(738);
            if (!SrhAgentsGroups.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.AgentsGroupCondition(SrhAgentsGroups.Value, Translator.GeneralTerm(477306)) + Translator.GeneralTerm(738);
            // Agent and item filters are escaped literals closed by a quoting fragment, not
            // wrapped like the others.
            if (!SrhAgent.IsEmpty) c += Translator.GeneralTerm(935498) + SqlValue(SrhAgent.Value) + Translator.GeneralTerm(12);
            if (!SrhGroup.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.GroupCondition(SrhGroup.Value, Translator.GeneralTerm(430206)) + Translator.GeneralTerm(738);
            if (!SrhItem.IsEmpty) c += Translator.GeneralTerm(935540) + SqlValue(SrhItem.Value) + Translator.GeneralTerm(12);
            // Filters only when exactly one of the two options is on. The appended digit is the
            // second option as a byte: first on and second off gives 0, first off and second on
            // gives 1. Both on or both off add nothing.
            if (!(this[Translator.GeneralTerm(912900)] == this[Translator.GeneralTerm(912962)]))
            {
                c += Translator.GeneralTerm(935586) + System.Convert.ToByte(this[Translator.GeneralTerm(912962)]).ToString();
            }
            d = "";
            // Checked payment terms are joined with a connector fragment into one wrapped group.
            // If none is checked the group is left out and no payment-term filter applies.
            foreach (StringAndInt s in PayTerms)
            {
                if (this[s.Txt])
                {
                    if (!d.NoText()) d += Translator.GeneralTerm(131122);
                    d += Translator.GeneralTerm(935632) + s.Value.ToString();
                }
            }
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            return c;
        }
        /// <summary>
        /// Returns a fixed fragment, the field name, another fragment and the field name again.
        /// </summary>
        private string GroupField(string Fd, bool AsValue)
        {
            return Translator.GeneralTerm(695250) + Fd + Translator.GeneralTerm(132966) + Fd;
        }
        /// <summary>
        /// Column list for GetStatement, with one CheckField piece per column, each tied to one or
        /// more ChkFields boxes. A column with several listed boxes is included in its selected
        /// form when any of them is checked.
        /// </summary>
        private string GetIDFields2()
        {
            string R = CheckField(Translator.GeneralTerm(120222), Translator.GeneralTerm(251450), "", "")
                + CheckField(Translator.GeneralTerm(913498), Translator.GeneralTerm(731666), "", "")
                + CheckField(Translator.GeneralTerm(935662), Translator.GeneralTerm(911866), "", "")
                + CheckField(Translator.GeneralTerm(116680), Translator.GeneralTerm(177820), Translator.GeneralTerm(432018), "")
                + CheckField(Translator.GeneralTerm(217712), Translator.GeneralTerm(108938), "", "")
                + CheckField(Translator.GeneralTerm(935688), Translator.GeneralTerm(731740), "", "")
                + CheckField(Translator.GeneralTerm(935720), Translator.GeneralTerm(731806), "", "")
                + CheckField(Translator.GeneralTerm(362), Translator.GeneralTerm(731708), "", "")
                + CheckField(Translator.GeneralTerm(222182), Translator.GeneralTerm(204994), Translator.GeneralTerm(432040), Translator.GeneralTerm(432082), Translator.GeneralTerm(432124), Translator.GeneralTerm(111016))
                + CheckField(Translator.GeneralTerm(102248), Translator.GeneralTerm(220606), Translator.GeneralTerm(109792), "")
                + CheckField(Translator.GeneralTerm(20524), Translator.GeneralTerm(102818), Translator.GeneralTerm(102856), "")
                + CheckField(Translator.GeneralTerm(20552), Translator.GeneralTerm(102888), Translator.GeneralTerm(99440), "")
                + CheckField(Translator.GeneralTerm(20574), Translator.GeneralTerm(432380), Translator.GeneralTerm(432430), "")
                + CheckField(Translator.GeneralTerm(20594), Translator.GeneralTerm(217074), Translator.GeneralTerm(217096), "")
                + CheckField(Translator.GeneralTerm(935750), Translator.GeneralTerm(911896), "", "")
                + CheckField(Translator.GeneralTerm(127180), Translator.GeneralTerm(911914), "", "")
                + CheckField(Translator.GeneralTerm(731896), Translator.GeneralTerm(731896), "", "")
                + CheckField(Translator.GeneralTerm(731868), Translator.GeneralTerm(731868), "", "")
                + CheckField(Translator.GeneralTerm(732018), Translator.GeneralTerm(394), "", "")
                + CheckField(Translator.GeneralTerm(732046), Translator.GeneralTerm(418), "", "")
                + CheckField(Translator.GeneralTerm(732074), Translator.GeneralTerm(442), "", "")
                + CheckField(Translator.GeneralTerm(732102), Translator.GeneralTerm(466), "", "")
                + CheckField(Translator.GeneralTerm(732130), Translator.GeneralTerm(490), "", "")
                + CheckField(Translator.GeneralTerm(217330), Translator.GeneralTerm(143622), "", "")
                + CheckField(Translator.GeneralTerm(935772), Translator.GeneralTerm(732158), "", "")
                + CheckField(Translator.GeneralTerm(935816), Translator.GeneralTerm(732234), "", "")
                + CheckField(Translator.GeneralTerm(935860), Translator.GeneralTerm(732310), "", "")
                + CheckField(Translator.GeneralTerm(935904), Translator.GeneralTerm(732386), "", "")
                + CheckField(Translator.GeneralTerm(935948), Translator.GeneralTerm(732462), "", "")
                + CheckField(Translator.GeneralTerm(935992), Translator.GeneralTerm(911928), "", "")
                + CheckField(Translator.GeneralTerm(936030), Translator.GeneralTerm(911962), "", "")
                + CheckField(Translator.GeneralTerm(936068), Translator.GeneralTerm(911996), "", "")
                + CheckField(Translator.GeneralTerm(936106), Translator.GeneralTerm(912030), "", "")
                + CheckField(Translator.GeneralTerm(936144), Translator.GeneralTerm(912064), "", "")
                + CheckField(Translator.GeneralTerm(102444), Translator.GeneralTerm(102444), "", "");
            return R;
        }
        /// <summary>
        /// Pads the two extra checkbox names with empty strings, which IsSelected skips.
        /// </summary>
        private string CheckField(string Fd, string ChkFd, string ChkFd2, string ChkFd3)
        { return CheckField(Fd, ChkFd, ChkFd2, ChkFd3, "", ""); }
        /// <summary>
        /// Returns the piece for one column. If any listed box is checked it uses the plain prefix,
        /// or a wrapping form for one special name. If none is checked it picks one of two
        /// placeholder prefixes by name. Fd appears in every case, so the column name is always in
        /// the statement. Fd is lower-cased with the invariant culture before comparing; the
        /// compared terms are used as returned.
        /// </summary>
        private string CheckField(string Fd, string ChkFd, string ChkFd2, string ChkFd3, string ChkFd4, string ChkFd5)
        {
            if (IsSelected(ChkFd, ChkFd2, ChkFd3, ChkFd4, ChkFd5))
            {
                if (Fd.ToLowerInvariant() == Translator.GeneralTerm(844918))
                    return Translator.GeneralTerm(936182) + Fd + Translator.GeneralTerm(132966) + Fd;
                return Translator.GeneralTerm(387126) + Fd;
            }
            string low = Fd.ToLowerInvariant();
            if (low == Translator.GeneralTerm(936226) || low == Translator.GeneralTerm(936250))
                return Translator.GeneralTerm(936276) + Fd;
            return Translator.GeneralTerm(936324) + Fd;
        }
        #region old project
        /// <summary>
        /// Alternate statement builder. It uses GetIDFields in both modes, GetCondition,
        /// ExtraCondition2, ExtraFieldsStatement for both types, GetDiscountField and
        /// GetSelectedTaxAc, and reads currency, NmbRate and the dynamic-item box directly.
        /// </summary>
        private string GetStatementOLD()
        {
            string cmdCondition = "";
            Classes.TBReader r = Classes.SpFun.GetTBReader(Translator.GeneralTerm(230424), DataAccessingType.Commands);
            while (r.Read())
                cmdCondition += Translator.GeneralTerm(914556) + r.GetString(Translator.GeneralTerm(23232)) + Translator.GeneralTerm(914572) + Term(r.GetString(Translator.GeneralTerm(230492))) + Translator.GeneralTerm(12);
            // The command fragments are built exactly as in GetStatement, but with different
            // wrapping fragments.
            cmdCondition = Translator.GeneralTerm(936398) + cmdCondition + Translator.GeneralTerm(936438);
            string extraCond = ExtraCondition2();
            // A joining fragment goes in front of the extra condition only when there is one.
            if (!extraCond.NoText()) extraCond = Translator.GeneralTerm(19986) + extraCond;
            return Translator.GeneralTerm(936488) + Classes.SpFun.IsSecondLanguage(Translator.GeneralTerm(936514), Translator.GeneralTerm(936588))
                + Translator.GeneralTerm(936662) + GetIDFields(false)
                + Translator.GeneralTerm(940358) + cmdCondition
                + Translator.GeneralTerm(943550) + GetDiscountField
                + Translator.GeneralTerm(944632) + ExtraFieldsStatement(2)
                + Translator.GeneralTerm(945992) + ExtraFieldsStatement(1)
                + Translator.GeneralTerm(946350) + GetSelectedTaxAc()
                + Translator.GeneralTerm(15642) + SqlValue(SrhCurrency.Value) + Translator.GeneralTerm(9982) + NmbRate.Text
                + Translator.GeneralTerm(946758) + (SrhDynaItem.IsEmpty ? "" : Translator.GeneralTerm(930288) + SqlValue(SrhDynaItem.Value) + Translator.GeneralTerm(930398))
                + GetCondition() + Translator.GeneralTerm(946914) + extraCond
                + Translator.GeneralTerm(947188) + GetIDFields(true) + Translator.GeneralTerm(947210);
        }
        #endregion
        /// <summary>
        /// Chooses one of three fragments from two options. Both on or both off give the first,
        /// only the first option gives the second, and only the second option gives the third.
        /// </summary>
        string GetDiscountField
        {
            get
            {
                if (this[Translator.GeneralTerm(500084)] && this[Translator.GeneralTerm(500232)])
                    return Translator.GeneralTerm(914118);
                else if (this[Translator.GeneralTerm(500084)])
                    return Translator.GeneralTerm(914144);
                else if (this[Translator.GeneralTerm(500232)])
                    return Translator.GeneralTerm(914170);
                else return Translator.GeneralTerm(914118);
            }
        }
        /// <summary>
        /// Builds entries for extra fields 1 to 5. Each iteration starts with the separator, so the
        /// result also begins with one. For Tp 1 or 2, the key gets that type's prefix and, when
        /// its box is checked, a value fragment with the index; otherwise it gets a fixed fragment.
        /// Each entry ends with an alias built from the key. Any other Tp leaves the key unprefixed
        /// and adds no value part.
        /// </summary>
        private string ExtraFieldsStatement(int Tp)
        {
            string R = "";
            for (int i = 1; i <= 5; i++)
            {
                R += Translator.GeneralTerm(10616);
                // The index is formatted with one format term, so the key and the value fragment
                // carry the same index text.
                string FdRef = i.ToString(Translator.GeneralTerm(24282));
                switch (Tp)
                {
                    case 1: FdRef = Translator.GeneralTerm(949994) + FdRef; if (ChkFields[FdRef].Checked) R += Translator.GeneralTerm(950024) + i.ToString(Translator.GeneralTerm(24282)); else R += Translator.GeneralTerm(0); break;
                    case 2: FdRef = Translator.GeneralTerm(950048) + FdRef; if (ChkFields[FdRef].Checked) R += Translator.GeneralTerm(950024) + i.ToString(Translator.GeneralTerm(24282)); else R += Translator.GeneralTerm(0); break;
                }
                R = R + Translator.GeneralTerm(132248) + FdRef + Translator.GeneralTerm(23232);
            }
            return R;
        }
        private string GetConditionLevel2()
        {
            string r = "";
            if (!SrhGroup.IsEmpty) r += "";
            return r;
        }
        /// <summary>
        /// Filter builder for GetStatementOLD. It has the same shape as LocalCondition but uses
        /// different column fragments and has no item-group, item or paired-option filters.
        /// </summary>
        private string GetCondition()
        {
            string c = Translator.GeneralTerm(400404) + GetSourceCondition(Translator.GeneralTerm(950084)) + Translator.GeneralTerm(738);
            string d = "";
            d = GetDateCondition(Translator.GeneralTerm(913768));
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            d = GetPostedRole(Translator.GeneralTerm(765516));
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            d = ExtraCondition1();
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            if (!SrhStore.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.StoreCondition(SrhStore.Value, Translator.GeneralTerm(434754)) + Translator.GeneralTerm(738);
            if (!SrhCostCenter.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.CostCenterCondition(SrhCostCenter.Value, Translator.GeneralTerm(610282)) + Translator.GeneralTerm(738);
            if (!SrhProject.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.ProjectsCondition(SrhProject.Value, Translator.GeneralTerm(610310)) + Translator.GeneralTerm(738);
            if (!SrhBranch.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.BranchsCondition(SrhBranch.Value, Translator.GeneralTerm(610332)) + Translator.GeneralTerm(738);
            if (!SrhAgentsGroups.IsEmpty) c += Translator.GeneralTerm(241654) + Classes.DatabaseValues.AgentsGroupCondition(SrhAgentsGroups.Value, Translator.GeneralTerm(950110)) + Translator.GeneralTerm(738);
            if (!SrhAgent.IsEmpty) c += Translator.GeneralTerm(950146) + SqlValue(SrhAgent.Value) + Translator.GeneralTerm(12);
            d = "";
            // Payment terms are joined exactly as in LocalCondition, with a different code
            // fragment.
            foreach (StringAndInt s in PayTerms)
            {
                if (this[s.Txt])
                {
                    if (!d.NoText()) d += Translator.GeneralTerm(131122);
                    d += Translator.GeneralTerm(950188) + s.Value.ToString();
                }
            }
            if (!d.NoText()) c += Translator.GeneralTerm(241654) + d + Translator.GeneralTerm(738);
            return c;
        }
        /// <summary>
        /// Returns a fixed fragment when no tax account is chosen. Otherwise it returns the escaped
        /// account value between two copies of a quoting fragment.
        /// </summary>
        string GetSelectedTaxAc()
        {
            if (SrhTaxAcc.IsEmpty) return Translator.GeneralTerm(0); else return Translator.GeneralTerm(12) + SqlValue(SrhTaxAcc.Value) + Translator.GeneralTerm(12);
        }
        /// <summary>
        /// Appends ExCnd to Rt, with a connector fragment between them only when Rt already has
        /// text. An empty Rt yields ExCnd alone.
        /// </summary>
        string AddCnd(string Rt, string ExCnd)
        {
            if (!Rt.NoText()) Rt += Translator.GeneralTerm(122704);
            Rt += ExCnd;
            return Rt;
        }
        /// <summary>
        /// Registers extra filter fields before the report is prepared, all at level 0. Fifteen use
        /// ICardType.Category, and one each uses AgentsCards, AddressesCards and TaxMethod.
        /// </summary>
        private void RpBillsReport_BeforePrepare(object sender, EventArgs e)
        {
            AddExFieldFilter(Translator.GeneralTerm(950218), Translator.GeneralTerm(94014), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(950258), Translator.GeneralTerm(94060), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(950298), Translator.GeneralTerm(94106), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(950338), Translator.GeneralTerm(94152), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(950378), Translator.GeneralTerm(94198), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(732158), Translator.GeneralTerm(165688), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(732234), Translator.GeneralTerm(165770), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(732310), Translator.GeneralTerm(165852), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(732386), Translator.GeneralTerm(165934), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(732462), Translator.GeneralTerm(166016), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(700962), Translator.GeneralTerm(93792), ValueType.Search, 0, ICardType.AgentsCards);
            AddExFieldFilter(Translator.GeneralTerm(911928), Translator.GeneralTerm(114686), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(911962), Translator.GeneralTerm(114722), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(911996), Translator.GeneralTerm(114758), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(912030), Translator.GeneralTerm(114794), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(912064), Translator.GeneralTerm(114830), ValueType.Search, 0, ICardType.Category);
            AddExFieldFilter(Translator.GeneralTerm(935688), Translator.GeneralTerm(115190), ValueType.Search, 0, ICardType.AddressesCards);
            AddExFieldFilter(Translator.GeneralTerm(8386), Translator.GeneralTerm(570870), ValueType.Search, 0, ICardType.TaxMethod);
        }
        /// <summary>
        /// Overload that passes an empty extra condition.
        /// </summary>
        private void AddExFieldFilter(string FdKey, string FdTerm, ValueType Vtp, byte Lvl, ICardType Ctp)
        { AddExFieldFilter(FdKey, FdTerm, Vtp, Lvl, Ctp, ""); }
        /// <summary>
        /// Wraps the key between two fixed fragments before passing it on, so the name registered
        /// with AddConditionField is the wrapped form, not FdKey itself.
        /// </summary>
        private void AddExFieldFilter(string FdKey, string FdTerm, ValueType Vtp, byte Lvl, ICardType Ctp, string nCnd)
        {
            AddConditionField(Translator.GeneralTerm(319948) + FdKey + Translator.GeneralTerm(319954), FdTerm, Vtp, Lvl, Ctp, nCnd);
        }
        /// <summary>
        /// Takes the extra condition text from GetExtraCondition(0) and rewrites it with successive
        /// Replace calls for use in LocalCondition. Order matters: each Replace works on the
        /// previous result, so a replacement containing a later search text would be rewritten
        /// again. Empty text is returned unchanged.
        /// </summary>
        private string ExtraCondition1()
        {
            string ex = GetExtraCondition(0);
            if (ex.Length > 0)
            {
                ex = ex.Replace(Translator.GeneralTerm(950418), Translator.GeneralTerm(950440));
                ex = ex.Replace(Translator.GeneralTerm(950468), Translator.GeneralTerm(747212));
                ex = ex.Replace(Translator.GeneralTerm(950506), Translator.GeneralTerm(747242));
                ex = ex.Replace(Translator.GeneralTerm(950544), Translator.GeneralTerm(747272));
                ex = ex.Replace(Translator.GeneralTerm(950582), Translator.GeneralTerm(747302));
                ex = ex.Replace(Translator.GeneralTerm(950620), Translator.GeneralTerm(747332));
                ex = ex.Replace(Translator.GeneralTerm(950658), Translator.GeneralTerm(950702));
                ex = ex.Replace(Translator.GeneralTerm(950772), Translator.GeneralTerm(950816));
                ex = ex.Replace(Translator.GeneralTerm(950886), Translator.GeneralTerm(950930));
                ex = ex.Replace(Translator.GeneralTerm(951000), Translator.GeneralTerm(951044));
                ex = ex.Replace(Translator.GeneralTerm(951114), Translator.GeneralTerm(951158));
                ex = ex.Replace(Translator.GeneralTerm(951228), Translator.GeneralTerm(430426));
                ex = ex.Replace(Translator.GeneralTerm(951272), Translator.GeneralTerm(430486));
                ex = ex.Replace(Translator.GeneralTerm(951316), Translator.GeneralTerm(430514));
                ex = ex.Replace(Translator.GeneralTerm(951360), Translator.GeneralTerm(430542));
                ex = ex.Replace(Translator.GeneralTerm(951404), Translator.GeneralTerm(430570));
                ex = ex.Replace(Translator.GeneralTerm(951448), Translator.GeneralTerm(747362));
                ex = ex.Replace(Translator.GeneralTerm(951484), Translator.GeneralTerm(951510));
            }
            return ex;
        }
        /// <summary>
        /// Same approach as ExtraCondition1, with a shorter mapping for GetStatementOLD. It then
        /// appends item-group and item filters, so it can return text even when
        /// GetExtraCondition(0) is empty.
        /// </summary>
        string ExtraCondition2()
        {
            string ex = GetExtraCondition(0);
            if (ex.Length > 0)
            {
                ex = ex.Replace(Translator.GeneralTerm(950658), Translator.GeneralTerm(610352));
                ex = ex.Replace(Translator.GeneralTerm(950772), Translator.GeneralTerm(610380));
                ex = ex.Replace(Translator.GeneralTerm(950886), Translator.GeneralTerm(610408));
                ex = ex.Replace(Translator.GeneralTerm(951000), Translator.GeneralTerm(610436));
                ex = ex.Replace(Translator.GeneralTerm(951114), Translator.GeneralTerm(610464));
                ex = ex.Replace(Translator.GeneralTerm(951228), Translator.GeneralTerm(951536));
                ex = ex.Replace(Translator.GeneralTerm(951272), Translator.GeneralTerm(951564));
                ex = ex.Replace(Translator.GeneralTerm(951316), Translator.GeneralTerm(951592));
                ex = ex.Replace(Translator.GeneralTerm(951360), Translator.GeneralTerm(951620));
                ex = ex.Replace(Translator.GeneralTerm(951404), Translator.GeneralTerm(951648));
            }
            // Item-group and item filters are added through AddCnd, so each gets the connector
            // only when something comes before it.
            if (!SrhGroup.IsEmpty) ex = AddCnd(ex, Classes.DatabaseValues.GroupCondition(SrhGroup.Value, Translator.GeneralTerm(951676)));
            if (!SrhItem.IsEmpty) ex = AddCnd(ex, Translator.GeneralTerm(951702) + SqlValue(SrhItem.Value) + Translator.GeneralTerm(12));
            return ex;
        }
        #region ControlDesigner generated code
#pragma warning disable 1591
#pragma warning disable 1592

        /// <summary>
        /// Designer container, disposed in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpTaxAc;
        /// <summary>
        /// Tax account search box. Only GetSelectedTaxAc reads its value.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTaxAcc;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpAgentGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentsGroups;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpStore;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.Ribbon.ObdavoLabel Lpbranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCost;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        /// <summary>
        /// Unit combo. LocalReport loads its table, and its value drives ReportUnit, UnitIsVariable
        /// and UseCustomVariableUnit.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnit;

		/// <summary>
		/// When disposing, disposes the designer container first, then always calls the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Tax account, item group, store, agent group and the unit combo go on
		/// the constants tab; cost center, project, branch, agent and item go on the more-options
		/// tab. FormReady, ReportWillBeLoad and BeforePrepare are wired here. CmbUnit starts at x =
		/// 14, 260 wide, with a 150-pixel minimum width equal to the narrowed width the unit
		/// handler sets.
		/// </summary>
		private void InitializeComponent() 
		{
            this.LpTaxAc = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhTaxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpGroup = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpStore = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpAgentGroup = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgentsGroups = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Lpbranch = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpProject = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpCost = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbUnit = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.LpAgentGroup);
            this.TbConsts.Controls.Add(this.SrhAgentsGroups);
            this.TbConsts.Controls.Add(this.LpStore);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.Controls.Add(this.LpGroup);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.LpTaxAc);
            this.TbConsts.Controls.Add(this.SrhTaxAcc);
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
            this.TbConsts.Size = new System.Drawing.Size(286, 469);
            this.TbConsts.Controls.SetChildIndex(this.SrhTaxAcc, 0);
            this.TbConsts.Controls.SetChildIndex(this.LpTaxAc, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.LpGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.LpStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgentsGroups, 0);
            this.TbConsts.Controls.SetChildIndex(this.LpAgentGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            // 
            // TbReport
            // 
            ((System.Windows.Forms.Control)(this.TbReport)).Size = new System.Drawing.Size(852, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.obdavoLabel3);
            this.TbMoreOptions.Controls.Add(this.SrhItem);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel2);
            this.TbMoreOptions.Controls.Add(this.SrhAgent);
            this.TbMoreOptions.Controls.Add(this.Lpbranch);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.LpProject);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.LpCost);
            this.TbMoreOptions.Controls.Add(this.SrhCostCenter);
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
            // GBx
            // 
            ((System.Windows.Forms.Control)(this.GBx)).Location = new System.Drawing.Point(0, 151);
            ((System.Windows.Forms.Control)(this.GBx)).Size = new System.Drawing.Size(852, 792);
            // 
            // TbConditions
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
            this.TbConditions.Size = new System.Drawing.Size(286, 416);
            this.TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            ((System.Windows.Forms.Control)(this.ChkPrintOptions)).Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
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
            this.GrOthers.Size = new System.Drawing.Size(286, 469);
            // 
            // GrpCustomize
            // 
            ((System.Windows.Forms.Control)(this.GrpCustomize)).Size = new System.Drawing.Size(848, 770);
            // 
            // Fv
            // 
            ((System.Windows.Forms.Control)(this.Fv)).Location = new System.Drawing.Point(4, 159);
            ((System.Windows.Forms.Control)(this.Fv)).Size = new System.Drawing.Size(844, 782);
            // 
            // GrExlExport
            // 
            ((System.Windows.Forms.Control)(this.GrExlExport)).Size = new System.Drawing.Size(848, 676);
            // 
            // ChkFields
            // 
            ((System.Windows.Forms.Control)(this.ChkFields)).Size = new System.Drawing.Size(284, 0);
            // 
            // LpTaxAc
            // 
            ((Elegant.Ui.Control)(this.LpTaxAc)).Id = Translator.GeneralTerm(951740);
            ((System.Windows.Forms.Control)(this.LpTaxAc)).Location = new System.Drawing.Point(10, 31);
            ((System.Windows.Forms.Control)(this.LpTaxAc)).Name = Translator.GeneralTerm(951816);
            ((System.Windows.Forms.Control)(this.LpTaxAc)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.LpTaxAc)).TabIndex = 35;
            ((System.Windows.Forms.Control)(this.LpTaxAc)).Text = Translator.GeneralTerm(331072);
            this.LpTaxAc.Word = Translator.GeneralTerm(331072);
            // 
            // SrhTaxAcc
            // 
            this.SrhTaxAcc.ClearOnNew = true;
            this.SrhTaxAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhTaxAcc.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhTaxAcc)).Id = Translator.GeneralTerm(951834);
            this.SrhTaxAcc.IsNeeded = false;
            this.SrhTaxAcc.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhTaxAcc)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhTaxAcc)).Location = new System.Drawing.Point(15, 48);
            this.SrhTaxAcc.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhTaxAcc)).Name = Translator.GeneralTerm(951910);
            this.SrhTaxAcc.RelatedLabel = this.LpTaxAc;
            this.SrhTaxAcc.SaveInField = "";
            this.SrhTaxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhTaxAcc.SearchCondition = "";
            this.SrhTaxAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhTaxAcc)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhTaxAcc)).TabIndex = 34;
            ((System.Windows.Forms.Control)(this.SrhTaxAcc)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhTaxAcc)).TextEditorWidth = 105;
            this.SrhTaxAcc.Value = "";
            this.SrhTaxAcc.ValueEquation = "";
            this.SrhTaxAcc.Word = "";
            // 
            // LpGroup
            // 
            ((Elegant.Ui.Control)(this.LpGroup)).Id = Translator.GeneralTerm(951932);
            ((System.Windows.Forms.Control)(this.LpGroup)).Location = new System.Drawing.Point(8, 70);
            ((System.Windows.Forms.Control)(this.LpGroup)).Name = Translator.GeneralTerm(952008);
            ((System.Windows.Forms.Control)(this.LpGroup)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.LpGroup)).TabIndex = 37;
            ((System.Windows.Forms.Control)(this.LpGroup)).Text = Translator.GeneralTerm(95104);
            this.LpGroup.Word = Translator.GeneralTerm(95104);
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhGroup)).Id = Translator.GeneralTerm(952026);
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhGroup)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhGroup)).Location = new System.Drawing.Point(13, 87);
            this.SrhGroup.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhGroup)).Name = Translator.GeneralTerm(116572);
            this.SrhGroup.RelatedLabel = this.LpGroup;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhGroup)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhGroup)).TabIndex = 36;
            ((System.Windows.Forms.Control)(this.SrhGroup)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhGroup)).TextEditorWidth = 105;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "";
            // 
            // LpStore
            // 
            ((Elegant.Ui.Control)(this.LpStore)).Id = Translator.GeneralTerm(952102);
            ((System.Windows.Forms.Control)(this.LpStore)).Location = new System.Drawing.Point(8, 109);
            ((System.Windows.Forms.Control)(this.LpStore)).Name = Translator.GeneralTerm(952178);
            ((System.Windows.Forms.Control)(this.LpStore)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.LpStore)).TabIndex = 39;
            ((System.Windows.Forms.Control)(this.LpStore)).Text = Translator.GeneralTerm(254008);
            this.LpStore.Word = Translator.GeneralTerm(254008);
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhStore)).Id = Translator.GeneralTerm(952196);
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhStore)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhStore)).Location = new System.Drawing.Point(13, 126);
            this.SrhStore.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhStore)).Name = Translator.GeneralTerm(242530);
            this.SrhStore.RelatedLabel = this.LpStore;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.StoresAllWithMain;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhStore)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhStore)).TabIndex = 38;
            ((System.Windows.Forms.Control)(this.SrhStore)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhStore)).TextEditorWidth = 105;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "";
            // 
            // LpAgentGroup
            // 
            ((Elegant.Ui.Control)(this.LpAgentGroup)).Id = Translator.GeneralTerm(952272);
            ((System.Windows.Forms.Control)(this.LpAgentGroup)).Location = new System.Drawing.Point(8, 148);
            ((System.Windows.Forms.Control)(this.LpAgentGroup)).Name = Translator.GeneralTerm(478638);
            ((System.Windows.Forms.Control)(this.LpAgentGroup)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.LpAgentGroup)).TabIndex = 41;
            ((System.Windows.Forms.Control)(this.LpAgentGroup)).Text = Translator.GeneralTerm(108632);
            this.LpAgentGroup.Word = Translator.GeneralTerm(108632);
            // 
            // SrhAgentsGroups
            // 
            this.SrhAgentsGroups.ClearOnNew = true;
            this.SrhAgentsGroups.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentsGroups.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhAgentsGroups)).Id = Translator.GeneralTerm(952348);
            this.SrhAgentsGroups.IsNeeded = false;
            this.SrhAgentsGroups.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhAgentsGroups)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhAgentsGroups)).Location = new System.Drawing.Point(13, 165);
            this.SrhAgentsGroups.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhAgentsGroups)).Name = Translator.GeneralTerm(747682);
            this.SrhAgentsGroups.RelatedLabel = this.LpAgentGroup;
            this.SrhAgentsGroups.SaveInField = "";
            this.SrhAgentsGroups.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentsGroups.SearchCondition = "";
            this.SrhAgentsGroups.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhAgentsGroups)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhAgentsGroups)).TabIndex = 40;
            ((System.Windows.Forms.Control)(this.SrhAgentsGroups)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhAgentsGroups)).TextEditorWidth = 105;
            this.SrhAgentsGroups.Value = "";
            this.SrhAgentsGroups.ValueEquation = "";
            this.SrhAgentsGroups.Word = "";
            // 
            // Lpbranch
            // 
            ((Elegant.Ui.Control)(this.Lpbranch)).Id = Translator.GeneralTerm(952424);
            ((System.Windows.Forms.Control)(this.Lpbranch)).Location = new System.Drawing.Point(7, 110);
            ((System.Windows.Forms.Control)(this.Lpbranch)).Name = Translator.GeneralTerm(952500);
            ((System.Windows.Forms.Control)(this.Lpbranch)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.Lpbranch)).TabIndex = 47;
            ((System.Windows.Forms.Control)(this.Lpbranch)).Text = Translator.GeneralTerm(346);
            this.Lpbranch.Word = Translator.GeneralTerm(346);
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhBranch)).Id = Translator.GeneralTerm(952520);
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhBranch)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhBranch)).Location = new System.Drawing.Point(12, 127);
            this.SrhBranch.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhBranch)).Name = Translator.GeneralTerm(243174);
            this.SrhBranch.RelatedLabel = this.Lpbranch;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhBranch)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhBranch)).TabIndex = 46;
            ((System.Windows.Forms.Control)(this.SrhBranch)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhBranch)).TextEditorWidth = 105;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // LpProject
            // 
            ((Elegant.Ui.Control)(this.LpProject)).Id = Translator.GeneralTerm(952596);
            ((System.Windows.Forms.Control)(this.LpProject)).Location = new System.Drawing.Point(7, 71);
            ((System.Windows.Forms.Control)(this.LpProject)).Name = Translator.GeneralTerm(478992);
            ((System.Windows.Forms.Control)(this.LpProject)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.LpProject)).TabIndex = 45;
            ((System.Windows.Forms.Control)(this.LpProject)).Text = Translator.GeneralTerm(328);
            this.LpProject.Word = Translator.GeneralTerm(328);
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhProject)).Id = Translator.GeneralTerm(952672);
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhProject)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhProject)).Location = new System.Drawing.Point(12, 88);
            this.SrhProject.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhProject)).Name = Translator.GeneralTerm(243040);
            this.SrhProject.RelatedLabel = this.LpProject;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhProject)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhProject)).TabIndex = 44;
            ((System.Windows.Forms.Control)(this.SrhProject)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhProject)).TextEditorWidth = 105;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // LpCost
            // 
            ((Elegant.Ui.Control)(this.LpCost)).Id = Translator.GeneralTerm(952748);
            ((System.Windows.Forms.Control)(this.LpCost)).Location = new System.Drawing.Point(7, 32);
            ((System.Windows.Forms.Control)(this.LpCost)).Name = Translator.GeneralTerm(572176);
            ((System.Windows.Forms.Control)(this.LpCost)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.LpCost)).TabIndex = 43;
            ((System.Windows.Forms.Control)(this.LpCost)).Text = Translator.GeneralTerm(93834);
            this.LpCost.Word = Translator.GeneralTerm(93834);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Id = Translator.GeneralTerm(952824);
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Location = new System.Drawing.Point(12, 49);
            this.SrhCostCenter.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Name = Translator.GeneralTerm(518644);
            this.SrhCostCenter.RelatedLabel = this.LpCost;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCentersAllWithMain;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).TabIndex = 42;
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCostCenter)).TextEditorWidth = 105;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // obdavoLabel2
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel2)).Id = Translator.GeneralTerm(952900);
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Location = new System.Drawing.Point(7, 156);
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Name = Translator.GeneralTerm(105426);
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).TabIndex = 49;
            ((System.Windows.Forms.Control)(this.obdavoLabel2)).Text = Translator.GeneralTerm(93792);
            this.obdavoLabel2.Word = Translator.GeneralTerm(93792);
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhAgent)).Id = Translator.GeneralTerm(952976);
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhAgent)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhAgent)).Location = new System.Drawing.Point(12, 173);
            this.SrhAgent.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhAgent)).Name = Translator.GeneralTerm(242770);
            this.SrhAgent.RelatedLabel = this.obdavoLabel2;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhAgent)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhAgent)).TabIndex = 48;
            ((System.Windows.Forms.Control)(this.SrhAgent)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhAgent)).TextEditorWidth = 105;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhItem)).Id = Translator.GeneralTerm(953052);
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhItem)).LabelAreaWidthTemplate = "";
            ((System.Windows.Forms.Control)(this.SrhItem)).Location = new System.Drawing.Point(14, 221);
            this.SrhItem.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhItem)).Name = Translator.GeneralTerm(130594);
            this.SrhItem.RelatedLabel = this.obdavoLabel3;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhItem)).Size = new System.Drawing.Size(222, 21);
            ((System.Windows.Forms.Control)(this.SrhItem)).TabIndex = 48;
            ((System.Windows.Forms.Control)(this.SrhItem)).Text = Translator.GeneralTerm(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhItem)).TextEditorWidth = 105;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "";
            // 
            // obdavoLabel3
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel3)).Id = Translator.GeneralTerm(953128);
            ((System.Windows.Forms.Control)(this.obdavoLabel3)).Location = new System.Drawing.Point(9, 204);
            ((System.Windows.Forms.Control)(this.obdavoLabel3)).Name = Translator.GeneralTerm(193066);
            ((System.Windows.Forms.Control)(this.obdavoLabel3)).Size = new System.Drawing.Size(222, 16);
            ((System.Windows.Forms.Control)(this.obdavoLabel3)).TabIndex = 49;
            ((System.Windows.Forms.Control)(this.obdavoLabel3)).Text = Translator.GeneralTerm(204994);
            this.obdavoLabel3.Word = Translator.GeneralTerm(204994);
            // 
            // CmbUnit
            // 
            ((System.Windows.Forms.Control)(this.CmbUnit)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.CmbUnit)).Id = Translator.GeneralTerm(953204);
            this.CmbUnit.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)(this.CmbUnit)).LabelAreaWidthTemplate = Translator.GeneralTerm(455172);
            ((System.Windows.Forms.Control)(this.CmbUnit)).Location = new System.Drawing.Point(14, 316);
            ((System.Windows.Forms.Control)(this.CmbUnit)).MinimumSize = new System.Drawing.Size(150, 21);
            ((System.Windows.Forms.Control)(this.CmbUnit)).Name = Translator.GeneralTerm(455344);
            this.CmbUnit.SaveInField = "";
            ((System.Windows.Forms.Control)(this.CmbUnit)).Size = new System.Drawing.Size(260, 21);
            this.CmbUnit.Sorted = false;
            ((System.Windows.Forms.Control)(this.CmbUnit)).TabIndex = 52;
            ((Elegant.Ui.InputControlWithLabel)(this.CmbUnit)).TextEditorWidth = 190;
            this.CmbUnit.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbUnit.Word = Translator.GeneralTerm(94392);
            // 
            // RpBillsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 943);
            this.LoadEnteries = false;
            this.Name = Translator.GeneralTerm(29252);
            this.Text = Translator.GeneralTerm(29252);
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = Translator.GeneralTerm(29224);
            this.FormReady += new System.EventHandler(this.RpBillsReport_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.RpBillsReport_ReportWillBeLoad);
            this.BeforePrepare += new System.EventHandler(this.RpBillsReport_BeforePrepare);
            this.Controls.SetChildIndex(((System.Windows.Forms.Control)(this.Fv)), 0);
            this.Controls.SetChildIndex(((System.Windows.Forms.Control)(this.GrExlExport)), 0);
            this.Controls.SetChildIndex(((System.Windows.Forms.Control)(this.GBx)), 0);
            this.Controls.SetChildIndex(((System.Windows.Forms.Control)(this.GrpCustomize)), 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);

		}

#pragma warning restore 1591
#pragma warning restore 1592
        #endregion
    }
}
