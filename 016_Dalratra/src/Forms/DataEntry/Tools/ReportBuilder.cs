/*
 * Builds a data-entry form for report definitions, with a tree grid of tables and their columns,
 * several child grids and a script editor whose keywords come from the form's parameters. The
 * constructor wires form and grid events. FormWillBeLoad adds the grid columns, and record load
 * and save events hand off to LoadData and SaveData. Each child grid saves under the record's
 * PORGID and shows only rows whose CUSTOMTYPE matches one ReportType name. The script editor's
 * keywords are refreshed from GetParams before each save attempt and after a paste.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Classes;
using FastReport;
using Dalratra.Controls.GenaralControls;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ReportBuilder : FormDataEntryXtra
    {
        /// <summary>
        /// Loads the commands grid TvCommands for this form, keyed by PORGID and given the VTABLE,
        /// VFIELD, EVFIELD, EVCONDFIELD and EVCONDITION column names.
        /// </summary>
        CommandsGridloader EvClass;

        /// <summary>
        /// Drag-and-drop manager that the constructor attaches to TvFlds, with moves inside that
        /// one grid allowed.
        /// </summary>
        iGDragDropManager fManager;
        private int LID;
        private System.Windows.Forms.Timer Tmr;
        private bool InSetKeyWords;
        private List<string> SvFields;
        private TBReader CurrentRc;
        private IContainer components = null;
        private xTreeGrid Tv;
        private iGCellStyle xTreeGrid1DefaultCellStyle;
        private iGColHdrStyle xTreeGrid1DefaultColHdrStyle;
        private iGCellStyle xTreeGrid1RowTextColCellStyle;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkTotals;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkUnUsed;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer SpBill;
        private XtrEnterDataGrid TvExFields;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private XtrDataCombo CmbViewType;
        private DataScriptingText Rc;
        private XtrEnterDataGrid TvControls;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer PnlRc;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtTest;
        private XtrEnterDataGrid TvFlds;
        private SpDropDown BtTemplates;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer SppExtras;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private XtrEnterDataGrid TvFooters;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrReport;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCostomValues;
        private XtrEnterDataGrid TvCommands;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrReportOptions;
        private XtrEnterDataGrid TvRPO;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton4;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrRpC;
        private XtrEnterDataGrid TvRpC;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCheck;

        /// <summary>
        /// The order matters here: InitializeComponent creates Tv and the child grids, so
        /// SetGridLines, the key mappings and the handlers must come after it.
        /// </summary>
        public ReportBuilder()
        {
            fManager = new iGDragDropManager();
            LID = 0;
            InSetKeyWords = false;
            SvFields = null;
            CurrentRc = null;
            InitializeComponent();
            SetGridLines();
            Tv.AutoLoadGroupDetails = false;
            this.SecurityType = global::Dalratra.SecurityType.ByAllow;
            // Maps the form key PORGID to ORDINAL, and also saves REPORTTYPE from ORDINAL.
            KeysToSave["PORGID"] = "ORDINAL";
            ExtraToSave["REPORTTYPE"] = "ORDINAL";
            FormWillBeLoad += new EventHandler(ReportBuilder_FormWillBeLoad);
            Tv.AfterRowStateChanged += new iGAfterRowStateChangedEventHandler(Tv_AfterRowStateChanged);
            BeforeDataSave += new CancelEventHandler(ReportBuilder_BeforeDataSave);
            DataUpdateSuccessfully += new EventHandler(ReportBuilder_DataUpdateSuccessfully);
            DataInsertedSuccessfully += new EventHandler(ReportBuilder_DataInsertedSuccessfully);
            DataRecordLoaded += new EventHandler(ReportBuilder_DataRecordLoaded);
            FormClosed += ReportBuilder_FormClosed;
            // Each child grid maps PORGID to a different column and gets a CUSTOMTYPE filter. For
            // example, TvFooters shows only rows where CUSTOMTYPE = 'FootersForReportDefinition'.
            TvExFields.KeysToSave.Add(new TowStringsValue("PORGID", "pid"));
            TvExFields.ExtraOnShowStatement = " CUSTOMTYPE ='" + ReportType.ExtraExportedFieldsForReportDefinition.ToString() + "'";
            TvControls.KeysToSave.Add(new TowStringsValue("PORGID", "ORDINAL"));
            TvControls.ExtraOnShowStatement = " CUSTOMTYPE ='" + ReportType.ReportControlsDefinition.ToString() + "'";
            TvFlds.KeysToSave.Add(new TowStringsValue("PORGID", "FPORGID"));
            TvFlds.ExtraOnShowStatement = " CUSTOMTYPE ='" + ReportType.LoadOatimationForReportDefinition.ToString() + "'";
          
            TvFooters.KeysToSave.Add(new TowStringsValue("PORGID", "ADATAID"));
            TvFooters.ExtraOnShowStatement = " CUSTOMTYPE ='" + ReportType.FootersForReportDefinition.ToString()+"'";
            TvCommands.KeysToSave.Add(new TowStringsValue("PORGID", "FCOUNT"));
            TvCommands.ExtraOnShowStatement = " CUSTOMTYPE ='" + ReportType.ReportViewCommand.ToString()+"'";
            TvRPO.KeysToSave.Add(new TowStringsValue("PORGID", "FPARAMS"));
            // TvRPO is the only grid whose filter takes several types: the string, check and combo
            // report option kinds, joined in an IN list.
            TvRPO.ExtraOnShowStatement = " CUSTOMTYPE IN('" + ReportType.ReportOjtionsString.ToString() +"','"+ ReportType.ReportOjtionsCheck.ToString() + "','"+ ReportType.ReportOjtionsCombo.ToString() + "') ";
            TvRpC.KeysToSave.Add(new TowStringsValue("PORGID", "ANAME"));
            TvRpC.ExtraOnShowStatement = " CUSTOMTYPE = '" + ReportType.ReportCondtion.ToString() + "'";
            AfterDataPast += new EventHandler(ReportBuilder_AfterDataPast);
            EvClass = new CommandsGridloader(this, TvCommands, "PORGID", "VTABLE", "VFIELD", "EVFIELD", "EVCONDFIELD", "EVCONDITION");
            // A one-second timer whose Tick goes to Tmr_Tick. The constructor doesn't start it.
            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            TvCommands.CurCellChanged += TvCommands_CurCellChanged;
            // Moves are allowed inside one grid, so rows of TvFlds can be reordered by dragging.
            fManager.AllowMoveWithinOneGrid = true;
            fManager.Manage(TvFlds, true, true);
          
        }

        private void TvCommands_CurCellChanged(object sender, EventArgs e)
        {
            if (TvCommands.CurCell == null) return;
        }

        /// <summary>
        /// A paste can bring in new parameters, so the script editor's keywords are rebuilt from
        /// GetParams.
        /// </summary>
        void ReportBuilder_AfterDataPast(object sender, EventArgs e)
        {
           Rc.SetKeyWords(this.GetParams());
        }

        /// <summary>
        /// Runs on every close, whether or not anything was saved, and reloads the designed reports
        /// list.
        /// </summary>
        void ReportBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadDesignedReports();
        }

        void ReportBuilder_DataRecordLoaded(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Export is refused while there are unsaved edits, because the exported administration
        /// data comes from the stored record for CurrentGuide. If CurrentGuide is empty, it returns
        /// without a message.
        /// </summary>
        void ReportBuilder_ExportClick(object sender, EventArgs e)
        {

            if (DataChanged)
            {
                Dalratra.Classes.SpFun.MsgBox("يجب حفظ البيانات الحاليه اولا ");
                return;
            }
            if (SpFun.NoText(CurrentGuide)) return;
            SpFun.ExportThisToXML(DatabaseValues.GetAdministrationData(CurrentGuide), "Admin", "mb", "", true);
        }
       
        /// <summary>
        /// InsertAdministrationData returns the key of the inserted record. The form moves to that
        /// record only when the key is non-empty.
        /// </summary>
        void ReportBuilder_ImportClick(object sender, EventArgs e)
        {

            string U = DatabaseValues.InsertAdministrationData(CurrentGuide, "");
            if (!SpFun.NoText(U)) DataEntryMethods.GotoRecord(U, this, true);
        }
        /// <summary>
        /// Both a successful insert and a successful update end in SaveData, so the child data is
        /// written after the main record in either case.
        /// </summary>
        void ReportBuilder_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }

        void ReportBuilder_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveData();
        }


        /// <summary>
        /// Cancels the save when DataReadyToSave returns false. The keywords are still refreshed
        /// from GetParams even when the save is cancelled.
        /// </summary>
        void ReportBuilder_BeforeDataSave(object sender, CancelEventArgs e)
        {
            e.Cancel = !DataReadyToSave();
            Rc.SetKeyWords(this.GetParams());
        }
        /// <summary>
        /// Sets Tv's grid lines to extended auto mode, with every line kind drawn dotted.
        /// </summary>
        void SetGridLines()
        {
            Tv.GridLines.Mode = iGGridLinesMode.ExtendedAuto;
            Tv.GridLines.Horizontal.DashStyle = Tv.GridLines.HorizontalLastRow.DashStyle = Tv.GridLines.HorizontalExtended.DashStyle
                = Tv.GridLines.Vertical.DashStyle = Tv.GridLines.VerticalExtended.DashStyle = Tv.GridLines.VerticalLastCol.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

        }

        /// <summary>
        /// Runs whenever a row of Tv changes state, for example when it is expanded or collapsed,
        /// and passes the row index on to LoadTvRowDetails.
        /// </summary>
        void Tv_AfterRowStateChanged(object sender, iGAfterRowStateChangedEventArgs e)
        {
           LoadTvRowDetails(e.RowIndex);


        }

        /// <summary>
        /// Loads a table row's columns only the first time it is expanded. Say row 3 is at level 0
        /// and row 4 is at level 1: row 3 already has children, so nothing is loaded. The bounds
        /// check also lets the last row load without reading past the end of Rows.
        /// </summary>
        private void LoadTvRowDetails(int Rw)
        {
            if (IsTable(Rw) && Tv.Rows[Rw].Expanded)
            {
                if (Rw < Tv.Rows.Count - 1)
                {
                    if (Tv.Rows[Rw + 1].Level > Tv.Rows[Rw].Level) return;
                }

                LoadTableCols(Rw);
            }
        }
        /// <summary>
        /// Adds the column sets of all the grids before the form's data is shown, and then adds the
        /// custom-values, commands and report-options grids.
        /// </summary>
        void ReportBuilder_FormWillBeLoad(object sender,EventArgs e)
        {
           
            // The first column of Tv is a combo of table names taken from GetTables.
            // AfterCommitEdit is hooked just after it is added.
            XtrGridTools.AddComo(Tv, "PORGID", ProgramLanguage.Term("Table Name"), 200, GetTables(),false);
            Tv.AfterCommitEdit += Tv_AfterCommitEdit;
            XtrGridTools.AddBooleanCol(Tv, "BUSED", "");
            // TVal starts empty when it is passed to the POBJECTID script column. It is then
            // filled with the key choices, such as ORDINAL for the record itself and PORGID for
            // the record id, and used for the hidden TBLFOREIGNKEY combo.
            List<TowStringsValue> TVal = new List<TowStringsValue>();
            XtrGridTools.AddScriptCol(Tv, "POBJECTID", "Relation ID", "", 150, false, TVal);
            XtrGridTools.AddBooleanCol(Tv, "BEXTRA", "Extra");
            TVal.Add(new TowStringsValue("ORDINAL","The record itself"));
            TVal.Add(new TowStringsValue("PORGID", "The record id"));
            TVal.Add(new TowStringsValue("FPORGID", "The parent id"));
            TVal.Add(new TowStringsValue("ADATAID", "Header Id"));
            TVal.Add(new TowStringsValue("FOBJECTID", "Parent Id"));
            TVal.Add(new TowStringsValue("POBJRELATIONID", "Related id"));
            XtrGridTools.AddComo(Tv, "TBLFOREIGNKEY", "Foreign Key", 100, TVal,true).Visible=false;
            // Three plain text columns hold the query statement, the Linq query and the
            // application function of each table row. Ellipsis clicks in Tv go to
            // Tv_EllipsisButtonClick.
            Tv.Cols.Add("SELECTSCR", ProgramLanguage.Term("Query Statement"),125);
            Tv.Cols.Add("SQUERYF", ProgramLanguage.Term("Linq/System.Data.Linq Query"), 125);
            Tv.Cols.Add("SAPPFUNC", ProgramLanguage.Term("Application Function"), 125);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);

            TvExFields.AddTextColumn("PORGID", "Field Name", 150, true);
            XtrGridTools.AddScriptCol(TvExFields, "POBJECTID", "Relation ID", "", 200, true, new List<TowStringsValue>());
            TvExFields.BeforeCellValueChange += TvExFields_BeforeCellValueChange;
            TvFooters.AddTextColumn("PORGID", "Structure", 150, true);
            // A footer's relation script can be chosen from two values: "hand" to type the value
            // by hand, or "debit" for the chain debit value. Its credit value has a column of its
            // own.
            List<TowStringsValue> FUpossibles = new List<TowStringsValue>();
            FUpossibles.Add(new TowStringsValue("hand", "Type Manually"));
            FUpossibles.Add(new TowStringsValue("debit", "The Chain Debit Value"));
            XtrGridTools.AddScriptCol(TvFooters, "POBJECTID", "Relation ID", "", 200, true, FUpossibles);
            TvFooters.AddTextColumn("SCREDITRELATION", "Credit Value ",100,false);
      
            PrepareCustomValues();
            PrepareCustomCommands();
            PrepareReportOptions();
        }

        /// <summary>
        /// Sets up the report options grid with name, statement and used columns, and the report
        /// condition grid with a flagging value and a script column that chooses the table.
        /// </summary>
        private void PrepareReportOptions()
        {
            TvRPO.AddTextColumn("PORGID", "Name", 150, true);
            TvRPO.AddTextColumn("FPORGID", "Statement", 125, true);
            TvRPO.AddBoolean("BUSED", "USED");
            TvRpC.AddTextColumn("PORGID", "Flafging Value", 150, false);
            XtrGridTools.AddScriptCol(TvRpC, "POBJECTID", "For Table", "", 125, true);



        }

        private void PrepareCustomCommands()
        {
        }

        /// <summary>
        /// Sets up TvControls, whose rows describe the input controls of a report, and TvFlds,
        /// whose rows list the fields that can be renamed and marked for design time or report
        /// time.
        /// </summary>
        private void PrepareCustomValues()
        {
            TvControls.AddTextColumn("PORGID", "Name", 150, true);
            TvControls.AddTextColumn("ANAME", "Lagnauge Name",125, false);
            // Control types are stored as the integer value of ReportControlType written as text,
            // and each one is shown with a readable label.
            List<TowStringsValue> TVal2 = new List<TowStringsValue>();
            TVal2.Add(new TowStringsValue(((int)ReportControlType.Combo).ToString(), "Combo"));
            TVal2.Add(new TowStringsValue(((int)ReportControlType.Text).ToString(), "Text"));
            TVal2.Add(new TowStringsValue(((int)ReportControlType.Number).ToString(), "Number"));
            TVal2.Add(new TowStringsValue(((int)ReportControlType.Note).ToString(), "Note"));
            XtrGridTools.AddComo(TvControls, "FCOUNT","Control Type",125, TVal2, true);
            // The card type choices come from DatabaseValues.CardTypes, each one's integer value
            // paired with its name.
            List<TowStringsValue> TCrds = new List<TowStringsValue>();
            foreach (IntAndString IAd in DatabaseValues.CardTypes())
                TCrds.Add(new TowStringsValue(IAd.IntValue.ToString(), IAd.StringValue));

            XtrGridTools.AddComo(TvControls, "COCARDTYPE", "Card Type", 125, TCrds, false);
            TvControls.AfterCellValueChanged += TvControls_AfterCellValueChanged;
            TvControls.CellEllipsisButtonClick += TvControls_EllipsisButtonClick;
            // The fill colour combo has two values: "fill_colors" for specified colours and "1" to
            // enable. COR holds the R colour value as text.
            List<TowStringsValue> TnV = new List<TowStringsValue>();
            TnV.Add(new TowStringsValue("fill_colors", "Specified Fill Colors"));
            TnV.Add(new TowStringsValue("1", "Enable"));
            XtrGridTools.AddComo(TvControls, "ENCOLORSFILL", "Enable Fill Color", 100, TnV, true);
            TvControls.AddTextColumn("COR", "R Color Value", 125, false);
            TvFlds.AddTextColumn("PORGID", "Key", 125, true);
            XtrGridTools.AddBooleanCol(TvFlds, "BUSED", "");
            TvFlds.AddTextColumn("ANAME", "", 125, false);
            TvFlds.AddTextColumn("SNEWNAME", "Name", 125,false);
            XtrGridTools.AddBooleanCol(TvFlds, "BDESIGNTIME", "Design Time");
            // The report-time column header is built from two translated terms joined with a
            // hyphen.
            XtrGridTools.AddBooleanCol(TvFlds, "BREPORTTIME", Term("Report") + "-" + Term("Time"));
                    
        }
    }

   
}
