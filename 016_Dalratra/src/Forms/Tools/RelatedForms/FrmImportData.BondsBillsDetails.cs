/*
 * Expands one import row of the iGrid Tv into a tree of bond or bill entries read from the DataSet
 * Ds, grouped by their Type value. Each type gets a level-1 header and up to two level-2
 * sub-headers: one for entries whose Ident matches no Id in the DataSet Ads, and one for entries
 * that do match. Each sub-header is followed by its level-3 entry rows. Both methods place their
 * rows directly below row Rw when rows follow it, and append them otherwise. They call
 * CopyImportCase from row Rw onto every header they keep, and remove empty sub-headers once a type
 * is filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Encoder = System.Drawing.Imaging.Encoder; 

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : XtrForm
    {
        /// <summary>
        /// For each distinct bond Type, the header, the "new" sub-header and the duplicate
        /// sub-header are created first, and entries are then inserted between them, so every index
        /// is Brw or Crw plus the entries already placed. Example with Rw = 5 and rows after it:
        /// header at 6, Brw = 7, Crw = 8. Two unmatched bonds go to 8 and 9, which pushes the
        /// duplicate sub-header to 10 (Crw + irow). A matched bond then goes to 8 + 2 + 0 + 1 = 11.
        /// </summary>
        private void 
        AddBondsDetails(int Rw)
        {
            DataView dw = new DataView(Ds.Tables[tables.Bonds]);
            DataTable dt = dw.ToTable(true, fields.Type);
            DataView dw1 = new DataView(Ds.Tables[tables.BondsType]);
            // Taken once before the loop. When true, every type block is inserted at Rw + 1, so
            // later types end up above earlier ones; when false, blocks are appended in table
            // order.
            bool bl = Rw < Tv.Rows.Count - 1;
            DataView dw2 = new DataView(Ads.Tables[tables.Bonds]);
            foreach (DataRow dr in dt.Rows)
            {
                iGRow ir = null; int Brw = 0; int Crw = 0;
                if (bl)
                {
                    ir = Tv.Rows.Insert(Rw + 1); Brw = Tv.Rows.Insert(Rw + 2).Index; Crw = Tv.Rows.Insert(Rw + 3).Index;
                }
                else
                {
                    ir = Tv.Rows.Add(); Brw = Tv.Rows.Add().Index; Crw = Tv.Rows.Add().Index;
                }
                int irow = 0;
                int irow2 = 0;
                // Selects the BondsType row whose Id equals this type. The header code reads its
                // Rows[0] for Name and Ident, so each type needs such a row.
                dw1.RowFilter = fields.Id + "='" + dr[fields.Type].ToString() + "'";
                ir.Level = 1;
                ir.Key = dr[fields.Type].ToString();
                dw.RowFilter = fields.Type + "='" + dr[fields.Type].ToString() + "'";
                string key = "";
                foreach (DataRow dr1 in dw.ToTable().Rows)
                {
                    // key keeps the Ident of the last bond of the type, and that value becomes the
                    // Key of both sub-headers.
                    key = dr1[fields.Ident].ToString();
                    dw2.RowFilter = fields.Id + "='" + key + "'";
                    // A bond whose Ident matches an Id in Ads goes under the duplicate sub-header,
                    // with the matched bond's Numb as Value and its Ident as AuxValue in the
                    // recommendation cell.
                    if (dw2.ToTable().Rows.Count > 0)
                    {
                        // In the append case the added row lands at the same index, since this
                        // type's duplicates are then the last rows of the grid.
                        if (bl)
                            Tv.Rows.Insert(Crw + irow + irow2 + 1).Level = 3;
                        else Tv.Rows.Add().Level = 3;
                        Tv.Cells[Crw + irow + irow2 + 1, columns.name].Value = dr1[fields.Numb].ToString();
                        Tv.Cells[Crw + irow + irow2 + 1, columns.name].AuxValue = dr1[fields.Ident].ToString();
                        Tv.Cells[Crw + irow + irow2 + 1, columns.bondsrecommendationID].Value = dw2.ToTable().Rows[0][fields.Numb].ToString();
                        UpdateValue(Ds.Tables[tables.Bonds], fields.bonds_number, fields.Ident, dr1[fields.Ident].ToString(), dr1[fields.Ident].ToString());
                        Tv.Cells[Crw + irow + irow2 + 1, columns.bondsrecommendationID].AuxValue = dw2.ToTable().Rows[0][fields.Ident].ToString();
                        irow2++;
                    }
                    else
                    {
                        // Unmatched bonds are inserted right after the "new" sub-header and its
                        // earlier entries. Each insert moves the duplicate sub-header and its rows
                        // down by one, which irow accounts for.
                        Tv.Rows.Insert(Brw + irow + 1).Level= 3;
                        Tv.Cells[Brw + irow + 1, columns.name].Value = dr1[fields.Numb].ToString();
                        Tv.Cells[Brw + irow + 1, columns.name].AuxValue = dr1[fields.Ident].ToString();
                        irow++;
                    }
                }
                if (irow > 0)
                {
                    Tv.Rows[Brw].Key = key;
                    CopyImportCase(Rw, Brw);
                    Tv.Rows[Brw].Level = 2;
                    Tv.Rows[Brw].TreeButton = iGTreeButtonState.Visible;
                    Tv.Rows[Brw].Expanded = false;
                    Tv.Cells[Brw, 0].Value = Translator.Term("bonds.New")  + @": " + irow .ToString() + @" новых";
                }
                else
                {
                    // Removing the empty "new" sub-header shifts the duplicate sub-header up one
                    // row, so Crw is decremented before it is used.
                    Tv.Rows.RemoveAt(Brw);
                    Crw--;
                }
                if (irow2 > 0)
                {
                    Tv.Rows[Crw + irow].Key = key;
                    CopyImportCase(Rw, Crw + irow);
                    Tv.Rows[Crw + irow].Level = 2;
                    Tv.Rows[Crw + irow].TreeButton = iGTreeButtonState.Visible;
                    Tv.Rows[Crw + irow].Expanded = false;
                    Tv.Cells[Crw + irow, 0].Value = Translator.Term("bonds.Double")  + @": " + irow2.ToString() + @" новых";
                }
                else Tv.Rows.RemoveAt(Crw + irow);
                CopyImportCase(Rw, ir.Index);
                ir.TreeButton = iGTreeButtonState.Visible;
                ir.Expanded = false;
                // Shows the type name with the total of new plus duplicate entries, and keeps the
                // type's Ident as AuxValue.
                ir.Cells[0].Value = dw1.ToTable().Rows[0][fields.Name] + @": " + (irow + irow2).ToString() + " новых";
                ir.Cells[0].AuxValue = dw1.ToTable().Rows[0][fields.Ident];
                // Only the type header gets the bonds drop-down in the recommendation column, as a
                // read-only combo that prefers the value.
                ir.Cells[columns.bondsrecommendationID].DropDownControl = CmbBonds();
                ir.Cells[columns.bondsrecommendationID].TypeFlags = iGCellTypeFlags.ComboPreferValue;
                ir.Cells[columns.bondsrecommendationID].ReadOnly = iGBool.True;
            }
        }

        /// <summary>
        /// Uses the AddBondsDetails layout for bills, showing the entry Label instead of Numb. It
        /// adds an offset hy that sets how far below the duplicate sub-header the first duplicate
        /// goes.
        /// </summary>
        private void 
        AddBillsDetails(int Rw)
        {
            DataView dw = new DataView(Ds.Tables[tables.Bills]);
            DataTable dt = dw.ToTable(true, fields.Type);
            DataView dw1 = new DataView(Ds.Tables[tables.BillsType]);
            // hp becomes true when the Bills view returns any rows under the filter set next; that
            // filter is replaced per type later.
            bool hp = false;
            dw.RowFilter = @"Select payment_type+payment_subtype as Payins";
            if (dw.ToTable().Rows.Count > 0) hp = true;
            // Bill kinds returned for the InsertPosted permission; their Name prefixes the
            // recommendation text of matched bills.
            DataView dw01 = new DataView((Classes.DatabaseValues.UserBillsToShow(PermissionsCommand.InsertPosted)).Data);
            bool bl = Rw < Tv.Rows.Count - 1;
            DataView dw2 = new DataView(Ads.Tables[tables.Bills]);
            foreach (DataRow dr in dt.Rows)
            {
                string key = ""; key = dr[fields.Type].ToString();
                // Types keyed "empty", compared case-insensitively, get no rows at all.
                if (key.ToLowerInvariant() == @"empty") continue;
                // hy is 1 for the type with this literal key or when hp is false, and 2 otherwise.
                // With 2, the first duplicate sits two rows below the sub-header.
                int hy = key.ToLowerInvariant() == @"객" ? 1 : 2;
                if (!hp) hy = 1;

                iGRow ir = null; int Brw = 0; int Crw = 0;
                if (bl)
                {
                    ir = Tv.Rows.Insert(Rw + 1); Brw = Tv.Rows.Insert(Rw + 2).Index; Crw = Tv.Rows.Insert(Rw + 3).Index;
                }
                else
                {
                    ir = Tv.Rows.Add(); Brw = Tv.Rows.Add().Index; Crw = Tv.Rows.Add().Index;
                }
                int irow = 0;
                int irow2 = 0;
                dw1.RowFilter = fields.Id + "='" + dr[fields.Type].ToString() + "'";
                ir.Level = 1;
                ir.Key = key;
                dw.RowFilter = fields.Type + "='" + dr[fields.Type].ToString() + "'";
                foreach (DataRow dr1 in dw.ToTable().Rows)
                {
                    dw2.RowFilter = fields.Id + "='" + dr1[fields.Ident].ToString() + "'";
                    if (dw2.ToTable().Rows.Count > 0)
                    {
                        // Insert is used only while the target index lies inside the grid.
                        // Otherwise rows are appended until that index exists, which with hy = 2
                        // can add more than one row.
                        if (bl && Crw + irow + irow2 + hy < Tv.Rows.Count) Tv.Rows.Insert(Crw + irow + irow2 + hy).Level = 3;
                        else
                        {
                            while (Crw + irow + irow2 + hy > Tv.Rows.Count - 1) Tv.Rows.Add().Level = 3;
                        }
                        // Looks up the kind of the matched Ads bill by its Type. The cell then
                        // reads "Name : Label" for that bill, so the kind must be present in dw01.
                        dw01.RowFilter = fields.Id + "='" + dw2.ToTable().Rows[0][fields.Type].ToString() + "'";
                        Tv.Cells[Crw + irow + irow2 + hy, columns.name].Value = dr1[fields.Label].ToString();
                        Tv.Cells[Crw + irow + irow2 + hy, columns.name].AuxValue = dr1[fields.Ident].ToString();
                        Tv.Cells[Crw + irow + irow2 + hy, columns.bondsrecommendationID].Value = dw01.ToTable().Rows[0][fields.Name].ToString() + @" : "  + dw2.ToTable().Rows[0][fields.Label].ToString();
                        UpdateValue(Ds.Tables[tables.Bills], fields.bonds_number, fields.Ident, dr1[fields.Ident].ToString(), dr1[fields.Ident].ToString());
                        Tv.Cells[Crw + irow + irow2 + hy, columns.bondsrecommendationID].AuxValue = dw2.ToTable().Rows[0][fields.Ident].ToString();
                        irow2++;
                    }
                    else
                    {
                        Tv.Rows.Insert(Brw + irow + 1).Level= 3;
                        Tv.Cells[Brw + irow + 1, columns.name].Value = dr1[fields.Label].ToString();
                        Tv.Cells[Brw + irow + 1, columns.name].AuxValue = dr1[fields.Ident].ToString();
                        irow++;
                    }
                }
                if (irow > 0)
                {
                    Tv.Rows[Brw].Key = key;
                    CopyImportCase(Rw, Brw);
                    Tv.Rows[Brw].Level = 2;
                    Tv.Rows[Brw].TreeButton = iGTreeButtonState.Visible;
                    Tv.Rows[Brw].Expanded = false;
                    Tv.Cells[Brw, 0].Value = Translator.Term("bonds.New") + @": " + irow .ToString() + @" новых";
                }
                else
                {
                    Tv.Rows.RemoveAt(Brw);
                    // As for bonds, removing the empty "new" sub-header moves the duplicate
                    // sub-header up one row.
                    Crw--;
                }
                if (irow2 > 0)
                {
                    // Unlike bonds, key here holds the type value, so both sub-headers carry the
                    // type as Key.
                    Tv.Rows[Crw + irow].Key = key;
                    CopyImportCase(Rw, Crw + irow);
                    Tv.Rows[Crw + irow].Level = 2;
                    Tv.Rows[Crw + irow].TreeButton = iGTreeButtonState.Visible;
                    Tv.Rows[Crw + irow].Expanded = false;
                    Tv.Cells[Crw + irow, 0].Value = Translator.Term("bonds.Double")  + @": " + irow2.ToString() + @" новых";
                }
                else Tv.Rows.RemoveAt(Crw + irow);
                ir.TreeButton = iGTreeButtonState.Visible;
                ir.Expanded = false;
                CopyImportCase(Rw, ir.Index);
                // The type with the literal key gets a caption from the "messages.SaveButton" term
                // and no drop-down. Every other type gets its BillsType name and Ident plus the
                // bills combo.
                if (key.ToLowerInvariant() == @"객") ir.Cells[0].Value = Translator.Term("messages.SaveButton") + @": " + (irow + irow2) + @" новых";
                else
                {
                    ir.Cells[0].Value = dw1.ToTable().Rows[0][fields.Name] + @": " + (irow + irow2) + @" новых";
                    ir.Cells[0].AuxValue = dw1.ToTable().Rows[0][fields.Ident];
                    ir.Cells[columns.bondsrecommendationID].DropDownControl = CmbBills();
                    ir.Cells[columns.bondsrecommendationID].TypeFlags = iGCellTypeFlags.ComboPreferValue;
                    ir.Cells[columns.bondsrecommendationID].ReadOnly = iGBool.True;
                }
            }
        }
    }
}
