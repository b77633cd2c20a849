/*
 * Validates and maintains the EGDetails item grid of a warehouse bill against the bill it is
 * linked to. CheckForRelatedBillData is the core check. It narrows the linked-bill query by the
 * row's item, dimension columns and date. It then subtracts the grid totals from GetQuantity from
 * the linked quantities and turns any shortage or surplus into a percentage of the linked qty.
 * That percentage is compared with limits read from MyOrd. The paste and price-access handlers
 * fill in defaults or price masking, and both rely on XtrGridTools and the form's reader being set
 * first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public partial class BillsTools
    {
        public bool ShowUnpostedAlerts
        {
            get
            {
                // A posted form always reports true, whatever was last assigned; the stored flag
                // only matters while the form is unposted.
                return _showUnpostedAlerts || Frm.IsPosted;
            }
            set
            {
                _showUnpostedAlerts = value;
            }
        }

        #region prepare

        public void PrepareValueBuilder()
        {
            // Passes an empty key on to the overload below.
            PrepareValueBuilder("");
        }

        public void PrepareValueBuilder(string KID)
        {
            // KID goes through IsEmpty with the form's name as the alternative, so the name
            // becomes the type name; no custom order reader is given.
            PrepareValueBuilder(KID.IsEmpty(Frm.Name), null);
        }

        public void PrepareValueBuilder(string TypeName, TBReader CstmOrd)
        {
            // The builder is tied to EGDetails. OpOrd keeps the reader as given, null included, so
            // each call replaces both values.
            GrdValueBuilder = new GridCustomValueBuilder(TypeName, EGDetails);
            OpOrd = CstmOrd;
        }

        #endregion prepare

        #region validations

        /// <summary>
        /// Returns the total quantity of the item on row Rw across every grid row, Rw itself
        /// included, expressed in base units. Each matching row adds its qty (or e_qty when
        /// _forExtra is set) times its own unit factor; a row with qty 2 in a unit whose factor is
        /// 12 adds 24. A row without an item gives 0.
        /// </summary>
        private double GetQuantity(int Rw, bool _forExtra)
        {
            double Tt = 0;

            string ItmId = EGDetails["it_id", Rw].CString();

            if (ItmId.NoText())
                return 0;

            byte _Un = (byte)EGDetails["it_un", Rw].CInt();

            double _UV = (_Un > 1 ? DatabaseValues.ItemUnitVactor(ItmId, _Un) : 1);

            TBReader itemRules = null;

            // When rules are on but no item record is read, itemRules stays null. The condition
            // below then matches no row at all, so the result is 0.
            if (CheckItemsRules)// This run When Current Item Has Rules In Item Color Details , Adding Colors 
            {
                itemRules = SpFun.GetTBReader(StaticTables.Tb_item + " where id=" + ItmId + Statements.OrderById, DataAccessingType.ServerConnection);

                if (!itemRules.Read())
                    itemRules = null;
            }

            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                // With rules on, the match is decided by AllowedForItemRules against the item
                // record. With rules off, rows match by equal item id.
                if ((CheckItemsRules &&
                    itemRules != null &&
                    AllowedForItemRules(Rw, i, itemRules)) || (!CheckItemsRules && ItmId.IsEqualString(EGDetails["it_id", i])))
                {
                    double _iUV = DatabaseValues.ItemUnitVactor(EGDetails["it_id", i].CString(), (byte)EGDetails["it_un", i].CInt());

                    Tt += EGDetails[(_forExtra ? "e_qty" : "qty"), i].CNumber() * _iUV;
                }
            }

            return Tt;
        }

        /// <summary>
        /// The check runs only when CtrlBalanceMode is off. It uses update mode when the form
        /// already has a record guide and always shows messages; its result is not used here.
        /// </summary>
        private void EGDetails_CheckForRelatedBillData(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (!DatabaseProperties.GeneralProperties.GetBoolean("CtrlBalanceMode"))
                CheckForRelatedBillData(sender, e.RowIndex, !Frm.CurrentGuide.NoText(), true);
        }

        /// <summary>
        /// Lists the item's inv_cl values in lower case. The list is empty when CheckItemsRules is
        /// off, so the dimension loop then only filters on columns that have values.
        /// </summary>
        private List<string> GetItemInventoryFields(string im)
        {
            List<string> Ls = new List<string>();

            if (CheckItemsRules)// This run When Current Item Has Rules In Item Color Details , Adding Colors[ReadOnlyOnce]
            {
                TBReader Rd = SpFun.GetTBReader(" select  inv_cl " +
                                                " from    " + StaticTables.Tb_item +
                                                " where   id=" + im + Statements.OrderById, DataAccessingType.ReadOnlyOnce);

                while (Rd.Read()) Ls.Add(Rd.GetString(0).ToLowerInvariant());
            }

            return Ls;
        }

        /// <summary>
        /// Returns true when the row passes or cannot be checked (bl_dn set, no item, or no
        /// account). It returns false only when a percentage limit from MyOrd is exceeded, after
        /// moving focus to the item cell.
        /// </summary>
        private bool CheckForRelatedBillData(XtrEnterDataGrid sender, int nRw, bool ForUpdate, bool ShowMsg)
        {
            if (sender["bl_dn", nRw].CBoolean()) return true;

            string AccId = sender["ac_id", nRw].CString();
            string ItCd = sender["it_id", nRw].CString();

            if (ItCd.NoText())
                return true;

            #region InvWhere Condition
            // The where text starts with the item filter and gains one " or " term per dimension
            // and an optional date term.
            string IwQry = " and it_id" + Statements.DEqual + ItCd + " ";
            string DefId = "";
            string OsId = "";

            List<string> c = GetItemInventoryFields(ItCd);

            // For each dimension column, a filled cell adds an id filter. An empty cell whose name
            // is among the item's inventory fields adds a _cl>0 filter instead. Either way the
            // column name is added to OsId, which extends the select and order of the update
            // query.
            foreach (TowStringsValue tcl in new TowStringsValue[]{
                new TowStringsValue("ss_cl","ss_cl"),
                new TowStringsValue("cs_gr","cs_gr"),
                new TowStringsValue("cs_tg","cs_tg"),
                new TowStringsValue("cs_mr","cs_mr"),
                new TowStringsValue("cs_bd","cs_bd"),
                new TowStringsValue("cs_p0","cs_p0")
            })
            {
                DefId = sender[tcl.Value1, nRw].CString();

                if (!DefId.NoText())
                {
                    IwQry += " or " + tcl.Value2 + "_id" + Statements.DEqual + DefId;

                    OsId += "," + tcl.Value2;
                }
                else if (c.IndexOf(tcl.Value2.ToLowerInvariant()) >= 0)
                {
                    IwQry += " or " + tcl.Value2 + "_cl>0";

                    OsId += "," + tcl.Value2;
                }
            }

            // A posted bill uses the bill date. Otherwise the row's st_se_dt is used, falling back
            // to eDReseverDate, and any value below 10 is treated as unset and replaced by the
            // bill date. A value of 0 adds no date term.
            int i = 0;

            if (Frm.IsPosted)
                i = (int)eDate.DateValue;
            else if (eDReseverDate != null)
            {
                i = (int)EGDetails["st_se_dt", nRw].IsNull(eDReseverDate.Value).GetDateValue();

                if (i < 10)
                    i = (int)eDate.DateValue;
            }

            if (i > 0)
                IwQry += " or dm<st_dt=" + (i + 1) + Statements.RParentheses;

            // The account is tested only after the filter is built; an empty account still skips
            // the check.
            if (AccId.NoText() || ItCd.NoText())
                return true;
            #endregion InvWhere Condition

            string ValueBase = "select  " + BillStaticTools.LinkedBillStatement(Frm.CurrentGuide, MySide) +
                               " where   ac_id" + Statements.DEqual + AccId + " " + IwQry;

            TBReader Rd = SpFun.GetTBReader(ValueBase, DataAccessingType.ServerConnection);
            double _CrQty = 0;
            double _CrUpQty = 0;
            double _OrUV = 0;
            double _OrQty = 0;
            TBReader Rdu = null;

            // The reader over the records saved under the current guide is opened only in update
            // mode.
            if (ForUpdate)
                Rdu = SpFun.GetTBReader(" select  dm, it_id, r_qty, r_bq" + OsId +
                                        " where     gu_id" + Statements.DEqual + Frm.CurrentGuide +
                                        " order  by  dm" + OsId, DataAccessingType.ServerConnection);

            if (Rd.Read())
            {
                // Remaining quantity is the linked r_qty minus the grid total for the item, and
                // likewise for r_bq against e_qty. For example, r_qty 100 with 120 in the grid
                // gives -20.
                _CrQty = Rd.GetDouble("r_qty") - GetQuantity(nRw, false);

                _CrUpQty = Rd.GetDouble("r_bq") - GetQuantity(nRw, true);

                _OrUV = Rd.GetDouble("qty");

                _OrQty = Rd.GetDouble("e_qty");

                #region For Recorec Row Update (_anCInftRwUpdte)
                // In update mode the qty found in Rdu for the same item is added back onto _CrQty
                // before the limits are compared.
                if (ForUpdate && Rdu != null)
                {
                    string _CrId = sender["it_id", nRw].CString();

                    TBReader Rdl = Rdu.GetTBReader(" select it_id,qty where it_id" + Statements.DEqual + _CrId + " ");

                    if (Rdl != null && Rdl.Read())
                        _CrQty += Rdl.GetDouble("qty");
                }
                #endregion For Recorec Row Update (_anCInftRwUpdte)
            }

            // A negative remainder is turned into a positive percentage of the linked qty: -20
            // against qty 200 gives 10. The row fails when either percentage is above quan.
            if (MyOrd.GetBoolean("ctrltrquantity") && (_CrQty < 0d || _CrUpQty < 0d))
            {
                _CrUpQty = (_CrUpQty * (-100)) / _OrUV;
                _CrQty = (_CrQty * (-100)) / _OrUV;

                #region Warning( (_anCInftRwUpdte) Vs (_aECInftRwUpdte),(_anCInftRwUpdte) Vs (_aEnEqgtRe))
                if (_CrQty > MyOrd.GetDouble("quan") ||
                    _CrUpQty > MyOrd.GetDouble("quan"))
                {
                    sender.CurCell = sender.Cells[nRw, "it_id"];

                    if (ShowMsg)
                        SpFun.MsgBox("ShowExDsgn_SpaceItems");

                    // The message box depends on ShowMsg, and the grid error is shown unless
                    // quantity changes are allowed. The row still fails either way.
                    if (!AllowChangedQuantity)
                    {
                        sender.ShowError(ProgramLanguage.Term("ShowExDsgn_SpaceItems"), nRw);
                    }

                    return false;
                }
                #endregion Warning( (_anCInftRwUpdte) Vs (_aECInftRwUpdte),(_anCInftRwUpdte) Vs (_aEnEqgtRe))
            }
            else if (MyOrd.GetBoolean("cxitemusage") && (_CrQty > 0d || _CrUpQty > 0d))
            {
                // A positive remainder is measured the same way against max_q. For example, 30
                // left of 200 gives 15.
                _CrUpQty = (_CrUpQty * (100)) / _OrUV;
                _CrQty = (_CrQty * (100)) / _OrUV;


                if (_CrQty > MyOrd.GetDouble("max_q") || _CrUpQty > MyOrd.GetDouble("max_q"))
                {
                    sender.CurCell = sender.Cells[nRw, "it_id"];

                    if (ShowMsg)
                        SpFun.MsgBox("ShowExDsgn_SpaceItems");

                    if (!AllowChangedQuantity)
                    {
                        sender.ShowError(ProgramLanguage.Term("ShowExDsgn_SpaceItems"), nRw);
                    }

                    return false;
                }
            }

            return true;
        }
        #endregion validations

        private void BillsTools_AfterCellRowCalculated(XtrEnterDataGrid sender, CellEventArgs e)
        {

        }

        private void Frm_DataRecordWillBeLoad(object sender, EventArgs e)
        {
            // Price columns are handled only for non-admin users when CheckForPrices is on.
            if (!CheckForPrices || Statics.IsAdminGroup) return;

            // When the user's BrowsePrices level is below the record's lv_se, the price-related
            // columns get Tmr as their replacement; otherwise an empty string is passed.
            string sx = Frm.AccessLevel.BrowsePrices < Frm.MyReader.GetInt("lv_se") ? Tmr : "";

            SetReplaceValue(sx, "amnt");
            SetReplaceValue(sx, "ds1_id");
            SetReplaceValue(sx, "ds2_id");
            SetReplaceValue(sx, "ds3_id");
            SetReplaceValue(sx, "u_3");
            SetReplaceValue(sx, "i_rl");
            SetReplaceValue(sx, "ie_ce");
            SetReplaceValue(sx, "a_1");
            SetReplaceValue(sx, "ae_1");
            SetReplaceValue(sx, "a_2");
            SetReplaceValue(sx, "ae_2");
        }

        private void EGDetails_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // The current cell's background colour is reset before its value changes.
            EGDetails.CurCell.BackColor = Color.Empty;
        }

        private void EGDetails_AfterDataPast(object sender, EventArgs e)
        {
            // Only rows above LastTopPastRow are processed when that index lies inside the grid;
            // otherwise every row is.
            int rw = EGDetails.Rows.Count;

            if (XtrGridTools.LastTopPastRow >= 0 && XtrGridTools.LastTopPastRow < EGDetails.Rows.Count)
                rw = XtrGridTools.LastTopPastRow;

            for (int i = 0; i < rw; i++)
            {
                string ItCd = EGDetails["it_id", i].CString();

                if (!ItCd.NoText())
                {
                    // A pasted item row with no number in qty gets 1.
                    if (XtrGridTools.CellValue(i, "qty", EGDetails).NoNumber())
                        EGDetails["qty", i] = 1;

                    if (XtrGridTools.CellValue(i, "it_un", EGDetails).NoText())
                    {
                        // The three ds columns are saved before the default unit is written and
                        // restored right after, so the pasted values survive whatever the unit
                        // change sets.
                        object[] Ha = new object[]{EGDetails["ds1_id",i],
                                                   EGDetails["ds2_id",i],
                                                   EGDetails["ds3_id",i]};

                        EGDetails["it_un", i] = DatabaseValues.ItemDefaultUint(ItCd);

                        EGDetails["ds1_id", i] = Ha[0];
                        EGDetails["ds2_id", i] = Ha[1];
                        EGDetails["ds3_id", i] = Ha[2];

                        // CalcedFields is cleared so the ds2 and ds3 recalculations start fresh.
                        // Totals are recalculated once after all rows are done.
                        EGDetails.CalcedFields.Clear();

                        foreach (string ce in new string[] { "ds2_id", "ds3_id" })
                            XtrGridTools.RecalcRow(i, (XtrColInformations)EGDetails.Cols[ce].Tag, EGDetails);
                    }
                }
            }

            RecalcTotals();
        }
    }
}
