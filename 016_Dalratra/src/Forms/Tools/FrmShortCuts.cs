/*
 * Lets the user assign keyboard shortcuts to ribbon commands and to text snippets. On load, Tv is
 * built as a tree (tab, group, command) from the main form's ribbon plus a fixed set of extra
 * entries, with current keys taken from Statics.ShortCuts; Tx is filled from the SHORTEXTS table.
 * Both grids share one KeyDown handler, which writes the pressed key combination into column 1 as
 * display text and as an integer AuxValue. Accept empties ShClt, inserts rows from both grids and
 * closes. Any close, Accept or Cancel, triggers DatabaseOperations.LoadShortCuts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.Tools
{
    public class FrmShortCuts : XtrForm
    {
        private System.ComponentModel.IContainer components;
        private xGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator3;
        private XtrButton BtAccept;
        private XtrButton BtCancel;
        private ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator1;
        private ObdavoGroupBox GrCommand;
        private ObdavoGroupBox GrText;
        private XtrEnterDataGrid Tx;

        public FrmShortCuts()
        {
            components = null;

            InitializeComponent();

            BtCancel.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
            // Each Tag holds the first column Tv_KeyDown will capture keys in: 0 for Tv, 1 for Tx,
            // so typing in Tx's text column stays ordinary editing.
            Tv.Tag = 0;
            Tx.Tag = 1;
        }

        private void FrmShortCuts_FormLoaded(object sender, EventArgs e)
        {
            LoadCommands();
            LoadTexts();
            // Both grids use the same handler; it tells them apart only through the Tag set in the
            // constructor.
            Tv.KeyDown += Tv_KeyDown;
            Tx.KeyDown += Tv_KeyDown;
            FormClosed += FrmShortCuts_FormClosed;
        }

        private void LoadTexts()
        {
            // Tx gets at least 100 rows and grows to the record count, because each record is
            // placed at the grid row matching its reader index.
            Tx.Rows.Count = 100;
            TBReader Tab = SpFun.GetTBReader("Select * From SHORTEXTS", DataAccessingType.Read);
            if (Tab.Count > Tx.Rows.Count) Tx.Rows.Count = Tab.Count;
            XtrGridTools.CheckNewRow(Tx);
            int Key = 0;
            while (Tab.Read())
            {
                Key = Tab.GetInt("SHKEY");
                // A record whose SHKEY is zero or negative leaves its grid row empty, and Accept
                // skips that row later.
                if ( Key> 0)
                {
                    Tx.Cells[Tab.CurrentRowIndex, 0].Value = Tab["TXT"];
                    // The text is the Keys flag names with commas removed; for example 131188 is
                    // Control (131072) plus F5 (116). AuxValue keeps the integer so saving never
                    // parses the text.
                    Tx.Cells[Tab.CurrentRowIndex, 1].Value = ((Keys)Key).ToString().Replace(",", "");
                    Tx.Cells[Tab.CurrentRowIndex, 1].AuxValue = Key;
                    // NEW goes to column 2 and SE to column 3. The save writes column 2 before
                    // column 3, so keep the two orders in step.
                    Tx[2, Tab.CurrentRowIndex] = Tab["NEW"];
                    Tx[3, Tab.CurrentRowIndex] = Tab["SE"];

                }
            }
        }

        private void FrmShortCuts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so the program's shortcut table is reloaded from the database
            // even after Cancel.
            DatabaseOperations.LoadShortCuts();
        }






        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            xGrid SenderT = (xGrid)sender;
            if (SenderT.CurCell == null) return;

            int From = SpFun.CInt(SenderT.Tag);
            // In Tx, column 0 holds the snippet text, so key presses there are not turned into
            // shortcuts.
            if (SenderT.CurCell.ColIndex < From) return;

            // Plain arrow keys keep moving the selection; with Ctrl, Alt or Shift held they are
            // captured like any other key.
            if (!e.Control && !e.Alt && !e.Shift)
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Right:
                    case Keys.Down:
                        return;
                }
            if (SenderT.CurCell == null) return; 
            // Every branch writes to column 1 of the current row, whatever column holds the focus.
            // Pressing a modifier alone stores its name and raw KeyData.
            switch (e.KeyData)
            {
                case Keys.Control:
                case Keys.ControlKey:
                case Keys.ControlKey | Keys.Control:
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].Value = "Control";
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].AuxValue = (int)(e.KeyData);
                    break;
                case Keys.Alt:
                case Keys.Menu | Keys.Alt:
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].Value = "Alt";
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].AuxValue = (int)(e.KeyData);
                    break;
                case Keys.ShiftKey:
                case Keys.Shift:
                case Keys.ShiftKey | Keys.Shift:
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].Value = "Shift";
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].AuxValue = (int)(e.KeyData);
                    break;
                // Delete clears both the text and AuxValue, so Accept no longer finds a key code
                // for the row.
                case Keys.Delete:
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].AuxValue= SenderT.Cells[SenderT.CurCell.RowIndex, 1].Value = null;
                    break;
                default:
                    // Any other combination is stored as its flag names without commas, plus the
                    // raw KeyData as the integer.
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].Value = e.KeyData.ToString().Replace(",", "");
                    SenderT.Cells[SenderT.CurCell.RowIndex, 1].AuxValue = (int)(e.KeyData);
                    break;
            }
        }


        private void LoadCommands()
        {
            // One tree branch per ribbon tab page; the fixed extra entries are appended after all
            // of them.
            for (int i = 0; Program.MainForm.RbMain.TabPages.Count > i; i++)
            {
                AddTab((ObdavoRibbonTabPage)Program.MainForm.RbMain.TabPages[i]);
            }
            LoadCustomCommands();
        }


        private void LoadCustomCommands()
        {
            // Rows are added in display order. AddSubItem makes a level 0 group,
            // AddInternalSubItem makes level 1 and AddInternalItem makes level 2, so each item
            // falls under the sub item added just before it. Only rows above level 1 are saved.
            AddSubItem("Turns", "Turns");

            AddInternalSubItem("c3esdhyb", "UserList");
            AddInternalItem("IdDataSchedule", "Schedule");
            AddInternalItem("VeriyFromFileUser", Term("File") + " (" + Term("MakeUser") + ")");
            AddInternalSubItem("cgede", "cgede");
            AddInternalItem("MakeUSer", "MakeUser");
        }

        private EvteRio.Windows.iGridLib.iGRow AddSubItem(string ImKey, string Txt)
        {
            EvteRio.Windows.iGridLib.iGRow Rw = Tv.Rows.Add();
            Rw.Key = ImKey;
            Rw.Type = EvteRio.Windows.iGridLib.iGRowType.ManualGroupRow;
            Rw.RowTextCell.Value = ProgramLanguage.Term(Txt);
            Rw.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible |
                            EvteRio.Windows.iGridLib.iGTreeButtonState.Expanded;
            Rw.Level = 0;
            return Rw;
        }

        private void AddInternalSubItem(string ImKey, string Txt)
        {
            EvteRio.Windows.iGridLib.iGRow Rw = Tv.Rows.Add();
            Rw.Key = ImKey;
            Rw.Type = EvteRio.Windows.iGridLib.iGRowType.ManualGroupRow;
            Rw.RowTextCell.Value = ProgramLanguage.Term(Txt);
            Rw.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible |
                            EvteRio.Windows.iGridLib.iGTreeButtonState.Expanded;
            Rw.Level = 1;
        }

        private void AddInternalItem(string ImKey, string Txt)
        {
            // Accept casts the Tag of every row above level 1 to ObjectAndInt, so these entries
            // need one too. They carry no related object and -1 as the command type.
            ObjectAndInt ObInt = new ObjectAndInt(null, -1);
            EvteRio.Windows.iGridLib.iGRow Rs = Tv.Rows.Add();
            Rs.Key = ImKey;
            Rs.Tag = ObInt;
            Rs.Cells[0].Value = ProgramLanguage.Term(Txt);
            // An existing shortcut's key code is read from Int2 and shown the same way LoadTexts
            // shows it.
            TowIntAndString? Rl = Statics.ShortCuts.GetValue(ImKey);
            if (Rl != null)
            {
                Rs.Cells[1].Value = ((Keys)Rl.Value.Int2).ToString().Replace(",", "");
                Rs.Cells[1].AuxValue = Rl.Value.Int2;
            }
            Rs.Level = 2;
        }

        private void FrmShortCuts_FormWillBeLoad(object sender, EventArgs e)
        {
            // Column order is fixed. It is 0 for the command or text and 1 for the shortcut, and
            // in Tx 2 for New and 3 for SelectAl; LoadTexts and BtAccept_Click read and write
            // these indexes.
            Tv.Cols.Add("Command", Translator.Term("Command"), 200);
            Tv.Cols.Add("Shortcut", Translator.Term("Shortcut"), 200);
            Tx.Cols.Add("Command", Translator.Term("Text"), 200);
            Tx.Cols.Add("Shortcut", Translator.Term("Shortcut"), 150).CellStyle.ReadOnly =EvteRio.Windows.iGridLib.iGBool.False ;
            Tx.AddBoolean("New", "New");
            Tx.AddBoolean("SelectAl", "SelectAl");
        }

        private void AddTab(ObdavoRibbonTabPage Pg)
        {
            if (Pg.Visible)
            {
                // The start tab is left out of the tree.
                if (Pg.Name == "StartPage" || Pg.Name == "Start") return;

                // The tab row's Level isn't set here, so the save loop only picks it up if its
                // level is above 1.
                EvteRio.Windows.iGridLib.iGRow Rw = Tv.Rows.Add();
                Rw.Type = EvteRio.Windows.iGridLib.iGRowType.ManualGroupRow;
                Rw.RowTextCell.Value = Pg.Text;
                Rw.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible |
                                EvteRio.Windows.iGridLib.iGTreeButtonState.Expanded;

                foreach (RibbonGroup Gr in Pg.Controls)
                    if (Gr.Visible)
                    {
                        // The group named Clipboard is left out, together with all of its
                        // controls.
                        if (Gr.Name != "Clipboard")
                        {
                            EvteRio.Windows.iGridLib.iGRow Rs = Tv.Rows.Add();
                            Rs.Type = EvteRio.Windows.iGridLib.iGRowType.ManualGroupRow;
                            Rs.RowTextCell.Value = Gr.Text;
                            Rs.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible |
                                            EvteRio.Windows.iGridLib.iGTreeButtonState.Expanded;
                            Rs.Level = 1;
                            foreach (System.Windows.Forms.Control Cr in Gr.Controls)
                            {
                                if (Cr.Visible)
                                {
                                    // Matching is done on the exact runtime type name, so a
                                    // control of a derived type with another name adds no row.
                                    // PopupButton is handled through the DropDown cast.
                                    switch (Cr.GetType().Name)
                                    {
                                        case "ObdavoButton":
                                            AddButton((ObdavoButton)Cr);
                                            break;
                                        case "PopupButton":
                                            AddDropDown((DropDown)Cr);
                                            break;
                                        case "DropDown":
                                            AddDropDown((DropDown)Cr);
                                            break;
                                    }
                                }

                            }
                        }
                    }
            }
        }

        private void AddDropDown(DropDown Dpp)
        {
            // Only PopupMenu popups are walked; any other popup type adds nothing.
            if (Dpp.Popup is PopupMenu)
            {
                foreach (System.Windows.Forms.Control Bt in ((PopupMenu)Dpp.Popup).Items)
                {
                    // Every Elegant.Ui.Button in the menu must be an ObdavoButton, or the cast throws
                    // InvalidCastException.
                    if (Bt is Elegant.Ui.Button)
                        AddButton((ObdavoButton)Bt);
                }
            }
        }

        private void AddButton(ObdavoButton Bt)
        {
            EvteRio.Windows.iGridLib.iGRow Rw = Tv.Rows.Add();
            Rw.Cells[0].Value = Bt.Text;
            Rw.Key = Bt.MyCommand;
            // The Tag pairs the button's related object with its command type. Accept writes both
            // next to the key.
            Rw.Tag = new ObjectAndInt(Bt.RelatedObject, (int)Bt.CommandType);
            TowIntAndString? Rl = Statics.ShortCuts.GetValue(Bt.MyCommand);
            if (Rl != null)
            {
                Rw.Cells[1].Value = ((Keys)Rl.Value.Int2).ToString().Replace(",", "");
                Rw.Cells[1].AuxValue = Rl.Value.Int2;
            }
            Rw.Level = 2;
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // ShClt is emptied first and then rebuilt, so a command that now has no key code
            // simply ends up with no record.
            DataFunctions.ExcuteThis("Delete from ShClt");
            foreach (EvteRio.Windows.iGridLib.iGRow Rw in Tv.Rows)
            {
                if (Rw.Level > 1)
                {
                    // Only rows whose column 1 AuxValue is a number are saved.
                    if (!SpFun.NoNumber(Rw.Cells[1].AuxValue))
                    {
                        ObjectAndInt Ob = (ObjectAndInt)Rw.Tag;
                        IntAndInt Rf = new IntAndInt();
                        Rf.IntValue =  SpFun.CInt(Ob.Object);
                        Rf.IntKey = SpFun.CInt(Ob.Int);
                        // Values are written in this order: command key, command type, key code,
                        // and the related object as an integer.
                        SpFun.InsertValues(53, "ShClt"
                            , "('" + SpFun.CString(Rw.Key) + "' ," + Rf.IntKey + "," + SpFun.CString(Rw.Cells[1].AuxValue) + "," + Rf.IntValue, true);

                    }
                }
            }
            foreach (EvteRio.Windows.iGridLib.iGRow Rw in Tx.Rows)
            {
                // A snippet row is saved only when it has both text and a key code. Single quotes
                // in the text are doubled so the SQL string literal stays intact.
                if (!SpFun.NoText(Rw.Cells[0].Value) && !SpFun.NoNumber(Rw.Cells[1].AuxValue))
                {
                    SpFun.InsertValues(53, "SHORTEXTS"
, "('" + SpFun.CString(Rw.Cells[0].Value ).Replace("'", "''")+ "' ," +SpFun.CString(Rw.Cells[1].AuxValue) + ","+SpFun.CInt(Rw.Cells[2].Value) + "," + SpFun.CInt(Rw.Cells[3].Value), true);
                }
            }
            // Closing raises FormClosed, which reloads the shortcuts that were just written.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GrCommand and GrText share the same position and size, and GrText starts hidden. Each
        /// navigation toggle button names one of them through MyGroupBox, and both buttons share
        /// the radio group GrNavigation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShortCuts));
            this.Tv = new xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoNavigationBar1 = new ObdavoNavigationBar();
            this.obdavoToggleButton1 = new ObdavoToggleButton();
            this.GrCommand = new ObdavoGroupBox();
            this.separator3 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new ObdavoToggleButton();
            this.GrText = new ObdavoGroupBox();
            this.Tx = new XtrEnterDataGrid();
            this.separator1 = new Elegant.Ui.Separator();
            this.BtAccept = new XtrButton();
            this.BtCancel = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrCommand.SuspendLayout();
            this.GrText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tx)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.Location = new System.Drawing.Point(3, 16);
            this.Tv.Name = "Tv";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.Size = new System.Drawing.Size(478, 307);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = "FrmShortCuts.obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(5, 6);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(156, 326);
            this.obdavoNavigationBar1.TabIndex = 11;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "FrmShortCuts.obdavoToggleButton1";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 2);
            this.obdavoToggleButton1.MyGroupBox = this.GrCommand;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.Pressed = true;
            this.obdavoToggleButton1.RadioGroupName = "GrNavigation";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(152, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton1.SmallImages.Images"))))});
            this.obdavoToggleButton1.TabIndex = 3;
            this.obdavoToggleButton1.Text = "Command";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "Command";
            // 
            // GrCommand
            // 
            this.GrCommand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCommand.BackColor = System.Drawing.Color.Transparent;
            this.GrCommand.Controls.Add(this.Tv);
            this.GrCommand.Location = new System.Drawing.Point(164, 6);
            this.GrCommand.Name = "GrCommand";
            this.GrCommand.ReplasmentLabel = "";
            this.GrCommand.Size = new System.Drawing.Size(484, 326);
            this.GrCommand.TabIndex = 14;
            this.GrCommand.TabStop = false;
            this.GrCommand.Word = "";
            // 
            // separator3
            // 
            this.separator3.Id = "FrmShortCuts.separator3";
            this.separator3.Location = new System.Drawing.Point(2, 32);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(152, 5);
            this.separator3.TabIndex = 4;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "FrmShortCuts.obdavoToggleButton2";
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 39);
            this.obdavoToggleButton2.MyGroupBox = this.GrText;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.RadioGroupName = "GrNavigation";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(152, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton2.SmallImages.Images"))))});
            this.obdavoToggleButton2.TabIndex = 5;
            this.obdavoToggleButton2.Text = "Text";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "Text";
            // 
            // GrText
            // 
            this.GrText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrText.BackColor = System.Drawing.Color.Transparent;
            this.GrText.Controls.Add(this.Tx);
            this.GrText.Location = new System.Drawing.Point(164, 6);
            this.GrText.Name = "GrText";
            this.GrText.ReplasmentLabel = "";
            this.GrText.Size = new System.Drawing.Size(484, 326);
            this.GrText.TabIndex = 15;
            this.GrText.TabStop = false;
            this.GrText.Visible = false;
            this.GrText.Word = "";
            // 
            // Tx
            // 
            this.Tx.AfectRowSaveEvent = false;
            this.Tx.AllowAddRows = true;
            this.Tx.AllowDeleteRows = true;
            this.Tx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tx.AutoLoadData = true;
            this.Tx.AutoSaveData = true;
            this.Tx.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tx.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tx.ClearOnNew = true;
            this.Tx.CurrencyField = "";
            this.Tx.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tx.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tx.Header.Height = 19;
            this.Tx.IsNeeded = true;
            this.Tx.Location = new System.Drawing.Point(3, 16);
            this.Tx.MainField = "";
            this.Tx.MinRowsCount = 100;
            this.Tx.Name = "Tx";
            this.Tx.ProcessEnter = false;
            this.Tx.ProcessTab = false;
            this.Tx.RecordGuideField = "";
            this.Tx.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tx.SaveinTable = "";
            this.Tx.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tx.ShowControlsInAllCells = false;
            this.Tx.ShowNumbers = false;
            this.Tx.Size = new System.Drawing.Size(478, 307);
            this.Tx.TabIndex = 1;
            this.Tx.TreeCol = null;
            this.Tx.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tx.UseProgramStyle = true;
            this.Tx.WindowKey = "";
            this.Tx.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "FrmShortCuts.separator1";
            this.separator1.Location = new System.Drawing.Point(2, 69);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(152, 5);
            this.separator1.TabIndex = 6;
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = "FrmShortCuts.BtAccept";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(541, 336);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(107, 30);
            this.BtAccept.TabIndex = 12;
            this.BtAccept.Text = "Accept";
            this.BtAccept.Word = "Accept";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "FrmShortCuts.BtCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(425, 336);
            this.BtCancel.MyCommand = FormCommand.CloseForm;
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(107, 30);
            this.BtCancel.TabIndex = 13;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.Word = "Cancel";
            // 
            // FrmShortCuts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 374);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.GrCommand);
            this.Controls.Add(this.GrText);
            this.Name = "FrmShortCuts";
            this.Text = "ShortCuts";
            this.Word = "ShortCuts";
            this.FormLoaded += new System.EventHandler(this.FrmShortCuts_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmShortCuts_FormWillBeLoad);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrCommand.ResumeLayout(false);
            this.GrText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tx)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
