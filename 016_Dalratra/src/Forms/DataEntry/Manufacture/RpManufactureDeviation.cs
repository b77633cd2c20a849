/*
 * A report form for manufacturing deviations. The constructor fills CmbType with two choices. When
 * the form is ready, LoadColumns defines the grid columns and options. When the report is about to
 * load, LoadReport runs the text built by MyStatement, and each row it reads fills one grid row.
 * MyStatement draws on CmbType, through ReportType and GetReportSource, and on the ChkFields check
 * states, through GetGroupFields. LoadColumns must therefore run before LoadReport, so that
 * CmbType has a selection and the grid has the columns that LoadReport writes into.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public class RpManufactureDeviation : Forms.Inherits.FinalReport
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterData.EnterComboData CmbType;

        /// <summary>
        /// InitializeComponent must come first because it creates CmbType, which the AddItem calls
        /// below use.
        /// </summary>
        public RpManufactureDeviation()
        {
            InitializeComponent();

            CmbType.AddItem(CTexts.Get(103728), CTexts.Get(1368410));
            CmbType.AddItem(CTexts.Get(744), CTexts.Get(1368440));
        }


        /// <summary>
        /// Passes mcmd straight to the base ShowMe.
        /// </summary>
        public void ShowReport(string mcmd)
        {
            ShowMe(mcmd);
        }


        /// <summary>
        /// Runs from the FormReady handler. The first argument of each AddField is the grid column
        /// name that LoadReport later writes to by name, so these twenty names must match its flds
        /// array.
        /// </summary>
        public void LoadColumns()
        {
            AddField(CTexts.Get(432018), CTexts.Get(228116), false);
            AddField(CTexts.Get(177820), CTexts.Get(92812), true);
            AddField(CTexts.Get(432040), CTexts.Get(432060), false);
            AddField(CTexts.Get(432082), CTexts.Get(432102), true);
            AddField(CTexts.Get(1061342), CTexts.Get(93898), false);
            AddField(CTexts.Get(572774), CTexts.Get(480594), false, CTexts.Get(103728));
            AddField(CTexts.Get(23212), CTexts.Get(24082), false, DatabaseProperties.ShortDateFormat);
            AddField(CTexts.Get(1368488), CTexts.Get(1368524), true, DatabaseProperties.QuantityFormat);
            AddField(CTexts.Get(1368562), CTexts.Get(1368598), true, DatabaseProperties.QuantityFormat);
            AddField(CTexts.Get(912716), CTexts.Get(912716), true, DatabaseProperties.QuantityFormat);
            AddField(CTexts.Get(156076), CTexts.Get(156076), true, CTexts.Get(1368636));
            AddField(CTexts.Get(143622), CTexts.Get(176192), false, "");
            // The source of this column and the next three is composed at query level: Term of a
            // quantity source from the AddField calls above it, then a fixed joining text, then
            // Term of the source on the line above. Each of these columns is therefore derived
            // from two other columns.
            AddField(CTexts.Get(1368650), Term(CTexts.Get(1368524)) + CTexts.Get(1028570) + Term(CTexts.Get(176192)), false, false, DatabaseProperties.QuantityFormat);
            AddField(CTexts.Get(1368710), Term(CTexts.Get(1368598)) + CTexts.Get(1028570) + Term(CTexts.Get(176192)), false, false, DatabaseProperties.QuantityFormat);
            AddField(CTexts.Get(1368770), Term(CTexts.Get(912716)) + CTexts.Get(1028570) + Term(CTexts.Get(176192)), false, false, DatabaseProperties.QuantityFormat);
            AddField(CTexts.Get(1368818), Term(CTexts.Get(156076)) + CTexts.Get(1028570) + Term(CTexts.Get(176192)), false, false, CTexts.Get(18462));
            AddField(CTexts.Get(254008), CTexts.Get(254008), false, "");
            AddField(CTexts.Get(304), CTexts.Get(304), false, "");
            AddField(CTexts.Get(328), CTexts.Get(328), false, "");
            AddField(CTexts.Get(346), CTexts.Get(346), false, "");

            
            // The currency search box, its button and the rate box are removed from their parents.
            // The button is removed through its own Parent, separately from SrhCurrency.
            SrhCurrency.mBt.Parent.Controls.Remove(SrhCurrency.mBt);
            SrhCurrency.Parent.Controls.Remove(SrhCurrency);
            NmbRate.Parent.Controls.Remove(NmbRate);

            // Selecting the first item gives ReportType a value before the first load.
            CmbType.SelectedIndex = 0;

            ChkOptions.AddChoice(CTexts.Get(388292), CTexts.Get(431136), true);
            ChkOptions.AddChoice(CTexts.Get(388326), CTexts.Get(431172), true);




            TbMoreOptions.Visible = false;
            eTv.Details.GroupBox.Visible = true;
        }
        

        /// <summary>
        /// Converts the combo's selected value with SpFun.CInt. GetReportSource treats only a
        /// result of 1 specially.
        /// </summary>
        int ReportType
        {
            get
            {
                return Dalratra.Classes.SpFun.CInt(CmbType.SelectedValue);
            }
        }

        /// <summary>
        /// Picks one of four source texts. ReportType selects between case 1 and every other value,
        /// and Tp selects the variant: 1 for the outer source, any other value for the inner one.
        /// </summary>
        string GetReportSource(int Tp)
        {
            switch (ReportType)
            {
                case 1:
                    if (Tp == 1)
                        return CTexts.Get(1059240);
                    else
                        return CTexts.Get(1366336);
                default:
                    if (Tp == 1)
                        return CTexts.Get(1058962);
                    else
                        return CTexts.Get(287260);
            }
        }

        private void RpManufactureDeviation_FormReady(System.Object sender, System.EventArgs e)
        {
            LoadColumns();
        }

        /// <summary>
        /// Concatenates fixed texts around five parts in this order: the select-side group fields
        /// (Tp 1), the inner source (Tp 0), the date and stocked-item conditions, the outer source
        /// (Tp 1), then the grouping clause (Tp 0).
        /// </summary>
        string MyStatement()
        {
            string source = GetReportSource(1);
            string source_1 = GetReportSource(0);
            string allconds = "";

            // AddCondition appends each condition to allconds through ref, so both filters land in
            // the single conditions string.
            AddCondition(ref allconds, GetDateCondition(CTexts.Get(1368856)));
            AddCondition(ref allconds, GetStockedItems(CTexts.Get(434670)));

            string stat = CTexts.Get(1368876) + 
                GetGroupFields(1) + 
                CTexts.Get(1371152) + 
                source_1 + 
                CTexts.Get(1372602) + 
                allconds + 
                CTexts.Get(1372944) + 
                source + 
                CTexts.Get(1373958) + 
                GetGroupFields(0) + 
                CTexts.Get(1374752);

            return stat;
        }

        /// <summary>
        /// Walks ten fixed entries. A checked entry adds Value1 for both Tp values. With Tp 1, an
        /// unchecked entry still adds Value1 with a different leading text, so every entry appears
        /// in the select list. For example, if only the first two are checked, Tp 0 yields the
        /// prefix, then item one, the separator, and item two, while Tp 1 lists all ten. With Tp 0
        /// and nothing checked, the result is empty and gets no prefix.
        /// </summary>
        string GetGroupFields(int Tp)
        {
            string groupfld = "";

            System.Collections.Generic.List<FourStringsValues> lst = new System.Collections.Generic.List<FourStringsValues>();
            lst.Add(new FourStringsValues(CTexts.Get(20124), "", CTexts.Get(432018), CTexts.Get(177820)));
            lst.Add(new FourStringsValues(CTexts.Get(222182), "", CTexts.Get(432040), CTexts.Get(432082)));
            lst.Add(new FourStringsValues(CTexts.Get(1375682), "", CTexts.Get(1061342), ""));
            lst.Add(new FourStringsValues(CTexts.Get(1375720), "", CTexts.Get(572774), ""));
            lst.Add(new FourStringsValues(CTexts.Get(23212), "", CTexts.Get(23212), ""));
            lst.Add(new FourStringsValues(CTexts.Get(1375756), "", CTexts.Get(143622), ""));
            lst.Add(new FourStringsValues(CTexts.Get(217848), "", CTexts.Get(254008), ""));
            lst.Add(new FourStringsValues(CTexts.Get(448362), "", CTexts.Get(304), ""));
            lst.Add(new FourStringsValues(CTexts.Get(98986), "", CTexts.Get(328), ""));
            lst.Add(new FourStringsValues(CTexts.Get(448384), "", CTexts.Get(346), ""));


            foreach (FourStringsValues VV in lst)
            {
                if (AddThisField(VV))
                {
                    // The separator goes in only after the first field, so the list never starts
                    // with one.
                    if (!Dalratra.Classes.SpFun.NoText(groupfld))
                        groupfld += CTexts.Get(10616);

                    // Tp 1 builds the select list, so a grouped field is emitted with Value1 as
                    // its grid column name (Value3) as alias, keeping the result column name equal to the grid column name.
                    if (Tp == 1)
                    {
                        groupfld = groupfld + CTexts.Get(695266) + VV.Value1 + CTexts.Get(132248) + VV.Value3;
                    }
                    else
                    {
                        groupfld = groupfld + CTexts.Get(695266) + VV.Value1;
                    }

                }
                else
                {
                    if (Tp == 1)
                    {
                        if (!Dalratra.Classes.SpFun.NoText(groupfld))
                            groupfld += CTexts.Get(10616);

                        groupfld = groupfld + CTexts.Get(146904) + VV.Value1;
                    }
                }
            }

            // A prefix is added only to a non-empty list. A Tp other than 0 or 1 gets no prefix.
            if (!Dalratra.Classes.SpFun.NoText(groupfld))
            {
                switch (Tp)
                {
                    case 0:
                        groupfld = CTexts.Get(266468) + groupfld;
                        break;
                    case 1:
                        groupfld = CTexts.Get(131264) + groupfld;
                        break;
                }
            }

            return groupfld;
        }

        /// <summary>
        /// An entry counts when the ChkFields box keyed by its Value3 is checked, or when it has a
        /// Value4 and that box is checked. For example, the first entry is kept if either of its
        /// two grid columns is ticked.
        /// </summary>
        bool AddThisField(FourStringsValues Fd)
        {
            if (ChkFields[Fd.Value3].Checked)
                return true;
            if (!Dalratra.Classes.SpFun.NoText(Fd.Value4))
            {
                if (ChkFields[Fd.Value4].Checked)
                    return true;
            }
            return false;
        }

        string GetGroupField(string Fd, int Tp)
        {
            string grdField = "";

            return grdField;
        }

        /// <summary>
        /// Reloads the grid each time the base form raises ReportWillBeLoad. Nothing sets e.Cancel
        /// here.
        /// </summary>
        private void RpManufactureDeviation_ReportWillBeLoad(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadReport();
        }

        void LoadReport()
        {
            string rep_statement = MyStatement();

            // The reader's Count sizes the grid before reading, and each Read then moves
            // CurrentRowIndex to the row being filled.
            Dalratra.Classes.TBReader VL = Dalratra.Classes.SpFun.GetTBReader(rep_statement, DataAccessingType.GiveMeReader);

            eTv.Details.Rows.Count = VL.Count;

            string[] flds = new string[] { 
                CTexts.Get(1368562), 
                CTexts.Get(1368488), 
                CTexts.Get(432018), 
                CTexts.Get(177820), 
                CTexts.Get(432040), 
                CTexts.Get(432082), 
                CTexts.Get(912716), 
                CTexts.Get(156076), 
                CTexts.Get(1061342), 
                CTexts.Get(572774), 
                CTexts.Get(23212), 
                CTexts.Get(143622), 
                CTexts.Get(1368650), 
                CTexts.Get(1368710), 
                CTexts.Get(1368770), 
                CTexts.Get(1368818), 
                CTexts.Get(254008), 
                CTexts.Get(304), 
                CTexts.Get(328), 
                CTexts.Get(346)
            };

            while (VL.Read())
            {
                // Copies each result column into the grid cell of the same name, so every entry of
                // flds must exist both in the result and as a grid column.
                foreach (string fd in flds)
                    eTv.Details.Cells[VL.CurrentRowIndex, fd].Value = VL[fd];

            }
        }

        /// <summary>
        /// Disposes components only when disposing, then always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates CmbType and its label, places both in TbConsts, and sets the layout of the
        /// inherited panels. It also hooks FormReady to LoadColumns and ReportWillBeLoad to
        /// LoadReport, and those two handlers drive the report.
        /// </summary>
        private void InitializeComponent()
        {
            CmbType = new Dalratra.Controls.EnterData.EnterComboData();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TbConsts.SuspendLayout();
            ((ISupportInitialize)TbReport).BeginInit();
            SuspendLayout();

            // TbConsts
            TbConsts.Controls.Add(obdavoLabel2);
            TbConsts.Controls.Add(CmbType);
            TbConsts.CustomColors.BackColor = SystemColors.Control;
            TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConsts.Controls.SetChildIndex(CmbType, 0);
            TbConsts.Controls.SetChildIndex(obdavoLabel2, 0);

            // TbReport
            TbReport.Size = new Size(884, 101);

            // TbMoreOptions
            TbMoreOptions.CustomColors.BackColor = SystemColors.Control;
            TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionText = SystemColors.ControlText;
            TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            TbMoreOptions.Expand = true;
            TbMoreOptions.IsExpand = true;
            TbMoreOptions.Size = new Size(286, 481);

            // GBx
            GBx.Location = new Point(0, 120);
            GBx.Size = new Size(884, 747);

            // TbConditions
            TbConditions.CustomColors.BackColor = SystemColors.Control;
            TbConditions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConditions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionText = SystemColors.ControlText;
            TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConditions.Size = new Size(286, 428);

            // ChkPrintOptions
            ChkPrintOptions.Size = new Size(271, 0);

            // GrOthers
            GrOthers.CustomColors.BackColor = SystemColors.Control;
            GrOthers.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            GrOthers.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionText = SystemColors.ControlText;
            GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.InnerBorderColor = SystemColors.Window;
            GrOthers.Expand = false;
            GrOthers.IsExpand = false;

            // GrpCustomize, Fv, GrExlExport, ChkFields
            GrpCustomize.Size = new Size(852, 694);
            Fv.Location = new Point(4, 159);
            Fv.Size = new Size(868, 702);
            GrExlExport.Size = new Size(896, 775);
            ChkFields.Size = new Size(284, 0);

            // CmbType
            CmbType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CmbType.CharsList = "";
            CmbType.DrawMode = DrawMode.Normal;
            CmbType.DroppedDown = false;
            CmbType.Editable = false;
            CmbType.FormatInfo = null;
            CmbType.FormatString = "";
            CmbType.FormattingEnabled = false;
            CmbType.Id = CTexts.Get(477894);
            CmbType.IsNeeded = false;
            CmbType.LabelAreaWidthTemplate = "";
            CmbType.LoadFromTable = "";
            CmbType.Location = new Point(22, 61);
            CmbType.MinimumSize = new Size(150, 21);
            CmbType.Name = CTexts.Get(107856);
            CmbType.SaveInField = "";
            CmbType.Size = new Size(251, 21);
            CmbType.Sorted = false;
            CmbType.TabIndex = 32;
            CmbType.TermValueMember = "";
            CmbType.TextEditorWidth = 232;
            CmbType.ValueText = "";
            CmbType.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            CmbType.Word = "";

            // obdavoLabel2
            obdavoLabel2.Id = CTexts.Get(1375792);
            obdavoLabel2.Location = new Point(10, 38);
            obdavoLabel2.Name = CTexts.Get(105426);
            obdavoLabel2.Size = new Size(182, 21);
            obdavoLabel2.TabIndex = 33;
            obdavoLabel2.Text = CTexts.Get(680);
            obdavoLabel2.TextAlignment = ContentAlignment.MiddleLeft;
            obdavoLabel2.Word = CTexts.Get(680);

            // RpManufactureDeviation
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(884, 867);
            LoadBills = false;
            LoadEnteries = false;
            Name = CTexts.Get(1375868);
            Text = CTexts.Get(1375916);
            ViewConstsTab = true;
            ViewFieldsTab = true;
            ViewMainConstsTab = true;
            ViewOptionsTab = true;
            ViewRefreshButton = true;
            FormReady += new EventHandler(RpManufactureDeviation_FormReady);
            ReportWillBeLoad += new CancelEventHandler(RpManufactureDeviation_ReportWillBeLoad);
            Controls.SetChildIndex(Fv, 0);
            Controls.SetChildIndex(GrExlExport, 0);
            Controls.SetChildIndex(GBx, 0);
            Controls.SetChildIndex(GrpCustomize, 0);
            TbConsts.ResumeLayout(false);
            TbConsts.PerformLayout();
            ((ISupportInitialize)TbReport).EndInit();
            ResumeLayout(false);
        }
    }
}
