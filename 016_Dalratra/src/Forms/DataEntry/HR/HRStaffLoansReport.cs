/*
 * Builds a staff loans report on the FinalReport base. When the form is ready it registers the
 * visible columns and two options. Just before the report loads, MyStatement assembles one SQL
 * query from a ledger option and the filter controls. That query covers posting, date, currency,
 * rate and the employee or section. The rows are then read and eleven named columns are copied
 * into the grid. The constructor ties CmbPeriod to the inherited date fields. If the ledger option
 * is empty, no query runs and the grid is left untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// Relies on base-class members (EDFDate, EDToDate, SrhCurrency, NmbRate, eTv, ChkOptions,
    /// GetPostedRole, GetDateCondition) that this class reads but does not declare.
    /// </summary>
    public class HRStaffLoansReport : FinalReport
    {
        private System.ComponentModel.IContainer components = null;
        private ObdavoLabel obdavoLabel3;
        private ObdavoLabel obdavoLabel2;
        /// <summary>
        /// The section filter is used only when SrhEmployee is empty (see GetAgentsCondition).
        /// </summary>
        private XtrSearchData SrhSection;
        private XtrSearchData SrhEmployee;
        private ObdavoLabel obdavoLabel4;
        private XtrDataCombo CmbPeriod;

        public HRStaffLoansReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that CmbPeriod exists before it is linked to the
            // inherited from/to date editors.
            HRStaticsTools.PreparePeriodCombo(CmbPeriod, this, EDFDate, EDToDate);
        }
        /// <summary>
        /// Returns an empty string when the ledger option is not set, and callers treat that as
        /// "nothing to load".
        /// </summary>
        private string MyStatement
        {
            get
            {
                string Ledger = DatabaseProperties.GetGuidOption(StringTable.Get(898918));
                if (SpFun.NoText(Ledger)) return "";

                // DebitProp is cast to text and split. Its last 15 characters become PropVal and
                // the rest is cast back to a uniqueidentifier as GuideHeader. For example, a
                // 51-character value yields a 36-character guid and a 15-character PropVal. CrRun
                // is the running sum of Cr per PropVal, ordered by EntryDate, so Cr values 10 then
                // 20 give CrRun 10 then 30. GuideHeader links to entries whose CreditProp matches,
                // and those link to FnAllEntryHead rows with ParentType 18 and Withdrawn = 1.
                return @"SELECT	HrEmpFamilyCode , HrEmpFamilyName , SuppliersCode , SuppliersName , UnhanceCancelDate , CurrAbbrev , UnhanceCancelValueRate , UnhanceCancelValue , UnhanceCancelValueDetails , Withdrawn , WithdrawnDate , WithdrawnExecutor , CrRun+Cr AS UnhanceCancelValue2 , CrRun+Cr - ISNULL( UnhanceValue , 0 ) AS UnhanceCancelValue2Details , DR as UnhanceValue , DR - ISNULL( UnhanceCancelValue , 0) AS UnhanceValueDetails , DD.EntryDate , DD.EntryExecutor , DD.DebitGuide , DD.PropVal , UnhanceValue , DR + CrRun - ISNULL( UnhanceValue , 0 ) AS UnhanceValueDetails2
                    FROM
                    (
                        SELECT	EntryDate , EntryExecutor , S.DebitGuide , SuppliersName , SuppliersCode 
                                , Cr , DR , DebitProp
                                 , RIGHT(CAST(DebitProp AS VARCHAR(70)) , 15) as PropVal
                            , CAST(LEFT(CAST(DebitProp AS VARCHAR(70)) , LEN(CAST(DebitProp AS VARCHAR(70))) - 15) AS Uniqueidentifier) as GuideHeader
                         , SUM(Cr) OVER(PARTITION BY RIGHT(CAST(DebitProp AS VARCHAR(70)) , 15) ORDER BY EntryDate ) as CrRun
                         , UnhanceValue
                    FROM FnEntryDetail S INNER JOIN FnEntryHeader H ON S.EntryHeader = H.Ser
                        LEFT JOIN (SELECT	It_HrEmployeesDetails.DebitGuide AS EmpDebitGuide , It_HrEmployeesDetails.SuppliersGuide AS EmpSupplierGuide 
                                         , SuppliersName AS HrEmpFamilyName , SuppliersCode AS HrEmpFamilyCode
                                FROM SuSuppliersGroups INNER JOIN ItHrEmployeesDetailsParents ON SuSuppliersGroups.Ser = ItHrEmployeesDetailsParents.DebitGuide
                                INNER JOIN	It_HrEmployeesDetails ON ItHrEmployeesDetailsParents.CreditGuide = It_HrEmployeesDetails.Guid
                                INNER JOIN	It_HrVacations ON It_HrVacations.GuidHead = It_HrEmployeesDetails.Guid
                            ) Que ON S.DebitGuide = Que.EmpDebitGuide
                    WHERE	DebitGuide = '" + Ledger + @"'
                    ) DD
                LEFT JOIN	(SELECT	DISTINCT CreditProp , TransactionNumber 
                            FROM	FnEntryDetail INNER JOIN FnEntryHeader H ON FnEntryDetail.EntryHeader = H.Ser) EntryDetail ON EntryDetail.CreditProp = DD.GuideHeader
                LEFT JOIN	(SELECT 	ParentType , ParentSer
                                , CASE WHEN Currencystatus = 0 THEN 1 ELSE 0 END AS Currencystatus
                                , CASE WHEN Currencystatus = 0 THEN ImportExportRecognitionValue ELSE 1 END AS ImportExportRecognitionValue
                                , WithdrawnExecutor , WithdrawnDate 
                                , CurrAbbrev , UnhanceValue
                            FROM	FnAllEntryHead 
                            WHERE	ParentType = 18 AND Withdrawn = 1
                            ) FnAllEntryHead ON EntryDetail.TransactionNumber = FnAllEntryHead.ParentSer
                WHERE 1 = 1" +
                       GetEntryCondition() + @" AND CurrAbbrev = '" + SrhCurrency.Value.Replace("'", "''") + "' AND UnhanceCancelValueRate = " + NmbRate.Value.ToString(StaticValues.ExchangeFormat) + " " +
                       GetAgentsCondition();
            }
        }
        /// <summary>
        /// Combines the inherited posted-state and date conditions. Each non-empty part is prefixed
        /// with " AND ", and an empty string is returned when neither applies.
        /// </summary>
        private string GetEntryCondition()
        {
            string Condition = "";
            string C = GetPostedRole(765516);
            if (!SpFun.NoText(C)) Condition += " AND " + C;
            C = GetDateCondition(1522416);
            if (!SpFun.NoText(C)) Condition += " AND " + C;

            return Condition;
        }
        private string GetAgentsCondition()
        {
            String Condition = "";
            // A chosen employee takes precedence, and the section is ignored in that case. Quotes
            // are doubled before the value is embedded in the SQL text.
            if (!SrhEmployee.IsEmpty) Condition = "SuSuppliersGroups.Ser = '" + SrhEmployee.Value.Replace("'", "''") + "' ";
            else if (!SrhSection.IsEmpty) Condition = DatabaseValues.AgentsGroupCondition(SrhSection.Value, "It_HrEmployeesDetails");

            // Only a non-empty condition gets the " AND " prefix, so with no employee and no
            // section the query gains nothing.
            if (!SpFun.NoText(Condition)) Condition = " AND " + Condition;
            return Condition;
        }

        /// <summary>
        /// Registers the report columns. Their names must match the aliases in MyStatement and the
        /// Fields array in the load handler.
        /// </summary>
        private void HRStaffLoansReport_FormReady(object sender, EventArgs e)
        {
            //<Field  Name = "HrEmpFamilyCode" Value="الرمز"/>
            AddField("HrEmpFamilyCode" , "الرمز" , true);
            //<Field  Name = "HrEmpFamilyName" Value="الاسم"/>
            AddField("HrEmpFamilyName" , "الاسم" , true);
            //<Field  Name = "EntryDate" Value="التاريخ" Format = "ShortDateFormat"/>
            AddField("EntryDate" , "التاريخ" , true , DatabaseProperties.ShortDateFormat);
            //<Field  Name = "EntryExecutor" Value="المسئول"/>
            AddField("EntryExecutor" , "المسئول" , true);
            //<Field  Name = "PropVal" Value="PropVal" Format = "ValuesFormat"/>
            AddField("PropVal" , "PropVal" , true , DatabaseProperties.ValuesFormat);
            //<Field  Name = "SuppliersCode" Value="SuppliersCode" Visible="False"/>
            AddField("SuppliersCode" , "SuppliersCode" , false);
            //<Field  Name = "UnhanceCancelDate" Value="تاريخ الإلغاء" Format = "ShortDateFormat"/>
            AddField("UnhanceCancelDate" , "تاريخ الإلغاء" , true , DatabaseProperties.ShortDateFormat);
            //<Field  Name = "CurrAbbrev" Value="العملة"/>
            AddField("CurrAbbrev" , "العملة" , true);
            //<Field  Name = "UnhanceCancelValueRate" Value="السعر"/>
            AddField("UnhanceCancelValueRate" , "السعر" , true);
            // These two captions are built from the translated terms of existing captions rather
            // than from a fixed string.
            AddField("UnhanceCancelValue", Term("العملة") + " (" + Term("PropVal") + ")", true, false, DatabaseProperties.ValuesFormat);
            AddField("UnhanceCancelValueDetails", Term("السعر") + " (" + Term("PropVal") + ")", true, false, DatabaseProperties.ValuesFormat);

            ChkOptions.AddChoice(144740, 144764, true);
            //<Option Name="بدون تسلسل" Value="مشاهدة فقط الملغي والمميز مع العملة الأصلية فقط"/>
            ChkOptions.AddChoice(140422/*بدون تسلسل*/, 140450/*مشاهدة فقط الملغي والمميز مع العملة الأصلية فقط*/, false);
        }

        /// <summary>
        /// Loads the report rows. It returns early, without touching the grid, when MyStatement
        /// yields no statement.
        /// </summary>
        private void HRStaffLoansReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            string Condition = MyStatement;
            if (SpFun.NoText(Condition)) return;

            TBReader Reader = SpFun.GetTBReader(Condition , DataAccessingType.Internet);
            string[] Fields = { "HrEmpFamilyCode" , "HrEmpFamilyName" , "EntryDate" , "EntryExecutor" , "PropVal" , "SuppliersCode" ,
                                "UnhanceCancelDate" , "CurrAbbrev" , "UnhanceCancelValueRate" , "UnhanceCancelValue" , "UnhanceCancelValueDetails" };

            // The row count is set before reading so that every CurrentRowIndex used below already
            // has a row to write into.
            eTv.Details.Rows.Count = Reader.Count;
            while (Reader.Read())
            {
                // Only the listed columns are copied. The other columns the query returns, such as
                // UnhanceValue and CrRun-based totals, are not shown.
                foreach (string Field in Fields)
                    eTv.Details.Cells[Reader.CurrentRowIndex , Field].Value = Reader[Field];
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the filter controls inside TbConsts. At the end it subscribes
        /// FormReady and ReportWillBeLoad, and without that wiring neither handler would ever run.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhSection = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhEmployee = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbPeriod = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.obdavoLabel4);
            this.TbConsts.Controls.Add(this.CmbPeriod);
            this.TbConsts.Controls.Add(this.SrhEmployee);
            this.TbConsts.Controls.Add(this.SrhSection);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 340);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhSection, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhEmployee, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbPeriod, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel4, 0);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 154);
            this.GBx.Size = new System.Drawing.Size(852, 626);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 287);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(848, 607);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "HRStaffLoansReport.obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(8, 35);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(144, 17);
            this.obdavoLabel2.TabIndex = 32;
            this.obdavoLabel2.Text = "القسم";
            this.obdavoLabel2.Word = "القسم";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "HRStaffLoansReport.obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(10, 81);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(144, 17);
            this.obdavoLabel3.TabIndex = 33;
            this.obdavoLabel3.Text = "الموظف";
            this.obdavoLabel3.Word = "الموظف";
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = true;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = "HRStaffLoansReport.SrhSection";
            this.SrhSection.IsNeeded = false;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "";
            this.SrhSection.Location = new System.Drawing.Point(21, 56);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSection";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = "";
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.Size = new System.Drawing.Size(220, 21);
            this.SrhSection.TabIndex = 34;
            this.SrhSection.Text = "";
            this.SrhSection.TextEditorWidth = 214;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "";
            // 
            // SrhEmployee
            // 
            this.SrhEmployee.ClearOnNew = true;
            this.SrhEmployee.DefaultValue = "";
            this.SrhEmployee.Id = "HRStaffLoansReport.SrhEmployee";
            this.SrhEmployee.IsNeeded = false;
            this.SrhEmployee.IsUnique = false;
            this.SrhEmployee.LabelAreaWidthTemplate = "";
            this.SrhEmployee.Location = new System.Drawing.Point(21, 102);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = "";
            this.SrhEmployee.SearchAutoType = ICardType.AllAgents;
            this.SrhEmployee.SearchCondition = "";
            this.SrhEmployee.Size = new System.Drawing.Size(220, 21);
            this.SrhEmployee.TabIndex = 35;
            this.SrhEmployee.Text = "";
            this.SrhEmployee.TextEditorWidth = 214;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "HRStaffLoansReport.obdavoLabel4";
            this.obdavoLabel4.Location = new System.Drawing.Point(8, 127);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(65, 15);
            this.obdavoLabel4.TabIndex = 43;
            this.obdavoLabel4.Text = "الفترة";
            this.obdavoLabel4.Word = "الفترة";
            // 
            // CmbPeriod
            // 
            this.CmbPeriod.ClearOnNew = false;
            this.CmbPeriod.DataValue = "";
            this.CmbPeriod.DefaultValue = null;
            this.CmbPeriod.DisplayMemberIsTerm = false;
            this.CmbPeriod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPeriod.DroppedDown = false;
            this.CmbPeriod.FormatInfo = null;
            this.CmbPeriod.FormatString = "";
            this.CmbPeriod.FormattingEnabled = false;
            this.CmbPeriod.Id = "HRStaffLoansReport.CmbPeriod";
            this.CmbPeriod.IsNeeded = false;
            this.CmbPeriod.Location = new System.Drawing.Point(21, 146);
            this.CmbPeriod.Name = "CmbPeriod";
            this.CmbPeriod.OrderField = "";
            this.CmbPeriod.ReserveWord = "";
            this.CmbPeriod.SaveInField = "";
            this.CmbPeriod.SearchCondition = "";
            this.CmbPeriod.Size = new System.Drawing.Size(220, 21);
            this.CmbPeriod.Sorted = false;
            this.CmbPeriod.SourceStatement = "";
            this.CmbPeriod.TabIndex = 42;
            this.CmbPeriod.TextEditorWidth = 201;
            this.CmbPeriod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPeriod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbPeriod.Word = "";
            // 
            // HRStaffLoansReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(852, 780);
            this.LoadBills = false;
            this.LoadEnteries = false;
            this.Name = "HRStaffLoansReport";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "سلف الموظفين";
            this.FormReady += new System.EventHandler(this.HRStaffLoansReport_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.HRStaffLoansReport_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
