/*
 * A search control that shows a title image above a text box and lists matches in a popup menu
 * beneath it. Each keystroke restarts a 500 ms timer. When the timer fires, the popup is cleared
 * and refilled: first with ribbon commands whose text matches the typed words, then with database
 * cards for each entry of SearchTypes, with at most MaxItems entries in total. The command table
 * is built lazily by walking the main ribbon and is dropped when the database closes or the
 * language reloads. PrepareMe hooks painting and resizing and picks the image they draw, so
 * neither happens until it has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using TextBox = Elegant.Ui.TextBox;
using Control = System.Windows.Forms.Control;
using CommandType = Dalratra.Controls.Ribbon.CommandType;

namespace Dalratra.Forms.MainForms
{

    public partial class FormMainSearch : Control
    {

        #region Variables

        private TextBox Txt;
        public List<ICardType> SearchTypes;
        public Image Img;

        /// <summary>
        /// Caps the total popup entries across commands and every search type; each stage stops
        /// adding once the menu holds this many.
        /// </summary>
        private int MaxItems = 10;
        /// <summary>
        /// Title image position; ImgLeft is recomputed on every resize to centre the image
        /// horizontally.
        /// </summary>
        private int ImgTop = 100;

        private int ImgLeft = 100;

        /// <summary>
        /// Vertical gap between the image bottom and the text box; the default branch of PrepareMe
        /// sets it to -10 so the box overlaps the image.
        /// </summary>
        private int TxtHt = 30;
        /// <summary>
        /// Cached command rows; null means the next CmdsTbl read rebuilds them from the ribbon.
        /// </summary>
        private DataTable _cmdsDt;
        private ObdavoContexMenuStrip MyCon;
        /// <summary>
        /// Translated captions for the related-action submenu; they stay empty until PrepareMe or a
        /// language load fills them.
        /// </summary>
        private string TrmViewCard = "";
        private string TrmAgentStatement = "";
        private string TrmGeneralLadger = "";
        private string TrmItemActivity = "";

        #endregion

        #region Search Timer

        /// <summary>
        /// The timer is created once; stopping and starting it restarts the interval, so with
        /// keystrokes 200 ms apart the tick fires only 500 ms after the last one.
        /// </summary>
        private void StartSearch()
        {
            if (nTmr == null)
            {
                nTmr = new Timer {Interval = 500};
                nTmr.Tick += nTmr_Tick;
            }
            nTmr.Stop();
            nTmr.Start();
        }

        #endregion

        #region Main Commands Table

        /// <summary>
        /// Each read returns a fresh DataView over the shared table, so a RowFilter set by one
        /// caller does not leak into other views.
        /// </summary>
        public DataView CmdsTbl
        {
            get
            {
                if (_cmdsDt == null)
                {
                    _cmdsDt = new DataTable();
                    _cmdsDt.Columns.Add(BtnName, typeof (string));
                    _cmdsDt.Columns.Add(BtnText, typeof (string));
                    _cmdsDt.Columns.Add("Type", typeof (CommandType));
                    _cmdsDt.Columns.Add("Image", typeof (Image));
                    _cmdsDt.Columns.Add("RelatedObject", typeof (object));

                    // The tab named MainTab is skipped; every other tab page is searched
                    // recursively for buttons.
                    foreach (Control Cr in Program.MainForm.RbMain.TabPages)
                    {
                        if (Cr.Name != "MainTab") LoadControl(Cr);
                    }
                }
                return new DataView(_cmdsDt);
            }
        }

        /// <summary>
        /// Dispatches on the runtime type name string rather than type checks, so a subclass with a
        /// different name falls to the default branch and only has its child controls walked.
        /// Invisible controls are skipped together with all their descendants.
        /// </summary>
        private void LoadControl(Control Cr)
        {
            if (Cr.Visible)
            {
                switch (Cr.GetType().Name)
                {
                    case "ObdavoButton":
                        AddObdavoButton((ObdavoButton) Cr);
                        break;
                    case "DropDown":
                    case "ObdavoRibbonDropDown":
                        // Only the three popup types listed below are enumerated; any other popup
                        // contributes no commands.
                        object Qn = null;
                        switch (Cr.GetType().Name)
                        {
                            case "DropDown":
                                Qn = ((DropDown) Cr).Popup;
                                break;
                            case "ObdavoRibbonDropDown":
                                Qn = ((ObdavoRibbonDropDown) Cr).Popup;
                                break;
                        }
                        if (Qn != null)
                        {
                            switch (Qn.GetType().Name)
                            {
                                case "ApplicationMenuRightPanePopupMenu":
                                    foreach (Control Qn1 in ((ApplicationMenuRightPanePopupMenu) Qn).Items)
                                    {
                                        LoadControl(Qn1);
                                    }
                                    break;
                                case "ObdavoApplicationMenuRightPanePopupMenu":
                                    foreach (Control Qn1 in ((ObdavoApplicationMenuRightPanePopupMenu) Qn).Items)
                                    {
                                        LoadControl(Qn1);
                                    }
                                    break;
                                case "ObdavoApplicationMenu":
                                    foreach (Control Qn1 in ((ObdavoApplicationMenu) Qn).Items)
                                    {
                                        LoadControl(Qn1);
                                    }
                                    break;
                            }
                        }
                        break;
                    // Containers such as groups and panels are descended into until buttons are
                    // reached.
                    default:
                        foreach (Control Qn2 in Cr.Controls)
                        {
                            LoadControl(Qn2);
                        }
                        break;
                }
            }
        }


        private void AddObdavoButton(ObdavoButton Cr)
        {
            // Values are positional and must follow the column order set up in CmdsTbl.
            _cmdsDt.Rows.Add(Cr.MyCommand, Cr.Text, Cr.CommandType, Cr.DefaultLargeImage, Cr.RelatedObject);
        }

        /// <summary>
        /// Filters the cached commands by the typed words and adds matches until MaxItems is
        /// reached. It returns true while room is left, which tells StartWork to go on to the card
        /// searches.
        /// </summary>
        private bool AddMainCommands()
        {
            string IName = SpFun.NetText(Txt.Text);
            DataView Dv = CmdsTbl;
            string fld =
                SpFun.SearchRandomFields(IName, new[] {BtnText});
            // Square brackets are removed from the generated expression before it is applied as
            // the DataView row filter.
            Dv.RowFilter = fld.Replace("[", "");
            foreach (DataRow Dr in Dv.ToTable().Rows)
            {
                if (MyCon.Items.Count < MaxItems)
                {
                    MyMenuButton Btn = new MyMenuButton();
                    Btn.Text = SpFun.CString(Dr[BtnText]);
                    Btn.Font = Font;
                    Btn.BackColor = BackColor;
                    Btn.Name = SpFun.CString(Dr[BtnName]);
                    // The command type is copied only when the cell is not blank; otherwise
                    // CmdType keeps its default of None.
                    if (!SpFun.NoText(Dr["Type"])) Btn.CmdType = (CommandType) Dr["Type"];
                    Btn.RightToLeft = RightToLeft;
                    Btn.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                    Btn.Image = (Image) Dr["Image"];
                    Btn.RelatedObject = Dr["RelatedObject"];
                    Btn.Click += Btn_Click;
                    MyCon.Items.Add(Btn);
                }
            }
            return MyCon.Items.Count < MaxItems;
        }

        /// <summary>
        /// Also called from the Enter key with a ToolStripItem, so the sender is cast to
        /// MyMenuButton. After the command runs, the popup is closed.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            MyMenuButton MnBtn = (MyMenuButton) sender;
            DatabaseVoids.RunCommand(MnBtn.CmdType, MnBtn.Name, MnBtn.RelatedObject);
            MyCon.Close();
        }

        #endregion

        #region Constructor

        public FormMainSearch()
        {
            // Search order matters: earlier types fill the remaining slots first, and later types
            // may get none.
            SearchTypes = new List<ICardType>
            {
                ICardType.AgentsCards,
                ICardType.AllAccounts,
                ICardType.CostCenters,
                ICardType.Items
            };

            MyCon = new ObdavoContexMenuStrip();
            // Menu and control share one font, and the menu items copy it when they are created.
            MyCon.Font = Font = new Font(@"Tahoma", 16);
            Txt = new TextBox();
            Txt.Text = "";
            Size = new Size(600, 400);
            Txt.Size = new Size(600, 21);
            MyCon.MinimumSize = new Size(600, 20);
            // With AutoClose off and TopLevel off, the menu lives as a child of this control and
            // stays open while typing. It closes only through explicit Close calls.
            MyCon.AutoClose = false;
            Txt.Location = new Point(0, 100);
            MyCon.Width = 600;
            MyCon.TopLevel = false;
            MyCon.ImageScalingSize = new Size(32, 32);
            MyCon.RenderMode = ToolStripRenderMode.System;
            Controls.Add(Txt);
            DoubleClick += FormMainSearch_DoubleClick;
            RightToLeftChanged += FormMainSearch_RightToLeftChanged;
            Txt.TextChanged += Txt_TextChanged;
            Txt.LostFocus += Txt_LostFocus;
            GotFocus += FormMainSearch_GotFocus;
            Click += FormMainSearch_Click;
            Statics.LanguageLoaded += Statics_LanguageLoaded;
            Program.DatabaseClosed += Program_DatabaseClosed;
            Txt.KeyDown += Txt_KeyDown;
        }

        /// <summary>
        /// Index of the highlighted popup entry. SearchText resets it to -1, so the first Down
        /// press selects item 0.
        /// </summary>
        private int CurItem = 0;

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (MyCon.Items.Count > 0)
                    {
                        // An out-of-range index falls back to the first item; for example, -1
                        // right after a search runs item 0.
                        Btn_Click(MyCon.Items[CurItem >= 0 && CurItem < MyCon.Items.Count ? CurItem : 0], e);
                    }
                    break;
                case Keys.Down:
                    if (MyCon.Items.Count == 0) return;
                    // Down wraps around: with 3 items, index 2 goes back to 0.
                    CurItem++;
                    if (CurItem >= MyCon.Items.Count) CurItem = 0;
                    MyCon.Items[CurItem].Select();
                    break;
                case Keys.Up:
                    if (MyCon.Items.Count == 0) return;
                    // Up does not wrap; it stops at 0.
                    CurItem--;
                    if (CurItem < 0) CurItem = 0;
                    else if (CurItem >= MyCon.Items.Count) CurItem = 0;
                    MyCon.Items[CurItem].Select();
                    break;
                case Keys.Left:
                case Keys.Right:
                    // Only the forward arrow for the current reading direction opens the
                    // highlighted item's submenu; the opposite arrow does nothing.
                    if (!ProgramProperties.IsRightToLeft && e.KeyCode == Keys.Right ||
                        ProgramProperties.IsRightToLeft && e.KeyCode == Keys.Left)
                    {
                        if (MyCon.Items.Count == 0) return;
                        if (CurItem < 0) CurItem = 0;
                        else if (CurItem >= MyCon.Items.Count) CurItem = 0;
                        if (MyCon.Items[CurItem] is ToolStripMenuItem)
                        {
                            ((ToolStripMenuItem) MyCon.Items[CurItem]).DropDown.Show();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The next search rebuilds the command table from the ribbon.
        /// </summary>
        private void Program_DatabaseClosed(object sender, EventArgs e)
        {
            _cmdsDt = null;
        }

        /// <summary>
        /// Captions are refreshed and the cache is dropped, because button texts change with the
        /// language.
        /// </summary>
        private void Statics_LanguageLoaded(object sender, EventArgs e)
        {
            TrmViewCard = Translator.Term(@"ViewCard");
            TrmAgentStatement = Translator.Term(@"AgentStatement");
            TrmGeneralLadger = Translator.Term(@"GeneralLadger");
            TrmItemActivity = Translator.Term(@"ItemActivity");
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
            MyCon.RightToLeft = RightToLeft;
        }

        private void FormMainSearch_DoubleClick(object sender, EventArgs e)
        {
            ShowResult();
        }

        /// <summary>
        /// Places the popup just under the text box inside this control. Focus stays in the box
        /// with the caret at the end, so typing continues uninterrupted.
        /// </summary>
        private void ShowResult()
        {
            Point Pt = Txt.Location;
            Pt.Y += Txt.Height;
            MyCon.Parent = this;
            MyCon.Show(Pt);
            Txt.Select();
            Txt.SelectionStart = Txt.Text.Length;
        }

        /// <summary>
        /// Each stage returns false once the menu is full, which ends the search early.
        /// </summary>
        private void StartWork()
        {
            if (AddMainCommands())
            {
                foreach (ICardType STp in SearchTypes)
                {
                    if (!SearchText(SpFun.NetText(Txt.Text), STp))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the popup and re-centres the box. Example: Width 800 and box width 600 give X
        /// 100; ImgTop 100, an image height of 50 and TxtHt 30 give Y 180. The area is then redrawn
        /// at once.
        /// </summary>
        private void FormMainSearch_SizeChanged(object sender, EventArgs e)
        {
            MyCon.Close();
            if (Img != null) Txt.Location = new Point((Width/2) - (Txt.Width/2), ImgTop + Img.Height + TxtHt);
            else Txt.Location = new Point((Width/2) - (Txt.Width/2), Height/2);
            ImgLeft = (Width/2) - (Img.Width/2);
            ReDrawAll(CreateGraphics());
        }

        #endregion

        #region Prepare Me

        public void PrepareMe()
        {
            MyCon.BackColor = BackColor = ProgramProperties.StyleFormColor;
            Paint += FormMainSearch_Paint;
            TrmViewCard = Translator.Term(@"ViewCard");
            TrmAgentStatement = Translator.Term(@"AgentStatement");
            TrmGeneralLadger = Translator.Term(@"GeneralLadger");
            TrmItemActivity = Translator.Term(@"ItemActivity");
            // The program type selects the title image. The default case moves the image to the
            // top and pulls the text box up over it.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                case TypeProgram.Mini_Xtra:
                    Img = ProgramResource.XtraTitle;
                    break;
                case TypeProgram.GarlaTro_Mini:
                    Img = ProgramResource.GarlaTroMiniTitle;
                    break;
                case TypeProgram.Qawi:
                    Img = ProgramResource.QawiTitle;
                    break;
                default:
                    Img = ProgramResource.intro2;
                    ImgTop = 0;
                    TxtHt = -10;
                    break;
            }
            SizeChanged += FormMainSearch_SizeChanged;
        }

        #endregion

        #region Textbox Events

        private void Txt_LostFocus(object sender, EventArgs e)
        {
        }

        private bool InSearch = false;

        /// <summary>
        /// InSearch prevents re-entry while the timer restarts; the actual search runs later in
        /// nTmr_Tick.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (InSearch) return;
            InSearch = true;
            StartSearch();
            InSearch = false;
        }

        private bool _withoutImage;

        public bool WithoutImage
        {
            get { return _withoutImage; }
            set { _withoutImage = value; }
        }

        #endregion

        #region Paint

        /// <summary>
        /// Clears the whole surface with BackColor, then draws the image at its native size.
        /// </summary>
        private void ReDrawAll(Graphics Gf)
        {
            Gf.Clear(BackColor);

            Gf.DrawImage(Img, ImgLeft, ImgTop, Img.Width, Img.Height);
        }

        private void FormMainSearch_Paint(object sender, PaintEventArgs e)
        {
            ReDrawAll(e.Graphics);
        }

        #endregion

        #region Search

        /// <summary>
        /// Builds a WHERE clause from the quick-find fields of the card type. Non-admin users are
        /// also limited by security level; with no field clause, the result is " Where
        /// SecurityLevel &gt;= n". The length check above 5 tells an existing " Where ..." clause
        /// apart from an empty string.
        /// </summary>
        private bool SearchText(string Stm, ICardType STp)
        {
            CurItem = -1;
            string Flds = SpFun.SearchRandomFields(Stm, DatabaseValues.QuickFindFields(STp).Split(','));

            if (Flds.Length > 0) Flds = @" Where " + Flds;

            if ((!Statics.IsAdminGroup))
            {
                if (Flds.Length > 5) Flds += @" and SecurityLevel >= " + DatabaseValues.CardSecurityLevel(STp);
                else Flds = @" Where SecurityLevel >= " + DatabaseValues.CardSecurityLevel(STp);
            }

            // Value2 is selected first and becomes each item's Name through Rd[0]; Value1 lists
            // the display columns; Value3 is the table.
            FourStringsValues Frs = SpFun.GetSearchInformation(STp);


            TBReader Rd = SpFun.GetTBReader(@"Select " + Frs.Value2 + @",[" + Frs.Value1 + @"] from " + Frs.Value3 + Flds,
                DataAccessingType.FirstRow);
            string MyText = "";
            string[] split = Frs.Value1.Split(',');

            // Reads rows only until the menu is full, then reports whether room is left for the
            // next type.
            while (MyCon.Items.Count < MaxItems && Rd.Read())
            {
                MyText = SpFun.CString(Rd[split[0]]);
                // With a second display column the text reads, for example, "Cash - 101".
                if (split.Length > 1 && !SpFun.NoText(split[1])) MyText += @" - " + SpFun.CString(Rd[split[1]]);
                AddMenuItem(Rd[0].ToString(), MyText, STp);
            }

            return MyCon.Items.Count < MaxItems;
        }

        public void AddMenuItem(string IName, string IText, ICardType STp)
        {
            MyMenuButton New = new MyMenuButton();
            New.MyType = STp;
            // "/>" is replaced first so it collapses to a single "/"; a lone ">" also becomes "/".
            // Both "A/>B" and "A>B" give "A/B".
            New.Text = IText.Replace("/>", "/").Replace(">", "/");
            New.Font = Font;
            New.BackColor = BackColor;
            New.Name = IName;
            New.RightToLeft = RightToLeft;

            AddRelatedButtons(New);
            MyCon.Items.Add(New);
        }

        /// <summary>
        /// Every card gets ViewCard. Agents, accounts and items each get one extra action; cost
        /// centres get ViewCard only.
        /// </summary>
        public void AddRelatedButtons(MyMenuButton Btn)
        {
            Btn.DropDown.RenderMode = ToolStripRenderMode.System;
            Btn.MouseHover += Btn_MouseHover;
            Btn.DropDown.BackColor = ProgramProperties.StyleFormColor;
            AddToolsButton("ViewCard", TrmViewCard, Btn);
            switch (Btn.MyType)
            {
                case ICardType.AgentsCards:
                    AddToolsButton("AgentStatement", TrmAgentStatement, Btn);
                    break;
                case ICardType.AllAccounts:
                    AddToolsButton("GeneralLadger", TrmGeneralLadger, Btn);
                    break;
                case ICardType.Items:
                    AddToolsButton("ItemActivity", TrmItemActivity, Btn);
                    break;
            }
        }

        /// <summary>
        /// Hovering opens the card's submenu without a click.
        /// </summary>
        private void Btn_MouseHover(object sender, EventArgs e)
        {
            MyMenuButton Btn = (MyMenuButton) sender;
            Btn.DropDown.Show();
        }

        private void Btn_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The Name holds the action key that Rt_Click switches on, and the card type is inherited
        /// from the parent. The card key is later read through OwnerItem.
        /// </summary>
        public MyMenuButton AddToolsButton(string IName, string iTxt, MyMenuButton Btn)
        {
            MyMenuButton New = new MyMenuButton();
            New.Click += Rt_Click;
            New.MyType = Btn.MyType;
            New.Name = IName;
            New.Text = iTxt;
            New.Font = Btn.Font;
            New.RightToLeft = Btn.RightToLeft;
            Btn.DropDown.Items.Add(New);
            return New;
        }

        /// <summary>
        /// The popup closes first. ViewCard opens the card by type and by the owner's Name (the
        /// record key from Rd[0]); any other action runs the command named after the button with
        /// that key.
        /// </summary>
        private void Rt_Click(object sender, EventArgs e)
        {
            MyCon.Close();
            MyMenuButton Btn = (MyMenuButton) sender;
            switch (Btn.Name)
            {
                case "ViewCard":
                    DatabaseVoids.RunCommand(Btn.MyType, Btn.OwnerItem.Name);
                    break;
                default:
                    DatabaseVoids.RunCommand(Btn.Name, 0, Btn.OwnerItem.Name, "");
                    break;
            }
        }


        #endregion

        #region Event

        /// <summary>
        /// Stopping the timer gives one run per typing pause. Old results are cleared, and for
        /// empty text the popup stays closed.
        /// </summary>
        private void nTmr_Tick(object sender, EventArgs e)
        {
            nTmr.Stop();
            MyCon.Items.Clear();
            MyCon.Close();
            if (SpFun.NetText(Txt.Text).Length > 0)
            {
                StartWork();
                ShowResult();
            }
        }

        private Timer nTmr;

        #endregion
    }

    /// <summary>
    /// A menu item that carries what a click needs: the card type, the command type and a related
    /// object. The defaults None and null mark fields that were never set.
    /// </summary>
    public class MyMenuButton : ToolStripMenuItem
    {
        public ICardType MyType;
        public CommandType CmdType;
        public Object RelatedObject;

        public MyMenuButton()
        {
            MyType = ICardType.None;
            CmdType = CommandType.None;
            RelatedObject = null;
        }
    }
}
