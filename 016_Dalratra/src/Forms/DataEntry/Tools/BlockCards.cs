/*
 * Edits one block-card rule: the header controls save to BlockCardRules, and the child rows of six
 * grids and one checked tree all save to BlockCardFilter, with each grid adding its own Type key
 * through KeysToSave so the rows can be told apart. FormWillBeLoad must build every grid's columns
 * before rows are loaded, because the row handlers look cells up by column key. Dialog-driven add
 * buttons fill cells whose Value and AuxValue come in pairs. The RowSaved handlers of Tv, TvForms,
 * GvRFlds and TvButtons write those pairs to BlockCardFilter by the row's Guid, and the matching
 * RowLoaded handlers read them back. FormLoaded fills the tree from grouped counts, and closing
 * the form resets DatabaseProperties._useBlockCards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using static Dalratra.Classes.FormOperations;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.ElnoRa.SpDataControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Properties;
using EvteRio.Windows.iGridLib;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using RowEventHandler = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler;
#pragma warning disable
namespace Dalratra.Forms.DataEntry.Tools
{
    /// <summary>
    /// Six group boxes share one location and size, and only the one tied to the pressed toggle
    /// button in the "Tabs" radio group is shown. So the form works as a tabbed editor over a
    /// single BlockCardRules record.
    /// </summary>
    public class BlockCards : FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components = null;
        private XtrDataText xtrDataText2;
        private XtrDataText xtrDataText1;
        private XtrDataNumber NmbBondNumber;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton obdavoToggleButton2;
        private ObdavoGroupBox TbGeneral;
        private Elegant.Ui.Separator separator2;
        private ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private ObdavoGroupBox GrUsers;
        /// <summary>
        /// Checked tree over BlockCardFilter. LocalLoad fills it with group nodes using image 0 and
        /// child nodes using image 1. It is disabled whenever ChkAllUsers is checked.
        /// </summary>
        private SpDataTreeView Tr;
        /// <summary>
        /// Grid whose ThingName and CityThingName cells each carry a second value in AuxValue,
        /// which only Tv_RowSaved and Tv_RowLoaded persist.
        /// </summary>
        private XtrEnterDataGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private XtrButton BtAddControl;
        private SecurityComboBox securityComboBox1;
        private ObdavoToggleButton obdavoToggleButton3;
        private ObdavoGroupBox GrForms;
        private XtrButton BtAddFormRule;
        private XtrEnterDataGrid TvForms;
        private Elegant.Ui.Separator separator3;
        private ObdavoGroupBox GrReports;
        private XtrButton BtReportsRules;
        private XtrEnterDataGrid TvReports;
        private ObdavoToggleButton obdavoToggleButton4;
        private Elegant.Ui.Separator separator4;
        private EnterCheckBoxData ChkAllUsers;
        private ObdavoToggleButton obdavoToggleButton5;
        private ObdavoGroupBox TbReportFields;
        private XtrButton xtrButton2;
        private XtrEnterDataGrid GvRFlds;
        private Elegant.Ui.Separator separator6;
        private ObdavoGroupBox TbPrintTemplates;
        private XtrButton xtrButton3;
        private XtrEnterDataGrid GvPrintTemplates;
        private ObdavoToggleButton obdavoToggleButton6;
        private Elegant.Ui.Separator separator7;
        private ObdavoToggleButton obdavoToggleButton7;
        private Elegant.Ui.Separator separator8;
        private ObdavoGroupBox GrButtons;
        private XtrButton BtAddButton;
        private XtrEnterDataGrid TvButtons;

        public BlockCards()
        {
            InitializeComponent();
    
            // Registers Code = FormsBlock as this form's own key for saving, separate from the
            // per-grid Type keys added in FormWillBeLoad.
            KeysToSave[@"Code"] = @"FormsBlock";
            SecurityType = SecurityType.ByAllow;
            // The two images are added in this order so that index 0 is the group icon and index 1
            // is the city icon used by LocalLoad.
            Tr.AddImage(Resources.Pic012);
            Tr.AddImage(ProgramIcons.Pic006);
        }

        /// <summary>
        /// Turns a cell value into text for a quoted SQL literal by doubling each single quote, so
        /// a'b becomes a''b. A null result from CString becomes an empty string before Replace.
        /// </summary>
        private static string SqlText(object value)
        {
            return (SpFun.CString(value) ?? "").Replace("'", "''");
        }

        private void BlockCards_FormLoaded(object sender, EventArgs e)
        {
            LocalLoad();
        }

        private void LocalLoad()
        {
            // One row per (GrName, CityName) pair, counting CityThingName. For example, three
            // names in one city of one group give a single row with Cnt = 3.
            TBReader Guides = SpFun.GetTBReader(@"select GrName as Gp,cityname, count(CityThingName) as Cnt from ThingName THN inner join ThingClass THC on THN.ThingClassID=THC.ThingClassID
inner join Locations Loc on thc.LocationClassID=Loc.LocationClassID
where SouceAndUserType=13
group by CityName,GrName
order by GrName", DataAccessingType.Normal);
            // Each StateGroups row becomes a top-level node; its Color column is passed as the
            // node's second argument, and image 0 is used.
            foreach (DataRow GroupRow in SpFun.GetTable(@"select GrName,Color from StateGroups where GrPar1=13", DataAccessingType.Normal).Rows)
            {
                SpTreeNode FindGroup = Tr.AddItem(SpFun.CString(GroupRow[@"GrName"]), SpFun.CString(GroupRow[@"Color"]), 0);
                // Asks Guides for this group's rows only, by wrapping the same grouped query as
                // TmpTbl and filtering on Gp. A group with no matching rows gets no child nodes.
                foreach (DataRow GudeRow in Guides.GetTable(@"select cityname, Cnt from (
select GrName as Gp,cityname, count(CityThingName) as Cnt from ThingName THN inner join ThingClass THC on THN.ThingClassID=THC.ThingClassID
inner join Locations Loc on thc.LocationClassID=Loc.LocationClassID
where SouceAndUserType=13
group by CityName,GrName
) As TmpTbl
where Gp='" + SqlText(GroupRow[@"GrName"]) + "'").Rows)
                    Tr.AddItem(SpFun.CString(GudeRow[@"cityname"]), FindGroup, SpFun.CString(GudeRow[@"Cnt"]), 1);
            }
        }

        /// <summary>
        /// Builds the columns of all six grids. Each grid follows the same order: columns first,
        /// then a RecordSource column, then a Type key in KeysToSave, then ResetExtraKeys.
        /// </summary>
        private void BlockCards_FormWillBeLoad(object sender, EventArgs e)
        {
            // The guide combo takes its choices from StaticForms.FormsTypes. Setting ReadOnly to
            // NotSet on the returned column style replaces whatever AddComo set.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, @"ThingGuide", @"Guide", 125, StaticForms.FormsTypes, true).CellStyle.ReadOnly = iGBool.NotSet;
            Tv.AddTextColumn(@"ThingName", @"pubStr", 125, true).CellStyle.ReadOnly = iGBool.NotSet;
            Tv.AddTextColumn(@"CityThingName", @"Print name", 125, true).CellStyle.ReadOnly = iGBool.NotSet;

            Tv.AddBoolean(@"IsParent", @"Is parent");
            Tv.AddBoolean(@"_ViewTree", @"View in tree");
            Tv.AddBoolean(@"UseParentValueInTitleMenu", @"Use parent value in title menu");
            Tv.AddBoolean(@"NotCss", @"Not CSS");
            Tv.AddBoolean(@"dlb_LetNote", @"Let note");

            // RecordGuide is added with the last argument false, unlike the editable text columns
            // above it.
            Tv.AddTextColumn(@"RecordGuide", @"Code", 125, false);

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, @"ALSADEX_ColTitle", @"Title", @"");
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, @"ThingTitle", @"Card title after input", @"");

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, @"ThingTitle1", @"input card title1", @"");
            iGCol DateColumn = Tv.AddBoolean(@"IsDateCard", @"Is Date Card");
            // Appends the translated "View in tree" term in parentheses to this column's header.
            DateColumn.Text += @"(" + Term(@"View in tree") + @")";
            Tv.AddBoolean(@"CanBePrintedSahamiyeh", @"Can be printed shahmiye");

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(Tv, @"AutomaticWFActionsAfterCloseCard", @"When close card,do script after save card", @"");

            Tv.AddTextColumn(@"RecordSource");
            // CardsBlock is the Type value for this grid's rows. The other grids use FormsBlock,
            // 105, 1040, 1060 and CardsBlockButtons.
            Tv.KeysToSave.Add(new TowStringsValue(@"Type", @"CardsBlock"));
            Tv.ResetExtraKeys();

    #region Tv Forms
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(TvForms, @"ThingGuide", @"Guide", 125, StaticForms.FormsTypes, true).CellStyle.ReadOnly = iGBool.NotSet;
            TvForms.AddTextColumn(@"ThingName", @"pubStr", 125, true).CellStyle.ReadOnly = iGBool.NotSet;

            TvForms.AddBoolean(@"IsParent", @"Parent");
            TvForms.AddBoolean(@"_ViewTree", @"Is Card");
            TvForms.AddBoolean(@"UseParentValueInTitleMenu", @"Is Grade");
            TvForms.AddBoolean(@"NotCss", @"Is Invent");
            TvForms.AddBoolean(@"dlb_LetNote", @"Let note");



            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(TvForms, @"ALSADEX_ColTitle", @"Marking button rules", @"");
            // These script-column headers are built from translated terms plus "(ID)", so their
            // text follows the current language.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(TvForms, @"ThingTitle", Term(@"Is Card") + @"(" + Term(@"ID") + @")", @"");
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(TvForms, @"ThingTitle1", Term(@"Is Grade") + @"(" + Term(@"ID") + @")", @"");
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddScriptCol(TvForms, @"AutomaticWFActionsAfterCloseCard", Term(@"Is Invent") + @"(" + Term(@"ID") + @")", @"");

            TvForms.AddBoolean(@"CanBePrintedSahamiyeh", @"Can be printed shahmiye");
            TvForms.AddTextColumn(@"RecordSource");
            TvForms.KeysToSave.Add(new TowStringsValue(@"Type", @"FormsBlock"));
            TvForms.ResetExtraKeys();

    #endregion

    #region TvReports
            // The only two choices for the reports guide combo, stored as a key and a translated
            // caption.
            System.Collections.Generic.List<TowStringsValue> ReportsSource = new System.Collections.Generic.List<TowStringsValue>();
            ReportsSource.Add(new TowStringsValue(@"Ittilaat", Term(@"Where field condition")));
            ReportsSource.Add(new TowStringsValue(@"Huviyat", Term(@"Identity")));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(TvReports, @"ThingGuide", @"Guide", 120, ReportsSource, false, true).CellStyle.ReadOnly = iGBool.NotSet;

            // ThingName stays in the grid but is hidden. It is listed in ForbiddenFields, and the
            // list is created first if absent. xtrButton1_Click fills it, and
            // TvReports_CurCellChanged reads it.
            TvReports.AddTextColumn(@"ThingName", @"File name", 150, true).Visible = false;
            if (TvReports.ForbiddenFields == null) TvReports.ForbiddenFields = new System.Collections.Generic.List<string>();
            TvReports.ForbiddenFields.Add(@"ThingName");
            // MenuTitle is the visible file-name column and receives Value2 from the form picker.
            TvReports.AddTextColumn(@"MenuTitle", @"File name", 150, true).CellStyle.ReadOnly = iGBool.NotSet;
            TvReports.AddSearchColumn(@"Text1", @"Report option", false, ICardType.ReportsOptions);
            TvReports.AddBoolean(@"IsParent", @"Is selected");
            TvReports.AddBoolean(@"_ViewTree", @"To print");
            TvReports.AddBoolean(@"UseParentValueInTitleMenu", @"View in Screen");
            TvReports.AddBoolean(@"NotCss", @"Exclude From List");
            TvReports.AddBoolean(@"Contextual", @"Contextual");
            TvReports.AddBoolean(@"dlb_LetNote", @"IDCondition");


            TvReports.AddTextColumn(@"RecordSource");
            TvReports.KeysToSave.Add(new TowStringsValue(@"Type", @"105"));
            TvReports.ResetExtraKeys();

    #endregion

    # region TvRFlds 
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(GvRFlds, @"ThingGuide", @"Guide", 125, StaticForms.ReportsTypes, true).CellStyle.ReadOnly = iGBool.NotSet;

            System.Collections.Generic.List<TowStringsValue> WhereFieldConect = new System.Collections.Generic.List<TowStringsValue>();
            // Builds the where-field choices from the Order table through local data access. Only
            // rows with IsParent = 0 are used, in Ord order, each pairing Name with its translated
            // GuideString.
            TBReader tbr = SpFun.GetTBReader("SELECT [Name],[GuideString] FROM [Order] WHERE IsParent=0 ORDER BY Ord", DataAccessingType.Local);
            while (tbr.Read())
                WhereFieldConect.Add(new TowStringsValue(tbr.GetString("Name"), Term(tbr.GetString("GuideString"))));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(GvRFlds, @"ThingName", @"Where field condition", 120, WhereFieldConect, false).CellStyle.ReadOnly = iGBool.NotSet;

            GvRFlds.AddTextColumn(@"MenuTitle", @"Menu title", 120, true).CellStyle.ReadOnly = iGBool.NotSet;
            GvRFlds.AddBoolean(@"IsParent", @"Is parent");
            // Added with the last argument false, as for RecordGuide in Tv.
            GvRFlds.AddTextColumn(@"notTblOrCode", @"Code", 125, false);
            GvRFlds.AddSearchColumn(@"Text1", @"Report option", false, ICardType.ReportsOptions);
            // Type 1040 is also the filter used by BlockCards_DataRecordLoaded when it fills
            // MenuTitle for these rows.
            GvRFlds.KeysToSave.Add(new TowStringsValue(@"Type", @"1040"));
            GvRFlds.AddTextColumn(@"RecordSource");
            GvRFlds.ResetExtraKeys();

    #endregion

    #region PrintTemplates
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(GvPrintTemplates, @"ThingGuide", @"Guide", 125, StaticForms.FormsTypes, true).CellStyle.ReadOnly = iGBool.NotSet;
            GvPrintTemplates.AddTextColumn(@"ThingName", @"pubStr", 125, true).CellStyle.ReadOnly = iGBool.NotSet;
            GvPrintTemplates.AddTextColumn(@"MenuTitle", @"Number", 125, true).CellStyle.ReadOnly = iGBool.NotSet;

            GvPrintTemplates.AddBoolean(@"IsParent", @"Parent");
            GvPrintTemplates.AddBoolean(@"_ViewTree", @"Is Grade");
            GvPrintTemplates.AddBoolean(@"UseParentValueInTitleMenu", @"Is Invent");



            GvPrintTemplates.AddTextColumn(@"RecordSource");
            GvPrintTemplates.KeysToSave.Add(new TowStringsValue(@"Type", @"1060"));
            GvPrintTemplates.ResetExtraKeys();

    #endregion

    #region SecurityList
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(TvButtons, @"ThingGuide", @"Guide", 125, StaticForms.FormsTypes, true).CellStyle.ReadOnly = iGBool.NotSet;
            TvButtons.AddTextColumn(@"ThingName", @"pubStr", 125, true).CellStyle.ReadOnly = iGBool.NotSet;

            // The command column is widened to 300 after creation; AddCommandsCol returns the
            // column.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddCommandsCol(TvButtons, @"ALSADEX_ColTitle", @"Exec a command", true).Width = 300;
            TvButtons.KeysToSave.Add(new TowStringsValue(@"Type", @"CardsBlockButtons"));
            TvButtons.AddTextColumn(@"RecordSource");
            TvButtons.ResetExtraKeys();

    #endregion

        }

        private void BtAddControl_Click(object sender, EventArgs e)
        {
            // The argument false is passed here, while xtrButton2_Click passes true. Nothing is
            // added unless the dialog result is Accepted.
            ListOfItems Rt = new FindControlInForm(false).ShowMe();
            if (Rt.Accepted)
                AddControl(Rt);
        }

        /// <summary>
        /// Adds one row per picked item. ThingGuide and ThingName come from Rt.Properties, so they
        /// are the same for every row of one pick, while CityThingName differs per item. For
        /// example, picking three controls gives three rows that share the guide and ThingName.
        /// </summary>
        private void AddControl(ListOfItems Rt)
        {
            foreach (StringAndObjectCollection r in Rt)
            {
                int NewRow = Tv.Rows.Add().Index;
                Tv[@"ThingGuide", NewRow] = Rt.Properties[@"Guide"];
                Tv.Cells[NewRow, @"ThingName"].Value = Rt.Properties[@"Name"];
                // The Tbl property rides along in AuxValue and reaches the database only through
                // Tv_RowSaved, which stores it in MenuTitle.
                Tv.Cells[NewRow, @"ThingName"].AuxValue = Rt.Properties[@"Tbl"];
                Tv.Cells[NewRow, @"CityThingName"].Value = r[@"Name"];
                Tv.Cells[NewRow, @"CityThingName"].AuxValue = r[@"Tbl"];
            }
        }

        /// <summary>
        /// Writes the four Value/AuxValue halves to ThingName, MenuTitle, CityThingName and
        /// notTblOrCode. Being an UPDATE by Guid, it changes only a row that already exists in
        /// BlockCardFilter.
        /// </summary>
        private void Tv_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            string AddRowStr = @"update BlockCardFilter set ThingName='" +
                               SqlText(Tv.Cells[e.RowIndex, @"ThingName"].Value) + @"',MenuTitle='" +
                               SqlText(Tv.Cells[e.RowIndex, @"ThingName"].AuxValue) + @"',CityThingName='" +
                               SqlText(Tv.Cells[e.RowIndex, @"CityThingName"].Value) + @"',notTblOrCode='" +
                               SqlText(Tv.Cells[e.RowIndex, @"CityThingName"].AuxValue) + @"' where Guid='" +
                               e.RowKey + @"'";
            DataFunctions.ExcuteThis(AddRowStr);
        }

        private void Tv_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // The reverse of Tv_RowSaved: MenuTitle goes back into ThingName's AuxValue and
            // notTblOrCode into CityThingName's. If no row matches the Guid, the cells keep
            // whatever they held.
            TBReader ThingName = SpFun.GetTBReader(@"select ThingName,MenuTitle,CityThingName,notTblOrCode from BlockCardFilter where Guid='" + e.RowKey + @"'", DataAccessingType.Normal);
            if (ThingName.Read())
            {
                Tv.Cells[e.RowIndex, @"ThingName"].Value = ThingName[@"ThingName"];
                Tv.Cells[e.RowIndex, @"ThingName"].AuxValue = ThingName[@"MenuTitle"];
                Tv.Cells[e.RowIndex, @"CityThingName"].Value = ThingName[@"CityThingName"];
                Tv.Cells[e.RowIndex, @"CityThingName"].AuxValue = ThingName[@"notTblOrCode"];
            }
        }

        private void BlockCards_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Setting the flag back to NotSet on close means the next reader of
            // DatabaseProperties._useBlockCards does not use a value from before these edits.
            DatabaseProperties._useBlockCards = SpBoolean.NotSet;
        }

        private void BtAddFormRule_Click(object sender, EventArgs e)
        {
            // BoolValue is false when no form was chosen, and then no row is added. Number goes to
            // the guide, Value2 is shown and Value1 is kept in AuxValue.
            TowStringsIntBoolean Rt = new MsgSelectForm().ShowMe(Term(@"Select a form"));
            if (!Rt.BoolValue) return;
            int CrtRow = TvForms.Rows.Add().Index;
            TvForms[@"ThingGuide", CrtRow] = Rt.Number;
            TvForms.Cells[CrtRow, "ThingName"].Value = Rt.Value2;
            TvForms.Cells[CrtRow, "ThingName"].AuxValue = Rt.Value1;
        }

        private void TvForms_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Persists only the ThingName pair: Value goes to ThingName and AuxValue to MenuTitle.
            string AddRowStr = @"update BlockCardFilter set ThingName='" +
                               SqlText(TvForms.Cells[e.RowIndex, @"ThingName"].Value) + @"',MenuTitle='" +
                               SqlText(TvForms.Cells[e.RowIndex, @"ThingName"].AuxValue) + @"' where Guid='" +
                               e.RowKey + @"'";
            DataFunctions.ExcuteThis(AddRowStr);
        }

        private void TvForms_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Selects four columns but restores only the two that TvForms_RowSaved writes.
            TBReader ThingName = SpFun.GetTBReader(@"select ThingName,MenuTitle,CityThingName,notTblOrCode from BlockCardFilter where Guid='" + e.RowKey + @"'", DataAccessingType.Normal);
            if (ThingName.Read())
            {
                TvForms.Cells[e.RowIndex, @"ThingName"].Value = ThingName[@"ThingName"];
                TvForms.Cells[e.RowIndex, @"ThingName"].AuxValue = ThingName[@"MenuTitle"];
            }
        }

        private void ChkAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            // When "All users" is checked, the per-location tree cannot be edited.
            Tr.Enabled = !ChkAllUsers.Checked;
        }

        private void BlockCards_DataRecordLoaded(object sender, EventArgs e)
        {
            // Applied again after a record loads, so the tree's enabled state matches the loaded
            // checkbox value.
            Tr.Enabled = !ChkAllUsers.Checked;
            // Pairs the nth reader row with the nth GvRFlds row through CurrentRowIndex. The
            // grid's rows must therefore be in the same ord order for each value to land on the
            // right row. The column mapping mirrors GvRFlds_RowSaved.
            TBReader LocalReader = SpFun.GetTBReader(@"SELECT CityThingName,MenuTitle From BlockCardFilter where ThingClassID = " + CurrentGuide + @" and Type = '1040' order by ord ", DataAccessingType.Normal);
            while (LocalReader.Read())
            {
                GvRFlds.Cells[LocalReader.CurrentRowIndex, @"MenuTitle"].Value = LocalReader[@"CityThingName"];
                GvRFlds.Cells[LocalReader.CurrentRowIndex, @"MenuTitle"].AuxValue = LocalReader[@"MenuTitle"];
            }
        }

        private void xtrButton2_Click(object sender, EventArgs e)
        {
            // Passes true to the picker. The table from the picked properties goes into the
            // ThingName combo, and each item's name and table go into MenuTitle.
            ListOfItems Rt = new FindControlInForm(true).ShowMe();
            if (Rt.Accepted)
            {
                foreach (StringAndObjectCollection r in Rt)
                {
                    int NewRow = GvRFlds.Rows.Add().Index;
                    GvRFlds[@"ThingGuide", NewRow] = Rt.Properties[@"Guide"];
                    GvRFlds[@"ThingName", NewRow] = Rt.Properties[@"Tbl"];
                    GvRFlds.Cells[NewRow, @"MenuTitle"].AuxValue = r[@"Tbl"];
                    GvRFlds.Cells[NewRow, @"MenuTitle"].Value = r[@"Name"];
                }
            }
        }

        private void GvRFlds_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Stores the MenuTitle AuxValue in the MenuTitle column and the displayed Value in
            // CityThingName. For example, a cell showing Name with AuxValue Tbl saves MenuTitle =
            // Tbl and CityThingName = Name.
            string AddRowStr = @"update BlockCardFilter set MenuTitle='" + SqlText(GvRFlds.Cells[e.RowIndex, @"MenuTitle"].AuxValue) +
                               @"',CityThingName='" + SqlText(GvRFlds.Cells[e.RowIndex, @"MenuTitle"].Value) +
                               @"' where Guid='" + e.RowKey + @"'";
            DataFunctions.ExcuteThis(AddRowStr);
        }

        private void GvRFlds_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {

        }

        /// <summary>
        /// Handler of BtReportsRules. The chained assignment puts Value1 into both ThingName's
        /// Value and its AuxValue.
        /// </summary>
        private void xtrButton1_Click(object sender, EventArgs e)
        {
            TowStringsIntBoolean Rt = new MsgSelectForm().ShowMe(Term(@"Select a form"), true);
            if (!Rt.BoolValue) return;
            int CrtRow = TvReports.Rows.Add().Index;
            TvReports[@"ThingGuide", CrtRow] = Rt.Number;
            TvReports.Cells[CrtRow, "MenuTitle"].Value = Rt.Value2;
            TvReports.Cells[CrtRow, "ThingName"].AuxValue = TvReports.Cells[CrtRow, "ThingName"].Value = Rt.Value1;
        }

        private void TvReports_CurCellChanged(object sender, EventArgs e)
        {
            if (TvReports.CurCell == null) return;
            // The column key is compared in lower case, so only the ThingGuide column triggers the
            // update below.
            switch (SpFun.CString(TvReports.CurCell.Col.Key).ToLowerInvariant())
            {
                case @"thingguide":
                    {
                        XtrColInformations Ci = (XtrColInformations)TvReports.Cols[@"Text1"].Tag;
                        // Points the Text1 search column at ThingName rows whose thingclassid
                        // equals this row's hidden ThingName value. After the change, the Tag is
                        // written back to the column.
                        Ci.StringParametr4 = @"select * from ThingName where thingclassid='" + SqlText(TvReports["ThingName", TvReports.CurCell.RowIndex]) + @"'";
                        TvReports.Cols[@"Text1"].Tag = Ci;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handler of BtAddButton. It fills TvButtons the same way BtAddFormRule_Click fills
        /// TvForms.
        /// </summary>
        private void xtrButton1_Click_1(object sender, EventArgs e)
        {
            TowStringsIntBoolean Rt = new MsgSelectForm().ShowMe(Term(@"Select a form"));
            if (!Rt.BoolValue) return;
            int CrtRow = TvButtons.Rows.Add().Index;
            TvButtons[@"ThingGuide", CrtRow] = Rt.Number;
            TvButtons.Cells[CrtRow, "ThingName"].Value = Rt.Value2;
            TvButtons.Cells[CrtRow, "ThingName"].AuxValue = Rt.Value1;
        }

        private void TvButtons_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Restores the ThingName pair from ThingName and MenuTitle, matching
            // TvButtons_RowSaved.
            TBReader ThingName = SpFun.GetTBReader(@"select ThingName,MenuTitle,CityThingName,notTblOrCode from BlockCardFilter where Guid='" + e.RowKey + @"'", DataAccessingType.Normal);
            if (ThingName.Read())
            {
                TvButtons.Cells[e.RowIndex, @"ThingName"].Value = ThingName[@"ThingName"];
                TvButtons.Cells[e.RowIndex, @"ThingName"].AuxValue = ThingName[@"MenuTitle"];
            }
        }

        private void TvButtons_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // Same mapping as TvForms_RowSaved, applied to the TvButtons row with this Guid.
            string AddRowStr = @"update BlockCardFilter set ThingName='" +
                               SqlText(TvButtons.Cells[e.RowIndex, @"ThingName"].Value) + @"',MenuTitle='" +
                               SqlText(TvButtons.Cells[e.RowIndex, @"ThingName"].AuxValue) + @"' where Guid='" +
                               e.RowKey + @"'";
            DataFunctions.ExcuteThis(AddRowStr);
        }

        private void GvRFlds_CurCellChanged(object sender, EventArgs e)
        {
            if (GvRFlds.CurCell == null) return;
            switch (SpFun.CString(GvRFlds.CurCell.Col.Key).ToLowerInvariant())
            {
                case @"thingguide":
                    {
                        XtrColInformations Ci = (XtrColInformations)GvRFlds.Cols[@"Text1"].Tag;
                        // Here the filter uses GvRFlds' ThingName combo, which holds either a
                        // where-field Name from Order or the table set by xtrButton2_Click.
                        Ci.StringParametr4 = @"select * from ThingName where thingclassid='" + SqlText(GvRFlds["ThingName", GvRFlds.CurCell.RowIndex]) + @"'";
                        GvRFlds.Cols[@"Text1"].Tag = Ci;
                        break;
                    }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base form disposes everything
            // else.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the six group boxes at the same point and size, with only TbGeneral visible at
        /// start. Each toggle button's MyGroupBox is paired with a box's RelatedControl. Handlers
        /// are wired here: BtReportsRules calls xtrButton1_Click and BtAddButton calls
        /// xtrButton1_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            xtrDataText2 = new XtrDataText();
            xtrDataText1 = new XtrDataText();
            NmbBondNumber = new XtrDataNumber();
            obdavoNavigationBar1 = new ObdavoNavigationBar();
            separator5 = new Elegant.Ui.Separator();
            obdavoToggleButton2 = new ObdavoToggleButton();
            TbGeneral = new ObdavoGroupBox();
            BtAddControl = new XtrButton();
            Tv = new XtrEnterDataGrid();
            xGrid1DefaultCellStyle = new iGCellStyle();
            xGrid1DefaultColHdrStyle = new iGColHdrStyle();
            separator2 = new Elegant.Ui.Separator();
            obdavoToggleButton1 = new ObdavoToggleButton();
            GrUsers = new ObdavoGroupBox();
            ChkAllUsers = new EnterCheckBoxData();
            Tr = new SpDataTreeView();
            separator1 = new Elegant.Ui.Separator();
            obdavoToggleButton3 = new ObdavoToggleButton();
            GrForms = new ObdavoGroupBox();
            BtAddFormRule = new XtrButton();
            TvForms = new XtrEnterDataGrid();
            separator3 = new Elegant.Ui.Separator();
            obdavoToggleButton4 = new ObdavoToggleButton();
            GrReports = new ObdavoGroupBox();
            BtReportsRules = new XtrButton();
            TvReports = new XtrEnterDataGrid();
            separator4 = new Elegant.Ui.Separator();
            obdavoToggleButton5 = new ObdavoToggleButton();
            TbReportFields = new ObdavoGroupBox();
            xtrButton2 = new XtrButton();
            GvRFlds = new XtrEnterDataGrid();
            separator6 = new Elegant.Ui.Separator();
            obdavoToggleButton6 = new ObdavoToggleButton();
            TbPrintTemplates = new ObdavoGroupBox();
            xtrButton3 = new XtrButton();
            GvPrintTemplates = new XtrEnterDataGrid();
            separator7 = new Elegant.Ui.Separator();
            obdavoToggleButton7 = new ObdavoToggleButton();
            GrButtons = new ObdavoGroupBox();
            BtAddButton = new XtrButton();
            TvButtons = new XtrEnterDataGrid();
            separator8 = new Elegant.Ui.Separator();
            xGrid1RowTextColCellStyle = new iGCellStyle();
            securityComboBox1 = new SecurityComboBox();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            obdavoNavigationBar1.SuspendLayout();
            TbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
            GrUsers.SuspendLayout();
            GrForms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvForms).BeginInit();
            GrReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvReports).BeginInit();
            TbReportFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GvRFlds).BeginInit();
            TbPrintTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GvPrintTemplates).BeginInit();
            GrButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvButtons).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new Point(678, 431);
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new Point(584, 431);
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new Point(490, 431);
            // 
            // BtnNew
            // 
            BtnNew.Location = new Point(396, 431);
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new Point(302, 431);
            // 
            // BtnPrint
            // 
            BtnPrint.Location = new Point(204, 431);
            // 
            // xtrDataText2
            // 
            xtrDataText2.ActivateAltAction = false;
            xtrDataText2.CharsList = "";
            xtrDataText2.ClearOnNew = true;
            xtrDataText2.Id = @"BlockCards_xtrDataText2";
            xtrDataText2.IsNeeded = false;
            xtrDataText2.IsUnique = true;
            xtrDataText2.LabelAreaWidthTemplate = @"Number:";
            xtrDataText2.LabelText = @"Description";
            xtrDataText2.LabelTip = "";
            xtrDataText2.Location = new Point(395, 39);
            xtrDataText2.MaxLength = 256;
            xtrDataText2.Name = @"xtrDataText2";
            xtrDataText2.RelatedLabel = null;
            xtrDataText2.ReserveWord = "";
            xtrDataText2.SaveInField = @"Description";
            xtrDataText2.Size = new Size(365, 21);
            xtrDataText2.TabIndex = 37;
            xtrDataText2.TextEditorWidth = 290;
            xtrDataText2.ValueEquation = "";
            xtrDataText2.Word = @"Description";
            // 
            // xtrDataText1
            // 
            xtrDataText1.ActivateAltAction = false;
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = @"BlockCards_xtrDataText1";
            xtrDataText1.IsNeeded = true;
            xtrDataText1.IsUnique = true;
            xtrDataText1.LabelAreaWidthTemplate = @"Number:";
            xtrDataText1.LabelText = @"Title";
            xtrDataText1.LabelTip = "";
            xtrDataText1.Location = new Point(10, 39);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = @"xtrDataText1";
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = @"Color";
            xtrDataText1.Size = new Size(365, 21);
            xtrDataText1.TabIndex = 38;
            xtrDataText1.TextEditorWidth = 290;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = @"Title";
            // 
            // NmbBondNumber
            // 
            NmbBondNumber.ActivateAltAction = false;
            NmbBondNumber.AllowNegative = true;
            NmbBondNumber.AllowPart = false;
            NmbBondNumber.AutoNumber = true;
            NmbBondNumber.CharsList = "";
            NmbBondNumber.ClearOnNew = true;
            NmbBondNumber.DefaultValue = 0d;
            NmbBondNumber.ExtraKeysCondition = null;
            NmbBondNumber.FormatCostom = @"0";
            NmbBondNumber.FormatType = IFormatetype.Custom;
            NmbBondNumber.Id = @"BlockCards_NmbBondNumber";
            NmbBondNumber.IsNeeded = true;
            NmbBondNumber.IsUnique = true;
            NmbBondNumber.LabelAreaWidthTemplate = @"Number:";
            NmbBondNumber.LabelText = @"Number";
            NmbBondNumber.LabelTip = "";
            NmbBondNumber.Location = new Point(10, 9);
            NmbBondNumber.MaxLength = 256;
            NmbBondNumber.Name = @"NmbBondNumber";
            NmbBondNumber.RelatedLabel = null;
            NmbBondNumber.ReserveWord = "";
            NmbBondNumber.SaveInField = @"Num";
            NmbBondNumber.Size = new Size(222, 21);
            NmbBondNumber.TabIndex = 36;
            NmbBondNumber.TabStop = false;
            NmbBondNumber.Text = @"CardsBlock";
            NmbBondNumber.TextEditorWidth = 153;
            NmbBondNumber.UseGroupStartNumber = false;
            NmbBondNumber.Value = 1d;
            NmbBondNumber.ValueEquation = "";
            NmbBondNumber.Word = @"Number";
            // 
            // obdavoNavigationBar1
            // 
            obdavoNavigationBar1.BackColor = Color.Transparent;
            obdavoNavigationBar1.Controls.Add(separator5);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton2);
            obdavoNavigationBar1.Controls.Add(separator2);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton1);
            obdavoNavigationBar1.Controls.Add(separator1);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton3);
            obdavoNavigationBar1.Controls.Add(separator3);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton4);
            obdavoNavigationBar1.Controls.Add(separator4);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton5);
            obdavoNavigationBar1.Controls.Add(separator6);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton6);
            obdavoNavigationBar1.Controls.Add(separator7);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton7);
            obdavoNavigationBar1.Controls.Add(separator8);
            obdavoNavigationBar1.Id = @"BlockCards_obdavoNavigationBar1";
            obdavoNavigationBar1.Location = new Point(11, 72);
            obdavoNavigationBar1.Name = @"obdavoNavigationBar1";
            obdavoNavigationBar1.Size = new Size(115, 382);
            obdavoNavigationBar1.TabIndex = 39;
            obdavoNavigationBar1.Text = @"obdavoNavigationBar1";
            obdavoNavigationBar1.UseTabToNavigate = false;
            obdavoNavigationBar1.UseVisualThemeForBackground = false;
            obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            separator5.Id = @"BlockCards_separator5";
            separator5.Location = new Point(2, 2);
            separator5.Name = @"separator5";
            separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator5.Size = new Size(111, 5);
            separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            obdavoToggleButton2.Id = @"BlockCards_obdavoToggleButton2";
            obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton2.Location = new Point(2, 9);
            obdavoToggleButton2.MyGroupBox = TbGeneral;
            obdavoToggleButton2.Name = @"obdavoToggleButton2";
            obdavoToggleButton2.Pressed = true;
            obdavoToggleButton2.RadioGroupName = @"Tabs";
            obdavoToggleButton2.Size = new Size(111, 28);
            obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton2.TabIndex = 0;
            obdavoToggleButton2.Text = @"General";
            obdavoToggleButton2.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton2.Word = @"General";
            // 
            // TbGeneral
            // 
            TbGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TbGeneral.BackColor = Color.Transparent;
            TbGeneral.Controls.Add(BtAddControl);
            TbGeneral.Controls.Add(Tv);
            TbGeneral.Location = new Point(129, 65);
            TbGeneral.Name = @"TbGeneral";
            TbGeneral.RelatedControl = obdavoToggleButton2;
            TbGeneral.ReplasmentLabel = "";
            TbGeneral.Size = new Size(636, 359);
            TbGeneral.TabIndex = 40;
            TbGeneral.TabStop = false;
            TbGeneral.Text = @"General";
            TbGeneral.Word = @"General";
            // 
            // BtAddControl
            // 
            BtAddControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtAddControl.Id = @"BlockCards_BtAddControl";
            BtAddControl.Location = new Point(10, 325);
            BtAddControl.MyCommand = FormCommand.None;
            BtAddControl.Name = @"BtAddControl";
            BtAddControl.PauseEvent = false;
            BtAddControl.Size = new Size(129, 23);
            BtAddControl.TabIndex = 1;
            BtAddControl.Text = @"Add";
            BtAddControl.Word = @"Add";
            BtAddControl.Click += new EventHandler(BtAddControl_Click);
            // 
            // Tv
            // 
            Tv.AfectRowSaveEvent = true;
            Tv.AllowAddRows = false;
            Tv.AllowDeleteRows = true;
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.AutoLoadData = true;
            Tv.AutoRecalculate = true;
            Tv.AutoSaveData = true;
            Tv.BackColorEvenRows = Color.LemonChiffon;
            Tv.BackColorOddRows = Color.White;
            Tv.BorderStyle = iGBorderStyle.Sunken;
            Tv.ClearOnNew = true;
            Tv.Color_CurrentCell = Color.Empty;
            Tv.Color_HoverCell = Color.Empty;
            Tv.CurrencyField = "";
            Tv.CustomShowSource = "";
            Tv.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            Tv.EndEditByArrows = true;
            Tv.Header.Height = 20;
            Tv.IsNeeded = false;
            Tv.Location = new Point(9, 17);
            Tv.MainField = @"ThingClassID";
            Tv.MinRowsCount = 0;
            Tv.Name = @"Tv";
            Tv.NeedToSetChange = true;
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.RecordGuideField = @"Guid";
            Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            Tv.SaveinTable = @"BlockCardFilter";
            Tv.ShowControlsInAllCells = false;
            Tv.ShowNumbers = true;
            Tv.ShowUnifyWidthMenu = true;
            Tv.Size = new Size(618, 301);
            Tv.TabIndex = 0;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            Tv.RowSaved += new RowEventHandler(Tv_RowSaved);
            Tv.RowLoaded += new RowEventHandler(Tv_RowLoaded);
            // 
            // separator2
            // 
            separator2.Id = @"BlockCards_separator2";
            separator2.Location = new Point(2, 39);
            separator2.Name = @"separator2";
            separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator2.Size = new Size(111, 5);
            separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            obdavoToggleButton1.Id = @"BlockCards_obdavoToggleButton1";
            obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton1.Location = new Point(2, 46);
            obdavoToggleButton1.MyGroupBox = GrUsers;
            obdavoToggleButton1.Name = @"obdavoToggleButton1";
            obdavoToggleButton1.RadioGroupName = @"Tabs";
            obdavoToggleButton1.Size = new Size(111, 28);
            obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton1.TabIndex = 9;
            obdavoToggleButton1.Text = @"Users";
            obdavoToggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton1.Word = @"Users";
            // 
            // GrUsers
            // 
            GrUsers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrUsers.BackColor = Color.Transparent;
            GrUsers.Controls.Add(ChkAllUsers);
            GrUsers.Controls.Add(Tr);
            GrUsers.Location = new Point(129, 65);
            GrUsers.Name = @"GrUsers";
            GrUsers.RelatedControl = obdavoToggleButton1;
            GrUsers.ReplasmentLabel = "";
            GrUsers.Size = new Size(636, 359);
            GrUsers.TabIndex = 41;
            GrUsers.TabStop = false;
            GrUsers.Text = @"Users";
            GrUsers.Visible = false;
            GrUsers.Word = @"Users";
            // 
            // ChkAllUsers
            // 
            ChkAllUsers.CommandKey = "";
            ChkAllUsers.DefaultValue = false;
            ChkAllUsers.Id = @"BlockCards_ChkAllUsers";
            ChkAllUsers.Location = new Point(10, 17);
            ChkAllUsers.Name = @"ChkAllUsers";
            ChkAllUsers.SaveInField = @"UseParentValueInTitleMenu";
            ChkAllUsers.Size = new Size(184, 21);
            ChkAllUsers.TabIndex = 10;
            ChkAllUsers.Text = @"All users";
            ChkAllUsers.Value = 0;
            ChkAllUsers.Word = @"All users";
            ChkAllUsers.CheckedChanged += new EventHandler(ChkAllUsers_CheckedChanged);
            // 
            // Tr
            // 
            Tr.AllowDrop = true;
            Tr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tr.AutoDeleteData = true;
            Tr.CheckAllChilds = false;
            Tr.CheckBoxes = true;
            Tr.CheckedField = "";
            Tr.FullTreeCheck = true;
            Tr.ImageIndex = 0;
            Tr.ImageIndexField = "";
            Tr.ImageSize = new Size(16, 16);
            Tr.Location = new Point(3, 46);
            Tr.MainField = @"ThingClassID";
            Tr.Name = @"Tr";
            Tr.ParentIDField = "";
            Tr.PropertyGuideField = "";
            Tr.PropertyNameField = "";
            Tr.PropertyNumberField = "";
            Tr.PropertyTextField = "";
            Tr.RecordIDField = @"Text1";
            Tr.RecordIDIsGuide = false;
            Tr.RightToLeftLayout = true;
            Tr.SaveInTable = @"BlockCardFilter";
            Tr.SaveTagAsProperty = false;
            Tr.SaveTreeNodes = false;
            Tr.SelectedImageIndex = 0;
            Tr.Size = new Size(630, 310);
            Tr.TabIndex = 9;
            Tr.TextField = "";
            Tr.TypeField = @"Type";
            Tr.TypeID = 0;
            // 
            // separator1
            // 
            separator1.Id = @"BlockCards_separator1";
            separator1.Location = new Point(2, 76);
            separator1.Name = @"separator1";
            separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator1.Size = new Size(111, 5);
            separator1.TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            obdavoToggleButton3.Id = @"BlockCards_obdavoToggleButton3";
            obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton3.Location = new Point(2, 83);
            obdavoToggleButton3.MyGroupBox = GrForms;
            obdavoToggleButton3.Name = @"obdavoToggleButton3";
            obdavoToggleButton3.RadioGroupName = @"Tabs";
            obdavoToggleButton3.Size = new Size(111, 28);
            obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton3.TabIndex = 11;
            obdavoToggleButton3.Text = @"Forms";
            obdavoToggleButton3.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton3.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton3.Word = @"Forms";
            // 
            // GrForms
            // 
            GrForms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrForms.BackColor = Color.Transparent;
            GrForms.Controls.Add(BtAddFormRule);
            GrForms.Controls.Add(TvForms);
            GrForms.Location = new Point(129, 65);
            GrForms.Name = @"GrForms";
            GrForms.RelatedControl = obdavoToggleButton3;
            GrForms.ReplasmentLabel = "";
            GrForms.Size = new Size(636, 359);
            GrForms.TabIndex = 43;
            GrForms.TabStop = false;
            GrForms.Text = @"Rules";
            GrForms.Visible = false;
            GrForms.Word = @"Rules";
            // 
            // BtAddFormRule
            // 
            BtAddFormRule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtAddFormRule.Id = @"BlockCards_BtAddFormRule";
            BtAddFormRule.Location = new Point(10, 325);
            BtAddFormRule.MyCommand = FormCommand.None;
            BtAddFormRule.Name = @"BtAddFormRule";
            BtAddFormRule.PauseEvent = false;
            BtAddFormRule.Size = new Size(129, 23);
            BtAddFormRule.TabIndex = 1;
            BtAddFormRule.Text = @"Add";
            BtAddFormRule.Word = @"Add";
            BtAddFormRule.Click += new EventHandler(BtAddFormRule_Click);
            // 
            // TvForms
            // 
            TvForms.AfectRowSaveEvent = true;
            TvForms.AllowAddRows = false;
            TvForms.AllowDeleteRows = true;
            TvForms.AllowRemoveSeparateCol = true;
            TvForms.AllowUserToSortData = true;
            TvForms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TvForms.AutoLoadData = true;
            TvForms.AutoRecalculate = true;
            TvForms.AutoSaveData = true;
            TvForms.BackColorEvenRows = Color.LemonChiffon;
            TvForms.BackColorOddRows = Color.White;
            TvForms.BorderStyle = iGBorderStyle.Sunken;
            TvForms.ClearOnNew = true;
            TvForms.Color_CurrentCell = Color.Empty;
            TvForms.Color_HoverCell = Color.Empty;
            TvForms.CurrencyField = "";
            TvForms.CustomShowSource = "";
            TvForms.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            TvForms.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            TvForms.EndEditByArrows = true;
            TvForms.Header.Height = 20;
            TvForms.IsNeeded = false;
            TvForms.Location = new Point(9, 17);
            TvForms.MainField = @"ThingClassID";
            TvForms.MinRowsCount = 0;
            TvForms.Name = @"TvForms";
            TvForms.NeedToSetChange = true;
            TvForms.ProcessEnter = false;
            TvForms.ProcessTab = false;
            TvForms.RecordGuideField = @"Guid";
            TvForms.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            TvForms.SaveinTable = @"BlockCardFilter";
            TvForms.ShowControlsInAllCells = false;
            TvForms.ShowNumbers = true;
            TvForms.ShowUnifyWidthMenu = true;
            TvForms.Size = new Size(618, 301);
            TvForms.TabIndex = 0;
            TvForms.UniqueRowKey = false;
            TvForms.UseProgramStyle = true;
            TvForms.WindowKey = "";
            TvForms.Word = "";
            TvForms.RowSaved += new RowEventHandler(TvForms_RowSaved);
            TvForms.RowLoaded += new RowEventHandler(TvForms_RowLoaded);
            // 
            // separator3
            // 
            separator3.Id = @"BlockCards_separator3";
            separator3.Location = new Point(2, 113);
            separator3.Name = @"separator3";
            separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator3.Size = new Size(111, 5);
            separator3.TabIndex = 12;
            // 
            // obdavoToggleButton4
            // 
            obdavoToggleButton4.Id = @"BlockCards_obdavoToggleButton4";
            obdavoToggleButton4.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton4.Location = new Point(2, 120);
            obdavoToggleButton4.MyGroupBox = GrReports;
            obdavoToggleButton4.Name = @"obdavoToggleButton4";
            obdavoToggleButton4.RadioGroupName = @"Tabs";
            obdavoToggleButton4.Size = new Size(111, 28);
            obdavoToggleButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton4.TabIndex = 13;
            obdavoToggleButton4.Text = @"File name";
            obdavoToggleButton4.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton4.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton4.Word = @"File name";
            // 
            // GrReports
            // 
            GrReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrReports.BackColor = Color.Transparent;
            GrReports.Controls.Add(BtReportsRules);
            GrReports.Controls.Add(TvReports);
            GrReports.Location = new Point(129, 65);
            GrReports.Name = @"GrReports";
            GrReports.RelatedControl = obdavoToggleButton4;
            GrReports.ReplasmentLabel = "";
            GrReports.Size = new Size(636, 359);
            GrReports.TabIndex = 44;
            GrReports.TabStop = false;
            GrReports.Text = @"Rules";
            GrReports.Visible = false;
            GrReports.Word = @"Rules";
            // 
            // BtReportsRules
            // 
            BtReportsRules.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtReportsRules.Id = @"BlockCards_BtReportsRules";
            BtReportsRules.Location = new Point(10, 325);
            BtReportsRules.MyCommand = FormCommand.None;
            BtReportsRules.Name = @"BtReportsRules";
            BtReportsRules.PauseEvent = false;
            BtReportsRules.Size = new Size(129, 23);
            BtReportsRules.TabIndex = 1;
            BtReportsRules.Text = @"Add";
            BtReportsRules.Word = @"Add";
            BtReportsRules.Click += new EventHandler(xtrButton1_Click);
            // 
            // TvReports
            // 
            TvReports.AfectRowSaveEvent = true;
            TvReports.AllowAddRows = false;
            TvReports.AllowDeleteRows = true;
            TvReports.AllowRemoveSeparateCol = true;
            TvReports.AllowUserToSortData = true;
            TvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TvReports.AutoLoadData = true;
            TvReports.AutoRecalculate = true;
            TvReports.AutoSaveData = true;
            TvReports.BackColorEvenRows = Color.LemonChiffon;
            TvReports.BackColorOddRows = Color.White;
            TvReports.BorderStyle = iGBorderStyle.Sunken;
            TvReports.ClearOnNew = true;
            TvReports.Color_CurrentCell = Color.Empty;
            TvReports.Color_HoverCell = Color.Empty;
            TvReports.CurrencyField = "";
            TvReports.CustomShowSource = "";
            TvReports.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            TvReports.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            TvReports.EndEditByArrows = true;
            TvReports.Header.Height = 20;
            TvReports.IsNeeded = false;
            TvReports.Location = new Point(9, 17);
            TvReports.MainField = @"ThingClassID";
            TvReports.MinRowsCount = 0;
            TvReports.Name = @"TvReports";
            TvReports.NeedToSetChange = true;
            TvReports.ProcessEnter = false;
            TvReports.ProcessTab = false;
            TvReports.RecordGuideField = @"Guid";
            TvReports.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            TvReports.SaveinTable = @"BlockCardFilter";
            TvReports.ShowControlsInAllCells = false;
            TvReports.ShowNumbers = true;
            TvReports.ShowUnifyWidthMenu = true;
            TvReports.Size = new Size(618, 301);
            TvReports.TabIndex = 0;
            TvReports.UniqueRowKey = false;
            TvReports.UseProgramStyle = true;
            TvReports.WindowKey = "";
            TvReports.Word = "";
            TvReports.CurCellChanged += new EventHandler(TvReports_CurCellChanged);
            // 
            // separator4
            // 
            separator4.Id = @"BlockCards_separator4";
            separator4.Location = new Point(2, 150);
            separator4.Name = @"separator4";
            separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator4.Size = new Size(111, 5);
            separator4.TabIndex = 14;
            // 
            // obdavoToggleButton5
            // 
            obdavoToggleButton5.Id = @"BlockCards_obdavoToggleButton5";
            obdavoToggleButton5.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton5.Location = new Point(2, 157);
            obdavoToggleButton5.MyGroupBox = TbReportFields;
            obdavoToggleButton5.Name = @"obdavoToggleButton5";
            obdavoToggleButton5.RadioGroupName = @"Tabs";
            obdavoToggleButton5.Size = new Size(111, 28);
            obdavoToggleButton5.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton5.TabIndex = 15;
            obdavoToggleButton5.Text = @"View in Screen";
            obdavoToggleButton5.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton5.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton5.Word = @"View in Screen";
            // 
            // TbReportFields
            // 
            TbReportFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TbReportFields.BackColor = Color.Transparent;
            TbReportFields.Controls.Add(xtrButton2);
            TbReportFields.Controls.Add(GvRFlds);
            TbReportFields.Location = new Point(129, 65);
            TbReportFields.Name = @"TbReportFields";
            TbReportFields.RelatedControl = obdavoToggleButton5;
            TbReportFields.ReplasmentLabel = "";
            TbReportFields.Size = new Size(636, 359);
            TbReportFields.TabIndex = 45;
            TbReportFields.TabStop = false;
            TbReportFields.Text = @"View in Screen";
            TbReportFields.Visible = false;
            TbReportFields.Word = @"View in Screen";
            // 
            // xtrButton2
            // 
            xtrButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            xtrButton2.Id = @"BlockCards_xtrButton2";
            xtrButton2.Location = new Point(10, 325);
            xtrButton2.MyCommand = FormCommand.None;
            xtrButton2.Name = @"xtrButton2";
            xtrButton2.PauseEvent = false;
            xtrButton2.Size = new Size(129, 23);
            xtrButton2.TabIndex = 1;
            xtrButton2.Text = @"Add field";
            xtrButton2.Word = @"Add field";
            xtrButton2.Click += new EventHandler(xtrButton2_Click);
            // 
            // GvRFlds
            // 
            GvRFlds.AfectRowSaveEvent = true;
            GvRFlds.AllowAddRows = false;
            GvRFlds.AllowDeleteRows = true;
            GvRFlds.AllowRemoveSeparateCol = true;
            GvRFlds.AllowUserToSortData = true;
            GvRFlds.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GvRFlds.AutoLoadData = true;
            GvRFlds.AutoRecalculate = true;
            GvRFlds.AutoSaveData = true;
            GvRFlds.BackColorEvenRows = Color.LemonChiffon;
            GvRFlds.BackColorOddRows = Color.White;
            GvRFlds.BorderStyle = iGBorderStyle.Sunken;
            GvRFlds.ClearOnNew = true;
            GvRFlds.Color_CurrentCell = Color.Empty;
            GvRFlds.Color_HoverCell = Color.Empty;
            GvRFlds.CurrencyField = "";
            GvRFlds.CustomShowSource = "";
            GvRFlds.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            GvRFlds.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            GvRFlds.EndEditByArrows = true;
            GvRFlds.Header.Height = 20;
            GvRFlds.IsNeeded = false;
            GvRFlds.Location = new Point(9, 17);
            GvRFlds.MainField = @"ThingClassID";
            GvRFlds.MinRowsCount = 0;
            GvRFlds.Name = @"GvRFlds";
            GvRFlds.NeedToSetChange = true;
            GvRFlds.ProcessEnter = false;
            GvRFlds.ProcessTab = false;
            GvRFlds.RecordGuideField = @"Guid";
            GvRFlds.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            GvRFlds.SaveinTable = @"BlockCardFilter";
            GvRFlds.ShowControlsInAllCells = false;
            GvRFlds.ShowNumbers = true;
            GvRFlds.ShowUnifyWidthMenu = true;
            GvRFlds.Size = new Size(618, 301);
            GvRFlds.TabIndex = 0;
            GvRFlds.UniqueRowKey = false;
            GvRFlds.UseProgramStyle = true;
            GvRFlds.WindowKey = "";
            GvRFlds.Word = "";
            GvRFlds.RowSaved += new RowEventHandler(GvRFlds_RowSaved);
            GvRFlds.RowLoaded += new RowEventHandler(GvRFlds_RowLoaded);
            GvRFlds.CurCellChanged += new EventHandler(GvRFlds_CurCellChanged);
            // 
            // separator6
            // 
            separator6.Id = @"BlockCards_separator6";
            separator6.Location = new Point(2, 187);
            separator6.Name = @"separator6";
            separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator6.Size = new Size(111, 5);
            separator6.TabIndex = 16;
            // 
            // obdavoToggleButton6
            // 
            obdavoToggleButton6.Id = @"BlockCards_obdavoToggleButton6";
            obdavoToggleButton6.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton6.Location = new Point(2, 194);
            obdavoToggleButton6.MyGroupBox = TbPrintTemplates;
            obdavoToggleButton6.Name = @"obdavoToggleButton6";
            obdavoToggleButton6.RadioGroupName = @"Tabs";
            obdavoToggleButton6.Size = new Size(111, 28);
            obdavoToggleButton6.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton6.TabIndex = 17;
            obdavoToggleButton6.Text = @"Print templates";
            obdavoToggleButton6.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton6.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton6.Word = @"Print templates";
            // 
            // TbPrintTemplates
            // 
            TbPrintTemplates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TbPrintTemplates.BackColor = Color.Transparent;
            TbPrintTemplates.Controls.Add(xtrButton3);
            TbPrintTemplates.Controls.Add(GvPrintTemplates);
            TbPrintTemplates.Location = new Point(129, 65);
            TbPrintTemplates.Name = @"TbPrintTemplates";
            TbPrintTemplates.RelatedControl = obdavoToggleButton6;
            TbPrintTemplates.ReplasmentLabel = "";
            TbPrintTemplates.Size = new Size(636, 359);
            TbPrintTemplates.TabIndex = 46;
            TbPrintTemplates.TabStop = false;
            TbPrintTemplates.Text = @"Rules";
            TbPrintTemplates.Visible = false;
            TbPrintTemplates.Word = @"Rules";
            // 
            // xtrButton3
            // 
            xtrButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            xtrButton3.Id = @"BlockCards_xtrButton3";
            xtrButton3.Location = new Point(10, 325);
            xtrButton3.MyCommand = FormCommand.None;
            xtrButton3.Name = @"xtrButton3";
            xtrButton3.PauseEvent = false;
            xtrButton3.Size = new Size(129, 23);
            xtrButton3.TabIndex = 1;
            xtrButton3.Text = @"Add template";
            xtrButton3.Word = @"Add template";
            // 
            // GvPrintTemplates
            // 
            GvPrintTemplates.AfectRowSaveEvent = true;
            GvPrintTemplates.AllowAddRows = false;
            GvPrintTemplates.AllowDeleteRows = true;
            GvPrintTemplates.AllowRemoveSeparateCol = true;
            GvPrintTemplates.AllowUserToSortData = true;
            GvPrintTemplates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GvPrintTemplates.AutoLoadData = true;
            GvPrintTemplates.AutoRecalculate = true;
            GvPrintTemplates.AutoSaveData = true;
            GvPrintTemplates.BackColorEvenRows = Color.LemonChiffon;
            GvPrintTemplates.BackColorOddRows = Color.White;
            GvPrintTemplates.BorderStyle = iGBorderStyle.Sunken;
            GvPrintTemplates.ClearOnNew = true;
            GvPrintTemplates.Color_CurrentCell = Color.Empty;
            GvPrintTemplates.Color_HoverCell = Color.Empty;
            GvPrintTemplates.CurrencyField = "";
            GvPrintTemplates.CustomShowSource = "";
            GvPrintTemplates.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            GvPrintTemplates.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            GvPrintTemplates.EndEditByArrows = true;
            GvPrintTemplates.Header.Height = 20;
            GvPrintTemplates.IsNeeded = false;
            GvPrintTemplates.Location = new Point(9, 17);
            GvPrintTemplates.MainField = @"ThingClassID";
            GvPrintTemplates.MinRowsCount = 0;
            GvPrintTemplates.Name = @"GvPrintTemplates";
            GvPrintTemplates.NeedToSetChange = true;
            GvPrintTemplates.ProcessEnter = false;
            GvPrintTemplates.ProcessTab = false;
            GvPrintTemplates.RecordGuideField = @"Guid";
            GvPrintTemplates.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            GvPrintTemplates.SaveinTable = @"BlockCardFilter";
            GvPrintTemplates.ShowControlsInAllCells = false;
            GvPrintTemplates.ShowNumbers = true;
            GvPrintTemplates.ShowUnifyWidthMenu = true;
            GvPrintTemplates.Size = new Size(618, 301);
            GvPrintTemplates.TabIndex = 0;
            GvPrintTemplates.UniqueRowKey = false;
            GvPrintTemplates.UseProgramStyle = true;
            GvPrintTemplates.WindowKey = "";
            GvPrintTemplates.Word = "";
            // 
            // separator7
            // 
            separator7.Id = @"BlockCards_separator7";
            separator7.Location = new Point(2, 224);
            separator7.Name = @"separator7";
            separator7.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator7.Size = new Size(111, 5);
            separator7.TabIndex = 18;
            // 
            // obdavoToggleButton7
            // 
            obdavoToggleButton7.Id = @"BlockCards_obdavoToggleButton7";
            obdavoToggleButton7.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton7.Location = new Point(2, 231);
            obdavoToggleButton7.MyGroupBox = GrButtons;
            obdavoToggleButton7.Name = @"obdavoToggleButton7";
            obdavoToggleButton7.RadioGroupName = @"Tabs";
            obdavoToggleButton7.Size = new Size(111, 28);
            obdavoToggleButton7.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage(@"Normal", Resources.POSS) });
            obdavoToggleButton7.TabIndex = 19;
            obdavoToggleButton7.Text = @"Exec a command";
            obdavoToggleButton7.TextAlign = ContentAlignment.MiddleLeft;
            obdavoToggleButton7.TextImageRelation = TextImageRelation.ImageBeforeText;
            obdavoToggleButton7.Word = @"Exec a command";
            // 
            // GrButtons
            // 
            GrButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrButtons.BackColor = Color.Transparent;
            GrButtons.Controls.Add(BtAddButton);
            GrButtons.Controls.Add(TvButtons);
            GrButtons.Location = new Point(129, 65);
            GrButtons.Name = @"GrButtons";
            GrButtons.RelatedControl = obdavoToggleButton7;
            GrButtons.ReplasmentLabel = "";
            GrButtons.Size = new Size(636, 359);
            GrButtons.TabIndex = 47;
            GrButtons.TabStop = false;
            GrButtons.Text = @"Exec a command";
            GrButtons.Visible = false;
            GrButtons.Word = @"Exec a command";
            // 
            // BtAddButton
            // 
            BtAddButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtAddButton.Id = @"BlockCards_BtAddButton";
            BtAddButton.Location = new Point(10, 325);
            BtAddButton.MyCommand = FormCommand.None;
            BtAddButton.Name = @"BtAddButton";
            BtAddButton.PauseEvent = false;
            BtAddButton.Size = new Size(129, 23);
            BtAddButton.TabIndex = 1;
            BtAddButton.Text = @"Add";
            BtAddButton.Word = @"Add";
            BtAddButton.Click += new EventHandler(xtrButton1_Click_1);
            // 
            // TvButtons
            // 
            TvButtons.AfectRowSaveEvent = true;
            TvButtons.AllowAddRows = false;
            TvButtons.AllowDeleteRows = true;
            TvButtons.AllowRemoveSeparateCol = true;
            TvButtons.AllowUserToSortData = true;
            TvButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TvButtons.AutoLoadData = true;
            TvButtons.AutoRecalculate = true;
            TvButtons.AutoSaveData = true;
            TvButtons.BackColorEvenRows = Color.LemonChiffon;
            TvButtons.BackColorOddRows = Color.White;
            TvButtons.BorderStyle = iGBorderStyle.Sunken;
            TvButtons.ClearOnNew = true;
            TvButtons.Color_CurrentCell = Color.Empty;
            TvButtons.Color_HoverCell = Color.Empty;
            TvButtons.CurrencyField = "";
            TvButtons.CustomShowSource = "";
            TvButtons.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            TvButtons.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            TvButtons.EndEditByArrows = true;
            TvButtons.Header.Height = 20;
            TvButtons.IsNeeded = false;
            TvButtons.Location = new Point(9, 17);
            TvButtons.MainField = @"ThingClassID";
            TvButtons.MinRowsCount = 0;
            TvButtons.Name = @"TvForms";
            TvButtons.NeedToSetChange = true;
            TvButtons.ProcessEnter = false;
            TvButtons.ProcessTab = false;
            TvButtons.RecordGuideField = @"Guid";
            TvButtons.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            TvButtons.SaveinTable = @"BlockCardFilter";
            TvButtons.ShowControlsInAllCells = false;
            TvButtons.ShowNumbers = true;
            TvButtons.ShowUnifyWidthMenu = true;
            TvButtons.Size = new Size(618, 301);
            TvButtons.TabIndex = 0;
            TvButtons.UniqueRowKey = false;
            TvButtons.UseProgramStyle = true;
            TvButtons.WindowKey = "";
            TvButtons.Word = "";
            TvButtons.RowSaved += new RowEventHandler(TvButtons_RowSaved);
            TvButtons.RowLoaded += new RowEventHandler(TvButtons_RowLoaded);
            // 
            // separator8
            // 
            separator8.Id = @"BlockCards_separator8";
            separator8.Location = new Point(2, 261);
            separator8.Name = @"separator8";
            separator8.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            separator8.Size = new Size(111, 5);
            separator8.TabIndex = 20;
            // 
            // securityComboBox1
            // 
            securityComboBox1.DrawMode = DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.Id = @"BlockCards_securityComboBox1";
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = @"Security:";
            securityComboBox1.LabelText = @"Security";
            securityComboBox1.Location = new Point(244, 9);
            securityComboBox1.Name = @"securityComboBox1";
            securityComboBox1.Size = new Size(169, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 42;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 87;
            securityComboBox1.Visible = false;
            // 
            // BlockCards
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(774, 461);
            Controls.Add(securityComboBox1);
            Controls.Add(xtrDataText2);
            Controls.Add(xtrDataText1);
            Controls.Add(NmbBondNumber);
            Controls.Add(obdavoNavigationBar1);
            Controls.Add(GrUsers);
            Controls.Add(GrButtons);
            Controls.Add(GrForms);
            Controls.Add(GrReports);
            Controls.Add(TbPrintTemplates);
            Controls.Add(TbReportFields);
            Controls.Add(TbGeneral);
            Name = @"BlockCards";
            SaveInTable = @"BlockCardRules";
            Text = @"Block cards";
            Word = @"Block cards";
            DataRecordLoaded += new EventHandler(BlockCards_DataRecordLoaded);
            FormLoaded += new EventHandler(BlockCards_FormLoaded);
            FormWillBeLoad += new EventHandler(BlockCards_FormWillBeLoad);
            FormClosed += new FormClosedEventHandler(BlockCards_FormClosed);
            Controls.SetChildIndex(TbGeneral, 0);
            Controls.SetChildIndex(TbReportFields, 0);
            Controls.SetChildIndex(TbPrintTemplates, 0);
            Controls.SetChildIndex(GrReports, 0);
            Controls.SetChildIndex(GrForms, 0);
            Controls.SetChildIndex(GrButtons, 0);
            Controls.SetChildIndex(GrUsers, 0);
            Controls.SetChildIndex(obdavoNavigationBar1, 0);
            Controls.SetChildIndex(NmbBondNumber, 0);
            Controls.SetChildIndex(xtrDataText1, 0);
            Controls.SetChildIndex(xtrDataText2, 0);
            Controls.SetChildIndex(securityComboBox1, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            obdavoNavigationBar1.ResumeLayout(false);
            obdavoNavigationBar1.PerformLayout();
            TbGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Tv).EndInit();
            GrUsers.ResumeLayout(false);
            GrForms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvForms).EndInit();
            GrReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvReports).EndInit();
            TbReportFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GvRFlds).EndInit();
            TbPrintTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GvPrintTemplates).EndInit();
            GrButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvButtons).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
