/*
 * Base Windows Forms window that other screens derive from: it translates and styles itself, loads
 * and saves per-user layout customizations through database tables, and offers a context menu of
 * window and style commands. Showing goes through ShowMe or ShowMeAsDialog, which call Prepare
 * once; Prepare raises FormWillBeLoad, runs PrepareMe and raises FormLoaded. When the form's Load
 * event fires, LoadCustomize reads stored rows keyed by StyleName and user and walks the control
 * tree to apply sizes, positions and control styles. SaveCustomize and SaveCustomizeForAll delete
 * and rewrite those rows and then reset shared cached properties. CheckDataEntry validates
 * required input controls depth-first and flags the first empty one through the error provider,
 * which a background thread clears after five seconds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Controls.Forms
{
    [DefaultEvent("FormLoaded")]
    public partial class XtrForm : Form
    {
        public XtrForm RelatedForm;
        public List<object> RelatedClasses;
        /// <summary>
        /// Raises FormKeydown for every command key before normal processing; the key is never
        /// marked handled here, so base handling still runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (FormKeydown != null)
            { FormKeydown(this, new KeyEventArgs(keyData)); }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// When true, the Load handler applies the saved customization as soon as the database
        /// connection is open.
        /// </summary>
        internal bool AutoLoadStyle;
        public bool DesignButtons;
        public string FormKey;
        public bool AllowDesign;
        public List<ThreeStringsAndType> OtherValues;
        public string CardTypeName;
        public string CurrentGuide;
        public event EventHandler AfterDataPast;
        public event EventHandler FormLoaded;
        public event EventHandler FormWillBeLoad;
        public event KeyEventHandler FormKeydown;
        string _wrd;
        public string Word
        {
            get { return _wrd; }
            // Setting Word shows the raw text at once; PrepareMe later swaps it for its
            // translation.
            set { _wrd = value; Text = _wrd; }
        }
        /// <summary>
        /// Set only after stored per-user customization rows were found and applied.
        /// </summary>
        public bool StyleLoaded;
        public FormRelatedObject MyObjects;
        bool _showCtmz;
        bool _CtmContex;
        public void AffectFormLoaded()
        {
            FormLoaded(this, null);
        }
        public bool ShowCostomizeButton
        {
            get { return _showCtmz; }
            set { _showCtmz = value; }
        }
        /// <summary>
        /// Shows MyCont near the cursor: x is the cursor's offset from the form's left edge,
        /// mirrored against Width in right-to-left layout, and y is the offset from Top plus 25.
        /// </summary>
        void ShowMyContext()
        {
            int Hgt = Control.MousePosition.X - Left;
            if (RightToLeft == RightToLeft.Yes)
            {
                Hgt = Left - (Cursor.Position.X - Width);
            }
            MyCont.Show(this, Hgt, Cursor.Position.Y - (Top + 25));
        }
        public bool UseMyContextMenu
        {
            get { return _CtmContex; }
            set { _CtmContex = value; }
        }
        public event EventHandler CustomizeStyleSaved;
        public event EventHandler CustomizeStyleLoaded;
        /// <summary>
        /// Last window state seen by XtrForm_StyleChanged, used to detect real state changes.
        /// </summary>
        FormWindowState _lastState = FormWindowState.Normal;

        /// <summary>
        /// Initialize form
        /// </summary>
        public XtrForm()
        {
            // Fields are set before InitializeComponent so the designer code and later steps see
            // defined defaults.
            AutoLoadStyle = true;
            DesignButtons = true;
            FormKey = "";
            AllowDesign = false;
            OtherValues = new List<ThreeStringsAndType>();
            CardTypeName = "";
            CurrentGuide = "";
            _wrd = "";
            StyleLoaded = false;
            _showCtmz = true;
            _CtmContex = false;
            _lastState = FormWindowState.Normal;
            AutoSetColor = true;
            Prepared = false;
            CancelOpenForm = false;
            oldActionValue = false;
            DefauleStat = FormWindowState.Normal;
            _allowSaveStyle = true;
            AutoSetMinSize = true;

            LoadCurrenId = 0;
            LoadCurrentGuide = "";

            MyThead = null;
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.None;
            // The empty handlers subscribed here keep these events non-null, so the code can raise
            // them without null checks.
            CustomizeStyleSaved += new EventHandler(XtrForm_StyleSaved);
            CustomizeStyleLoaded += new EventHandler(XtrForm_CustomizeStyleLoaded);
            FormWillBeLoad += new EventHandler(XtrForm_FormWillBeLoad);
            MyObjects = new FormRelatedObject();
            AfterDataPast += new EventHandler(XtrForm_AfterDataPast);
            // StyleChanged is routed into WindowsStateChanged, which fires only when WindowState
            // actually differs from the last one seen.
            StyleChanged += new EventHandler(XtrForm_StyleChanged);
            WindowsStateChanged += new EventHandler(XtrForm_WindowsStateChanged);
        }

        void XtrForm_WindowsStateChanged(object sender, EventArgs e)
        {
            BringToFront();
        }

        public event EventHandler WindowsStateChanged;
        void XtrForm_StyleChanged(object sender, EventArgs e)
        {
            // Parsed as (WindowState == _lastState) == false, so this runs only when the state has
            // changed, e.g. Normal to Maximized.
            if (WindowState == _lastState == false)
            {
                _lastState = WindowState;
                if (WindowsStateChanged != null) { WindowsStateChanged(this, null); }
            }
        }
        void XtrForm_AfterDataPast(object sender, EventArgs e)
        {
        }
        void XtrForm_FormWillBeLoad(object sender, EventArgs e)
        {
        }
        void XtrForm_CustomizeStyleLoaded(object sender, EventArgs e)
        {
        }
        public bool AutoSetColor;
        public bool Prepared;
        public bool CancelOpenForm;
        void XtrForm_StyleSaved(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Per-form cache of translated terms, created on first use.
        /// </summary>
        TowStringsValueCollection Trms;
        internal string Term(string Trm)
        {
            // Looks up the cache first; an empty result is fetched from ProgramLanguage and
            // stored, so only terms whose translation is empty are fetched again.
            if (Trms == null) Trms = new TowStringsValueCollection();
            string G = Trms[Trm];
            if (SpFun.NoText(G))
                Trms[Trm] = G = ProgramLanguage.Term(Trm);
            return G;
        }
        /// <summary>
        /// Prepare form for the work
        /// </summary>
        internal
        void PrepareMe()
        {
            // Applies the shared form color, program-type icon, language direction and fonts,
            // translates every child control and the title, and sets menu visibility from user
            // permissions.
            if (AutoSetColor) BackColor = ProgramProperties.StyleFormColor;
            // The Tahoma 8.5 assignment further down replaces this font, so Tahoma 8.5 is what
            // remains after PrepareMe.
            Font = new Font(Font.Name, 8.25F);
            Voids.QueckFindOn = (this) is Dalratra.Forms.InheritsXtra.FormDataEntryXtra;

            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra: Icon = ProgramIcons.Xtra; break;
                case TypeProgram.Mini_Xtra: Icon = Dalratra.Properties.Resources.XtraMini; break;
                case TypeProgram.GarlaTro_Mini: Icon = Dalratra.Properties.Resources.Icon05; break;
                case TypeProgram.Qawi: Icon = Dalratra.Properties.Resources.Icon06; break;
                default: Icon = Dalratra.Properties.Resources.Icon03; break;
            }

            // Language direction is applied only to forms with RightToLeftLayout enabled, which
            // InitializeComponent turns on by default.
            if (RightToLeftLayout)
            {
                if (ProgramLanguage.CurrentLanguage.IsRightToLeft)
                    RightToLeft = RightToLeft.Yes;
                else RightToLeft = RightToLeft.No;
            }
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.Font = new Font("Tahoma", 8.5F);

            foreach (Control C in Controls)
                Voids.PrepareForLanguage(C, this);
            MyCont.PrepareMe();
            if (_wrd.Length > 0) Text = ProgramLanguage.Term(_wrd);

            MnCostomize.Visible = _showCtmz;

            // An empty strip is assigned when none exists so ContextMenuStrip is never null after
            // preparation.
            if (ContextMenuStrip == null)
                ContextMenuStrip = new ContextMenuStrip();

            DatabaseVoids.AddTabViewItem(this);
            // With no current user, MnSaveForAll keeps its designer visibility.
            if (DatabaseProperties.CurrentUser != null)
                MnSaveForAll.Visible = DatabaseProperties.CurrentUser.AllowOperation(StringTable.Get(821));
        }

        /// <summary>
        /// Prepare form to show for the User
        /// </summary>
        internal
        void Prepare()
        {
            // Runs at most once per instance; skipped in silent start. The order matters:
            // FormWillBeLoad handlers run before styling and translation, FormLoaded handlers
            // after.
            if (Program.SilentStart) return;
            if (Prepared) return;
            Prepared = true;
          
            // Subscribed here instead of in the constructor; the Prepared flag keeps it from being
            // added twice.
            this.FormLoaded += new EventHandler(XtrForm_FormLoaded);
            FormWillBeLoad(this, null);
            PrepareMe();
            FormLoaded(this, new EventArgs());
            this.GotFocus += new EventHandler(ControlsLibraries.XtrForm_GotFocus);
         }
        public void AffectFormWillBeLoad()
        {
            FormWillBeLoad(this, null);
        }
        public void ShowMe() { ShowMe(true); }
        public void ShowMe(Form MainForm) { ShowMe(true, MainForm); }
        public void ShowMe(bool AutoLoadOner) { ShowMe(AutoLoadOner, Program.MainForm); }
        /// <summary>
        /// With an open database and the WindowMenu command state set, a form whose Name matches an
        /// already owned form of the main form is refused with a message instead of opening a
        /// second copy.
        /// </summary>
        public void ShowMe(bool AutoLoadOner, Form MainForm)
        {
            if (!DatabaseProperties.DatabaseClosed)
            {
                if (DatabaseProperties.CommandState("WindowMenu"))
                    foreach (Form F in Program.MainForm.OwnedForms)
                        if (F.Name == this.Name)
                        {
                            SpFun.MsgBox("This Window Is Already Open");
                            return;
                        }
            }
            Prepare();
            // CancelOpenForm can be set by handlers run inside Prepare; the form is then closed
            // instead of shown.
            if (CancelOpenForm)
                Close();
            else
            {
                // A non-MDI form is shown owned by MainForm when AutoLoadOner is true; otherwise
                // it is shown without an owner.
                if (AutoLoadOner && MdiParent == null) Show(MainForm); else base.Show();
            }
        }

        public void ShowMeAsDialog()
        {
            ShowMeAsDialog(null);
        }
        /// <summary>
        /// PauseActions is forced true while the modal dialog is open and restored to its earlier
        /// value once ShowDialog returns.
        /// </summary>
        public void ShowMeAsDialog(Form myForm)
        {
            oldActionValue = DatabaseStaticTools.PauseActions;
            DatabaseStaticTools.PauseActions = true;
            Prepare();
            // A failure to play the sound does not stop the dialog from opening.
            try { Voids.PlaySound(); }
            catch { }
            DatabaseVoids.CatchAllErrors = true;
            if (myForm == null)
            {
                ShowDialog();
            }
            else ShowDialog(myForm);
            DatabaseStaticTools.PauseActions = oldActionValue;
        }
        /// <summary>
        /// Holds the PauseActions value saved by ShowMeAsDialog.
        /// </summary>
        bool oldActionValue;
        void XtrForm_FormLoaded(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Window state read from a DesignType 1 row during customization and applied at the end of
        /// LoadCustomize.
        /// </summary>
        FormWindowState DefauleStat;
        bool _allowSaveStyle;
        public bool AutoSetMinSize;
        public int LoadCurrenId;
        public string LoadCurrentGuide;
        /// <summary>
        /// Message 164 opens the custom context menu instead of reaching default processing;
        /// exceptions from base processing of any other message are swallowed.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 164: ShowMyContext(); break;
                default:
                    {
                        try
                        {
                            base.WndProc(ref m);
                        }
                        catch (Exception)
                        {
                        }
                    } break;
            }
        }
        /// <summary>
        /// Skips work when there is no current user, the database is closed or the current user is
        /// the support account. Apostrophes are removed from the key before it is used in lookups.
        /// </summary>
        internal void LoadCustomize()
        {
            string FrmKy = StyleName;
            if (SpFun.NoText(Statics.CurrentUser)) return;
            bool Same = DatabaseProperties.GeneralProperties.GetBoolean("CustomsAreSame");

            if (DatabaseProperties.DatabaseClosed) return;
            if (Statics.CurrentUser == Statics.SupportName) return;
            FrmKy = FrmKy.Replace("'", "");
            DataTable Dt = Database.ExternalValues.GetExternalSaveCustomize(FrmKy, Statics.CurrentUser);
            if (Dt != null)
            {
                if (Dt.Rows.Count > 0)
                {
                    DataView DV = new DataView(Dt);
                    // The form itself is handled first for its own size, state and position rows,
                    // then each top-level control and its children.
                    LoadCustomize(DV, this, FrmKy, Same);
                    for (int I = 0; I < Controls.Count; I++)
                        LoadCustomize(DV, Controls[I], FrmKy, Same);
                    StyleLoaded = true;
                    // The sender tells listeners whose style was loaded: an empty string when
                    // customizations are shared by all users, else the current user name.
                    CustomizeStyleLoaded(Same ? "" : Statics.CurrentUser, null);
                }
            }
            // A second design table keyed by the form key plus "zs" is applied after the per-user
            // rows.
            Dt = Database.ExternalValues.GetFormDisignTable(FrmKy + "zs");
            if (Dt.Rows.Count > 0)
                Dalratra.Forms.DataEntry.Custumize.Tools.CustomizeTools.LoadXtrControl(this, Dt, false);

            if (DefauleStat != FormWindowState.Normal) WindowState = DefauleStat;
        }
        /// <summary>
        /// Applies one control's stored rows, matched by Objname, then recurses. DesignType 1 holds
        /// a window state number, 0 holds "width,height" and 2 holds "left,top".
        /// </summary>
        public void LoadCustomize(DataView Dv, Control Cr, string FrmKy, bool CustomsAreSame)
        {
            // Controls are skipped when "PopUpCustom" is found in their name at any position after
            // the first character.
            if (Cr.Name.IndexOf("PopUpCustom") > 0) return;
            Dv.RowFilter = ("Objname='" + Cr.Name + "' and DesignType=1");
            if (Dv.ToTable().Rows.Count > 0)
            {
                // The value is kept and applied only at the end of the parameterless
                // LoadCustomize.
                DefauleStat = (FormWindowState)(int)SpFun.CNumber(Dv.ToTable().Rows[0]["KeyValue2"]);
            }

            Dv.RowFilter = ("Objname='" + Cr.Name + "' and DesignType=0");
            if (Dv.ToTable().Rows.Count > 0)
            {
                // For example "800,600" gives Width 800 and Height 600; a value with fewer than
                // two parts leaves the size unchanged.
                string[] SizeAray = SpFun.CString(Dv.ToTable().Rows[0]["KeyValue2"]).Split(',');
                if (SizeAray.Length > 1)
                {
                    Cr.Width = SpFun.CInt(SizeAray[0]);
                    Cr.Height = SpFun.CInt(SizeAray[1]);
                }
            }
            // Stored positions are applied to child controls always, but to an XtrForm only when
            // ReadFormPosition is false.
            if (!DatabaseProperties.ReadFormPosition || !(Cr is XtrForm))
            {
                Dv.RowFilter = ("Objname='" + Cr.Name + "' and DesignType=2");
                if (Dv.ToTable().Rows.Count > 0)
                {
                    string[] LocationAray = SpFun.CString(Dv.ToTable().Rows[0]["KeyValue2"]).Split(',');
                    if (LocationAray.Length > 1)
                    {
                        Cr.Left = SpFun.CInt(LocationAray[0]);
                        Cr.Top = SpFun.CInt(LocationAray[1]);
                    }
                }
            }
             // Dispatch by runtime type name: listed control types load their own style and stop
             // the recursion there, the listed customization tools are skipped entirely, and any
             // other control falls through to have its children visited.
             switch (Cr.GetType().Name)
             {
                 case "XtrNumeric": ControlsLibraries.LoadStyle((XtrNumeric)Cr, this.Name, CustomsAreSame); return;
                 case "ObdavoSplitContainer":
                 case "obdavoContainerSplit": ((ObdavoSplitContainer)Cr).LoadStyle(this.Name, CustomsAreSame); return;
                 case "XtrToggleButton": ControlsLibraries.LoadStyle((XtraControls.XtrRibbon.XtrToggleButton)Cr, this.Name, CustomsAreSame); return;
                 case "XtrCheckBox": ControlsLibraries.LoadStyle((Dalratra.Controls.Ribbon.XtrCheckBox)Cr, this.Name, CustomsAreSame); return;
                 case "XtrComboBox":
                 case "XtrDataCombo": ControlsLibraries.LoadStyle((XtrComboBox)Cr, this.Name, CustomsAreSame); return;
                 case "EnterImageData": ControlsLibraries.LoadStyle((Dalratra.Controls.EnterData.EnterImageData)Cr, this.Name, CustomsAreSame); return;
                 // The tool strip style is keyed by the cleaned form key, while the other control
                 // styles above use the form Name.
                 case "XtrToolStrip": ControlsLibraries.LoadStyle((XtraControls.XtrToolStrip.XtrToolStrip)Cr, FrmKy, CustomsAreSame); return;
                 case "PopUpCustomise":
                 case "btnSaveCustomise":
                 case "tlsGetElemtLevel":
                 case "btnLoadCustomise":
                 case "ToolStrip": return;
          default: break; 
             }
            foreach (Control C in Cr.Controls)
                LoadCustomize(Dv, C, FrmKy, CustomsAreSame);
        }
        /// <summary>
        /// Doubles apostrophes for use inside a quoted SQL literal, e.g. O'Neil becomes O''Neil;
        /// null becomes an empty string.
        /// </summary>
        static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }
        /// <summary>
        /// Replaces this form's stored style: rows for every user are deleted when customizations
        /// are shared, otherwise only the current user's rows. A DesignType 9 row with an empty key
        /// is added when the form has none.
        /// </summary>
        void SaveCustomize()
        {
            bool Same = DatabaseProperties.GeneralProperties.GetBoolean("CustomsAreSame");

            DataFunctions.ExcuteThis("Delete From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where FormName='" + StyleName + "'" + (Same ? "" : " and KeyValue='" + SqlText(Statics.CurrentUser) + "'"));
            if (SpFun.GetNumber("Select Count(ID) From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where DesignType=9 and FormName='" + StyleName + "'") == 0)
                DataFunctions.ExcuteThis("Insert Into FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize([FormName],[KeyValue],[DesignType],[KeyValue2]) values('" + StyleName + "','',9,true)");
            DatabaseVoids.SaveControl(this, StyleName, Same);
            CustomizeStyleSaved(Statics.CurrentUser, null);
            Database.ExternalValues.ExternalSaveCustomize(StyleName, Statics.CurrentUser);
            // Cached properties are cleared and reloaded after saving so later reads pick up the
            // new rows.
            DatabaseProperties.ClearProperties();
            DatabaseStaticTools.InitializeData();
        }
        /// <summary>
        /// With shared customizations this is the same as SaveCustomize; otherwise it repeats
        /// delete, save, event and external save once per user whose DeleteState is 0.
        /// </summary>
        void SaveCustomizeForAll()
        {
            bool Same = DatabaseProperties.GeneralProperties.GetBoolean("CustomsAreSame");
            if (Same)
            {
                SaveCustomize();
            }
            else
            {
                TBReader TbM = SpFun.GetTBReader("Select UserName From FrmUsersControlRef.InheritsXtra.TUser Where DeleteState=0");
                while (TbM.Read())
                {
                    DataFunctions.ExcuteThis("Delete From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where FormName='" + StyleName + "' and KeyValue='" + SqlText(TbM.GetString(0)) + "'");
                    // After the first user, the count is no longer zero, so only one DesignType 9
                    // row is inserted per form.
                    if (SpFun.GetNumber("Select Count(ID) From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where DesignType=9 and FormName='" + StyleName + "'") == 0)
                        DataFunctions.ExcuteThis("Insert Into FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize([FormName],[KeyValue],[DesignType],[KeyValue2]) values('" + StyleName + "','',9,true)");
                    DatabaseVoids.SaveControl(this, StyleName, TbM.GetString(0), false);
                    CustomizeStyleSaved(TbM.GetString(0), null);
                    Database.ExternalValues.ExternalSaveCustomize(StyleName, TbM.GetString(0));
                }
                DatabaseProperties.ClearProperties();
                DatabaseStaticTools.InitializeData();
                DatabaseOperations.FillMessages();
            }
        }
        /// <summary>
        /// Background thread started by ShowError to clear error marks later.
        /// </summary>
        Thread MyThead;
        private void MnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }
        public bool AllowSaveStyle
        {
            get
            {
                return _allowSaveStyle;
            }
            set
            {
                _allowSaveStyle = value;
            }
        }
        /// <summary>
        /// Nothing runs during silent start, before the program finishes loading or in design mode.
        /// MinimumSize is set to the size at load time, so the user cannot shrink the form below
        /// it.
        /// </summary>
        private void XtrForm_Load(object sender, EventArgs e)
        {
            if (Program.SilentStart) return;
            if (ProgramProperties.ProgramLoaded)
            {
                Tlp.ToolTipTitle = Translator.Term("Information");
                if (Statics.InDesignMode) return;
                if (AutoSetMinSize) MinimumSize = Size;
                if (Statics.DataConnection.State == ConnectionState.Open)
                {
                    if (AutoLoadStyle) LoadCustomize();
                    // The style submenu is shown only when style changes are enabled globally and
                    // AllowSaveStyle is true for this form.
                    MnWindow.Visible = Statics.ChangeFormStyle && _allowSaveStyle;
                }
                else
                {
                    MnWindow.Visible = false;
                }

            }
        }
        private void MnSave_Click(object sender, EventArgs e)
        {
            SaveCustomize();
            DatabaseOperations.FillMessages();
        }
        private void MnMax_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }
        private void MnMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// The font size is set before base.OnLoad so Load handlers already see the 8.5 point font.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Font = new Font(Font.FontFamily, 8.5F);
            base.OnLoad(e);
        }
        /// <summary>
        /// Depth-first walk that stops at the first required control without a value and returns
        /// false. Type matching uses the runtime type name, and every control's children are
        /// checked after the control itself.
        /// </summary>
        bool CheckDataEntry(Control MCr)
        {
            foreach (Control C in MCr.Controls)
            {
                switch (C.GetType().Name)
                {
                    case "EnterTextData":
                        {
                            EnterTextData Dta = (C as EnterTextData);
                            if (Dta.IsNeeded && Dta.Value.Length == 0) { ShowError(C); return false; }
                        } break;
                    case "EnterNumberData":
                        {
                            EnterNumberData Dta = (C as EnterNumberData);
                            // A required number counts as missing when it is exactly 0.
                            if (Dta.IsNeeded && Dta.Number == 0) { ShowError(C); return false; }
                        } break;
                    case "XtrSearchData":
                        {
                            XtrSearchData Dta = (C as XtrSearchData);
                            // A required search control is checked only when it has a SaveInField
                            // to write into.
                            if (Dta.IsNeeded && Dta.SaveInField.Length > 0 && Dta.Value.Length == 0) { ShowError(C); return false; }
                        } break;
                    case "XtrDataCombo":
                        {
                            XtrDataCombo Dta = (C as XtrDataCombo);
                            if (Dta.IsNeeded && SpFun.NoText(Dta.Value)) { ShowError(C); return false; }
                        } break;
                    case "EnterBySearch":
                        {
                            EnterBySearch Dta = (C as EnterBySearch);
                            if (Dta.IsNeeded && Dta.Value.Length == 0) { ShowError(C); return false; }
                        } break;
                    case "EnterDataGrid":
                        {
                            Dalratra.Controls.EnterData.EnterDataGrid Dta = (C as EnterDataGrid);
                            // Grids report readiness themselves; a failing grid gets a tooltip
                            // instead of an error-provider mark.
                            if (!Dta.ReadyToSave) { ShowTip(Dta, Translator.Term("Required Data Not Inserted")); return false; }
                        } break;
                    default: break;
                }
                if (!CheckDataEntry(C)) return false;
            }
            return true;
        }
        /// <summary>
        /// Moves to the control, marks it through the error provider and starts a background thread
        /// that clears all marks after five seconds.
        /// </summary>
        public void ShowError(Elegant.Ui.Control Fr)
        {
            ControlsLibraries.ShowAndGotoControl(Fr);
            Errp.SetError(Fr, "Required Data Not Inserted");
            MyThead = new Thread(new ThreadStart(ThreadWork));
            MyThead.IsBackground = true;
            MyThead.Start();
        }
        public void ShowError(Control Fr)
        {
            ControlsLibraries.ShowAndGotoControl(Fr);
            Errp.SetError(Fr, "Required Data Not Inserted");
            MyThead = new Thread(new ThreadStart(ThreadWork));
            MyThead.IsBackground = true;
            MyThead.Start();
        }
        /// <summary>
        /// True when any required entry is missing; the first such control is also shown and
        /// flagged.
        /// </summary>
        public bool DataNotReady()
        {
            return !CheckDataEntry(this);
        }
        /// <summary>
        /// Sleeps on the background thread and then clears errors through Invoke, because the error
        /// provider belongs to the UI thread; any exception, such as from Invoke once the form is
        /// gone, is swallowed.
        /// </summary>
        void ThreadWork()
        {
            try
            {
                Thread.Sleep(5000);

                this.Invoke(new MethodInvoker(ClearErrors));
            }
            catch
            {
            }
        }

        public void ShowTip(Control Cr, string Stmnt)
        {
            ShowTip(Cr, null, Stmnt);
        }
        /// <summary>
        /// The tip stays 3000 ms; a given point is relative to the control, otherwise the tooltip's
        /// default position is used.
        /// </summary>
        public void ShowTip(Control Cr, Nullable<Point> Pnt, string Stmnt)
        {
            if (Pnt.HasValue)
                Tlp.Show(Stmnt, Cr, Pnt.Value, 3000);
            else Tlp.Show(Stmnt, Cr, 3000);
        }
        /// <summary>
        /// StyleName is the key for all stored customization rows and simply reads or writes the
        /// form Name.
        /// </summary>
        public string StyleName
        {
            get
            {
                return Name;
            }
            set { Name = value; }
        }

        /// <summary>
        /// Since StyleName returns Name, the first two deletes use the same key; the third removes
        /// the form's DesignType 1 rows from the query table.
        /// </summary>
        private void MnDelete_Click(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis("Delete From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where FormName='" + StyleName + "'");
            DataFunctions.ExcuteThis("Delete From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where FormName='" + this.Name + "'");
            DataFunctions.ExcuteThis("Delete From FrmCustomizeControlRef.InheritsXtra.tblMyOwnQuery Where FormName='" + this.Name + "' and DesignType=1");
            DatabaseProperties.ClearProperties();
            DatabaseOperations.FillMessages();
        }
        public void AddCutomItemToMenu(ToolStripItem Im)
        {
            MyCont.Items.Add(Im);
        }
        public ToolStripItem AddHeaderMenu(string Trm, Image Img)
        {
            return MyCont.Items.Add(Term(Trm), Img); 
        }

        private void MnDesign_Click(object sender, EventArgs e)
        {
            // The designer receives the form, the stored DesignType 1 design string for this form
            // Name and the runtime type name.
            new FormDesigner().ShowMe(this, true,SpFun.GetString("Select DesignString From FrmCustomizeControlRef.InheritsXtra.tblSaveCustomize Where FormName='" + this.Name + "' and DesignType=1"), GetType().Name);
        }
        private void MnCopy_Click(object sender, EventArgs e)
        {
            Voids.CopyTextToClipbourd(SpHTMLTools.GetHTMLFrom(this).ToString());
        }
        private void MnPaste_Click(object sender, EventArgs e)
        {
            DatabaseVoids.PastFromHTML(this, SpHTMLTools.GetFromString(Clipboard.GetText()));
        }
        /// <summary>
        /// Raises AfterDataPast so subclasses can react after pasted data was applied.
        /// </summary>
        public void SetPastData()
        {
            AfterDataPast(this, null);
        }

        public event CancelEventHandler BeforeExportForm;
        /// <summary>
        /// A BeforeExportForm handler can set Cancel to stop the export.
        /// </summary>
        private void MnExportForm_Click(object sender, EventArgs e)
        {
            if (BeforeExportForm != null)
            {
                CancelEventArgs Cc = new CancelEventArgs();
                BeforeExportForm(this, Cc);
                if (Cc.Cancel) return;
            }
            SpHTMLTools.ExternalExport(this);
        }

        private void MnImport_Click(object sender, EventArgs e)
        {
            SpHTMLTools.ExternalImport(this);
        }

        private void obdavoToolStripItem2_Click(object sender, EventArgs e)
        {
            Dalratra.Forms.DataEntry.DataEntryTools.FormCustomValues.SaveValues(this);
        }

        private void MnShowWindow_Click(object sender, EventArgs e)
        {
            new FrmCustomValues().ShowMeF(this);
        }

        private void MnSaveForAll_Click(object sender, EventArgs e)
        {
            SaveCustomizeForAll();
        }

        private void obdavoToolStripItem1_Click(object sender, EventArgs e)
        {
            Voids.RunHelp(GetType().Name, "");
        }
        /// <summary>
        /// Creates a menu item under Prnt; an Ix of 0 or more inserts it at that index, a negative
        /// Ix appends it.
        /// </summary>
        internal ObdavoToolStripItem AddFormMenuItem(ObdavoToolStripItem Prnt, string Wrd, Image Icn,int Ix)
        {
            ObdavoToolStripItem T = new ObdavoToolStripItem();
            T.Word = Wrd;
            T.Image = Icn;
            if (Ix >= 0) Prnt.DropDown.Items.Insert(Ix, T);
            else Prnt.DropDown.Items.Add(T);
            return T;
        }

        private void ClearErrors()
        {
            Errp.Clear();
        }

        private IContainer components = null;
        private ObdavoToolStripItem MnClose;
        private ToolStripSeparator toolStripSeparator1;
        public ObdavoToolStripItem MnCostomize;
        public ObdavoContexMenuStrip MyCont;
        private ObdavoToolStripItem MnMax;
        private ObdavoToolStripItem MnMin;
        private ToolTip Tlp;
        public ErrorProvider Errp;
        private ObdavoToolStripItem MnSave;
        private ObdavoToolStripItem MnDelete;
        internal ObdavoToolStripItem MnDesign;
        internal ObdavoToolStripItem MnCopy;
        internal ObdavoToolStripItem MnPaste;
        internal ObdavoToolStripItem MnExportForm;
        private ToolStripSeparator toolStripSeparator2;
        private ObdavoToolStripItem MnSaveValuesAs;
        private ObdavoToolStripItem MnShowWindow;
        internal ObdavoToolStripItem MnCValues;
        internal ObdavoToolStripItem MnSaveForAll;
        private ObdavoToolStripItem MnHelp;
        internal ObdavoToolStripItem MnWindow;
        internal ObdavoToolStripItem MnImport;

        /// <summary>
        /// Disposes the container that owns the tooltip and error provider before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu: MnWindow groups the style commands (save, delete, save for all,
        /// design, copy, paste, export, import), while MnDesign and MnCValues start hidden and
        /// Alt+F4 is bound to MnClose.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtrForm));
            this.Tlp = new ToolTip(this.components);
            this.Errp = new ErrorProvider(this.components);
            this.MyCont = new ObdavoContexMenuStrip();
            this.MnWindow = new ObdavoToolStripItem();
            this.MnSave = new ObdavoToolStripItem();
            this.MnDelete = new ObdavoToolStripItem();
            this.MnSaveForAll = new ObdavoToolStripItem();
            this.MnDesign = new ObdavoToolStripItem();
            this.MnCopy = new ObdavoToolStripItem();
            this.MnPaste = new ObdavoToolStripItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.MnExportForm = new ObdavoToolStripItem();
            this.MnImport = new ObdavoToolStripItem();
            this.MnMax = new ObdavoToolStripItem();
            this.MnMin = new ObdavoToolStripItem();
            this.MnHelp = new ObdavoToolStripItem();
            this.MnCValues = new ObdavoToolStripItem();
            this.MnSaveValuesAs = new ObdavoToolStripItem();
            this.MnShowWindow = new ObdavoToolStripItem();
            this.MnCostomize = new ObdavoToolStripItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MnClose = new ObdavoToolStripItem();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.MyCont.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp
            // 
            this.Tlp.StripAmpersands = true;
            this.Tlp.ToolTipIcon = ToolTipIcon.Info;
            // 
            // Errp
            // 
            this.Errp.ContainerControl = this;
            // 
            // MyCont
            // 
            this.MyCont.Font = new Font("Tahoma", 9F);
            this.MyCont.Items.AddRange(new ToolStripItem[] {
            this.MnWindow,
            this.MnMax,
            this.MnMin,
            this.MnHelp,
            this.MnCValues,
            this.MnCostomize,
            this.toolStripSeparator1,
            this.MnClose});
            this.MyCont.Name = "MyCont";
            this.MyCont.Size = new Size(153, 186);
            // 
            // MnWindow
            // 
            this.MnWindow.DropDownItems.AddRange(new ToolStripItem[] {
            this.MnSave,
            this.MnDelete,
            this.MnSaveForAll,
            this.MnDesign,
            this.MnCopy,
            this.MnPaste,
            this.toolStripSeparator2,
            this.MnExportForm,
            this.MnImport});
            this.MnWindow.Name = "MnWindow";
            this.MnWindow.Size = new Size(152, 22);
            this.MnWindow.Text = "Window";
            this.MnWindow.Word = "Window";
            // 
            // MnSave
            // 
            this.MnSave.Image = ((Image)(resources.GetObject("MnSave.Image")));
            this.MnSave.Name = "MnSave";
            this.MnSave.Size = new Size(225, 22);
            this.MnSave.Text = "Save Style";
            this.MnSave.Word = "Save Style";
            this.MnSave.Click += new EventHandler(this.MnSave_Click);
            // 
            // MnDelete
            // 
            this.MnDelete.Image = ((Image)(resources.GetObject("MnDelete.Image")));
            this.MnDelete.Name = "MnDelete";
            this.MnDelete.Size = new Size(225, 22);
            this.MnDelete.Text = "Delete Style";
            this.MnDelete.Word = "Delete Style";
            this.MnDelete.Click += new EventHandler(this.MnDelete_Click);
            // 
            // MnSaveForAll
            // 
            this.MnSaveForAll.Image = ((Image)(resources.GetObject("MnSaveForAll.Image")));
            this.MnSaveForAll.Name = "MnSaveForAll";
            this.MnSaveForAll.Size = new Size(225, 22);
            this.MnSaveForAll.Text = "Save Style For All Users";
            this.MnSaveForAll.Word = "Save Style For All Users";
            this.MnSaveForAll.Click += new EventHandler(this.MnSaveForAll_Click);
            // 
            // MnDesign
            // 
            this.MnDesign.Image = ((Image)(resources.GetObject("MnDesign.Image")));
            this.MnDesign.ImageScaling = ToolStripItemImageScaling.None;
            this.MnDesign.Name = "MnDesign";
            this.MnDesign.Size = new Size(225, 22);
            this.MnDesign.Text = "Design";
            this.MnDesign.Visible = false;
            this.MnDesign.Word = "Design";
            this.MnDesign.Click += new EventHandler(this.MnDesign_Click);
            // 
            // MnCopy
            // 
            this.MnCopy.Image = ((Image)(resources.GetObject("MnCopy.Image")));
            this.MnCopy.Name = "MnCopy";
            this.MnCopy.Size = new Size(225, 22);
            this.MnCopy.Text = "Copy";
            this.MnCopy.Word = "Copy";
            this.MnCopy.Click += new EventHandler(this.MnCopy_Click);
            // 
            // MnPaste
            // 
            this.MnPaste.Image = ((Image)(resources.GetObject("MnPaste.Image")));
            this.MnPaste.Name = "MnPaste";
            this.MnPaste.Size = new Size(225, 22);
            this.MnPaste.Text = "Paste";
            this.MnPaste.Word = "Paste";
            this.MnPaste.Click += new EventHandler(this.MnPaste_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(222, 6);
            // 
            // MnExportForm
            // 
            this.MnExportForm.Image = ((Image)(resources.GetObject("MnExportForm.Image")));
            this.MnExportForm.Name = "MnExportForm";
            this.MnExportForm.Size = new Size(225, 22);
            this.MnExportForm.Text = "Export";
            this.MnExportForm.Word = "Export";
            this.MnExportForm.Click += new EventHandler(this.MnExportForm_Click);
            // 
            // MnImport
            // 
            this.MnImport.Image = ((Image)(resources.GetObject("MnImport.Image")));
            this.MnImport.Name = "MnImport";
            this.MnImport.Size = new Size(225, 22);
            this.MnImport.Text = "Import";
            this.MnImport.Word = "Import";
            this.MnImport.Click += new EventHandler(this.MnImport_Click);
            // 
            // MnMax
            // 
            this.MnMax.Image = ((Image)(resources.GetObject("MnMax.Image")));
            this.MnMax.ImageScaling = ToolStripItemImageScaling.None;
            this.MnMax.Name = "MnMax";
            this.MnMax.Size = new Size(152, 22);
            this.MnMax.Text = "Maximize";
            this.MnMax.Word = "Maximize";
            this.MnMax.Click += new EventHandler(this.MnMax_Click);
            // 
            // MnMin
            // 
            this.MnMin.Image = ((Image)(resources.GetObject("MnMin.Image")));
            this.MnMin.Name = "MnMin";
            this.MnMin.Size = new Size(152, 22);
            this.MnMin.Text = "Minimize";
            this.MnMin.Word = "Minimize";
            this.MnMin.Click += new EventHandler(this.MnMin_Click);
            // 
            // MnHelp
            // 
            this.MnHelp.Image = Dalratra.Properties.Resources.Infosamll;
            this.MnHelp.Name = "MnHelp";
            this.MnHelp.Size = new Size(152, 22);
            this.MnHelp.Text = "Help";
            this.MnHelp.Word = "Help";
            this.MnHelp.Click += new EventHandler(this.obdavoToolStripItem1_Click);
            // 
            // MnCValues
            // 
            this.MnCValues.DropDownItems.AddRange(new ToolStripItem[] {
            this.MnSaveValuesAs,
            this.MnShowWindow});
            this.MnCValues.Name = "MnCValues";
            this.MnCValues.Size = new Size(152, 22);
            this.MnCValues.Text = "Custom Values";
            this.MnCValues.Visible = false;
            this.MnCValues.Word = "Custom Values";
            // 
            // MnSaveValuesAs
            // 
            this.MnSaveValuesAs.Name = "MnSaveValuesAs";
            this.MnSaveValuesAs.Size = new Size(150, 22);
            this.MnSaveValuesAs.Text = "Save Values As";
            this.MnSaveValuesAs.Word = "Save Values As";
            this.MnSaveValuesAs.Click += new EventHandler(this.obdavoToolStripItem2_Click);
            // 
            // MnShowWindow
            // 
            this.MnShowWindow.Name = "MnShowWindow";
            this.MnShowWindow.Size = new Size(150, 22);
            this.MnShowWindow.Text = "Show Values";
            this.MnShowWindow.Word = "Show Values";
            this.MnShowWindow.Click += new EventHandler(this.MnShowWindow_Click);
            // 
            // MnCostomize
            // 
            this.MnCostomize.Name = "MnCostomize";
            this.MnCostomize.Size = new Size(152, 22);
            this.MnCostomize.Text = "Customize";
            this.MnCostomize.Word = "Customize";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(149, 6);
            // 
            // MnClose
            // 
            this.MnClose.Image = ((Image)(resources.GetObject("MnClose.Image")));
            this.MnClose.Name = "MnClose";
            this.MnClose.ShortcutKeys = ((Keys)((Keys.Alt | Keys.F4)));
            this.MnClose.Size = new Size(152, 22);
            this.MnClose.Text = "Close";
            this.MnClose.Word = "Close";
            this.MnClose.Click += new EventHandler(this.MnClose_Click);
            // 
            // XtrForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new Size(284, 262);
            this.Name = "XtrForm";
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "XtrForm";
            this.Load += new EventHandler(this.XtrForm_Load);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.MyCont.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
