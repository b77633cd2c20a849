/*
 * A data-entry form for one attendance type, whose grid is filled from fingerprint device logs or
 * from card-type import commands. ShowMe(tp, onid) stores the type key and loads its AttendsType
 * record into MyOrd, so it must run before FormLoaded, which reads the title from that record.
 * FormWillBeLoad builds the grid: an agent search column limited to the type's public groups, plus
 * IN, OUT, StDate and EnDate time columns. FormLoaded fills one shared popup menu with a button
 * per fingerprint device and per enabled non-universal card. Each button's Name is the key its
 * click handler uses.
 */
using Elegant.Ui;
using System;

using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;
using Control = System.Windows.Forms.Control;
using EButton = Elegant.Ui.Button;

namespace Dalratra.Forms.DataEntry.HR
{
    public class FullAttendance : FormDataEntryXtra
    {
        /// <summary>
        /// Holds the AttendsType record for the current TypeID; it stays null until ShowMe(tp,
        /// onid) finds a row.
        /// </summary>
        TBReader MyOrd;
        string TypeID;
        DvicesCollection LcDvs;
        /// <summary>
        /// Extra SQL condition for agent lookups; when not empty, Btn_Click prefixes it with " And
        /// ".
        /// </summary>
        string AgSrh;
        /// <summary>
        /// Stays true until PreparePopUp first builds the popup menu for BtFlds.
        /// </summary>
        bool FrstLoadPopup;
        /// <summary>
        /// OR-joined PublicGroup conditions built in FullAttendance_FormWillBeLoad.
        /// </summary>
        string AgCndt;
        string LocalGroup;
        private System.ComponentModel.IContainer components;
        private XtrDataText xtrDataText1;
        private XtrDataNumber NmbBondNumber;
        private SecurityComboBox securityComboBox1;
        private XtrButton BtreQuery;
        private DataDateSelector eDate;
        private XtrEnterDataGrid Tv;
        private ObdavoDropDownButton BtFlds;

        public FullAttendance()
        {
            MyOrd = null;
            TypeID = "";
            LcDvs = null;
            AgSrh = "";
            FrstLoadPopup = true;
            AgCndt = "";
            LocalGroup = "";
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; a null result
        /// becomes "".
        /// </summary>
        private static string SqlText(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }

        private void FullAttendance_FormLoaded(object sender, EventArgs e)
        {
            Text = MyOrd.GetName("ArtLang", "LastSee");
            LoadLocalFingerPrints();
        }
        public void ShowMe(string tp, string onid)
        {
            KeysToSave["TypeID"] = TypeID = tp;
            MyOrd = SpFun.GetTBReader("Select * From AttendsType Where TypeID = '" + SqlText(tp) + "' ", DataAccessingType.LoadSingleRecord);
            // When no AttendsType row matches, the base ShowMe is not called and MyOrd keeps an
            // unread reader.
            if (!MyOrd.Read()) return;
            ShowMe(onid);
        }

        private void LoadLocalFingerPrints()
        {
            // A device's DeviceGuide becomes its button Name, so Btn_Click can find the device
            // again in LcDvs.
            LcDvs = new DvicesCollection(DeviceType.FingerPrint);
            if (LcDvs.Items.Count > 0)
            {
                foreach (DeviceInfo div in LcDvs.Items)
                {
                    EButton Bt = AddMenuButton(div.DeviceGuide, div.DeviceTypeName);
                    Bt.Click += Btn_Click;
                }
            }
            // Each card button gets CardType as its Name, which GeneralAttendance_Click passes on
            // to the import.
            TBReader TB = SpFun.GetTBReader("SELECT CardType, Term FROM Cards WHERE  Enabled = 1 And IsUniversal = 0  Order By  PublicGroup, Ord", DataAccessingType.LoadMetod);
            while (TB.Read())
            {
                EButton Bt = AddMenuButton(TB.GetString(0), TB.GetString(1));
                Bt.Click += GeneralAttendance_Click;
            }
        }

        private void GeneralAttendance_Click(object sender, EventArgs e)
        {
            HRStaticsTools.ImportLogFromType(((Control)sender).Name, true, ((Control)sender).Text);
        }

        /// <summary>
        /// Fills the grid from the clicked device's log, keeping only records dated on eDate. The
        /// first record of an AgId takes a new row and sets IN. Later records overwrite OUT on that
        /// row, so the last one in log order wins. For example, A 08:00, B 08:05, A 17:00 gives row
        /// 0 (A, IN 08:00, OUT 17:00) and row 1 (B, IN 08:05).
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            string src = AgSrh;
            if (!SpFun.NoText(src)) src = " And " + src;
            Control BtAff = (Control)sender;
            DeviceInfo Dr = LcDvs[BtAff.Name];
            TBReader TB = Dr.Tools.FingerGetAttLog();
            // Xrows starts at -1, so the first new AgId lands on row 0.
            int Xrows = -1, KeyRow = -1;
            StringAndDoubleCollection ASD = new StringAndDoubleCollection();
            if (TB == null)
            {
                return;
            }
            while (TB.Read())
            {
                if (TB.GetDate("ActTime").Date == eDate.Value.Date)
                {

                    // A negative value here means this AgId has no row yet.
                    KeyRow = (int)ASD[TB.GetString("AgId")];
                    if (KeyRow < 0)
                    {
                        Xrows++;
                        KeyRow = Xrows;
                        Tv["IN", KeyRow] = TB.GetDate("ActTime");
                        ASD[TB.GetString("AgId")] = KeyRow;
                    }
                    else
                        Tv["OUT", KeyRow] = TB.GetDate("ActTime");
                    // The name lookup runs for every matching record, including repeats, and uses
                    // the device's Info01 as the card type.
                    Tv["ObjName", KeyRow] = SpFun.GetString("SELECT ObjName FROM All_Form WHERE CardType='" + SqlText(Dr.Info01) + "' AND CardID='" +
                        SqlText(TB.GetString("AgId")) + "' " + src, DataAccessingType.LoadMetod);
                    if (SpFun.NoText(Tv["ObjName", KeyRow]))
                        Tv["ObjName", KeyRow] = Term("NotEntered") + "(" + TB.GetString("AgId") + "," + Term("FingerPrintDevice");
                }
            }
        }

        private EButton AddMenuButton(string BtName, string Txt)
        {
            PopupMenu PP = PreparePopUp();
            EButton Thebutton = new EButton();
            Thebutton.Text = Txt;
            Thebutton.Name = BtName;
            PP.Items.Add(Thebutton);
            return Thebutton;
        }
        /// <summary>
        /// Only the first call creates the popup, shows BtFlds and sets its text. If no device or
        /// card adds a button, BtFlds stays hidden.
        /// </summary>
        private PopupMenu PreparePopUp()
        {
            PopupMenu PP;
            if (FrstLoadPopup)
            {
                BtFlds.Visible = true;
                PP = new PopupMenu();
                BtFlds.Popup = PP;
                BtFlds.Text = ProgramLanguage.Term("AddStudents");
                FrstLoadPopup = false;
            }
            else
                PP = (PopupMenu)BtFlds.Popup;
            return PP;
        }

        private void FullAttendance_FormWillBeLoad(object sender, EventArgs e)
        {
            // The search column looks up AgentsCards and gets Employees as a second card type.
            iGCol IMyc = Tv.AddSearchColumn(
                "ObjName", "AgId", true, ICardType.AgentsCards, 200,
                "", null, "", AgSrh, "AgentSearch");
            XtrColInformations CInf = (XtrColInformations)IMyc.Tag;
            CInf.CardType2 = ICardType.Employees;
            IMyc.Tag = CInf;
            TBReader MyOrds = SpFun.GetTBReader("SELECT * FROM AttendsStdType WHERE TypeID = '"
                + SqlText(KeysToSave["TypeID"]) + "' ", DataAccessingType.LoadAllRecords);
            while (MyOrds.Read())
            {
                // For groups G1 and G2 this gives " PublicGroup LIKE 'G1'  Or  PublicGroup LIKE
                // 'G2' ".
                if (AgCndt.Length > 0) AgCndt += " Or ";
                LocalGroup = MyOrds.GetString("PublicGroup");
                AgCndt += " PublicGroup LIKE '" + SqlText(MyOrds.GetString("PublicGroup")) + "' ";
            }
            // The group filter is set only when the type has at least one AttendsStdType row;
            // otherwise the column is left unfiltered.
            if (AgCndt.Length > 0)
            {
                XtrColInformations CNf = (XtrColInformations)IMyc.Tag;
                CNf.StringParametr4 = AgCndt;
                IMyc.Tag = CNf;
            }
            iGCol AttTime = XtrGridTools.AddTimeDate(Tv, "IN", "Attendance", 150, false);
            iGCol LvsTime = XtrGridTools.AddTimeDate(Tv, "OUT", "Off", 150, false);
            XtrGridTools.AddTimeDate(Tv, "StDate", "_", 150, false);
            XtrGridTools.AddTimeDate(Tv, "EnDate", "_", 150, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid saves to AttendsDetails keyed by TypeID, and the form header saves to Attends.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataText1 = new XtrDataText();
            this.NmbBondNumber = new XtrDataNumber();
            this.securityComboBox1 = new SecurityComboBox();
            this.BtreQuery = new XtrButton();
            this.eDate = new DataDateSelector();
            this.Tv = new XtrEnterDataGrid();
            this.BtFlds = new ObdavoDropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(678, 431);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(584, 431);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(490, 431);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(396, 431);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(302, 431);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(206, 431);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "5b1f0c2e-7a43-4d2b-9e61-0c8d2f4a1b01";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrDataText1.LabelText = "ObjName";
            this.xtrDataText1.Location = new System.Drawing.Point(199, 42);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "ObjName";
            this.xtrDataText1.Size = new System.Drawing.Size(384, 21);
            this.xtrDataText1.TabIndex = 74;
            this.xtrDataText1.TextEditorWidth = 327;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "ObjName";
            // 
            // NmbBondNumber
            // 
            this.NmbBondNumber.AllowNegative = true;
            this.NmbBondNumber.AllowPart = false;
            this.NmbBondNumber.AutoNumber = true;
            this.NmbBondNumber.CharsList = "";
            this.NmbBondNumber.ClearOnNew = true;
            this.NmbBondNumber.DefaultValue = 0D;
            this.NmbBondNumber.FormatCostom = "0";
            this.NmbBondNumber.FormatType = IFormatetype.Custom;
            this.NmbBondNumber.Id = "5b1f0c2e-7a43-4d2b-9e61-0c8d2f4a1b02";
            this.NmbBondNumber.IsNeeded = true;
            this.NmbBondNumber.IsUnique = true;
            this.NmbBondNumber.LabelAreaWidthTemplate = "LabelWidth";
            this.NmbBondNumber.LabelText = "NotEntered";
            this.NmbBondNumber.Location = new System.Drawing.Point(10, 42);
            this.NmbBondNumber.MaxLength = 256;
            this.NmbBondNumber.Name = "NmbBondNumber";
            this.NmbBondNumber.RelatedLabel = null;
            this.NmbBondNumber.ReserveWord = "";
            this.NmbBondNumber.SaveInField = "AttendID";
            this.NmbBondNumber.Size = new System.Drawing.Size(183, 21);
            this.NmbBondNumber.TabIndex = 73;
            this.NmbBondNumber.TabStop = false;
            this.NmbBondNumber.Text = "1";
            this.NmbBondNumber.TextEditorWidth = 126;
            this.NmbBondNumber.Value = 1D;
            this.NmbBondNumber.ValueEquation = "";
            this.NmbBondNumber.Word = "NotEntered";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "5b1f0c2e-7a43-4d2b-9e61-0c8d2f4a1b03";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "LabelWidth";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new System.Drawing.Point(310, 11);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(244, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 75;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 174;
            // 
            // BtreQuery
            // 
            this.BtreQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtreQuery.Id = "5b1f0c2e-7a43-4d2b-9e61-0c8d2f4a1b04";
            this.BtreQuery.Location = new System.Drawing.Point(590, 42);
            this.BtreQuery.MyCommand = FormCommand.None;
            this.BtreQuery.Name = "BtreQuery";
            this.BtreQuery.Size = new System.Drawing.Size(177, 21);
            this.BtreQuery.TabIndex = 80;
            this.BtreQuery.Text = "Query";
            this.BtreQuery.Word = "Query";
            // 
            // eDate
            // 
            this.eDate.AllowNullValues = true;
            this.eDate.DateFormat = DateFormats.MinusShort;
            this.eDate.DateType = IDateType.Miladi;
            this.eDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.eDate.Location = new System.Drawing.Point(13, 8);
            this.eDate.Margin = new System.Windows.Forms.Padding(4);
            this.eDate.Name = "eDate";
            this.eDate.SaveInField = "ActDate";
            this.eDate.Size = new System.Drawing.Size(292, 26);
            this.eDate.TabIndex = 81;
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Standard;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(10, 75);
            this.Tv.MainField = "TypeID";
            this.Tv.MinRowsCount = 1000;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "RecordGuide";
            this.Tv.SaveinTable = "AttendsDetails";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(755, 347);
            this.Tv.TabIndex = 82;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // BtFlds
            // 
            this.BtFlds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtFlds.Id = "5b1f0c2e-7a43-4d2b-9e61-0c8d2f4a1b05";
            this.BtFlds.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtFlds.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Resources.Pic022)});
            this.BtFlds.Location = new System.Drawing.Point(13, 431);
            this.BtFlds.Name = "BtFlds";
            this.BtFlds.Size = new System.Drawing.Size(180, 23);
            this.BtFlds.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Resources.Pic022)});
            this.BtFlds.TabIndex = 83;
            this.BtFlds.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtFlds.Visible = false;
            this.BtFlds.Word = "AddStudents";
            // 
            // FullAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 461);
            this.Controls.Add(this.BtFlds);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.eDate);
            this.Controls.Add(this.BtreQuery);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.NmbBondNumber);
            this.Name = "FullAttendance";
            this.SaveInTable = "Attends";
            this.Text = "FullAttendance";
            this.FormWillBeLoad += new System.EventHandler(this.FullAttendance_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FullAttendance_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.NmbBondNumber, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.BtreQuery, 0);
            this.Controls.SetChildIndex(this.eDate, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtFlds, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
