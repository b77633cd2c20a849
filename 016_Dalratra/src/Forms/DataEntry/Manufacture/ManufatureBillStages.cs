/*
 * Lists the manufacturing records of one type that sit at one stage, are not closed, have started
 * and have not ended, and refreshes the list on a timer. The constructor splits its "type:stage"
 * argument into TypeID and StageID, which pick the Manufacturing_Stages table suffix and the stage
 * filter. It also looks up the next stage, whose presence adds a "Done Production" button. Load
 * closes the form when the type's table yields no row, Shown adjusts controls and starts the
 * timer, and each report load fills the grid and clears LocalWork so later ticks may reload again.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public class ManufatureBillStages : Dalratra.Forms.Inherits.FinalReport
    {
        /// <summary>
        /// A timer tick sets this to true before it reloads, and the report load sets it back to
        /// false, so ticks that arrive while a reload is still pending do nothing.
        /// </summary>
        bool LocalWork = false;
        System.Windows.Forms.Timer nTmr = null;
        TBReader MyOrd = null;
        private string StageID = "";
        private string TypeID = "";
        private string PNextCategory = "";
        /// <summary>
        /// Names copied from each result row into the grid cell of the same column; it is filled by
        /// LoadColumns on FormReady, so LoadData depends on that handler having run.
        /// </summary>
        string[] RpFields;
        #region Declarations
        IContainer components = null;
        #region Constructors
        public ManufatureBillStages(string _details) : base()
        {
            // For "3:7", TypeID becomes "3" and StageID "7", and Name becomes "3_7"; with no
            // colon, both IDs keep their empty defaults.
            string[] Details = _details.Split(':');
            if (Details.Length > 1)
            { 
                TypeID = Details[0]; 
                StageID = Details[1];
            }
            Name = _details.Replace(':', '_');   
            // Value1 is the table suffix of the next stage, used by the "Done Production" button;
            // when it is empty, Shown adds no such button.
            PNextCategory = ManufacturingTools.GetManufacturingNextStage(StageID).Value1;
            InitializeComponent();
            FormReady += new EventHandler(ManufatureBillStages_FormReady);
            Shown += new EventHandler(ManufatureBillStages_Shown);
            Load += new EventHandler(ManufatureBillStages_Load);
            ReportWillBeLoad += new CancelEventHandler(ManufatureBillStages_ReportWillBeLoad);
            FormClosed += new FormClosedEventHandler(ManufatureBillStages_FormClosed);
        }
        #endregion Constructors

        #endregion Declarations

        #region OnCompileStuffs
        void ManufatureBillStages_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (nTmr != null) nTmr.Stop();
        }

        void ManufatureBillStages_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            LoadData();
            LocalWork = false;
        }

        void ManufatureBillStages_Load(object sender, EventArgs e)
        {
            MyOrd = SpFun.GetTBReader("Select Top(1) * from Manufacturing_Stages" +
                                      TypeID + "", DataAccessingType.sqldatatable);
            // The form closes when the type's stage table returns no row.
            if (!MyOrd.Read()) this.Close();
        }
        void ManufatureBillStages_Shown(object sender, EventArgs e)
        {
            // The button mBt is removed from its own parent before SrhCurrency is detached.
            SrhCurrency.mBt.Parent.Controls.Remove(SrhCurrency.mBt);
            SrhCurrency.Parent.Controls.Remove(SrhCurrency);
            NmbRate.Parent.Controls.Remove(NmbRate);
            AddRpButton("Start Stage").Click += new EventHandler(ManufatureBillStages_Click);
            // The title joins the customer name from the row read in Load with the used setting of
            // the stage record whose ID is StageID.
            this.Text = MyOrd.GetCardName("Customer", "Customer_Name") + " " +
                            SpFun.GetString("Select Top(1) Manufacturing_UsedSetting from Manufacturing_Stages Where ID = " + StageID,
                            DataAccessingType.sqlcommand);
            nTmr = new System.Windows.Forms.Timer();
            // Starts at one second so the first refresh comes quickly; the first tick raises the
            // interval to 30000.
            nTmr.Interval = 1 * 1000;
            nTmr.Tick += new EventHandler(NTmr_Tick);
            nTmr.Start();

            if (!SpFun.NoText(PNextCategory))
            {
                AddRpButton("إستلام منتج", Term("Done Production"), Dalratra.Forms.Reports.Resources.ReportsResource.RpShow, Dalratra.Forms.Reports.Resources.ReportsResource.ShowRpS, false).Click += new EventHandler(ManufatureBillStages_Click1);
            }
        }

        void ManufatureBillStages_Click1(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            // The row key is the record ID that LoadData stored.
            string DoneID = eTv.Details.CurCell.RowKey;
            // Writes the current date into Manufacturing_DoneProductsGoToStage0 of the row with
            // that ID in the next stage's table, then refreshes the grid.
            DataFunctions.ExcuteThis(@"Update Manufacturing_Stages" + PNextCategory +
                                        @" Set Manufacturing_DoneProductsGoToStage0 = Getdate() Where ID = " + 
                                        DoneID + "");
            ReloadAll();
        }

        void ReloadAll()
        {
            // The timer is held during the reload so no tick fires partway through, and its
            // 30-second wait starts again afterwards.
            nTmr.Stop();
            ReloadReport();
            nTmr.Start();
        }
        void ManufatureBillStages_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            // Calls the stored procedure with 0, the type and the selected record key; the grid is
            // not reloaded here, so the change appears on a later tick.
            DatabaseVoids.RunCommand(@"Spr_UpdateManufacturingStage", 
                                     0,
                                     TypeID,
                                     eTv.Details.CurCell.RowKey);
        }
        
        void ManufatureBillStages_FormReady(object sender, EventArgs e)
        {
            LoadColumns();
        }
        public void ShowReport()
        {
            ShowMe("");
        }
        private void LoadColumns()
        {
            AddColumn("Manufacturing_Title", Term("Kind"), 100, Dalratra.DatabaseProperties.ShortDateFormat);
            AddColumn(@"Designer_Name", Term("Designer"), 100, Dalratra.DatabaseProperties.ShortDateFormat);
            AddColumn(@"Manufacturing_StartedDate", Term("Date"), 100, DatabaseProperties.ShortDateFormat);
            AddColumn(@"Manufacturing_StartedBy", Term("Employee"), 100, DatabaseProperties.ShortDateFormat);
            AddColumn(@"Manufacturing_EndedDate", Term("Date"), 100, DatabaseProperties.ShortDateFormat);

            AddColumn(@"Manufacturing_EndedBy", Term("Employee"), 150, "");
            AddColumn(@"Manufacturing_MadeIn", Term("Company"), 150, "");
            AddColumn(@"Manufacturing_MadeInBranch", Term("Branch"), 150, "");

            AddColumn(@"Manufacturing_UsedSetting", Term("Settings"), 150, "");
            AddColumn(@"Manufacturing_Note", Term("Notes"), 150, "");

            RpFields = new string[] { "Designer_Name", 
                @"Manufacturing_Title",
                @"Manufacturing_StartedDate",
                @"Manufacturing_StartedBy",
                @"Manufacturing_EndedDate",
                @"Manufacturing_EndedBy",
                @"Manufacturing_MadeIn",
                @"Manufacturing_MadeInBranch",
                @"Manufacturing_UsedSetting",
                @"Manufacturing_Note"
            };
        }

        void NTmr_Tick(object sender, EventArgs e)
        {
            // Only the first tick changes the interval, because after that it is never below
            // 10000.
            if (nTmr.Interval < 10000) nTmr.Interval = 30000;
            if (LocalWork) return;
            LocalWork = true;

            ReloadReport();
        }

        private void LoadData()
        {
            TBReader MyOrd = SpFun.GetTBReader(MyStatement(), DataAccessingType.repdatatableclean);
            // The grid gets one row per result row before filling, and each row is addressed by
            // the reader's CurrentRowIndex.
            eTv.Details.Rows.Count = MyOrd.Count;
            while (MyOrd.Read())
            {
                eTv.Details.Rows[MyOrd.CurrentRowIndex].Key = MyOrd.GetString("ID");
                foreach (string item in RpFields)
                {
                    // Each name in RpFields must exist both as a grid column and as a result
                    // column.
                    eTv.Details.Cells[MyOrd.CurrentRowIndex, item].Value = MyOrd[item];
                }
            }
        }

        string MyStatement()
        {
            // IsNull maps missing dates to 0, so the filter keeps rows whose start value is at
            // least 1000 and whose end value is below 1000 or missing.
            string Stm = @"Select * From Manufacturing_Stages" + TypeID + @" 
                           Where IsNull(Manufacturing_Closed,0) = 0 
                            And IsNull(Manufacturing_StartedDate,0) >= 1000 
                            And IsNull(Manufacturing_EndedDate,0) < 1000
                            And Manufacturing_StageID = " + StageID;

            // A date bound is added only when the picker value is above 10. The upper bound is
            // compared against the day after the chosen date, so a start on the chosen day still
            // passes.
            if (EDFDate.DateValue > 10) Stm += @"  And Manufacturing_StartedDate >= '" + EDFDate.DateValue.ToString(Dalratra.DatabaseProperties.ShortDateFormat);
            if (EDToDate.DateValue > 10) Stm += @"  And Manufacturing_StartedDate <= '" + (EDToDate.DateValue + 1).ToString(Dalratra.DatabaseProperties.ShortDateFormat);
            return Stm;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "متابعة الإنتاج";
        }

        #endregion Windows Form Designer generated code
        #endregion OnCompileStuffs
    }
}
