/*
 * Turns the staging tables an import has filled into one DataSet, writes it to the database, then
 * patches customer payment terms before the form closes. SaveDs passes many form-level tables to
 * CheckBeforeSave with a table number and a list of column names. It then calls a SetTBLxxx
 * builder for each source table found in Ds, and gathers every resulting table that has rows into
 * a new DataSet. BtAccept_Click hands that DataSet to DatabaseVoids.InsertIntoDataBase. It then
 * uses the Tmp004 snapshot that SaveDs left in the shared field to run follow-up UPDATE
 * statements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using StaticClasses;
namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData: XtrForm
    {                
        /// <summary>
        /// Builds the DataSet that BtAccept_Click inserts, reading and replacing the form's TBLxxx
        /// fields as it goes, so calling it twice works on already-changed tables.
        /// </summary>
        private DataSet SaveDs()
        {
            // Each call gets the table, its number and, for most tables, the column names to use;
            // TBL022 and TBL063 are passed with no column names.
            CheckBeforeSave(TBL001,     1,      "TNM",  "CUSTOMER_TYPE_NAME",    "WORKING_TYPE");
            CheckBeforeSave(TBL004,     4,      "TNM",  "CUSTOMER_NAME",    "T",        "WORKING_TYPE");
            CheckBeforeSave(TBL005,     5,      "TNM",  "CUSTOMER_NAME",    "CUSTOMER_CODE_TEXT",   "WORKING_TYPE");
            CheckBeforeSave(TBL006,     6,      "TNM",  "CUSTOMER_NAME",    "DEBIT_CREDIT_NOTE_CD",   "WORKING_TYPE");
            CheckBeforeSave(TBL007,     7,      "TNM",  "CUSTOMER_NAME",    "PRODUCT_NAME",   "WORKING_TYPE", "INVOICE_COST_BEFOR_VAT");
            CheckBeforeSave(TBL002,     2,      "TNM",  "CUSTOMER_NAME",     "BARCODE",             "ACTIVE_PRODUCT_BARCODE");
            CheckBeforeSave(TBL008,     8,      "TNM",  "CUSTOMER_NAME");
            CheckBeforeSave(TBL025,     25,     "TNM"); 
            CheckBeforeSave(TBL107,     107,    "TNM"); 
            // These four companion tables are cleared before the Set calls run, so whatever they
            // hold when they are added further down was assigned during this pass.
            TBL012 = null;
            TBL023= null;
            TBL024= null;
            TBL038 = null;
            CheckBeforeSave(TBL010, 10, "TNM");
            CheckBeforeSave(TBL011, 11, "TNM");
            CheckBeforeSave(TBL014, 14, "TNM",  "CUSTOMER_NAME",    "CUSTOMER_CODE");            
            CheckBeforeSave(TBL015, 15, "TNM",  "DEBIT_CREDIT_NOTE_CD",     "WORKING_TYPE");
            CheckBeforeSave(TBL016, 16, "TNM",  "WORKING_TYPE");
            CheckBeforeSave(TBL081, 81, "TNM");
            CheckBeforeSave(TBL067, 67, "TNM",  "EXPENSE_ITEM_NAME",    "WORKING_TYPE");
            CheckBeforeSave(TBL085, 85, "TNM");
            CheckBeforeSave(TBL022, 22);
            CheckBeforeSave(TBL049, 49, "TNM",  "CUSTOMER_NAME",    "CUSTOMER_SUB_SUB");
            CheckBeforeSave(TBL050, 50, "TNM",  "CUSTOMER_NAME",    "LAST_INVOICE_ISSUE_DATE");            
            CheckBeforeSave(TBL063, 63);
            CheckBeforeSave(TBL033, 33, "TNM");
            
            // RDs is a new DataSet; a DataTable can belong to only one DataSet at a time, so each
            // table added below must not already sit in another one.
            DataSet RDs = new DataSet();
            // SetTBL010 needs two source tables, so it runs only when both are present in Ds; each
            // other builder runs only when its single named source table exists.
            if (Ds.Tables.IndexOf("TBL022_DEFINE_PRODUCT_PROPERTY") > -1 && Ds.Tables.IndexOf("TBL024_PRODUCT_PROPERTY_VALUES") > -1) SetTBL010();
            if (Ds.Tables.IndexOf("TBL025_REGION")  > -1) SetTBL011();
            if (Ds.Tables.IndexOf("TBL048_PAGE_SETUP") > -1) SetTBL022();
            if (Ds.Tables.IndexOf("TBL063_SALARY_CALCULATION") > -1) SetTBL063();            
            if (Ds.Tables.IndexOf("TBL006_CUSTOMER_COST_DIFFERENTIATION") > -1) SetTBL007();
            if (Ds.Tables.IndexOf("TBL004_CUSTOMER_DEBIT_CREDIT_LIMIT") > -1) SetTBL006();
            if (Ds.Tables.IndexOf("TBL056_CUSTOMER_SEARCH") > -1) SetTBL008();
            if (Ds.Tables.IndexOf("TBL067_MANUAL_NAME") > -1) SetTBL016();
            if (Ds.Tables.IndexOf("TBL071_MANUAL_NAME_MAP") > -1) SetTBL081();
            if (Ds.Tables.IndexOf("TBL057_USER_INFORMATION") > -1) SetTBL085();
            if (Ds.Tables.IndexOf("TBL068_EXPENSE_ITEM") > -1) SetTBL067();
            if (Ds.Tables.IndexOf("TBL021_DEFINE_WORKING_TYPE") > -1) SetTBL015();
            if (Ds.Tables.IndexOf("TBL001_CUSTOMER_TYPE") > -1) SetTBL004();
            if (Ds.Tables.IndexOf("TBL023_CUSTOMERS") > -1) SetTBL005();
            if (Ds.Tables.IndexOf("TBL051_CUSTOMER_LINK") > -1) SetTBL049();
            if (Ds.Tables.IndexOf("TBL057_CUSTOMER_CHARGES") > -1) SetTBL050();
            if (Ds.Tables.IndexOf("TBL066_EXPENSE_REGISTRATION") > -1) SetTBL001();
            if (Ds.Tables.IndexOf("TBL016_PRODUCTS") > -1) SetTBL002();            
            if (Ds.Tables.IndexOf("TBL075_SEARCH") > -1) SetTBL078();
            if (Ds.Tables.IndexOf("TBL076_INVOICE_ISSUE_BY_CUSTOMER") > -1) SetTBL079();
            if (Ds.Tables.IndexOf("TBL077_INVOICE_ISSUE_BY_PRODUCTS") > -1) SetTBL080();
            if (Ds.Tables.IndexOf("TBL065_BANK_BRANCHES") > -1) SetTBL033();
            if (Ds.Tables.IndexOf("TBL03_BANK_BANCODED") > -1) SetTBL025();
            if (Ds.Tables.IndexOf("TBL0631_BRANCH_CODES") > -1) SetTBL107();
            
            // Only tables that are non-null and have at least one row are added, so an empty
            // import leaves RDs with no tables.
            if (TBL001 != null && TBL001.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL001);
            }
            if (TBL002 != null && TBL002.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL002);
            }
            
            if (TBL004 != null && TBL004.Rows.Count > 0)
            {
                // CUSTOMER_CODE_CH only matters when present: the rows whose PAYMENT_TERM is not
                // an empty string are copied into Tmp004 first, and the column is dropped
                // afterwards so it is not part of the inserted table. ToTable makes a separate
                // copy, so Tmp004 keeps the column after the Remove. For example, 10 rows with 3
                // non-empty terms give a three-row Tmp004, while no matches leave Tmp004 null.
                // When the column is absent, Tmp004 keeps whatever value it held before.
                if (TBL004.Columns.IndexOf("CUSTOMER_CODE_CH") > -1)
                {
                    System.Data.DataView DV = new DataView(TBL004);
                    DV.RowFilter = "PAYMENT_TERM" + " <> ''";
                    Tmp004 = DV.ToTable();
                    if (Tmp004.Rows.Count == 0)
                        Tmp004 = null;
                    TBL004.Columns.Remove("CUSTOMER_CODE_CH");
                }
                RDs.Tables.Add(TBL004);
            }
            if (TBL025 != null && TBL025.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL025);
            }
            if (TBL107 != null && TBL107.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL107);
            }

            if (TBL005 != null && TBL005.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL005);
            }
            if (TBL006 != null && TBL006.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL006);
            }
            if (TBL007 != null && TBL007.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL007);
            }
            if (TBL008 != null && TBL008.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL008);
            }
            if (TBL010 != null && TBL010.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL010);
                // TBL038 is added only together with TBL010, just as TBL012 goes with TBL011 and
                // TBL023 and TBL024 go with TBL022.
                RDs.Tables.Add(TBL038);
            }
            if (TBL011 != null && TBL011.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL011);
                RDs.Tables.Add(TBL012);
            }          
            if (TBL015 != null && TBL015.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL015);
            }
            if (TBL016 != null && TBL016.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL016);
            }
            if (TBL085 != null && TBL085.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL085);
            }
            // TBL093 and TBL066 are not passed to CheckBeforeSave or any Set call in this method,
            // so they are added only when other code has already filled them.
            if (TBL093 != null && TBL093.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL093);
            }           
            if (TBL022 != null && TBL022.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL022);
                RDs.Tables.Add(TBL023);
                RDs.Tables.Add(TBL024);                
            }
            if (TBL066 != null && TBL066.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL066);
            }
            if (TBL049 != null && TBL049.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL049);
            }
            if (TBL050 != null && TBL050.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL050);
            }            
            if (TBL063 != null && TBL063.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL063);
            }
            if (TBL067 != null && TBL067.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL067);
            }
            if (TBL078 != null && TBL078.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL078);
            }
            if (TBL079 != null && TBL079.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL079);
            }
            if (TBL080 != null && TBL080.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL080);
            }
            if (TBL081 != null && TBL081.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL081);
            }
            if (TBL033 != null && TBL033.Rows.Count > 0)
            {
                RDs.Tables.Add(TBL033);
            }
            return RDs;
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // The progress control is shown and Refresh forces a repaint before the blocking work
            // below runs on the UI thread; the 500 ms sleep keeps it on screen briefly.
            Pg.Visible = true;
            Refresh();
            System.Threading.Thread.Sleep(500);
            // SaveDs must run first, because it is what sets Tmp004 for the loop below.
            DatabaseVoids.InsertIntoDataBase(SaveDs());
            // The follow-up runs only when SpFun.NoText returns false for both Tmp004 and TBL007.
            if (!Dalratra.Classes.SpFun.NoText(Tmp004) && !Dalratra.Classes.SpFun.NoText(TBL007))
            {
                System.Data.DataView DV = new DataView(TBL007);                
                foreach (System.Data.DataRow DR in Tmp004.Rows)
                {
                    // Each customer code is looked up as a CUSTOMER_NAME in TBL007, with every
                    // single quote doubled. For example, a code such as O'Hara becomes O''Hara, so
                    // it stays one literal in both the filter and the SQL text.
                    DV.RowFilter = "CUSTOMER_NAME = '" + Dalratra.Classes.SpFun.CString(DR["CUSTOMER_CODE_CH"]).Replace("'", "''") + "'";
                    // A code that appears in TBL007 gets PAYMENT_TERM = 1 in TBL023_CUSTOMERS
                    // through a separate statement per matching row.
                    if (DV.ToTable().Rows.Count > 0)
                        Dalratra.Classes.DataFunctions.ExcuteThis("UPDATE TBL023_CUSTOMERS SET PAYMENT_TERM = 1 WHERE CUSTOMER_CODE = '" + Dalratra.Classes.SpFun.CString(DR["CUSTOMER_CODE_CH"]).Replace("'", "''") + "'");
                }
            }
            // The message is shown and the form closes only after the insert and the updates
            // return; an exception from either skips both.
            Dalratra.Classes.SpFun.MsgBox("تم الاستيراد بنجاح");
            Close();
        }

        /// <summary>
        /// When disposing is true, the designer's components container is released before the base
        /// form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
