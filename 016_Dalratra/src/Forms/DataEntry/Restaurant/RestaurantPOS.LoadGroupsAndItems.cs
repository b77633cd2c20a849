/*
 * Builds the restaurant point-of-sale screen's summary grids and its group and item button panels,
 * and turns button presses into detail rows. ShowMe(Tp, OnKey) sets the form Name, which is then
 * embedded in every settings key and group query, so it must run before LoadGroups. Group clicks
 * go through RestaurantPOS_Click to LoadGroups and LoadItems, and item presses go to AddItem with
 * the quantity typed on the keypad. That quantity is held in TmpQty and reset to zero after each
 * press. RecalcTotals copies column totals from Tv into the named ATv rows and is rerun when a new
 * record is set up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Elegant.Ui;
using Dalratra.Controls.XtraControls.XtrRibbon;
using DeviceManager;
using EvteRio.Windows.iGridLib;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public partial class RestaurantPOS : DataForm
    {
        /// <summary>
        /// Adds columns and six named rows to ATv. Later code reaches each row by name, so the row
        /// order only affects display. Labels come through the Term cache.
        /// </summary>
        void PrepareTotalsGrid()
        {
            ATv.Cols.AddTextCol("Name");
            ATv.Cols.AddNumber("Value", "Value", true, "", "", DatabaseProperties.ValuesFormat);

            ATv.AddRow().Name = "TotalReturn";
            ATv.AddRow() .Name = "cbServiceValue";
            ATv.AddRow() .Name = "TotalTax";
            ATv.AddRow().Name = "cbTotalJustDisc";
            ATv.AddRow() .Name = "cbTotalDiscount";
            ATv.AddRow().Name = "TotalBill";

            ATv["TotalBill"]["Name"] = Term("cbTotalBill");
            ATv["cbTotalJustDisc"]["Name"] = Term("cbTotalJustDisc");
            ATv["cbTotalDiscount"]["Name"] = Term("cbTotalDiscount");
            ATv["cbServiceValue"]["Name"] = Term("cbServiceValue");
            // The two tax rows swap labels. With TaxInludeInValue, TotalTax shows cbTaxValue and
            // TotalReturn shows cbTaxValuePlus; otherwise the pairing is reversed.
            if (TaxInludeInValue) ATv["TotalTax"]["Name"] = Term("cbTaxValue"); else ATv["TotalTax"]["Name"] = Term("cbTaxValuePlus");
            if (TaxInludeInValue) ATv["TotalReturn"]["Name"] = Term("cbTaxValuePlus") ; else ATv["TotalReturn"]["Name"] = Term("cbTaxValue");
            
            // Marks every ATv row as not selectable, indexing up to ATv.Controls.Count.
            for (int i = 0; i < ATv.Controls.Count; i++) ATv[i].Selectable = false;
            // Registers two display rules with condition strings. Both use 12-point text in the
            // form's font family.
            ATv.ViewText.AddItem(Color.DarkRed , new Font(this .Font .Name , 12) , "Value > 0");
            ATv.ViewText.AddItem(Color.DarkBlue, new Font(this.Font.Name, 12), "TotalDisc <= 0");

            PTv.Cols.AddNumber("Value", "Value", true, "", "", DatabaseProperties.ValuesFormat);
            PTv.Cols.AddTextCol("Name");
            PTv.Cols.AddSearchCol("Accounts_Acc", "Accounts_Acc", true, ICardType.Currency);
            PTv.Cols.AddSearchCol("Accounts_Bn", "Accounts_Bn", false, ICardType.NormalAccounts);
            PTv.Cols.AddSearchCol("BranchesRef_BrRef", "BranchesRef_BrRef", false, ICardType.CreditCards);
            PTv.Cols.AddSearchCol("Accounts_CostCN", "Accounts_CostCN", true, ICardType.PayMethod);

            SpDetailText CutTxt = PTv.ViewText.AddItem(Color.DarkRed, new Font(this.Font.Name, 12), "Diff < 0");
            CutTxt.ViewCondition = "Row is Total";
            
            // S is "+" for left-to-right languages and empty for right-to-left ones. It is spliced
            // into the expression strings, so CalcStatement2 becomes "''++Cell" or "''+Cell".
            string S = "+";if (ProgramLanguage.IsRightToLeft) S = "";
            CutTxt.ViewCondition2 = "Char(0x13e8)not in Cell";
            CutTxt.CalcStatement2 = "''+" + S + "Cell";
            CutTxt.CalcStatement3 = "''+" + S + "LeftRtl(4*31,0) + '' + cond(Cell>0,'+','') + Cell";
            
            PTv.ViewText.Items[0] = CutTxt;
            // Fills the ATv rows with the current totals as soon as they exist.
            RecalcTotals();
        }

        /// <summary>
        /// Reads six column totals from Tv and writes each into its ATv row, then refreshes every
        /// row, the cancel button and the change amount.
        /// </summary>
        void RecalcTotals()
        {

            double T1Bill = Tv.GetTotal("TotalBill");
            double T1Disc = Tv.GetTotal("TotalDisc");
            double T1JDiscount = Tv.GetTotal("TotalJustDisc");
            double T2 = Tv.GetTotal("TotalTax");
            double T3 = Tv.GetTotal("TotalService");
            double T4 = Tv.GetTotal("TotalReturn");
            ATv["TotalBill"]["Value"] = T1Bill;
            ATv["cbTotalDiscount"]["Value"] = T1Disc;
            // Each optional row is visible only while its own total is above zero. TotalBill's
            // visibility is never changed here.
            ATv["cbTotalDiscount"].Visible = T1Disc > 0;
            ATv["cbTotalJustDisc"]["Value"] = T1JDiscount;
            ATv["cbTotalJustDisc"].Visible = T1JDiscount > 0;
            ATv["TotalTax"]["Value"] = T2;
            ATv["TotalTax"].Visible = T2 > 0;
            ATv["cbServiceValue"]["Value"] = T3;
            ATv["cbServiceValue"].Visible = T3 > 0;
            ATv["TotalReturn"]["Value"] = T4;
            // TotalReturn's visibility depends on service plus both discounts, not on its own
            // value. For example, with service 0, discount 5 and return 0, the row is still shown.
            ATv["TotalReturn"].Visible = T3 + T1Disc + T1JDiscount > 0;

            for (int i = 0; i < ATv.Controls.Count; i++)
            {
                ATv[i].ResitView();
            }
            ResitBottonsState();
            RecalcChange();
        }

        void ResitBottonsState()
        {
            // Cancel is enabled only when Tv has at least one row.
            BtCancelRecord.Enabled = Tv.Controls.Count > 0;
        }
        /// <summary>
        /// Hooks SizeChanged and calls the handler once directly so the current window state is
        /// applied. Setting TmpQty to zero also rebuilds the quantity caption.
        /// </summary>
        void PrepareAsReady()
        {
            this.SizeChanged += new EventHandler(RestaurantPOS_SizeChanged);
            RestaurantPOS_SizeChanged(null, null);
            this.TmpQty = 0;
            DataRecordNew += new EventHandler(RestaurantPOS_DataRecordNew);
        }
        /// <summary>
        /// Resets ToSplit to 1 and checks the POS number for each new record. DataChanged is
        /// cleared last, so changes made by those two steps leave the record marked unchanged.
        /// </summary>
        void RestaurantPOS_DataRecordNew(object sender, EventArgs e)
        {
            ToSplit = 1;
            CheckPOSNumber();
            DataChanged = false;
        }
        void RestaurantPOS_SizeChanged(object sender, EventArgs e)
        {
            // Acts only when the window state actually changed, so ordinary resizing does not
            // start the timer.
            if (WindowState !=  LastWindowState)
            {
                LastWindowState = WindowState;
                CheckBorder();
            }
        }
        void CheckBorder()
        {
            // The timer is created and wired on first use only, with a 200 ms interval.
            if (TmrSize == null)
            {
                TmrSize = new Timer();
                TmrSize.Tick += new EventHandler(TmrSize_Tick);
                TmrSize.Interval = 200;
            }
            TmrSize.Start();
        }
        void TmrSize_Tick(object sender, EventArgs e)
        {
            // Stops first so each Start produces one border change. A maximized window goes
            // borderless; any other state gets a sizable border.
            TmrSize.Stop();
            if (WindowState == FormWindowState.Maximized)
                this.FormBorderStyle = FormBorderStyle.None;
            else this.FormBorderStyle = FormBorderStyle.Sizable;
        }

        public void ShowMe(string Tp, string OnKey)
        {

            // Maps Tp to the operation bill name and stores it in both KeysToSave and the form
            // Name.
            this.Name = KeysToSave["Operations_DtDivOpBill"]  = DatabaseValues.GetOperationBillOfPOS(Tp);

            CurrentGuide = OnKey;
            ShowMe();
            // In right-to-left layouts the keypad is nudged 3 pixels left.
            if (this.RightToLeft == RightToLeft.Yes)
                numberButtons1.Left -= 3;
            PrepareAsReady();
            LoadGroups("");
        }

        /// <summary>
        /// With an empty MainGr, selects groups whose DefGroups_No is null (the top level).
        /// Otherwise it selects groups whose DefGroups_DtGr equals MainGr. Quotes are doubled and
        /// rows are ordered by DefGroups_OrderFd.
        /// </summary>
        void LoadGroups(string MainGr)
        {
            if (Statics.InDesignMode) return;
            String _SQL = "Select * from @TableName" + this.Name.Replace("'", "''") + "'";
            if (MainGr.Length > 0)
                _SQL += " where DefGroups_DtGr='" + MainGr.Replace("'", "''") + "'";
            else
                _SQL += " where DefGroups_No is null";
            _SQL += " order by DefGroups_OrderFd";

            GrGroups.Controls.Clear();

            // Second-language labels are used only when the second language is active and this
            // form's App_RestLtName setting is false.
            Boolean _Trm = ProgramLanguage.IsSecondLang && ! SpFun.GetBoolean("App_RestLtName:" + this.Name + "'", DataAccessingType.MainAccounts) ;
            
            TBReader R = SpFun.GetTBReader(_SQL, DataAccessingType.GeneralTypes);

          
            // Each button is named by Ky, coloured from the ARGB integer in DefGroups_BckColor,
            // and wired to RestaurantPOS_Click.
            if (_Trm)
                while (R.Read())
                    GrGroups.AddButton(R["Ky"].ToString(),
                        R["DefGroups_DtGr_AnotherLng"].ToString(),
                        Color.FromArgb(Convert.ToInt32(R["DefGroups_BckColor"]))).Click +=
                        new EventHandler(RestaurantPOS_Click);
            else
                while (R.Read())
                    GrGroups.AddButton(R["Ky"].ToString(),
                        R["DefGroups_DtGr"].ToString(),
                        Color.FromArgb(Convert.ToInt32(R["DefGroups_BckColor"]))).Click +=
                        new EventHandler(RestaurantPOS_Click);

            //Me laga algun grupo muestra los productos y toma el color de fondo
            //del grupo
            if (MainGr.Length > 0)
            {
                // When a group is given, its items are loaded in the group colour and a Back
                // button is appended. Back reloads the top level.
                Color Rull = SpFun.GetGroupColor(MainGr, DataAccessingType.GeneralTypes);

                LoadItems(MainGr, Rull);

                //Agrega el retorno del grupo
                GrGroups.AddButton("Back", Translator.Term("Back"), Rull).Click += new EventHandler(GroupReturn_Click);
            }
        }

        void GroupReturn_Click(object sender, EventArgs e)
        {
            LoadGroups("");
        }
        void LoadItems(string GrID, Color BckColor)
        {
            if (Statics.InDesignMode) return;
            GrItems.Controls.Clear();
            // Prefixes the query with "top N", where N is App_POSButtonsPerPage for this form
            // formatted without decimals. For example, 24.0 gives "top 24".
            string _SQL = "top " + SpFun.GetNumber("App_POSButtonsPerPage:" + this.Name + "'", DataAccessingType.MainAccounts).ToString("0");
            // GrID is placed in the query without surrounding quotes.
            _SQL += " * from @TableName where DefGroups_No=" + GrID.Replace("'", "''");

            Boolean _Trm = ProgramLanguage.IsSecondLang && ! SpFun.GetBoolean("App_RestLtName:" + this.Name + "'", DataAccessingType.MainAccounts) ;

            TBReader R = SpFun.GetTBReader(_SQL, DataAccessingType.MainAccounts);
            if (_Trm)
            {
                while (R.Read())
                {
                    // When Showprices is set, the caption gets a newline and the unit price in
                    // ValuesFormat. A DtDivItems_Rull of 0 uses the group colour passed in; any
                    // other value is read as an ARGB colour.
                    GrItems.AddButton(R["Ky"].ToString(),
                        SpFun.IsEmpty(R["DefGroups_DtGr_AnotherLng"].ToString(), R["tDtDivItems_DtItm"].ToString()) +
                        (Showprices ? "\n" + SpFun.CNumber(R["DtDivItems_UnitPrice"]).ToString(DatabaseProperties.ValuesFormat) : ""),
                        SpFun.CInt(R["DtDivItems_Rull"]) == 0 ? BckColor : Color.FromArgb(SpFun.CInt(R["DtDivItems_Rull"])))
                        .MouseDown += new MouseEventHandler(RestaurantPOS_MouseDown);
                }
            }
            else
            {
                while (R.Read())
                {
                    GrItems.AddButton(R["Ky"].ToString(),
                        SpFun.IsEmpty(R["tDtDivItems_DtItm"].ToString(), R["DefGroups_DtGr_AnotherLng"].ToString()) +
                        (Showprices ? "\n" + SpFun.CNumber(R["DtDivItems_UnitPrice"]).ToString(DatabaseProperties.ValuesFormat) : ""),
                        SpFun.CInt(R["DtDivItems_Rull"]) == 0 ? BckColor : Color.FromArgb(SpFun.CInt(R["DtDivItems_Rull"])))
                        .MouseDown += new MouseEventHandler(RestaurantPOS_MouseDown);
                }
            }
        }

        /// <summary>
        /// Quantity is TmpQty if positive, else 1, when App_POSSingleItems is on or the left button
        /// is pressed. Any other button gives -1. For example, typing 3 then left-clicking adds 3,
        /// while a right-click with single items off adds -1.
        /// </summary>
        void RestaurantPOS_MouseDown(object sender, MouseEventArgs e)
        {
            AddItem(((Control)sender).Name, 
                POSRd.GetBoolean("App_POSSingleItems") || e.Button == MouseButtons.Left ? (TmpQty > 0 ? TmpQty : 1) : -1);
            TmpQty = 0;
        }

        void RestaurantPOS_Click(object sender, EventArgs e)
        {
            // LastGroup records the clicked group. For a parent group the panel is rebuilt with
            // its subgroups, and items are then loaded again in the clicked button's colour.
            LastGroup = ((Control)sender).Name;
            if (SpFun.GetNumber("App_RestIsParent:" + this.Name + "_" + LastGroup + "'", DataAccessingType.MainAccounts) > 0)
                LoadGroups(LastGroup);
            LoadItems(LastGroup, ((Control)sender).BackColor);
        }

        void RestaurantPOS_Shown(object sender, EventArgs e)
        {
            numberButtons1.ButtonClicked += new ButtonEventHandler(numberButtons2_ButtonClicked);
        }

        void numberButtons2_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
        {
        }

        /// <summary>
        /// The price is always looked up first, for quantity 1 at MnPrice.
        /// </summary>
        void AddItem(string IKy, float Qty)
        {
            double PrLst = DatabaseValues.ItemPrice(IKy, 1, MnPrice);

            // With App_POSSumSameItems on, the first row whose Item_Ky matches ignoring case has
            // Qty added to its quantity and the method returns. For example, 2 plus -1 gives 1,
            // and the looked-up price is not written.
            if (POSRd.GetBoolean("App_POSSumSameItems"))
                foreach (SpDetailsView Dr in Tv.Controls)
                    if (SpFun.CString(Dr["Item_Ky"]).ToLowerInvariant() == IKy.ToLowerInvariant())
                    {
                        Dr["Quantity"] = Dr.GetDouble("Quantity") + Qty;
                        Dr.ResitView();
                        return;
                    }

            int I = Tv.AddRow().Index;
            Tv[I]["Item_Ky"] = IKy;
            Tv[I]["Quantity"] = Qty;
            Tv[I]["ItemPrice"] = PrLst;
            Tv[I].ResitView();
        }

        /// <summary>
        /// Caches translations in Trms and calls ProgramLanguage.Term only when the cached text is
        /// empty.
        /// </summary>
        string Term(string Trm)
        {
            string TT = Trms[Trm];
            if (SpFun.NoText(TT))
                Trms[Trm] = TT = ProgramLanguage.Term(Trm);
            return TT;

        }
        /// <summary>
        /// Each set rebuilds the GrCr caption from Term("Repait"), appending ":n ]" only for
        /// positive values; 5 gives ":5 ]".
        /// </summary>
        int TmpCr
        {
            get { return _tmpCr; }
            set
            {
                _tmpCr = value;
                GrCr.Text = Term("Repait");
                if (_tmpCr > 0) GrCr.Text += ":" + _tmpCr.ToString() + " ]";
            }
        }
        /// <summary>
        /// Each set rebuilds Lpl as the quantity term, then ":n ]" when positive, then a separator
        /// chosen by RightToLeft, then the multiply term.
        /// </summary>
        int TmpQty
        {
            get { return _tmpQty; }
            set
            {
                _tmpQty = value;
                Lpl.Text = Term("Quantity");
                if (_tmpQty > 0) Lpl.Text += ":" + _tmpQty.ToString() + " ]";
                if (ProgramProperties.RightToLeft == RightToLeft.Yes)
                    Lpl.Text += "\x09 ";
                else Lpl.Text += " \x32 ";
                Lpl.Text += Term("Multiply");

            }
        }
        /// <summary>
        /// Keypad input goes to TmpCr while InClose is set and to TmpQty otherwise.
        /// </summary>
        int TmpNumber
        {
            get
            {
                if (InClose)
                    return TmpCr;
                else return TmpQty;
            }
            set
            {
                if (InClose)
                    TmpCr = value;
                else TmpQty = value;
            }
        }

        void numberButtons1_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
        {

            // "<=" drops the last digit (37 becomes 3), "esc" clears the value, and digits append
            // (3 then 7 gives 37). Other keys leave the value unchanged.
            switch (e.Value.ToLowerInvariant())
            {
                case "<=":
                    TmpNumber /= 10;
                    break;

                case "esc":
                    TmpNumber = 0;
                    break;

                case "0":
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    TmpNumber = TmpNumber * 10 + (int)SpFun.CNumber(e.Value);
                    break;

            }
            // While the down payment field is selected, any keypress turns off its automatic set
            // on lost focus.
            if (DnmpIsSelected)
                NmbDownPayment.AutoSetOnLostFocus = false;

        }
        void SetNewRecord()
        {
            // Clears DataChanged before moving to a new record. The cost centre defaults from
            // general properties, and DTm is given the same date and time as EdInDate.
            DataChanged = false;
            DataEntryMethods.GotoRecordForNormalForm(FormCommand.RecordNew, this);
            SrhCostCenter.Value = DatabaseProperties.GeneralProperties.GetText("CostCent_No");
            EdInDate.Value = SpFun.Now();
            DTm.Value = EdInDate.Value;
            // Totals are recalculated only once LocalLoaded is set.
            if (LocalLoaded)
            RecalcTotals();
        }
    }


}
