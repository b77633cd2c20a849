/*
 * Event handlers and helpers for the report builder's grids. In TvControls, the value type chosen
 * in a row locks or unlocks its search columns. The search and required types decide how the
 * dDetailsValue cell is set up: an ellipsis that runs a search and resolves a display value, or a
 * script cell. In Tv, committing a table name in column 0 expands it into child rows built from
 * SQLite foreign-key lists, and each relation row carries its join details in Row.Tag. GetTables
 * lists the tables offered for the current view type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;


namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ReportBuilder : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {

        void TvControls_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            // Only the dDetailsValue column reacts; the key is lowercased, so casing in the column
            // key does not matter.
            if (TvControls.Cols[e.ColIndex].Key.ToLowerInvariant() != "ddetailsvalue") return;
            ICardType Cd = GetSearshFor(e.RowIndex);
            // GetSearshFor returns Custom whenever a required type is set, so such rows and rows
            // with no search type have no card search to open.
            if (Cd == ICardType.Custom || Cd == ICardType.None) return;
            // The current cell value, the form name and the mapped search type go to the search.
            // An empty result means nothing was chosen, and the cell is left unchanged.
            string txt = DatabaseValues.GetRandomSearch(SpFun.CString(TvControls.Cells[e.RowIndex, "dDetailsValue"].Value), this.Name, this.GetSearshFor(e.RowIndex), true);
            if (txt.Length > 0) SetTvDetailsValue(e.RowIndex,txt );
        }


        /// <summary>
        /// Value receives what is shown and AuxValue the raw value. Any value of five characters or
        /// fewer, including an empty one, clears both.
        /// </summary>
        void SetTvDetailsValue(int Rw, string Vlu)
        {

            if (Vlu.Length > 5)
            {
                ICardType Extyp = GetSearshFor(Rw);
                FourStringsValues Arr = SpFun.GetSearchInformation(Extyp);
                // With no required type, a lookup SELECT is built from the search information.
                // Value1 has "FromParent" replaced by "substr(", Value3 is quoted, Value2 is
                // inserted as is, and the raw value has its single quotes doubled. The first
                // column of the result becomes the displayed text.
                if (SpFun.CNumber(TvControls["iRequiredType", Rw]) == 0)
                {
                    TBReader rd = SpFun.GetTBReader("SELECT " + SpFun.CString(Arr.Value1).Replace("FromParent", "substr(") + ",'" + Arr.Value3 + "'," + Arr.Value2 + ",'" + Vlu.Replace("'", "''") + "')", DataAccessingType.ADO);
                    if (rd.Read())
                    {
                        TvControls.Cells[Rw, "dDetailsValue"].Value = rd[0];
                        TvControls.Cells[Rw, "dDetailsValue"].AuxValue = Vlu;
                    }
                    else SetTvDetailsValue(Rw, "");
                }
                else
                {
                    // With a required type set, no lookup is run and the raw value is both shown
                    // and kept.
                    TvControls.Cells[Rw, "dDetailsValue"].Value = TvControls.Cells[Rw, "dDetailsValue"].AuxValue = Vlu;
                }

            }
            else
            {
                TvControls.Cells[Rw, "dDetailsValue"].Value = TvControls.Cells[Rw, "dDetailsValue"].AuxValue = null;
            }
        }

        /// <summary>
        /// Maps the row's iSearshType to the card type actually searched. For example, Items
        /// searches ItemsGroups, AllAccounts searches MainAccounts and Category searches
        /// CategoriesTypes. Unlisted types pass through unchanged.
        /// </summary>
        private ICardType GetSearshFor(int Rw)
        {
            ICardType Extyp = (ICardType)SpFun.CInt(this.TvControls["iSearshType", Rw]);
            ICardType Myfr = ICardType.None;
            switch (Extyp)
            {
                case ICardType.Category:
                case ICardType.CategoriesTypes:
                    Myfr = ICardType.CategoriesTypes;
                    break;
                case ICardType.Items:
                    Myfr = ICardType.ItemsGroups;
                    break;
                case ICardType.ClosingAccounts:
                case ICardType.CostCenters:
                case ICardType.Branches:
                case ICardType.Projects:
                case ICardType.MainAccounts:
                case ICardType.ItemsGroups:
                case ICardType.Stores:
                    Myfr = Extyp;
                    break;
                case ICardType.AllAccounts:
                    Myfr = ICardType.MainAccounts;
                    break;
                case ICardType.AgentsCards:
                    Myfr = ICardType.AgentsGroups;
                    break;
                default:
                    Myfr = Extyp;
                    break;

            }
            // A positive iRequiredType overrides any non-None mapping. For example, Items with
            // iRequiredType 2 yields Custom, not ItemsGroups.
            if (Myfr != ICardType.None && SpFun.CInt(TvControls["iRequiredType", Rw]) > 0)
            {
                return ICardType.Custom;
            }
            return Myfr;
        }

        void TvControls_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            switch (TvControls.Cols[e.ColIndex].Key.ToLowerInvariant())
            {
                // Plain text, number and date rows clear and lock the three search columns.
                // Search rows unlock those columns instead.
                case "iselftype":
                    switch ((ValueType)SpFun.CInt(TvControls[e.ColIndex, e.RowIndex]))
                    {
                        case ValueType.Text:
                        case ValueType.Number:
                        case ValueType.Date:
                            TvControls["iSearshType", e.RowIndex] = null;
                            TvControls["iRequiredType", e.RowIndex] = null;
                            TvControls["dDetailsValue", e.RowIndex] = null;
                            TvControls.Cells[e.RowIndex, "iSearshType"].ReadOnly = iGBool.True;
                            TvControls.Cells[e.RowIndex, "iRequiredType"].ReadOnly = iGBool.True;
                            TvControls.Cells[e.RowIndex, "dDetailsValue"].ReadOnly = iGBool.True;

                            break;
                        case ValueType.Search:
                            TvControls.Cells[e.RowIndex, "iSearshType"].ReadOnly = 0;
                            TvControls.Cells[e.RowIndex, "iRequiredType"].ReadOnly = 0;
                            TvControls.Cells[e.RowIndex, "dDetailsValue"].ReadOnly = 0;
                            break;

                    }
                    break;
                // Either column can change the mapped type, so both re-prepare the details cell
                // and clear it, since an old value belongs to the previous search type. None
                // leaves the row as it is.
                case "isearshtype":
                case "irequiredtype":
                    ICardType Exm = GetSearshFor(e.RowIndex);
                    switch (Exm)
                    {
                        case ICardType.None:
                            break;
                        default:
                            CheckTvControlRow(e.RowIndex, true);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Unlocks the details cell first, so a None row stays editable. Custom gets a script cell
        /// with an empty item list. Every other type becomes a read-only text cell with an
        /// ellipsis, so its value can only arrive through TvControls_EllipsisButtonClick.
        /// </summary>
        void CheckTvControlRow(int Rx,bool andClear)
        {
            if(andClear) TvControls.Cells[Rx,"dDetailsValue"].Value = TvControls.Cells[Rx, "dDetailsValue"].AuxValue=null;
            TvControls.Cells[Rx,"dDetailsValue"].ReadOnly=0;
            ICardType Ext= GetSearshFor(Rx);
            switch(Ext)
            {
                case ICardType.Custom :
                    XtrGridTools.PrepareSecriptCell(TvControls.Cells[Rx, "dDetailsValue"], new List<StringAndObject>());
                    TvControls.Cells[Rx, "dDetailsValue"].ReadOnly = iGBool.True;
                    break;
                case ICardType.None:
                    break;
                default:
                    iGRow Rw = TvControls.Rows[Rx];
                    iGCell cell = Rw.Cells["dDetailsValue"];
                    cell.TypeFlags = iGCellTypeFlags.Text | iGCellTypeFlags.Button | iGCellTypeFlags.ShowEllipsisButton;
                    cell.ReadOnly=iGBool.True;
                    break;
            }
        }

        #region Tv Events

        /// <summary>
        /// Before an edit in TvExFields, rebuilds the choices of its dsecript column from the
        /// captions in Tv. Each non-empty caption is used as both members of the pair, so the list
        /// follows later caption edits.
        /// </summary>
        void TvExFields_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {

            List<TowStringsValue> Vl = new List<TowStringsValue>();
            foreach (iGRow Rw in this.Tv.Rows)
            {
                if (!SpFun.NoText(Rw.Cells["CoulmnCaption"].Value)) Vl.Add(new TowStringsValue(SpFun.CString(Rw.Cells["CoulmnCaption"].Value), SpFun.CString(Rw.Cells["CoulmnCaption"].Value)));
            }
            XtrColInformations Cl = (XtrColInformations)TvExFields.Cols["dsecript"].Tag;
            Cl.ObjectValue1 = Vl;
            // The column information is written back to the Tag after its list is replaced.
            TvExFields.Cols["dsecript"].Tag = Cl;
        }

        #region Uses


        /// <summary>
        /// Unlike the TvControls handler, this key comparison is case-sensitive.
        /// </summary>
        private void Tv_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            if (this.Tv.Cols[e.ColIndex].Key == "dsecript")
            {
                this.SetSecript(e.RowIndex);
            }
        }

        #endregion


        private void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Switches on the committed column's key, case-sensitively.
            switch (Tv.Cols[e.ColIndex].Key)
            {
                case "bCanFill":
                    // A checked bCanFill sets the iCardType combo to the custom combo-box value;
                    // unchecking clears it.
                    switch (SpFun.CBoolean(Tv.CurCell.Value))
                    {
                        case true:
                            XtrGridTools.SetComboCellValue(Tv, "iCardType", e.RowIndex, DataUsed.CustomColumnWithComboBox);
                            break;
                        default:
                            XtrGridTools.SetComboCellValue(Tv, "iCardType", e.RowIndex, null);
                            break;
                    }
                    break;
                case "iCardType":
                    XtrGridTools.SetComboCellValue(Tv, "iCardType", e.RowIndex, Tv.CurCell.Value);
                    break;
                case "CoulmnCaption":
                    // The caption is normalized by GetNameIDFromText and stored in both Value and
                    // AuxValue.
                    Tv.Cells[e.RowIndex, e.ColIndex].AuxValue = (Tv.Cells[e.RowIndex, e.ColIndex].Value = SpFun.GetNameIDFromText(Tv.Cells[e.RowIndex, e.ColIndex].Value));
                    break;
                case "iColName":
                    // Passes the column index, not a key, so LoadDetails acts only when iColName
                    // is column 0.
                    LoadDetails(e.RowIndex, e.ColIndex);
                    break;
                case "dsecript":
                    SetSecript(e.RowIndex);
                    break;
            }
        }


        /// <summary>
        /// Acts only for column index 0, where the table name is kept.
        /// </summary>
        private void LoadDetails(int Rw, int Fw)
        {
            switch (Fw)
            {
                case 0:
                    this.LoadTableCols(Rw);
                    break;



            }


        }


        /// <summary>
        /// Rebuilds the children of a table row from SQLite's foreign_key_list, where column 2 is
        /// the referenced table.
        /// </summary>
        void LoadTableCols(int Rw)
        {

            string txt = SpFun.CString(Tv.Cells[Rw, 0].Value);
            // Relation rows hold text like "col As a INNER JOIN b"; cutting at " As " leaves
            // "col".
            if (txt.IndexOf(" As ")>-1)txt=txt.Remove(txt.IndexOf(" As "));
            int Lval = Tv.Rows[Rw].Level;
            int j=Rw+1 ;
            while (j<Tv.Rows.Count&&Tv.Rows[j].Level>Lval)Tv.Rows.RemoveAt(j);
            TBReader Td = SpFun.GetTBReader("SELECT * FROM " + QuoteIdentifier(txt) + " Limit 0", DataAccessingType.SQLite);
            TBReader Td2 = SpFun.GetTBReader("PRAGMA foreign_key_list(" + QuoteIdentifier(txt) + ");", DataAccessingType.SQLite);
            j = Rw + 1;
            // Only a table with foreign keys gets a tree button.
            if(Td2.Count>0)
            {
                Tv.Rows[Rw].TreeButton=iGTreeButtonState.Collapsed;
                Tv.Rows[Rw].Expanded=true;
            }else Tv.Rows[Rw].TreeButton=iGTreeButtonState.NoButton;
            while(Td2.Read())
            {
                // j is not advanced in this loop, so each referenced table is inserted at Rw+1 and
                // later keys appear above earlier ones, each followed by its own relation rows.
                if (j < Tv.Rows.Count) Tv.Rows.Insert(j);
                else Tv.Rows.Add();
                Tv.Cells[j, 0].ReadOnly=0;
                Tv.Cells[j, 0].Value=Td2[2];
                Tv.Rows[j].Level=Lval+1;
                SetTextCell(Tv.Cells[j, 0]);
                // The nested relation rows come from the referenced table's own foreign keys,
                // matched against the current table name.
                LoadColRelations(j,txt,SpFun.GetTable("PRAGMA foreign_key_list(" + QuoteIdentifier(Td2.GetString(2)) + ");", DataAccessingType.SQLite));
            }

        }

        /// <summary>
        /// Wraps the name in double quotes and doubles any inner quotes, so my"t becomes "my""t".
        /// Null becomes "".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Doubles single quotes without adding surrounding quotes, so O'Neil becomes O''Neil. Null
        /// yields an empty string.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Stores a collection on Row.Tag with bisTable set, which IsTable reads, plus the
        /// relation's from and to columns. It then turns bCanFill and dsecript into editable
        /// buttons and unlocks dDetailsValue.
        /// </summary>
        void SetRowStateTable(iGRow Rw,DataRow Dr,string Src, string FSrc)
        {
           Src = Src.ToLowerInvariant();
            StringAndObjectCollection Clt = new StringAndObjectCollection();
            Clt["bisTable"] = true;
            if (Dr != null)
            {
                Clt["from"] = Dr["from"];
                Clt["to"] = Dr["to"];
                // When the source table matches the from column, Table and table keep their row
                // values; otherwise the two are swapped.
                if (SpFun.CString(Dr["from"]).ToLowerInvariant() == Src)
                {
                    Clt["Table"] = Dr["Table"] ;
                    Clt["table"] = Dr["table"];
                }
                else
                {
                    Clt["Table"] = Dr["table"];
                    Clt["table"] = Dr["Table"];
                }
                // Clt["from"] was just copied from Dr["from"], so this repeats the earlier test.
                // iColName receives the column on the side opposite the source.
                if (SpFun.CString(Clt["from"]).ToLowerInvariant() == Src)
                {
                    Clt["iColName"]= SpFun.CString(Dr["to"]);
                }
                else
                {
                    Clt["iColName"] = SpFun.CString(Dr["from"]);
                } 
            }
            
            Rw.Tag = Clt;
            Rw.Cells["bCanFill"].Type = Rw.Cells["dsecript"].Type = iGCellType.Button;
            Rw.Cells["bCanFill"].ReadOnly=Rw.Cells["dsecript"].ReadOnly =Rw.Cells["dDetailsValue"].ReadOnly= 0;
            Rw.Cells["bCanFill"].TypeFlags=Rw.Cells["dsecript"].TypeFlags= 0;
            
        }






        /// <summary>
        /// Adds one child row per foreign key of the referenced table, using the order of the
        /// DataTable. An empty list leaves the row without a tree button.
        /// </summary>
        void LoadColRelations(int Rw,string Src, DataTable Db)
        {
            if (Db.Rows.Count<1) return;
            Src=Src.ToLowerInvariant().Trim();
            Tv.Rows[Rw].TreeButton=iGTreeButtonState.Collapsed;
            Tv.Rows[Rw].Expanded=true;
            int j=Rw+1;
            foreach(DataRow Dr in Db.Rows)
            {
                string txt = SpFun.CString(Dr["from"]);
                // If the from column equals the source table name (trimmed, case-insensitive), the
                // to column is shown instead.
                if (txt.ToLowerInvariant().Trim() ==Src) txt = SpFun.CString(Dr["to"]);
                txt = txt + " As " + SpFun.CString(Dr["table"]) + " INNER JOIN " + SpFun.CString(Dr["Table"]);
                if (j < Tv.Rows.Count) Tv.Rows.Insert(j);
                else Tv.Rows.Add();
                Tv.Cells[j, 0].ReadOnly = 0;
                Tv.Cells[j, 0].Value = txt;
                Tv.Rows[j].Level=Tv.Rows[Rw].Level+1;
                Tv.Cells[j, 0].TypeFlags=iGCellTypeFlags.ShowEllipsisButton;
                Tv.Rows[j].TreeButton = iGTreeButtonState.Collapsed;
                Tv.Rows[j].Expanded=false;
                SetTextCell(Tv.Cells[j, 0]);
                SetRowStateTable(Tv.Rows[j], Dr,Src,"");
                // Unlike LoadTableCols, j advances here, so relation rows keep their order.
                j++;
            }
            
            // The parent ends collapsed, with a button to expand it.
            Tv.Rows[Rw].TreeButton=iGTreeButtonState.Collapsed;
            Tv.Rows[Rw].Expanded=false;
        }
        /// <summary>
        /// True only for rows tagged by SetRowStateTable, meaning relation rows. Rows added by
        /// LoadTableCols have no such tag.
        /// </summary>
        bool IsTable(int Rw)
        {
            if(Tv.Rows[Rw].Tag is StringAndObjectCollection)
            return SpFun.CBoolean(((StringAndObjectCollection)Tv.Rows[Rw].Tag)["bisTable"]);
            return false;
        }

        void SetTextCell(iGCell CFw)
        {

            CFw.TypeFlags = iGCellTypeFlags.Text;

        }

#endregion


        /// <summary>
        /// View types 1 to 3 read table names from _GRP_MASTERTABLE by a pair of IGUID values. Any
        /// other index, including none selected, gets the fixed list below.
        /// </summary>
        List<TowStringsValue> GetTables()
        {
            List<TowStringsValue> Arr = new List<TowStringsValue>();

            TBReader Rd = null;
            switch (CmbViewType.SelectedIndex)
            {
                case 1 :
                    Rd = SpFun.GetTBReader("SELECT Name From [_GRP_MASTERTABLE] Where IGUID IN ('RType','SRType')",DataAccessingType.SQLite);
                    while (Rd.Read()) Arr.Add(GetItem(Rd.GetString(0)));
                    break;
                case 2:
                    Rd = SpFun.GetTBReader("SELECT Name From [_GRP_MASTERTABLE] Where IGUID IN ('OType','SOPType')",DataAccessingType.SQLite);
                    while (Rd.Read()) Arr.Add(GetItem(Rd.GetString(0)));
                    break;
                case 3 :
                    Rd = SpFun.GetTBReader("SELECT Name From [_GRP_MASTERTABLE] Where IGUID IN ('BType','SBKType')",DataAccessingType.SQLite);
                    while (Rd.Read()) Arr.Add(GetItem(Rd.GetString(0)));
                    break;
                default :
                 Arr.Add(GetItem("_grp_CurrencyCard"));
                 Arr.Add(GetItem("_Grp_Delegate"));
                 Arr.Add(GetItem("_grp_DescriptionLedger"));
                 Arr.Add(GetItem("_grp_ImportNotes"));
                 Arr.Add(GetItem("_grp_NoteWithCategory"));
                 Arr.Add(GetItem("_grp_SalesBillPayments"));
                 Arr.Add(GetItem("_Grp_taqseet"));
                 Arr.Add(GetItem("_Grp_TaqseetPays"));


                 Arr.Add(GetItem("_Grp_TransferChecksItems"));
                 Arr.Add(GetItem("_Grp_TransferNoteItems"));
                 Arr.Add(GetItem("_grp_Accountsblance"));
                 Arr.Add(GetItem("_grp_CategoryCards"));
                 Arr.Add(GetItem("_grp_CategoryCardTypes"));
                 Arr.Add(GetItem("_grp_CollectionChecksItems"));
                 Arr.Add(GetItem("_grp_CollectionTasks"));
                 Arr.Add(GetItem("_grp_GroupsCollected"));
                 Arr.Add(GetItem("_grp_ItemExtraProperite"));
                 Arr.Add(GetItem("_grp_ItemsAdjustmentCost"));
                 Arr.Add(GetItem("_Grp_itemsCard"));
                 Arr.Add(GetItem("_grp_ItemsGroup"));
                 break;
            }
            return Arr;
        }

        /// <summary>
        /// Pairs the table name with its display term from GetTerm.
        /// </summary>
        private TowStringsValue GetItem(string Tbl)
        {
            return new TowStringsValue(Tbl,GetTerm(Tbl));
        }
    }
}
