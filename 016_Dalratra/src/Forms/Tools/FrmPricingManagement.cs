/*
 * Bulk-updates item selling prices from a chosen price source, a bill, or a saved equation. The
 * user picks the items by code, group, tree or bill, and a target price option, and Btn starts the
 * run. StartUpdate builds the item table Dt. A WinForms timer then calls UpdateRecord once per
 * tick. Each call rewrites the ItemCard or Unit price columns for item Dt.Rows[Xc], then the
 * variable-unit prices, and advances Xc. The fields Dt, Xc, Cnt, Tmpn and Stmnt are shared across
 * ticks, so only one run may be active; Btn stays disabled until FinishWork.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

using BSE.Windows.Forms;

using Elegant.Ui;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Equations;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;

using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Tools
{
    public partial class FrmPricingManagement : XtrCloseForm
    {
        #region Fields
        #region Properties
        /// <summary>
        /// Set the first time ChkTree changes, so Tv.LoadAllNodes runs at most once for the form's
        /// lifetime.
        /// </summary>
        private bool TreeLoaded = false;
        #endregion
        #region Properties

        string LastActivePrice = "";
        /// <summary>
        /// Written as a side effect of every read of SelectedPrice, so it always holds the last
        /// price type computed.
        /// </summary>
        PriceType LastPrice = PriceType.None;

        /// <summary>
        /// Price sources bound to CmbPrice. The properties below index its rows by
        /// CmbPrice.SelectedIndex, so row order must stay the same as the combo's item order.
        /// </summary>
        DataTable PrcTbl = null;

        /// <summary>
        /// True when the selected price source is cost-based. ChkTree and
        /// CmbPrice_SelectedIndexChanged_1 use it to show the cost center, project and branch
        /// filters.
        /// </summary>
        bool IsCostPrice
        {
            get
            {
                // Any CustIndx whose byte value exceeds 150 counts as a cost price before the
                // named cases are checked. For example, a row with CustIndx 200 returns true here.
                if ((byte)SelectedPrice > 150) return true;

                switch (SelectedPrice)
                {
                    case PriceType.CostAverage:
                    case PriceType.LastPurchasePrice:
                    case PriceType.CostByDate:
                    case PriceType.FIFO:
                        return true;
                }

                return false;
            }
        }

        bool IsCustomPrice
        {
            get
            {
                // Reads CustIndx from the PrcTbl row at the combo's current index and applies the
                // same above-150 rule as IsCostPrice, without the byte cast.
                int CustomPriceIndex = Dalratra.Classes.SpFun.CInt(PrcTbl.Rows[CmbPrice.SelectedIndex]["CustIndx"]);
                bool Ret = CustomPriceIndex > 150;

                return Ret;
            }
        }

        PriceType SelectedPrice
        {
            get
            {
                // The int is narrowed to byte before the enum cast, so the enum's byte-sized
                // values are what the switch in IsCostPrice compares.
                int CustomPriceIndex = Dalratra.Classes.SpFun.CInt(PrcTbl.Rows[CmbPrice.SelectedIndex]["CustIndx"]);
                LastPrice = (PriceType)(byte)CustomPriceIndex;

                return LastPrice;
            }
        }

        #endregion
        /// <summary>
        /// True while CmbBill_SelectedIndexChanged is resetting NmbBillNum's range. It stops
        /// NmbBillNum_ValueChanged from reloading the bill list after every intermediate
        /// assignment.
        /// </summary>
        bool StillInSelect = false;

        /// <summary>
        /// Created lazily by StartUpdateRecords and reused by later runs. Each tick processes one
        /// item.
        /// </summary>
        private System.Windows.Forms.Timer RpTimer = null;
        /// <summary>
        /// Re-entrancy guard for RpTimer_Tick.
        /// </summary>
        private bool InWork = false;
        /// <summary>
        /// Index of the Dt row being processed. It is reset to 0 by StartUpdate and incremented at
        /// the end of each UpdateRecord.
        /// </summary>
        private int Xc = 0;
        private double Tmpn = 0;
        private string Stmnt = "";
        /// <summary>
        /// Row count of Dt captured at the start of a run. It is the denominator of the progress
        /// percentage.
        /// </summary>
        int Cnt = 0;
        System.Data.DataTable Dt = null;
        /// <summary>
        /// Number (1, 2 or 3) of the first checked default price option, set in StartUpdateRecords
        /// and passed on to CheckEvent.
        /// </summary>
        int MinSelectedUnit = 0;

        #endregion

        #region Constants
        #endregion
        #region Constructors
        public FrmPricingManagement()
        {
            // 
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Shown and FormClosed are wired here rather than in the designer. FormLoaded, wired
            // in the designer, performs the data loading.
            Shown += new EventHandler(FrmPricingManagementSp_Shown);
            FormClosed += new FormClosedEventHandler(FrmPricingManagementSp_FormClosed);
        }
        #endregion
        #region Functions

        void FrmPricingManagementSp_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A run in progress keeps ticking until the timer is stopped, so closing the form
                // halts it. Any exception from Stop is swallowed.
                if (RpTimer != null) RpTimer.Stop();
            }
            catch { }
        }


        private void FrmPricingManagementSp_Shown(object sender, EventArgs e)
        {
            // Both panels start hidden whatever their radio buttons show. They reappear only
            // through ChkBill or ChkTree.
            GrFromBill.Visible =
            GrGroups.Visible = false;
        }

        private void FrmPricingManagementSp_FormLoaded(object sender, EventArgs e)
        {
            LocalLoad();
        }

        /// <summary>
        /// Returns the checked state of the ChkOptions entry with the given key, such as
        /// "DefWholePrice" or "GetFromVUnitPrice3".
        /// </summary>
        bool this[string OptionName]
        {
            get
            {
                return ChkOptions[OptionName].Checked;
            }
        }

        private void LocalLoad()
        {
            // These three options decide which of Price, Price2 and Price3 every update writes.
            // All start checked.
            ChkOptions.AddChoice("DefWholePrice", "Def Whole", true);
            ChkOptions.AddChoice("DefRetailPrice", "Def Retail", true);
            ChkOptions.AddChoice("DefUserPrice", "Def User Price", true);

            #region VariableUnits
            // The per-unit price options exist only when the database uses variable units.
            // VUnitsToUpdate builds their keys from a unit's VUnitType, so keys 1 to 5 and the
            // default key must match here.
            switch (DatabaseProperties.UnitUsage)
            {
                case yUnitUsage.Both:
                case yUnitUsage.VariableUnits:
                    ChkOptions.AddChoice("GetFromVUnitPrice1", true, Term("16832") + " 1");
                    ChkOptions.AddChoice("GetFromVUnitPrice2", true, Term("16832") + " 2");
                    ChkOptions.AddChoice("GetFromVUnitPrice3", true, Term("16832") + " 3");
                    ChkOptions.AddChoice("GetFromVUnitPrice4", true, Term("16832") + " 4");
                    ChkOptions.AddChoice("GetFromVUnitPrice5", true, Term("16832") + " 5");
                    ChkOptions.AddChoice("DefPriceVUnit", true, Term("16832") + " (*)");
                    break;
            }
            #endregion

            // Stretches each list's only column to nearly the control width so the option text is
            // not cut off.
            ChkOptions.Columns[0].Width = ChkOptions.Width - 5;
            Lv.Columns[0].Width = Lv.Width - 20;

            TbConsts1.IsExpand = true;

            TxtEq.RightToLeft = RightToLeft.No;

            Voids.PrepareForLanguage(CmbPrice);
            Voids.PrepareForLanguage(obdavoLabel1);
            Voids.PrepareForLanguage(CmbFromBill);
            Voids.PrepareForLanguage(CmbFromNumber);
            Lpl.RightToLeft = RightToLeft.No;

            #region Fill CmcFilter
            // Loads the target-price choices. The Word text of each row is translated into an
            // added DspMmbr column for display, and Filtr is the value that later goes into every
            // UPDATE statement.
            System.Data.DataTable Dt1 = SpFun.GetTable(com.GetTableTreeGroup(4), DataAccessingType.DataImplemented);
            Dt1.Columns.Add("DspMmbr", typeof(string));
            foreach (DataRow Dr in Dt1.Rows)
            {
                Dr["DspMmbr"] = Translator.Term(Dr["Word"].ToString());
            }

            Cmb.DisplayMember = "DspMmbr";
            Cmb.ValueMember = "Filtr";

            Cmb.DataSource = Dt1;
            #endregion


            #region Fill PriceTable
            // PriceTbl rows become the price sources for CmbPrice, each displayed through a
            // translated DspMmbr column.
            PrcTbl = SpFun.GetTable(DatabasesCaptions.PriceTbl.TblNam, DataAccessingType.DataImplemented);
            PrcTbl.Columns.Add("DspMmbr", typeof(string));

            // Two extra sources are appended. Their values "r" and "Cost Price" are the ones the
            // switch statements in UpdateRecord and UpdateVariableUnits look for in
            // CmbPrice.SelectedValue.
            PrcTbl.Rows.Add(new object[] { 20, "From Bill", "r" });
            PrcTbl.Rows.Add(new object[] { 10, "Cost Price", "Cost Price" });

            foreach (DataRow Dr in PrcTbl.Rows)
            {
                Dr["DspMmbr"] = Translator.Term(Dr["Word"].ToString());
            }

            CmbPrice.DisplayMember = "DspMmbr";
            CmbPrice.ValueMember = "Filtr";

            CmbPrice.DataSource = PrcTbl;
            #endregion

            // Added after DataSource is set, so binding does not trigger it. It runs alongside the
            // designer-wired CmbPrice_SelectedIndexChanged_1 on every later selection.
            CmbPrice.SelectedIndexChanged += new EventHandler(CmbPrice_SelectedIndexChanged);
            try
            {
                // Preselects the fifth price source. If the table has fewer rows, the exception is
                // swallowed and the binding's default selection stays.
                CmbPrice.SelectedIndex = 4;
            }
            catch { }

            // Bill tables must be bound before the handlers below are attached, so that binding
            // does not run LoadSelectedBill against a half-initialised form.
            LoadFromBill();

            ChkBill.CheckedChanged += new EventHandler(ChkBill_CheckedChanged);
            CmbBill.SelectedIndexChanged += new EventHandler(CmbBill_SelectedIndexChanged);
            CmbFromBill.SelectedIndexChanged += new EventHandler(CmbFromBill_SelectedIndexChanged);

            NmbBillNum.ValueChanged += new EventHandler(NmbBillNum_ValueChanged);


            // The item order matters: ItemPriceRnd treats index 0 as no rounding and 1, 2 and 3 as
            // round, round up and round down.
            CmbRnd.Items.Add(Translator.Term("Real Number"));
            CmbRnd.Items.Add(Translator.Term("Rounded Number"));
            CmbRnd.Items.Add(Translator.Term("Rounded Up"));
            CmbRnd.Items.Add(Translator.Term("Rounded Low"));

            CmbRnd.SelectedIndex = 0;

            CmbFun.Editable =
            Cmb.Editable = false;


            // Fills the saved-function list last. Selecting its first entry copies that function
            // into Tex.
            ReLoadFunctions();
        }

        /// <summary>
        /// Rebuilds CmbFun from the MyFunctions rows saved for this form's Name. Each item shows
        /// Name, carries Filtr as its value, and keeps the function text in Tag for
        /// CmbFun_SelectedIndexChanged.
        /// </summary>
        void ReLoadFunctions()
        {
            CmbFun.Items.Clear();

            TBReader Dr = SpFun.GetTBReader("Select * From MyFunctions WHERE Form = '" + this.Name + "'", DataAccessingType.LocalDatabase);
            while (Dr.Read())
                CmbFun.AddItem(Dr["Name"], Dr.GetString("Filtr"), null).Tag = Dr["Func"];

            if (CmbFun.Items.Count > 0) CmbFun.SelectedIndex = 0;
            // Delete is available only when there is at least one saved function.
            BtDeleteFun.Enabled = CmbFun.Items.Count > 0;
        }

        #region Bills
        /// <summary>
        /// The bill picker and number are shown only for the "From Bill" source ("r"). Showing them
        /// aligns CmbFromBill with the bill chosen in the item-selection panel.
        /// </summary>
        private void CmbPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbFromBill.Visible = CmbFromNumber.Visible = (Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue) == "r");
            if (CmbFromBill.Visible)
            {
                // If the two combos point at different tables, changing the index fires
                // CmbFromBill_SelectedIndexChanged. If they already match, the handler is called
                // directly so the number range is still refreshed.
                if (Dalratra.Classes.SpFun.CString(CmbFromBill.SelectedValue).ToUpper() != Dalratra.Classes.SpFun.CString(CmbBill.SelectedValue).ToUpper())
                    CmbFromBill.SelectedIndex = CmbBill.SelectedIndex;
                else
                    CmbFromBill_SelectedIndexChanged(null, null);
            }
        }

        private void CmbFromBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wide temporary bounds are set first, so the new minimum, value and maximum can be
            // assigned without clashing with the previous bill's range.
            CmbFromNumber.Minimum = 0;
            CmbFromNumber.Value = 0;
            CmbFromNumber.Maximum = 1000000;

            string tb = Dalratra.Classes.SpFun.CString(CmbFromBill.SelectedValue);
            // Values shorter than five characters are treated as no bill, and the number stays at
            // 0.
            if (tb.Length < 5) return;

            // Restricts the bill number to the Num values that exist in the bill's document table
            // and defaults to the highest. For example, with Num values from 3 to 57 the range
            // becomes 3..57 and the value 57.
            CmbFromNumber.Value = (decimal)Dalratra.Classes.SpFun.GetNumber("Min(Num) From " + tb + "#DOC ");
            CmbFromNumber.Minimum = CmbFromNumber.Value;
            CmbFromNumber.Maximum = (decimal)Dalratra.Classes.SpFun.GetNumber("Max(Num) From " + tb + "#DOC ");
            CmbFromNumber.Value = CmbFromNumber.Maximum;
        }

        private void NmbBillNum_ValueChanged(object sender, EventArgs e)
        {
            if (!StillInSelect)
                LoadSelectedBill();
        }

        /// <summary>
        /// Lists the tables whose isdoc equals the chosen bill number and that are flagged for the
        /// selected bill. Each entry keeps TblName as its key and Word as its text and starts
        /// checked. LVSelectedItems later reads the key as the ItemCode.
        /// </summary>
        private void LoadSelectedBill()
        {
            string tb = Dalratra.Classes.SpFun.CString(CmbBill.SelectedValue);
            string q = "Select TblName, Word from tbltables where isdoc = " + Convert.ToInt32(NmbBillNum.Value) +
                " AND TblName IN (Select TblName from tbltables where " + tb + "#types = 1) ORDER BY Word";

            Lv.Items.Clear();
            foreach (DataRow Dr in Dalratra.Classes.SpFun.GetTable(q, DataAccessingType.ConnectedDatabase).Rows)
            {
                Lv.Items.Add(Dalratra.Classes.SpFun.CString(Dr["TblName"]), Dalratra.Classes.SpFun.CString(Dr["Word"]), 0).Checked = true;
            }
        }

        /// <summary>
        /// Same range reset as CmbFromBill_SelectedIndexChanged. StillInSelect suppresses the
        /// ValueChanged reloads, and the list is loaded once at the end, only if the bill panel is
        /// visible.
        /// </summary>
        private void CmbBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            StillInSelect = true;
            NmbBillNum.Minimum = 0;
            NmbBillNum.Value = 0;
            NmbBillNum.Maximum = 1000000;

            string tb = Dalratra.Classes.SpFun.CString(CmbBill.SelectedValue);
            if (tb.Length < 5) return;

            // Maximum is set before Value so the minimum Num fits under it. Minimum is then raised
            // to that value and the number moved to the latest bill.
            NmbBillNum.Maximum = (decimal)Dalratra.Classes.SpFun.GetNumber("Max(Num) From " + tb + "#DOC ");
            NmbBillNum.Value = (decimal)Dalratra.Classes.SpFun.GetNumber("Min(Num) From " + tb + "#DOC ");
            NmbBillNum.Minimum = NmbBillNum.Value;
            NmbBillNum.Value = NmbBillNum.Maximum;

            if (GrFromBill.Visible) LoadSelectedBill();
            StillInSelect = false;
        }

        /// <summary>
        /// Bill selection and tree selection are mutually exclusive. Checking the bill panel
        /// refreshes its range and list and unchecks the tree.
        /// </summary>
        private void ChkBill_CheckedChanged(object sender, EventArgs e)
        {
            GrFromBill.Visible = ChkBill.Checked;
            if (ChkBill.Checked)
            {
                CmbBill_SelectedIndexChanged(null, null);
                ChkTree.Checked = false;
            }
        }

        private void LoadFromBill()
        {
            System.Data.DataTable Dt = SpFun.GetTable("SELECT * FROM TblTables WHERE IsDoc = 1", DataAccessingType.ConnectedUseCach);

            CmbFromBill.DataSource = SpFun.GetTable("SELECT * FROM TblTables WHERE IsDoc = 1", DataAccessingType.ConnectedUseCach);
            CmbBill.DataSource = Dt;
            CmbFromBill.ValueMember = CmbBill.ValueMember = "TblName";
            CmbFromBill.DisplayMember = CmbBill.DisplayMember = "Word";
        }
        #endregion
        /// <summary>
        /// Toggles the tree and unchecks bill mode when the tree is chosen. The full tree load
        /// happens on the first change of either direction and never again.
        /// </summary>
        private void ChkTree_CheckedChanged(object sender, EventArgs e)
        {
            Tv.Visible = ChkTree.Checked;
            if (ChkTree.Checked)
            {
                ChkBill.Checked = false;
            }

            if (!TreeLoaded)
            {
                Tv.LoadAllNodes();
                TreeLoaded = true;
            }
        }
        /// <summary>
        /// Unless the code/group mode is chosen, the two search boxes are cleared so that
        /// StartUpdate does not pick its code/group branch.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            if (!AllowAction()) return;

            if (!RdItmGrp.Checked)
            {
                SrhGroup.Value = "";
                SrhItem.Value = "";
            }

            // Disabled for the whole run. FinishWork is the only place that enables it again.
            Btn.Enabled = false;

            StartUpdate();
        }
        /// <summary>
        /// A target price must be chosen, and equation mode needs a non-empty function. ShowError
        /// flags the control that fails.
        /// </summary>
        private bool AllowAction()
        {
            if (Cmb.SelectedIndex < 0)
            {
                ShowError(Cmb); return false;
            }
            else if (RdFromEquation.Checked && SpFun.NoText(Tex.Value))
            {
                ShowError(GrEquation); return false;
            }
            return true;

        }
        /// <summary>
        /// Each tick handles one item on the UI thread, so the form stays responsive between items.
        /// InWork drops a tick that arrives while UpdateRecord is still running, for example while
        /// a message box is pumping messages.
        /// </summary>
        private void RpTimer_Tick(object sender, EventArgs e)
        {
            if (this.InWork) return;


            InWork = true;
            UpdateRecord();
            InWork = false;
        }


        #region Update Function
        /// <summary>
        /// Applies the rounding chosen in CmbRnd, with NmbRnd as the step. A step of 0 or less, or
        /// index 0 (Real Number), returns the price unchanged.
        /// </summary>
        private double ItemPriceRnd(double Prc)
        {
            if (NmbRnd.Value > 0)
            {
                switch (CmbRnd.SelectedIndex)
                {
                    case 1:
                        return SpFun.MathRoundNumber(Prc, NmbRnd.Value);
                    case 2:
                        return SpFun.MathRoundUpNumber(Prc, NmbRnd.Value);
                    case 3:
                        return SpFun.MathRoundDownNumber(Prc, NmbRnd.Value);
                }
            }
            return Prc;
        }

        /// <summary>
        /// Ends a run. The message appears only when a timer exists; when StartUpdate finds no
        /// items on a first run, only the button is re-enabled.
        /// </summary>
        private void FinishWork()
        {
            if (RpTimer != null)
            {
                RpTimer.Stop();
                LpPer.Text = "Done !";
                Dalratra.Classes.SpFun.MsgBox("Work Done !");

            }

            Btn.Enabled = true;
        }


        /// <summary>
        /// Reads the main-unit rows of the current item Dt.Rows[Xc]. Unit types 1 to 5 are kept
        /// when their matching GetFromVUnitPrice option is checked, and any other type when
        /// DefPriceVUnit is checked. It depends on Xc, so it must run before Xc is advanced.
        /// </summary>
        List<DataRow> VUnitsToUpdate()
        {
            List<DataRow> Output = new List<DataRow>();

            string Fnd = Dt.Rows[Xc]["ItemCode"].ToString();
            Fnd = $"Select MUnit.HasParent, Unit.VUnitType, MUnit.ItemCode, Mpval From MUnit INNER JOIN Unit ON MUnit.Opval = Unit.Opval Where MUnit.MainUnit = 1 AND MUnit.ItemCode = '{Fnd}'";

            TBReader Tbr = SpFun.GetTBReader(Fnd, DataAccessingType.ConnectedUseCach);
            while (Tbr.Read())
            {
                switch (Tbr.GetInt("VUnitType"))
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // The option key is built from the type number. For example, VUnitType 3
                        // looks up "GetFromVUnitPrice3".
                        if (this["GetFromVUnitPrice" + Tbr.GetString("VUnitType")]) Output.Add(Tbr.CurrentRow);
                        break;

                    default:
                        if (this["DefPriceVUnit"]) Output.Add(Tbr.CurrentRow);
                        break;
                }
            }

            return Output;
        }

        /// <summary>
        /// Writes the Unit price for each selected unit row of the current item, using the same
        /// price source as UpdateRecord scaled by the row's Mpval. The "Cost Price" and default
        /// cases do not multiply by Mpval.
        /// </summary>
        void UpdateVariableUnits()
        {
            foreach (DataRow Vdr in VUnitsToUpdate())
            {
                switch ($"{Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue)}")
                {
                    #region Basic Prices
                    case "Cost Price":
                        // Only the equation text is evaluated here. No stored price is read, so
                        // TxtEq must hold a complete expression.
                        Tmpn = ItemPriceRnd(SpFun.Calculate(TxtEq.Text));
                        Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update Unit Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString() + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;
                    case "CostByDate":
                        Stmnt = "";

                        // The source price text and TxtEq text are concatenated before
                        // SpFun.Calculate. For example, price 10 with TxtEq "*1.2" gives "10*1.2",
                        // and with Mpval 6 the value to round is 6 times that result.
                        Tmpn = ItemPriceRnd(SpFun.CNumber(Vdr["Mpval"]) *
                            SpFun.Calculate(Dalratra.Classes.DatabaseValues.ItemPrice(Vdr["ItemCode"].ToString(), "", 1, PriceType.CostByDate, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value).ToString() + TxtEq.Text));

                        Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();

                        Dalratra.Classes.DataFunctions.ExcuteThis("Update Unit Set " + Stmnt + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;
                    case "CostAverage":
                        Stmnt = "";

                        Tmpn = ItemPriceRnd(SpFun.CNumber(Vdr["Mpval"]) *
                            SpFun.Calculate(Dalratra.Classes.DatabaseValues.ItemPrice(Vdr["ItemCode"].ToString(), "", 1, PriceType.CostAverage, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value).ToString() + TxtEq.Text));

                        Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();

                        Dalratra.Classes.DataFunctions.ExcuteThis("Update Unit Set " + Stmnt + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;
                    case "LastPurchasePrice":
                        Stmnt = "";

                        Tmpn = ItemPriceRnd(SpFun.CNumber(Vdr["Mpval"]) *
                            SpFun.Calculate(Dalratra.Classes.DatabaseValues.ItemPrice(Vdr["ItemCode"].ToString(), "", 1, PriceType.LastPurchasePrice, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value).ToString() + TxtEq.Text));

                        Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();

                        Dalratra.Classes.DataFunctions.ExcuteThis("Update Unit Set " + Stmnt + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;
                    case "FIFO":
                        Stmnt = "";

                        Tmpn = ItemPriceRnd(SpFun.CNumber(Vdr["Mpval"]) *
                            SpFun.Calculate(Dalratra.Classes.DatabaseValues.ItemPrice(Vdr["ItemCode"].ToString(), "", 1, PriceType.FIFO, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value).ToString() + TxtEq.Text));

                        Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();

                        Dalratra.Classes.DataFunctions.ExcuteThis("Update Unit Set " + Stmnt + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;
                    #endregion

                    // Reads the item's price column from the selected bill row whose Num equals
                    // CmbFromNumber and scales it by Mpval before the equation and rounding.
                    case "r":
                        double G1 = SpFun.CNumber(Vdr["Mpval"]) *
                          SpFun.GetNumber("Select " + Vdr["ItemCode"].ToString() + "#Price From " + Dalratra.Classes.SpFun.CString(CmbFromBill.SelectedValue) + " Where Num = " + CmbFromNumber.Value);

                        Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update Unit Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(G1.ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;

                    default:
                        // Any other source is treated as a column name of Unit. Its value for the
                        // item goes through the equation and rounding.
                        Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update Unit Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select " + Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue) + " From Unit Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Vdr["ItemCode"].ToString() + "'");
                        break;
                }
            }
        }
        /// <summary>
        /// Processes the item at Xc, then advances Xc and the progress bar. When Xc passes the last
        /// row, FinishWork is called instead, so the timer needs one extra tick after the final
        /// item.
        /// </summary>
        private void UpdateRecord()
        {
            if (Xc >= Dt.Rows.Count) { FinishWork(); return; }

            // Column 1 is used as the display name. In the tables built by LVSelectedItems and
            // TVSelectedItems it is Name.
            Lpl.Text = (Xc + 1).ToString() + " Of " + Cnt.ToString() + " " + Dt.Rows[Xc][1].ToString();


            // The percentage is computed before the item is processed. For example, Xc 50 of Cnt
            // 200 shows "25% Done !", and the final text comes from FinishWork.
            LpPer.Text = ((double)Xc / Cnt * 100).ToString("F0") + "% Done !";

            if (RdFromPrice.Checked)
            {
                switch (Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue))
                {
                    #region Basic Prices
                    case "Cost Price":
                        Tmpn = ItemPriceRnd(SpFun.Calculate(TxtEq.Text));
                        // The "Cost Price" source evaluates TxtEq alone once and writes the same
                        // value to each checked default price column.
                        if (this["DefWholePrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update ItemCard Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefRetailPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(2) + "Update ItemCard Set Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefUserPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(3) + "Update ItemCard Set Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;

                    // Cost-based sources fetch the item's cost with the cost center, project and
                    // branch filters. The result is passed through the equation and rounding once
                    // and written in a single UPDATE covering every checked column.
                    case "CostByDate":
                        Stmnt = "";
                        Tmpn = Dalratra.Classes.DatabaseValues.ItemPrice(Dt.Rows[Xc]["ItemCode"].ToString(), "", 1, PriceType.CostByDate, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value);
                        Tmpn = ItemPriceRnd(SpFun.Calculate(Tmpn.ToString() + TxtEq.Text));

                        if (this["DefWholePrice"]) Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();
                        if (this["DefRetailPrice"])
                        {
                            // Commas are added only between assignments. For example, with whole
                            // and user prices checked the SET clause becomes "Price = … , Price3 =
                            // …".
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }
                        if (this["DefUserPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }

                        // When no default price option is checked, Stmnt stays empty and the
                        // item's ItemCard row is left untouched.
                        if (Stmnt.Length > 0) Dalratra.Classes.DataFunctions.ExcuteThis("Update ItemCard Set " + Stmnt + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;

                    case "LastPurchasePrice":
                        Stmnt = "";
                        Tmpn = Dalratra.Classes.DatabaseValues.ItemPrice(Dt.Rows[Xc]["ItemCode"].ToString(), "", 1, PriceType.LastPurchasePrice, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value);
                        Tmpn = ItemPriceRnd(SpFun.Calculate(Tmpn.ToString() + TxtEq.Text));

                        if (this["DefWholePrice"]) Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();
                        if (this["DefRetailPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }
                        if (this["DefUserPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }

                        if (Stmnt.Length > 0) Dalratra.Classes.DataFunctions.ExcuteThis("Update ItemCard Set " + Stmnt + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;

                    case "CostAverage":
                        Stmnt = "";
                        Tmpn = Dalratra.Classes.DatabaseValues.ItemPrice(Dt.Rows[Xc]["ItemCode"].ToString(), "", 1, PriceType.CostAverage, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value);
                        Tmpn = ItemPriceRnd(SpFun.Calculate(Tmpn.ToString() + TxtEq.Text));

                        if (this["DefWholePrice"]) Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();
                        if (this["DefRetailPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }
                        if (this["DefUserPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }

                        if (Stmnt.Length > 0) Dalratra.Classes.DataFunctions.ExcuteThis("Update ItemCard Set " + Stmnt + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;

                    case "FIFO":
                        Stmnt = "";
                        Tmpn = Dalratra.Classes.DatabaseValues.ItemPrice(Dt.Rows[Xc]["ItemCode"].ToString(), "", 1, PriceType.FIFO, DatabaseProperties.DefaultCurrency, 1, SrhCost.Value, SrhProject.Value, SrhBranch.Value);
                        Tmpn = ItemPriceRnd(SpFun.Calculate(Tmpn.ToString() + TxtEq.Text));
                        if (this["DefWholePrice"]) Stmnt = "Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn.ToString();
                        if (this["DefRetailPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }
                        if (this["DefUserPrice"])
                        {
                            if (Stmnt.Length > 0) Stmnt += " , ";
                            Stmnt += "Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + Tmpn;
                        }

                        if (Stmnt.Length > 0) Dalratra.Classes.DataFunctions.ExcuteThis("Update ItemCard Set " + Stmnt + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;
                    default:
                        // Any other source is read as an ItemCard column of the item, so its
                        // SelectedValue must be a column name. Each checked target is updated by
                        // its own statement.
                        if (this["DefWholePrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update ItemCard Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select " + Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue) + " From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefRetailPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(2) + "Update ItemCard Set Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select " + Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue) + " From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefUserPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(3) + "Update ItemCard Set Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select " + Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue) + " From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;
                    // Although these cases follow default, a C# switch matches them by value, so
                    // "ByPrice2" and "ByPrice3" still land here and use Price2 or Price3 as the
                    // source.
                    case "ByPrice2":
                        if (this["DefWholePrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update ItemCard Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select Price2 From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefRetailPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(2) + "Update ItemCard Set Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select Price2 From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefUserPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(3) + "Update ItemCard Set Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select Price2 From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;
                    case "ByPrice3":
                        if (this["DefWholePrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update ItemCard Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select Price3 From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefRetailPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(2) + "Update ItemCard Set Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select Price3 From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefUserPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(3) + "Update ItemCard Set Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber("Select Price3 From ItemCard Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'").ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;
                    #endregion
                    case "r":
                        // R is the item's price from the chosen bill number. Unlike
                        // UpdateVariableUnits, it is not scaled by any unit factor.
                        double R = SpFun.GetNumber("Select " + Dt.Rows[Xc]["ItemCode"].ToString() + "#Price From " + Dalratra.Classes.SpFun.CString(CmbFromBill.SelectedValue) + " Where Num = " + CmbFromNumber.Value);
                        if (this["DefWholePrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update ItemCard Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(R.ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefRetailPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(2) + "Update ItemCard Set Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(R.ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        if (this["DefUserPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(3) + "Update ItemCard Set Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + ItemPriceRnd(SpFun.Calculate(R.ToString() + TxtEq.Text)).ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                        break;
                }
            }
            else if (RdFromEquation.Checked)
            {
                string X = Tex.Value.Trim();
                // A bare expression becomes an assignment to Price. For example, "Price * 1.1"
                // turns into "Update Unit Set Price = Price * 1.1 Where ItemCode = 'A1'" for item
                // A1.
                if (!X.ToLowerInvariant().StartsWith("update ")) X = "Price = " + X;
                
                X = "Update Unit Set " + X + " Where ";

                // The built statement is run through SpFun.GetNumber for the current item. Its
                // numeric result DV is what gets written into each checked price column of Unit.
                double DV = SpFun.GetNumber(X + "ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");

                if (this["DefWholePrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(1) + "Update Unit Set Price = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + DV.ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                if (this["DefRetailPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(2) + "Update Unit Set Price2 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + DV.ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
                if (this["DefUserPrice"]) Dalratra.Classes.DataFunctions.ExcuteThis(CheckEvent(3) + "Update Unit Set Price3 = " + Dalratra.Classes.SpFun.CString(Cmb.SelectedValue) + " = " + DV.ToString() + " Where ItemCode = '" + Dt.Rows[Xc]["ItemCode"].ToString() + "'");
            }

            // Runs for every item in both modes, after the main price columns are written.
            UpdateVariableUnits();

            Xc++;
            Pgs.Value++;
        }
        #endregion
        /// <summary>
        /// Builds Dt, the list of items to update. A typed item code wins over a group, both are
        /// used only when neither tree nor bill mode is on, and with no filter at all every
        /// ItemCard row is taken.
        /// </summary>
        private void StartUpdate()
        {
            Pgs.Visible = true;
            Lpl.Visible = true;
            Pgs.Value = 0;

            Xc = 0;

            if ((SrhGroup.Value.Length + SrhItem.Value.Length) > 0 && !ChkTree.Checked && !ChkBill.Checked)
            {
                // Quotes in the item code are doubled before it is placed in the SQL literal.
                if (SrhItem.Value.Length > 0)
                    Dt = SpFun.GetTable("Select ItemCode, Name From ItemCard Where ItemCode = '" + SrhItem.Value.Replace("'", "''") + "'", DataAccessingType.ConnectedUseCach);
                else
                    Dt = SpFun.GetTable("Select * From ItemCard Where " +
                        Dalratra.Classes.DatabaseValues.GroupCondition(SrhGroup.Value, "GroupCode")
                        , DataAccessingType.ConnectedUseCach);
            }
            else if (ChkTree.Checked)
            {
                Dt = TVSelectedItems();
            }
            else if (ChkBill.Checked)
            {
                Dt = LVSelectedItems();
            }
            else Dt = SpFun.GetTable("Select * From ItemCard ;", DataAccessingType.ConnectedUseCach);

            Cnt = Dt.Rows.Count;
            switch ($"{Dalratra.Classes.SpFun.CString(CmbPrice.SelectedValue)}")
            {
                case "LastPurchasePrice":
                    // LastPurchasePrice triggers DatabaseVoids.CheckCostAvrgPrices once before the
                    // loop, not once per item.
                    DatabaseVoids.CheckCostAvrgPrices();
                    break;
            }

            // An empty selection ends the run at once so that Btn is re-enabled.
            if (Dt.Rows.Count > 0)
            {
                Pgs.Maximum = Dt.Rows.Count;
                StartUpdateRecords();
            }
            else FinishWork();
        }

        /// <summary>
        /// Starts or restarts the per-item timer at 10 ms. The handler is attached only when the
        /// timer is first created, so repeated runs do not stack handlers.
        /// </summary>
        private void StartUpdateRecords()
        {
            if (RpTimer == null)
            {
                RpTimer = new System.Windows.Forms.Timer();
                RpTimer.Interval = 10;
                RpTimer.Tick += new EventHandler(RpTimer_Tick);
            }

            // Records the first checked default price option in the order whole, retail, user.
            // When none is checked, the value from an earlier run stays.
            if (this["DefWholePrice"]) MinSelectedUnit = 1;
            else if (this["DefRetailPrice"]) MinSelectedUnit = 2;
            else if (this["DefUserPrice"]) MinSelectedUnit = 3;

            RpTimer.Start();
        }

        private string CheckEvent(int Unt)
        {
            if (Unt > MinSelectedUnit) return "";
            return "";
        }

        /// <summary>
        /// Turns the checked bill-table entries into ItemCode/Name rows, using each entry's key as
        /// the ItemCode.
        /// </summary>
        private DataTable LVSelectedItems()
        {
            DataTable Output = new System.Data.DataTable();
            Output.Columns.Add("ItemCode");
            Output.Columns.Add("Name");

            for (int I = 0; I < Lv.CheckedItems.Count; I++)
            {
                Output.Rows.Add(new object[] { Lv.CheckedItems[I].Name, Lv.CheckedItems[I].Text });
            }

            return Output;
        }

        /// <summary>
        /// Collects checked item nodes from the whole tree into ItemCode/Name rows, starting from
        /// every root node.
        /// </summary>
        private DataTable TVSelectedItems()
        {
            DataTable Output = new System.Data.DataTable();
            Output.Columns.Add("ItemCode");
            Output.Columns.Add("Name");

            for (int I = 0; I < Tv.Nodes.Count; I++)
                AddToTable(Tv.Nodes[I], Output);

            return Output;
        }

        /// <summary>
        /// A checked node with ImageIndex above 0 is taken as an item and its children are not
        /// visited. Any other node, such as a group with ImageIndex 0, is descended into, so
        /// checking a group alone adds nothing.
        /// </summary>
        private void AddToTable(TreeNode Nd, DataTable Dt)
        {
            if (Nd.ImageIndex > 0 && Nd.Checked)
                Dt.Rows.Add(new object[] { Nd.Name, Nd.Text });
            else
            {
                for (int I = 0; I < Nd.Nodes.Count; I++)
                    AddToTable(Nd.Nodes[I], Dt);
            }
        }
        /// <summary>
        /// On first use, Tex is configured to edit functions over ItemCard with an ItemCode
        /// parameter. Later clicks reuse that setup and open the editor directly.
        /// </summary>
        private void BtEdit_Click(object sender, EventArgs e)
        {
            if (SpFun.NoText(Tex.Source))
            {
                Tex.Parameters.Add(new TowStringsValue("ItemCode", Dalratra.Classes.ProgramLanguage.Term("Item Code")));
                Tex.Source = "ItemCard";
                Tex.Caption = Dalratra.Classes.ProgramLanguage.Term("Update Price Function");
            }

            Tex.EditFunction();
        }

        private void Tex_TextChanged(object sender, EventArgs e)
        {
            // Saving is allowed only when the function text is non-empty.
            BtSaveFun.Enabled = !SpFun.NoText(Tex.Text);
        }

        private void BtSaveFun_Click(object sender, EventArgs e)
        {
            // Asks for a name. When the box is confirmed, the form name, the entered name and the
            // function text are stored with single quotes doubled, and the list is reloaded to
            // show the new entry.
            StringAndBool X = SpFun.InpuBox("Save Update Function");
            if (X.BoolValue)
            {
                SpFun.InsertValues(94, "MyFunctions", "'" + this.Name + "', '" + X.StringValue.Replace("'", "''") + "', '" + Tex.Value.Replace("'", "''") + "'");
                ReLoadFunctions();
            }

        }

        private void CmbFun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the function text that ReLoadFunctions kept in the item's Tag into the editor.
            if (CmbFun.SelectedItem is  XtrComboboxItem Cb)
                Tex.Value = SpFun.CString(Cb.Tag);
        }

        private void BtDeleteFun_Click(object sender, EventArgs e)
        {
            // Deletes the saved function whose Filtr matches the selected value, after the user
            // confirms, then rebuilds the list.
            string Fltr = CmbFun.Value;
            if (!SpFun.NoText(Fltr))
                if (SpFun.BooleanMessege("Dou You Whant To Delete "))
                {
                    DataFunctions.ExcuteThis("Delete From MyFunctions WHERE Filtr = '" + Fltr.Replace("'", "''") + "'");
                    ReLoadFunctions();
                }

        }

        private void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void CmbPrice_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The cost center, project and branch filters are shown only for cost-based sources,
            // which are the only ones that pass them to DatabaseValues.ItemPrice.
            SrhCost.Visible = SrhProject.Visible = SrhBranch.Visible = IsCostPrice;
        }

        #endregion
    }
}
