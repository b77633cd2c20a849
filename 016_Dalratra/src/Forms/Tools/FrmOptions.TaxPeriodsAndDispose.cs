/*
 * Event handlers for the options form. The Tax Periods and Card Image buttons follow the same
 * pattern: build an empty table from the target table's schema, let the user edit rows in a
 * data-entry dialog, then, if the dialog is accepted, delete every stored row and insert the
 * edited rows one by one. The units button rewrites unit types and default units with a fixed
 * sequence of SQL updates. Closing the form always calls FillMessages.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools
{
    public partial class FrmOptions : XtrForm
    {
        private void BtTaxPeriods_Click(object sender, EventArgs e)
        {
            string TableName = "Tax_Periods";
            // The Where 1=0 filter returns columns but no rows, so the dialog opens with an empty
            // grid.
            yDataTable D = new yDataTable(SpFun.GetTable("Select * From " + TableName + " Where 1=0", DataAccessingType.Direct));
            Controls.ElnoRa.SpDetailsColCollection cols = new Controls.ElnoRa.SpDetailsColCollection();
            cols.AddTextCol("Descr", "Description", false);
            cols.AddTextCol("Code", "Code", true);
            cols.AddTextCol("CodeCommercialRegister", "CodeCommercialRegister", false);
            cols.AddDateCol("StartDate", "StartDate", true);
            cols.AddDateCol("EndDate", "EndDate", true);
            DataBoxResault DR = SpFun.EnterData(D, cols, "Tax Periods", false, 700, 450);
            // If the dialog is cancelled, the table is left untouched. If it is accepted with no
            // rows, the delete below leaves the table empty.
            if (DR.Accepted)
            {
                DataFunctions.ExcuteThis("Delete From " + TableName);
                // Single quotes in the text values are doubled before being placed between quotes.
                // The two dates go in unquoted, as the string form of GetDateValue's result.
                for (int i = 0; i < DR.Data.Count; i++)
                    SpFun.InsertValues(53, "Code,Descr,CodeCommercialRegister,StartDate,EndDate", "'" + TableName + "','" + SpFun.CString(DR.Data[i, "Code"]).Replace("'", "''") + "','" + SpFun.CString(DR.Data[i, "Descr"]).Replace("'", "''") + "','" + SpFun.CString(DR.Data[i, "CodeCommercialRegister"]).Replace("'", "''") + "'," + SpFun.GetDateValue(DR.Data[i, "StartDate"]).ToString() + "," + SpFun.GetDateValue(DR.Data[i, "EndDate"]).ToString());
            }
        }

        private void BtMessagesCategories_Click(object sender, EventArgs e)
        {
            string sql = DatabaseProperties.GeneralProperties.GetKey("Messages_Categories");
            // RunCommand is called only when the Messages_Categories key holds text.
            if (SpFun.NoText(sql))
                SpFun.MsgBox("The Messages Categories has not been configured!");
            else DatabaseVoids.RunCommand("Messages_Categories");
        }

        private void BtCardImageSave_Click(object sender, EventArgs e)
        {
            string TableName = "Template_Card_Image";
            Controls.ElnoRa.SpDetailsColCollection C1 = new Controls.ElnoRa.SpDetailsColCollection();
            C1.AddFormSelectorCol("Code", "Form-Box", "Descr");
            yDataTable L1 = new yDataTable();
            // Two-row lookup for the combo: value 0 is "Both" and value 1 is "Conductor only".
            // Columns 0 and 1 of L1 are passed to AddCombo below.
            L1[0, 0] = 0;
            L1[0, 1] = Term("Both");
            L1[1, 0] = 1;
            L1[1, 1] = Term("Conductor only");
            C1.AddCombo("FileTypeC", "Type of card image", true, L1, 0, 1);
            yDataTable D1 = new yDataTable(SpFun.GetTable("Select * From " + TableName + " Where 1=0", DataAccessingType.Direct));
            D1.Cols[1].Type = OptionType.FormSelector;
            D1.Cols[1].Option1 = "Descr";
            DataBoxResault DR = SpFun.EnterData(D1, C1, "Template Cards Images", false, 700, 450);
            if (DR.Accepted)
            {
                DataFunctions.ExcuteThis("Delete From " + TableName);
                // FileTypeC is written as an unquoted number taken from the combo value.
                for (int i = 0; i < DR.Data.Count; i++)
                    SpFun.InsertValues(53, "Code,Descr,FileTypeC", "'" + TableName + "','" + SpFun.CString(DR.Data[i, "Code"]).Replace("'", "''") + "','" + SpFun.CString(DR.Data[i, "Descr"]).Replace("'", "''") + "'," + SpFun.CNumber(DR.Data[i, "FileTypeC"]).ToString());
            }
        }

        private void FrmOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.FillMessages();
        }

        private void BtSetExportLocation_Click(object sender, EventArgs e)
        {
            string loc = SpFun.GetFolderLocation();
            // An empty result, such as a cancelled folder dialog, keeps the current path.
            if (loc.Length > 0) TxExportLoc.Text = loc;
        }

        private void BtExecuteForUnit_Click(object sender, EventArgs e)
        {
            int nTypeUsage = SpFun.CInt(CmbProductsUnitsUsage.Value);
            // Any usage value other than 2 leaves the data unchanged.
            if (nTypeUsage != 2) return;

            // The order of these updates matters. Example: a unique (CODE, CODEUNIT=5) row gets
            // TYPE 1 here and 3 on the next line, so the third update keeps it. Rows whose pair is
            // duplicated keep their old TYPE. The third update sets rows with CODEUNIT 0 to UNIT
            // '' and TYPE 0.
            DataFunctions.ExcuteThis("Update PRODUCTS_UNITS Set [TYPE] = S.QuNu From (SELECT CODEUNIT AS CU, CODE, COUNT(*) As QuNu From PRODUCTS_UNITS GROUP BY CODE, CODEUNIT) S Where S.CU != 0 And S.QuNu = 1 And S.Code = PRODUCTS_UNITS.Code And S.CU = PRODUCTS_UNITS.CODEUNIT");
            DataFunctions.ExcuteThis("Update PRODUCTS_UNITS Set [TYPE] = 3 Where [TYPE] = 1 And CODEUNIT > 0");
            DataFunctions.ExcuteThis("Update PRODUCTS_UNITS Set UNIT = '', [TYPE] = 0 Where [TYPE] < 2 Or CODEUNIT = 0");
            // Runs last so that it only sees rows left with TYPE 2 or more.
            DataFunctions.ExcuteThis("Update PRODUCTS Set DEFAULTUNIT = RS.NSk From (Select AABBCCDD As CM, NSK From PRODUCTS_UNITS Where [TYPE] >= 2) RS Where RS.CM = PRODUCTS.CODE");

            ChkMs["Execute_531"].Checked = true;
            ChkMs["TestForWingsesps"].Checked = true;
            ((Controls.ElnoRa.SpListViewItem)(object)ChkMs["TestForWingsesps"]).ForceValue = SpBoolean.True;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when designer components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
