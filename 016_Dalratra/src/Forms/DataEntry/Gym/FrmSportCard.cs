/*
 * Runs the sport card entry form, whose record saves to the Cards table. FormWillBeLoad builds the
 * teachers grid columns, a sync menu item and the card-type choices, and it hooks extra load
 * handlers. The card-type combo decides how SetPricesGrid rebuilds the prices grid Tv: period mode
 * shows one row per period with an amount, and category mode lets the user add category rows with
 * days and amount. LoadGrid fills period amounts when a record loads. On save, empty revenue and
 * fee accounts take the gym defaults.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra;


namespace Dalratra.Forms.DataEntry.Gym
{
    public partial class FrmSportCard : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public FrmSportCard()
        {
            InitializeComponent();
            CardSecurityType = global::Dalratra.CardSecurityType.Card;
            SecurityCardName = "Card";
        }

        private void ChangeCode()
        {
            // Runs for a new record and from SrhMainCost_ValueChanged, replacing whatever code was
            // typed.
            TxCode.Text = DatabaseValues.NewCostCenter("", 1);

        }
        private void MethodsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            TvTchr.AddTextColumn("المعلم", "TchrName", 125, true);
            TvTchr.AddTextColumn("TimeZone", "TimeZone", 125, true);
            TvTchr.AddTextColumn("TearmAll", "TearmAll", 125, true);
            TvTchr.AddTextColumn("Tearm", "Tearm", 125, true);
            TvTchr.AddTextColumn("CartdUpdate", "CartdUpdate", 125, true);

            // The menu item's Click goes to MethodsCards_Click, which works on the teachers grid's
            // current row.
            TvTchr.AddMenuItem("Synchronize Teachers", "Sync", true).Click+= new EventHandler(MethodsCards_Click);

            // SetPricesGrid switches on SelectedIndex, not on these values, so this item order
            // fixes the modes: index 0 is Period and index 1 is Category.
            CmbCardType.AddItem(1, "Period");
            CmbCardType.AddItem(2,"Cagtegory");
            CmbCardType.SelectedIndex = 0;
            CmbCardType.Editable= false;
            
            // The handler is attached after SelectedIndex is set, so that assignment does not
            // rebuild the grid; FormLoaded builds it instead.
            CmbCardType.SelectedIndexChanged += new EventHandler(CmbCardType_SelectedIndexChanged);
            // This adds LoadGrid to record loading, alongside the DataRecordLoaded handler the
            // designer attaches.
            DataRecordLoaded += new EventHandler(FrmSportCard_DataRecordLoaded);

        }

        private void FrmSportCard_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void CmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        { 
            SetPricesGrid();
        }
        private void MethodsCards_Click(object sender, EventArgs e)
        {
            if (TvTchr.CurCell == null)
                return;
            string sGuid= SpFun.CString(TvTchr.CurCell.RowKey);
            // Keys of five characters or fewer are ignored. Otherwise every Taeachers row except
            // the current one gets CartdUpdate set to 0.
            if(sGuid.Length>5)
                DatabaseVoids.RunCommand("UPDATE Taeachers SET CartdUpdate=0 where Guide<>@Guide", 0, sGuid, "");
        }

        private void SrhMainCost_ValueChanged(object sender, EventArgs e)
        {
            ChangeCode();
        }

        private void MethodsCards_DataRecordNew(object sender, EventArgs e)
        {
            ChangeCode();
        }

        private void Tv_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            SetLsnsCount();
        }

        private void MethodsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            SetLsnsCount();
        }

        private void Tv_RowDeleted(object sender, EventArgs e)
        {
            SetLsnsCount();
        }

        void SetLsnsCount()
        {
            int iTop = CurrentGuide.Length>0? Education.MethodLesons(CurrentGuide)-(int)(
                SpFun.GetNumber("select top 1 count from cards where CardGuide='" + CurrentGuide.Replace("'", "''") + "'", DataAccessingType.MainBase))
                : 0;
        }

        private void FrmSportCard_FormLoaded(object sender, EventArgs e)
        {
            SetPricesGrid();
            // Cleared after the grid is rebuilt, so the form starts out unchanged.
            DataChanged=false;

        }
        void RefGrid()
        {
            // Keeps only the first column. With 3 columns, RemoveRange(1, 2) leaves column 0; with
            // 0 or 1 columns nothing is removed.
            if (Tv.Cols.Count > 1)
                Tv.Cols.RemoveRange(1, Tv.Cols.Count - 1);
        }

        void SetPricesGrid()
        {
            switch (CmbCardType.SelectedIndex)
            {

                case 0://period
                    Tv.Rows.Clear();
                    // In period mode the rows come from the query below, so the grid neither loads
                    // them itself nor lets the user add rows.
                    Tv.AutoLoadData = false;
                    Tv.AllowAddRows = false;
                    Tv.ClearOnNew = false;
                    RefGrid();
                    Tv.AddSearchColumn("guide", Translator.Term("Periods"), true, ICardType.Periods, 125, "").CellStyle.ReadOnly = iGBool.NotSet;

                    Tv.AddNumber("LAmount", "Amount", true, Wdth: 100, ColFormat: DatabaseProperties.ValuesFormat, DefaultValue: 0);

                    Tv.ShowStatement = XtrGridTools.GetShowStatement(Tv);

                    // The left join returns every period, with LAmount null where this card has
                    // none. Quotes in the guide are doubled. Only Guide is copied into the grid
                    // here; LoadGrid fills the amounts.
                    TBReader R = SpFun.GetTBReader("SELECT Periods.Guide, Periods.Nm, CardsValues.LAmount FROM Periods LEFT OUTER JOIN CardsValues ON Periods.Guide = CardsValues.VGuide AND CardsValues.CardGuide='" + (CurrentGuide ?? "").Replace("'", "''") + "'", DataAccessingType.OptionalBase);
                    Tv.Rows.Count = R.Count;
                    while (R.Read())
                        Tv["guide", R.CurrentRowIndex] = R["Guide"];


                    Tv.RefreshGrid();
                    break;
                case 1: // category
                    Tv.Rows.Clear();
                    // In category mode the grid loads and saves its own rows, and the user may add
                    // categories.
                    Tv.AutoLoadData = true;
                    Tv.AllowAddRows = true;
                    Tv.ClearOnNew = true;
                    RefGrid();
                    string sCategory = GymProperties.AttendancesSubscriptionCategory;
                    // When the attendance subscription category setting is empty, no filter is
                    // applied; otherwise the search is limited to that CatGuide.
                    Tv.AddSearchColumn("guide", "Category", true, ICardType.Category, 100, "", null, "", "", SpFun.NoText(sCategory)? "" : "CatGuide ='" + sCategory.Replace("'", "''") + "'");

                    Tv.AddNumber("Days", "Days", true, Wdth: 100, ColFormat: "0", DefaultValue: 0);
                    Tv.AddNumber("LAmount", "Amount", false, Wdth: 100, DefaultValue: 0, ColFormat: DatabaseProperties.ValuesFormat);
                    
                    
                    Tv.ShowStatement = XtrGridTools.GetShowStatement(Tv);

                    Tv.RefreshGrid();

                    break;
            }

        }
        void LoadGrid()
        {
            int iIndex = CmbCardType.SelectedIndex;
            // Runs only in period mode, because category rows arrive through AutoLoadData.
            if (iIndex != 0)
                return;
            // Reads this card's CardsValues rows. Each grid row's period guide indexes this
            // collection, and the matching ObValue becomes that row's amount.
            TowStringsAndObjectCollection Stat = new TowStringsAndObjectCollection(SpFun.GetTBReader("SELECT [Guide], [VGuide], [LAmount] FROM [CardsValues] where [CardGuide]='" + (CurrentGuide ?? "").Replace("'", "''") + "'", DataAccessingType.MainBase), "guide", "VGuide", "LAmount");

            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                Tv["LAmount", i] = Stat[Tv.GetString(i, "guide")].ObValue;
            }
        }

        private void FrmSportCard_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void FrmSportCard_SaveButtonClicked(object sender, EventArgs e)
        {
            // Both account fields are required; when left empty they take the gym-wide default
            // accounts.
            if (SrhRevAc.IsEmpty)
                SrhRevAc.Value = GymProperties.GymRevenueAccount;
            if (SrhFeeAc.IsEmpty)
                SrhFeeAc.Value = GymProperties.GymFeeAccount;
        }
    }
}
