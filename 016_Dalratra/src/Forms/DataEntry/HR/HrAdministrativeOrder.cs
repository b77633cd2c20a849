/*
 * Drives an HR administrative-order entry form: header fields save to the form's table, and the
 * employee grid TvE saves its rows to a separate table. A successful insert or update runs a
 * follow-up SQL statement built around the current guide, and a delete runs a fixed statement.
 * Loading fills the grid columns and two combo boxes, whose handlers switch visible panels and
 * editors.
 */
using Elegant.Ui;
using Microsoft.SqlServer.Server;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Trees;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.HR.HRRelatedClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.HR;
using Brush = System.Drawing.Brush;

namespace Dalratra.Forms.DataEntry.HR
{
     public partial class HrAdministrativeOrder : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public HrAdministrativeOrder()
        {
            components = null;
            InitializeComponent();
            KeysToSave[Db.PrimaryColumn] = DBTables.Table_INFS_HR_OrderOfOFFICIAL; 
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = CardsNames.HrAdministrativeOrder;
            DataInsertedSuccessfully += HrAdministrativeOrder_DataInsertedSuccessfully;
            DataUpdateSuccessfully += HrAdministrativeOrder_DataUpdateSuccessfully;
            DataDeletedSuccessfully += HrAdministrativeOrder_DataDeletedSuccessfully;
        }

        private void HrAdministrativeOrder_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis(SecondDB.HR_UpdateHRPermanenceCardsStatic);
        }

        private void HrAdministrativeOrder_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Appending "" turns a null CurrentGuide into empty text, and doubling single quotes
            // keeps the value inside the statement's quoted literal; insert builds the same text.
            DataFunctions.ExcuteThis(SecondDB.HR_UpdateEmployeesGroupFromDateStatic + (CurrentGuide + "").Replace("'", "''") + SecondDB.StatementEnd);
        }
        private void HrAdministrativeOrder_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis(SecondDB.HR_UpdateEmployeesGroupFromDateStatic + (CurrentGuide + "").Replace("'", "''") + SecondDB.StatementEnd);
        }
        private void HrAdministrativeOrder_FormWillBeLoad(object sender, EventArgs e)
        {
            TvE.AddSearchColumn(DBTables.Fields.PERSONELNUM, Words.PermanenceCardCode, true, ICardType.AgentsCards, 150, "", null, "", "", DBTables.Table_INFS_EMPLOYEES_Guides);
            // TvE is read-only in the designer, so each column meant for editing has its cell
            // style set to not read-only; this value column is editable but hidden.
            var ccc = TvE.AddNumber(DBTables.Fields.Value, Words.Value, false, "", "", DatabaseProperties.ValuesFormat);
            ccc.CellStyle.ReadOnly = iGBool.False;
            ccc.Visible = false;
            TvE.AddSearchColumn(DBTables.Table_HR_PERMENANCECARDS, Words.HRPermanenceCards, false, ICardType.HRPermanenceCards).CellStyle.ReadOnly = iGBool.False;
            TvE.AddSearchColumn(DBTables.Table_COSTCENTERS, Words.CostCenters, false, ICardType.CostCenters).CellStyle.ReadOnly = iGBool.False;
            TvE.AddSearchColumn(DBTables.Table_Projects, DBTables.Table_Projects, false, ICardType.Projects).CellStyle.ReadOnly = iGBool.False;
            TvE.AddSearchColumn(DBTables.Table_Branches, DBTables.Table_Branches, false, ICardType.Branches).CellStyle.ReadOnly = iGBool.False;
            TvE.KeysToSave.Add(new TowStringsValue(DBTables.Fields.Guid,DBTables.Field.Guid));
            TvE.ResetExtraKeys();

            CmbVType.AddItem(0, Words.Text);
            CmbVType.AddItem(1, Words.Big);
            CmbVType.AddItem(2, Words.Function);
          
            // Value 0 matches the default branch of CmbVType_SelectedIndexChanged, which shows
            // NmbValue; only value 2 shows Tex with its edit button.
            CmbVType.SelectedIndex=0;

            CmbBasicSalary.AddItem(0, Words.ChangeBasicSalary);
            CmbBasicSalary.AddItem(1, Words.StopSalary);
            // In CmbBasicSalary_SelectedIndexChanged, value 0 shows the salary-change panel and
            // value 1 the stop-salary panel.
            CmbBasicSalary.SelectedIndex = 0;
            Tex.Parameters = HRStaticsTools.GetFunctions();
        }
        private void BtSelect_Click(object sender, EventArgs e)
        {
            var EMps = new HRSelectEmployees().GetEmployees();
            // A cancelled or empty selection leaves the grid unchanged.
            if (EMps == null)
                return;
            if (EMps.Count == 0)
                return;
            // Each guid is quoted, with single quotes doubled, and followed by a comma, and
            // TrimEnd then drops the last comma: guids a and b give "where [Guid] in ('a','b')".
            var con = "Select * from "+DBTables.Table_INFS_EMPLOYEES_Guides+" where [Guid] in (";
            foreach (var v in EMps)
                con += "'" + (v + "").Replace("'", "''") + "',";
            con = con.TrimEnd(',') + ")";
            // The grid's display statement is appended after "and", with prefixes naming the
            // grid's save table replaced by the employees-guides alias.
            con = con+" and "+ StatementsTools.Replace(TvE.ShowStatement, "Acadimic", "Academic").Replace(TvE.SaveinTable+"." , DBTables.EmployeesGuidesAlias);

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(TvE,SpFun.GetTable(con,DataAccessingType.Gens));
        }

        private void CmbBasicSalary_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both panels sit at the same spot in GrGen, so both are hidden first and at most one
            // is shown; any value but 0 or 1 leaves both hidden.
            GrChangeBasicSalary.Visible = GrStopSalary.Visible = false;
            switch (SpFun.CInt(CmbBasicSalary.Value))
            {
                case 0:
                    GrChangeBasicSalary.Visible = true;
                    break;
                case 1:
                    GrStopSalary.Visible = true;
                    break;
            }
        }

        private void BtTexEdit_Click(object sender, EventArgs e)
        {
            // Tex is read-only in the designer, so its function text is edited through
            // EditFunction.
            Tex.EditFunction();
        }

        private void CmbVType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tex and NmbValue share one position, so all three are hidden first: value 2 shows
            // Tex with BtTexEdit, and any other value shows NmbValue.
            Tex.Visible= BtTexEdit.Visible = NmbValue.Visible = false;
            switch(SpFun.CInt(CmbVType.Value))
            {
                
                case 2:
                    Tex.Visible =BtTexEdit.Visible= true;
                    break;
                default:
                    NmbValue.Visible = true;
                    break;
            }
        }
    }
}
