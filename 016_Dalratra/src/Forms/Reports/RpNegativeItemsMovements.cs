/*
 * Defines a report form, built on FinalReport, that turns option checkboxes and search-box filters
 * into a query text, loads the result rows into the eTv details grid and offers actions on the
 * selected row. InitializeComponent wires the FormReady and ReportWillBeLoad events. FormReady
 * calls LocalLoad, which registers the grid fields, the nine ChkOptions choices and the button and
 * menu handlers. ReportWillBeLoad calls GetStatement, which joins fixed text with the output of
 * GetBalanceFields and GetCondition for two passes, and then copies every returned row into the
 * grid. Each row stores the item barcode as its Key and the item code in a ThreeStringsValues Tag;
 * the bill, item card and activity handlers read these back from the current cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using EvteRio.Windows.iGridLib;

using FastReport;
using FastReport.Utils;

using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using Dalratra.Classes;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// The layout members used here (TbConsts, TbMoreOptions, ChkOptions, eTv, GBx) are inherited
    /// from FinalReport and sized or filled in InitializeComponent.
    /// </summary>
    public class RpNegativeItemsMovements : FinalReport
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// SrhItem, SrhGroup, SrhStore, SrhUserGroup, SrhCost, SrhProject and SrhBranch are read by
        /// GetCondition, which adds a clause only when a box is not IsEmpty.
        /// </summary>
        private XtrSearchData SrhItem;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel5;
        private ObdavoLabel obdavoLabel3;
        private XtrSearchData SrhUserGroup;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhGroup;
        private XtrSearchData SrhStore;
        private ObdavoLabel obdavoLabel6;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData SrhCat1;
        private ObdavoLabel obdavoLabel8;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private ObdavoLabel obdavoLabel9;
        private XtrSearchData SrhCost;
        private ObdavoLabel obdavoLabel13;
        private ObdavoLabel obdavoLabel12;
        private ObdavoLabel obdavoLabel10;
        private ObdavoLabel obdavoLabel11;
        private XtrSearchData SrhCat5;
        private XtrSearchData SrhCat4;
        private XtrSearchData SrhCat3;
        private XtrSearchData SrhCat2;
        public RpNegativeItemsMovements()
        {
            // InitializeComponent must run first, because it creates the search boxes and attaches
            // the FormReady and ReportWillBeLoad handlers.
            InitializeComponent();
            eTv.Details.GroupBox.Visible = true;
        }



        /// <summary>
        /// Alternates four fixed pieces with the pass-1 and pass-2 outputs of GetBalanceFields and
        /// GetCondition, always in this order. GetBalanceFields returns "" for any type other than
        /// 1, so the third dynamic piece is empty.
        /// </summary>
        private string GetStatement()
        {
            string Statement =
            "1701240917153001723c689" +
            GetBalanceFields(1) +
            "17012409171520018f0d18c" +
            GetCondition(1) +
            "1701240917152001900228f" +
            GetBalanceFields(2) +
            "1701240917152001967d171" +
            GetCondition(2);
            return Statement;
        }
        /// <summary>
        /// Walks the nine option keys in the order LocalLoad registers them, so the output follows
        /// this list. Each key must match a ChkOptions choice exactly for the this[...] lookup to
        /// apply to it.
        /// </summary>
        private string GetBalanceFields(int Tp)
        {
            string Statement = "";
            string tmpFieldName = "";

            foreach (string FldName in new string[]
            {
                "ChkOptions.1701240917153001723c689",
                "ChkOptions.1701240917153001737b4ef",
                "ChkOptions.1701240917153001750cdf0",
                "ChkOptions.1701240917153001765479c",
                "ChkOptions.1701240917153001780e659",
                "ChkOptions.17012409172330017985af9",
                "ChkOptions.1701240917233001817af01",
                "ChkOptions.1701240917233001833e358",
                "ChkOptions.1701240917233001848ae66"
            })
            {
                // For Tp 1, every key adds exactly one piece: the switch result when the flag is
                // true, or ",NULL" when it is false. With all nine flags false the result is
                // ",NULL" repeated nine times. For any other Tp nothing is appended.
                if (this[FldName])
                {
                    // Strips the 11-character "ChkOptions." prefix; for example, "ChkOptions.AB"
                    // becomes "AB", which the inner switch then matches against.
                    tmpFieldName = FldName.Substring("ChkOptions.".Length);
                    switch (Tp)
                    {
                        case 1:
                            switch (tmpFieldName)
                            {
                                case "Cost_Disp":
                                    Statement = Statement + "Cost_Disp";
                                    break;
                                case "ItemCode":
                                    {
                                        Statement = Statement + "Item_Code";
                                        break;
                                    }
                                // Both labels append "ItemName" followed by the stripped name, so
                                // "Item_Name" produces "ItemNameItem_Name".
                                case "Item_Name":
                                case "ItemName":
                                    {
                                        Statement = Statement + "ItemName" + tmpFieldName;
                                        break;
                                    }
                                // Any other name is added with a leading comma, giving ",Name".
                                default:
                                    Statement = Statement + "," + tmpFieldName;
                                    break;
                            }
                            break;
                    }
                }
                else
                    if (Tp==1)
                    Statement = Statement + ",NULL";
            }
            return Statement;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: "a'b"
        /// becomes "a''b". A null input returns null.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the WHERE-style tail as lines that each start with "and". With no filters set and
        /// ForType 1, the result is "". Group and store clauses come from DatabaseValues helpers
        /// and end with ";", while the item clause is a quoted equality on Item_Code.
        /// </summary>
        private string GetCondition(int ForType)
        {
            string Statement = "";
            if (!SrhGroup.IsEmpty)
                Statement = Statement + "\r\nand " + Classes.DatabaseValues.GroupCondition(SrhGroup.Value, "Item_GroupCode") + ";";

            if (!SrhItem.IsEmpty)
                Statement = Statement +
                "\r\n and Item_Code = '" + SqlText(SrhItem.Value) + "'";

            if (!SrhStore.IsEmpty)
                Statement = Statement + "\r\nand " + Classes.DatabaseValues.StoreCondition(SrhStore.Value, "Item_StoreCode") + ";";



            string tmpCondition = "";
            // Pass 1 adds nothing beyond the item, group and store filters. Pass 2 also filters
            // the Dis_ columns by source, date, user group, cost centre, project and branch.
            switch (ForType)
            {
                case 1:
                    break;
                case 2:
                    tmpCondition = this.GetSourceCondition("Dis_SourceCode");
                    // GetSourceCondition and GetDateCondition may return no text; the NoText check
                    // keeps a bare "and" out of the statement.
                    if (!SpFun.NoText(tmpCondition))
                        Statement = Statement + "\r\nand " + tmpCondition + ";";

                    tmpCondition = this.GetDateCondition("Dis_Date");
                    if (!SpFun.NoText(tmpCondition))
                        Statement = Statement + "\r\nand " + tmpCondition + ";";

                    // The user-group value is escaped with SqlText before it is placed inside the
                    // quotes.
                    if (!SrhUserGroup.IsEmpty)
                        Statement = Statement +
                        "\r\n and Dis_UserGroup = '" + SqlText(SrhUserGroup.Value) + "'";

                    // Cost centre, project and branch use the matching DatabaseValues helpers,
                    // each applied to its Dis_ column.
                    if (!SrhCost.IsEmpty)
                        Statement = Statement + "\r\nand " + Classes.DatabaseValues.CostCenterCondition(SrhCost.Value, "Dis_CostCode") + ";";
                    if (!SrhProject.IsEmpty)
                        Statement = Statement + "\r\nand " + Classes.DatabaseValues.ProjectsCondition(SrhProject.Value, "Dis_ProjectCode") + ";";
                    if (!SrhBranch.IsEmpty)
                        Statement = Statement + "\r\nand " + Classes.DatabaseValues.BranchsCondition(SrhBranch.Value, "Dis_BranchCode") + ";";
                    break;
            }
            return Statement;
        }

        private void RpNegativeItemsMovements_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
        }

        /// <summary>
        /// Registers the grid columns. The names given here must match those that ReportWillBeLoad
        /// copies and the columns the query returns. The third argument is true for some columns
        /// and false for others, and a few columns also receive a format from DatabaseProperties.
        /// </summary>
        public void LocalLoad()
        {
            AddField("Item_Code", "Item_Code", true, DatabaseProperties.ShortDateFormat);
            AddField("ItemName", "ItemName", true);
            AddField("Cost_Code", "Cost_Code", true);
            AddField("Dis_MessageIn", "Dis_MessageIn", true);
            AddField("Dis_MessageOut", "Dis_MessageOut", true);
            AddField("Sto_StorePlace", "Sto_StorePlace", true, DatabaseProperties.QuantityFormat);

            AddField("Qty", "Qty", true);
            AddField("Item_CatGr1", "Item_CatGr1", true, DatabaseProperties.QuantityFormat);
            AddField("Present", "Present", false);
            AddField("Sp_TitleM", "Sp_TitleM", true);
            AddField("Dis_Time", "Dis_Time", false);
            AddField("User_Name", "User_Name", true);
            AddField("UserGr_Name", "UserGr_Name", true);

            AddField("address", "address", false);
            AddField("comments", "comments", true);
            AddField("cellular", "cellular", false);
            AddField("idnumber", "idnumber", true);
            AddField("customer_details1", "customer_details1", false);
            AddField("customer_details2", "customer_details2", false);

            AddField("Cat1_Name", "Cat1_Name", false);
            AddField("Cat2_Name", "Cat2_Name", false);
            AddField("Cat3_Name", "Cat3_Name", false);
            AddField("Cat4_Name", "Cat4_Name", false);
            AddField("Cat5_Name", "Cat5_Name", false);

            // Only this first choice starts checked. Its key, like the other eight, is the same
            // string that GetBalanceFields looks up.
            ChkOptions.AddChoice(
                "ChkOptions.1701240917153001723c689",
                true,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Cost_Disp"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917153001737b4ef",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("ItemCode"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917153001750cdf0",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Item_Name"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917153001765479c",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Dis_MessageIn"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917153001780e659",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Dis_MessageOut"));
            ChkOptions.AddChoice(
                "ChkOptions.17012409172330017985af9",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Sto_StorePlace"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917233001817af01",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Qty"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917233001833e358",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Item_CatGr1"));
            ChkOptions.AddChoice(
                "ChkOptions.1701240917233001848ae66",
                false,
                Term("cptCostCenter") +
                Environment.NewLine +
                Term("Present"));
            // The "Excel" button and the "Show Bill" menu item share one handler, which opens a
            // bill for the current row.
            AddRpButton("Excel").Click += RpNegativeItemsMovements_Click;
            eTv.AddMenu("Show Bill", "Excel").Click += RpNegativeItemsMovements_Click;
            eTv.AddMenu("Item Card", "ItemCard").Click += RpNegativeItemsMovements_ItemCard_Click;
            eTv.AddMenu("Item Activity Report", "ActivityReport").Click += RpNegativeItemsMovements_ActivityReport_Click;
        }
        /// <summary>
        /// Runs the "RpItemsActivityReport" command for the item code stored in the row Tag. It
        /// returns silently when no cell is selected, when the Tag is not a ThreeStringsValues, or
        /// when Value1 has no text.
        /// </summary>
        private void RpNegativeItemsMovements_ActivityReport_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null)
                return;
            if (!(eTv.Details.CurCell.Row.Tag is ThreeStringsValues))
                return;
            ThreeStringsValues tmp = (ThreeStringsValues)eTv.Details.CurCell.Row.Tag;
            if (SpFun.NoText(tmp.Value1))
                return;
            DatabaseVoids.RunCommand("RpItemsActivityReport", 0, tmp.Value1, "");
        }
        /// <summary>
        /// Uses the same checks as the activity handler, but runs the "RpDispatching" command with
        /// the row's item code.
        /// </summary>
        private void RpNegativeItemsMovements_ItemCard_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null)
                return;
            if (!(eTv.Details.CurCell.Row.Tag is ThreeStringsValues))
                return;
            ThreeStringsValues tmp = (ThreeStringsValues)eTv.Details.CurCell.Row.Tag;
            if (SpFun.NoText(tmp.Value1))
                return;
            DatabaseVoids.RunCommand("RpDispatching", 0, tmp.Value1, "");
        }

        /// <summary>
        /// Passes the current cell's RowKey to DatabaseVoids.OpenBill and does nothing when there
        /// is no cell or the key is blank.
        /// </summary>
        private void RpNegativeItemsMovements_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null)
                return;
            string tmpString = eTv.Details.CurCell.RowKey;
            if (SpFun.NoText(tmpString))
                return;
            DatabaseVoids.OpenBill(tmpString);
        }

        /// <summary>
        /// Builds the statement and fetches it through SpFun.ThreadGetTbReader with the
        /// "wrPleaseWait" message. When the reader comes back null, the method returns without
        /// touching the grid, and the CancelEventArgs is never set.
        /// </summary>
        private void RpNegativeItemsMovements_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            string Statmnt = GetStatement();
            TBReader tb = Classes.SpFun.ThreadGetTbReader(Statmnt,Term("wrPleaseWait"),false);
            if (tb == null)
                return;
            // The row count is set before reading so that each tb.CurrentRowIndex already points
            // at an existing grid row.
            eTv.Details.Rows.Count = tb.Count;
            string[] FieldsToFill =
            {
                       "Item_Code",
                       "ItemName",
                       "Cost_Code",
                       "Dis_MessageIn",
                       "Dis_MessageOut",
                       "Present",
                       "Sp_TitleM",
                       "Dis_Time",
                       "User_Name",
                       "UserGr_Name",
                       "address",
                       "comments",
                       "cellular",
                       "idnumber",
                       "customer_details1",
                       "customer_details2",
                       "Cat1_Name",
                       "Cat2_Name",
                       "Cat3_Name",
                       "Cat4_Name",
                       "Cat5_Name",
                       "Sto_StorePlace",
                       "Qty",
                       "Item_CatGr1"
            };
            // Fills each row from the reader's current row: the Key from Item_BarCode, the Tag
            // from Item_Code, then one cell for each name in FieldsToFill.
            while (tb.Read())
            {
                eTv.Details.Rows[tb.CurrentRowIndex].Key =
                    tb.GetString("Item_BarCode");
                // The Tag's Value1 carries the item code read by the item card and activity report
                // handlers; the other two values are empty.
                eTv.Details.Rows[tb.CurrentRowIndex].Tag =
                    new ThreeStringsValues(tb.GetString("Item_Code"),"","");
                foreach (string cln in FieldsToFill)
                    eTv.Details.Cells[tb.CurrentRowIndex, cln].Value =
                        tb[cln];
            }
        }



        /// <summary>
        /// Disposes the components container when it exists, then lets FinalReport release its own
        /// resources.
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
        /// Creates the search boxes and labels, places them in the TbConsts and TbMoreOptions
        /// panels, sets sizes and colours on inherited panels, and attaches FormReady and
        /// ReportWillBeLoad, which are how LocalLoad and the data load are reached.
        /// </summary>
        private void InitializeComponent()
        {
            SrhItem = new XtrSearchData();
            obdavoLabel2 = new ObdavoLabel();
            obdavoLabel3 = new ObdavoLabel();
            SrhGroup = new XtrSearchData();
            SrhStore = new XtrSearchData();
            obdavoLabel4 = new ObdavoLabel();
            SrhUserGroup = new XtrSearchData();
            obdavoLabel5 = new ObdavoLabel();
            obdavoLabel6 = new ObdavoLabel();
            obdavoLabel7 = new ObdavoLabel();
            SrhCat1 = new XtrSearchData();
            obdavoLabel8 = new ObdavoLabel();
            SrhProject = new XtrSearchData();
            SrhBranch = new XtrSearchData();
            obdavoLabel9 = new ObdavoLabel();
            SrhCost = new XtrSearchData();
            SrhCat2 = new XtrSearchData();
            obdavoLabel10 = new ObdavoLabel();
            SrhCat3 = new XtrSearchData();
            SrhCat4 = new XtrSearchData();
            obdavoLabel11 = new ObdavoLabel();
            obdavoLabel12 = new ObdavoLabel();
            SrhCat5 = new XtrSearchData();
            obdavoLabel13 = new ObdavoLabel();
            TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            TbMoreOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.obdavoLabel5);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.SrhUserGroup);
            this.TbConsts.Controls.Add(this.obdavoLabel4);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhItem);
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
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel4, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhUserGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel5, 0);
            // 
            // TbMoreOptions
            // 
            TbMoreOptions.Controls.Add(this.obdavoLabel13);
            TbMoreOptions.Controls.Add(this.obdavoLabel12);
            TbMoreOptions.Controls.Add(this.obdavoLabel10);
            TbMoreOptions.Controls.Add(this.obdavoLabel11);
            TbMoreOptions.Controls.Add(this.obdavoLabel6);
            TbMoreOptions.Controls.Add(this.obdavoLabel7);
            TbMoreOptions.Controls.Add(this.SrhCat5);
            TbMoreOptions.Controls.Add(this.SrhCat4);
            TbMoreOptions.Controls.Add(this.SrhCat3);
            TbMoreOptions.Controls.Add(this.SrhCat2);
            TbMoreOptions.Controls.Add(this.SrhCat1);
            TbMoreOptions.Controls.Add(this.obdavoLabel8);
            TbMoreOptions.Controls.Add(this.SrhProject);
            TbMoreOptions.Controls.Add(this.SrhBranch);
            TbMoreOptions.Controls.Add(this.obdavoLabel9);
            TbMoreOptions.Controls.Add(this.SrhCost);
            TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbMoreOptions.Expand = true;
            TbMoreOptions.IsExpand = true;
            TbMoreOptions.Size = new System.Drawing.Size(286, 438);
            TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            GBx.Location = new System.Drawing.Point(0, 151);
            GBx.Size = new System.Drawing.Size(804, 629);
            // 
            // TbConditions
            // 
            TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbConditions.Size = new System.Drawing.Size(286, 385);
            // 
            // ChkPrintOptions
            // 
            ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            GrOthers.Expand = false;
            GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            GrpCustomize.Size = new System.Drawing.Size(804, 607);
            // 
            // Fv
            // 
            Fv.Location = new System.Drawing.Point(4, 159);
            Fv.Size = new System.Drawing.Size(796, 619);
            // 
            // GrExlExport
            // 
            GrExlExport.Size = new System.Drawing.Size(848, 688);
            // 
            // ChkFields
            // 
            ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // SrhItem
            // 
            SrhItem.ClearOnNew = true;
            SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhItem.DefaultValue = "";
            SrhItem.Id = "1701200750070000250bff8";
            SrhItem.IsNeeded = false;
            SrhItem.IsUnique = false;
            SrhItem.LabelAreaWidthTemplate = "";
            SrhItem.Location = new System.Drawing.Point(10, 47);
            SrhItem.MaxLength = 256;
            SrhItem.Name = "SrhItem";
            SrhItem.RelatedLabel = null;
            SrhItem.SaveInField = "";
            SrhItem.SearchAutoType = Classes.ICardType.Items;
            SrhItem.SearchCondition = "";
            SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhItem.Size = new System.Drawing.Size(229, 21);
            SrhItem.TabIndex = 32;
            SrhItem.Text = "*";
            SrhItem.TextEditorWidth = 112;
            SrhItem.Value = "";
            SrhItem.ValueEquation = "";
            SrhItem.Word = "";
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.Id = "170120074959000036a7400";
            obdavoLabel2.Location = new System.Drawing.Point(5, 30);
            obdavoLabel2.Name = "obdavoLabel2";
            obdavoLabel2.Size = new System.Drawing.Size(179, 17);
            obdavoLabel2.TabIndex = 33;
            obdavoLabel2.Text = "17012409171510007ec7aac";
            obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel2.Word = "17012409171510007ec7aac";
            // 
            // obdavoLabel3
            // 
            obdavoLabel3.Id = "1701200749590000473e33d";
            obdavoLabel3.Location = new System.Drawing.Point(5, 68);
            obdavoLabel3.Name = "obdavoLabel3";
            obdavoLabel3.Size = new System.Drawing.Size(179, 17);
            obdavoLabel3.TabIndex = 35;
            obdavoLabel3.Text = "17012408381120017f035";
            obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel3.Word = "17012408381120017f035";
            // 
            // SrhGroup
            // 
            SrhGroup.ClearOnNew = true;
            SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhGroup.DefaultValue = "";
            SrhGroup.Id = "17012407500700001f3cae8";
            SrhGroup.IsNeeded = false;
            SrhGroup.IsUnique = false;
            SrhGroup.LabelAreaWidthTemplate = "";
            SrhGroup.Location = new System.Drawing.Point(10, 85);
            SrhGroup.MaxLength = 256;
            SrhGroup.Name = "SrhGroup";
            SrhGroup.RelatedLabel = null;
            SrhGroup.SaveInField = "";
            SrhGroup.SearchAutoType = Classes.ICardType.ItemsGroups;
            SrhGroup.SearchCondition = "";
            SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhGroup.Size = new System.Drawing.Size(229, 21);
            SrhGroup.TabIndex = 34;
            SrhGroup.Text = "*";
            SrhGroup.TextEditorWidth = 112;
            SrhGroup.Value = "";
            SrhGroup.ValueEquation = "";
            SrhGroup.Word = "";
            // 
            // SrhStore
            // 
            SrhStore.ClearOnNew = true;
            SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhStore.DefaultValue = "";
            SrhStore.Id = "1701240926380001941b867";
            SrhStore.IsNeeded = false;
            SrhStore.IsUnique = false;
            SrhStore.LabelAreaWidthTemplate = "";
            SrhStore.Location = new System.Drawing.Point(10, 123);
            SrhStore.MaxLength = 256;
            SrhStore.Name = "SrhStore";
            SrhStore.RelatedLabel = null;
            SrhStore.SaveInField = "";
            SrhStore.SearchAutoType = Classes.ICardType.Stores;
            SrhStore.SearchCondition = "";
            SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhStore.Size = new System.Drawing.Size(229, 21);
            SrhStore.TabIndex = 32;
            SrhStore.Text = "*";
            SrhStore.TextEditorWidth = 112;
            SrhStore.Value = "";
            SrhStore.ValueEquation = "";
            SrhStore.Word = "";
            // 
            // obdavoLabel4
            // 
            obdavoLabel4.Id = "17012408381120017fc7b84";
            obdavoLabel4.Location = new System.Drawing.Point(5, 106);
            obdavoLabel4.Name = "obdavoLabel4";
            obdavoLabel4.Size = new System.Drawing.Size(179, 17);
            obdavoLabel4.TabIndex = 33;
            obdavoLabel4.Text = "1701240917153001723c689";
            obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel4.Word = "1701240917153001723c689";
            // 
            // SrhUserGroup
            // 
            SrhUserGroup.ClearOnNew = true;
            SrhUserGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhUserGroup.DefaultValue = "";
            SrhUserGroup.Id = "1701241401080000037c095";
            SrhUserGroup.IsNeeded = false;
            SrhUserGroup.IsUnique = false;
            SrhUserGroup.LabelAreaWidthTemplate = "";
            SrhUserGroup.Location = new System.Drawing.Point(10, 161);
            SrhUserGroup.MaxLength = 256;
            SrhUserGroup.Name = "SrhUserGroup";
            SrhUserGroup.RelatedLabel = null;
            SrhUserGroup.SaveInField = "";
            SrhUserGroup.SearchAutoType = Classes.ICardType.UsersGroups;
            SrhUserGroup.SearchCondition = "";
            SrhUserGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhUserGroup.Size = new System.Drawing.Size(229, 21);
            SrhUserGroup.TabIndex = 34;
            SrhUserGroup.Text = "*";
            SrhUserGroup.TextEditorWidth = 112;
            SrhUserGroup.Value = "";
            SrhUserGroup.ValueEquation = "";
            SrhUserGroup.Word = "";
            // 
            // obdavoLabel5
            // 
            obdavoLabel5.Id = "17012408381120017ffe938";
            obdavoLabel5.Location = new System.Drawing.Point(5, 144);
            obdavoLabel5.Name = "obdavoLabel5";
            obdavoLabel5.Size = new System.Drawing.Size(179, 17);
            obdavoLabel5.TabIndex = 35;
            obdavoLabel5.Text = "17012409171520018f0d18c";
            obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel5.Word = "17012409171520018f0d18c";
            // 
            // obdavoLabel6
            // 
            obdavoLabel6.Id = "170120074959000044f38c0";
            obdavoLabel6.Location = new System.Drawing.Point(5, 143);
            obdavoLabel6.Name = "obdavoLabel6";
            obdavoLabel6.Size = new System.Drawing.Size(179, 17);
            obdavoLabel6.TabIndex = 42;
            obdavoLabel6.Text = "2081298510441000";
            obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel6.Word = "2081298510441000";
            // 
            // obdavoLabel7
            // 
            obdavoLabel7.Id = "1701200750470000796ee08";
            obdavoLabel7.Location = new System.Drawing.Point(5, 67);
            obdavoLabel7.Name = "obdavoLabel7";
            obdavoLabel7.Size = new System.Drawing.Size(179, 17);
            obdavoLabel7.TabIndex = 43;
            obdavoLabel7.Text = "1500414602140003f6c82";
            obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel7.Word = "1500414602140003f6c82";
            // 
            // SrhCat1
            // 
            SrhCat1.ClearOnNew = true;
            SrhCat1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat1.DefaultValue = "";
            SrhCat1.Id = "1701240816070001211040";
            SrhCat1.IsNeeded = false;
            SrhCat1.IsUnique = false;
            SrhCat1.LabelAreaWidthTemplate = "";
            SrhCat1.Location = new System.Drawing.Point(10, 160);
            SrhCat1.MaxLength = 256;
            SrhCat1.Name = "SrhCat1";
            SrhCat1.RelatedLabel = null;
            SrhCat1.SaveInField = "";
            SrhCat1.SearchAutoType = Classes.ICardType.Category;
            SrhCat1.SearchCondition = "";
            SrhCat1.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCat1.Size = new System.Drawing.Size(229, 21);
            SrhCat1.TabIndex = 40;
            SrhCat1.Text = "*";
            SrhCat1.TextEditorWidth = 112;
            SrhCat1.Value = "";
            SrhCat1.ValueEquation = "";
            SrhCat1.Word = "";
            // 
            // obdavoLabel8
            // 
            obdavoLabel8.Id = "70123120-6473-43de-8d97-480a30531f51";
            obdavoLabel8.Location = new System.Drawing.Point(5, 105);
            obdavoLabel8.Name = "obdavoLabel8";
            obdavoLabel8.Size = new System.Drawing.Size(179, 17);
            obdavoLabel8.TabIndex = 39;
            obdavoLabel8.Text = "16431598283120009e4b880";
            obdavoLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel8.Word = "16431598283120009e4b880";
            // 
            // SrhProject
            // 
            SrhProject.ClearOnNew = true;
            SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhProject.DefaultValue = "";
            SrhProject.Id = "170120081817000141a5050";
            SrhProject.IsNeeded = false;
            SrhProject.IsUnique = false;
            SrhProject.LabelAreaWidthTemplate = "";
            SrhProject.Location = new System.Drawing.Point(10, 84);
            SrhProject.MaxLength = 256;
            SrhProject.Name = "SrhProject";
            SrhProject.RelatedLabel = null;
            SrhProject.SaveInField = "";
            SrhProject.SearchAutoType = Classes.ICardType.Projects;
            SrhProject.SearchCondition = "";
            SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhProject.Size = new System.Drawing.Size(229, 21);
            SrhProject.TabIndex = 41;
            SrhProject.Text = "*";
            SrhProject.TextEditorWidth = 112;
            SrhProject.Value = "";
            SrhProject.ValueEquation = "";
            SrhProject.Word = "";
            // 
            // SrhBranch
            // 
            SrhBranch.ClearOnNew = true;
            SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhBranch.DefaultValue = "";
            SrhBranch.Id = "1701241108200000b92d7d8";
            SrhBranch.IsNeeded = false;
            SrhBranch.IsUnique = false;
            SrhBranch.LabelAreaWidthTemplate = "";
            SrhBranch.Location = new System.Drawing.Point(10, 122);
            SrhBranch.MaxLength = 256;
            SrhBranch.Name = "SrhBranch";
            SrhBranch.RelatedLabel = null;
            SrhBranch.SaveInField = "";
            SrhBranch.SearchAutoType = Classes.ICardType.Branches;
            SrhBranch.SearchCondition = "";
            SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhBranch.Size = new System.Drawing.Size(229, 21);
            SrhBranch.TabIndex = 36;
            SrhBranch.Text = "*";
            SrhBranch.TextEditorWidth = 112;
            SrhBranch.Value = "";
            SrhBranch.ValueEquation = "";
            SrhBranch.Word = "";
            // 
            // obdavoLabel9
            // 
            obdavoLabel9.Id = "1701240816070001228869e";
            obdavoLabel9.Location = new System.Drawing.Point(5, 29);
            obdavoLabel9.Name = "obdavoLabel9";
            obdavoLabel9.Size = new System.Drawing.Size(179, 17);
            obdavoLabel9.TabIndex = 38;
            obdavoLabel9.Text = "1700734550490002276e598";
            obdavoLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel9.Word = "1700734550490002276e598";
            // 
            // SrhCost
            // 
            SrhCost.ClearOnNew = true;
            SrhCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCost.DefaultValue = "";
            SrhCost.Id = "17007345395100012e0c00f";
            SrhCost.IsNeeded = false;
            SrhCost.IsUnique = false;
            SrhCost.LabelAreaWidthTemplate = "";
            SrhCost.Location = new System.Drawing.Point(10, 46);
            SrhCost.MaxLength = 256;
            SrhCost.Name = "SrhCost";
            SrhCost.RelatedLabel = null;
            SrhCost.SaveInField = "";
            SrhCost.SearchAutoType = Classes.ICardType.CostCenters;
            SrhCost.SearchCondition = "";
            SrhCost.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCost.Size = new System.Drawing.Size(229, 21);
            SrhCost.TabIndex = 37;
            SrhCost.Text = "*";
            SrhCost.TextEditorWidth = 112;
            SrhCost.Value = "";
            SrhCost.ValueEquation = "";
            SrhCost.Word = "";
            // 
            // SrhCat2
            // 
            SrhCat2.ClearOnNew = true;
            SrhCat2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat2.DefaultValue = "";
            SrhCat2.Id = "1701241133160001b7180c7";
            SrhCat2.IsNeeded = false;
            SrhCat2.IsUnique = false;
            SrhCat2.LabelAreaWidthTemplate = "";
            SrhCat2.Location = new System.Drawing.Point(10, 198);
            SrhCat2.MaxLength = 256;
            SrhCat2.Name = "SrhCat2";
            SrhCat2.RelatedLabel = null;
            SrhCat2.SaveInField = "";
            SrhCat2.SearchAutoType = Classes.ICardType.Category;
            SrhCat2.SearchCondition = "";
            SrhCat2.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCat2.Size = new System.Drawing.Size(229, 21);
            SrhCat2.TabIndex = 40;
            SrhCat2.Text = "*";
            SrhCat2.TextEditorWidth = 112;
            SrhCat2.Value = "";
            SrhCat2.ValueEquation = "";
            SrhCat2.Word = "";
            // 
            // obdavoLabel10
            // 
            obdavoLabel10.Id = "1700415611380003f9ba622";
            obdavoLabel10.Location = new System.Drawing.Point(5, 181);
            obdavoLabel10.Name = "obdavoLabel10";
            obdavoLabel10.Size = new System.Drawing.Size(179, 17);
            obdavoLabel10.TabIndex = 42;
            obdavoLabel10.Text = "1790124319426000";
            obdavoLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel10.Word = "1790124319426000";
            // 
            // SrhCat3
            // 
            SrhCat3.ClearOnNew = true;
            SrhCat3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat3.DefaultValue = "";
            SrhCat3.Id = "1701241133590001beaf91f";
            SrhCat3.IsNeeded = false;
            SrhCat3.IsUnique = false;
            SrhCat3.LabelAreaWidthTemplate = "";
            SrhCat3.Location = new System.Drawing.Point(10, 236);
            SrhCat3.MaxLength = 256;
            SrhCat3.Name = "SrhCat3";
            SrhCat3.RelatedLabel = null;
            SrhCat3.SaveInField = "";
            SrhCat3.SearchAutoType = Classes.ICardType.Category;
            SrhCat3.SearchCondition = "";
            SrhCat3.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCat3.Size = new System.Drawing.Size(229, 21);
            SrhCat3.TabIndex = 40;
            SrhCat3.Text = "*";
            SrhCat3.TextEditorWidth = 112;
            SrhCat3.Value = "";
            SrhCat3.ValueEquation = "";
            SrhCat3.Word = "";
            // 
            // SrhCat4
            // 
            SrhCat4.ClearOnNew = true;
            SrhCat4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat4.DefaultValue = "";
            SrhCat4.Id = "1701241134030001ba31a2d";
            SrhCat4.IsNeeded = false;
            SrhCat4.IsUnique = false;
            SrhCat4.LabelAreaWidthTemplate = "";
            SrhCat4.Location = new System.Drawing.Point(10, 274);
            SrhCat4.MaxLength = 256;
            SrhCat4.Name = "SrhCat4";
            SrhCat4.RelatedLabel = null;
            SrhCat4.SaveInField = "";
            SrhCat4.SearchAutoType = Classes.ICardType.Category;
            SrhCat4.SearchCondition = "";
            SrhCat4.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCat4.Size = new System.Drawing.Size(229, 21);
            SrhCat4.TabIndex = 40;
            SrhCat4.Text = "*";
            SrhCat4.TextEditorWidth = 112;
            SrhCat4.Value = "";
            SrhCat4.ValueEquation = "";
            SrhCat4.Word = "";
            // 
            // obdavoLabel11
            // 
            obdavoLabel11.Id = "170120080707000158e7e44";
            obdavoLabel11.Location = new System.Drawing.Point(5, 219);
            obdavoLabel11.Name = "obdavoLabel11";
            obdavoLabel11.Size = new System.Drawing.Size(179, 17);
            obdavoLabel11.TabIndex = 42;
            obdavoLabel11.Text = "1701240729060001e14a2e7";
            obdavoLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel11.Word = "1701240729060001e14a2e7";
            // 
            // obdavoLabel12
            // 
            obdavoLabel12.Id = "170120080707000159cd8a2";
            obdavoLabel12.Location = new System.Drawing.Point(5, 257);
            obdavoLabel12.Name = "obdavoLabel12";
            obdavoLabel12.Size = new System.Drawing.Size(179, 17);
            obdavoLabel12.TabIndex = 42;
            obdavoLabel12.Text = "1701240730220002b591ad3";
            obdavoLabel12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel12.Word = "1701240730220002b591ad3";
            // 
            // SrhCat5
            // 
            SrhCat5.ClearOnNew = true;
            SrhCat5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat5.DefaultValue = "";
            SrhCat5.Id = "1701240934190002b9d8cb0";
            SrhCat5.IsNeeded = false;
            SrhCat5.IsUnique = false;
            SrhCat5.LabelAreaWidthTemplate = "";
            SrhCat5.Location = new System.Drawing.Point(10, 312);
            SrhCat5.MaxLength = 256;
            SrhCat5.Name = "SrhCat5";
            SrhCat5.RelatedLabel = null;
            SrhCat5.SaveInField = "";
            SrhCat5.SearchAutoType = Classes.ICardType.Category;
            SrhCat5.SearchCondition = "";
            SrhCat5.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCat5.Size = new System.Drawing.Size(229, 21);
            SrhCat5.TabIndex = 40;
            SrhCat5.Text = "*";
            SrhCat5.TextEditorWidth = 112;
            SrhCat5.Value = "";
            SrhCat5.ValueEquation = "";
            SrhCat5.Word = "";
            // 
            // obdavoLabel13
            // 
            obdavoLabel13.Id = "1701240935150002d15c4e3";
            obdavoLabel13.Location = new System.Drawing.Point(5, 295);
            obdavoLabel13.Name = "obdavoLabel13";
            obdavoLabel13.Size = new System.Drawing.Size(179, 17);
            obdavoLabel13.TabIndex = 42;
            obdavoLabel13.Text = "1701240935280002dd23276";
            obdavoLabel13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoLabel13.Word = "1701240935280002dd23276";
            // 
            // RpNegativeItemsMovements
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(804, 780);
            LoadEnteries = false;
            Name = "RpNegativeItemsMovements";
            Text = "RpNegativeItemsMovements";
            ViewConstsTab = true;
            ViewFieldsTab = true;
            ViewMainConstsTab = true;
            ViewOptionsTab = true;
            ViewRefreshButton = true;
            Word = "";
            FormReady += new System.EventHandler(this.RpNegativeItemsMovements_FormReady);
            ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.RpNegativeItemsMovements_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            TbConsts.ResumeLayout(false);
            TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            TbMoreOptions.ResumeLayout(false);
            TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
