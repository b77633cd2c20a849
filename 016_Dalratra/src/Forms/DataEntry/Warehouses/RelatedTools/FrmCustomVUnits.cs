/*
 * Edits the extra units of many items at once in a grid. Each row is one item, and each unit
 * number 1..N gets one column per field choice, keyed by field name plus number (Barc2, Q13).
 * FormWillBeLoad fills the field choices, FormLoaded builds the columns, and Load Items queries
 * the items that match the filters. A progress form then fills rows one step at a time, and each
 * step pulls that item's saved units through BringValues. The unit record ids read per item are
 * kept in KeysList through the string indexer, so SaveRow can update the i-th saved unit against
 * the i-th id and insert the rest, checking barcodes for duplicates first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using StringAndInt = Dalratra.StringAndInt;
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
	/// <summary>
	/// Form state is shared through the fields below. LastCount and the grid columns track
	/// NmbVUCount, and KeysList ties each row's key to the record ids of its units.
	/// </summary>
	public class FrmCustomVUnits: DataForm
	{

        #region Intial
        /// <summary>
        /// Highest unit count columns were ever built for. It only grows, so lowering NmbVUCount
        /// hides columns instead of removing them.
        /// </summary>
        private int LastCount;
        /// <summary>
        /// Field names written for every unit by BringValues and SaveRow, whether or not their
        /// column is checked. It holds the same names as ChkFields but in its own order, and that
        /// order sets when the barcode check runs during a save.
        /// </summary>
        private List<string> Flds;
        /// <summary>
        /// Reader opened by Load Items and consumed one row per progress step.
        /// </summary>
        private Dalratra.Classes.TBReader DataToLoad;
        /// <summary>
        /// Cache for the duplicate-barcode setting; NotSet until the property first reads it.
        /// </summary>
        private SpBoolean _allowBarcodeDoublicate = SpBoolean.NotSet;
        /// <summary>
        /// One entry per item, holding the lowercased item text and a list of that item's unit
        /// record ids in unit order; accessed through the indexer.
        /// </summary>
        public List<StringAndObject> KeysList;
        private System.ComponentModel.IContainer components;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;
        internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrPanel xtrPanel1;
        private Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid Tv;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbVUCount;
        private Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItemCardCategory3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        #endregion

		public FrmCustomVUnits()
		{

			InitializeComponent();
			// Both lists must exist before FormWillBeLoad fills Flds and before any row is loaded.
			Flds = new List<string>();
			KeysList = new List<StringAndObject>();
		}

        /// <summary>
        /// Creates missing per-unit columns and updates the visibility of existing ones. A column
        /// shows only when its choice is checked and its unit number is within NmbVUCount. Q1 of
        /// unit 1 is always hidden. Example: when the count drops from 3 to 2, LastCount stays 3
        /// and P3 and Barc3 are hidden, not removed.
        /// </summary>
        private void LoadExFields()
        {
            if (LastCount < NmbVUCount.Value)
                LastCount = (int)NmbVUCount.Value;
            for (int vl = 1; vl <= LastCount; vl++)
            {
                foreach (ListViewItem Vv in ChkFields.Items)
                {
                    // Existing column: only its visibility changes, using the current count.
                    if (Tv.Cols.KeyExists(Vv.Name + vl.ToString()))
                        Tv.Cols[Vv.Name + vl.ToString()].Visible = (vl > 1 || !SpFun.IsEqualString(Vv.Name, "Q1"))
                            && Vv.Checked && vl <= NmbVUCount.Value;
                    else
                    {
                        // New column: its kind depends on the choice key. VUnit gets a check box,
                        // P and Barc get text, and the rest are handled by the default branch.
                        switch (Vv.Name.ToLowerInvariant())
                        {
                            case "vunit":
                                Tv.AddBoolean(Vv.Name + vl.ToString(), Vv.Text + " " + vl.ToString() + " ?")
                                    .Visible = Vv.Checked;
                                break;
                            case "p":
                            case "barc":
                                Tv.AddTextColumn(Vv.Name + vl.ToString(), Vv.Text + " " + vl.ToString() + " ?", 100, false)
                                    .Visible = Vv.Checked;
                                break;
                            default:
                                // Only the bare Categ choice ends in "categ" and becomes a search
                                // column. Categ1 to Categ5 end in a digit and fall to the numeric
                                // branch.
                                if (Vv.Name.ToLowerInvariant().EndsWith("categ"))
                                {
                                    Tv.AddSearchColumn(Vv.Name + vl.ToString(), Vv.Text + " " + vl.ToString() + " ?", false,
                                        ICardType.Currency).Visible = Vv.Checked;
                                }
                                else
                                {
                                    // Q1 columns use the quantity format and every other numeric
                                    // field uses the values format.
                                    Tv.AddNumber(Vv.Name + vl.ToString(), Vv.Text + " " + vl.ToString() + " ?", false,
                                        "", "",
                                        (SpFun.IsEqualString(Vv.Name, "Q1") ? DatabaseProperties.QuantityFormat
                                        : DatabaseProperties.ValuesFormat)).Visible
                                        = (vl > 1 || !SpFun.IsEqualString(Vv.Name, "Q1"))
                                        && Vv.Checked;
                                }
                                break;
                        }
                    }
                }
            }
            Tv.AddForbiddenFields("Barc");
        }
        /// <summary>
        /// Adds the fixed columns, then the per-unit ones. It depends on PrepareOptions having
        /// already filled ChkFields, because LoadExFields walks its items.
        /// </summary>
        private void PrepareGrid()
        {
            Tv.AddSearchColumn("ItemStr", "ItemStr", true, ICardType.Items);
            List<TowStringsValue> Cc = new List<TowStringsValue>();
            // Level choices 1 to 5, each with the same text as value and display.
            for (int i = 1; i <= 5; i++)
                Cc.Add(new TowStringsValue(i.ToString(), i.ToString()));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, "Level", "Level", 150, Cc, false);
            // Column keyed "Variable Units", which BringValues fills from the item record and
            // SaveRow reads for the barcode cleanup.
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddSearchCol(Tv, "Variable Units", Term("Level") + " "
                + Term("Page") + " ?", false, ICardType.VariableUnits, 120, "", null, "", "", "VUStr");
            LoadExFields();
            Tv.NewRecord();
        }
        /// <summary>
        /// Fills the field choices; only P, Barc and Q1 start checked. The first argument is the
        /// key that the column names and Flds entries are built from.
        /// </summary>
        private void PrepareOptions()
        {
            ChkFields.AddChoice("P", "Prefix of Units", true);
            ChkFields.AddChoice("Barc", "Barc", true);
            ChkFields.AddChoice("Q1", "Quantity" + " 1", true);
            // VUnit is offered only when unit usage is not VariableUnits. The same test guards its
            // Flds entry, so the two lists keep the same names.
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
                ChkFields.AddChoice("VUnit", "Variable Unit", false);
            ChkFields.AddChoice("Categ1", "Item Category" + " 1", false);
            ChkFields.AddChoice("Categ2", "Item Category" + " 2", false);
            ChkFields.AddChoice("Categ3", "Item Category" + " 3", false);
            ChkFields.AddChoice("Categ4", "Item Category" + " 4", false);
            ChkFields.AddChoice("Categ5", "Item Category" + " 5", false);
            ChkFields.AddChoice("Categ", "Currency" + " 1", false);
            ChkFields.AddChoice("Attach1", "StdCost" + " 1", false);
            ChkFields.AddChoice("Attach10", "Attach10", false);
            ChkFields.AddChoice("Attach11", "Attach11", false);
            ChkFields.AddChoice("Attach12", "Attach12", false);
            ChkFields.AddChoice("Attach13", "Attach13", false);
            ChkFields.AddChoice("Attach14", "Attach14", false);
            ChkFields.AddChoice("Attach15", "Attach15", false);
            ChkFields.AddChoice("Attach2", false, Term("Attach") + " " + Term("Item Category" + " 3") + " ?");
            ChkFields.AddChoice("Attach3", false, Term("Attach") + " " + Term("Item Category" + " 2") + " ?");
            ChkFields.AddChoice("Attach4", false, Term("Attach") + " " + Term("Item Category" + " 1") + " ?");
            ChkFields.AddChoice("Attach5", false, Term("Attach") + " " + Term("Item Category" + " 4") + " ?");
            ChkFields.AddChoice("Attach6", false, Term("Attach") + " " + Term("Item Category" + " 5") + " ?");
            ChkFields.AddChoice("Attach7", false, Term("Attach") + " " + Term("Currency" + " 1") + " ?");
            ChkFields.AddChoice("Attach8", false, Term("Attach") + " " + Term("StdCost" + " 1") + " ?");
            // Q1 comes before Barc here, so a unit's quantity is added to the statement before its
            // barcode is checked.
            Flds.Add("P");
            Flds.Add("Q1");
            Flds.Add("Barc");
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
                Flds.Add("VUnit");
            Flds.Add("Categ1");
            Flds.Add("Categ2");
            Flds.Add("Categ3");
            Flds.Add("Categ4");
            Flds.Add("Categ5");
            Flds.Add("Categ");
            Flds.Add("Attach1");
            Flds.Add("Attach10");
            Flds.Add("Attach11");
            Flds.Add("Attach12");
            Flds.Add("Attach13");
            Flds.Add("Attach14");
            Flds.Add("Attach15");
            Flds.Add("Attach2");
            Flds.Add("Attach3");
            Flds.Add("Attach4");
            Flds.Add("Attach5");
            Flds.Add("Attach6");
            Flds.Add("Attach7");
            Flds.Add("Attach8");

        }
        private void FrmCustomizPrices_FormWillBeLoad(object sender, EventArgs e)
        {
            // Must run before PrepareGrid, because the column build reads the choices made here.
            PrepareOptions();
        }
        private void FrmCustomizPrices_FormLoaded(object sender, EventArgs e)
        {
            PrepareGrid();
        }
        private void FrmCustomizPrices_Shown(object sender, EventArgs e)
        {
        }
        private void ChkSave_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds a filter from each non-empty search control and loads the matching item codes,
        /// ordered by Item. Example: item A'1 and group G give WHERE [id] = 'A''1' AND [Group] =
        /// 'G'.
        /// </summary>
        private void BtRefresh_Click(object sender, EventArgs e)
        {
            string so = "";
            foreach (Dalratra.Controls.EnterDataXtra.XtrSearchData Ss in new Dalratra.Controls.EnterDataXtra.XtrSearchData[] { SrhItem,
                SrhGroup, SrhItemCardCategory1, SrhItemCardCategory2, SrhItemCardCategory3, SrhItemCardCategory4,
                SrhItemCardCategory5 })
            {
                if (!Ss.IsEmpty)
                {
                    // The separator is added only once a clause exists, so the first clause has no
                    // leading AND.
                    if (so.Length > 1)
                        so += " AND ";
                    // Single quotes are doubled so a quote in a value stays inside the SQL
                    // literal.
                    so += "[" + Ss.SaveInField + "] = '" + Ss.Value.CString().Replace("'", "''") + "'";
                }
            }
            // WHERE is added only when at least one filter was set; otherwise every item is read.
            if (!so.NoText())
                so = "WHERE " + so;
            so = "SELECT ItemStr FROM Items "
            + so + " ORDER BY Item";
            DataToLoad = so.GetTBReader(DataAccessingType.CurrentDatabase);
            // A null reader or an empty result leaves the grid as it was.
            if (DataToLoad == null)
                return;
            if (DataToLoad.Count < 1)
                return;
            // Makes sure a row exists for every result. For example, 30 items give 80 rows.
            Tv.MinRowsCount = DataToLoad.Count + 50;
            Tv.NewRecord();
            ProgressForm PFrm = new ProgressForm();
            // The handler is attached before StartProgress so the first step already reads a row.
            PFrm.CurrentStepChanged += this.PFrm_CurrentStepChanged;
            PFrm.StartProgress("810", DataToLoad.Count);
        }

        /// <summary>
        /// Each progress step reads one item. Result row n goes into grid row n, and the step then
        /// fills that row's units as if its Level had changed.
        /// </summary>
        private void PFrm_CurrentStepChanged(object sender, EventArgs e)
        {
            if (DataToLoad.Read())
            {
                Tv["ItemStr", DataToLoad.CurrentRowIndex] = DataToLoad[0];
                CheckCellValue("level", DataToLoad.CurrentRowIndex);
            }
        }
        private void NmbVUCount_ValueChanged(object sender, EventArgs e)
        {
            // A count change builds or hides unit columns at once, including when BringValues
            // raises the count.
            LoadExFields();
        }



        /// <summary>
        /// Routes every cell edit through CheckCellValue using the edited column's key.
        /// </summary>
        private void Tv_AfterCellValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            CheckCellValue(Tv.Cols[e.ColIndex].Key, e.RowIndex);
        }
        /// <summary>
        /// Runs independent checks on an edited cell. A Level change reloads the item's units. A
        /// Barc column triggers a duplicate check with a message. A price spread runs based on the
        /// current cell rather than the edited one.
        /// </summary>
        private void CheckCellValue(string Fw, int Rw)
        {
            switch (Fw.ToLowerInvariant())
            {
                case "level":
                    BringValues(Rw);
                    break;
            }
            if (IsField(Fw, "barc"))
            {
                // The unit number is the key text after "barc", so Barc12 gives 12.
                int Mgkg = Fw.Substring("barc".Length).CInt();
                // A row never loaded by BringValues gets an empty id list, so no saved record is
                // excluded from the count.
                List<StringAndInt> Lst = this[Tv.Rows[Rw].Key.CString()];
                BarcodeAllow(Rw, Mgkg, Lst, false);
            }
            // The spread runs only when the current column maps to a price type and its index
            // reads as 1.
            if (SelectedPriceType != PriceType.None && SelectedFieldIndex == 1)
            {
                double Qn = 0;
                // The column key is the price type's enum name, with ItemStr appended for Price5
                // to Price7, followed by the unit number.
                string kh = SelectedPriceType.ToString();
                switch (SelectedPriceType)
                {
                    case PriceType.Price5:
                    case PriceType.Price6:
                    case PriceType.Price7:
                        kh += "ItemStr";
                        break;
                }
                double Prc = Tv[kh + "1", Rw].CString().CNumber();
                // Each unit from 2 up with a positive quantity gets unit 1's price times that
                // quantity. For example, a price of 2.5 with Q12 = 6 writes 15 to unit 2.
                for (int i = 2; i <= (int)NmbVUCount.Value; i++)
                {
                    Qn = Tv["Q1" + i.ToString(), Rw].CString().CNumber();
                    if (Qn > 0)
                    {
                        Tv[kh + i.ToString(), Rw] = Qn * Prc;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the setting once per form and caches it in the three-state field. Its key is the
        /// auto-number prefix plus "1AllowBarcDupliactions".
        /// </summary>
        private bool AllowBarcodeDoublicate
        {
            get
            {
                if (_allowBarcodeDoublicate == SpBoolean.NotSet)
                {
                    if (DatabaseProperties.GeneralProperties.GetBoolean(DatabaseProperties.ItemEnterAutoNumber
                        + "1AllowBarcDupliactions"))
                        _allowBarcodeDoublicate = SpBoolean.True;
                    else
                        _allowBarcodeDoublicate = SpBoolean.False;
                }
                return _allowBarcodeDoublicate == SpBoolean.True;
            }
        }
        /// <summary>
        /// Returns false when the barcode of unit Lvl in row Rw is already in use. On a clash it
        /// colors that unit's fields and every later built unit's fields, and shows a message
        /// unless ColorOnly is set. An empty barcode, or duplicates being allowed, returns true
        /// without a query.
        /// </summary>
        private bool BarcodeAllow(int Rw, int Lvl, List<StringAndInt> Lst, bool ColorOnly)
        {
            if (AllowBarcodeDoublicate)
                return true;
            string s1 = Tv["Barc" + Lvl.ToString(), Rw].CString();
            if (s1.NoText())
                return true;
            string BrKey = "";
            // A unit with a saved id excludes its own record, so re-saving an unchanged barcode is
            // not a clash. A unit past the saved ids has no exclusion.
            if (Lvl <= Lst.Count)
                BrKey = Lst[Lvl - 1].Txt;
            string S2 = "SELECT COUNT(*) FROM {T} WHERE Barc = '" + s1.Replace("'", "''") + "'";
            if (!BrKey.NoText())
                S2 += " AND BCRecord1Id<>'" + BrKey.Replace("'", "''") + "'";
            if (S2.GetNumber(DataAccessingType.CurrentProgramIS) > 0)
            {
                if (!ColorOnly)
                    (Term("The Barcode") + " " + "Has Been Used" + "\r\n" + Tv.Cols["Barc" + Lvl.ToString()].Text).MsgBox();
                // The loop ends only through the return below. Columns exist only up to LastCount,
                // so it stops after the last built unit. Example: a clash on unit 2 with three
                // units built colors units 2 and 3, then returns false at the missing "P4".
                while (true)
                {
                    foreach (string s in Flds)
                    {
                        if (!Tv.Cols.KeyExists(s + Lvl.ToString()))
                            return false;
                        Tv.Cells[Rw, s + Lvl.ToString()].BackColor = Color.Tomato;
                    }
                    Lvl++;
                }
            }
            return true;
        }
        /// <summary>
        /// Case-insensitive only on vl, so fd must be passed in lowercase.
        /// </summary>
        private bool IsField(string vl, string fd)
        {
            return vl.ToLowerInvariant().StartsWith(fd);
        }
        /// <summary>
        /// Fills a row from the item's saved unit records, ordered by Level. Record n (from 0) goes
        /// to unit n+1, and its id is stored at position n of the item's id list. An empty item
        /// clears every cell except ItemStr and Level.
        /// </summary>
        private void BringValues(int Rw)
        {
            string TxtVal = Tv["ItemStr", Rw].CString();
            if (TxtVal.NoText())
            {
                foreach (TowStringsValue cn in Tv.FieldsNames)
                {
                    switch (cn.Value1.ToLowerInvariant())
                    {
                        case "itemstr":
                        case "level":
                            continue;
                    }
                    Tv[cn.Value1, Rw] = null;
                }
                return;
            }
            Dalratra.Classes.TBReader TbRd = ("Select * From {T} WHERE Item='" + TxtVal.Replace("'", "''")
                + "' Order By Level").GetTBReader(DataAccessingType.CurrentDatabase);
            List<StringAndInt> Lsts = new List<StringAndInt>();
            // With more saved units than the current count, the count is raised to the record
            // count. The ValueChanged handler then builds the columns before they are written
            // below.
            if (TbRd.Count > NmbVUCount.Value)
            {
                // Maximum is raised first so the new value stays within range; the designer
                // maximum is 20.
                if (NmbVUCount.Maximum < TbRd.Count)
                    NmbVUCount.Maximum = TbRd.Count;
                NmbVUCount.Value = TbRd.Count;
            }
            while (TbRd.Read())
            {
                Lsts.Add(new StringAndInt(TbRd.GetString("id"), TbRd.CurrentRowIndex + 1));
                foreach (string cn in Flds)
                {
                    Tv[cn + (TbRd.CurrentRowIndex + 1).ToString(), Rw] = TbRd[cn];
                    if (cn.ToLowerInvariant() == "q1")
                    {
                        // Q1 cells of records with Idr above zero are set to not read-only.
                        if (TbRd.GetInt("Idr") > 0)
                            Tv.Cells[Rw, cn + (TbRd.CurrentRowIndex + 1).ToString()].ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
                    }
                }
            }
            // Second query against the item record itself, only to fill the Variable Units column.
            TbRd = ("Select * From Items WHERE Item='" + TxtVal.Replace("'", "''")
                + "'").GetTBReader(DataAccessingType.CurrentProgramIS);
            if (TbRd.Read())
            {
                Tv["Variable Units", Rw] = TbRd["Variable Units"];
            }
            // The row key is the item text. SaveRow and the barcode check find the id list through
            // this key, and this call replaces any list from an earlier load.
            Tv.Rows[Rw].Key = TxtVal;
            this[TxtVal] = Lsts;
        }

        /// <summary>
        /// Keys are lowercased and searched linearly. A missed get stores and returns a new empty
        /// list, so callers never get null and items they add to it are kept.
        /// </summary>
        public List<StringAndInt> this[string Rw]
        {
            get
            {
                Rw = Rw.ToLowerInvariant();
                foreach (StringAndObject So in KeysList)
                {
                    if (So.Name == Rw)
                        return (List<StringAndInt>)So.Value;
                }
                StringAndObject Sn = new StringAndObject(Rw.ToLowerInvariant(), new List<StringAndInt>());
                KeysList.Add(Sn);
                return (List<StringAndInt>)Sn.Value;
            }
            set
            {
                Rw = Rw.ToLowerInvariant();
                for (int i = 0; i < KeysList.Count; i++)
                {
                    if (KeysList[i].Name == Rw)
                    {
                        KeysList[i] = new StringAndObject(Rw.ToLowerInvariant(), value);
                        return;
                    }
                }
                StringAndObject Sn = new StringAndObject(Rw.ToLowerInvariant(), value);
                KeysList.Add(Sn);
            }
        }
        /// <summary>
        /// Writes the row's units. The i-th unit that has data updates the record with the i-th
        /// saved id, and units beyond the saved ids are inserted. A row with no key gets a new GUID
        /// as its key first.
        /// </summary>
        private void SaveRow(int Rw)
        {
            string ItTxt = Tv.Rows[Rw].Key.IsEmpty(SpFun.NewGuide());
            List<StringAndInt> Lst = this[ItTxt];
            Tv.Rows[Rw].Key = ItTxt;
            // The position in this list picks the id, not the unit number. With units 1 and 3
            // filled, unit 3 is written to the second saved id.
            List<int> vls = UnitsToSave(Rw);
            string Stng = "";
            for (int i = 0; i < vls.Count; i++)
            {
                int vl = vls[i];
                // A row with no item text writes no units but still runs the barcode cleanup and
                // the reset below.
                if (!Tv["ItemStr", Rw].NoText())
                {
                    if (i < Lst.Count)
                    {
                        Stng = Lst[i].Txt;
                        string mn = "";
                        foreach (string cn in Flds)
                        {
                            mn += (mn.Length > 0 ? "," : "") + cn + "=";
                            switch (cn.ToLowerInvariant())
                            {
                                case "p":
                                    mn += "'" + Tv[cn + vl.ToString(), Rw].CString().Replace("'", "''") + "'";
                                    break;
                                case "barc":
                                    // A barcode clash returns from the whole save at once. Units
                                    // already written stay written, later units are skipped, and
                                    // the row keeps its Level, so the next save tries it again.
                                    if (!BarcodeAllow(Rw, vl, Lst, true))
                                        return;
                                    if (Tv[cn + vl.ToString(), Rw].NoText())
                                        mn += "NULL";
                                    else
                                        mn += "'" + Tv[cn + vl.ToString(), Rw].CString().Replace("'", "''") + "'";
                                    break;
                                case "q1":
                                    // Quantities are written with the invariant culture, and a
                                    // missing or non-positive quantity becomes 1. For example, 2.5
                                    // gives "2.5" and 3 gives "3.0".
                                    if (Tv[cn + vl.ToString(), Rw].CNumber() > 0)
                                        mn += Tv[cn + vl.ToString(), Rw].CNumber().ToString("0.0####", System.Globalization.CultureInfo.InvariantCulture);
                                    else
                                        mn += "1";
                                    break;
                                case "vunit":
                                    // Writes 1 for checked and 0 for unchecked.
                                    mn += System.Convert.ToByte(Tv[cn + vl.ToString(), Rw].CBoolean());
                                    break;
                                default:
                                    if (cn.ToLowerInvariant().EndsWith("categ"))
                                    {
                                        if (Tv[cn + vl.ToString(), Rw].NoText())
                                            mn += "NULL";
                                        else
                                            mn += "'" + Tv[cn + vl.ToString(), Rw].CString().Replace("'", "''") + "'";
                                    }
                                    else
                                        mn += Tv[cn + vl.ToString(), Rw].CNumber().ToString("0.0####", System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                            }
                        }
                        // The id comes from the saved list, so an update touches exactly one unit
                        // record.
                        mn = "Update " + "Items" + " Set " + mn + " WHERE id = '" + Stng + "'";
                        mn.ExcuteThis();
                    }
                    else
                    {
                        // The new id is added to the list after the insert, so a later unit in
                        // the same save lines up with it and a unit refused for its barcode leaves
                        // no id behind.
                        Stng = System.Guid.NewGuid().ToString().Replace("{", "").Replace("}", "");
                        // The new unit's Level is one past the item's highest saved Level. For
                        // example, saved levels 1 and 2 give 3, and none gives 1.
                        int i1 = (int)("SELECT COALESCE(MAX(Level),0) FROM {T} WHERE Item='"
                            + Tv["ItemStr", Rw].CString().Replace("'", "''") + "'").GetNumber(DataAccessingType.MainDatabase) + 1;
                        // The generated GUID is written to the idr column, and the Level computed
                        // above goes with it.
                        string s1 = "INSERT INTO Items(idr,Item,Level";
                        string s2 = "'" + Stng + "'," + "'" + Tv["ItemStr", Rw].CString().Replace("'", "''") + "'," + i1;
                        foreach (string cn in Flds)
                        {
                            s1 += "," + cn;
                            s2 += ",";
                            switch (cn.ToLowerInvariant())
                            {
                                case "p":
                                    s2 += "'" + Tv[cn + vl.ToString(), Rw].CString().Replace("'", "''") + "'";
                                    break;
                                case "barc":
                                    if (!BarcodeAllow(Rw, vl, Lst, true))
                                        return;
                                    if (Tv[cn + vl.ToString(), Rw].NoText())
                                        s2 += "NULL";
                                    else
                                        s2 += "'" + Tv[cn + vl.ToString(), Rw].CString().Replace("'", "''") + "'";
                                    break;
                                case "vunit":
                                    s2 += System.Convert.ToByte(Tv[cn + vl.ToString(), Rw].CBoolean());
                                    break;
                                case "q1":
                                    if (Tv[cn + vl.ToString(), Rw].CNumber() > 0)
                                        s2 += Tv[cn + vl.ToString(), Rw].CNumber().ToString("0.0####", System.Globalization.CultureInfo.InvariantCulture);
                                    else
                                        s2 += "1";
                                    break;
                                default:
                                    if (cn.ToLowerInvariant().EndsWith("categ"))
                                    {
                                        if (Tv[cn + vl.ToString(), Rw].NoText())
                                            s2 += "NULL";
                                        else
                                            s2 += "'" + Tv[cn + vl.ToString(), Rw].CString().Replace("'", "''") + "'";
                                    }
                                    else
                                        s2 += Tv[cn + vl.ToString(), Rw].CNumber().ToString("0.0####", System.Globalization.CultureInfo.InvariantCulture);
                                    break;
                            }
                        }
                        SpFun.InsertValues(128, s1 + ") VALUES (", s2);
                        Lst.Add(new StringAndInt(Stng, Lst.Count + 1));
                    }
                }
            }
            // After the units are written, Barcode1 rows for the item are cleared. A Level in the
            // row selects that level's ActiveRecord as the match. With no Level, the Variable
            // Units text is matched against BarCode instead.
            int Lv = Tv["Level", Rw].CInt();
            if (Lv > 0)
            {
                string s1 = SpFun.GetString("Select ActiveRecord From Items Where Item='" + ItTxt.Replace("'", "''") + "' AND Level = " + Lv + "",
                    DataAccessingType.CurrentProgramIS);
                if (!s1.NoText())
                {
                    ("DELETE FROM Barcode1 WHERE BCRecord1='" + s1.Replace("'", "''") + "' AND Item='" + ItTxt.Replace("'", "''") + "'")
                    .ExcuteThis();
                }
            }
            else
            {
                if (!Tv["Variable Units", Rw].NoText())
                    ("DELETE FROM Barcode1 WHERE BarCode='" + Tv["Variable Units", Rw].CString().Replace("'", "''")
                        + "' AND Item='" + ItTxt.Replace("'", "''") + "'").ExcuteThis();
            }
            // Stores the list back under the row key; inserts already added to the same list are
            // kept.
            this[ItTxt] = Lst;
            // Resetting Level to 0 makes BtSave skip this row until it is marked again, and the
            // image on the first cell is cleared.
            Tv.Rows[Rw].Level = 0;
            Tv.Cells[Rw, 0].ImageIndex = -1;
        }
        /// <summary>
        /// Returns the unit numbers that have a prefix or a positive quantity. For example, with
        /// three units where P1 is set and only Q13 is positive, it returns 1 and 3.
        /// </summary>
        private List<int> UnitsToSave(int Rw)
        {
            List<int> Ret = new List<int>();
            for (int i = 1; i <= (int)NmbVUCount.Value; i++)
            {
                if (!Tv["P" + i.ToString(), Rw].NoText() || Tv["Q1" + i.ToString(), Rw].CNumber() > 0)
                    Ret.Add(i);
            }
            return Ret;
        }
        private void BtSave_Click(object sender, EventArgs e)
        {

            // Only rows whose Level is above zero are saved.
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (Tv.Rows[i].Level > 0)
                    SaveRow(i);
            }
            // Set even when a row's save stopped on a barcode clash.
            DataChanged = false;
        }
        /// <summary>
        /// Numeric value of the last three characters of the current column key, or 0 with no
        /// current cell.
        /// </summary>
        private int SelectedFieldIndex
        {
            get
            {
                if (Tv.CurCell != null)
                {
                    return (int)EnCoding.Val(SpFun.RightChars(Tv.CurCell.ColKey, 3));
                }
                return 0;
            }
        }
        /// <summary>
        /// Maps the current column key to a price type. The first matching prefix wins, so with p
        /// tested first, any key starting with p, such as P2, gives EndUserPrice.
        /// </summary>
        private PriceType SelectedPriceType
        {
            get
            {
                if (Tv.CurCell != null)
                {
                    string Txt = "";
                    Txt = Tv.CurCell.ColKey.ToLowerInvariant();
                    if (Txt.StartsWith("p"))
                        return PriceType.EndUserPrice;
                    if (Txt.StartsWith("pw"))
                        return PriceType.WholePrice;
                    if (Txt.StartsWith("pg"))
                        return PriceType.AgentPrice;
                    if (Txt.StartsWith("p@"))
                        return PriceType.Price5;
                    if (Txt.StartsWith("p%"))
                        return PriceType.Price6;
                    if (Txt.StartsWith("p&"))
                        return PriceType.Price7;
                    if (Txt.StartsWith("q@"))
                        return PriceType.StanderCost;
                }
                return PriceType.None;
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid fills the left side, and an options panel docked right holds
        /// the filter controls, the unit count (1 to 20, starting at 1) and the field choices. The
        /// buttons sit along the bottom. It also wires the save, load, count, cell-edit and
        /// form-load events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkSave = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtRefresh = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.NmbVUCount = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrPanel1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrPanel();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            this.SrhItemCardCategory2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCardCategory1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCardCategory5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCardCategory4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCardCategory3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbVUCount)).BeginInit();
            this.xtrAnderControl1.SuspendLayout();
            this.xtrPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtPrint.Id = "FrmCustomVUnits.BtPrint";
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.Location = new System.Drawing.Point(498, 395);
            this.BtPrint.MyCommand = FormCommand.RecordPrint;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.PauseEvent = false;
            this.BtPrint.Size = new System.Drawing.Size(154, 24);
            this.BtPrint.TabIndex = 95;
            this.BtPrint.Text = "Print";
            this.BtPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtPrint.Visible = false;
            this.BtPrint.Word = "Print";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Id = "FrmCustomVUnits.BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(661, 395);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.PauseEvent = false;
            this.BtClose.Size = new System.Drawing.Size(110, 24);
            this.BtClose.TabIndex = 94;
            this.BtClose.Text = "Close";
            this.BtClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtClose.Word = "Close";
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtSave.Id = "FrmCustomVUnits.BtSave";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(336, 395);
            this.BtSave.MyCommand = FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.PauseEvent = false;
            this.BtSave.Size = new System.Drawing.Size(149, 24);
            this.BtSave.TabIndex = 92;
            this.BtSave.Text = "Save";
            this.BtSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtSave.Word = "Save";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // ChkSave
            // 
            this.ChkSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.Id = "FrmCustomVUnits.ChkSave";
            this.ChkSave.Location = new System.Drawing.Point(10, 397);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(108, 22);
            this.ChkSave.TabIndex = 93;
            this.ChkSave.Text = "Auto Save";
            this.ChkSave.Word = "Auto Save";
            this.ChkSave.CheckedChanged += new System.EventHandler(this.ChkSave_CheckedChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtRefresh.Id = "FrmCustomVUnits.BtRefresh";
            this.BtRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtRefresh.Location = new System.Drawing.Point(131, 395);
            this.BtRefresh.MyCommand = FormCommand.None;
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.PauseEvent = false;
            this.BtRefresh.Size = new System.Drawing.Size(197, 24);
            this.BtRefresh.TabIndex = 91;
            this.BtRefresh.Text = "Load Items";
            this.BtRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtRefresh.Word = "Load Items";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(470, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(310, 385);
            this.TabMain.TabIndex = 109;
            this.TabMain.Text = "Options";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Options";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(310, 356);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "Options List";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.SrhItemCardCategory2);
            this.TbConsts1.Controls.Add(this.SrhItemCardCategory1);
            this.TbConsts1.Controls.Add(this.SrhItem);
            this.TbConsts1.Controls.Add(this.SrhGroup);
            this.TbConsts1.Controls.Add(this.SrhItemCardCategory5);
            this.TbConsts1.Controls.Add(this.SrhItemCardCategory4);
            this.TbConsts1.Controls.Add(this.SrhItemCardCategory3);
            this.TbConsts1.Controls.Add(this.NmbVUCount);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Expand = true;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(310, 330);
            this.TbConsts1.TabIndex = 1;
            this.TbConsts1.Text = "Filter";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "Filter";
            // 
            // NmbVUCount
            // 
            this.NmbVUCount.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbVUCount.DefaultValue = 1;
            this.NmbVUCount.EditorImage = null;
            this.NmbVUCount.Id = "FrmCustomVUnits.NmbVUCount";
            this.NmbVUCount.LabelAreaWidthTemplate = "Number Of Units";
            this.NmbVUCount.LabelText = "Custom Variable Units";
            this.NmbVUCount.Location = new System.Drawing.Point(14, 38);
            this.NmbVUCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NmbVUCount.Name = "NmbVUCount";
            this.NmbVUCount.SaveInField = "";
            this.NmbVUCount.Size = new System.Drawing.Size(280, 21);
            this.NmbVUCount.TabIndex = 0;
            this.NmbVUCount.TextEditorWidth = 212;
            this.NmbVUCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NmbVUCount.Word = "Custom Variable Units";
            this.NmbVUCount.ValueChanged += new System.EventHandler(this.NmbVUCount_ValueChanged);
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.ChkFields);
            this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(310, 26);
            this.xtrAnderControl1.TabIndex = 2;
            this.xtrAnderControl1.Text = "Fields";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "Fields";
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "";
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(308, 304);
            this.ChkFields.TabIndex = 6;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // xtrPanel1
            // 
            this.xtrPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrPanel1.Controls.Add(this.Tv);
            this.xtrPanel1.Controls.Add(this.TabMain);
            this.xtrPanel1.Location = new System.Drawing.Point(0, 0);
            this.xtrPanel1.Name = "xtrPanel1";
            this.xtrPanel1.Size = new System.Drawing.Size(780, 385);
            this.xtrPanel1.TabIndex = 96;
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = false;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSave = false;
            this.Tv.AutoSaveData = false;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BackColorOddRows = System.Drawing.Color.White;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.EndEditByArrows = true;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "Guide";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowErorForSave = true;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(470, 385);
            this.Tv.TabIndex = 98;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.WithEvents = false;
            this.Tv.Word = "";
            this.Tv.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.Tv_AfterCellValueChanged);
            // 
            // SrhItemCardCategory2
            // 
            this.SrhItemCardCategory2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItemCardCategory2.ClearOnNew = false;
            this.SrhItemCardCategory2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory2.DefaultValue = "";
            this.SrhItemCardCategory2.Id = "FrmCustomVUnits.SrhItemCardCategory2";
            this.SrhItemCardCategory2.IsNeeded = false;
            this.SrhItemCardCategory2.IsUnique = false;
            this.SrhItemCardCategory2.LabelAreaWidthTemplate = "Category Name";
            this.SrhItemCardCategory2.LabelText = "Item Category 2";
            this.SrhItemCardCategory2.LabelTip = "";
            this.SrhItemCardCategory2.Location = new System.Drawing.Point(15, 203);
            this.SrhItemCardCategory2.MaxLength = 256;
            this.SrhItemCardCategory2.Name = "SrhItemCardCategory2";
            this.SrhItemCardCategory2.RelatedLabel = null;
            this.SrhItemCardCategory2.SaveInField = "Category2";
            this.SrhItemCardCategory2.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory2.SearchCondition = "";
            this.SrhItemCardCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory2.Size = new System.Drawing.Size(256, 21);
            this.SrhItemCardCategory2.TabIndex = 47;
            this.SrhItemCardCategory2.Text = "Search";
            this.SrhItemCardCategory2.TextEditorWidth = 142;
            this.SrhItemCardCategory2.Value = "";
            this.SrhItemCardCategory2.ValueEquation = "";
            this.SrhItemCardCategory2.Word = "Item Category 2";
            // 
            // SrhItemCardCategory1
            // 
            this.SrhItemCardCategory1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItemCardCategory1.ClearOnNew = false;
            this.SrhItemCardCategory1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory1.DefaultValue = "";
            this.SrhItemCardCategory1.Id = "FrmCustomVUnits.SrhItemCardCategory1";
            this.SrhItemCardCategory1.IsNeeded = false;
            this.SrhItemCardCategory1.IsUnique = false;
            this.SrhItemCardCategory1.LabelAreaWidthTemplate = "Category Name";
            this.SrhItemCardCategory1.LabelText = "Item Category 1";
            this.SrhItemCardCategory1.LabelTip = "";
            this.SrhItemCardCategory1.Location = new System.Drawing.Point(15, 173);
            this.SrhItemCardCategory1.MaxLength = 256;
            this.SrhItemCardCategory1.Name = "SrhItemCardCategory1";
            this.SrhItemCardCategory1.RelatedLabel = null;
            this.SrhItemCardCategory1.SaveInField = "Category1";
            this.SrhItemCardCategory1.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory1.SearchCondition = "";
            this.SrhItemCardCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory1.Size = new System.Drawing.Size(256, 21);
            this.SrhItemCardCategory1.TabIndex = 48;
            this.SrhItemCardCategory1.Text = "Search";
            this.SrhItemCardCategory1.TextEditorWidth = 142;
            this.SrhItemCardCategory1.Value = "";
            this.SrhItemCardCategory1.ValueEquation = "";
            this.SrhItemCardCategory1.Word = "Item Category 1";
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = false;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "FrmCustomVUnits.SrhGroup";
            this.SrhGroup.IsNeeded = true;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "Category Name";
            this.SrhGroup.LabelText = "Group";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(15, 143);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "Group";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(256, 21);
            this.SrhGroup.TabIndex = 49;
            this.SrhGroup.Text = "Search";
            this.SrhGroup.TextEditorWidth = 187;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "Group";
            // 
            // SrhItemCardCategory5
            // 
            this.SrhItemCardCategory5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItemCardCategory5.ClearOnNew = false;
            this.SrhItemCardCategory5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory5.DefaultValue = "";
            this.SrhItemCardCategory5.Id = "FrmCustomVUnits.SrhItemCardCategory5";
            this.SrhItemCardCategory5.IsNeeded = false;
            this.SrhItemCardCategory5.IsUnique = false;
            this.SrhItemCardCategory5.LabelAreaWidthTemplate = "Category Name";
            this.SrhItemCardCategory5.LabelText = "Item Category 5";
            this.SrhItemCardCategory5.LabelTip = "";
            this.SrhItemCardCategory5.Location = new System.Drawing.Point(15, 293);
            this.SrhItemCardCategory5.MaxLength = 256;
            this.SrhItemCardCategory5.Name = "SrhItemCardCategory5";
            this.SrhItemCardCategory5.RelatedLabel = null;
            this.SrhItemCardCategory5.SaveInField = "Category5";
            this.SrhItemCardCategory5.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory5.SearchCondition = "";
            this.SrhItemCardCategory5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory5.Size = new System.Drawing.Size(256, 21);
            this.SrhItemCardCategory5.TabIndex = 52;
            this.SrhItemCardCategory5.Text = "Search";
            this.SrhItemCardCategory5.TextEditorWidth = 142;
            this.SrhItemCardCategory5.Value = "";
            this.SrhItemCardCategory5.ValueEquation = "";
            this.SrhItemCardCategory5.Word = "Item Category 5";
            // 
            // SrhItemCardCategory4
            // 
            this.SrhItemCardCategory4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItemCardCategory4.ClearOnNew = false;
            this.SrhItemCardCategory4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory4.DefaultValue = "";
            this.SrhItemCardCategory4.Id = "FrmCustomVUnits.SrhItemCardCategory4";
            this.SrhItemCardCategory4.IsNeeded = false;
            this.SrhItemCardCategory4.IsUnique = false;
            this.SrhItemCardCategory4.LabelAreaWidthTemplate = "Category Name";
            this.SrhItemCardCategory4.LabelText = "Item Category 4";
            this.SrhItemCardCategory4.LabelTip = "";
            this.SrhItemCardCategory4.Location = new System.Drawing.Point(15, 263);
            this.SrhItemCardCategory4.MaxLength = 256;
            this.SrhItemCardCategory4.Name = "SrhItemCardCategory4";
            this.SrhItemCardCategory4.RelatedLabel = null;
            this.SrhItemCardCategory4.SaveInField = "Category4";
            this.SrhItemCardCategory4.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory4.SearchCondition = "";
            this.SrhItemCardCategory4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory4.Size = new System.Drawing.Size(256, 21);
            this.SrhItemCardCategory4.TabIndex = 50;
            this.SrhItemCardCategory4.Text = "Search";
            this.SrhItemCardCategory4.TextEditorWidth = 142;
            this.SrhItemCardCategory4.Value = "";
            this.SrhItemCardCategory4.ValueEquation = "";
            this.SrhItemCardCategory4.Word = "Item Category 4";
            // 
            // SrhItemCardCategory3
            // 
            this.SrhItemCardCategory3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItemCardCategory3.ClearOnNew = false;
            this.SrhItemCardCategory3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory3.DefaultValue = "";
            this.SrhItemCardCategory3.Id = "FrmCustomVUnits.SrhItemCardCategory3";
            this.SrhItemCardCategory3.IsNeeded = false;
            this.SrhItemCardCategory3.IsUnique = false;
            this.SrhItemCardCategory3.LabelAreaWidthTemplate = "Category Name";
            this.SrhItemCardCategory3.LabelText = "Item Category 3";
            this.SrhItemCardCategory3.LabelTip = "";
            this.SrhItemCardCategory3.Location = new System.Drawing.Point(15, 233);
            this.SrhItemCardCategory3.MaxLength = 256;
            this.SrhItemCardCategory3.Name = "SrhItemCardCategory3";
            this.SrhItemCardCategory3.RelatedLabel = null;
            this.SrhItemCardCategory3.SaveInField = "Category3";
            this.SrhItemCardCategory3.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory3.SearchCondition = "";
            this.SrhItemCardCategory3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory3.Size = new System.Drawing.Size(256, 21);
            this.SrhItemCardCategory3.TabIndex = 51;
            this.SrhItemCardCategory3.Text = "Search";
            this.SrhItemCardCategory3.TextEditorWidth = 142;
            this.SrhItemCardCategory3.Value = "";
            this.SrhItemCardCategory3.ValueEquation = "";
            this.SrhItemCardCategory3.Word = "Item Category 3";
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.ClearOnNew = false;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "FrmCustomVUnits.SrhItem";
            this.SrhItem.IsNeeded = true;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "Category Name";
            this.SrhItem.LabelText = "ItemStr";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(15, 113);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "id";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(256, 21);
            this.SrhItem.TabIndex = 49;
            this.SrhItem.Text = "Search";
            this.SrhItem.TextEditorWidth = 187;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "ItemStr";
            // 
            // FrmCustomVUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 428);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.ChkSave);
            this.Controls.Add(this.BtRefresh);
            this.Controls.Add(this.xtrPanel1);
            this.Name = "FrmCustomVUnits";
            this.Text = "Custom Variable Units";
            this.Word = "Custom Variable Units";
            this.FormLoaded += new System.EventHandler(this.FrmCustomizPrices_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmCustomizPrices_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.FrmCustomizPrices_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbVUCount)).EndInit();
            this.xtrAnderControl1.ResumeLayout(false);
            this.xtrPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
