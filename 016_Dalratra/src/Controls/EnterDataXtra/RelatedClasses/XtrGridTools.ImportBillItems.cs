/*
 * Reads typed values out of cells of an XtrEnterDataGrid, and fills that grid with bill lines
 * imported from a tab-separated text file. ReadValue picks which cell property to return from the
 * XtrColInformations kept in the column Tag, and falls back to the raw cell Value when the tag is
 * missing. ImportBillItems reads the chosen file line by line. It resolves each group and product
 * record against the database or queues it for insertion, and collects bill lines into a table
 * shaped like BillItems. Groups must come before the products that name them, and products before
 * the bill lines that use them, because each record type looks up IDs mapped by the earlier ones.
 * Queued groups and items go to the database before the grid rows are written.
 */
using System;
using System.Data;
using System.Text;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using StaticClasses;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public static partial class XtrGridTools
    {
        /// <summary>
        /// Entry point when the caller has no column metadata at hand: a column whose Tag is not an
        /// XtrColInformations gets its plain cell Value, and any other column goes through the
        /// typed overload below.
        /// </summary>
        public static Object ReadValue(XtrEnterDataGrid Cr , int Rw , int Clu)
        {
            Object D = Cr.Cols[Clu].Tag;
            if (!(D is XtrColInformations)) { return Cr . Cells[Rw , Clu].Value; }
            XtrColInformations Tef = (XtrColInformations)D;
            return ReadValue(Cr, Rw, Clu, Tef);
                    
        }

        /// <summary>
        /// Returns one cell's value as its column type stores it, mostly from AuxValue rather than
        /// the displayed Value. Number columns yield a converted number, MultiChoices yields an
        /// item index and Color yields the cell back color.
        /// </summary>
        public static Object ReadValue(XtrEnterDataGrid Cr , int Rw , int Clu , XtrColInformations Tef)
        {
            // first we should check if it is under excetuion for reading procedures
            if (!Cr.BreakForInternalTasks && (!SpFun.NoText(Tef.ReplaceValue))) { return null; }
            
            // Only the SearshData and Number cases fall through to the final return with this
            // variable; every other case returns directly.
            Object Tvg = "";                    
            switch (Tef.ColType)
            {
                case XtrColType.Color:
                    return Cr.Cells[Rw, Clu].BackColor;
                // Combo cells use AuxValue first; if that is empty and Value holds a dropdown
                // item, that item is taken, and any dropdown item found is unwrapped to its Value.
                case XtrColType.Como:
                    Tvg = Cr.Cells[Rw, Clu].AuxValue;
                    if (SpFun.NoText(Tvg))
                    {
                        if (Cr.Cells[Rw, Clu].Value is iGDropDownListItem) Tvg = ((iGDropDownListItem)Cr.Cells[Rw, Clu].Value).Value;
                    }
                    if (Tvg is iGDropDownListItem)
                    {
                        return ((iGDropDownListItem)Tvg).Value;
                    }
                    return Tvg;
                // When the search cell has no AuxValue, the value of the column's
                // EmptyValueControl, cast to XtrSearchData, stands in; without such a control the
                // empty AuxValue is returned.
                case XtrColType.SearshData:
                    Tvg = Cr.Cells[Rw, Clu].AuxValue;
                    if (SpFun.NoText(Tvg))
                    {
                        if (Tef.EmptyValueControl != null) Tvg = ((XtrSearchData)Tef.EmptyValueControl).Value;
                    }
                    break;                
                case XtrColType.Date:
                case XtrColType.TimeAndDate:
                case XtrColType.TimeOnly:
                    return Cr.Cells[Rw, Clu].AuxValue;
                // Tries AuxValue, then Value, each through CNumber, and only when both give no
                // number falls back to the EmptyValueControl cast to XtrDataNumber.
                case XtrColType.Number:
                case XtrColType.NumberView:
                    Tvg = SpFun.CNumber(Cr.Cells[Rw, Clu].AuxValue);
                    if (SpFun.NoNumber(Tvg)) Tvg = SpFun.CNumber(Cr.Cells[Rw, Clu].Value);
                    if (SpFun.NoNumber(Tvg))
                    {
                        if (Tef.EmptyValueControl != null) Tvg = ((XtrDataNumber)Tef.EmptyValueControl).Value;
                    }
                    break;
                case XtrColType.ItemUnit:
                    return Cr.Cells[Rw, Clu].AuxValue;
                case XtrColType.MultiChoices:
                    // An empty cell reads as null. Otherwise the result is the position of the
                    // first item in the column's dropdown list whose value text equals the cell
                    // text, or -1 when none matches; for example, items A, B, C and cell text B
                    // give 1.
                    if (SpFun.NoText(Cr.Cells[Rw , Clu].Value)) return null;
                    iGDropDownList AX = (iGDropDownList)Cr.Cols[Clu].CellStyle.DropDownControl;
                    for (int I = 0; I < AX.Items.Count; I++)
                    {
                        if (SpFun.CString(AX.Items[I].Value) == SpFun.CString(Cr.Cells[Rw, Clu].Value)) return I;
                    }
                    return -1;
                case XtrColType.Image:
                    return Cr.Cells[Rw, Clu].AuxValue ;
                default:
                    return Cr.Cells[Rw , Clu].Value;                    
            }
            return Tvg;
        }

        /// <summary>
        /// Asks the user for an ssp file and writes its bill lines into EGDetails from row 0.
        /// Returning early at the header check or on a cancelled prompt leaves both the database
        /// and the grid untouched.
        /// </summary>
        public static void ImportBillItems(XtrEnterDataGrid EGDetails , String Crr , double Rate)
        {
            if (Crr.Length == 0)
            {
                Crr = DatabaseProperties.DefaultCurrency;
                Rate = 1;
            }
            OpenFileDialog GR = new OpenFileDialog();
            Voids.PrepareFileDialog(GR, "ssp"  , "ssp files" );
            if ( GR.ShowDialog()== DialogResult.OK) {
                // Map IDs in the file to database IDs, for groups and products respectively; they
                // are filled as g and p records are read and consulted by later records.
                TowStringsValueCollection GroupsIds = new TowStringsValueCollection();
                TowStringsValueCollection Productsids = new TowStringsValueCollection();

                // ML takes the BillItems columns from this query and gets one new row per b
                // record; the grid is filled from its rows.
                System.Data.DataTable ML = SpFun.GetTable("Select * from BillItems WHERE ID=-1" , DataAccessingType.ADONET) ;
                // DSi gathers tables of new ProductCategories and Items rows, each table created
                // the first time a record needs it.
                DataSet DSi = new System.Data.DataSet();
                DataView DVProductGroups = new DataView( SpFun.GetTable("Select ID , ArName , EnName from ProductCategories" 
                    , DataAccessingType.ADONET)); 
                DataView DVArnameProducts = new DataView (SpFun.GetTable( "Select ID , ArName , EnName from Items" 
                    , DataAccessingType.ADONET)); 
                // Only items with a barcode are in this view, and it is the one searched by name
                // when an item's ID is not found among all items.
                DataView DVBarCodeProducts = new DataView( SpFun.GetTable( "Select ID , ArName , EnName,BarCode from Items where BarCode IS NOT NULL" 
                    , DataAccessingType.ADONET));

                // The whole file is read with the system default encoding; then characters 4 and
                // 18 are removed and character 6 is turned into character 0 before splitting.
                String Ger = new StreamReader( GR.FileName , System.Text.Encoding.Default).ReadToEnd() ;
                Ger = Ger.Replace(Convert.ToString((char)(4)), "");
                Ger = Ger.Replace(Convert.ToChar(6), Convert.ToChar(0));
                Ger = Ger.Replace(Convert.ToString((char)(18)), "");
                
                // Lines are split on line feed only, so a line may keep a trailing carriage
                // return. The first line must read SSP, ignoring case and surrounding spaces, or
                // nothing is imported.
                string[] GAs = Ger.Split('\n');
                if (GAs[0].Trim().ToUpper() != "SSP") return;
                // The SSP header line is visited too, but its first letter matches no case.
                foreach (String GA in GAs)
                {
                    if (!SpFun.NoText(GA))
                    {
                        // Each record is one type letter, one separator character, then
                        // tab-separated fields; GC holds those fields, so GC[0] is the record's
                        // own ID in the file.
                        String [] GC = GA.Substring(2).Split('\t');
                        switch (GA.Substring(0, 1).ToLowerInvariant())
                        {
                            #region g
                            case "g":
                                // Lookup order is by database ID, then by both names, and only
                                // then is the user asked to add the group.
                                if (GroupsIds.IndexOfValue2(GC[0]) < 0)
                                {
                                    // try ot find the group by the code
                                    DVProductGroups.RowFilter = "ID=" + GC[0] + "";
                                    if (DVProductGroups.ToTable().Rows.Count > 0)
                                    {
                                        GroupsIds[GC[0]] = SpFun.CString(DVProductGroups.ToTable().Rows[0]["ID"]);
                                    }
                                    else
                                    {
                                        // Single quotes are doubled so the names stay inside the
                                        // RowFilter string literals; both ArName and EnName must
                                        // match.
                                        DVProductGroups.RowFilter = "ArName='" + GC[1].Replace("'", "''") + "' AND EnName='" + GC[2].Replace("'", "''") + "'";
                                        if (DVProductGroups.ToTable().Rows.Count > 0)
                                        {
                                            GroupsIds[GC[0]] = SpFun.CString(DVProductGroups.ToTable().Rows[0]["ID"]);
                                        }
                                        else
                                        {
                                            // Cancelling here abandons the whole import: nothing
                                            // gathered so far is inserted and the grid is not
                                            // changed.
                                            if (SpFun.MsgBox(Translator.Term("The following product group name does not exit") + "\r\n" + GC[1] + " - " + GC[2] + "\r\n" +
                                                Translator.Term("This item will be added to the database permanently"), MyMessageBoxStyle.OKCancel) != MyMessageBoxResult.OK)
                                                return;

                                            // A new group keeps its file ID as its database ID.
                                            GroupsIds[GC[0]] = GC[0];

                                            if (DSi.Tables.IndexOf("ProductCategories") < 0)
                                            {
                                                System.Data.DataTable ML1 = SpFun.GetTable("Select * from ProductCategories WHERE ID =-1");
                                                ML1.TableName = ML1.Namespace = "ProductCategories"; DSi.Tables.Add(ML1);
                                            }
                                            DataRow GT5 = DSi.Tables["ProductCategories"].NewRow();
                                            GT5["ID"] = GC[0];
                                            GT5["ArName"] = GC[1];
                                            GT5["EnName"] = GC[2];
                                            // The parent is GroupsIds[GC[3]], the database ID
                                            // mapped for the parent's file ID, so a parent must
                                            // appear in an earlier g record; the literal NULL
                                            // marks a top-level group.
                                            if (GC[3] != "NULL") GT5["Grouper"] = GroupsIds[GC[3]]; else GT5["Grouper"] = DBNull.Value;
                                            DSi.Tables["ProductCategories"].Rows.Add(GT5);
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region p
                            case "p":
                                // Products follow the same order as groups: by ID among all items,
                                // then by names among barcoded items, then a prompt to add.
                                if (Productsids.IndexOfValue2(GC[0]) < 0)
                                {
                                    // This view holds all items, with or without a barcode.
                                    DVArnameProducts.RowFilter = "ID=" + GC[0] + "";
                                    if (DVArnameProducts.ToTable().Rows.Count > 0)
                                    {
                                        Productsids[GC[0]] = SpFun.CString(DVArnameProducts.ToTable().Rows[0]["ID"]);
                                    }
                                    else
                                    {
                                        DVBarCodeProducts.RowFilter = "ArName='" + GC[1].Replace("'", "''") + "' AND EnName='" + GC[2].Replace("'", "''") + "'";
                                        if (DVBarCodeProducts.ToTable().Rows.Count > 0)
                                        {
                                            Productsids[GC[0]] = SpFun.CString(DVBarCodeProducts.ToTable().Rows[0]["ID"]);
                                        }
                                        else
                                        {
                                            if (SpFun.MsgBox(Translator.Term("The following item name does not exit") + "\r\n" + GC[1] + " - " + GC[2] + "\r\n" +
                                                Translator.Term("This item will be added to the database permanently"), MyMessageBoxStyle.OKCancel) != MyMessageBoxResult.OK)
                                                return;

                                            // A new item keeps its file ID as its database ID.
                                            Productsids[GC[0]] = GC[0];

                                            if (DSi.Tables.IndexOf("Items") < 0)
                                            {
                                                System.Data.DataTable ML1 = SpFun.GetTable("Select * from Items WHERE ID =-1");
                                                ML1.TableName=ML1.Namespace = "Items";DSi.Tables.Add(ML1);
                                            }
                                            DataRow GT6 = DSi.Tables["Items"].NewRow();
                                            GT6["ID"] = GC[0];
                                            GT6["ArName"] = GC[1];
                                            GT6["EnName"] = GC[2];
                                            // MASTeR takes the database ID of the item's group
                                            // through GroupsIds, so the g record for GC[3] must
                                            // come earlier in the file.
                                            GT6["MASTeR"] = GroupsIds[GC[3]];
                                            GT6["DEFaulTITMUNIIIT"] = GroupsIds[GC[3]];
                                            GT6["BARCode"] = GC[4];
                                            GT6["DEFaulTITMUNIIIT"] = GC[5];
                                            GT6["Price"] = GC[7];
                                            GT6["U2HIisDEFfMaster"] = GC[8];
                                            GT6["FACToR"] = EnCoding.Val(GC[9]);
                                            GT6["U2HIisDEFfMaster"] = GC[10];
                                            GT6["FACToR"] = EnCoding.Val(GC[11]);
                                            GT6["MAXBofR"] = EnCoding.Val(GC[15]);
                                            GT6["ViSIBLe"] = EnCoding.Val(GC[16]);
                                            GT6["InVEnTORY"] = EnCoding.Val(GC[17]);
                                            GT6["PRO2fIT"] = EnCoding.Val(GC[18]);
                                            GT6["DISCouNT"] = EnCoding.Val(GC[19]);
                                            GT6["PriCE2"] = EnCoding.Val(GC[21]);
                                            GT6["PRrii2"] = EnCoding.Val(GC[22]);
                                            GT6["DISCouNT2"] = EnCoding.Val(GC[23]);
                                            GT6["LOWBoRR2"] = EnCoding.Val(GC[24]);
                                            GT6["InVEnT2"] = EnCoding.Val(GC[25]);
                                            GT6["PriCE"] = EnCoding.Val(GC[27]);
                                            GT6["PRrii"] = EnCoding.Val(GC[28]);
                                            GT6["DISCouNT2"] = EnCoding.Val(GC[29]);
                                            GT6["DISCouNT3"] = EnCoding.Val(GC[30]);
                                            GT6["MAXBofR2"] = EnCoding.Val(GC[31]);
                                            DSi.Tables["Items"].Rows.Add(GT6);
                                        }
                                    }
                                }
                                break;
                            #endregion
                            #region b
                            case "b":
                                // Each b record becomes one BillItems row. GC[0] is a product's
                                // file ID, translated through Productsids, so its p record must
                                // come earlier.
                                DataRow GTV = ML.NewRow();
                                GTV["ItemID"] = Productsids[GC[0]];
                                GTV["Quantity"] = EnCoding.Val(GC[1]);
                                GTV["Price"] = EnCoding.Val(GC[2]);
                                GTV["Total"] = EnCoding.Val(GC[3]);
                                // Cost and CoRp are the record's Total field times fields 5 and 6;
                                // for example, Total 2 and field 5 equal to 10 give Cost 20.
                                GTV["Cost"] = EnCoding.Val(GC[3]) * EnCoding.Val(GC[5]);
                                GTV["CoRp"] = EnCoding.Val(GC[3]) * EnCoding.Val(GC[6]);
                                ML.Rows.Add(GTV);
                                break;
                            #endregion
                        }
                    }
                }
                // DSi's new group and item rows are handed to InsertIntoDataBase before any grid
                // row is filled.
                DatabaseVoids.InsertIntoDataBase(DSi);
                for (int i = 0; i < ML.Rows.Count; i++)
                {
                    // Grid rows are reused from row 0, and a row is added only when the bill has
                    // more lines than the grid.
                    if (i > EGDetails.Rows.Count - 1 ) EGDetails.Rows.Add();
                    EGDetails["ItemID" , i] = ML.Rows[i]["ItemID"];
                    EGDetails["Quantity" , i] = ML.Rows[i]["Quantity"];
                    EGDetails["Price" , i] = ML.Rows[i]["Price"];
                    // The grid Total is the file's Total multiplied by Quantity, while Unit2 keeps
                    // the file's Total; for example, Total 2 and Quantity 3 give grid Total 6 and
                    // Unit2 2.
                    EGDetails["Total", i] = SpFun.CNumber(ML.Rows[i]["Total"]) * SpFun.CNumber(ML.Rows[i]["Quantity"]);
                    EGDetails["Unit2", i] = ML.Rows[i]["Total"];
                    EGDetails["Cost" , i] = ML.Rows[i]["Cost"];
                    EGDetails["CoRp" , i] = ML.Rows[i]["CoRp"];
                    // MaterialProductivity and Revenue are SpFun.Ratio of Cost and CoRp against
                    // the grid Total just written, so Total must be set before these two lines.
                    EGDetails["MaterialProductivity" , i] = SpFun.Ratio(ML.Rows[i]["Cost"] , EGDetails["Total" , i]);
                    EGDetails["Revenue" , i] = SpFun.Ratio(ML.Rows[i]["CoRp"] , EGDetails["Total" , i]);
                }
            }           
        }
    }
}
