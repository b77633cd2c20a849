/*
 * Runs a dialog that edits one box-view card design, identified by a GUID kept in CurrentGuide.
 * ShowMe fills the option list and the card-type combo before the dialog opens, then FormLoaded
 * reads the stored design back into the name, period, size and option controls and the four grids.
 * On accept, SaveData inserts or updates the StDsnCards row, deletes every BoxesProperties and
 * BoxesValues row under the GUID, and writes them again: a header row per section, then one row
 * per filled grid line. Size, option and extra-control values go into PrintingProperties under the
 * ID of the form header row. The shadowing DataLoading and DataSaving events carry the order-by,
 * descending and preview-filter settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Classes;
using BSE.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.CYDETOR;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.VSControls;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{ 
	public class BoxViewTypes: FormOKCancel
	{
        /// <summary>
        /// Cast to Int32 and written as CardType only when SaveData inserts a new StDsnCards row;
        /// updates leave the stored type as it is.
        /// </summary>
        internal ICardType MyType = ICardType.BoxView;
        CommandsGridloader ClsEv;

		/// <summary>
		/// Lazily filled caches. Each getter builds its list on first read and returns that same
		/// list for the rest of the form's life, so later changes in the database are not picked
		/// up.
		/// </summary>
		private List<StringAndObject> _designedCards=null;
		private List<StringAndObject> _publicCards = null;
        /// <summary>
        /// Set by SaveProperties from the form header row. SaveExtraControls writes it as the first
        /// value of every extra-control row, so it must be assigned before those rows are written.
        /// </summary>
        internal int FormSaveID = 0;
        /// <summary>
        /// Stays null until AddExtraControl runs. Both LoadExtraControls and SaveExtraControls
        /// return at once while it is null.
        /// </summary>
        private List<StringAndControl> ExtraSaveControls=null;

        /// <summary>
        /// These hide the base-class events. DataLoading is raised by FormLoaded for stored rows
        /// whose ControlType has no case of its own, with the reader as sender. DataSaving is
        /// raised with null arguments once SaveData has written all grid rows.
        /// </summary>
        public new event EventHandler DataSaving;
        public new event EventHandler DataLoading;

		#region [ Windows Form Designer generated code ]
		private IContainer components = null;
		iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
		iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
		iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private ObdavoLabel obdavoLabel1;
        private ObdavoLabel obdavoLabel2;
        private XtrAnderControlList TbLst;
        private XtrAnderControl TbOptions1;
        internal StyledCheckBoxes ChkOptions;
        private XtrDataNumeric NmbBHeight;
        private XtrDataNumeric NmbBWidth;
        private ObdavoLabel obdavoLabel5;
        internal XtrTabPanel TabMain;
        internal XtrDataText TxName;
        internal XtrDataCombo CmbType;
        public XtrAnderControl TbConsts;
        internal ObdavoSplitContainer obdavoSplitContainer2;
        private XtrAnderControl xtrAnderControl1;
        internal ObdavoGroupBox GrButtons;
        private ObdavoGroupBox GrEquation;
        private ObdavoButton BtEdit;
        private SpViewFunction Tex;
        private XtrCheckBox ChkDecOrder;
        private XtrDataCombo CmbOrderBy;
        private XtrDataNumber NmbPeriod;
        private XtrEnterDataGrid Tv;
        private XtrEnterDataGrid Ev;
        private XtrEnterDataGrid CnTv;
        private XtrEnterDataGrid TvValues;
		#endregion
		
		#region Public Creations
		/// <summary>
		/// The order of wiring matters. ClsEv binds Ev to its column keys and must exist before
		/// LoadOptions adds message tools through it. The FrmListViewTypes handlers are added after
		/// the empty BoxViewTypes ones, so they run second on each raise.
		/// </summary>
		public BoxViewTypes()
		{  
            InitializeComponent();
            this.FormLoaded += new EventHandler(BoxViewTypes_FormLoaded);
            this.Shown += new EventHandler(BoxViewTypes_Shown);
            this.DataSaving += new EventHandler(BoxViewTypes_DataSaving);
            this.DataLoading += new EventHandler(BoxViewTypes_DataLoading);
            ClsEv = new CommandsGridloader(this, Ev, "Title", "Color", "SearchScript", "ValueTypeID", "BackColor", "");
            ClsEv.RowLoaded += new RowEventHandler(ClsEv_RowLoaded);
            ClsEv.RowSaved += new RowEventHandler(ClsEv_RowSaved);
            DataLoading += new EventHandler(FrmListViewTypes_DataLoading);
            DataSaving += new EventHandler(FrmListViewTypes_DataSaving);
            CmbType.SelectedIndexChanged += new EventHandler(CmbType_SelectedIndexChanged);
		}

        /// <summary>
        /// Runs at the end of SaveData. The descending flag is stored as "0" or "1" through
        /// Convert.ToByte, so a checked box gives PropertyValue = '1'. The order-by and filter rows
        /// are written only when their controls hold text.
        /// </summary>
        void FrmListViewTypes_DataSaving(object sender, EventArgs e)
        {
            SpFun.InsertValues(DbObjType.TableFieldsData, "CardProperty", "CardProperty = '" + CurrentGuide + "', PropertyName = 'DecOrder', PropertyValue = '" + System.Convert.ToByte(ChkDecOrder.Checked).ToString() + "', ControlType = '" + CmbType.Value + "', OrderingControlName = '" + CmbType.Value + "'");
            if (!SpFun.NoText(CmbOrderBy.Value))
            {
                SpFun.InsertValues(DbObjType.TableFieldsData, "CardProperty", "CardProperty = '" + CurrentGuide + "', PropertyName = 'OrderingFild', PropertyValue = '" + System.Convert.ToByte(ChkDecOrder.Checked).ToString() + "', ControlType = '" + CmbType.Value + "', OrderingControlName = '" + CmbOrderBy.Value + "'");
            }

            if (!SpFun.NoText(Tex.Value))
            {
                // Carriage returns become line feeds and single quotes are doubled before the
                // script is embedded. For example "a'b\r\nc" becomes "a''b\n\nc".
                SpFun.InsertValues(DbObjType.TableFieldsData, "CardProperty", "CardProperty = '" + CurrentGuide + "', PropertyName = 'PreviewFilterCommand', ControlType = '" + CmbType.Value + "', PropertyValue = '" + Tex.Value.Replace("\r", "\n").Replace("'", "''") + "'");
            }
        }

        /// <summary>
        /// Does something only when the sender is a TBReader, which is how FormLoaded raises it.
        /// ControlType -51 restores the preview-filter script. -50 feeds the same PropertyValue
        /// both to the order-by combo and, read as a boolean, to the descending checkbox.
        /// </summary>
        void FrmListViewTypes_DataLoading(object sender, EventArgs e)
        {
            if (sender is TBReader)
            {
                TBReader mRd = (TBReader)sender;
                switch (mRd.GetInt("ControlType"))
                {
                    case -51: Tex.Value = mRd.GetString("PropertyValue");break;
                    case -50:
                        {
                            CmbOrderBy.SetValue(mRd["PropertyValue"]);
                            ChkDecOrder.Checked = mRd.GetBoolean("PropertyValue");
                            break;
                        }
                }
            }
        }
		
        void ClsEv_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Called by ClsEv for each row it loads. It looks up the BoxesValues row whose ValueField
        /// matches the row key and copies its Script into that Ev row. Rows with no match keep
        /// their Script cell unchanged.
        /// </summary>
        void ClsEv_RowLoaded(XtrEnterDataGrid sender, RowEventArgs e)
        {
            TBReader mRd = SpFun.GetTBReader("SELECT * FROM BoxesValues WHERE ValueField = '" + e.RowKey, DataAccessingType.DataBase);
            if (mRd.Read())
            {
                Ev["Script", e.RowIndex] = mRd["Script"];
            }
        }


        void BoxViewTypes_DataLoading(object sender, EventArgs e)
        {

        }



        void BoxViewTypes_DataSaving(object sender, EventArgs e)
        {

        }
		#endregion

        /// <summary>
        /// The keys given here are what SaveProperties writes as PropertyName for checked options,
        /// and what FormLoaded looks up with IndexOfKey. Renaming a key therefore stops older saved
        /// designs from re-checking it. This must run before the form loads.
        /// </summary>
        private void LoadGenerals()
        {
            ChkOptions.AddChoice("MirrorLetters", "عكس الحروف", false);
            ChkOptions.AddChoice("ShowYears", "إظهار السنين", false);
            ChkOptions.AddChoice("ShowDescription", "إظهار الملاحظات", false);
            ChkOptions.AddChoice("TableLines", "تقسيم الجدول", false);
        }


        /// <summary>
        /// Runs after FormLoaded. It keeps the General panel open and builds the period label from
        /// two translated terms joined by a space.
        /// </summary>
        void BoxViewTypes_Shown(object sender, EventArgs e)
        {
            TbConsts.IsExpand = true;
            NmbPeriod.LabelText =Term("GapSpace") + " " + Term("Millimeter");
        }

        /// <summary>
        /// The order matters. The GUID has to be set, and the option list and type combo filled,
        /// before ShowMeAsDialog triggers FormLoaded, which reads CurrentGuide and calls SetValue
        /// and IndexOfKey on those controls. An empty DsnID opens a blank form, and saving it
        /// creates a new design.
        /// </summary>
        public void ShowMe(string DsnID)
        {
            CurrentGuide = DsnID;
            LoadGenerals();
            LoadOptions();
            ShowMeAsDialog();
        }

        private List<StringAndObject> ProgramCards
        {
            get
            {
                // Each CardTypes entry becomes a pair holding its text and its integer id.
                if (_publicCards == null)
                {
                    _publicCards=new List<StringAndObject>();
                    foreach (IntAndString str in DatabaseValues.CardTypes(true))
                        _publicCards.Add(new StringAndObject(str.StringValue, str.IntValue));
                }
                return _publicCards;
            }
        }
        private List<StringAndObject> DesignedCards
        {
            get
            {
                if (_designedCards==null)
                {
                    _designedCards=new List<StringAndObject>();
                    // Only undated or blank-dated designs with CardType -1 are collected, as
                    // (DsnID, Name) pairs.
                    TBReader mRd = SpFun.GetTBReader("SELECT DsnID,Name FROM StDsnCards WHERE (CardType = -1) AND ((EndDate IS NULL) OR (EndDate = ' '))", DataAccessingType.DataBase);
                    while (mRd.Read())
                        _designedCards.Add(new StringAndObject(mRd.GetString("DsnID"), mRd.GetString("Name")));
                }
                return _designedCards;
            }
        }
        

        private void LoadOptions()
        {
            // Every design that has not ended is offered as a type, in CardRow order, with DsnID
            // as the value. The first one is preselected so that the empty-type check in SaveData
            // passes whenever any design exists. This also raises SelectedIndexChanged, which
            // fills the order-by list.
            TBReader mRd = SpFun.GetTBReader("SELECT Name,DsnID FROM StDsnCards WHERE ((EndDate IS NULL) OR (EndDate = '')) ORDER BY CardRow", DataAccessingType.DataBase);
            while (mRd.Read())
                CmbType.AddItem(mRd["Name"], mRd.GetString("DsnID"), null);
            if (CmbType.Items.Count > 0) CmbType.SelectedIndex = 0;
            // Builds the columns of the Properties grid. Each script column receives a list of
            // option pairs; lst is replaced with a new list before each new set.
            Tv.AddTextColumn("Title", "Title", 125, false);
            List<TowStringsValue> lst = new List<TowStringsValue>();
            lst.Add(new TowStringsValue("Customize", ProgramLanguage.Term("नं")));
            XtrGridTools.AddScriptCol(Tv, "Script", "Script", "", 150, true, lst);
            XtrGridTools.AddColorCol(Tv, "Color", "Color", 100);
            lst = new List<TowStringsValue>();
            lst.Add(new TowStringsValue("Script", ProgramLanguage.Term("ग")));
            lst.Add(new TowStringsValue("GetOnly", ProgramLanguage.Term("AudioNote")));
            lst.Add(new TowStringsValue("GetOnly", ProgramLanguage.Term("NeededData"))); 
            XtrGridTools.AddScriptCol(Tv, "ValueTypeID", "ValueTypeID", "", 150, true, lst);

            ClsEv.AddMessageTools("Script", "", this);

            CnTv.AddTextColumn("Title", "Title", 150, true);
            // CnTv's script column reuses the three-entry list built for Tv's ValueTypeID column,
            // not a fresh one.
            XtrGridTools.AddScriptCol(CnTv, "Script", "Script", "", 300, true, lst);
            lst = new List<TowStringsValue>();
            // TvValues' script column gets a single NSrStart option with the value shown.
            lst.Add(new TowStringsValue("NSrStart", "1001"));
            TvValues.AddTextColumn("Title", "Title", 120, true);
            XtrGridTools.AddScriptCol(TvValues, "Script", "Script", "", 150, true, lst);
        }
      

        /// <summary>
        /// For each registered (name, control) pair, it queries PrintingProperties through the
        /// given reader for the row with that PropertyName. Only XtrDataCombo controls receive the
        /// value; other control types, and names with no stored row, are left untouched.
        /// </summary>
        private void LoadExtraControls(TBReader nRd)
        {
            if (ExtraSaveControls == null) return;
            string sql = "";

            foreach (StringAndControl opc in ExtraSaveControls)
            {
                sql = opc.Value;
                TBReader mRd = nRd.GetTBReader("SELECT PropertyValue From PrintingProperties Where PropertyName = '" + sql + "';");
                if (mRd != null)
                {
                    if (mRd.Read())
                    {
                        if (opc.Control is XtrDataCombo)
                            ((XtrDataCombo) opc.Control).SetValue(mRd["PropertyValue"]);
                    }
                }
            }
        }
        /// <summary>
        /// Fires once the form is loading, after ShowMe has set the GUID. The four grids are reset
        /// first, so a missing or blank GUID leaves an empty form. Otherwise Name and Period come
        /// from StDsnCards, with 30 passed to IsNoNumber as the fallback period. Then each
        /// BoxesProperties row for the GUID, in Fild order, is sent to the section that matches its
        /// ControlType.
        /// </summary>
        private void BoxViewTypes_FormLoaded(object sender, EventArgs e)
        {
            CmbType.Editable = false;
            Tv.NewRecord();
            Ev.NewRecord();
            CnTv.NewRecord();
            TvValues.NewRecord();
            if (!SpFun.NoText(CurrentGuide))
            {
                TBReader mRd = SpFun.GetTBReader("SELECT Name,Period FROM StDsnCards WHERE DsnID = '" + CurrentGuide + "';", DataAccessingType.DataBase);
                if (mRd.Read())
                {
                    this.TxName.Text = mRd.GetString("Name");
                    NmbPeriod.Value = SpFun.IsNoNumber(mRd["Period"],30);
                    TBReader fRd = SpFun.GetTBReader("SELECT * FROM BoxesProperties WHERE BoxProperty ='" + CurrentGuide + "' ORDER BY Fild;", DataAccessingType.DataBase);
                    while (fRd.Read())
                    {
                        switch (fRd.GetInt("ControlType"))
                        {
                            case -1:
                                {
                                    // ControlType -1 holds the chosen type. The Properties grid is
                                    // refilled from every row under the GUID, in ID order.
                                    CmbType.SetValue(fRd["PropertyValue"]);
                                    XtrGridTools.ShowGridData(Tv, SpFun.GetTable("SELECT Title,Script,Color FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide + "' ORDER BY ID", DataAccessingType.DataBase));
                                    break;
                                }
                            case 0:
                                {
                                    // ControlType 0 points through its PropertyValue to a set of
                                    // ControlType 19 rows. Width and height are matched without
                                    // regard to case. Any other name that is an option key set up
                                    // by LoadGenerals ticks that option, and unknown names are
                                    // ignored.
                                    TBReader cRd = SpFun.GetTBReader("SELECT * FROM BoxesProperties WHERE BoxProperty = '" + fRd.GetString("PropertyValue") + "' AND ControlType =19 ORDER BY ID", DataAccessingType.DataBase);
                                    while (cRd.Read())
                                    {
                                        switch(cRd.GetString("PropertyName").ToLowerInvariant())
                                        {
                                case "width":
                                            {
                                                NmbBWidth.Value = cRd.GetInt("PropertyValue");
                                                break;
                                            }
                                        case "height":
                                            {
                                                NmbBHeight.Value = cRd.GetInt("PropertyValue");
                                                break;
                                            }
                                        default:
                                            {
                                                if (ChkOptions.Items.IndexOfKey(cRd.GetString("PropertyName")) >= 0) ChkOptions[cRd.GetString("PropertyName")].Checked = true;
                                                break;
                                            }
                                        }
                                    }
                                    // The reader from the sub-query is passed on so that
                                    // LoadExtraControls can query PrintingProperties through it.
                                    LoadExtraControls(cRd);
                                    break;
                                }
                            case 1:
                                {
                                   // ControlType 1 hands loading of the View grid to ClsEv, which
                                   // raises RowLoaded for each row in BoxRow order.
                                   ClsEv.LoadData("SELECT * FROM BoxesValues WHERE BoxField = '" + fRd.GetString("PropertyValue") + "' ORDER BY BoxRow");
                                    break;
                                }
                            case 2:
                                {
                                    XtrGridTools.ShowGridData(CnTv, SpFun.GetTable("SELECT Title,Script FROM BoxesValues WHERE BoxField = '" + fRd.GetString("PropertyValue") + "' ORDER BY BoxRow", DataAccessingType.DataBase));
                                    break;
                                }
                            case 3:
                                {
                                    XtrGridTools.ShowGridData(TvValues, SpFun.GetTable("SELECT Title,Script FROM BoxesValues WHERE BoxField = '" + fRd.GetString("PropertyValue") + "' ORDER BY BoxRow", DataAccessingType.DataBase));
                                    break;
                                }
                            default:
                                {
                                    // Any other ControlType, such as -50 or -51, is forwarded to
                                    // the DataLoading handlers with the current reader as sender.
                                    DataLoading(fRd, null);
                                }
                                break;
                        }
                    }
                }
            }
            // CmbOrderBy is made read-only only after loading, so SetValue calls above run while
            // it is still editable.
            TbOptions1.Expand = true;
            CmbOrderBy.Editable = false;
        }

        /// <summary>
        /// Setting Cancel keeps the dialog open when SaveData returns false, either because the
        /// type is empty or because an exception was caught.
        /// </summary>
        private void BoxViewTypes_Accepted(object sender, CancelEventArgs e)
        {
            e.Cancel = !SaveData();
        }

  

        /// <summary>
        /// Returns true only when every step finishes. Any exception is swallowed and reported as
        /// false, so rows written before the failure stay in the database. The steps are: check the
        /// type, then insert or update the card, then delete and rewrite the section rows in the
        /// order -1, 0, 1, 2, then write properties, then raise DataSaving.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                if (SpFun.NoText(CmbType.Text))
                {
                    ShowError(CmbType);
                    return false;
                }
                // A new GUID is issued when the form has none or when no StDsnCards row carries
                // it. Otherwise the existing row is updated. The period is formatted with "0", so
                // 30.6 is written as 31.
                if ((SpFun.NoText(CurrentGuide)) || (SpFun.GetNumber("SELECT COUNT(DsnID) FROM StDsnCards WHERE DsnID = '" + CurrentGuide + "';", DataAccessingType.DataBase) < 1))
                {

                    CurrentGuide = Guid.NewGuid().ToString();
                    SpFun.InsertValues(DbObjType.Tables, "StDsnCards", "DsnID = '" + CurrentGuide + "', Name = '" + TxName.Text.Replace("'", "''") + "', Title = '" + TxName.Text.Replace("'", "''") + "', CardType = " + ((Int32)MyType).ToString() + ", Period = " + NmbPeriod.Value.ToString("0"), true);
                }
                else DataFunctions.ExcuteThis("UPDATE StDsnCards SET Name = '" + TxName.Text.Replace("'", "''") + "', Title = '" + TxName.Text.Replace("'", "''") + "' ,Period = " + NmbPeriod.Text + " WHERE DsnID = '" + CurrentGuide + "';");
                // From here on the save is a full replace: every stored row under the GUID is
                // removed and rebuilt from the current grids.
                DataFunctions.ExcuteThis("DELETE FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide + "';");
                DataFunctions.ExcuteThis("DELETE FROM BoxesValues WHERE BoxField ='" + CurrentGuide + "';");
                SpFun.InsertValues(DbObjType.TableFieldsData, "BoxesProperties", "BoxProperty = '" + CurrentGuide+ "', ControlType = -1, PropertyName = 'OptionType',Fild = 1, PropertyValue = '" + CmbType.Value + "'", true);
                // Each section header is written and then its ID is read back by GUID and
                // ControlType. That ID becomes the first value of the section's grid rows.
                int FldID =(int) SpFun.GetNumber("SELECT ID FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide+ "' AND ControlType=-1;", DataAccessingType.DataBase);
                // Only rows that IsNotEmptyRow accepts are saved. Within a row, Title, Script,
                // Color and ValueTypeID are appended to the column list and the value list only
                // when filled, so both lists grow in the same order.
                for (int i= 0;i<Tv.Rows.Count; i++)
                {      
                    if (XtrGridTools.IsNotEmptyRow(i,Tv))
                    {
                        string Fls = "BoxProperty,ControlType,Fild";
                        string Vls = FldID.ToString();
                        if (!SpFun.NoText(Tv["Title", i]))
                        {
                            Fls += ",Title";
                            Vls += ",'" + Tv.GetString(i, "Title").Replace("'", "''") + "'";
                        }
                        if (!SpFun.NoText(Tv["Script", i]))
                        {
                            Fls += ",Script";
                            Vls += ",'" + Tv.GetString(i, "Script").Replace("\r", "\n").Replace("'", "''") + "'";
                        }
                        if (!SpFun.NoColor(Tv["Color", i]))
                        {
                            Fls += ",Color";
                            Vls += "," + SpFun.GetColorValue(Tv["Color", i]).ToString();
                        }
                        if (!SpFun.NoText(Tv["ValueTypeID", i]))
                        {
                            Fls += ",ValueTypeID";
                            Vls += ",'" + Tv.GetString(i, "ValueTypeID").Replace("\r", "\n").Replace("'", "''") + "'";
                        }
                        SpFun.InsertValues(DbObjType.TableFields, Fls, Vls, true);
                    }
                }
                SpFun.InsertValues(DbObjType.TableFieldsData, "BoxesProperties", "BoxProperty = '" + CurrentGuide+ "', ControlType = 0, PropertyName = 'View', Fild = 2, PropertyValue = '" + CmbType.Value + "'", true);
                FldID = (int)SpFun.GetNumber("SELECT ID FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide + "' AND ControlType=0;", DataAccessingType.DataBase);
                for (int i = 0; i < Ev.Rows.Count;i++ )
                {
                    // Rows with an empty Title are skipped by the continue below, even when other
                    // cells are filled. A cell holding an Image is stored as a PNG string under
                    // VPictureType.
                    if (XtrGridTools.CustomRowIsNotEmpty(Ev.Rows[i]))
                    {
                        string Fls = "BoxProperty,ControlType,Fild";
                        string Vls = FldID.ToString();
                        if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[i, "Title"]))
                        {
                            Fls += ",Title";
                            Vls += ",'" + XtrGridTools.GetCustomCellText(Ev.Cells[i, "Title"]).Replace("'", "''") + "'";
                        }
                        else continue;
                        if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[i, "Color"]))
                        {
                            Fls += ",Color";
                            Vls += "," + XtrGridTools.GetCustomCellText(Ev.Cells[i, "Color"]);
                        }
                        if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[i, "SearchScript"]))
                        {
                            Fls += ",Script";
                            Vls += ",'" + XtrGridTools.GetCustomCellText(Ev.Cells[i, "SearchScript"]).Replace("\r", "\n").Replace("'", "''") + "'";
                        }
                        if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[i, "ValueTypeID"]))
                        {
                            Fls += ",ValueTypeID";
                            Vls += ",'" + XtrGridTools.GetCustomCellText(Ev.Cells[i, "ValueTypeID"]).Replace("\r", "\n").Replace("'", "''") + "'";
                        }
                        if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[i,"BackColor"]))
                        {
                            Fls += ",BackColor";
                            Vls += ",'" + XtrGridTools.GetCustomCellText(Ev.Cells[i, "BackColor"]).Replace("\r", "\n").Replace("'", "''") + "'";
                        }
                        if (!XtrGridTools.CustomCellValueIsEmpty(Ev.Cells[i, "Customize"]))
                        {
                            Fls += ",Customize";
                            Vls += ",'" + XtrGridTools.GetCustomCellText(Ev.Cells[i, "Customize"]).Replace("\r", "\n").Replace("'", "''") + "'";
                        }
                        if (Ev["ValuePicture", i] is Image)
                        {
                            Fls += ",VPictureType";
                            Vls += "," + SpFun.ConvertImageToString((Image)Ev["ValuePicture", i], yImageType.PNG);
                        }
                        SpFun.InsertValues(DbObjType.TableFields, Fls, Vls, true);
                        // The largest ID in BoxesProperties is taken as the row just inserted and
                        // becomes BoxRow for the matching BoxesValues row. An empty ValueType is
                        // written as the bare number 0 instead of a quoted string.
                        int FRID = (int)SpFun.GetNumber("SELECT MAX(ID) FROM BoxesProperties;", DataAccessingType.DataBase);
                        SpFun.InsertValues(DbObjType.TableValues, "BoxesValues(BoxField,Title,BoxRow,Script,FontList,ValueTypeID)",
                                           "'" + CurrentGuide + "','" + TxName.Text.Replace("'", "''") + "'," + FRID.ToString() + ",'" +
                                           SpFun.CString(Ev["Script", i]).Replace("\r", "\n").Replace("'", "''") + "'," +
                                           SpFun.CInt(Ev["FontList", i]).ToString() + "," +
                                           (SpFun.NoText(Ev["ValueType", i]) ? "0" : "'" + SpFun.CString(Ev["ValueType", i]).Replace("\r", "\n").Replace("'", "''") + "'"));
                    }
                }
                SpFun.InsertValues(DbObjType.TableFieldsData, "BoxesProperties", "BoxProperty = '" + CurrentGuide+ "', ControlType = 1, PropertyName = 'Control', Fild = 3, PropertyValue = '" + CmbType.Value + "'", true);
                FldID =(int) SpFun.GetNumber("SELECT ID FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide + "' AND ControlType= 1;", DataAccessingType.DataBase); 
                // The Controls and Key Values grids save only rows that RowIsreadyForSave accepts.
                // Title and Script are always written for such rows, with the same quote and
                // line-break handling as above.
                for (int i = 0; i < CnTv.Rows.Count; i++)
                {
                    if (XtrGridTools.RowIsreadyForSave(i, CnTv))
                    {
                        string Fls = "BoxProperty,ControlType,Fild";
                        string Vls = FldID.ToString();
                        Fls += ",Title";
                        Vls += ",'" + SpFun.CString(CnTv.Cells[i, "Title"].Value).Replace("'", "''") + "'";
                        Fls += ",Script";
                        Vls += ",'" + SpFun.CString(CnTv.Cells[i, "Script"].Value).Replace("\r", "\n").Replace("'", "''") + "'";
                        SpFun.InsertValues(DbObjType.TableFields, Fls, Vls, true);
                    }
                }
                SpFun.InsertValues(DbObjType.TableFieldsData, "BoxesProperties", "BoxProperty = '" + CurrentGuide+ "', ControlType = 2, PropertyName = 'Key', Fild = 4, PropertyValue = '" + CmbType.Value + "'", true);
                FldID = (int)SpFun.GetNumber("SELECT ID FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide + "' AND ControlType=2;", DataAccessingType.DataBase);
                for (int i = 0;i< TvValues.Rows.Count;i++)
                {
                    if (XtrGridTools.RowIsreadyForSave(i, TvValues))
                    {
                        string Fls = "BoxProperty,ControlType,Fild";
                        string Vls = FldID.ToString();
                        Fls += ",Title";
                        Vls += ",'" + SpFun.CString(TvValues.Cells[i, "Title"].Value).Replace("'", "''") + "'";
                        Fls += ",Script";
                        Vls += ",'" + SpFun.CString(TvValues.Cells[i, "Script"].Value).Replace("\r", "\n").Replace("'", "''") + "'";
                        SpFun.InsertValues(DbObjType.TableFields, Fls, Vls, true);
                    }
                }
                // Properties are written only after all grid sections, and DataSaving is raised
                // last, after the saved rows are in place.
                SaveProperties();
                if (DataSaving != null) DataSaving(null, null);
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// The list is created on the first call, and the same name may be added more than once. A
        /// control has to be registered before the form loads for its value to be restored, and
        /// before accept for it to be saved.
        /// </summary>
        internal void AddExtraControl(string opName,Control cr)
        {
            if (ExtraSaveControls == null) ExtraSaveControls = new List<StringAndControl>();
            ExtraSaveControls.Add(new StringAndControl(opName, cr));
        }

        /// <summary>
        /// Each registered control's value is read with CrValue and written as (FormSaveID, name,
        /// value). Controls whose value is empty produce no row.
        /// </summary>
        private void SaveExtraControls()
        {
            if (ExtraSaveControls == null) return;
            string sql = "";
            string cV = "";
            foreach (StringAndControl opc in ExtraSaveControls)
            {
                sql = opc.Value;
                cV = SpFun.CrValue((Control)opc.Control, "", true);
                if (!SpFun.NoText(cV))
                {
                    SpFun.InsertValues(DbObjType.TableFields, "PrintingProperties",FormSaveID.ToString() + @"," + sql + @"," + cV + @"");
                }
            }
        }
        /// <summary>
        /// Writes the ControlType 5 header and reads FormSaveID back. Width and height are then
        /// stored whole through ToString("0"), followed by one 'True' row per checked option key.
        /// Extra controls are saved last because they depend on FormSaveID.
        /// </summary>
        private void SaveProperties()
        {
            SpFun.InsertValues(DbObjType.TableFieldsData, "BoxesProperties", "BoxProperty = '" + CurrentGuide+ "', ControlType = 5, PropertyName = 'Form', Fild = 5, PropertyValue = '" + CmbType.Value + "'", true);
            FormSaveID = (int)SpFun.GetNumber("SELECT ID FROM BoxesProperties WHERE BoxProperty = '" + CurrentGuide + "';", DataAccessingType.DataBase);
            SpFun.InsertValues(DbObjType.TableFields, "PrintingProperties", FormSaveID.ToString() + ",'Width'," + NmbBWidth.Value.ToString("0"));
            SpFun.InsertValues(DbObjType.TableFields, "PrintingProperties", FormSaveID.ToString() + ",'Height'," + NmbBHeight.Value.ToString("0"));
            foreach (ListViewItem mKey in ChkOptions.CheckedItems) SpFun.InsertValues(DbObjType.TableFields, "PrintingProperties", FormSaveID.ToString() + ",'" + mKey.Name + "', 'True'");
            SaveExtraControls();
        }

        /// <summary>
        /// Shows a tip for the View grid, identified by a fixed key, each time the grid gains
        /// focus.
        /// </summary>
        private void Ev_Enter(object sender, EventArgs e)
        {
            ShowTip(Ev, "102eb2fa-c78a-4a53-aca6-f2d96a9531c1");
        }

        private void BoxViewTypes_FormWillBeLoad(object sender, EventArgs e)
        {

        }

        #region Preview functions

        /// <summary>
        /// Returns an empty string when no type is selected. Otherwise it reads the selected
        /// design's card type, passes it to GetSearchInformation and returns the third value, which
        /// is used as the preview source.
        /// </summary>
        private string CardSource
        {
            get
            {
                if (CmbType.SelectedIndex < 0) return "";
                else 
                {
                    FourStringsValues sInfo = SpFun.GetSearchInformation((ICardType)SpFun.GetNumber("SELECT CardType WHERE DsnID = '" + CmbType.Value + "';", DataAccessingType.DataBase));
                    return sInfo.Value3;
                }
            }
        }
        /// <summary>
        /// Every type change clears the order-by choices and resets the preview source. When a
        /// source exists, the columns of that temporary table are listed under the filter 1=0, and
        /// "Name" is preselected if it is present.
        /// </summary>
        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbOrderBy.Items.Clear();
            Tex.Source = CardSource;
            if (SpFun.NoText(Tex.Source)) return;
            TBReader mRd = SpFun.GetTBReader("SELECT * FROM [" + Tex.Source + "] WHERE 1=0;", DataAccessingType.XtraTemporaryTables);
            while (mRd.Read()) CmbOrderBy.AddItem(mRd.GetString(0), mRd.GetString(0), null);
            CmbOrderBy.SetValue("Name");
        }

        /// <summary>
        /// Does nothing when no type is selected. The Title parameter, source and caption are set
        /// only while the editor has no source yet, and then the function editor opens.
        /// </summary>
        private void BtEdit_Click(object sender, EventArgs e)
        {
            if (CmbType.SelectedIndex < 0) return;
            if (SpFun.NoText(Tex.Source))
            {
                Tex.Parameters.Add(new TowStringsValue("Title",ProgramLanguage.Term("Word")));
                Tex.Source = CardSource;
                Tex.Caption = ProgramLanguage.Term("Preview Filter Command");
            }
            Tex.EditFunction();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form is
        /// disposed.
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
        /// Creates the controls and sets their layout: the name and type fields at the top, a
        /// settings panel on the left holding the General, Options and Key Values sections, and the
        /// Properties, View and Controls grids on the right. It also hooks Accepted,
        /// FormWillBeLoad, the View grid's Enter event and the Edit button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BoxViewTypes));
            this.TxName = new XtrDataText();
            this.CmbType = new XtrDataCombo();
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            this.obdavoSplitContainer1 = new ObdavoSplitContainer();
            this.obdavoLabel1 = new ObdavoLabel();
            this.Ev = new XtrEnterDataGrid();
            this.obdavoLabel2 = new ObdavoLabel();
            this.TabMain = new XtrTabPanel();
            this.TbLst = new XtrAnderControlList();
            this.TbConsts = new XtrAnderControl();
            this.NmbPeriod = new XtrDataNumber();
            this.GrEquation = new ObdavoGroupBox();
            this.BtEdit = new ObdavoButton();
            this.Tex = new SpViewFunction();
            this.ChkDecOrder = new XtrCheckBox();
            this.CmbOrderBy = new XtrDataCombo();
            this.GrButtons = new ObdavoGroupBox();
            this.NmbBWidth = new XtrDataNumeric();
            this.NmbBHeight = new XtrDataNumeric();
            this.TbOptions1 = new XtrAnderControl();
            this.ChkOptions = new StyledCheckBoxes();
            this.xtrAnderControl1 = new XtrAnderControl();
            this.TvValues = new XtrEnterDataGrid();
            this.obdavoSplitContainer2 = new ObdavoSplitContainer();
            this.CnTv = new XtrEnterDataGrid();
            this.obdavoLabel5 = new ObdavoLabel();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            ((ISupportInitialize)(this.Tv)).BeginInit();
            ((ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.Ev)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.GrEquation.SuspendLayout();
            this.GrButtons.SuspendLayout();
            ((ISupportInitialize)(this.NmbBWidth)).BeginInit();
            ((ISupportInitialize)(this.NmbBHeight)).BeginInit();
            this.TbOptions1.SuspendLayout();
            this.xtrAnderControl1.SuspendLayout();
            ((ISupportInitialize)(this.TvValues)).BeginInit();
            ((ISupportInitialize)(this.obdavoSplitContainer2)).BeginInit();
            this.obdavoSplitContainer2.Panel1.SuspendLayout();
            this.obdavoSplitContainer2.Panel2.SuspendLayout();
            this.obdavoSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.CnTv)).BeginInit();
            this.SuspendLayout();
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "TxName";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = false;
            this.TxName.LabelAreaWidthTemplate = "00000000000";
            this.TxName.LabelText = "Name";
            this.TxName.LabelTip = "";
            this.TxName.Location = new Point(298, 9);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "";
            this.TxName.Size = new Size(319, 21);
            this.TxName.TabIndex = 1;
            this.TxName.TextEditorWidth = 226;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "CmbType";
            this.CmbType.IsNeeded = true;
            this.CmbType.LabelAreaWidthTemplate = "00000000000";
            this.CmbType.LabelText = "Type";
            this.CmbType.Location = new Point(298, 41);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "Name";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new Size(319, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 2;
            this.CmbType.TextEditorWidth = 213;
            this.CmbType.ValueMemberType = XtrValueMemberType.String;
            this.CmbType.ValueType = XtrComboValueType.ValueMember;
            this.CmbType.Word = "Type";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BackColorOddRows = Color.White;
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = Color.Empty;
            this.Tv.Color_HoverCell = Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.Dock = DockStyle.Fill;
            this.Tv.EndEditByArrows = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(0, 21);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 25;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(475, 87);
            this.Tv.TabIndex = 3;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.BackColor = Color.Transparent;
            this.obdavoSplitContainer1.Dock = DockStyle.Fill;
            this.obdavoSplitContainer1.Location = new Point(0, 0);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = Orientation.Horizontal;
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.Ev);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel2);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new Size(475, 221);
            this.obdavoSplitContainer1.SplitterDistance = 108;
            this.obdavoSplitContainer1.TabIndex = 4;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = DockStyle.Top;
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new Point(0, 0);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new Size(475, 21);
            this.obdavoLabel1.TabIndex = 4;
            this.obdavoLabel1.Text = "Properties";
            this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Properties";
            // 
            // Ev
            // 
            this.Ev.AfectRowSaveEvent = false;
            this.Ev.AllowAddRows = true;
            this.Ev.AllowDeleteRows = true;
            this.Ev.AllowRemoveSeparateCol = true;
            this.Ev.AllowUserToSortData = true;
            this.Ev.AutoLoadData = true;
            this.Ev.AutoRecalculate = true;
            this.Ev.AutoSaveData = true;
            this.Ev.BackColorEvenRows = Color.LemonChiffon;
            this.Ev.BackColorOddRows = Color.White;
            this.Ev.BorderStyle = iGBorderStyle.Sunken;
            this.Ev.ClearOnNew = true;
            this.Ev.Color_CurrentCell = Color.Empty;
            this.Ev.Color_HoverCell = Color.Empty;
            this.Ev.CurrencyField = "";
            this.Ev.CustomShowSource = "";
            this.Ev.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Ev.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Ev.Dock = DockStyle.Fill;
            this.Ev.EndEditByArrows = true;
            this.Ev.Header.Height = 20;
            this.Ev.IsNeeded = true;
            this.Ev.Location = new Point(0, 21);
            this.Ev.MainField = "";
            this.Ev.MinRowsCount = 25;
            this.Ev.Name = "Ev";
            this.Ev.NeedToSetChange = true;
            this.Ev.ProcessEnter = false;
            this.Ev.ProcessTab = false;
            this.Ev.RecordGuideField = "";
            this.Ev.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.Ev.SaveinTable = "";
            this.Ev.SelectionMode = iGSelectionMode.MultiExtended;
            this.Ev.ShowControlsInAllCells = false;
            this.Ev.ShowNumbers = true;
            this.Ev.Size = new Size(475, 88);
            this.Ev.TabIndex = 6;
            this.Ev.UniqueRowKey = false;
            this.Ev.UseProgramStyle = true;
            this.Ev.WindowKey = "";
            this.Ev.Word = "";
            this.Ev.Enter += new EventHandler(this.Ev_Enter);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Dock = DockStyle.Top;
            this.obdavoLabel2.Id = "obdavoLabel2";
            this.obdavoLabel2.Location = new Point(0, 0);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new Size(475, 21);
            this.obdavoLabel2.TabIndex = 5;
            this.obdavoLabel2.Text = "View";
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "View";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = Color.Transparent;
            this.TabMain.CaptionFont = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TabMain.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionText = SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TabMain.Dock = DockStyle.Left;
            this.TabMain.ForeColor = SystemColors.ControlText;
            this.TabMain.Image = ((Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new Point(0, 0);
            this.TabMain.MinimumSize = new Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new Size(286, 461);
            this.TabMain.TabIndex = 34;
            this.TabMain.Text = "Settings";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Settings";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = CaptionStyle.Normal;
            this.TbLst.ColorScheme = ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = DockStyle.Fill;
            this.TbLst.GradientBackground = Color.Empty;
            this.TbLst.Location = new Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new Size(286, 432);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts
            // 
            this.TbConsts.AllowMinimize = true;
            this.TbConsts.CaptionFont = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.NmbPeriod);
            this.TbConsts.Controls.Add(this.GrEquation);
            this.TbConsts.Controls.Add(this.ChkDecOrder);
            this.TbConsts.Controls.Add(this.CmbOrderBy);
            this.TbConsts.Controls.Add(this.GrButtons);
            this.TbConsts.CustomColors.BackColor = SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.ForeColor = SystemColors.ControlText;
            this.TbConsts.Image = ((Image)(resources.GetObject("TbConsts.Image")));
            this.TbConsts.IsExpand = true;
            this.TbConsts.Name = "TbConsts";
            this.TbConsts.PanelStyle = PanelStyle.Office2007;
            this.TbConsts.Size = new Size(286, 380);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "General";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "General";
            // 
            // NmbPeriod
            // 
            this.NmbPeriod.ActivateAltAction = false;
            this.NmbPeriod.AllowNegative = true;
            this.NmbPeriod.AllowPart = true;
            this.NmbPeriod.AutoNumber = false;
            this.NmbPeriod.CharsList = "";
            this.NmbPeriod.ClearOnNew = true;
            this.NmbPeriod.DefaultValue = 0D;
            this.NmbPeriod.FormatCostom = "0";
            this.NmbPeriod.FormatType = IFormatetype.Custom;
            this.NmbPeriod.Id = "NmbPeriod";
            this.NmbPeriod.IsNeeded = false;
            this.NmbPeriod.IsUnique = false;
            this.NmbPeriod.LabelAreaWidthTemplate = "000000000000";
            this.NmbPeriod.LabelTip = "";
            this.NmbPeriod.Location = new Point(14, 221);
            this.NmbPeriod.MaxLength = 256;
            this.NmbPeriod.Name = "NmbPeriod";
            this.NmbPeriod.RelatedLabel = null;
            this.NmbPeriod.ReserveWord = "";
            this.NmbPeriod.SaveInField = "";
            this.NmbPeriod.Size = new Size(262, 21);
            this.NmbPeriod.TabIndex = 85;
            this.NmbPeriod.TextEditorWidth = 157;
            this.NmbPeriod.UseGroupStartNumber = false;
            this.NmbPeriod.Value = 0D;
            this.NmbPeriod.ValueEquation = "";
            this.NmbPeriod.Word = "";
            // 
            // GrEquation
            // 
            this.GrEquation.BackColor = Color.Transparent;
            this.GrEquation.Controls.Add(this.BtEdit);
            this.GrEquation.Controls.Add(this.Tex);
            this.GrEquation.Location = new Point(7, 34);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new Size(272, 148);
            this.GrEquation.TabIndex = 82;
            this.GrEquation.TabStop = false;
            this.GrEquation.Text = "Script";
            this.GrEquation.Word = "Script";
            // 
            // BtEdit
            // 
            this.BtEdit.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.BtEdit.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEdit.Id = "BtEdit";
            this.BtEdit.Location = new Point(194, 17);
            this.BtEdit.MyCommand = "";
            this.BtEdit.Name = "BtEdit";
            this.BtEdit.Size = new Size(72, 121);
            this.BtEdit.StartLocation = new Point(0, 0);
            this.BtEdit.TabIndex = 80;
            this.BtEdit.Text = "Edit";
            this.BtEdit.Word = "Edit";
            this.BtEdit.Click += new EventHandler(this.BtEdit_Click);
            // 
            // Tex
            // 
            this.Tex.ActivateAltAction = false;
            this.Tex.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tex.CharsList = "";
            this.Tex.ClearOnNew = true;
            this.Tex.Id = "Tex";
            this.Tex.IsNeeded = false;
            this.Tex.IsUnique = false;
            this.Tex.LabelAreaWidthTemplate = "";
            this.Tex.LabelTip = "";
            this.Tex.Location = new Point(7, 17);
            this.Tex.MaxLength = 20000;
            this.Tex.Multiline = true;
            this.Tex.Name = "Tex";
            this.Tex.ReadOnly = true;
            this.Tex.RelatedLabel = null;
            this.Tex.ReserveWord = "";
            this.Tex.SaveInField = "";
            this.Tex.Size = new Size(181, 123);
            this.Tex.TabIndex = 0;
            this.Tex.TextEditorWidth = 314;
            this.Tex.Value = "";
            this.Tex.ValueEquation = "";
            this.Tex.Word = "";
            // 
            // ChkDecOrder
            // 
            this.ChkDecOrder.Id = "ChkDecOrder";
            this.ChkDecOrder.Location = new Point(16, 253);
            this.ChkDecOrder.Name = "ChkDecOrder";
            this.ChkDecOrder.Size = new Size(257, 23);
            this.ChkDecOrder.TabIndex = 84;
            this.ChkDecOrder.Text = "Descending order";
            this.ChkDecOrder.Word = "Descending order";
            // 
            // CmbOrderBy
            // 
            this.CmbOrderBy.ClearOnNew = false;
            this.CmbOrderBy.DataValue = "";
            this.CmbOrderBy.DefaultValue = null;
            this.CmbOrderBy.DisplayMemberIsTerm = false;
            this.CmbOrderBy.DrawMode = DrawMode.Normal;
            this.CmbOrderBy.DroppedDown = false;
            this.CmbOrderBy.FormatInfo = null;
            this.CmbOrderBy.FormatString = "";
            this.CmbOrderBy.FormattingEnabled = false;
            this.CmbOrderBy.Id = "CmbOrderBy";
            this.CmbOrderBy.IsNeeded = false;
            this.CmbOrderBy.LabelAreaWidthTemplate = "0000000";
            this.CmbOrderBy.LabelText = "Order by";
            this.CmbOrderBy.Location = new Point(16, 189);
            this.CmbOrderBy.Name = "CmbOrderBy";
            this.CmbOrderBy.OrderField = "Name";
            this.CmbOrderBy.ReserveWord = "";
            this.CmbOrderBy.SaveInField = "";
            this.CmbOrderBy.SearchCondition = "";
            this.CmbOrderBy.Size = new Size(257, 21);
            this.CmbOrderBy.Sorted = false;
            this.CmbOrderBy.SourceStatement = "";
            this.CmbOrderBy.TabIndex = 83;
            this.CmbOrderBy.TextEditorWidth = 238;
            this.CmbOrderBy.ValueMemberType = XtrValueMemberType.String;
            this.CmbOrderBy.ValueType = XtrComboValueType.Text;
            this.CmbOrderBy.Word = "Order by";
            // 
            // GrButtons
            // 
            this.GrButtons.BackColor = Color.Transparent;
            this.GrButtons.Controls.Add(this.NmbBWidth);
            this.GrButtons.Controls.Add(this.NmbBHeight);
            this.GrButtons.Location = new Point(7, 280);
            this.GrButtons.MaximumSize = new Size(300, 92);
            this.GrButtons.Name = "GrButtons";
            this.GrButtons.RelatedControl = null;
            this.GrButtons.ReplasmentLabel = "";
            this.GrButtons.Size = new Size(269, 92);
            this.GrButtons.TabIndex = 2;
            this.GrButtons.TabStop = false;
            this.GrButtons.Text = "Box size";
            this.GrButtons.Word = "Box size";
            // 
            // NmbBWidth
            // 
            this.NmbBWidth.BannerTextStyle = FontStyle.Regular;
            this.NmbBWidth.DefaultValue = 1;
            this.NmbBWidth.EditorImage = null;
            this.NmbBWidth.Id = "NmbBWidth";
            this.NmbBWidth.LabelAreaWidthTemplate = "000000";
            this.NmbBWidth.LabelText = "Width";
            this.NmbBWidth.Location = new Point(14, 22);
            this.NmbBWidth.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.NmbBWidth.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            this.NmbBWidth.Name = "NmbBWidth";
            this.NmbBWidth.SaveInField = "";
            this.NmbBWidth.Size = new Size(236, 21);
            this.NmbBWidth.TabIndex = 0;
            this.NmbBWidth.TextEditorWidth = 168;
            this.NmbBWidth.Value = new decimal(new int[] { 125, 0, 0, 0 });
            this.NmbBWidth.Word = "Width";
            // 
            // NmbBHeight
            // 
            this.NmbBHeight.BannerTextStyle = FontStyle.Regular;
            this.NmbBHeight.DefaultValue = 1;
            this.NmbBHeight.EditorImage = null;
            this.NmbBHeight.Id = "NmbBHeight";
            this.NmbBHeight.LabelAreaWidthTemplate = "000000";
            this.NmbBHeight.LabelText = "Height";
            this.NmbBHeight.Location = new Point(14, 53);
            this.NmbBHeight.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.NmbBHeight.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            this.NmbBHeight.Name = "NmbBHeight";
            this.NmbBHeight.SaveInField = "";
            this.NmbBHeight.Size = new Size(236, 21);
            this.NmbBHeight.TabIndex = 0;
            this.NmbBHeight.TextEditorWidth = 168;
            this.NmbBHeight.Value = new decimal(new int[] { 125, 0, 0, 0 });
            this.NmbBHeight.Word = "Height";
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.ChkOptions);
            this.TbOptions1.CustomColors.BackColor = SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbOptions1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = SystemColors.ControlText;
            this.TbOptions1.Image = ((Image)(resources.GetObject("TbOptions1.Image")));
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = "TbOptions1";
            this.TbOptions1.PanelStyle = PanelStyle.Office2007;
            this.TbOptions1.Size = new Size(286, 26);
            this.TbOptions1.TabIndex = 2;
            this.TbOptions1.Text = "Options";
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = "Options";
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = DockStyle.Fill;
            this.ChkOptions.HeaderStyle = ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new Point(1, 26);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new Size(284, 322);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = IValueType.ItemsValues;
            this.ChkOptions.View = View.Details;
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.TvValues);
            this.xtrAnderControl1.CustomColors.BackColor = SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.xtrAnderControl1.CustomColors.InnerBorderColor = SystemColors.Window;
            this.xtrAnderControl1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = SystemColors.ControlText;
            this.xtrAnderControl1.Image = ((Image)(resources.GetObject("xtrAnderControl1.Image")));
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new Size(286, 26);
            this.xtrAnderControl1.TabIndex = 3;
            this.xtrAnderControl1.Text = "Key Values";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "Key Values";
            // 
            // TvValues
            // 
            this.TvValues.AfectRowSaveEvent = false;
            this.TvValues.AllowAddRows = true;
            this.TvValues.AllowDeleteRows = true;
            this.TvValues.AllowRemoveSeparateCol = true;
            this.TvValues.AllowUserToSortData = true;
            this.TvValues.AutoLoadData = true;
            this.TvValues.AutoRecalculate = true;
            this.TvValues.AutoSaveData = true;
            this.TvValues.BackColorEvenRows = Color.LemonChiffon;
            this.TvValues.BackColorOddRows = Color.White;
            this.TvValues.BorderStyle = iGBorderStyle.Sunken;
            this.TvValues.ClearOnNew = true;
            this.TvValues.Color_CurrentCell = Color.Empty;
            this.TvValues.Color_HoverCell = Color.Empty;
            this.TvValues.CurrencyField = "";
            this.TvValues.CustomShowSource = "";
            this.TvValues.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvValues.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvValues.Dock = DockStyle.Fill;
            this.TvValues.EndEditByArrows = true;
            this.TvValues.Header.Height = 21;
            this.TvValues.IsNeeded = true;
            this.TvValues.Location = new Point(1, 26);
            this.TvValues.MainField = "";
            this.TvValues.MinRowsCount = 25;
            this.TvValues.Name = "TvValues";
            this.TvValues.NeedToSetChange = true;
            this.TvValues.ProcessEnter = false;
            this.TvValues.ProcessTab = false;
            this.TvValues.RecordGuideField = "";
            this.TvValues.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvValues.SaveinTable = "";
            this.TvValues.SelectionMode = iGSelectionMode.MultiExtended;
            this.TvValues.ShowControlsInAllCells = false;
            this.TvValues.ShowNumbers = true;
            this.TvValues.Size = new Size(284, 354);
            this.TvValues.TabIndex = 7;
            this.TvValues.UniqueRowKey = false;
            this.TvValues.UseProgramStyle = true;
            this.TvValues.Visible = false;
            this.TvValues.WindowKey = "";
            this.TvValues.Word = "";
            // 
            // obdavoSplitContainer2
            // 
            this.obdavoSplitContainer2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.obdavoSplitContainer2.BackColor = Color.Transparent;
            this.obdavoSplitContainer2.Location = new Point(294, 71);
            this.obdavoSplitContainer2.Name = "obdavoSplitContainer2";
            this.obdavoSplitContainer2.Orientation = Orientation.Horizontal;
            this.obdavoSplitContainer2.Panel1.Controls.Add(this.obdavoSplitContainer1);
            this.obdavoSplitContainer2.Panel1Word = "";
            this.obdavoSplitContainer2.Panel2.Controls.Add(this.CnTv);
            this.obdavoSplitContainer2.Panel2.Controls.Add(this.obdavoLabel5);
            this.obdavoSplitContainer2.Panel2Word = "";
            this.obdavoSplitContainer2.Size = new Size(475, 342);
            this.obdavoSplitContainer2.SplitterDistance = 221;
            this.obdavoSplitContainer2.TabIndex = 35;
            // 
            // CnTv
            // 
            this.CnTv.AfectRowSaveEvent = false;
            this.CnTv.AllowAddRows = true;
            this.CnTv.AllowDeleteRows = true;
            this.CnTv.AllowRemoveSeparateCol = true;
            this.CnTv.AllowUserToSortData = true;
            this.CnTv.AutoLoadData = true;
            this.CnTv.AutoRecalculate = true;
            this.CnTv.AutoSaveData = true;
            this.CnTv.BackColorEvenRows = Color.LemonChiffon;
            this.CnTv.BackColorOddRows = Color.White;
            this.CnTv.BorderStyle = iGBorderStyle.Sunken;
            this.CnTv.ClearOnNew = true;
            this.CnTv.Color_CurrentCell = Color.Empty;
            this.CnTv.Color_HoverCell = Color.Empty;
            this.CnTv.CurrencyField = "";
            this.CnTv.CustomShowSource = "";
            this.CnTv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.CnTv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.CnTv.Dock = DockStyle.Fill;
            this.CnTv.EndEditByArrows = true;
            this.CnTv.Header.Height = 20;
            this.CnTv.IsNeeded = true;
            this.CnTv.Location = new Point(0, 21);
            this.CnTv.MainField = "";
            this.CnTv.MinRowsCount = 25;
            this.CnTv.Name = "CnTv";
            this.CnTv.NeedToSetChange = true;
            this.CnTv.ProcessEnter = false;
            this.CnTv.ProcessTab = false;
            this.CnTv.RecordGuideField = "";
            this.CnTv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.CnTv.SaveinTable = "";
            this.CnTv.SelectionMode = iGSelectionMode.MultiExtended;
            this.CnTv.ShowControlsInAllCells = false;
            this.CnTv.ShowNumbers = true;
            this.CnTv.Size = new Size(475, 96);
            this.CnTv.TabIndex = 6;
            this.CnTv.UniqueRowKey = false;
            this.CnTv.UseProgramStyle = true;
            this.CnTv.WindowKey = "";
            this.CnTv.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.AutoSize = false;
            this.obdavoLabel5.Dock = DockStyle.Top;
            this.obdavoLabel5.Id = "obdavoLabel5";
            this.obdavoLabel5.Location = new Point(0, 0);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new Size(475, 21);
            this.obdavoLabel5.TabIndex = 5;
            this.obdavoLabel5.Text = "Controls";
            this.obdavoLabel5.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel5.Word = "Controls";
            // 
            // BoxViewTypes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(778, 461);
            this.Controls.Add(this.obdavoSplitContainer2);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.CmbType);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "BoxViewTypes";
            this.Text = "Box View Types";
            this.Word = "Box View Types";
            this.Accepted += new CancelEventHandler(this.BoxViewTypes_Accepted);
            this.FormWillBeLoad += new EventHandler(this.BoxViewTypes_FormWillBeLoad);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.obdavoSplitContainer2, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            ((ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.Ev)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.GrEquation.ResumeLayout(false);
            this.GrEquation.PerformLayout();
            this.GrButtons.ResumeLayout(false);
            this.GrButtons.PerformLayout();
            ((ISupportInitialize)(this.NmbBWidth)).EndInit();
            ((ISupportInitialize)(this.NmbBHeight)).EndInit();
            this.TbOptions1.ResumeLayout(false);
            this.xtrAnderControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.TvValues)).EndInit();
            this.obdavoSplitContainer2.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.obdavoSplitContainer2)).EndInit();
            this.obdavoSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.CnTv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
