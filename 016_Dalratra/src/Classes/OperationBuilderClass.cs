/*
 * Attaches to a data-entry form and fills its grid with generated entries. The constructor adds a
 * header menu item and hooks the form's new-record event, and both of these run
 * StartLoadOperations. For each product-list row of the operation, that method builds an SQL
 * filter, queries the matching accounts, and writes one grid row per result with a debit or credit
 * amount. It then adds a balancing line and refreshes the form's totals. The form's concrete type
 * decides which grid and search control are used.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Elegant.Ui;
using System.Data.SqlClient;
using StaticClasses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using StatementsTools = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;

namespace Dalratra.Classes
{
    public class OperationBuilderClass
    {
        FormDataEntryXtra Frm;
        DataRow OpDr;
        XtrSearchData Srh;
        XtrEnterDataGrid Tv;
        /// <summary>
        /// 0 for FrmBond or an unrecognised form and 1 for EntryBond; it selects which SetTotals
        /// call runs after loading.
        /// </summary>
        Byte FrmTp;
        public OperationBuilderClass(DataRow OpInfo, FormDataEntryXtra ForForm)
        {
            
            FrmTp = 0;
            Frm = ForForm;
            OpDr = OpInfo;
            this.Frm.AddHeaderMenu("توليد عمليات",global::Dalratra.Properties.Resources.Pic018).Click += OperationBuilderClass_Click;
            // Dispatches on the full type name. For any other form type, Srh and Tv stay null, so
            // loading writes no grid rows.
            switch (Frm.GetType().FullName)
            {
                case "Dalratra.Forms.DataEntry.Warehouses.FrmBond":
                    Srh = (Frm as Forms.DataEntry.Warehouses.FrmBond).SrhAccount;
                    Tv = (Frm as Forms.DataEntry.Warehouses.FrmBond).EGrd;
                    FrmTp = 0;
                    break;
                case "Dalratra.Forms.DataEntry.EntryBond":
                    FrmTp = 1;
                    Tv = (Frm as Forms.DataEntry.EntryBond).EGrd;
                    break;             
                default:
                    break;
            }
            System.Threading.Thread.Sleep(10);
            // Subscribes only after Srh and Tv are assigned, so the handler never runs before they
            // are set.
            this.Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
        }

        void OperationBuilderClass_Click(object sender, EventArgs e)
        {
            // Only the menu path calls Tv.NewRecord before loading; the new-record event path
            // loads directly.
            if (Tv != null) Tv.NewRecord();
            StartLoadOperations();
        }
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            StartLoadOperations();
        }
        private void StartLoadOperations()
        {
            // Ctr is the next grid row to write across all product-list rows, so each query's
            // results follow the previous ones. The grid grows only when Ctr passes its last
            // existing row.
            int Ctr = 0;
            double TotalD = 0;
            double TotalC = 0;
            // The table name is built by appending blistid, and rows are read in descending BLevel
            // order.
            TBReader Rd = SpFun.GetTBReader("Select pproductslist" + SpFun.CString(OpDr["blistid"]) + " order by BLevel desc", DataAccessingType.StaticConObject);
            if(Srh!=null)
            {
                Srh.Value = SpFun.CString(OpDr["fclientid"]);
            }
            if (Tv != null)
            {
                while (Rd.Read())
                {
                    string s = "";
                    string s1 = "";
                    // Limits results to the row's cost center or to cost center '0'. s1 is always
                    // empty.
                    if (!SpFun.NoText(Rd["miscostcenterid"])) s = " and (fcostcenter = '" + SpFun.CString(Rd["miscostcenterid"]) + "' or fcostcenter =  '0')";
                    string s2 = "";
                    // An account id takes precedence over a group id. A main account gets the
                    // AccountCondition clause, and any other account gets an equality test.
                    if (!SpFun.NoText(Rd["faccountid"]))
                    {
                        if (Classes.DatabaseValues.IsMainAccount(SpFun.CString(Rd["faccountid"]))) s2 = " and (faccountid " + s1 + s + SpFun.CString(Rd["wherecondation"]) + "  " + Classes.DatabaseValues.AccountCondition(SpFun.CString(Rd["faccountid"]), "faccounts");
                        else s2 = " and (faccountid = '" + SpFun.CString(Rd["faccountid"]) + "' " + s1 + s + SpFun.CString(Rd["wherecondation"]) + " ";
                        if (!SpFun.NoText(Rd["finvoicekind"])) s2 += " AND finvoicekind =" + SpFun.CString(Rd["finvoicekind"]);
                    }
                    else if (!SpFun.NoText(Rd["fgroupid"]))
                    {
                        string x = Rd.GetString("accountidgroup");
                        // A group list longer than one character is wrapped in parentheses.
                        if (x.Length > 1) x = "(" + x + ")";
                        s2 = " and AG.FAGENTGROUPID IN " + x + ") " + s + s1 + "(" + SpFun.CString(Rd["wherecondation"]) + " " + DatabaseValues.AgentsGroupCondition(SpFun.CString(Rd["fgroupid"]), "AG");
                        if (!SpFun.NoText(Rd["affectfinvoicekind"])) s2 += " AND finvoicekind =" + SpFun.CString(Rd["affectfinvoicekind"]);
                    }
                    string s4 = "";
                    if(!SpFun.NoText(Rd["fproductid"]))
                    {
                        // Looks up the product's group so the filter also matches generic rows
                        // (fproductid '0') belonging to that group.
                        string G = SpFun.GetString("Select fgroupid from fproducts where fproductid = " + SpFun.CString(Rd["fproductid"]) + " ", DataAccessingType.StaticConObject);
                        s4 = "  ( fproductid = " + SpFun.CString(Rd["fproductid"]) + " or (fproductid = '0' and fproductgroup = " + G + ") ) and ";
                    }
                    string Sql = s4 + "(" + s2;
                    Sql += "))";
                    // An fside above 1 writes DebitValue and anything else writes CreditValue; for
                    // example, fside 2 gives a debit.
                    bool Db = SpFun.CInt(Rd["fside"]) > 1;
                    // This is always true because the literal "((" and "))" parts are always
                    // present; GetCommand then rewrites the filter for this form.
                    if (Sql.Length > 0)
                    {
                        Sql = StatementsTools.GetCommand(Sql,Frm);
                        TBReader Rz = SpFun.GetTBReader(Sql, DataAccessingType.StaticConObject);
                        while (Rz.Read())
                        {
                            if (Ctr > Tv.Rows.Count - 1)
                            {
                                Tv.Rows.Add();
                            }
                            Tv.Cells[Ctr, "Description"].Value = Rz["faccountname"];
                            Tv.Cells[Ctr, "Description"].AuxValue = Rz["faccountid"];
                            Tv.Cells[Ctr, "Reffrance"].Value = Rz["fcostname"];
                            Tv.Cells[Ctr, "Reffrance"].AuxValue = Rz["Reffrance"];
                            Tv.Cells[Ctr, "fproductid"].Value = Rz["fproductname"];
                            Tv.Cells[Ctr, "fproductid"].AuxValue = Rz["fproductid"];
                            // Quantity and tnoteCommition come from the product-list row Rd, so
                            // every account row produced by one Rd shares them.
                            Tv[ "Quantity", Ctr] = Rd["ivalue"];
                            if (Tv.Cols.KeyExists("tnoteCommition")) Tv["tnoteCommition", Ctr] = Rd["tnoteCommition"];
                            if (Db)
                            {
                                Tv["DebitValue", Ctr] = SpFun.CNumber(Rz["frate"]);
                                // Debit amounts add to TotalC and credit amounts add to TotalD.
                                // Example: debits of 100 and credits of 30 give TotalC 100 and
                                // TotalD 30, so the balancing line gets CreditValue 70.
                                TotalC += SpFun.CNumber(Rz["frate"]);
                            }
                            else
                            {
                                Tv["CreditValue", Ctr] = SpFun.CNumber(Rz["frate"]);
                                TotalD += SpFun.CNumber(Rz["frate"]);
                            }
                            Ctr++;
                        }
                    }
                }
                // The balancing line is written only when tNotesAdd has text, at the row after the
                // last one filled.
                if (!SpFun.NoText(OpDr["tNotesAdd"]))
                {
                    if(Ctr > Tv.Rows.Count-1 )
                    {
                        Tv.Rows.Add();
                    }
                    Tv["Description",Ctr] = SpFun.CString( OpDr["tNotesAdd"]);
                    // When the totals are equal, the else branch writes CreditValue 0.
                    if (TotalD > TotalC) Tv["DebitValue", Ctr] = TotalD - TotalC;
                    else Tv["CreditValue", Ctr] = TotalC - TotalD;
                }
            }
            if (Tv != null) Tv.RefreshGrid();
            switch (FrmTp)
             {
                 case 0:
                     // Case 0 checks the type first because unrecognised forms also have FrmTp 0.
                     // Case 1 casts directly because FrmTp is set to 1 only for EntryBond.
                     if (Frm is Forms.DataEntry.Warehouses.FrmBond) (Frm as Forms.DataEntry.Warehouses.FrmBond).SetTotals();
                     break;
                 case 1:
                     (Frm as Forms.DataEntry.EntryBond).SetTotals();
                     break;
            }
             
        }
    }
}
