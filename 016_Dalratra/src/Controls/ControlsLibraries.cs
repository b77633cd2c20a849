/*
 * Static helpers shared by the data-entry forms. They build ribbon and menu items, read and write
 * control values by control type, fill bracketed parameters in query statements from grid cells
 * and form controls, show drop-down lookup lists under a control, and save or load per-form
 * toolbar and ribbon settings in the Ribbons table. Most methods branch on the runtime type of a
 * Control and cast to the matching Xtr type. Because XtrDataNumber derives from XtrDataText, the
 * order of those type checks decides which branch a number box takes. Static fields hold shared
 * state: CurrentSrhCr is the search box the shared context menu acts on, and CuFrm is the form
 * that lookup popups navigate.
 */
namespace Dalratra.Controls
{
    using Elegant.Ui;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.EnterDataXtra.RelatedDataControls;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.ElnoRa;
    using Dalratra.Controls.XtraControls.XtrGrid;
    using Dalratra.Controls.XtraControls.XtrPopup;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    using Dalratra.Controls.XtraControls.XtrToolStrip;
    using Dalratra.Forms.DataEntry.Custumize;
    using Dalratra.Forms.DataEntry.Custumize.Tools;
    using Dalratra.Forms.DataEntry.Warehouses.POS3Components;
    using Dalratra.Forms.InheritsXtra;
    using Dalratra.Forms.InheritsXtra.RelatedClasses;
    using Dalratra.Forms.Tools.Messages;
    using Dalratra.Forms.ViewData;
    using Control = System.Windows.Forms.Control;
    using Form = System.Windows.Forms.Form;
    using TextBox = Elegant.Ui.TextBox;
    using ComboBox = Elegant.Ui.ComboBox;
    using Button = Elegant.Ui.Button;
    using CheckBox = Elegant.Ui.CheckBox;
    using NumericUpDown = Elegant.Ui.NumericUpDown;
    using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

    public static class ControlsLibraries
    {
        public static xGrid LastActiveGrid;
        /// <summary>
        /// Set by ControlWithDevices to the last form passed to it, before that form's device
        /// controller is created or reused.
        /// </summary>
        public static DataForm TempOpenForm;
        /// <summary>
        /// Backing field of BreakValuesEvents. It starts false and changes only through the
        /// property setter.
        /// </summary>
        private static bool _breakValuesEvents = false;
        /// <summary>
        /// The form that lookup popups navigate when an item is picked. FindControlValue clears it
        /// on every call and sets it only when it shows a list, and the popup handler reads the
        /// field when it fires. A later lookup therefore changes which form an earlier, still-open
        /// list moves.
        /// </summary>
        private static FormDataEntryXtra CuFrm;
        /// <summary>
        /// Lazily created cursor shared by every caller. The first read builds it and later reads
        /// return the same instance.
        /// </summary>
        public static Cursor DragCursor
        {
            get
            {
                if (_drgCursor == null)
                {
                    // Built once from the embedded SpResource.CURSOR01 bytes and cached in
                    // _drgCursor, so the stream is only read on the first access.
                    _drgCursor = new Cursor(new MemoryStream(SpResource.CURSOR01));
                }
                return _drgCursor;
            }
        }
        public static bool InChange = false;
        private static Cursor _drgCursor;
        /// <summary>
        /// The search box that the shared context menu from AddSearchContextMenuToPublicTools works
        /// on. Every menu handler reads it, and only Ctx_Showing checks it for null, so it must be
        /// set before a menu command runs.
        /// </summary>
        public static XtrSearchData CurrentSrhCr;

        public static void FocusControlWithTab(Control control)
        {
        }

        /// <summary>
        /// Sets the control's default from dv, converting it to a string or a number to suit the
        /// control type. Controls of any other type are left unchanged.
        /// </summary>
        public static void SetDefaultValue(Control Cr, object dv)
        {
            // XtrDataNumber is tested before XtrDataText. A number box is also an XtrDataText, so
            // with the checks reversed it would receive DefaultText instead of a numeric
            // DefaultValue.
            if (Cr is XtrSearchData)
                ((XtrSearchData)Cr).DefaultValue = dv.CString();
            else if (Cr is XtrDataNumber)
                ((XtrDataNumber)Cr).DefaultValue = dv.CNumber();
            else if (Cr is XtrDataText)
                ((XtrDataText)Cr).DefaultText = dv.CString();
        }

        public static bool StopPopupsTotals
        {
            get
            {
                // Read from GeneralProperties on every access and never cached here, so a changed
                // setting applies to the next read.
                return DatabaseProperties.GeneralProperties.GetBoolean("Dont Enter Data With Total Bar");
            }
        }

        public static ObdavoButton AddRibbonButton(ApplicationMenuRightPanePopupMenu MainCr, string MKey, string MText, Image DefIconL, Image DefIconS)
        {
            ObdavoButton Btn = new ObdavoButton();
            return Btn;
        }
        /// <summary>
        /// Creates a named drop-down with its large and small icons and an empty popup menu. It
        /// returns that popup so callers can fill it with AddButtonInGroup or nest another folder
        /// with the overload below.
        /// </summary>
        public static ApplicationMenuRightPanePopupMenu AddGroupDropFolder(Control MainCr, string MKey, string MText, Image DefIconL, Image DefIconS)
        {
            DropDown Drop = new DropDown();
            Drop.Name = MKey;
            Drop.Text = MText;
            Drop.DefaultLargeImage = DefIconL;
            Drop.DefaultSmallImage = DefIconS;
            ApplicationMenuRightPanePopupMenu Pop = new ApplicationMenuRightPanePopupMenu();
            Drop.Popup = Pop;
            // The host is a plain Control, so the drop-down goes into Controls. The overload below
            // adds it to a popup menu's Items instead.
            MainCr.Controls.Add(Drop);
            return Pop;
        }
        /// <summary>
        /// Same as the Control overload, but nests the new drop-down inside an existing popup menu,
        /// so folders can be built any number of levels deep.
        /// </summary>
        public static ApplicationMenuRightPanePopupMenu AddGroupDropFolder(ApplicationMenuRightPanePopupMenu MainCr, string MKey, string MText, Image DefIconL, Image DefIconS)
        {
            DropDown Drop = new DropDown();
            Drop.Name = MKey;
            Drop.Text = MText;
            Drop.DefaultLargeImage = DefIconL;
            Drop.DefaultSmallImage = DefIconS;
            ApplicationMenuRightPanePopupMenu Pop = new ApplicationMenuRightPanePopupMenu();
            Drop.Popup = Pop;
            MainCr.Items.Add(Drop);
            return Pop;
        }

        /// <summary>
        /// Adds a command button to a popup menu built by AddGroupDropFolder. The button's
        /// CommandType and MyCommand carry what it runs, and the button is returned so callers can
        /// attach further handlers.
        /// </summary>
        public static ObdavoButton AddButtonInGroup(ApplicationMenuRightPanePopupMenu MainCr, string MKey, string MText, Image DefIconL, Image DefIconS, Ribbon.CommandType cmdType, string cmdName)
        {
            ObdavoButton Btn = new ObdavoButton();
            Btn.Name = MKey;
            Btn.Text = MText;
            Btn.DefaultLargeImage = DefIconL;
            Btn.DefaultSmallImage = DefIconS;
            Btn.CommandType = cmdType;
            Btn.MyCommand = cmdName;
            MainCr.Items.Add(Btn);
            return Btn;
        }
        /// <summary>
        /// Same as the popup overload, but the button is added to a plain control's Controls
        /// collection.
        /// </summary>
        public static ObdavoButton AddButtonInGroup(Control MainCr, string MKey, string MText, Image DefIconL, Image DefIconS, Ribbon.CommandType cmdType, string cmdName)
        {
            ObdavoButton Btn = new ObdavoButton();
            Btn.Name = MKey;
            Btn.Text = MText;
            Btn.DefaultLargeImage = DefIconL;
            Btn.DefaultSmallImage = DefIconS;
            Btn.CommandType = cmdType;
            Btn.MyCommand = cmdName;
            MainCr.Controls.Add(Btn);
            return Btn;
        }

        /// <summary>
        /// Brings a control into view before focusing it. If its direct parent is hidden and that
        /// parent is an ObdavoGroupBox whose RelatedControl is a toggle button, the toggle is
        /// pressed first. Only the direct parent is checked, so a control nested two hidden levels
        /// deep is not handled.
        /// </summary>
        public static void ShowAndGotoControl(Control fCr)
        {
            if (fCr.Parent != null && !fCr.Parent.Visible)
            {
                if (fCr.Parent is ObdavoGroupBox)
                {
                    ObdavoGroupBox g = (ObdavoGroupBox)fCr.Parent;
                    if (g.RelatedControl is ObdavoToggleButton)
                    {
                        ((ObdavoToggleButton)g.RelatedControl).Pressed = true;
                    }
                }
            }
            // Select runs last, after any toggle press, whether or not a toggle was found.
            fCr.Select();
        }
        /// <summary>
        /// Looks among the group box's siblings for the first ObdavoNavigationBar and returns the
        /// toggle button in it whose MyGroupBox has the same Name as Cr. It returns null if Cr has
        /// no parent, there is no navigation bar, or no toggle matches.
        /// </summary>
        public static Control FindRelatedControl(ObdavoGroupBox Cr)
        {
            if (Cr.Parent == null) return null;
            foreach (Control c in Cr.Parent.Controls)
            {
                if (c is ObdavoNavigationBar)
                {
                    foreach (Control Cx in ((ObdavoNavigationBar)c).Controls)
                    {
                        if (Cx is ObdavoToggleButton)
                        {
                            if (((ObdavoToggleButton)Cx).MyGroupBox != null)
                            {
                                if (((ObdavoToggleButton)Cx).MyGroupBox.Name == Cr.Name)
                                    return Cx;
                            }
                        }
                    }
                    // Only the first navigation bar is searched. The loop stops after it even when
                    // no toggle in it matched.
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// Active control of the main form's last active form, or null when no form has been
        /// active.
        /// </summary>
        public static Control LastActiveControl
        {
            get
            {

                Form frm = Program.MainForm.LastActiveForm;
                if (frm != null) return frm.ActiveControl;
                return null;
            }
        }

        /// <summary>
        /// Only number boxes and entry grids are told apart. Every other control, text and search
        /// boxes included, maps to ControlType.None.
        /// </summary>
        public static ControlType TypeOfControl(Control Cr)
        {
            if (Cr is XtrDataNumber)
                return ControlType.NumberBox;
            else if (Cr is XtrEnterDataGrid)
                return ControlType.Grid;
            return ControlType.None;
        }

        /// <summary>
        /// Copies only position, size and anchoring. Docking, visibility, text and values stay as
        /// they are on ToCr.
        /// </summary>
        public static void CopyControlProperties(Control FromCr, Control ToCr)
        {
            ToCr.Location = FromCr.Location;
            ToCr.Size = FromCr.Size;
            ToCr.Anchor = FromCr.Anchor;
        }
        /// <summary>
        /// Adds three context-menu commands to a list view. One opens a field-options dialog, one
        /// checks every item, and one unchecks every item. The menu is created on demand by
        /// AddMenuItem.
        /// </summary>
        public static void AddGeneralTools(System.Windows.Forms.ListView Lv)
        {
            AddMenuItem(Lv, "Fields Options", null).Click += delegate(object sender, EventArgs e)
            {
                // The dialog returns one entry per item. Key is the ListView item key, Bool1 the
                // wanted checked state and Bool2 the wanted selected state.
                List<TowStringAndTowBool> L = new FrmFieldsOptions().ShowForList(Lv);
                Lv.LabelEdit = true;
                foreach (TowStringAndTowBool iTem in L)
                {
                    // Items are looked up by key. The string indexer of ListView.Items returns
                    // null for an unknown key, so every key in the list must exist in Lv. Only
                    // items whose checked state differs are touched, and only those also get their
                    // focus and selection changed.
                    if (Lv.Items[iTem.Key].Checked != iTem.Bool1)
                    {
                        Lv.Items[iTem.Key].Focused = true;
                        Lv.Items[iTem.Key].Checked = iTem.Bool1;
                        Lv.Items[iTem.Key].Selected = iTem.Bool2;
                    }
                }
                Lv.LabelEdit = false;
            };
            AddMenuItem(Lv, "Select All", null).Click += delegate(object sender, EventArgs e)
            {
                foreach (ListViewItem item in Lv.Items)
                    item.Checked = true;
            };
            AddMenuItem(Lv, "Select Not", null).Click += delegate(object sender, EventArgs e)
            {
                foreach (ListViewItem item in Lv.Items)
                    item.Checked = false;
            };
        }
        /// <summary>
        /// Appends a translated menu item to the control's context menu, creating a
        /// right-to-left-aware ContextMenuStrip on first use. The item is returned so the caller
        /// can attach a Click handler.
        /// </summary>
        public static ToolStripMenuItem AddMenuItem(Control Cr, string Trm, Image icn)
        {
            if (Cr.ContextMenuStrip == null)
            {
                ContextMenuStrip cnx = new ContextMenuStrip();
                cnx.RightToLeft = ProgramProperties.RightToLeft;
                Cr.ContextMenuStrip = cnx;
            }
            ToolStripMenuItem TS = new ToolStripMenuItem();
            TS.Text = ProgramLanguage.Term(Trm);
            TS.RightToLeft = ProgramProperties.RightToLeft;
            TS.Image = icn;
            Cr.ContextMenuStrip.Items.Add(TS);
            return TS;
        }
        /// <summary>
        /// Loads stored design properties for the creator CrID from DisignPropertySetting into a
        /// name-to-value collection. Keys keep the case of MyName while matching ignores case. When
        /// two rows have the same name, the later row overwrites the earlier value.
        /// </summary>
        public static StringAndObjectCollection GetPtoperties(int CrID, int CrTp, TBReader CDv)
        {
            bool LocP = false;
            StringAndObjectCollection LnardC = new StringAndObjectCollection();
            // Every row for the creator is read. Filtering by property name happens in the switch
            // below, not in the query.
            foreach (DataRow Row in CDv.GetTable("select * from DisignPropertySetting where CreatorID=" + CrID.ToString()).Rows)
            {
                string K = Row["MyName"].CString();
                string Kl=K.ToLowerInvariant();
                switch (Kl)
                {
                    // Each recognised name is stored as is, with the raw PropertyValue object. No
                    // value is converted here, so callers must convert to colours, fonts, numbers
                    // and so on themselves.
                    case "backcolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "forecolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "selectbackcolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "selectforecolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "backalterncolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "colheadersbackcolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "font":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "tabindex":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "tabstop":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "rtlcol":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "righttoleft":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "visible":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "backgroundstyle":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "othersstatement":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "othersstatusbar":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "label":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "content":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "activcecolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "wordwrap":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "multiline":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "scrollbars":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showwordcount":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showcharcount":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showwordcountmessage":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showcharcountmessage":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "autocompletemode":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "autocompletesource":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "passwordchar":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "keydownsender":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "keydownqry":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "textcolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "text":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "forecolorfocused":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "readonly":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "maxlength":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "readonlycolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "focusedcolor":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "backcolorfocused":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "onlynumbers":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "inlinecalc":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "generalstyle":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "font_changed":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "index":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "words1":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "values1":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "rowheightchanged":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "othersstyles":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showpopupmenu":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "maindbcommandyn":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "maindbgroupcommand":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "onerow":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "columnsizing":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "columnmoving":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "previewinfo":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showrowplus":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "setdatatag":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "othersattribute":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "othersquery":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "columnsgroups":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "headrstext":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "datasourceparams":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "condition":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "rowsbackgroundstyle":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "autoinsertdata":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "saveinfield":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "invisible":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "allowrowsset":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "allowcolsset":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "allowsort":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "allowdragheader":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "allowfreeze":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "allowhide":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "hidealbeescape":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "samecenterandfilltext":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "scrollfullrowhorz":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "onlythisaction":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "runaftercopy":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "exportallrows":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "colstowidth":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "freezelastcolumn":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "nosubtotalnotfield":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showexpandcol":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "miniviewfields":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "allowview":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "allownew":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "allowedit":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "allowdel":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "allowpost":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "viewall":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "filterempty":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "filteroperator":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "filtertext":
                        LnardC[K] = Row["PropertyValue"];
                        break;

                    case "fghfdkhf":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showplus":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "showstatus":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "headerrowstyle":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "freezerowmenu":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "styleindex":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "value":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "readonlycols":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "hidetransactionfields":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    case "orderfield":
                        LnardC[K] = Row["PropertyValue"];
                        break;
                    // Names not in the list are handled by control type. When CrTp is 10, the
                    // value is stored under its own name and also added to a related
                    // sub-collection for that name.
                    default:
                        if (CrTp == 10)
                        {
                            LnardC[K] = Row["PropertyValue"];
                            StringAndObjectCollection SO = LnardC.GetRelatedItem(K); 
                            if (SO == null)
                                SO = new StringAndObjectCollection();
                            // In the sub-collection for name K, the key is the PropertyValue text
                            // and the value is SpFun.IsNull of the row's Text and ControlID.
                            // Repeated rows with the same name therefore add several entries under
                            // one K.
                            SO[Row["PropertyValue"].CString()] = SpFun.IsNull(Row["Text"], Row["ControlID"]);
                            LnardC.SetRelatedItem(SO, K);
                        }
                        else if (CrTp == 19)
                        {
                            if (LocP)
                            {
                                K = Row["ControlID"].CInt().ToString();
                                StringAndObjectCollection SO = LnardC.GetRelatedItem(K);
                                if (SO == null)
                                    SO = new StringAndObjectCollection();
                                SO[Row["MyName"].CString()] = Row["PropertyValue"];
                                LnardC.SetRelatedItem(SO, K);
                            }
                        }
                        else
                            Clipboard.SetText(K.ToLowerInvariant());
                        break;
                }
            }
            return LnardC;
        }
        /// <summary>
        /// Lists a container's controls that can be shown in a tab or field chooser, each as name,
        /// caption, TabStop and TabIndex, in the order they appear in Controls. Group boxes and
        /// split containers are entered recursively, and ImName becomes the caption prefix.
        /// </summary>
        public static List<TowStringsIntBoolean> GetControlsList(Control MainCr, string ImName)
        {
            string ttx = "";
            List<TowStringsIntBoolean> Ls = new List<TowStringsIntBoolean>();
            // A non-empty prefix gets ": " appended, so "Main" becomes "Main: ". An empty prefix
            // stays empty, and captions are then added without any prefix.
            if (!ImName.NoText()) ImName += ": ";
            for (int i = 0; i < MainCr.Controls.Count; i++)
            {
                Control Cr = MainCr.Controls[i];
                // XtrDataText is tested first, so number and other boxes derived from it take this
                // branch. The caption is the label text, else the translated reserve word, else
                // the text of the related label.
                if (Cr is XtrDataText)
                {
                    if (!((XtrDataText)Cr).LabelText.NoText())
                        ttx = ((XtrDataText)Cr).LabelText;
                    else if (!((XtrDataText)Cr).ReserveWord.NoText())
                        ttx = ProgramLanguage.Term(((XtrDataText)Cr).ReserveWord);
                    else if (((XtrDataText)Cr).RelatedLabel != null)
                        ttx = ((XtrDataText)Cr).RelatedLabel.Text;
                    // A text box with no caption from any of the three sources is left out of the
                    // list.
                    if (!ttx.NoText())
                        Ls.Add(new TowStringsIntBoolean(Cr.Name, ImName + ttx, Cr.TabStop, Cr.TabIndex));
                }
                else if (Cr is TextBox)
                {
                    if (!((TextBox)Cr).LabelText.NoText())
                        Ls.Add(new TowStringsIntBoolean(Cr.Name, ImName + ((TextBox)Cr).LabelText, Cr.TabStop, Cr.TabIndex));
                }
                else if (Cr is ComboBox)
                {
                    if (!((ComboBox)Cr).LabelText.NoText())
                        Ls.Add(new TowStringsIntBoolean(Cr.Name, ImName + ((ComboBox)Cr).LabelText, Cr.TabStop, Cr.TabIndex));
                }
                else if (Cr is XtrEnterDataGrid)
                {
                    if (!((XtrEnterDataGrid)Cr).Word.NoText())
                        Ls.Add(new TowStringsIntBoolean(Cr.Name, ImName + ProgramLanguage.Term(((XtrEnterDataGrid)Cr).Word), Cr.TabStop, Cr.TabIndex));
                }
                else if (Cr is Button)
                {
                    // Buttons are always listed, even when their text is empty.
                    Ls.Add(new TowStringsIntBoolean(Cr.Name, ImName + Cr.Text, Cr.TabStop, Cr.TabIndex));
                }
                else if (Cr is CheckBox)
                {
                    if (!Cr.Text.NoText())
                        Ls.Add(new TowStringsIntBoolean(Cr.Name, ImName + Cr.Text, Cr.TabStop, Cr.TabIndex));
                }
                else if (Cr is System.Windows.Forms.GroupBox)
                {
                    // The group box itself is listed first, then its children. Example: prefix
                    // "Main: " and a group "Totals" holding a box labelled "Net" give "Group Box
                    // Totals: " followed by "Main: Totals: Net", because the recursive call adds
                    // the ": ".
                    ttx = ImName + Cr.Text;
                    Ls.Add(new TowStringsIntBoolean(Cr.Name, "Group Box " + Cr.Text + ": ", Cr.TabStop, Cr.TabIndex));
                    foreach (TowStringsIntBoolean cr in GetControlsList(Cr, ttx))
                        Ls.Add(cr);
                }
                else if (Cr is SplitContainer)
                {
                    // The split container is listed as one entry, then the controls of Panel1 and
                    // Panel2, each with its own side prefix.
                    ttx = ImName + ProgramLanguage.Term("Splitters");
                    Ls.Add(new TowStringsIntBoolean(Cr.Name, "Group Box " + ProgramLanguage.Term("Splitters") + ": ", Cr.TabStop, Cr.TabIndex));
                    foreach (TowStringsIntBoolean Tx in GetControlsList(((SplitContainer)Cr).Panel1, ttx + "left side: "))
                        Ls.Add(Tx);
                    foreach (TowStringsIntBoolean Tx in GetControlsList(((SplitContainer)Cr).Panel2, ttx + "right side: "))
                        Ls.Add(Tx);
                }
                else if (Cr is ButtonsList)
                {
                    // ButtonsList children are added with their own text and no prefix, and they
                    // are not entered recursively.
                    foreach (Control cx in Cr.Controls)
                        Ls.Add(new TowStringsIntBoolean(cx.Name, cx.Text, cx.TabStop, cx.TabIndex));
                }
            }
            return Ls;
        }

        /// <summary>
        /// Adds one grid column for each field of the source table's structure, keyed as
        /// "Src.FieldName", using each field's ColType to choose the column kind. Nothing is added
        /// unless the structure entry is a FieldInfoCollection.
        /// </summary>
        public static void LoadExtraFields(XtrEnterDataGrid Tv, string Src, string FrmKy)
        {
            // The table's position in DatabaseProperties.Structure is looked up by source name,
            // and the entry at that index supplies the field list.
            int i = DatabaseValues.GetSourceTableIndex(Src);
            object Fd=DatabaseProperties.Structure[i];
            if(Fd is FieldInfoCollection)
            {
                DataTable Dt=null;
                // The reader is opened on the form's extra custom fields. The Date and Image cases
                // run their own queries through its GetTable.
                TBReader DRd = SpFun.GetTBReader("select * from CustomFields where FormKy=" + FrmKy + " and IsExtra=1", DataAccessingType.AccountingDataStaticHardThrow);
                foreach (TableFieldInfo Col in (FieldInfoCollection)Fd)
                {
                    switch (Col.ColType)
                    {
                        // Text fields get a 100-pixel column.
                        case XtrColType.Text:
                            Tv.AddTextColumn(Col.Name, Src + "." + Col.Name, 100, false);
                            break;
                        case XtrColType.Number:
                            Tv.AddNumber(Col.Name, Src + "." + Col.Name, false, "", "", DatabaseProperties.ValuesFormat);
                            break;
                        // Search fields get a column only when they have a related card type. A
                        // field with Relation None adds nothing.
                        case XtrColType.SearshData:
                            if(Col.Relation!=ICardType.None)
                                Tv.AddSearchColumn(Col.Name, Src + "." + Col.Name, false, Col.Relation);
                            break;
                        // A date field whose stored OtherAttribute contains "TimeColumn=1" gets a
                        // time column. A date field with no such row or text gets a short-date
                        // column.
                        case XtrColType.Date:
                            Dt = DRd.GetTable("select top 1 * from Data where ColIndex=12 and SaveinField='" + Col.Name + "'");
                            if (Dt.Rows.Count > 0)
                            {
                                string ttx = Dt.Rows[0]["OtherAttribute"].CString();
                                // The break inside this if leaves the switch, so the date column
                                // below is not added as well.
                                if (ttx.IndexOf("TimeColumn=1") > -1)
                                {
                                    XtrGridTools.AddTime(Tv, Col.Name, Src + "." + Col.Name, 100, false,DatabaseProperties.TimeFormat);
                                    break;
                                }
                            }
                            Tv.AddDateColumn(Col.Name, Src + "." + Col.Name, 100, false,DatabaseProperties.ShortDateFormat);
                            break;
                        case XtrColType.CheckBox:
                            Tv.AddBoolean(Col.Name, Src + "." + Col.Name);
                            break;
                        // A positive numeric OtherAttribute is cast to spFileType and gives an
                        // attachment column. An empty, non-numeric or zero value gives a plain
                        // image column.
                        case XtrColType.Image:
                            Dt = DRd.GetTable("select top 1 * from Data where ColIndex=12 and SaveinField='" + Col.Name + "'");
                            if (Dt.Rows.Count > 0)
                            {
                                if (Dt.Rows[0]["OtherAttribute"].IsNumber())
                                    if (Dt.Rows[0]["OtherAttribute"].CInt() > 0)
                                    {
                                        XtrGridTools.AddAttachmentCol(Tv, Col.Name, Src + "." + Col.Name, false,(spFileType)Dt.Rows[0]["OtherAttribute"].CInt());
                                        break;
                                    }
                            }
                            XtrGridTools.AddImageCol(Tv, Col.Name, Src + "." + Col.Name, false);
                            break;
                            
                        // Function, read-only function, item-unit and number-view fields add no
                        // column here.
                        case XtrColType.Function:
                            break;
                        case XtrColType.ReadOnlyFunction:
                            break;
                        case XtrColType.ItemUnit:
                            break;
                        case XtrColType.NumberView:
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Extension method that tells whether a statement refers to the control as "[name]" or
        /// "[savefield]", ignoring case. A null control gives false. Example: for a box named
        /// txtPrice saving to Price, both "x=[TXTPRICE]" and "x=[price]" give true.
        /// </summary>
        public static bool InRange(this Control Cr, string Qry)
        {
            if (Cr == null) return false;
            Qry = Qry.ToLowerInvariant();
            string cc = Cr.Name.ToLowerInvariant();
            // The name is checked first. For data controls, cc is then replaced by the field the
            // control saves to.
            if (Qry.IndexOf("[" + cc + "]") > -1) return true;
            if (Cr is XtrSearchData)
                cc = ((XtrSearchData)Cr).SaveInField;
            else if (Cr is XtrDataNumber)
                cc = ((XtrDataNumber)Cr).SaveInField;
            else if (Cr is XtrDataText)
                cc = ((XtrDataText)Cr).SaveInField;
            cc = cc.ToLowerInvariant();
            // For other control types cc still holds the name, which was already tested above. An
            // empty save field gives false.
            if (cc.Length > 0)
                return Qry.IndexOf("[" + cc + "]") > -1;
            return false;
        }

        /// <summary>
        /// Fills every bracketed parameter in a statement, then evaluates the whole statement with
        /// StatementsTools.GetCommand. Each "[x]" is taken from a control on Frm found by name or
        /// by save field. When no control is found, the parameter itself is evaluated as a command.
        /// An empty statement gives "".
        /// </summary>
        public static string GetNetStatement(string Stmnt, Form Frm)
        {
            if (Stmnt.NoText()) return "";
            List<string> Pr = GetParamsFromStatement(Stmnt);
            foreach (string Pt in Pr)
            {
                // The brackets are stripped for the control lookup, but the replacement below
                // targets the bracketed form, so every occurrence of that parameter is replaced in
                // one pass.
                string Pt1 = Pt.Replace("[", "").Replace("]", "");
                Control Cr = SpFun.FindControl(Pt1, Frm);
                // A name match wins over a save-field match.
                if(Cr==null)
                    Cr = SpFun.FindControlBySaveInField(Pt1, Frm);
                if (Cr == null)
                {
                    // When the evaluated parameter is empty, the parameter is left in the
                    // statement unchanged.
                    object Vxz = StatementsTools.GetCommand(Pt, Frm);
                    if (!Vxz.NoText())
                        Stmnt = Stmnt.Replace(Pt, Vxz.CString());
                }
                else
                {
                    // An empty value becomes 0. Dates and numbers go in bare, and anything else is
                    // quoted with apostrophes doubled, so the text it's becomes 'it''s'.
                    string ValueHere = Cr.CrValue();
                    if (ValueHere.NoText()) ValueHere = "0";
                    else if (!(Cr is XtrDateControl) && !(Cr is XtrDataNumber))
                        ValueHere = "'" + ValueHere.Replace("'", "''") + "'";
                    Stmnt = Stmnt.Replace(Pt, ValueHere);
                }
            }
            // The second evaluation runs after substitution, so any commands left in the statement
            // see the filled values.
            return StatementsTools.GetCommand(Stmnt,Frm);
        }
        /// <summary>
        /// Returns every "[...]" token in the statement, brackets included, in order of appearance
        /// and with duplicates kept. Example: "a=[x] and b=[y] or c=[x]" gives "[x]", "[y]", "[x]".
        /// A "[" with no later "]" ends the scan.
        /// </summary>
        public static List<string> GetParamsFromStatement(string TmpQry)
        {
            int SetS = 0, SetE = 0, LocS=0;
            List<string> Prms = new List<string>();
            SetS = TmpQry.IndexOf("[", LocS);
            while (SetS > -1)
            {
                SetE = TmpQry.IndexOf("]", SetS);
                if (SetE > -1)
                {
                    // The length SetE-SetS+1 keeps both brackets. For "[x]" at position 2, the
                    // closing bracket is at 4, so three characters are taken.
                    Prms.Add(TmpQry.Substring(SetS, (SetE - (SetS - 1))));
                }
                else
                { break; }
                if (SetE < TmpQry.Length)
                    SetS = TmpQry.IndexOf("[", SetE);
                else { break; }
            }
            return Prms;
        }

        /// <summary>
        /// Grid handler for AfterContentsGrouped. It appends a child count to every top-level
        /// auto-group row, and the rows below them are labelled through recursion.
        /// </summary>
        public static void xGrid_AfterContentsGrouped(object sender, EventArgs e)
        {
            xGrid Tv = ((xGrid)sender);
            foreach (iGRow Rw in Tv.Rows)
            {
                if ((Rw.Level == (0)) && (Rw.Type == iGRowType.AutoGroupRow))
                {
                    SetGroupCell(Tv, Rw);
                }
            }
        }
        /// <summary>
        /// Counts the data rows under a group row and appends the count to its text as "    [n]".
        /// Direct data children count 1 each, and direct subgroups add their own recursive totals.
        /// Example: G holding A (2 rows) and B (1 row) labels A [2], B [1] and G [3].
        /// </summary>
        private static int SetGroupCell(xGrid Tv, iGRow FRw)
        {
            int ix = FRw.Index + 1;
            int tx = 0;
            while (ix < Tv.Rows.Count)
            {
                // Rows follow their group in order, so the first row at the same level or higher
                // ends this group.
                if (Tv.Rows[ix].Level <= FRw.Level) break;
                else
                {
                    // Rows deeper than one level below are skipped here, because the recursive
                    // call for their own group has already counted them.
                    if (Tv.Rows[ix].Type == iGRowType.AutoGroupRow && Tv.Rows[ix].Level == (FRw.Level + 1))
                        tx += SetGroupCell(Tv, Tv.Rows[ix]);
                    else if (Tv.Rows[ix].Level == (FRw.Level + 1))
                        tx += 1;
                    ix += 1;
                }
            }
            // The count is appended to the current text, so each grouping pass adds one more
            // suffix to that text.
            FRw.RowTextCell.Value = FRw.RowTextCell.Value.CString() + "    [" + tx.ToString() + "]";
            return tx;
        }

        /// <summary>
        /// Collects into _gridRowsToPrint the indexes of grid rows that pass a print condition,
        /// creating the list if it is null. It uses either a stored GridCondition that matches this
        /// grid by name or the current filter condition. Rows are appended and the list is never
        /// cleared. The result is 0 when PrintAllItems is set, otherwise the number of collected
        /// indexes.
        /// </summary>
        public static int GridRowsToPrint(iGrid Gx, ref List<int> _gridRowsToPrint, Strings5AndInt GridCondition, string CurGridCondition, List<string> CurGridFields, bool PrintAllItems, bool AddToList)
        {
            bool Dex = false;
            if (_gridRowsToPrint == null)
                _gridRowsToPrint = new List<int>();
            // The stored condition applies only when Value1 has more than one character and equals
            // the grid name, ignoring case, and when either nothing has been collected yet or
            // AddToList asks to append.
            if (GridCondition.Value1.Length > 1 && ((_gridRowsToPrint == null || _gridRowsToPrint.Count == 0) | AddToList)
                && Gx.Name.ToLowerInvariant() == GridCondition.Value1.ToLowerInvariant())
            {
                Dex = true;
                // Value3 names the key column in brackets. Brackets are stripped for the column
                // lookup, but the bracketed form is what gets replaced in Value2.
                int CpID = Gx.Cols[GridCondition.Value3.Replace("[", "").Replace("]", "")].Index;
                bool PrintKey = Gx.Cols.KeyExists("+print+printing+");
                for (int i = 0; i < Gx.Rows.Count; i++)
                {
                    // Rows with no AuxValue in the key column are never collected.
                    if (Gx.Cells[i, CpID].AuxValue.NoText()) continue;
                    if (PrintKey)
                    {
                        // When the grid has a "+print+printing+" column, CommandWords.Alternatives
                        // in the condition is replaced by 0 for a checked row and 1 for an
                        // unchecked one. Rows failing the condition get Tag 41.
                        if (SpFun.GetBoolean(GridCondition.Value2.Replace(GridCondition.Value3, "'" + Gx.Cells[i, CpID].AuxValue.CString().Replace("'", "''") + "'")
                            .Replace(CommandWords.Alternatives, Convert.ToByte(!SpFun.CBoolean(Gx.Cells[i, "+print+printing+"].Value)).ToString()), DataAccessingType.AccountingData))
                        {
                            _gridRowsToPrint.Add(i);
                        }
                        else
                            Gx.Rows[i].Tag = 41;
                    }
                    else
                    {
                        if (SpFun.GetBoolean(GridCondition.Value2.Replace(GridCondition.Value3, "'" + Gx.Cells[i, CpID].AuxValue.CString().Replace("'", "''") + "'"), DataAccessingType.AccountingData))
                            _gridRowsToPrint.Add(i);
                    }
                }
            }
            else if (!CurGridCondition.NoText())
            {
                // Otherwise, with a current filter condition, each row is checked by
                // AllowPrintFilteredRow, which requires the grid to be an XtrEnterDataGrid.
                Dex = true;
                for (int i = 0; i < Gx.Rows.Count; i++)
                {
                    if (AllowPrintFilteredRow((XtrEnterDataGrid)Gx, i, CurGridCondition, CurGridFields))
                    {
                        if (_gridRowsToPrint == null)
                            _gridRowsToPrint = new List<int>();
                        _gridRowsToPrint.Add(i);
                    }
                }
            }
            // PrintAllItems returns 0 even when rows were collected into the list above.
            if (PrintAllItems || _gridRowsToPrint == null)
            {
                if (PrintAllItems) return 0;
                if (Dex) return -1;
                else return 0;
            }
            return _gridRowsToPrint.Count;
        }

        /// <summary>
        /// Creates a ControlsNeededControler for the form and the two search boxes. The instance is
        /// not kept by this method.
        /// </summary>
        public static void AddControlsNeededLocker(DataForm _frm, Dalratra.Controls.EnterDataXtra.XtrSearchData _srh1, Dalratra.Controls.EnterDataXtra.XtrSearchData _srh2)
        {
            new ControlsNeededControler(_frm, _srh1, _srh2);
        }

        /// <summary>
        /// A row passes when its filled-in condition, run as "Select (cond) as X", returns a number
        /// above 0. An empty condition fails.
        /// </summary>
        public static bool AllowPrintFilteredRow(XtrEnterDataGrid Tv, int Rw, string CurGridCondition, List<string> CurGridFields)
        {
            string TmpQry = GetRowCondition(Tv, Rw, CurGridCondition, CurGridFields);
            if (TmpQry.NoText())
                return false;
            else
                return SpFun.GetNumber("Select (" + TmpQry + ")as X", DataAccessingType.AccountingData) > 0;
        }

        /// <summary>
        /// Replaces every "[field]" of CurGridFields in the condition with that row's grid value.
        /// Empty cells become 0. Example: "[Qty]&gt;5" on a row with Qty 8 gives "8&gt;5".
        /// </summary>
        public static string GetRowCondition(XtrEnterDataGrid Tv, int Rw, string CurGridCondition, List<string> CurGridFields)
        {
            string TmpQry=CurGridCondition;
            string gg;
            foreach (string fld in CurGridFields)
            {
                gg = fld.Replace("[", "").Replace("]", "");
                if (Tv.NoValue(Rw, gg))
                    TmpQry = StatementsTools.Replace(TmpQry, "[" + gg + "]", "0");
                else
                    TmpQry = StatementsTools.Replace(TmpQry, "[" + gg + "]", Tv.GetValue(Rw, fld.Replace("[", "").Replace("]", "")));
            }
            return TmpQry;
        }

        /// <summary>
        /// For users outside the admin group who have neither browsing nor unposted-browsing
        /// rights, every entry grid in the extra save list has AllowViewAll turned off. Other
        /// controls in the list are skipped.
        /// </summary>
        public static void ExtraPrepareOnShow(AccessLevel lVAc, List<Control> ExtraControlsForSave)
        {
            if (!Statics.IsAdminGroup)
            {
                if ((lVAc.Browsing < 1) && (lVAc.BrowsingUnPosted < 1))
                {
                    foreach (Control Cr in ExtraControlsForSave)
                    {
                        if (Cr is XtrEnterDataGrid)
                            LocControl((XtrEnterDataGrid)Cr);
                    }
                }
            }
        }

        private static void LocControl(XtrEnterDataGrid Cr)
        {
            Cr.AllowViewAll = false;
        }

        /// <summary>
        /// Fills the box's auto-complete list from the first column of every row the query returns,
        /// after the current-user condition is applied. An empty query leaves the box's
        /// auto-complete settings unchanged.
        /// </summary>
        public static void SetAutoComplate(XtrDataText Cr, string Qry)
        {
            if (Qry.Length > 0)
            {
                Cr.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                Qry = DatabaseValues.GetCurrentUserCondition(Qry);
                AutoCompleteStringCollection NC = new AutoCompleteStringCollection();
                TBReader TBDR = SpFun.GetTBReader(Qry, DataAccessingType.AccountingData);
                while (TBDR.Read())
                    NC.Add(TBDR.GetString(0));
                Cr.AutoCompleteCustomSource = NC;
                Cr.AutoCompleteSource = AutoCompleteSource.CustomSource;
            }
        }

        /// <summary>
        /// Returns the control's typed value: a number, an image, the search value or a date. Any
        /// other control returns its Text.
        /// </summary>
        public static object GetControValue(Control Cr)
        {
            if (Cr is XtrDataNumber)
                return ((XtrDataNumber)Cr).Value;
            else if (Cr is EnterImageData)
                return ((EnterImageData)Cr).Image;
            else if (Cr is XtrSearchData)
                return ((XtrSearchData)Cr).Value;
            else if (Cr is XtrDataDate)
                return ((XtrDataDate)Cr).Value;
            return Cr.Text;
        }

        /// <summary>
        /// Finds a control on nCr's form by save field first, then by name, and returns the first
        /// string of SpFun.GetValue. It returns null when neither is found. The lookup order is the
        /// reverse of GetNetStatement's.
        /// </summary>
        public static string GetValueFromForm(Control nCr, string CrName)
        {
            Form Frm = nCr.FindForm();
            Control Cr=SpFun.FindControlBySaveInField(CrName, Frm);
            if (Cr == null)
                Cr = SpFun.FindControl(CrName, Frm);
            if (Cr == null)
                return null;
            return SpFun.GetValue(Cr).Value1;
        }

        /// <summary>
        /// Extension method that writes a value into a data control after converting it to the
        /// control's type. Any control not matched here must be an XtrDataText, because the last
        /// branch casts to it. For the checkbox, the integer is cast to byte unchecked, so 256
        /// becomes 0.
        /// </summary>
        public static void SetValue(this Control Cr, object Vlu)
        {
            if (Cr is XtrSearchData)
                ((XtrSearchData)Cr).Value = Vlu.CString();
            else if (Cr is XtrDataNumber)
                ((XtrDataNumber)Cr).Value = Vlu.CNumber();
            else if (Cr is XtrDataDate)
                ((XtrDataDate)Cr).Value = SpFun.CDate(Vlu);
            else if (Cr is EnterCheckBoxData)
                ((EnterCheckBoxData)Cr).Value = (byte)Vlu.CInt();
            else if (Cr is XtrDataCombo)
                ((XtrDataCombo)Cr).SetValue(Vlu);
            else if (Cr is XtrDataNumeric)
                ((XtrDataNumeric)Cr).Value = (decimal)Vlu.CNumber();
            else
                ((XtrDataText)Cr).Text = Vlu.CString();
        }

        /// <summary>
        /// Builds an unplaced input control for a message value item: a search box for Search, a
        /// number box for Number, and a text box for every other type. It sets only the caption and
        /// the label template.
        /// </summary>
        public static Control ControlFromValueItem(ValueItem Vt)
        {
            switch (Vt.ItemType)
            {
                case ValueType.Search:
                    return FindBoxFromValueItem(Vt);
                    case ValueType.Number:
                     return NumberBoxFromValueItem(Vt);
                default:
                     return TextBoxFromValueItem(Vt);
            }
        }

        static XtrSearchData FindBoxFromValueItem(ValueItem Vt)
        {
            XtrSearchData Cr = new XtrSearchData();
            Cr.SearchAutoType = Vt.SearchIn;
            Cr.LabelText = Vt.Caption;
            // All three builders use the same LabelAreaWidthTemplate, so the generated boxes share
            // one label-area setting.
            Cr.LabelAreaWidthTemplate = "xxxxxxxxxxx";
            return Cr;
        }
        static XtrDataText TextBoxFromValueItem(ValueItem Vt)
        {
            XtrDataText Cr = new XtrDataText();
            Cr.LabelText = Vt.Caption;
            Cr.LabelAreaWidthTemplate = "xxxxxxxxxxx";
            return Cr;
        }
        /// <summary>
        /// Returns an XtrDataNumber through an XtrDataText return type, which compiles only because
        /// XtrDataNumber derives from XtrDataText.
        /// </summary>
        static XtrDataText NumberBoxFromValueItem(ValueItem Vt)
        {
            XtrDataNumber Cr = new XtrDataNumber();
            Cr.LabelText = Vt.Caption;
            Cr.LabelAreaWidthTemplate = "xxxxxxxxxxx";
            return Cr;
        }
        /// <summary>
        /// Registers a control with the device controller kept in Frm.Tag. The controller is
        /// created on the first call for a form whose Tag is empty and reused after that. Frm.Tag
        /// must be empty or a DevicesControler, or the cast below throws.
        /// </summary>
        public static void ControlWithDevices(int Tp, Control Cr, DataForm Frm)
        {
            TempOpenForm = Frm;
            if (Frm.Tag.NoText())
                Frm.Tag = new DevicesControler(Frm, Cr);
            ((DevicesControler)Frm.Tag).AddControl(Cr, Tp);
        }

        public static void XtrForm_GotFocus(object sender, EventArgs e)
        {
        }

        public static void DataForm_DataRecordLoaded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared static flag with no extra logic in either accessor.
        /// </summary>
        public static bool BreakValuesEvents
        {
            get { return _breakValuesEvents; }
            set
            {
                _breakValuesEvents = value;
            }
        }
        /// <summary>
        /// Fills query parameters only for entry grids and only when the query is longer than two
        /// characters. The grid's current row is used. Any other control or a short query is
        /// returned unchanged.
        /// </summary>
        public static string ReplaceParams(string Qry, Control Cr)
        {
            if (Qry.Length > 2)
            {
                if (Cr is XtrEnterDataGrid)
                {
                    return GetStatement(Qry, -1, (XtrEnterDataGrid)Cr);
                }
            }
            return Qry;
        }

        /// <summary>
        /// Fills placeholders in a query from one grid row and its form. It replaces
        /// &lt;thisguide&gt; and &lt;thisguideitem&gt;, then "[columnkey]" from the row, then any
        /// remaining "[savefield]" from controls on an XtrForm. A negative RowIndex means the
        /// current cell's row. With no current cell, the query is returned unchanged and not
        /// lowercased.
        /// </summary>
        public static string GetStatement(string TmpQry, int RowIndex, XtrEnterDataGrid sender)
        {
            if (RowIndex < 0)
            {
                if (sender.CurCell == null) return TmpQry;
                RowIndex = sender.CurCell.RowIndex;
            }
            // The whole query is lowercased, quoted literals included, so placeholders can be
            // matched against lowercased column keys. Values inserted afterwards keep their own
            // case.
            TmpQry = TmpQry.ToLowerInvariant();
            string TTx = "";
            Form Fr = sender.FindForm();
            XtrForm Frx = null;
            // A form that is not a FormsGuide must be an XtrForm, or the cast below throws.
            if (Fr is FormsGuide)
            {
                // A guide longer than 10 characters is quoted, and anything shorter becomes 0. A
                // row key is quoted when present, and an empty key becomes 0.
                TmpQry = TmpQry.Replace("<thisguide>", ((FormsGuide)Fr).CurrentGuide.Length > 10 ? "'" + ((FormsGuide)Fr).CurrentGuide + "'" : "0");
                TmpQry = TmpQry.Replace("<thisguideitem>", !sender.Rows[RowIndex].Key.NoText() ? "'" + sender.Rows[RowIndex].Key + "'" : "0");
            }
            else
            {
                Frx = (XtrForm)Fr;
                TmpQry = TmpQry.Replace("<thisguide>", Frx.CurrentGuide.Length > 10 ? "'" + Frx.CurrentGuide + "'" : "0");
                TmpQry = TmpQry.Replace("<thisguideitem>", !sender.Rows[RowIndex].Key.NoText() ? "'" + sender.Rows[RowIndex].Key + "'" : "0");
            }
            // Column keys are trimmed and lowercased. Example: key "ItemID" replaces "[itemid]"
            // with that row's value.
            foreach (iGCol Col in sender.Cols)
            {
                TTx = Col.Key.CString().ToLowerInvariant().Trim();
                if (TTx.Length > 0)
                {
                    TmpQry = TmpQry.Replace("[" + TTx + "]", sender.GetValue(RowIndex, Col.Key.CString()));
                }
            }

            // The second pass handles brackets left over after the column pass. Only an XtrForm
            // supplies controls, so on a FormsGuide the remaining brackets stay as they are.
            int SetS = 0, SetE = 0;
            string NCl="",Value1="";
            SetS = TmpQry.IndexOf("[", SetE);
            while (SetS > -1)
            {
                NCl = "";
                SetE = TmpQry.IndexOf("]", SetS);
                if (SetE > -1)
                {
                    // NCl is the text between the brackets. An unknown name leaves its bracket in
                    // place, and the scan goes on from SetE.
                    NCl = TmpQry.Substring(SetS + 1, SetE - (SetS+1));
                    Control cc=null;
                    if (Frx != null)
                        cc = SpFun.FindControlBySaveInField(NCl, Frx);
                    if (cc != null)
                    {
                        Value1 = SpFun.GetValue(cc).Value1;
                        TmpQry = TmpQry.Substring(0, SetS) + Value1 + TmpQry.Substring(SetE+1);
                    }
                }
                else
                { break; }
                if (SetE < TmpQry.Length)
                    SetS = TmpQry.IndexOf("[", SetE);
                else { break; }
            }
            return TmpQry;
        }

        /// <summary>
        /// Searches the form's table for the text typed in a control. With more than one match it
        /// shows a drop-down list under the control, and picking an item opens that record. With
        /// exactly one match it opens the record at once. It returns the drop-down, or null when no
        /// list was shown.
        /// </summary>
        public static SpToolStripDropDown FindControlValue(Control Cr, FormDataEntryXtra Frm)
        {
            SpToolStripDropDown DropDown = null;
            // A control with no save field gives an empty field, which makes GetFindStatement
            // return "" and ends the method with no query.
            string Fld = GetControlField(Cr);
            string Cndt = GetFindStatement(Fld, Cr.Text, Frm);
            CuFrm = null;
            if (!Cndt.NoText())
            {
                // The form's own data condition is added with "and" so the search stays within the
                // records the form may show.
                string MainCndt = DataEntryMethods.FormDataCondition(Frm);
                if(MainCndt.Length>1)
                    Cndt = Cndt + " and (" + MainCndt + ")";
                TBReader FRd = SpFun.GetTBReader(Cndt, DataAccessingType.AccountingData);
                // Count is the total number of rows read, so the list is shown only for two or
                // more matches.
                if (FRd.Count > 1)
                {
                    System.Windows.Forms.ListView LV = new System.Windows.Forms.ListView();
                    LV.RightToLeft = Frm.RightToLeft;
                    LV.RightToLeftLayout = true;
                    LV.BackColor = ProgramProperties.StyleFormColor;
                    LV.View = View.Details;
                    LV.HeaderStyle = ColumnHeaderStyle.None;
                    LV.Columns.Add("", Cr.Width - 25);
                    LV.Font = Cr.Font;
                    // Each item's key is the guide value, aliased as lv_DTables_LvTableName, and
                    // its text is the field value. The selection handler opens the record by that
                    // key.
                    while (FRd.Read())
                        LV.Items.Add(FRd.GetString(SqlComonTables.lv_DTables_LvTableName), FRd.GetString(Fld), 0);
                    CuFrm = Frm;
                    LV.ItemSelectionChanged += delegate(object sender, ListViewItemSelectionChangedEventArgs e)
                    {
                        if (e.Item != null)
                        {
                            if (CuFrm != null)
                                DataEntryMethods.GotoRecord(e.Item.Name, CuFrm, true);
                        }
                    };
                    DropDown = PopupThis(LV, Cr);
                }
                else if (FRd.Read())
                {
                    // CuFrm was cleared above, so this path uses the form found from Cr, not Frm.
                    // That form must be a FormDataEntryXtra for the cast.
                    if (CuFrm == null)
                        CuFrm = (FormDataEntryXtra)Cr.FindForm();
                    DataEntryMethods.GotoRecord(FRd.GetString(SqlComonTables.lv_DTables_LvTableName), CuFrm, true);
                }
            }
            return DropDown;
        }

        /// <summary>
        /// Shows up to 30 distinct earlier values of a grid column that match the cell text, taken
        /// from the grid's save table. Picking one writes it to the grid's Text. An empty statement
        /// or no rows shows nothing.
        /// </summary>
        public static void QuickTextList(EvteRio.Windows.iGridLib.iGCell Gw, XtrEnterDataGrid Gr)
        {
            string Fld = Gw.ColKey;
            // No extra condition is passed, so matches come from the whole save table.
            string Cndt = GetTextListStatement(Fld, Gw.Text, "", Gr.SaveinTable);
            if (Cndt.NoText()) return;
            TBReader FRd = SpFun.GetTBReader(Cndt, DataAccessingType.AccountingData);
            if (FRd.Count > 0)
            {
                System.Windows.Forms.ListView LV = new System.Windows.Forms.ListView();
                LV.RightToLeft = Gr.RightToLeft;
                LV.RightToLeftLayout = true;
                LV.BackColor = ProgramProperties.StyleFormColor;
                LV.View = View.Details;
                LV.HeaderStyle = ColumnHeaderStyle.None;
                LV.Columns.Add("", Gr.Width - 25);
                LV.Font = Gr.Font;
                while (FRd.Read())
                {
                    // Empty values are skipped, so the list can be shorter than the rows read.
                    if(!FRd[Fld].NoText())
                        LV.Items.Add(FRd.GetString(Fld));
                }

                LV.ItemSelectionChanged += delegate(object sender, ListViewItemSelectionChangedEventArgs e)
                {
                    if (e.Item != null)
                    {
                        Gr.Text = e.Item.Text;
                    }
                };
                PopupThis(LV, Gr);
            }
        }

        /// <summary>
        /// Same quick list for a form control, using the control's save field and the form's data
        /// condition. Picking an item sets the control's Text.
        /// </summary>
        public static void QuickTextList(Control Cr, FormDataEntryXtra Frm)
        {
            string Fld = GetControlField(Cr);
            string Cndt = GetTextListStatement(Fld, Cr.Text, DataEntryMethods.FormDataCondition(Frm), Frm.SaveInTable);
            if (Cndt.NoText()) return;
            TBReader FRd = SpFun.GetTBReader(Cndt, DataAccessingType.AccountingData);
            if (FRd.Count > 0)
            {
                System.Windows.Forms.ListView LV = new System.Windows.Forms.ListView();
                LV.RightToLeft = Frm.RightToLeft;
                LV.RightToLeftLayout = true;
                LV.BackColor = ProgramProperties.StyleFormColor;
                LV.View = View.Details;
                LV.HeaderStyle = ColumnHeaderStyle.None;
                LV.Columns.Add("", Cr.Width - 25);
                LV.Font = Cr.Font;
                while (FRd.Read())
                {
                    if (!FRd[Fld].NoText())
                        LV.Items.Add(FRd.GetString(Fld));
                }

                CuFrm = Frm;
                LV.ItemSelectionChanged += delegate(object sender, ListViewItemSelectionChangedEventArgs e)
                {
                    if (e.Item != null)
                    {
                        Cr.Text = e.Item.Text;
                    }
                };
                PopupThis(LV, Cr);
            }
        }

        /// <summary>
        /// Builds the record search query: up to 100 rows of the form's guide field, aliased as
        /// lv_DTables_LvTableName, and the searched field. It returns "" when the field or text is
        /// empty or when SearchRandomFields gives no filter. Both switch branches build the same
        /// text.
        /// </summary>
        public static string GetFindStatement(string Fld, string Txt, FormDataEntryXtra Frm)
        {
            if (Fld.NoText()) return "";
            if (Txt.NoText()) return "";
            // The typed text is turned into a where-clause filter for the field by the
            // SearchRandomFields extension.
            Txt = Txt.SearchRandomFields(Fld);
            if (Txt.NoText()) return "";
            switch (Frm.SaveInTable.ToLowerInvariant())
            {
                case "items": 
                    return "Select top 100 " + Frm.GuideField + " as " + SqlComonTables.lv_DTables_LvTableName + ", " + Fld + " from " + Frm.SaveInTable + " where " + Txt; 
                    default:
                    return "Select top 100 " + Frm.GuideField + " as " + SqlComonTables.lv_DTables_LvTableName + ", " + Fld + " from " + Frm.SaveInTable + " where " + Txt; 
            }
        }
        /// <summary>
        /// Builds the quick-list query for distinct values of one field. Example: field City, table
        /// Agents, filter f and condition Active=1 give "Select * from (Select distinct top 30 City
        /// from Agents where f and (Active=1) order by City) T order by City".
        /// </summary>
        public static string GetTextListStatement(string Fld, string Txt, string Cndt, string SvTbl)
        {
            if (Fld.NoText()) return "";
            Txt = Txt.SearchRandomFields(Fld);
            if (!Cndt.NoText())
            {
                if (!Txt.NoText()) Txt += " and ";
                Txt = Txt + "(" + Cndt + ")";
            }
            // The inner order by makes top 30 take the first 30 values in sort order. The outer
            // query sorts the result again.
            string Rt = "Select distinct top 30 " + Fld + " from " + SvTbl;
            if (!Txt.NoText()) Rt = Rt + " where " + Txt;
            Rt = Rt + " order by " + Fld;
            Rt = "Select * from (" + Rt + ") T order by " + Fld;
            return Rt;
        }
        
        public static Control CopyControl(Control fCr)
        {
            return ControlFactory.CloneCtrl(fCr);
        }

        /// <summary>
        /// Returns 1 for the data-entry, grid, image and command controls listed, and 0 for
        /// everything else.
        /// </summary>
        public static int GetControlType(Control Cr)
        {
            if ((Cr is XtrDataText) || (Cr is XtrDataNumber) || (Cr is XtrSearchData) || (Cr is XtrDataTime) || (Cr is XtrDataNumeric) || (Cr is XtrDataCombo)
                || (Cr is XtrDataDate) || (Cr is EnterCheckBoxData) || (Cr is SpSplitSearshButton)
                || (Cr is XtrToggleButton) || (Cr is XtraControls.XtrRibbon.XtrButton)
                || (Cr is XtrEnterDataGrid) || (Cr is Ribbon.XtrCheckBox) || (Cr is EnterImageData) || Cr is XtrDataButton
                || Cr is SpQuickCommandButton)
                return 1;
            return 0;
        }

        /// <summary>
        /// Finds a display caption for a control, used for lists of fields. Each type has its own
        /// source, such as label text, related label, translated tip or word. Empty results fall
        /// back to the control's Text and then to a group box's translated ReplasmentLabel.
        /// </summary>
        public static string GetControlText(Control Cr)
        {
            string sQry = "";
            // These three types are cast to ObdavoTextBox, so all of them must derive from it. The
            // source order is label text, related label, then translated LabelTip.
            if ((Cr is XtrDataText)||(Cr is XtrDataNumber)||(Cr is XtrSearchData))
            {
                sQry = ((ObdavoTextBox)Cr).LabelText;
                if (sQry.NoText() && ((ObdavoTextBox)Cr).RelatedLabel != null)
                    sQry = ((ObdavoTextBox)Cr).RelatedLabel.Text;
                if (sQry.NoText() && !((ObdavoTextBox)Cr).LabelTip.NoText())
                    sQry = ProgramLanguage.Term(((ObdavoTextBox)Cr).LabelTip);
            }
            else if (Cr is XtrDataTime || Cr is XtrDataDate)
                    sQry =((TextBox)Cr).LabelText ;
            else if (Cr is XtrDataCombo)
                    sQry =((ComboBox)Cr).LabelText ;
            else if (Cr is XtrToggleButton)
                return ProgramLanguage.Term(((XtrToggleButton)Cr).Word);

            else if (Cr is XtrEnterDataGrid)
                sQry = ProgramLanguage.Term(((XtrEnterDataGrid)Cr).Word) + " " + ProgramLanguage.Term("in Manual Windows") + "...";
            else if (Cr is XtrDataNumeric || Cr is NumericUpDown)
                sQry = ((NumericUpDown)Cr).LabelText;
            else if (Cr is Ribbon.XtrCheckBox)
                sQry = Cr.Text;
            else if (Cr is EnterImageData)
                    sQry = ProgramLanguage.Term("Add Image");
            // The toggle-button branch has already returned, so the fallbacks below do not apply
            // to it.
            if (sQry.NoText()) sQry = Cr.Text;
            if (sQry.NoText())
            {
                if (Cr is ObdavoGroupBox)
                    sQry = ProgramLanguage.Term(((ObdavoGroupBox)Cr).ReplasmentLabel);
            }
            return sQry;
        }

        /// <summary>
        /// Returns the database field a data control saves to, or "" for other controls. The lookup
        /// features above rely on that empty result to do nothing.
        /// </summary>
        public static string GetControlField(Control Cr)
        {
            if (Cr is XtrDataText)
                return ((XtrDataText)Cr).SaveInField;
            else if (Cr is XtrDataNumber)
                return ((XtrDataNumber)Cr).SaveInField;
            else if (Cr is XtrDataDate)
                return ((XtrDataDate)Cr).SaveInField;
            else if (Cr is XtrSearchData)
                return ((XtrSearchData)Cr).SaveInField;
            return "";
        }

        /// <summary>
        /// Hosts Cr in a drop-down placed just below ForCr and shows it at once. The drop-down
        /// closes on a mouse-up in Cr or on Enter or Escape. For an xGrid it sits under the current
        /// cell, which must not be null.
        /// </summary>
        public static SpToolStripDropDown PopupThis(System.Windows.Forms.Control Cr, Control ForCr)
        {
            SpToolStripDropDown Pp = new SpToolStripDropDown();
            Pp.BackColor = ProgramProperties.StyleFormColor;
            ToolStripControlHost TcH = new ToolStripControlHost(Cr);
            int CrW = ForCr.Width;
            int PntX = ForCr.PointToScreen(new System.Drawing.Point()).X;
            int PntY = ForCr.PointToScreen(new System.Drawing.Point()).Y + ForCr.Height;
            // Example for an xGrid: the grid at screen x 500 and the current column at X 100,
            // width 80, give PntX 600 and a width of 80. In right-to-left layout PntX becomes 680,
            // so showing at PntX-CrW puts it at 600.
            if (ForCr is xGrid)
            {
                xGrid Gx = (xGrid)ForCr;
                CrW = Gx.CurCell.Col.Width;
                PntX = Gx.CurCell.Col.X + PntX;
                if (Gx.RightToLeft == RightToLeft.Yes) PntX += CrW;
                PntY = Gx.CurCell.Row.Y + Gx.CurCell.Row.Height + ForCr.PointToScreen(new System.Drawing.Point()).Y;
            }
            // The hosted control is widened to at least two pixels under the target width. Any
            // height below 20 is raised to 50, so a 0-height list shows 50 pixels tall.
            if (Cr.Width < CrW-2) Cr.Width = CrW-2;
            if (Cr.Height < 20) Cr.Height = 50;
            Pp.Items.Add(TcH);
            RightToLeft RAligen = ProgramProperties.RightToLeft;
            // Both close handlers capture Pp and set it to null after closing. The returned
            // reference is unaffected.
            Cr.MouseUp +=delegate(object sender, MouseEventArgs e)
            {
                Pp.Close();
                Pp = null;
            };
            Cr.KeyDown +=delegate(object sender, KeyEventArgs e)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                    case Keys.Escape:
                        Pp.Close();
                        Pp = null;
                        break;
                }
            };
            // The active form's layout direction overrides the program-wide setting when a form is
            // active.
            if (Form.ActiveForm != null)
                RAligen = Form.ActiveForm.RightToLeft;
            if (RAligen == RightToLeft.Yes)
                Pp.Show(PntX - CrW, PntY);
            else
                Pp.Show(PntX, PntY);
            return Pp;
        }

        /// <summary>
        /// Turns on quick-find behaviour for a text box. A positive AutoFind creates a
        /// TextAutoFindLoc for it. When Voids.QueckFindOn is set, F7 runs FindControlValue and
        /// Alt+Down opens the quick text list. The result tells whether quick find is on.
        /// </summary>
        public static bool SetQuickFind(XtrDataText Cr)
        {
            if (Cr.AutoFind > 0)
            {
                TextAutoFindLoc TCr = new TextAutoFindLoc(Cr);
            }
            if (Voids.QueckFindOn)
            {
                if (Cr != null || Cr is XtrDataNumber)
                {
                    // Both keys cast the control's form to FormDataEntryXtra, so the box must sit
                    // on such a form.
                    Cr.KeyDown +=delegate(object sender, KeyEventArgs e)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.F7:
                                FindControlValue(Cr, (FormDataEntryXtra)Cr.FindForm());
                                break;
                            case Keys.Down:
                                if(e.Alt)
                                    QuickTextList(Cr, (FormDataEntryXtra)Cr.FindForm());
                                break;
                        }
                    };
                }
                return true;
            }
            else return false;
        }

        private static void ControlsLibraries_PopupItemSelected(object sender, EventArgs e)
        {

        }

        public static void AddRightToLeftGroupPrepare(Control Cr)
        {
            GroupsRightToLeftPrepare G = new GroupsRightToLeftPrepare(Cr);
        }

        /// <summary>
        /// Loads every item of a toolbar through the ToolStripItem overload.
        /// </summary>
        public static void LoadStyle(XtrToolStrip Cr, string FormName, bool CustomsAreSame)
        {
            foreach (ToolStripItem Cr1 in Cr.Items)
                LoadStyle(Cr1, FormName, CustomsAreSame);
        }
        /// <summary>
        /// Every LoadStyle overload reads the saved ItemValue from Ribbons where CommandName is the
        /// form and Comm is the item name. Unless CustomsAreSame is set, only the current user's
        /// row is read. An empty FormName skips loading.
        /// </summary>
        public static void LoadStyle(ToolStripItem Cr, string FormName, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {

                object RDDC=SpFun.GetObject("Select ItemValue from Ribbons where CommandName='" + FormName + "' and Comm='" + Cr.Name + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + Statics.CurrentUser + "'"), DataAccessingType.AccountingDataStaticHardThrow);
                // Only toolbar checkboxes take a value. Other item types run the query and ignore
                // the result.
                if (Cr is XtrToolStripCheckBox)
                    ((XtrToolStripCheckBox)(Cr)).Checked = SpFun.CBoolean(RDDC);
            }
        }

        public static void LoadStyle(XtrToggleButton Cr, string FormName, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {

                string RDDC = SpFun.GetString("Select ItemValue from Ribbons where CommandName='" + FormName + "' and Comm='" + Cr.Name + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + Statics.CurrentUser + "'"), DataAccessingType.AccountingDataStaticHardThrow);
                // An empty stored value leaves the toggle as it is. Any positive number presses
                // it, anything else releases it, and conversion errors are swallowed.
                if (!RDDC.NoText())
                {
                    try
                    {
                        if (RDDC.Val() > 0) Cr.Pressed = true;
                        else Cr.Pressed = false;
                    }
                    catch { }
                }
            }
        }

        public static void LoadStyle(XtrComboBox Cr, string FormName, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                int vD = (int)SpFun.GetString("Select ItemValue from Ribbons where CommandName='" + FormName + "' and Comm='" + Cr.Name + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + Statics.CurrentUser + "'"), DataAccessingType.AccountingDataStaticHardThrow).Val();

                // The saved index is applied only when it is below the item count. A value saved
                // when the list was longer is ignored.
                if (vD<Cr.Items.Count)
                    Cr.SelectedIndex = vD;
            }
        }

        /// <summary>
        /// An empty value leaves the checkbox unchanged. A positive number checks it.
        /// </summary>
        public static void LoadStyle(Ribbon.XtrCheckBox Cr, string FormName, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {

                object D= SpFun.GetObject("Select ItemValue from Ribbons where CommandName='" + FormName + "' and Comm='" + Cr.Name + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + Statics.CurrentUser + "'"), DataAccessingType.AccountingDataStaticHardThrow);
                if (!D.NoText())
                    Cr.Checked = D.Val() > 0; 
            }
        }
        /// <summary>
        /// An empty value leaves the numeric box unchanged. Otherwise it is parsed with Val and
        /// cast to decimal.
        /// </summary>
        public static void LoadStyle(XtrNumeric Cr, string FormName, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                object Vxz = SpFun.GetObject("Select ItemValue from Ribbons where CommandName='" + FormName + "' and Comm='" + Cr.Name + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + Statics.CurrentUser + "'"), DataAccessingType.AccountingDataStaticHardThrow);
                if (!Vxz.NoText())
                    Cr.Value =(decimal)Vxz.Val(); 
            }
        }

        public static void LoadStyle(EnterImageData Cr, string FormName, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                TBReader D = SpFun.GetTBReader("Select * from Ribbons where CommandName='" + FormName + "' and Comm='" + Cr.Name + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + Statics.CurrentUser + "'"), DataAccessingType.AccountingDataStaticHardThrow);
                // Rows for the image control are read as key and value pairs. Only the key
                // "pathname", compared in lower case, is applied, and it sets the default
                // location.
                while (D.Read())
                {
                    string D1 = D.GetString("ItemKey").ToLowerInvariant();
                    switch (D1)
                    {
                        case "pathname":
                            Cr.Defaultlocation = D.GetString("ItemValue");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves every item of a toolbar through the ToolStripItem overload, using the same form,
        /// user and sharing flag for all of them.
        /// </summary>
        public static void SaveStyle(XtrToolStrip Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            foreach (ToolStripItem Cr1 in Cr.Items)
            {
                SaveStyle(Cr1, FormName, ForUser, CustomsAreSame);
            }
        }
        /// <summary>
        /// Writes a toolbar item's state to Ribbons in the key format LoadStyle reads. The shared
        /// row has ForUser null when CustomsAreSame is set. The stored value is 1 or 0 through
        /// Convert.ToByte.
        /// </summary>
        public static void SaveStyle(ToolStripItem Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            // The old row is deleted first, even when FormName is empty, so saving never leaves
            // two rows for one item.
            DataFunctions.ExcuteThis("Delete from Ribbons where CommandName='" + FormName + "'" + (CustomsAreSame ? "" : " and ForUser='" + ForUser + "'") 
                + " and Comm='" + Cr.Name + "'");
            // Only toolbar checkboxes are re-inserted. For other item types the delete simply
            // clears any saved state.
            if (Cr is XtrToolStripCheckBox)
            {
                if (FormName.Length > 0)
                {
                    SpFun.InsertValues(52, ("CommandName, ForUser, Comm, ItemValue"), ("'" + FormName + "', " + (CustomsAreSame ? "null" : "'" + ForUser + "'") 
                        + ", '" + Cr.Name + "', '" + Convert.ToByte(((XtrToolStripCheckBox)(Cr)).Checked) + "'"), true);
                }
            }
        }

        /// <summary>
        /// Stores the default location under the key "PathName", with apostrophes doubled. An empty
        /// location is deleted and not re-saved.
        /// </summary>
        public static void SaveStyle(EnterImageData Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                DataFunctions.ExcuteThis("Delete from Ribbons where CommandName='" + FormName + "'"
                    + (CustomsAreSame ? "" : " and ForUser='" + ForUser + "'") + " and Comm='" + Cr.Name + "'");
                if (Cr.Defaultlocation.Length > 0)
                {
                    SpFun.InsertValues(52, ("CommandName, ForUser, Comm, ItemKey, ItemValue"), 
                        ("'" + FormName + "', " + (CustomsAreSame ? "null" : "'" + ForUser + "'") + ", '" + Cr.Name + "', 'PathName', '" + Cr.Defaultlocation.Replace("'", "''") + "'"), true);
                }
            }
        }

        /// <summary>
        /// This overload only inserts the selected index. It issues no delete of earlier rows for
        /// the same key.
        /// </summary>
        public static void SaveStyle(XtrComboBox Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                SpFun.InsertValues(52, ("CommandName, ForUser, Comm, ItemValue"), ("'" + FormName + "', " + (CustomsAreSame ? "null" : "'" + ForUser + "'")
                    + ", '" + Cr.Name + "', '" + Cr.SelectedIndex.ToString() + "'"), true);
            }
        }

        public static void SaveStyle(Ribbon.XtrCheckBox Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                SpFun.InsertValues(52, ("CommandName, ForUser, Comm, ItemValue"), ("'" + FormName + "', " + (CustomsAreSame ? "null" : "'" + ForUser + "'") 
                    + ", '" + Cr.Name + "', '" + Convert.ToByte(Cr.Checked) + "'"), true);
            }
        }

        public static void SaveStyle(XtrNumeric Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                // The value is formatted with up to four decimals and no trailing zeros, so
                // 2.50000 is stored as "2.5" and 3 as "3".
                SpFun.InsertValues(52, ("CommandName, ForUser, Comm, ItemValue"), ("'" + FormName + "', " + (CustomsAreSame ? "null" : "'" + ForUser + "'")
                    + ", '" + Cr.Name + "', '" + Cr.Value.ToString("0.####") + "'"), true);
            }
        }

        /// <summary>
        /// The pressed state is stored as 1 or 0, which the toggle LoadStyle reads back with Val()
        /// &gt; 0.
        /// </summary>
        public static void SaveStyle(XtrToggleButton Cr, string FormName, string ForUser, bool CustomsAreSame)
        {
            if (FormName.Length > 0)
            {
                SpFun.InsertValues(52, ("CommandName, ForUser, Comm, ItemValue"), ("'" + FormName + "', " + (CustomsAreSame ? "null" : "'" + ForUser + "'") 
                    + ", '" + Cr.Name + "', '" + Convert.ToByte(Cr.Pressed) + "'"), true);
            }
        }


        /// <summary>
        /// Builds a closed path of four corner arcs joined by straight edges, running clockwise
        /// from the top-left corner.
        /// </summary>
        public static GraphicsPath CreateRoundedRectangle(Rectangle rct, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            Point lineStart = new Point(rct.X + radius, rct.Y);
            Point lineEnd = new Point(rct.Right - radius, rct.Y);
            // Each corner arc is drawn inside a radius-by-radius square, so the curve's own radius
            // is half of radius. GraphicsPath joins consecutive segments within a figure, which
            // links each arc to the next line.
            Rectangle corner = new Rectangle(rct.X, rct.Y, radius, radius);

            gp.AddArc(corner, 180, 90);
            gp.AddLine(lineStart, lineEnd);

            // The same rectangle object is moved to each corner in turn. The angles 180, 270, 0
            // and 90 give the top-left, top-right, bottom-right and bottom-left arcs.
            corner.Location = lineEnd;
            gp.AddArc(corner, 270, 90);

            gp.AddLine(new Point(rct.Right, rct.Y + radius), new Point(rct.Right, rct.Bottom - radius));

            corner.Location = new Point(rct.Right - radius, rct.Bottom - radius);
            gp.AddArc(corner, 0, 90);

            gp.AddLine(new Point(rct.Right - radius, rct.Bottom), new Point(rct.X + radius, rct.Bottom));

            corner.Location = new Point(rct.X, rct.Bottom - radius);
            gp.AddArc(corner, 90, 90);

            // CloseFigure joins the last arc back to the start of the first, closing the left
            // edge.
            gp.CloseFigure();

            return gp;
        }

        /// <summary>
        /// Returns a path-gradient brush over a rounded rectangle with a 4-pixel corner value. The
        /// brush fades from ControlBackForColor at the centre to ControlBackColor1 at the border.
        /// </summary>
        public static Brush GetButtonBrush(Rectangle Rc)
        {
            GraphicsPath gp = CreateRoundedRectangle(Rc, 4);
            PathGradientBrush br = new PathGradientBrush(gp);
            // The centre is computed from Rc's width and height only, not its X and Y.
            br.CenterPoint = new PointF((float)Rc.Width / 2, (float)Rc.Height / 2);
            // A horizontal focus scale of 0.95 and a vertical one of 0 stretch the centre colour
            // into a band almost the full width but only a line high.
            br.FocusScales = new PointF(0.95f, 0.0f);
            // The bell-shaped falloff places the peak at the first value, relative to the distance
            // from edge to centre, with the second value as the blend strength.
            br.SetSigmaBellShape(0.647058845f, 0.6372549f);
            br.CenterColor = PopUpTools.ControlBackForColor;
            br.SurroundColors = new Color[] { PopUpTools.ControlBackColor1 };
            return br;
        }

        /// <summary>
        /// Adds a 75-pixel checkbox column with a translated header and returns it for further
        /// styling.
        /// </summary>
        public static iGCol AddCheckBokToeGrid(iGrid Tv, string ClName, string ClTerm)
        {
            var X = Tv.Cols.Add(ClName, Translator.Term(ClTerm), 75);
            X.CellStyle.Type = iGCellType.Check;
            return X;
        }

        /// <summary>
        /// Mirrors the direct children of a container horizontally. Nested children are not moved.
        /// </summary>
        public static void SetRightToLeft(Control MainCr)
        {
            foreach (Control Cr in MainCr.Controls)
            {
                // Example: a parent 400 wide and a child at left 10 with width 100 give a new left
                // of 290.
                Cr.Left = MainCr.Width - (Cr.Width + Cr.Left);
                // Only the four exact corner anchors are swapped left for right. Anchors that
                // include both sides, or Fill-like combinations, are left unchanged.
                if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Left))
                    Cr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                else if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Right))
                    Cr.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                else if (Cr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right))
                    Cr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                else if (Cr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Left))
                    Cr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            }
        }

        /// <summary>
        /// Builds the context menu shared by search boxes and stores it in Statics.PublicTools
        /// under "TxtCtxMenuForpublicTools". Every handler acts on CurrentSrhCr.
        /// </summary>
        public static void AddSearchContextMenuToPublicTools()
        {
            ObdavoRibbonContexMenu cx = new ObdavoRibbonContexMenu();
            // The order of buttons matters: Ctx_Showing reaches "Open Related Card" by position 2,
            // the third button added.
            cx.AddButton("Copy", "Copy_16.png").Click += new EventHandler(SrhControlsCopyText);
            cx.AddButton("Paste", "Paste_16.png").Click += new EventHandler(SrhControlsPastText);
            cx.AddButton("Open Related Card", "Open_16.png").Click += new EventHandler(SrhOpenRelatedCard);
            cx.AddButton("Check Account Balance Statement", "Statement_16.png", false).Click += new EventHandler(AgentStatement_Click);
            cx.AddButton("Check Account General Ladger", "Ledger_16.png", false).Click += new EventHandler(GeneralLadger_Click);
            cx.AddButton("Check Account Balances By Intervals", "AccountStatement_16.png", false).Click += new EventHandler(BalancesByIntervals_Click);
            // Showing updates which buttons are enabled and visible for the search box just before
            // the menu opens.
            cx.Showing += new EventHandler(Ctx_Showing);
            Statics.PublicTools["TxtCtxMenuForpublicTools"] = cx;
        }

        /// <summary>
        /// Runs the interval balances report for the search box's value.
        /// </summary>
        private static void BalancesByIntervals_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("AccountsDurationStatement", 0, CurrentSrhCr.Value, "");
        }

        /// <summary>
        /// Agents and employees are mapped to their account with AgentAccount first, and nothing
        /// runs when there is no account. Other types pass the value straight to the ledger.
        /// </summary>
        private static void GeneralLadger_Click(object sender, EventArgs e)
        {
            if(CurrentSrhCr.SearchAutoType == ICardType.AgentsCards || CurrentSrhCr.SearchAutoType == ICardType.AllAgents || CurrentSrhCr.SearchAutoType == ICardType.Employees)
            {
                string Ay = DatabaseValues.AgentAccount(CurrentSrhCr.Value);
                if (!Ay.NoText())
                    DatabaseVoids.RunCommand("GeneralLedger", 0, Ay, "");
            }
            else
                DatabaseVoids.RunCommand("GeneralLedger", 0, CurrentSrhCr.Value, "");
        }

        /// <summary>
        /// Runs the agent statement for the search box's value.
        /// </summary>
        private static void AgentStatement_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("AgentStatement", 0, CurrentSrhCr.Value, "");
        }

        /// <summary>
        /// Shorthand that builds the posted toggle with empty posted and unposted terms.
        /// </summary>
        public static XtrPostedToggleButton PrepareXtrPostedToggleButton(XtrToggleButton Btn, bool DefaultValue, DataForm Frm, EnterDataXtra.SecurityComboBox Cmb)
        {
            return new XtrPostedToggleButton(Frm, Btn, DefaultValue, "", "", Cmb);
        }
        public static XtrPostedToggleButton PrepareXtrPostedToggleButton(XtrToggleButton Btn, bool DefaultValue, DataForm Frm, string PostedTerm, string UnPostedTerm, EnterDataXtra.SecurityComboBox Cmb)
        {
            return new XtrPostedToggleButton(Frm,Btn, DefaultValue, PostedTerm, UnPostedTerm, Cmb);
        }

        /// <summary>
        /// Creates the credit-account helper for the given controls and returns it.
        /// </summary>
        public static CreditAccountLoc AddCreditAccountLoc(XtrSearchData InCr, XtrSearchData SrhCurrency, XtrSearchData AcCr, DataForm InFrm, XtrDataNumber Nmb, XtrDataNumber RtNmb, bool OutputBill, XtrSearchData _srhCost, XtrSearchData _srhProject, XtrSearchData _srhBranch)
        {
            return new CreditAccountLoc(InCr, SrhCurrency, AcCr, InFrm, Nmb, RtNmb, OutputBill, _srhCost,_srhProject,_srhBranch);
        }
        /// <summary>
        /// Same as above, but also registers the grid and its account, debit, credit, currency and
        /// rate columns with the helper's rules before returning it.
        /// </summary>
        public static CreditAccountLoc AddCreditAccountLoc(XtrSearchData InCr, XtrSearchData SrhCurrency, XtrSearchData AcCr, DataForm InFrm, XtrDataNumber Nmb, XtrDataNumber RtNmb, bool OutputBill
            , XtrEnterDataGrid _tv, string _fldAc,string _fldDebit,string _fldCredit,string _fldCurrency,string _fldRate, XtrSearchData _srhCost, XtrSearchData _srhProject, XtrSearchData _srhBranch)
        {
            CreditAccountLoc Cal = new CreditAccountLoc(InCr, SrhCurrency, AcCr, InFrm, Nmb, RtNmb, OutputBill, _srhCost, _srhProject, _srhBranch);
            Cal.AddDataGridToRules(_tv,_fldAc,_fldDebit,_fldCredit,_fldCurrency,_fldRate);
            return Cal;
        }

        /// <summary>
        /// Creates a ManufactureTowBillsButtons for the two buttons and dates. The instance is not
        /// kept by this method.
        /// </summary>
        public static void PrepareManufactureTowBillsButtons(DataForm Frm, XtraControls.XtrRibbon.XtrButton Bt1, XtraControls.XtrRibbon.XtrButton Bt2, XtrDataDate DateCr1, XtrDataDate DateCr2)
        {
            new ManufactureTowBillsButtons(Frm, Bt1, Bt2, DateCr1,DateCr2);
        }

        public static XtrPricesMenu AddPricesMenu(XtrEnterDataGrid ForGrid, XtrDataNumber RateControl, XtrSearchData AgentControl, XtrSearchData CurrencyControl, 
            XtrSearchData _srhCo, XtrSearchData _srhPr, XtrSearchData _srhBr, XtrSearchData _srhSt,XtrDataDate _edt)
        {
            return new XtrPricesMenu(ForGrid, RateControl, AgentControl, CurrencyControl, _srhCo, _srhPr, _srhBr, _srhSt,_edt);
        }

        /// <summary>
        /// Links a ribbon button to entry display for the form. The second overload also passes a
        /// wanted record number.
        /// </summary>
        public static void PrepareButtonForShowEntry(XtraControls.XtrRibbon.XtrButton Btn, FormDataEntryXtra Frm, bool ForBillEntry)
        {
            new XtrEntryButtonRelate(Btn, Frm, ForBillEntry);
        }
        public static void PrepareButtonForShowEntry(XtraControls.XtrRibbon.XtrButton Btn, FormDataEntryXtra Frm, bool ForBillEntry, int WantedRecord)
        {
            new XtrEntryButtonRelate(Btn, Frm, ForBillEntry, WantedRecord);
        }

        public static void AddOtherLoc(Control Cr, EnterDataXtra.XtrComboBox Cmb)
        {
            new XtrOtherSet(Cr, Cmb);
        }

        public static void AddGridCustomValueBuilder(string Dsn, XtrEnterDataGrid Tv)
        {
            new GridCustomValueBuilder(Dsn, Tv);
        }
        /// <summary>
        /// Two overloads for the two date control types. The unused date slot of the helper is
        /// passed as null.
        /// </summary>
        public static void AddAccountCurrencyGridLoc(XtrForm _frm, XtrEnterDataGrid ForGrid, string AccCol, string CrrCol, string RateCol, EnterDataXtra.XtrSearchData CurrencyControl, VSControls.DateSelector eDCr)
        {
            new XtrAccountCurrencyGridLoc(_frm, ForGrid, AccCol, CrrCol, RateCol, CurrencyControl, null, eDCr);
        }
        public static void AddAccountCurrencyGridLoc(XtrForm _frm, XtrEnterDataGrid ForGrid, string AccCol, string CrrCol, string RateCol, EnterDataXtra.XtrSearchData CurrencyControl, EnterDataXtra.XtrDataDate eDCr)
        {
            new XtrAccountCurrencyGridLoc(_frm, ForGrid, AccCol, CrrCol, RateCol, CurrencyControl, eDCr, null);
        }


        /// <summary>
        /// Adjusts the shared menu for the current search box before it opens. Nothing changes when
        /// no box is set.
        /// </summary>
        static void Ctx_Showing(object sender, EventArgs e)
        {
            if (CurrentSrhCr == null) return;
            // "Open Related Card" is enabled only when the box holds a value.
            XtraControls.XtrRibbon.XtrButton xt = (XtraControls.XtrRibbon.XtrButton)((ObdavoRibbonContexMenu)Statics.PublicTools["TxtCtxMenuForpublicTools"]).Items[2];
            xt.Enabled = CurrentSrhCr.Value.Length > 0;
            ObdavoRibbonContexMenu cx = (ObdavoRibbonContexMenu)sender;
            // The balance statement is shown only for a non-empty agent, employee or all-agents
            // box.
            bool bla = CurrentSrhCr.Value.Length > 0 && (CurrentSrhCr.SearchAutoType == ICardType.AgentsCards || CurrentSrhCr.SearchAutoType == ICardType.Employees || CurrentSrhCr.SearchAutoType == ICardType.AllAgents);
            cx["Check Account Balance Statement"].Visible = bla;
            // The interval balances item is shown only for non-empty account-type boxes.
            bool blb = CurrentSrhCr.Value.Length > 0 && (CurrentSrhCr.SearchAutoType == ICardType.NormalAccounts || CurrentSrhCr.SearchAutoType == ICardType.AllAccounts || CurrentSrhCr.SearchAutoType==ICardType.MainAccounts);
            // The general ledger is offered for both agent-like and account-like boxes.
            cx["Check Account General Ladger"].Visible = blb || bla;
            cx["Check Account Balances By Intervals"].Visible = blb;
        }


        /// <summary>
        /// Opens a user-designed form for a card type when one is configured as a start form. It
        /// returns true if it opened one, false otherwise. Example: a card type with integer value
        /// 5 looks up the general property "Use Custome Form ICardType:5".
        /// </summary>
        public static bool OpenCustomForm(ICardType Ctp, string Vu)
        {
            string ddx = DatabaseProperties.GeneralProperties.GetKey("Use Custome Form ICardType:" + ((int)Ctp).ToString());
            if (!ddx.NoText())
            {
                // The configured form opens only if its CustemizeForms row has a StartForm above
                // 0. A missing row or a null StartForm counts as 0.
                if (SpFun.GetNumber("Select isnull(StartForm,0)as X from CustemizeForms where MyKey='" + ddx +"'" , DataAccessingType.AccountingDataStaticHardThrow) > 0)
                {
                    DataFormDesignLoader DFF = new DataFormDesignLoader();
                    DFF.ShowMe(Ctp,ddx, Vu, "");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the card behind the search box's value. A set ShowCardType takes priority over the
        /// search type, and a custom form is tried first. An empty value does nothing.
        /// </summary>
        private static void SrhOpenRelatedCard(object sender, EventArgs e)
        {
            ICardType CTp = CurrentSrhCr.ShowCardType;
            if (CTp == ICardType.None)
                CTp = CurrentSrhCr.SearchAutoType;
            if (OpenCustomForm(CTp, CurrentSrhCr.Value)) return;
            if (CurrentSrhCr.Value.Length > 0)
                switch (CTp)
                {
                    case ICardType.EntryBills:
                    case ICardType.EntryBonds:
                        DatabaseVoids.RunCommand(CTp, "", CurrentSrhCr.Value);
                        break;
                    case ICardType.Employees:
                        DatabaseVoids.RunCommand("Employees", 0, CurrentSrhCr.Value,"");
                        break;
                    case ICardType.AgentsCards:
                    case ICardType.AllAgents:
                        // Agent boxes whose search condition, lowercased and with
                        // Words.Comparisant removed, mentions "employees" open the employee card
                        // instead.
                        if (CurrentSrhCr.SearchCondition.ToLowerInvariant().Replace(Words.Comparisant, "").IndexOf("employees") > -1)
                            DatabaseVoids.RunCommand("Employees", 0, CurrentSrhCr.Value, "");
                        else DatabaseVoids.RunCommand("AgentsCards", 0, CurrentSrhCr.Value,"");
                        break;
                    case ICardType.Stores:
                    case ICardType.StoresNormal:
                    case ICardType.StoresAllWithMain:
                        DatabaseVoids.RunCommand("Stores", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.ItemsGroups:
                        DatabaseVoids.RunCommand("ItemsGroups", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.AgentsGroups:
                        DatabaseVoids.RunCommand("AgentsGroups", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.MainAccounts:
                    case ICardType.NormalAccounts:
                    case ICardType.AllAccounts:
                        DatabaseVoids.RunCommand("Accounts", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.CostCenters:
                    case ICardType.CostCentersNormal:
                    case ICardType.CostCentersAllWithMain:
                        DatabaseVoids.RunCommand("CostCenters", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.Projects:
                    case ICardType.ProjectsNormal:
                    case ICardType.ProjectsAllWithMain:
                        DatabaseVoids.RunCommand("Projects", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.Branches:
                    case ICardType.BranchesNormal:
                    case ICardType.BranchesAllWithMain:
                        DatabaseVoids.RunCommand("Branches", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.ClosingAccounts:
                        DatabaseVoids.RunCommand("ClosingAccounts", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.Currency:
                        DatabaseVoids.RunCommand("Currency", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.Items:
                        DatabaseVoids.RunCommand("Items", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.HRSectionsGuide:
                        DatabaseVoids.RunCommand("HRSectionsGuide", 0, CurrentSrhCr.Value, "");
                        break;
                    case ICardType.HRPermanenceCards:
                        DatabaseVoids.RunCommand(CTp, CurrentSrhCr.Value);
                        break;
                    case ICardType.HRVacation_Types:
                        DatabaseVoids.RunCommand("HRVacation_Types", 0, CurrentSrhCr.Value, "");
                        break;
                    // Card types not listed, like HRPermanenceCards above, go through the
                    // RunCommand overload that takes the card type and value.
                    default: DatabaseVoids.RunCommand(CTp, CurrentSrhCr.Value);
                        break;
                }
        }
        /// <summary>
        /// Replaces the search box's text with the clipboard text.
        /// </summary>
        private static void SrhControlsPastText(object sender, EventArgs e)
        {
            CurrentSrhCr.Text = Clipboard.GetText();
        }

        /// <summary>
        /// Copies non-empty text only. Any exception from the clipboard or text access is caught
        /// and reported with a message box.
        /// </summary>
        private static void SrhControlsCopyText(object sender, EventArgs e)
        {
            try
            { 
                if (CurrentSrhCr.Text.Length > 0)
                    Clipboard.SetText(CurrentSrhCr.Text);
            }
            catch
            {
                SpFun.MsgBox("You donnt select Text");
            }
        }
        /// <summary>
        /// Opens the payments dialog and returns the table it produces.
        /// </summary>
        public static DataTable ShowPayments(DataTable LoadedDt, double ForNumber, DateTime OnDate)
        {
            return new XtrFrmPayments().ShowMe(LoadedDt, ForNumber, OnDate);
        }

        /// <summary>
        /// Adds a helper object to the form's related-class list, creating the list on first use.
        /// Duplicates are not checked.
        /// </summary>
        public static void AddToRelatedClass(XtrForm Frm, object Cls)
        {
            if (Frm.RelatedClasses == null)
                Frm.RelatedClasses = new List<object>();
            Frm.RelatedClasses.Add(Cls);
        }
        /// <summary>
        /// Get-or-add by type: returns the first registered object whose runtime type has the same
        /// simple Name as Cls. Otherwise Cls itself is registered and returned, so callers pass a
        /// fresh instance to be used as the default.
        /// </summary>
        public static object GetRelatedClass(XtrForm Frm, object Cls)
        {
            if (Frm.RelatedClasses == null)
                Frm.RelatedClasses = new List<object>();
            // Only the short type name is compared, so two types with one name in different
            // namespaces count as the same.
            string Nm = Cls.GetType().Name;
            foreach (object oo in Frm.RelatedClasses)
            {
                if (oo.GetType().Name == Nm ) return oo;
            }
            Frm.RelatedClasses.Add(Cls);
            return Cls;
        }
    }
}
