/*
 * Provides a quick-find box that searches ribbon commands and database cards as the user types,
 * and lists the matches in a context menu under the text box. Each keystroke restarts a 500 ms
 * timer. When it fires, the menu is cleared, then filled from a cached table of visible ribbon
 * buttons and from one SQL query per card type, up to MaxItems entries in total. Each card entry
 * gets a drop-down of related actions, and Enter and the arrow keys move through the list using
 * CurItem. PrepareMe must be called after construction, because it creates Txt and MyCon, which
 * every other handler uses. The command cache is dropped whenever the language is reloaded or the
 * database closes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using Elegant.Ui;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;
using Dalratra.Classes;

namespace Dalratra.Controls.SpLaptikaControls
{
    public class LpQuickFind : Control
    {
        /// <summary>
        /// Both check boxes start checked; StartWork reads them to decide whether commands, cards,
        /// or both are searched.
        /// </summary>
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkCards;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkCommands;
        /// <summary>
        /// Card types queried in order by StartWork; PrepareMainSearch replaces this list every
        /// time it runs.
        /// </summary>
        public List<ICardType> SearchTypes;

        private Elegant.Ui.TextBox Txt;
        /// <summary>
        /// Cap on the combined number of menu entries from commands and cards, not a per-source
        /// limit.
        /// </summary>
        private int MaxItems = 10;
        /// <summary>
        /// Lazily built cache of ribbon commands; null means CmdsTbl must rebuild it on next
        /// access.
        /// </summary>
        private DataTable _cmdsDt = null;
        private Dalratra.Controls.VSControls.ObdavoContexMenuStrip MyCon;
        /// <summary>
        /// Translated captions for the related-action buttons, refreshed on PrepareMe and on
        /// language reload.
        /// </summary>
        private string TrmViewCard = "";
        private string TrmAgentStatement = "";
        private string TrmGeneralLadger = "";
        private string TrmItemActivity = "";
        private Timer nTmr = null;
        /// <summary>
        /// Index of the keyboard-highlighted menu item; SearchText resets it to -1, meaning nothing
        /// is highlighted yet.
        /// </summary>
        private int CurItem = 0;
        /// <summary>
        /// Re-entrancy guard for Txt_TextChanged.
        /// </summary>
        private bool InSearch = false;
        private bool _withoutImage = false;

        public LpQuickFind()
        {
            Size = new System.Drawing.Size(300, 100);

            this.ChkCards = new Dalratra.Controls.Ribbon.XtrCheckBox();
            Controls.Add(this.ChkCards);
            this.ChkCards.Location = new System.Drawing.Point(10, 10);
            this.ChkCards.AutoSize = true;
            this.ChkCards.Checked = true;
            this.ChkCards.Word = "56";

            this.ChkCommands = new Dalratra.Controls.Ribbon.XtrCheckBox();
            Controls.Add(this.ChkCommands);
            this.ChkCommands.Location = new System.Drawing.Point(170, 10);
            this.ChkCommands.AutoSize = true;
            this.ChkCommands.Checked = true;
            this.ChkCommands.Word = "57";
        }

        /// <summary>
        /// Order matters: language preparation runs only over the two check boxes, because Txt does
        /// not exist yet. PrepareMainSearch must then run before MyCon is used, since it creates
        /// MyCon.
        /// </summary>
        public void PrepareMe()
        {
            foreach (Control Cd in this.Controls)
            {
                Dalratra.Classes.Voids.PrepareForLanguage(Cd);
            }
            this.PrepareMainSearch();

            MyCon.BackColor = this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            TrmViewCard = Translator.Term("21");
            TrmAgentStatement = Translator.Term("31");
            TrmGeneralLadger = Translator.Term("47");
            TrmItemActivity = Translator.Term("46");
            this.SizeChanged += new EventHandler(this.FormMainSearch_SizeChanged);
        }

        /// <summary>
        /// Debounce: the timer is created once and restarted on every call. A burst of keystrokes
        /// therefore produces a single search, 500 ms after the last one.
        /// </summary>
        private void StartSearch()
        {
            if (nTmr == null)
            {
                nTmr = new Timer();
                nTmr.Interval = 500;
                nTmr.Tick += new EventHandler(nTmr_Tick);
            }
            nTmr.Stop();
            nTmr.Start();
        }

        /// <summary>
        /// Each access returns a new DataView over the shared cached table, so a RowFilter set by
        /// one caller does not affect another.
        /// </summary>
        public System.Data.DataView CmdsTbl
        {

            get
            {
                if (_cmdsDt == null)
                {
                    _cmdsDt = new System.Data.DataTable();
                    _cmdsDt.Columns.Add("Name", typeof(string));
                    _cmdsDt.Columns.Add("Text", typeof(string));
                    _cmdsDt.Columns.Add("CommandType", typeof(Dalratra.Controls.Ribbon.CommandType));
                    _cmdsDt.Columns.Add("Image", typeof(Image));
                    _cmdsDt.Columns.Add("RelatedObject", typeof(object));

                    // The table is filled by walking every main ribbon tab except the one named
                    // "TpHome".
                    foreach (Control Cr in Program.MainForm.RbMain.TabPages)
                    {
                        if (Cr.Name != "TpHome")
                            LoadControl(Cr);
                    }
                }
                return new DataView(_cmdsDt);
            }
        }


        /// <summary>
        /// Recursively collects ribbon buttons into _cmdsDt. Dispatch is by exact runtime type
        /// name, so a subclass with a different name falls to the default branch and only its child
        /// controls are scanned. An invisible control is skipped together with everything under it.
        /// </summary>
        private void LoadControl(Control Cr)
        {
            if (!Cr.Visible)
                return;

            switch (Cr.GetType().Name)
            {
                case "ObdavoButton":
                    AddObdavoButton((Dalratra.Controls.Ribbon.ObdavoButton)Cr);
                    break;
                // Both drop-down kinds are handled the same way: their popup's items are scanned
                // when the popup is one of the three menu types listed below; any other popup type
                // is ignored.
                case "DropDown":
                case "ObdavoRibbonDropDown":
                    Control Gr = null;
                    switch (Cr.GetType().Name)
                    {
                        case "DropDown":
                            Gr = ((DropDown)Cr).Popup;
                            break;
                        default:
                            Gr = ((Dalratra.Controls.Ribbon.ObdavoRibbonDropDown)Cr).Popup;
                            break;
                    }
                    if (Gr != null)
                    {
                        switch (Gr.GetType().Name)
                        {
                            case "ApplicationMenuRightPanePopupMenu":
                                foreach (Control Mnu in ((ApplicationMenuRightPanePopupMenu)Gr).Items)
                                    LoadControl(Mnu);
                                break;
                            case "ObdavoApplicationMenuRightPanePopupMenu":
                                foreach (Control Mnu in ((Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu)Gr).Items)
                                    LoadControl(Mnu);
                                break;
                            case "ObdavoApplicationMenu":
                                foreach (Control Mnu in ((Dalratra.Controls.Ribbon.ObdavoApplicationMenu)Gr).Items)
                                    LoadControl(Mnu);
                                break;
                        }
                    }
                    break;
                default:
                    foreach (Control Cd in Cr.Controls)
                        LoadControl(Cd);
                    break;
            }
        }


        /// <summary>
        /// One row per button. Its command name goes into "Name", which Btn_Click later passes to
        /// RunCommand; its large image is shown in the result menu.
        /// </summary>
        private void AddObdavoButton(Dalratra.Controls.Ribbon.ObdavoButton Cr)
        {

            _cmdsDt.Rows.Add(new object[] {
                Cr.MyCommand,
                Cr.Text,
                Cr.CommandType,
                Cr.DefaultLargeImage,
                Cr.RelatedObject
            });
        }

        /// <summary>
        /// Adds command matches to MyCon until it holds MaxItems entries. Returns false when the
        /// menu is full; StartWork currently ignores this value.
        /// </summary>
        private bool AddMainCommands()
        {
            string CmdSearch = Dalratra.Classes.SpFun.NetText(Txt.Text);
            DataView Dv = CmdsTbl;
            // The filter expression is built over the "Text" column only; any "Name" inside it is
            // replaced by "NULL" before it becomes the RowFilter.
            string Fld = Dalratra.Classes.SpFun.SearchRandomFields(CmdSearch, new string[] { "Text" });
            Dv.RowFilter = Fld.Replace("Name", "NULL");
            foreach (DataRow Rw in Dv.ToTable().Rows)
            {
                if (MyCon.Items.Count < MaxItems)
                {

                    Dalratra.Forms.MainForms.MyMenuButton Btn = new Dalratra.Forms.MainForms.MyMenuButton();
                    Btn.Text = Dalratra.Classes.SpFun.CString(Rw["Text"]);
                    Btn.Font = Font;
                    Btn.BackColor = BackColor;
                    Btn.Name = Dalratra.Classes.SpFun.CString(Rw["Name"]);
                    // CommandType is copied only when the cell is not blank; otherwise the button
                    // keeps its default CmdType.
                    if (!Dalratra.Classes.SpFun.NoText(Rw["CommandType"]))
                        Btn.CmdType = (Dalratra.Controls.Ribbon.CommandType)Rw["CommandType"];
                    Btn.RightToLeft = this.RightToLeft;
                    Btn.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                    Btn.Image = Rw["Image"] as Image;
                    Btn.RelatedObject = Rw["RelatedObject"];
                    Btn.Click += new EventHandler(Btn_Click);
                    MyCon.Items.Add(Btn);
                }
            }

            return MyCon.Items.Count < MaxItems;
        }

        /// <summary>
        /// Runs the command stored on the clicked item. Enter in Txt also calls this directly,
        /// passing whichever item is current.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Dalratra.Forms.MainForms.MyMenuButton Btn = ((Dalratra.Forms.MainForms.MyMenuButton)sender);
            Dalratra.Classes.DatabaseVoids.RunCommand(Btn.CmdType, Btn.Name, Btn.RelatedObject);
            MyCon.Close();
        }


        /// <summary>
        /// AutoClose is off, so focus returning to Txt does not dismiss the menu; it is closed
        /// explicitly by the timer, a resize, or a click on a result. With TopLevel off, the menu
        /// is hosted inside this control (see ShowResult).
        /// </summary>
        public void PrepareMainSearch()
        {
            SearchTypes = new List<ICardType>() { ICardType.AgentsCards, ICardType.AllAccounts, ICardType.CostCenters, ICardType.Items };

            MyCon = new Dalratra.Controls.VSControls.ObdavoContexMenuStrip();
            // One 16-point font is shared by the control and the menu, and later copied onto every
            // result item.
            MyCon.Font = this.Font = new System.Drawing.Font("Segoe UI", 16, FontStyle.Regular);
            Txt = new Elegant.Ui.TextBox();
            Txt.Text = "";
            Controls.Add(Txt);

            Txt.Size = new System.Drawing.Size(this.Width - 20, 21);
            MyCon.MinimumSize = new System.Drawing.Size(this.Width - 20, 20);
            MyCon.AutoClose = false;
            Txt.Location = new System.Drawing.Point(10, 50);
            MyCon.Width = this.Width - 20;

            MyCon.TopLevel = false;
            MyCon.ImageScalingSize = new System.Drawing.Size(24, 24);
            MyCon.RenderMode = ToolStripRenderMode.System;
            this.DoubleClick += new System.EventHandler(this.FormMainSearch_DoubleClick);
            this.RightToLeftChanged += new EventHandler(this.FormMainSearch_RightToLeftChanged);
            Txt.TextChanged += new EventHandler(this.Txt_TextChanged);
            Txt.LostFocus += new EventHandler(this.Txt_LostFocus);
            this.GotFocus += new EventHandler(this.FormMainSearch_GotFocus);
            this.Click += new EventHandler(this.FormMainSearch_Click);
            Dalratra.Classes.Statics.LanguageLoaded += new EventHandler(Statics_LanguageLoaded);
            Program.DatabaseClosed += new EventHandler(Program_DatabaseClosed);
            Txt.KeyDown += new KeyEventHandler(this.Txt_KeyDown);
            Txt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        }


        /// <summary>
        /// Keyboard navigation over MyCon while focus stays in Txt.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (MyCon.Items.Count > 0)
                    {
                        // An out-of-range CurItem, such as the -1 left by SearchText, falls back
                        // to the first item.
                        this.Btn_Click(MyCon.Items[CurItem >= 0 && CurItem < MyCon.Items.Count ? CurItem : 0], e);
                    }
                    break;
                case Keys.Down:
                    if (MyCon.Items.Count == 0)
                        return;
                    // Down wraps: with 3 items and CurItem 2, it goes back to 0.
                    CurItem++;
                    if (CurItem >= MyCon.Items.Count)
                        CurItem = 0;
                    MyCon.Items[CurItem].Select();
                    break;
                case Keys.Up:
                    if (MyCon.Items.Count == 0)
                        return;
                    // Up stops at the top: from 0 (or from -1 after a search) it stays at 0
                    // instead of wrapping.
                    CurItem--;
                    if (CurItem < 0)
                        CurItem = 0;
                    else if (CurItem >= MyCon.Items.Count)
                        CurItem = 0;
                    MyCon.Items[CurItem].Select();
                    break;
                case Keys.Left:
                case Keys.Right:
                    // Only the "forward" arrow opens the current item's related-action drop-down:
                    // Left in right-to-left mode, Right otherwise.
                    if (Dalratra.Classes.ProgramProperties.IsRightToLeft && e.KeyCode == Keys.Left || !Dalratra.Classes.ProgramProperties.IsRightToLeft && e.KeyCode == Keys.Right)
                    {
                        if (MyCon.Items.Count == 0)
                            return;
                        if (CurItem < 0)
                            CurItem = 0;
                        else if (CurItem >= MyCon.Items.Count)
                            CurItem = 0;
                        if (MyCon.Items[CurItem] is ToolStripMenuItem)
                        {
                            ((ToolStripMenuItem)MyCon.Items[CurItem]).DropDown.Show();
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Clearing the cache forces CmdsTbl to rescan the ribbon on the next search.
        /// </summary>
        private void Program_DatabaseClosed(object sender, EventArgs e)
        {
            _cmdsDt = null;
        }

        /// <summary>
        /// Captions and the command cache both depend on the language, so both are rebuilt after a
        /// language change.
        /// </summary>
        private void Statics_LanguageLoaded(object sender, EventArgs e)
        {
            TrmViewCard = Translator.Term("21");
            TrmAgentStatement = Translator.Term("31");
            TrmGeneralLadger = Translator.Term("47");
            TrmItemActivity = Translator.Term("46");
            _cmdsDt = null;
        }

        private void FormMainSearch_Click(object sender, EventArgs e)
        {
            Txt.Select();
        }

        private void FormMainSearch_GotFocus(object sender, EventArgs e)
        {
            Txt.Select();
        }

        private void FormMainSearch_RightToLeftChanged(object sender, EventArgs e)
        {
            MyCon.RightToLeft = this.RightToLeft;
        }

        private void FormMainSearch_DoubleClick(object sender, EventArgs e)
        {
            ShowResult();
        }

        /// <summary>
        /// Places the menu just below Txt, in this control's coordinates, because the menu is
        /// parented here. Focus and the caret then return to the end of the text, so typing
        /// continues uninterrupted.
        /// </summary>
        private void ShowResult()
        {
            Point P = Txt.Location;
            P.Y += Txt.Height;
            MyCon.Parent = this;
            MyCon.Show(P);
            Txt.Select();
            Txt.SelectionStart = Txt.Text.Length;
        }

        /// <summary>
        /// Commands are added first, so they take menu slots ahead of cards. Card types are queried
        /// in SearchTypes order, and the loop stops as soon as SearchText reports the menu is full.
        /// </summary>
        private void StartWork()
        {
            if (ChkCommands.Checked)
                AddMainCommands();
            if (ChkCards.Checked)
            {
                foreach (ICardType SrType in SearchTypes)
                {
                    if (!SearchText(Dalratra.Classes.SpFun.NetText(Txt.Text), SrType))
                        return;
                }

            }

        }

        /// <summary>
        /// An open menu is closed on resize instead of being repositioned.
        /// </summary>
        private void FormMainSearch_SizeChanged(object sender, System.EventArgs e)
        {
            MyCon.Width = this.Width - 50;

            MyCon.Close();

        }


        private void Txt_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handlers run synchronously on the UI thread, so the flag only blocks a nested
        /// TextChanged raised during StartSearch.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (InSearch)
                return;
            InSearch = true;
            StartSearch();
            InSearch = false;
        }

        public bool WithoutImage
        {
            get
            {
                return _withoutImage;
            }

            set
            {
                _withoutImage = value;
            }
        }

        /// <summary>
        /// Queries one card type and appends matches until MyCon holds MaxItems entries. Returns
        /// false when the menu is full, which stops StartWork.
        /// </summary>
        private bool SearchText(string Stm, ICardType STp)
        {
            CurItem = -1;
            string Flds = Dalratra.Classes.SpFun.SearchRandomFields(Stm, Dalratra.Classes.DatabaseValues.QuickFindFields(STp).Split(','));
            // A non-empty condition is prefixed with " AND (" and appended directly after F.Value3
            // in the query, so it continues whatever text F.Value3 ends with.
            if (Flds.Length > 0)
                Flds = " AND (" + Flds;
            // Non-admin users get the card security condition added. When Flds is longer than 5
            // characters, it is joined with " AND V.". When Flds is empty (length 0), it becomes
            // just " V." followed by the condition.
            if (!Dalratra.Classes.Statics.IsAdminGroup)
            {
                if (Flds.Length > 5)
                    Flds += " AND V." + Dalratra.Classes.DatabaseValues.CardSecurityLevel(STp);
                else
                    Flds = " V." + Dalratra.Classes.DatabaseValues.CardSecurityLevel(STp);
            }

            FourStringsValues F = Dalratra.Classes.SpFun.GetSearchInformation(STp);


            // The first selected column (F.Value2) is read back as Tb[0] and becomes the item's
            // Name, which later identifies the record for the related actions.
            Dalratra.Classes.TBReader Tb = Dalratra.Classes.SpFun.GetTBReader("SELECT " + F.Value2 + "," + F.Value1 + " FROM " + F.Value3 + Flds, DataAccessingType.SKF);
            string txt2 = "";
            string[] FldStr = F.Value1.Split(',');
            while (MyCon.Items.Count < MaxItems && Tb.Read())
            {
                // The display text is the first listed field, plus " - " and the second field when
                // a non-blank second name exists. For example, with F.Value1 "A,B" and a row where
                // A is "12" and B is "X", the text is "12 - X".
                txt2 = Dalratra.Classes.SpFun.CString(Tb[FldStr[0]]);
                if (FldStr.Length > 1)
                {
                    if (!Dalratra.Classes.SpFun.NoText(FldStr[1]))
                        txt2 += " - " + Dalratra.Classes.SpFun.CString(Tb[FldStr[1]]);
                }

                AddMenuItem(Tb[0].ToString(), txt2, STp);
            }
            return MyCon.Items.Count < MaxItems;
        }



        /// <summary>
        /// Builds a card result item whose Name holds the record key and whose MyType records the
        /// card type; Rt_Click reads both through OwnerItem.
        /// </summary>
        public void AddMenuItem(string IName, string IText, ICardType STp)
        {

            Dalratra.Forms.MainForms.MyMenuButton NewTL = new Dalratra.Forms.MainForms.MyMenuButton();
            NewTL.MyType = STp;
            // Line breaks in the display text are turned into "<BR>".
            NewTL.Text = IText.Replace(Environment.NewLine, "<BR>").Replace("\r\n", "<BR>");
            NewTL.Font = this.Font;
            NewTL.BackColor = this.BackColor;
            NewTL.Name = IName;
            NewTL.RightToLeft = this.RightToLeft;

            AddRelatedButtons(NewTL);

            MyCon.Items.Add(NewTL);
        }


        /// <summary>
        /// Every card item gets a "Card" action. Agent, account and item cards each get one extra
        /// type-specific action; other types get only "Card".
        /// </summary>
        public void AddRelatedButtons(Dalratra.Forms.MainForms.MyMenuButton Btn)
        {
            Btn.DropDown.RenderMode = ToolStripRenderMode.System;
            Btn.MouseHover += new EventHandler(this.Btn_MouseHover);
            Btn.DropDown.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
            AddToolsButton("Card", this.TrmViewCard, Btn);

            switch (Btn.MyType)
            {
                case ICardType.AgentsCards:
                    AddToolsButton("Statment", this.TrmAgentStatement, Btn);
                    break;
                case ICardType.AllAccounts:
                    AddToolsButton("Ladger", this.TrmGeneralLadger, Btn);
                    break;
                case ICardType.Items:
                    AddToolsButton("Items", this.TrmItemActivity, Btn);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hovering a card item opens its related-action drop-down without a click.
        /// </summary>
        private void Btn_MouseHover(object sender, EventArgs e)
        {
            Dalratra.Forms.MainForms.MyMenuButton BTm = (Dalratra.Forms.MainForms.MyMenuButton)sender;
            BTm.DropDown.Show();
        }

        private void Btn_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The new action inherits its parent item's card type, font and direction. Its Name
        /// selects the branch taken in Rt_Click.
        /// </summary>
        public Dalratra.Forms.MainForms.MyMenuButton AddToolsButton(string IName, string iTxt, Dalratra.Forms.MainForms.MyMenuButton Btn)
        {
            Dalratra.Forms.MainForms.MyMenuButton NewTl = new Dalratra.Forms.MainForms.MyMenuButton();
            NewTl.Click += new EventHandler(Rt_Click);
            NewTl.MyType = Btn.MyType;
            NewTl.Name = IName;
            NewTl.Text = iTxt;

            NewTl.Font = Btn.Font;

            NewTl.RightToLeft = Btn.RightToLeft;

            Btn.DropDown.Items.Add(NewTl);
            return NewTl;

        }

        /// <summary>
        /// The menu is closed first. A "Card" action opens the parent record by card type and key;
        /// any other action passes its own name with the parent record's key.
        /// </summary>
        private void Rt_Click(object sender, EventArgs e)
        {
            MyCon.Close();
            Dalratra.Forms.MainForms.MyMenuButton Btn = (Dalratra.Forms.MainForms.MyMenuButton)sender;
            switch (Btn.Name)
            {
                case "Card":
                    Dalratra.Classes.DatabaseVoids.RunCommand(Btn.MyType, Btn.OwnerItem.Name);
                    break;
                default:
                    Dalratra.Classes.DatabaseVoids.RunCommand(Btn.Name, 0, Btn.OwnerItem.Name, "");
                    break;
            }
        }

        /// <summary>
        /// Stopping the timer makes it fire once per typing burst. The menu is always cleared and
        /// closed; it is refilled and shown only when the processed text is non-empty.
        /// </summary>
        private void nTmr_Tick(object sender, EventArgs e)
        {
            nTmr.Stop();
            MyCon.Items.Clear();
            MyCon.Close();
            if (Dalratra.Classes.SpFun.NetText(Txt.Text).Length > 0)
            {
                StartWork();
                ShowResult();
            }
        }

    }

}
