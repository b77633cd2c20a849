/*
 * Lists the records of one card type, filtered by date period, status level and type identifier,
 * and lets the user tick rows and then change their status, posted flag and extra field values, or
 * run their entry operations. ShowMe(string) must run first: it reads the workflow record into Rd
 * and sets CTp and TpID. The load handler then builds the status levels, grid columns and field
 * choices from those values, and Shown sets the default filters. Refresh builds the SQL text in
 * GetStatement, which also fetches Tls, and fills both the grid Tv and the per-status counts. The
 * update and entry buttons act only on rows whose result column is ticked, and they reload
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.Reports.Controls;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class Workflow : Dalratra.Controls.Forms.XtrCloseForm
    {
        /// <summary>
        /// Shared by TvSecurities, _defLst and the status column, so the image index of each status
        /// level is the same in all three.
        /// </summary>
        private ImageList ImgLst;
        /// <summary>
        /// Drop-down for the status column, created on the first AddSecurity call.
        /// </summary>
        iGDropDownList _defLst = null;
        MultiTasksField GvClass = null;
        /// <summary>
        /// Level and name pairs in the order they were added; ReloadData reads them to label the
        /// per-status counts.
        /// </summary>
        private Dalratra.Classes.IntAndStringCollection ScrtItems = null;
        /// <summary>
        /// Type identifier; when it is empty, GetStatement adds no comparison against a specific
        /// type.
        /// </summary>
        private string TpID = "";
        private ICardType CTp;
        /// <summary>
        /// Stays open after ShowMe so that Workflow_Shown can read the window number for the title.
        /// </summary>
        private Dalratra.Classes.TBReader Rd;
        /// <summary>
        /// Re-entry guard for CmbP_SelectedIndexChanged while it sets the two dates.
        /// </summary>
        private bool InCange = false;
        /// <summary>
        /// Null until GetStatement first runs; the update and entry handlers use it directly, so
        /// they expect a refresh to have happened first.
        /// </summary>
        private GeneralStatementsBuilder Tls = null;

        #region Primary and related Elements
        private IContainer components = null;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton toggleButton1;
        private Elegant.Ui.Separator separator2;
        private ObdavoToggleButton toggleButton2;
        private Elegant.Ui.Separator separator3;
        private ObdavoGroupBox GrGeneral;
        private XtrDataCombo CmbP;
        private XtrDataDate eTD;
        private XtrButton BtSelect;
        private XtrDataDate eFD;
        private StyledCheckBoxes TvSecurities;
        private ObdavoLabel obdavoLabel2;
        private XtrButton BtRefresh;
        private XtrDataCombo CmbSec;
        private XtrButton BtUpdate;
        private AthDataGridD Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrDataCombo CmbPosted;
        private XtrButton BtEntry;
        private ObdavoGroupBox obdavoGroupBox1;
        private XtrEnterDataGrid TvFields;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        #endregion

        #region Initial Method
        /// <summary>
        /// All status images go into one ImageList, so the check list and the combo show the same
        /// pictures. The grid's context menu item runs the card command on the current row's key.
        /// GvClass wraps TvFields.
        /// </summary>
        public Workflow()
        {
            InitializeComponent();
            ImgLst = new ImageList();
            TvSecurities.SmallImageList = TvSecurities.LargeImageList = ImgLst;
            CmbSec.SelectedItemImageSize = new Size(16, 16);
            FormWillBeLoad += new EventHandler(Workflow_FormWillBeLoad);
            Tv.AddMenuItem(DD.WorkflowMenuItem, DD.WorkflowMenuWord, true).Click += new EventHandler(Workflow_Click);
            GvClass = new MultiTasksField(TvFields);
        }
        #endregion

        #region Actions Works Methods
        /// <summary>
        /// Does nothing when the grid has no current cell; otherwise it passes the current row key
        /// and CTp to DatabaseVoids.RunCommand.
        /// </summary>
        private void Workflow_Click(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;
            DatabaseVoids.RunCommand(CTp, "", Tv.CurCell.RowKey);
        }
        /// <summary>
        /// Adds one status level to four places at the same time. The image is added first, so
        /// Count - 1 is its index; for example, the first call on an empty list uses index 0. Each
        /// check-list item is keyed by the level as text and starts checked, so by default every
        /// level passes the status filter.
        /// </summary>
        private void AddSecurity(int Lvl, string Txt, Image Img)
        {
            if (ScrtItems == null) ScrtItems = new IntAndStringCollection();
            if (_defLst == null)
            {
                _defLst = new iGDropDownList();
                _defLst.ImageList = ImgLst;
            }
            ScrtItems.Items.Add(new IntAndString(Lvl, Txt));
            ImgLst.Images.Add(Img);
            _defLst.Items.Add(Lvl, Txt, ImgLst.Images.Count - 1);
            TvSecurities.Items.Add(Lvl.ToString(), Txt, ImgLst.Images.Count - 1).Checked = true;
            CmbSec.AddItem(Lvl, Txt, Img);
        }
        #endregion

        #region Display And Display And Bussines Functions
        /// <summary>
        /// Chooses the two names used in the query by card type; TransferWithEntry and
        /// ProductionOrder use the same pair, and any other type leaves both empty.
        /// </summary>
        private void LoadTypes()
        {
            string CMe = "", CGr = "";
            switch (CTp)
            {
                case ICardType.EntryBonds:
                    CMe = DD.o7MB5Cbfw; CGr = DD.BiIqnRt; break;
                case ICardType.EntryBills:
                    CMe = DD.NtpGOCvxz; CGr = DD.KeYm3x; break;
                case ICardType.TransferWithEntry:
                    CMe = DD.tuOCg9kY8; CGr = DD.iIJaXaq7; break;
                case ICardType.ProductionOrder:
                    CMe = DD.tuOCg9kY8; CGr = DD.iIJaXaq7; break;
            }
            Dalratra.Classes.TBReader TypesRd = Dalratra.Classes.SpFun.GetTBReader(DD.GeeIkI + CMe + DD.jWsIPJo +
                CGr + (Dalratra.Classes.SpFun.NoText(TpID) ? "" : DD.iDqHNcJ + TpID + DD.ValueTail), DataAccessingType.OpenAsAdmin);

            while (Rd.Read())
            {
            }
        }
        /// <summary>
        /// Reads the workflow record by id. For ProductionOrder, TpID comes from c_d_me, and the
        /// entry button and the update page toggle are hidden. For other types, TpID comes from the
        /// BillType value, falling back to c_d_me when that is empty. When no row is read, CTp and
        /// TpID keep their initial values.
        /// </summary>
        public void ShowMe(string _tpID)
        {
            Rd = SpFun.GetTBReader(DD.KH187pu3d1uY0 + _tpID + DD.ValueTail, DataAccessingType.OpenAsReadOnly);
            if (Rd.Read())
            {
                CTp = (ICardType)Rd.GetInt(DD.CTp);
                switch (CTp)
                {
                    case ICardType.ProductionOrder:
                        TpID = Rd.GetString(DD.c_d_me);
                        BtEntry.Visible = false;
                        toggleButton2.Visible = false;
                        separator3.Visible = false;
                        break;
                    default:
                        TpID = Dalratra.Classes.SpFun.CString(Rd.IsNull("BillType", DD.tKS0K3Ho8pMmL));
                        if (Dalratra.Classes.SpFun.NoText(TpID))
                            TpID = Rd.GetString(DD.c_d_me);
                        break;

                }
            }
            ShowMe();
        }
        private void Workflow_FormWillBeLoad(object sender, EventArgs e)
        {
            // Items 0, 1 and 2 match the three cases in CmbP_SelectedIndexChanged.
            CmbP.AddItem(0, Dalratra.Classes.ProgramLanguage.Term(DD.TodayOnly), Dalratra.Classes.ProgramIcons.ManagmentPaymentInterval);
            CmbP.AddItem(1, Dalratra.Classes.ProgramLanguage.Term(DD.TmmTnL), Dalratra.Classes.ProgramIcons.ManagmentPaymentInterval);
            CmbP.AddItem(2, Dalratra.Classes.ProgramLanguage.Term(DD.JsobUTys), Dalratra.Classes.ProgramIcons.ManagmentPaymentInterval);

            // Index 0 holds the -1 item, for which BtUpdate adds no posted clause.
            CmbPosted.AddItem(-1, DD.irtt83idIgi);
            CmbPosted.AddItem(0, DD.P04ilddR);
            CmbPosted.AddItem(1, DD.N1viqdCq);

            // Uses the saved status levels for this card type and TpID; when none are saved, four
            // built-in levels numbered 1 to 4 are added.
            SecurityItemCoolection Cs = new SecurityItemCoolection(CTp, TpID);
            if (Cs.Count == 0)
            {
                AddSecurity(1, Dalratra.Classes.ProgramLanguage.Term(DD.RNsOs0a), Dalratra.Properties.Resources.I1);
                AddSecurity(2, Dalratra.Classes.ProgramLanguage.Term(DD.hkhqe7YT), Dalratra.Properties.Resources.I2);
                AddSecurity(3, Dalratra.Classes.ProgramLanguage.Term(DD.GHiRHIJO), Dalratra.Properties.Resources.I3);
                AddSecurity(4, Dalratra.Classes.ProgramLanguage.Term(DD.FCx6gcrk), Dalratra.Properties.Resources.I4);
            }
            else
            {
                foreach (SecurityItem Si in Cs)
                    AddSecurity(Si.Level, Si.Name, PermissionsStaticTools.IGlColor(Color.FromArgb(Si.Color)));
            }
            TvSecurities.Columns[0].Width = 150;

            // The result column holds the tick that BtSelect sets and that BtUpdate and BtEntry
            // read.
            Tv.AddBoolean(DD.result, DD.Dh9Kqf4IErhb);
            Tv.AddNumber(DD.i_d_me, DD.BWMi5AUh, false, 100, "", "", null, DD.KZHiOxazwASW, 0, "").CellStyle.ReadOnly = iGBool.False;
            Tv.AddNumber(DD.undone, DD.bFuE9RMFrfcO, false, 100, "", "", null, DD.KZHiOxazwASW, 0, "").CellStyle.ReadOnly = iGBool.False;
            Tv.AddDateColumn(DD.tr_date, DD.GIsoMBc, 100, false, DatabaseProperties.ShortDateFormat).CellStyle.ReadOnly = iGBool.False;
            Tv.AddTextColumn(DD.hesab_no, DD.cXn, 120, false);
            Tv.AddSearchColumn(DD.fela2t_me, DD.zWB51UPu9EB73, false, ICardType.Category);
            Tv.AddSearchColumn(DD.bank_me, DD.Wj3dPgQESCmT_, false, ICardType.Category);

            List<TowStringsValue> lst = new List<TowStringsValue>();

            foreach (IntAndString Is in ScrtItems.Items)
                lst.Add(new TowStringsValue(Is.IntValue.ToString(), Is.StringValue));
            // The status column shows its images from ImgLst and edits through _defLst, so
            // AddSecurity must already have filled both.
            iGCol C = Tv.AddSecurityField(DD.r_state, DD.r_state);
            C.CellStyle.ImageList = ImgLst;
            C.CellStyle.DropDownControl = _defLst;
            C.CellStyle.ReadOnly = iGBool.False;

            Tv.AddBoolean(DD.backupd, DD.ABqAo09l9).CellStyle.ReadOnly = iGBool.False;

            // Only EntryBills gets field-name choices; for any other type, the field-name column
            // of TvFields has an empty list.
            List<TowStringsValue> lst2 = new List<TowStringsValue>();
            switch (CTp)
            {
                case ICardType.EntryBills:
                    lst2.Add(new TowStringsValue(DD.esJRJV6WD5tWJN, Term(DD.esJRJV6WD5tWJN)));
                    lst2.Add(new TowStringsValue(DD.OhDohTc6jewlN, Term(DD.OhDohTc6jewlN + "2")));
                    lst2.Add(new TowStringsValue(DD.Sp9XEQKdf1G, Term(DD.Sp9XEQKdf1G + "2")));
                    lst2.Add(new TowStringsValue(DD._8xXvvxgM39F2, Term(DD._8xXvvxgM39F2 + "2")));
                    lst2.Add(new TowStringsValue(DD.GyNBBz9tsDMR2, Term(DD.GyNBBz9tsDMR2 + "2")));
                    lst2.Add(new TowStringsValue(DD.fela2t_me, Term(DD.zWB51UPu9EB73)));
                    lst2.Add(new TowStringsValue(DD.bank_me, Term(DD.Wj3dPgQESCmT_)));
                    break;
            }
            XtrGridTools.AddComo(TvFields, DD.field_name, DD.Elncu6hAUg, 150, lst2, false);

            TvFields.AddTextColumn(DD.field_value, DD.field_value, 200, true);
        }
        /// <summary>
        /// Rd is the reader left open by ShowMe(string). Setting CmbP to index 0 triggers its
        /// handler, which sets both dates to today.
        /// </summary>
        private void Workflow_Shown(object sender, EventArgs e)
        {
            this.Text = DD.YmKmWkf7 + Rd.GetString(DD.w_no);
            CmbP.SelectedIndex = 0;
            CmbSec.SelectedIndex = 0;
            CmbPosted.SelectedIndex = 0;
            Tv.DefaultRow.Sortable = true;
            // The same seven names that IsExtraField accepts: five edited as text and two as
            // category searches.
            GvClass.AddKeyField(DD.esJRJV6WD5tWJN, DD.field_value, DD.field_name, ValueType.Text, ICardType.None);
            GvClass.AddKeyField(DD.OhDohTc6jewlN, DD.field_value, DD.field_name, ValueType.Text, ICardType.None);
            GvClass.AddKeyField(DD.Sp9XEQKdf1G, DD.field_value, DD.field_name, ValueType.Text, ICardType.None);
            GvClass.AddKeyField(DD._8xXvvxgM39F2, DD.field_value, DD.field_name, ValueType.Text, ICardType.None);
            GvClass.AddKeyField(DD.GyNBBz9tsDMR2, DD.field_value, DD.field_name, ValueType.Text, ICardType.None);
            GvClass.AddKeyField(DD.fela2t_me, DD.field_value, DD.field_name, ValueType.Search, ICardType.Category, "");
            GvClass.AddKeyField(DD.bank_me, DD.field_value, DD.field_name, ValueType.Search, ICardType.Category, "");
            TvFields.NewRecord();
            // ProductionOrder hides three columns that the other types show.
            switch (CTp)
            {
                case ICardType.ProductionOrder:
                    Tv.Cols[DD.undone].Visible = false;
                    Tv.Cols[DD.fela2t_me].Visible = false;
                    Tv.Cols[DD.bank_me].Visible = false;
                    break;
            }
        }
        #endregion

        #region Actions Methods
        private void BtRefresh_Click(object sender, EventArgs e)
        {
            ReloadData();
        }
        /// <summary>
        /// Example: on a day in March, case 2 gives 1 January of that year as the from-date and
        /// today as the to-date; case 1 sets both dates to tomorrow.
        /// </summary>
        private void CmbP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InCange) return;
            InCange = true;
            switch (CmbP.SelectedIndex)
            {
                case 0:
                    eFD.Value = eTD.Value = DateTime.Now.Date;
                    break;
                case 1:
                    eFD.Value = eTD.Value = DateTime.Now.Date.AddDays(1);
                    break;
                case 2:
                    eFD.Value = new DateTime(DateTime.Now.Year, 1, 1);
                    eTD.Value = DateTime.Now.Date;
                    break;
            }
            InCange = false;
        }
        /// <summary>
        /// One statement feeds both the grid rows and a summary query. Each summary row relabels
        /// the check-list item whose key equals its r_state, combining the level name from
        /// ScrtItems with the desct_c value.
        /// </summary>
        private void ReloadData()
        {
            string S = GetStatement();
            XtrGridTools.ShowGridData(Tv, SpFun.GetTable(S + DD.cJMEohAE + Tls.Source + DD.XLTWdkjW, DataAccessingType.OpenAsReadOnly));
            TBReader Rd = SpFun.GetTBReader(DD.Pfnceesq1dd0a + S + DD.Y33vcHf8Y0, DataAccessingType.OpenAsReadOnly);
            while (Rd.Read())
            {
                TvSecurities.Items[Rd.GetString(DD.r_state)].Text = ScrtItems[Rd.GetInt(DD.r_state)] + " : " + Rd.GetString(DD.desct_c) + DD.v2YkVHI3dLhb;
            }
        }
        /// <summary>
        /// Combines Tls's select text with a WHERE part built from the filters. Without TpID, one
        /// fixed type condition is used; with it, the type field is compared to TpID.
        /// </summary>
        private string GetStatement()
        {
            if (Tls == null) Tls = GeneralStatementsCollection.GetItem(CTp);
            string S = Tls.GetStatement();
            string W = SpFun.NoText(TpID) ? DD.cnaVXFSIc5 + Tls.Source + DD.NcLbVILkpH4Y + Tls.GetTypeField + DD.ar7SFrJIe9
                : DD.cnaVXFSIc5 + Tls.Source + DD.NcLbVILkpH4Y + Tls.GetTypeField + DD.DsbRCIZ + TpID + DD.KeyTail;
            // A DateValue of zero or less means no bound. The upper bound adds 1 to the to-date,
            // so the whole of that day is included; for example, a DateValue of 100 becomes a
            // bound of 101.
            if (eFD.DateValue > 0)
                W += DD.UcOw7OC + Tls.Source + DD.NcLbVILkpH4Y + Tls.GetDateField + DD.a_site_idkL + eFD.DateValue.ToString() + DD.esLM_VFAd;
            if (eTD.DateValue > 0)
                W += DD.UcOw7OC + Tls.Source + DD.NcLbVILkpH4Y + Tls.GetDateField + DD.eq + (eTD.DateValue + 1).ToString() + DD.esLM_VFAd;

            // Joins a condition for each checked status level, named by its key; with nothing
            // checked, no status clause is added.
            string sec = "";
            foreach (ListViewItem lv in TvSecurities.CheckedItems)
            {
                if (!SpFun.NoText(sec)) sec += DD.P02xtRab6C;
                sec += Tls.Source + DD.moqObYJiR + lv.Name;
            }
            if (!SpFun.NoText(sec))
                W += DD.O1Uh0qH3gmt + sec + DD.esLM_VFAd;

            return S + W;
        }
        /// <summary>
        /// Ticks the rows of the selected cells and the selected rows, or every row when nothing is
        /// selected; it never clears a tick.
        /// </summary>
        private void BtSelect_Click(object sender, EventArgs e)
        {
            if (Tv.SelectedCells.Count > 0 || Tv.SelectedRows.Count > 0)
            {
                foreach (iGCell Cr in Tv.SelectedCells)
                    Tv[DD.result, Cr.RowIndex] = true;
                foreach (iGRow Tr in Tv.SelectedRows)
                    Tv[DD.result, Tr.Index] = true;
            }
            else
            {
                for (int i = 0; i < Tv.Rows.Count; i++)
                    Tv[DD.result, i] = true;
            }
        }
        /// <summary>
        /// Builds one assignment for each TvFields row whose name is a known extra field; rows with
        /// a blank or unknown name are skipped. The value is chosen by SpFun.IsEmpty from AuxValue
        /// and Value, and single quotes are doubled so the value stays inside the SQL literal.
        /// </summary>
        private string GetExtraValues()
        {
            string datas = "";
            for (int i = 0; i < TvFields.Rows.Count; i++)
            {
                if (!SpFun.NoText(TvFields[DD.field_name, i]) && IsExtraField(SpFun.CString(TvFields[DD.field_name, i])))
                    datas += DD.EFXQ + SpFun.CString(TvFields[DD.field_name, i]) + DD.LgwRvgXXt +
                        (SpFun.IsEmpty(TvFields.Cells[i, DD.field_value].AuxValue, TvFields.Cells[i, DD.field_value].Value) + "").Replace("'", "''") + DD.ValueTail;
            }
            return datas;
        }
        /// <summary>
        /// The comparison ignores case, so a name typed with different capitals still matches.
        /// </summary>
        private static bool IsExtraField(string name)
        {
            string[] fields = { DD.esJRJV6WD5tWJN, DD.OhDohTc6jewlN, DD.Sp9XEQKdf1G, DD._8xXvvxgM39F2, DD.GyNBBz9tsDMR2, DD.fela2t_me, DD.bank_me };
            foreach (string f in fields)
                if (string.Equals(f, name, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
        /// <summary>
        /// Asks for confirmation, then writes the chosen status level, an optional posted clause
        /// and the extra values to each ticked row by its key. TransferWithEntry uses its own
        /// statement, which names the key twice; other types update Tls.Source. After-save
        /// operations then run for that row.
        /// </summary>
        private void BtUpdate_Click(object sender, EventArgs e)
        {
            if (!SpFun.BooleanMessege(DD.ahkdElP4f1d)) return;
            string secv = CmbSec.Value;
            string posted = "";
            if (CmbPosted.SelectedIndex > 0)
                posted = DD.FiixVIir1 + CmbPosted.Value;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (SpFun.CBoolean(Tv[DD.result, i]))
                {
                    string Me = Tv.Rows[i].Key;
                    switch (Tls.ForType)
                    {
                        case ICardType.TransferWithEntry:
                            // GetExtraValues is rebuilt for every ticked row, so all rows receive
                            // the same assignments.
                            DataFunctions.ExcuteThis(DD.tvKEHScRlq + secv + posted + GetExtraValues() + DD.HAWwTmFs + Me + DD.iJfYyc2 + Me + DD.KeyTail);
                            Tls.RunOperationsAfterSave(Me, false, false);
                            break;
                        default:
                            DataFunctions.ExcuteThis(DD.qxW13En2RtH + Tls.Source + DD.f3G33UplLx7g + secv + posted + GetExtraValues() + DD.iDqHNcJ + Me + DD.ValueTail);
                            Tls.RunOperationsAfterSave(Me, false, false);
                            break;
                    }
                }
            }
            // Reloads after all rows are written, so the grid and the per-status counts show the
            // new states.
            ReloadData();
        }
        /// <summary>
        /// Runs only the after-save operations, with the first flag true, for each ticked row; it
        /// writes no update statement itself. It is hidden for ProductionOrder.
        /// </summary>
        private void BtEntry_Click(object sender, EventArgs e)
        {
            if (!SpFun.BooleanMessege(DD.ahkdElP4f1d)) return;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (SpFun.CBoolean(Tv[DD.result, i]))
                {
                    string Me = Tv.Rows[i].Key;
                    Tls.RunOperationsAfterSave(Me, true, false);
                }
            }
            ReloadData();
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container only when called from Dispose, then lets the base form
        /// release its own resources.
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
        /// Tv cannot add or delete rows, while TvFields can and keeps at least 100 rows. Each
        /// toggle button is linked to one group box through MyGroupBox, and the two buttons share
        /// one radio group. The TvFields box starts hidden. CmbP's change handler and the Shown
        /// handler are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Workflow));
            this.obdavoNavigationBar1 = new ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.toggleButton1 = new ObdavoToggleButton();
            this.GrGeneral = new ObdavoGroupBox();
            this.Tv = new AthDataGridD();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            this.CmbPosted = new XtrDataCombo();
            this.CmbSec = new XtrDataCombo();
            this.CmbP = new XtrDataCombo();
            this.eTD = new XtrDataDate();
            this.BtRefresh = new XtrButton();
            this.BtEntry = new XtrButton();
            this.BtUpdate = new XtrButton();
            this.BtSelect = new XtrButton();
            this.eFD = new XtrDataDate();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new ObdavoToggleButton();
            this.obdavoGroupBox1 = new ObdavoGroupBox();
            this.TvFields = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new iGCellStyle();
            this.separator3 = new Elegant.Ui.Separator();
            this.TvSecurities = new StyledCheckBoxes();
            this.obdavoLabel2 = new ObdavoLabel();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            ((ISupportInitialize)(this.Tv)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.TvFields)).BeginInit();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new Point(668, 473);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Id = DD.NavigationBarId;
            this.obdavoNavigationBar1.Location = new Point(6, 9);
            this.obdavoNavigationBar1.Name = DD.NavigationBarName;
            this.obdavoNavigationBar1.Size = new Size(151, 162);
            this.obdavoNavigationBar1.TabIndex = 64;
            this.obdavoNavigationBar1.Text = DD.NavigationBarName;
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = DD.Separator5Id;
            this.separator5.Location = new Point(2, 2);
            this.separator5.Name = DD.Separator5Name;
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new Size(147, 5);
            this.separator5.TabIndex = 8;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = DD.ToggleButton1Id;
            this.toggleButton1.Location = new Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrGeneral;
            this.toggleButton1.Name = DD.ToggleButton1Name;
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = DD.NavigationGroup;
            this.toggleButton1.Size = new Size(147, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage(DD.hkhqe7YT, ((Image)(resources.GetObject(DD.ToggleButton1Image))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = DD.GeneralWord;
            this.toggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = DD.GeneralWord;
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.GrGeneral.BackColor = Color.Transparent;
            this.GrGeneral.Controls.Add(this.Tv);
            this.GrGeneral.Controls.Add(this.CmbPosted);
            this.GrGeneral.Controls.Add(this.CmbSec);
            this.GrGeneral.Controls.Add(this.CmbP);
            this.GrGeneral.Controls.Add(this.eTD);
            this.GrGeneral.Controls.Add(this.BtRefresh);
            this.GrGeneral.Controls.Add(this.BtEntry);
            this.GrGeneral.Controls.Add(this.BtUpdate);
            this.GrGeneral.Controls.Add(this.BtSelect);
            this.GrGeneral.Controls.Add(this.eFD);
            this.GrGeneral.Location = new Point(163, 9);
            this.GrGeneral.Name = DD.GrGeneralName;
            this.GrGeneral.RelatedControl = this.toggleButton1;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new Size(612, 456);
            this.GrGeneral.TabIndex = 74;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = false;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BackColorOddRows = Color.White;
            this.Tv.BorderStyle = iGBorderStyle.Standard;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = Color.Empty;
            this.Tv.Color_HoverCell = Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(9, 108);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = DD.TvName;
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = DD.RecordGuide;
            this.Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new Size(593, 309);
            this.Tv.TabIndex = 74;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // CmbPosted
            // 
            this.CmbPosted.CharsList = "";
            this.CmbPosted.ClearOnNew = false;
            this.CmbPosted.DataValue = null;
            this.CmbPosted.DefaultValue = null;
            this.CmbPosted.DisplayMemberIsTerm = false;
            this.CmbPosted.DrawMode = DrawMode.Normal;
            this.CmbPosted.DroppedDown = false;
            this.CmbPosted.Editable = false;
            this.CmbPosted.FormatInfo = null;
            this.CmbPosted.FormatString = "";
            this.CmbPosted.FormattingEnabled = false;
            this.CmbPosted.Id = DD.CmbPostedId;
            this.CmbPosted.IsNeeded = false;
            this.CmbPosted.LabelAreaWidthTemplate = DD.ComboLabelTemplate;
            this.CmbPosted.LabelText = DD.ABqAo09l9;
            this.CmbPosted.Location = new Point(340, 76);
            this.CmbPosted.Name = DD.CmbPostedName;
            this.CmbPosted.OrderField = DD.OrderField;
            this.CmbPosted.ReserveWord = "";
            this.CmbPosted.SaveInField = "";
            this.CmbPosted.SearchCondition = "";
            this.CmbPosted.Size = new Size(262, 21);
            this.CmbPosted.Sorted = false;
            this.CmbPosted.SourceStatement = "";
            this.CmbPosted.TabIndex = 73;
            this.CmbPosted.TextEditorWidth = 146;
            this.CmbPosted.ValueMemberType = XtrValueMemberType.Number;
            this.CmbPosted.ValueType = XtrComboValueType.ValueMember;
            this.CmbPosted.Word = DD.ABqAo09l9;
            // 
            // CmbSec
            // 
            this.CmbSec.CharsList = "";
            this.CmbSec.ClearOnNew = false;
            this.CmbSec.DataValue = null;
            this.CmbSec.DefaultValue = null;
            this.CmbSec.DisplayMemberIsTerm = false;
            this.CmbSec.DrawMode = DrawMode.Normal;
            this.CmbSec.DroppedDown = false;
            this.CmbSec.Editable = false;
            this.CmbSec.FormatInfo = null;
            this.CmbSec.FormatString = "";
            this.CmbSec.FormattingEnabled = false;
            this.CmbSec.Id = DD.CmbSecId;
            this.CmbSec.IsNeeded = false;
            this.CmbSec.ItemHeight = 36;
            this.CmbSec.LabelAreaWidthTemplate = DD.ComboLabelTemplate;
            this.CmbSec.LabelText = DD.SecurityWord;
            this.CmbSec.Location = new Point(9, 76);
            this.CmbSec.Name = DD.CmbSecName;
            this.CmbSec.OrderField = DD.OrderField;
            this.CmbSec.ReserveWord = "";
            this.CmbSec.SaveInField = "";
            this.CmbSec.SearchCondition = "";
            this.CmbSec.Size = new Size(291, 21);
            this.CmbSec.Sorted = false;
            this.CmbSec.SourceStatement = "";
            this.CmbSec.TabIndex = 73;
            this.CmbSec.TextEditorWidth = 206;
            this.CmbSec.ValueMemberType = XtrValueMemberType.Number;
            this.CmbSec.ValueType = XtrComboValueType.ValueMember;
            this.CmbSec.Word = DD.SecurityWord;
            // 
            // CmbP
            // 
            this.CmbP.CharsList = "";
            this.CmbP.ClearOnNew = false;
            this.CmbP.DataValue = null;
            this.CmbP.DefaultValue = null;
            this.CmbP.DisplayMemberIsTerm = false;
            this.CmbP.DrawMode = DrawMode.Normal;
            this.CmbP.DroppedDown = false;
            this.CmbP.Editable = false;
            this.CmbP.Font = new Font(DD.CmbPFont, 10F);
            this.CmbP.FormatInfo = null;
            this.CmbP.FormatString = "";
            this.CmbP.FormattingEnabled = false;
            this.CmbP.Id = DD.CmbPId;
            this.CmbP.IsNeeded = false;
            this.CmbP.ItemHeight = 36;
            this.CmbP.LabelAreaWidthTemplate = DD.ComboLabelTemplate;
            this.CmbP.LabelText = DD.PeriodWord;
            this.CmbP.Location = new Point(6, 14);
            this.CmbP.Name = DD.CmbPName;
            this.CmbP.OrderField = DD.OrderField;
            this.CmbP.ReserveWord = "";
            this.CmbP.SaveInField = "";
            this.CmbP.SearchCondition = "";
            this.CmbP.Size = new Size(483, 24);
            this.CmbP.Sorted = false;
            this.CmbP.SourceStatement = "";
            this.CmbP.TabIndex = 73;
            this.CmbP.TextEditorWidth = 398;
            this.CmbP.ValueMemberType = XtrValueMemberType.Number;
            this.CmbP.ValueType = XtrComboValueType.ValueMember;
            this.CmbP.Word = DD.PeriodWord;
            this.CmbP.SelectedIndexChanged += new EventHandler(this.CmbP_SelectedIndexChanged);
            // 
            // eTD
            // 
            this.eTD.AllowNullValues = true;
            this.eTD.DateFormat = DateFormats.MinusShort;
            this.eTD.DateType = IDateType.Miladi;
            this.eTD.DateValue = 45677D;
            this.eTD.DefaultValue = new DateTime(((long)(0)));
            this.eTD.Id = DD.ETDId;
            this.eTD.LabelAreaWidthTemplate = DD.DateLabelTemplate;
            this.eTD.LabelText = DD.ToDateWord;
            this.eTD.Location = new Point(234, 44);
            this.eTD.MinimumSize = new Size(50, 21);
            this.eTD.Name = DD.ETDName;
            this.eTD.OnlyDate = false;
            this.eTD.RelatedTimeControl = null;
            this.eTD.SaveInField = "";
            this.eTD.Size = new Size(194, 21);
            this.eTD.TabIndex = 72;
            this.eTD.Text = DD.DateText;
            this.eTD.TextEditorWidth = 143;
            this.eTD.Value = new DateTime(2025, 1, 22, 0, 0, 0, 0);
            this.eTD.ValueEquation = "";
            this.eTD.Word = DD.ToDateWord;
            // 
            // BtRefresh
            // 
            this.BtRefresh.Id = DD.BtRefreshId;
            this.BtRefresh.Location = new Point(438, 44);
            this.BtRefresh.MyCommand = FormCommand.None;
            this.BtRefresh.Name = DD.BtRefreshName;
            this.BtRefresh.PauseEvent = false;
            this.BtRefresh.Size = new Size(164, 21);
            this.BtRefresh.TabIndex = 69;
            this.BtRefresh.Text = DD.RefreshWord;
            this.BtRefresh.Word = DD.RefreshWord;
            this.BtRefresh.Click += new EventHandler(this.BtRefresh_Click);
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.BtEntry.Id = DD.BtEntryId;
            this.BtEntry.Location = new Point(9, 423);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = DD.BtEntryName;
            this.BtEntry.PauseEvent = false;
            this.BtEntry.Size = new Size(168, 21);
            this.BtEntry.TabIndex = 69;
            this.BtEntry.Text = DD.EntryWord;
            this.BtEntry.Word = DD.EntryWord;
            this.BtEntry.Click += new EventHandler(this.BtEntry_Click);
            // 
            // BtUpdate
            // 
            this.BtUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtUpdate.Id = DD.BtUpdateId;
            this.BtUpdate.Location = new Point(262, 423);
            this.BtUpdate.MyCommand = FormCommand.None;
            this.BtUpdate.Name = DD.BtUpdateName;
            this.BtUpdate.PauseEvent = false;
            this.BtUpdate.Size = new Size(168, 21);
            this.BtUpdate.TabIndex = 69;
            this.BtUpdate.Text = DD.UpdateWord;
            this.BtUpdate.Word = DD.UpdateWord;
            this.BtUpdate.Click += new EventHandler(this.BtUpdate_Click);
            // 
            // BtSelect
            // 
            this.BtSelect.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtSelect.Id = DD.BtSelectId;
            this.BtSelect.Location = new Point(436, 423);
            this.BtSelect.MyCommand = FormCommand.None;
            this.BtSelect.Name = DD.BtSelectName;
            this.BtSelect.PauseEvent = false;
            this.BtSelect.Size = new Size(168, 21);
            this.BtSelect.TabIndex = 69;
            this.BtSelect.Text = DD.Dh9Kqf4IErhb;
            this.BtSelect.Word = DD.Dh9Kqf4IErhb;
            this.BtSelect.Click += new EventHandler(this.BtSelect_Click);
            // 
            // eFD
            // 
            this.eFD.AllowNullValues = true;
            this.eFD.DateFormat = DateFormats.MinusShort;
            this.eFD.DateType = IDateType.Miladi;
            this.eFD.DateValue = 45677D;
            this.eFD.DefaultValue = new DateTime(((long)(0)));
            this.eFD.Id = DD.EFDId;
            this.eFD.LabelAreaWidthTemplate = DD.DateLabelTemplate;
            this.eFD.LabelText = DD.FromDateWord;
            this.eFD.Location = new Point(28, 44);
            this.eFD.MinimumSize = new Size(50, 21);
            this.eFD.Name = DD.EFDName;
            this.eFD.OnlyDate = false;
            this.eFD.RelatedTimeControl = null;
            this.eFD.SaveInField = "";
            this.eFD.Size = new Size(194, 21);
            this.eFD.TabIndex = 71;
            this.eFD.Text = DD.DateText;
            this.eFD.TextEditorWidth = 143;
            this.eFD.Value = new DateTime(2025, 1, 22, 0, 0, 0, 0);
            this.eFD.ValueEquation = "";
            this.eFD.Word = DD.FromDateWord;
            // 
            // separator2
            // 
            this.separator2.Id = DD.Separator2Id;
            this.separator2.Location = new Point(2, 39);
            this.separator2.Name = DD.Separator2Name;
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new Size(147, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = DD.ToggleButton2Id;
            this.toggleButton2.Location = new Point(2, 46);
            this.toggleButton2.MyGroupBox = this.obdavoGroupBox1;
            this.toggleButton2.Name = DD.ToggleButton2Name;
            this.toggleButton2.RadioGroupName = DD.NavigationGroup;
            this.toggleButton2.Size = new Size(147, 28);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage(DD.hkhqe7YT, ((Image)(resources.GetObject(DD.ToggleButton2Image))))});
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = DD.UpdateWord;
            this.toggleButton2.TextAlign = ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = DD.UpdateWord;
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TvFields);
            this.obdavoGroupBox1.Location = new Point(163, 9);
            this.obdavoGroupBox1.Name = DD.GroupBox1Name;
            this.obdavoGroupBox1.RelatedControl = this.toggleButton2;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new Size(612, 456);
            this.obdavoGroupBox1.TabIndex = 76;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Visible = false;
            this.obdavoGroupBox1.Word = "";
            // 
            // TvFields
            // 
            this.TvFields.AfectRowSaveEvent = false;
            this.TvFields.AllowAddRows = true;
            this.TvFields.AllowDeleteRows = true;
            this.TvFields.AllowRemoveSeparateCol = true;
            this.TvFields.AllowUserToSortData = true;
            this.TvFields.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.TvFields.AutoLoadData = true;
            this.TvFields.AutoRecalculate = true;
            this.TvFields.AutoSaveData = true;
            this.TvFields.BackColorEvenRows = Color.LemonChiffon;
            this.TvFields.BackColorOddRows = Color.White;
            this.TvFields.BorderStyle = iGBorderStyle.Standard;
            this.TvFields.ClearOnNew = true;
            this.TvFields.Color_CurrentCell = Color.Empty;
            this.TvFields.Color_HoverCell = Color.Empty;
            this.TvFields.CurrencyField = "";
            this.TvFields.CustomShowSource = "";
            this.TvFields.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle1;
            this.TvFields.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle1;
            this.TvFields.EndEditByArrows = true;
            this.TvFields.IsNeeded = true;
            this.TvFields.Location = new Point(3, 16);
            this.TvFields.MainField = "";
            this.TvFields.MinRowsCount = 100;
            this.TvFields.Name = DD.TvFieldsName;
            this.TvFields.NeedToSetChange = true;
            this.TvFields.ProcessEnter = false;
            this.TvFields.ProcessTab = false;
            this.TvFields.RecordGuideField = "";
            this.TvFields.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvFields.SaveinTable = "";
            this.TvFields.ShowControlsInAllCells = false;
            this.TvFields.ShowNumbers = true;
            this.TvFields.ShowUnifyWidthMenu = true;
            this.TvFields.Size = new Size(606, 437);
            this.TvFields.TabIndex = 70;
            this.TvFields.UniqueRowKey = false;
            this.TvFields.UseProgramStyle = true;
            this.TvFields.WindowKey = "";
            this.TvFields.Word = "";
            // 
            // separator3
            // 
            this.separator3.Id = DD.Separator3Id;
            this.separator3.Location = new Point(2, 76);
            this.separator3.Name = DD.Separator3Name;
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new Size(147, 5);
            this.separator3.TabIndex = 4;
            // 
            // TvSecurities
            // 
            this.TvSecurities.BorderStyle = BorderStyle.None;
            this.TvSecurities.CheckBoxes = true;
            this.TvSecurities.DefaultValue = new string[0];
            this.TvSecurities.HeaderStyle = ColumnHeaderStyle.None;
            this.TvSecurities.LineAfter = -1;
            this.TvSecurities.LineBefore = -1;
            this.TvSecurities.Location = new Point(6, 194);
            this.TvSecurities.Name = DD.TvSecuritiesName;
            this.TvSecurities.RightToLeftLayout = true;
            this.TvSecurities.SaveInField = "";
            this.TvSecurities.ShowItemToolTips = true;
            this.TvSecurities.Size = new Size(151, 140);
            this.TvSecurities.TabIndex = 74;
            this.TvSecurities.UseCompatibleStateImageBehavior = false;
            this.TvSecurities.Value = "";
            this.TvSecurities.ValueType = IValueType.String;
            this.TvSecurities.View = View.Details;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = DD.ObdavoLabel2Id;
            this.obdavoLabel2.Location = new Point(6, 171);
            this.obdavoLabel2.Name = DD.ObdavoLabel2Name;
            this.obdavoLabel2.Size = new Size(151, 20);
            this.obdavoLabel2.TabIndex = 75;
            this.obdavoLabel2.Text = DD.r_state;
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = DD.r_state;
            // 
            // Workflow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 511);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.TvSecurities);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Font = new Font(DD.FormFont, 8.5F);
            this.Name = DD.WorkflowName;
            this.Text = DD.WorkflowName;
            this.Shown += new EventHandler(this.Workflow_Shown);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.TvSecurities, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            ((ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.TvFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
