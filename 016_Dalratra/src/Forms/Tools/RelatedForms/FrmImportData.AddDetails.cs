/*
 * Expands one top-level row of the tree grid Tv into the imported records of the table named by
 * that row's key. Each row of the imported table in Ds is matched against a per-key lookup table
 * cached in Ads, through a DataView row filter built from that key's match columns. The match
 * result is written back into the imported row's Is_Found, ImportCode and Item columns. Then a
 * "Not Found Items" header and a "Founded Items" header are inserted under the row, each over
 * level-2 rows for its records, and a header left empty is removed. The Bonds, WH_Bill_Type and
 * Template keys are handed to their own methods instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : XtrForm
    {
        #region AddDetails
        /// <summary>
        /// Rw is the index in Tv of the row to expand. Its Key must name a table in Ds that has ID,
        /// Is_Found, ImportCode and Item columns, as well as the columns listed for that key below.
        /// </summary>
        void AddDetails(int Rw)
        {
            // Only top-level rows are expanded; header and detail rows are ignored.
            if (Tv.Rows[Rw].Level>0) return;
            // A child row right after Rw means the row is already expanded, so running again would
            // add a second set of headers.
            if (Rw < Tv.Rows.Count - 1) if (Tv.Rows[Rw + 1].Level > 0) return;
            string Main_key = Tv.Rows[Rw].Key.ToString();
            DataTable Dt = null;
            // The lookup table for a key is created once and cached in Ads under the key's name,
            // so later expansions of the same key reuse it.
            if (Ads.Tables.IndexOf(Main_key) < 0)
            {
                // Doubling any closing bracket keeps the key a single bracketed table name inside
                // the SQL text.
                Dt = SpFun.GetTable("Select top 0 * from [" + Main_key.Replace("]", "]]") + "]", DataAccessingType.NUT);
                // Setting TableName to the key is what lets Ads.Tables.IndexOf find this table on
                // later calls.
                Dt.Namespace = Main_key;
                Dt.TableName = Main_key;
                Ads.Tables.Add(Dt);

            }
            else Dt = Ads.Tables[Main_key];
            DataTable Ddt = Ds.Tables[Main_key];
            DataView Dv = new DataView(Dt);
            string ValueFld = "";
            string txtFld = "";
            bool UseCombinedField = false;
            string[] Fl = new string[] { };
            bool ItemIsTerm = false;
            // For each key: ValueFld is the code column shown in the Item cell, txtFld is an
            // optional text column shown after the code, and Fl lists the columns that must all be
            // equal for an imported row to count as found. Keys with no case leave ValueFld empty,
            // so the method returns before touching the grid.
            switch (Main_key)
            {
                case "Location":
                    ValueFld = "LocationCode";
                    Fl = new string[] { "Location_AR", "LocationCode", "P_Location_AR" };
                    break;
                case "Values":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Value";
                    Fl = new string[] { "Values_ID_Code", "Value", "Column_Name" };
                    break;
                case "Category":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Category_AR";
                    Fl = new string[] { "Category_AR", "Values_ID_Code", "P_Location_AR" };
                    break;
                case "School_Level":
                    ValueFld = "Values_ID_Code";
                    txtFld = "School_Level_EN";
                    Fl = new string[] { "School_Level_EN", "Values_ID_Code", "P_Location_AR" };
                    break;
                case "Muqarar":
                    ValueFld = "Muqarar_Code";
                    Fl = new string[] { "Muqarar_Code" };
                    break;
                case "Illness":
                    ValueFld = "Muqarar_Code";
                    Fl = new string[] { "Muqarar_Code" };
                    break;
                case "Language":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Language_SYS";
                    Fl = new string[] { "Language_SYS", "Values_ID_Code", "P_Location_AR" };
                    break;
                case "LocMohafza":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Mohafza_EN";
                    Fl = new string[] { "Mohafza_AR", "Mohafza_EN", "Values_ID_Code", "P_Location_AR" };
                    break;
                case "Career":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Career_EN";
                    Fl = new string[] { "Career_EN", "Values_ID_Code" };
                    break;
                case "Bonds":
                    AddBondsDetails(Rw);
                    return;
                case "Division":
                    ValueFld = "DivisionCode";
                    Fl = new string[] { "Location_AR" };
                    break;
                case "BloodType":
                    ValueFld = "Language_SYS";
                    Fl = new string[] { "Location_AR", "Language_SYS" };
                    break;
                case "Grade":
                    ValueFld = "GradeCode";
                    Fl = new string[] { "GradeCode" };
                    break;
                case "WH_Bill_Type":
                    AddBillsDetails(Rw);
                    return;
                case "Template":
                    ShowTemplates(Rw);
                    return;
                case "SalType":
                    ItemIsTerm = true;
                    ValueFld = "SalTypeCode";
                    Fl = new string[] { "Term" };
                    break;
                case "Department":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Department_AR";
                    Fl = new string[] { "Department_AR", "Values_ID_Code" };
                    break;
                case "Nationality":
                    ValueFld = "Values_ID_Code";
                    txtFld = "Nationality_AR";
                    Fl = new string[] { "Nationality_AR", "Values_ID_Code" };
                    break;
                case "Religion":
                    ValueFld = "Muqarar_Code";
                    Fl = new string[] { "Muqarar_Code", "P_Location_AR" };
                    break;
                case "LocRegion":
                    ValueFld = "LocRegionCode";
                    txtFld = "Muqarar_Code";
                    Fl = new string[] { "Muqarar_Code", "LocRegionCode" };
                    break;
                case "LocCity":
                    ValueFld = "Muqarar_Code";
                    Fl = new string[] { "Muqarar_Code" };
                    break;
                case "LocArea":
                    ValueFld = "LocRegionCode";
                    Fl = new string[] { "Location_AR" };
                    break;
                default:
                    break;
            }
            // When the form's ImportByCode flag is true, rows are matched on Location_AR alone,
            // whatever the key chose.
            if (this["ImportByCode"])
            {
                Fl = new string[] { "Location_AR" };
            }
            // With a text column, the display becomes code, period, text; for example code 7 with
            // text Red shows as "7. Red".
            UseCombinedField = (txtFld.Length > 0);
            if (ValueFld.Length == 0) return;
            string v = "";
            for (int A = 0; A < Ddt.Rows.Count; A++)
            {
                v = "";
                foreach (string F in Fl)
                {
                    if (F.Length > 0)
                    {
                        // Columns for which NoText() is true are left out of the filter. If every
                        // match column is left out, the filter stays empty, the view is not
                        // filtered, and the first cached row counts as the match.
                        if (!Ddt.Rows[A][F].NoText())
                        {
                            if (v.Length > 0) v += " And ";
                            // Single quotes are doubled so the value stays a single DataView
                            // string literal, for example O'Neil becomes 'O''Neil'.
                            v += F + "='" + Ddt.Rows[A][F].ToString().Replace("'", "''") + "'";
                        }
                    }
                }
                Dv.RowFilter = v;
                DataTable Rs = Dv.ToTable();
                if (Rs.Rows.Count > 0)
                {
                    // Is_Found takes the matched row's ID; a value above zero later puts the
                    // record under the found header.
                    Ddt.Rows[A]["Is_Found"] = Rs.Rows[0]["ID"];
                    Ddt.Rows[A]["ImportCode"] = Rs.Rows[0]["Location_AR"];
                    if (ItemIsTerm) Ddt.Rows[A]["Item"] = Translator.Term(Rs.Rows[0]["Term"].ToString());
                    else Ddt.Rows[A]["Item"] = (UseCombinedField)?(Rs.Rows[0][ValueFld].ToString() + ". " + Rs.Rows[0][txtFld].ToString()): (Rs.Rows[0][ValueFld].ToString());
                }
            }
            // When Rw is not the last row, the headers and details must be inserted right below
            // it; otherwise appending gives the same position.
            bool InsertNew = (Rw < Tv.Rows.Count - 1);
            int FoundRow = 0;
            int LastFound = 0;
            if (InsertNew)
            {
                // FoundRow is the "Not Found Items" header and LastFound the "Founded Items"
                // header, in that order.
                FoundRow = Tv.Rows.Insert(Rw + 1).Index;
                LastFound = Tv.Rows.Insert(Rw + 2).Index;
            }
            else
            {
                FoundRow = Tv.Rows.Add().Index;
                LastFound = Tv.Rows.Add().Index;
            }
            int NFound = 0;
            int Found = 0;
            for (int A = 0; A < Ddt.Rows.Count; A++)
            {
                iGRow rt;
                if (SpFun.CNumber(Ddt.Rows[A]["Is_Found"]) > 0)
                {
                    // Not-found rows go in above the found header and push it down, so it sits at
                    // LastFound + NFound. For example, with Rw 3 the headers are at 4 and 5; one
                    // not-found row goes to 5, moving the found header to 6. The next found row
                    // then goes to 5 + 1 + 0 + 1 = 7.
                    if (InsertNew) rt = Tv.Rows.Insert(LastFound + NFound + Found + 1);
                    else  rt= Tv.Rows.Add();
                    Found++;
                }
                else
                {
                    // Each not-found row goes right after the previous one under FoundRow, keeping
                    // the import order.
                    rt= Tv.Rows.Insert(FoundRow + NFound + 1);
                    NFound++;
                }
                rt.Level = 2;
                if (UseCombinedField) rt.Cells["Item"].Value = Ddt.Rows[A][ValueFld].ToString() + ". " + Ddt.Rows[A][txtFld].ToString(); 
                else rt.Cells["Item"].Value = Ddt.Rows[A][ValueFld];
                // The Item AuxValue holds the imported row's ID, and the Status AuxValue holds the
                // matched ID, or whatever Is_Found held for an unmatched row.
                rt.Cells["Item"].AuxValue = Ddt.Rows[A]["ID"];
                rt.Cells["Status"].ReadOnly = iGBool.True;
                if (ItemIsTerm) rt.Cells["Status"].Value = Translator.Term(Ddt.Rows[A]["Term"].ToString());
                else rt.Cells["Status"].Value = Ddt.Rows[A]["Item"].CString();
                rt.Cells["Status"].AuxValue = Ddt.Rows[A]["Is_Found"];
                rt.Cells["Status"].TypeFlags = iGCellTypeFlags.NoTextEdit;
            }
            // The header gets the parent's key and import case, and it starts collapsed with its
            // count in the first column.
            if (NFound > 0)
            {
                Tv.Rows[FoundRow].Key = Main_key;
                CopyImportCase(Rw, FoundRow);
                Tv.Rows[FoundRow].Level = 1;
                Tv.Rows[FoundRow].TreeButton = iGTreeButtonState.Visible;
                Tv.Rows[FoundRow].Expanded = false;
                Tv.Cells[FoundRow, 0].Value = Translator.Term("Not Found Items") + " (" + NFound.ToString() + ")";
            }
            else
            {
                Tv.Rows.RemoveAt(FoundRow);
                // Removing the not-found header moves the found header up by one. NFound is zero
                // here, so LastFound + NFound still points at it.
                LastFound--;
            }
            if (Found > 0)
            {
                Tv.Rows[LastFound + NFound].Key = Main_key;
                CopyImportCase(Rw, LastFound + NFound);
                Tv.Rows[LastFound + NFound].Level = 1;
                Tv.Rows[LastFound + NFound].TreeButton = iGTreeButtonState.Visible;
                Tv.Rows[LastFound + NFound].Expanded = false;
                Tv.Cells[LastFound+NFound, 0].Value = Translator.Term("Founded Items") + " (" + Found.ToString() + ")";
            }
            else Tv.Rows.RemoveAt(LastFound + NFound);
            // Removing and re-adding the same table object keeps the updated rows in Ds, with the
            // table now last in the collection.
            Ds.Tables.Remove(Main_key);
            Ds.Tables.Add(Ddt);
        }
        #endregion AddDetails
    }
}
