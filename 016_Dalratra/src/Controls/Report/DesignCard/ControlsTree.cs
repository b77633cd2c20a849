/*
 * Builds a tree of a Windows Forms form's controls. LoadControls walks the form's top-level
 * controls, and AddControl(Control, TreeNode) decides from each control's runtime type name
 * whether it becomes a node and how. Container types add a node and then recurse into their own
 * children beneath it. Grids add one node plus one child per column, whose DataSource holds an
 * XtrGridCols_ expression naming the grid and the column. Every node is a myTVNode made by the
 * string AddControl overload chain, which fills its fields, picks an icon key from the ImageList
 * that InitializeComponent names, and attaches it under the given parent or at the root.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using iGrid = EvteRio.Windows.iGridLib.iGrid;
using iGCol = EvteRio.Windows.iGridLib.iGCol;

using Dalratra.Controls.EnterData;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.Forms;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Ribbon;
using Elegant.Ui;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.Report.DesignCard
{
    /// <summary>
    /// درختی برای نمایش کنترل هلی موجود در یک فرم ویندوز
    /// </summary>
    public class ControlsTree : TreeView
    {
        /// <summary>
        /// Icons for the nodes; InitializeComponent loads them from the resources and gives each
        /// the key that AddControl's ImageKey values refer to.
        /// </summary>
        private ImageList Img;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control last passed to LoadControls; within this class it is only used to enumerate
        /// that control's children.
        /// </summary>
        private Control myFrm;

        /// <summary>
        /// Backing field for AllControls; the constructor sets it to true.
        /// </summary>
        private bool _allControls;
        public bool AllControls
        {
            // When false, AddControl skips check box, text, date, search and combo entry controls
            // of both the Enter* and Xtr* kinds. It still lists containers, grids, toggle buttons,
            // number, time, image and button controls. The flag is read while the tree is filled,
            // so changing it later does not alter nodes already added.
            get {
                return _allControls;
            }
            set {
                _allControls = value;
            }
        }

        /// <summary>
        /// پر کردن اطلاعات کنترل های فرم
        /// </summary>
        /// <param name="Frm"></param>
        public void LoadControls( Control Frm) {
            // Only the direct children of Frm are visited here; nested controls are reached
            // through the container cases in AddControl. Existing nodes are not removed, so
            // calling this twice appends a second copy of the tree at the root.
            myFrm = Frm;
            foreach (Control Cr in myFrm.Controls) AddControl(Cr, null);
        }
        //=========================================================================
        public void AddControl(Control Cr, TreeNode MainCr = null) {
            ControlType ST;
            string st;
            // Matching on the simple type name means only these exact classes are recognised. A
            // subclass with another name falls to the default case and, unless it is an XtrForm,
            // is left out together with all of its children.
            st = Cr.GetType().Name;
            switch (st) {
                // Detail views are handed off whole, columns included, and are listed regardless
                // of AllControls.
                case "DataListDetailsView":
                    AddSpDetailsView((DataListDetailsView)Cr, MainCr);
                    break;
                case "XtrToggleButton":
                    ST = ControlType.ToggleButton;
                    AddControl(Cr.Name, ((XtrToggleButton)Cr).Name, MainCr, ((XtrToggleButton)Cr).Text, ST, Cr);
                    break;
                case "EnterCheckBoxData":
                    // Check boxes use their Text as caption and their Name as DataSource.
                    if (AllControls){
                        ST = ControlType.CheckBox;
                    AddControl(Cr.Name, ((EnterCheckBoxData)Cr).Name, MainCr, ((EnterCheckBoxData)Cr).Text, ST,
                        Cr);
                    }
    
                    break;
                case "EnterTextData":
                    if (AllControls){
                    ST = ControlType.EnterData;
                    // Text entries take LabelText as caption with no fallback, so an unlabelled
                    // one is added with an empty caption.
                    AddControl(Cr.Name, ((EnterTextData)Cr).Name, MainCr, ((EnterTextData)Cr).LabelText,
                               ST, Cr);
                    }

                    break;
                case "XtrDataText":
                    if (AllControls){
                        // If SpFun.NoText holds for LabelText, the translated ReserveWord is used
                        // as the heading instead; for example, with LabelText empty and
                        // ReserveWord "Code" the heading becomes Translator.Term("Code").
                        string Hd = SpFun.NoText(((XtrDataText)Cr).LabelText) ? Translator.Term(((XtrDataText)Cr).ReserveWord) : ((XtrDataText)Cr).LabelText;
                        // When the heading is still empty, the related label's text is used if
                        // there is a related label. Otherwise a non-empty ReserveWord makes the
                        // method return without adding a node, and an empty one lets the node be
                        // added with an empty heading.
                        if (Hd.Length == 0) {
                            if (((XtrDataText)Cr).RelatedLabel != null)
                                Hd = ((XtrDataText)Cr).RelatedLabel.Text;
                            else if (((XtrDataText)Cr).ReserveWord.Length > 0)
                                return;
                        }
                        ST = ControlType.EnterData;
                        AddControl(Cr.Name, ((XtrDataText)Cr).Name, MainCr, Hd,
                                ST, Cr);
                    }
                    break;
                //_____________________________________         
                //XtrAnder
                //Group                    
                case "XtrAnderControl":

                    string RSt = ((XtrAnderControl)Cr).Text;
                    ST = ControlType.Group;
                    // The group becomes a node with an empty DataSource, and that node is the
                    // parent for every child control, so the form's nesting is mirrored in the
                    // tree.
                    TreeNode RR = AddControl(Cr.Name, "", MainCr, RSt, ST, Cr);
                    foreach (Control Crr in Cr.Controls) AddControl(Crr, RR);
                    break;

                case "ObdavoGroupBox":
                    string Gtxt = ((ObdavoGroupBox)Cr).Text;
                    // An empty caption falls back to the translated ReplasmentLabel.
                    if (Gtxt.Length == 0) Gtxt = Translator.Term(((ObdavoGroupBox)Cr).ReplasmentLabel);
                    ST = ControlType.Group;
                    TreeNode GP2 = AddControl(Cr.Name, "", MainCr, Gtxt, ST,
                        ((Control)Cr));
                    foreach (Control Crr in Cr.Controls) AddControl(Crr, GP2);
                    break;
                //Group
                case "ObdavoRibbonGroup":
                    ST = ControlType.Group;
                    TreeNode GC = AddControl(Cr.Name, "", MainCr, ((ObdavoRibbonGroup)Cr).Text, ST,
                                             Cr);
                    foreach (Control Crr in Cr.Controls) AddControl(Crr, GC);
                    break;
                //Xtra.Controls.VSControls.ObdavoSplitContainer
                case "ObdavoSplitContainer":
                    // The split container gets no node of its own. Each panel is passed back to
                    // AddControl under the same parent, so a panel only shows up if its own type
                    // name matches a case.
                    AddControl(((ObdavoSplitContainer)Cr).Panel1, MainCr);
                    AddControl(((ObdavoSplitContainer)Cr).Panel2, MainCr);
                    break;
                //________________________________________
                //Grid
                case "XtrEnterDataGrid":
                    // Grids are listed regardless of AllControls; each AddGrid overload adds the
                    // grid node and then its columns.
                    AddGrid((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)Cr, MainCr);
                    break;
                case "iGrid":
                    AddGrid((iGrid)Cr, MainCr);
                    break;
                case "EnterDataGrid":
                    AddGrid((EnterDataGrid)Cr, MainCr);
                    break;
                //تاریخ
                case "EnterDateData":
                    if (AllControls){
                    ST = ControlType.EnterDate;
                    AddControl(Cr.Name, ((EnterDateData)Cr).Name, MainCr, ((EnterDateData)Cr).LabelText,
                               ST, Cr);
                    }
                    break;
                //شمارشگر
                case "EnterNumberData":

                    ST = ControlType.EnterNumber;
                    string Txt = ((EnterNumberData)Cr).LabelText;
                    // The caption falls back to the translated ReserveWord when LabelText is
                    // empty.
                    if (Txt.Length == 0) Txt = Translator.Term(((EnterNumberData)Cr).ReserveWord);
                    AddControl(Cr.Name, ((EnterNumberData)Cr).Name, MainCr, Txt,
                               ST, Cr);
                    break;

                case "XtraTimeBox":
                    ST = ControlType.EnterNumber;
                    // A time box gets the program-language term "XtraTime" as caption and its own
                    // Name as DataSource.
                    Txt = Dalratra.Classes.ProgramLanguage.Term("XtraTime");
                    AddControl(Cr.Name, Cr.Name, MainCr, Txt,
                               ST, Cr);
                    break;
                case "XtrDataNumber":
                    ST = ControlType.EnterNumber;
                    Txt = ((XtrDataNumber)Cr).LabelText;
                    // Caption order for this number control is LabelText, then the related label's
                    // text, then the translated ReserveWord. The second length test catches both
                    // an empty related label and a missing one.
                    if (Txt.Length == 0)
                        if (((XtrDataNumber)Cr).RelatedLabel != null)
                            Txt = ((XtrDataNumber)Cr).RelatedLabel.Text;
                    if (Txt.Length == 0)
                        Txt = Translator.Term(((XtrDataNumber)Cr).ReserveWord);
                    AddControl(Cr.Name, ((XtrDataNumber)Cr).Name, MainCr, Txt,
                               ST, Cr);
                    break;
                case "NumberView":
                    ST = ControlType.EnterNumber;
                    Txt = ((NumberView)Cr).LabelText;
                    if (Txt.Length == 0)
                        Txt = Translator.Term(((NumberView)Cr).ReserveWord);
                    AddControl(Cr.Name, Cr.Name, MainCr, Txt,
                               ST, Cr);
                    break;
                case "EnterBySearch":
                    if (AllControls){
                        // Search controls with no LabelText are left out; SaveInField, not the
                        // name, becomes the node's DataSource.
                        if (((EnterBySearch)Cr).LabelText.Length > 0) {
                            ST = ControlType.EnterBySearch;
                            AddControl(Cr.Name, ((EnterBySearch)Cr).SaveInField, MainCr, ((EnterBySearch)Cr).LabelText, ST, Cr);
                        }
                    }
                    break;
                case "XtrSearchData":
                    if (AllControls){
                        if (((XtrSearchData)Cr).LabelText.Length > 0) {
                            ST = ControlType.EnterBySearch;
                            AddControl(((XtrSearchData)Cr).Name, ((XtrSearchData)Cr).SaveInField, MainCr, ((XtrSearchData)Cr).LabelText, ST, Cr);
                        }
                        else if (((XtrSearchData)Cr).RelatedLabel != null) {
                            if (((XtrSearchData)Cr).RelatedLabel.Text.Length > 0) {
                                ST = ControlType.EnterBySearch;
                                AddControl(((XtrSearchData)Cr).Name, ((XtrSearchData)Cr).SaveInField, MainCr,
                                           ((XtrSearchData)Cr).RelatedLabel.Text, ST, Cr);
                            }
                        }
                    }
                    break;
                case "EnterComboData":
                    if (AllControls){
                    // Combo entries without LabelText are left out, and SaveInField is used as
                    // DataSource.
                    if (((EnterComboData)Cr).LabelText.Length > 0) {
                        ST = ControlType.EnterComboData;
                        AddControl(Cr.Name, ((EnterComboData)Cr).SaveInField, MainCr, ((EnterComboData)Cr).LabelText, ST, Cr);
                    }
                    }
                    break;
                case "XtrDataCombo":
                    if (AllControls){
                        //XtrDataCombo
                        string Hd = SpFun.NoText(((XtrDataCombo)Cr).LabelText) ? Translator.Term(((XtrDataCombo)Cr).ReserveWord) : ((XtrDataCombo)Cr).LabelText;
                        if (((XtrDataCombo)Cr).LabelText.Length > 0 || ((XtrDataCombo)Cr).ReserveWord.Length > 0) {
                            ST = ControlType.EnterComboData;
                            AddControl(Cr.Name, ((XtrDataCombo)Cr).SaveInField, MainCr, Hd, ST, Cr);
                        }
                    }
                    break;
                //تاریخ
                case "XtrDataDate":
                    if (AllControls)
                    {
                        ST = ControlType.EnterDate;
                        AddControl(Cr.Name, ((XtrDataDate)Cr).Name, MainCr, ((XtrDataDate)Cr).LabelText,
                                   ST, Cr);
                    }
                    break;
                //زمان
                case "XtrDataTime":
                    ST = ControlType.EnterTime;
                    // The caption passed is LabelText.IsEmpty called with the translated "Time"
                    // term; this time control is listed regardless of AllControls.
                    AddControl(Cr.Name, ((XtrDataTime)Cr).Name, MainCr, ((XtrDataTime)Cr).LabelText.IsEmpty(Dalratra.Classes.ProgramLanguage.Term("Time")),
                               ST, Cr);
                    break;
                //عکس
                case "EnterImageData":
                    ST = ControlType.Image;
                    // Image controls always get the translated "LblImage" caption rather than a
                    // label of their own, with SaveInField as DataSource.
                    AddControl(Cr.Name, ((EnterImageData)Cr).SaveInField, MainCr, Translator.Term("LblImage"),
                               ST, Cr);
                    break;
                //دکمه
                case "SpSplitSearshButton":
                    // The button's caption is the translation of its WordIsNotSelected word, and
                    // the node gets the Button icon.
                    AddControl(Cr.Name, Cr.Name, MainCr, Translator.Term(((SpSplitSearshButton)Cr).WordIsNotSelected),
                               ControlType.Button, Cr);
                    break;
                //Form
                default:
                    // Only XtrForm-derived controls are handled here; they become a Form node with
                    // their children nested beneath. Any other unmatched control is ignored.
                    if(Cr is XtrForm){
                        string fst = Cr.Text;
                        ST = ControlType.Form;
                        TreeNode FRR = AddControl(Cr.Name, "", MainCr, fst, ST, Cr);
                        foreach (Control Crr in Cr.Controls) AddControl(Crr, FRR);
                    break;
                    }
                break;
            }
        }
        /// <summary>
        /// Adds an EnterDataGrid node captioned "Grids:" plus the translated grid Word, with
        /// SaveInTable as DataSource, and then one child per column in Grd.Cols.
        /// </summary>
        private void AddGrid(EnterDataGrid Grd, TreeNode MainCr) {
            TreeNode GrdNode = AddControl(Grd.Name, Grd.SaveInTable, MainCr,
                                          Translator.Term("Grids") + ":" + Translator.Term(Grd.Word), ControlType.Grid,
                                          Grd);

            foreach (iGCol Col in Grd.Cols)
               CheckAndAddColumn(Col, GrdNode, ControlType.Equation, Grd);
        }
        /// <summary>
        /// A plain iGrid node uses the grid name as DataSource and only the translated "Grids" term
        /// as caption, so several such grids share the same caption in the tree.
        /// </summary>
        private void AddGrid(iGrid Grd, TreeNode MainCr) {
            TreeNode GrdNode = AddControl(Grd.Name, Grd.Name, MainCr,
                                          Translator.Term("Grids"), ControlType.Grid,
                                          Grd);

            foreach (iGCol Col in Grd.Cols)
                CheckAndAddColumn(Col, GrdNode, ControlType.Equation, Grd);
        }
        /// <summary>
        /// Detail views take their caption from ProgramLanguage rather than Translator and get one
        /// Equation child per entry in Cols.DataCols.
        /// </summary>
        private void AddSpDetailsView(DataListDetailsView Cr, TreeNode MainCr) {
            TreeNode GrdNode = AddControl(Cr.Name, Cr.Name, MainCr,
                                          Classes.ProgramLanguage.Term(Cr.Word), ControlType.SpDetailsView,
                                          Cr);

            foreach (SpDetailsCol Col in Cr.Cols.DataCols)
                CheckAndAddColumn(Col, GrdNode, ControlType.Equation, Cr);
        }
        /// <summary>
        /// The Xtr grid node is typed XtrGrid. It receives children for its iGCol columns first and
        /// then one for each ValueCol in ExstraCols, in that order.
        /// </summary>
        private void AddGrid(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Grd, TreeNode MainCr) {
            System.Windows.Forms.TreeNode GrdNode = AddControl(Grd.Name, Grd.SaveinTable, MainCr,
                                                            Translator.Term("Grids") + ":" + Translator.Term(Grd.Word),
                                                            ControlType.XtrGrid, Grd);

            foreach (iGCol Col in Grd.Cols){
                CheckAndAddColumn(Col, GrdNode, ControlType.Equation, Grd);
            }

            foreach (ValueCol Col in Grd.ExstraCols){
                CheckAndAddColumn(Col, GrdNode, ControlType.Equation, Grd);
            }
            
        }
        /// <summary>
        /// Every detail-view column is added with the ";error" suffix, and the column node's
        /// RatedControl is the view itself, not the column.
        /// </summary>
        private void CheckAndAddColumn(SpDetailsCol Fw, TreeNode MainCr, ControlType MTp, DataListDetailsView Grd){
            
            // For a view named V1 and a column named Sum, the DataSource is "XtrGridCols_V1(" +
            // SpFun.CString("Sum") + ");error", and the caption is the column's Text.
            AddControl(Fw.Name,
                    "XtrGridCols_" + Grd.Name + "(" + SpFun.CString(Fw.Name) + ");error",
                    MainCr, Fw.Text, ControlType.Equation, Grd);
            
        }

        /// <summary>
        /// Columns of a plain iGrid are keyed by Gw.Key and always get the ";error" suffix, since
        /// their Tag is not inspected.
        /// </summary>
        private void CheckAndAddColumn(iGCol Gw, TreeNode MainCr, ControlType MTp, iGrid Grd) {
            AddControl(Gw.Key,
                    "XtrGridCols_" + Grd.Name + "(" + SpFun.CString(Gw.Key) + ");error",
                    MainCr, SpFun.CString(Gw.Text), ControlType.Equation, Grd);
        }
        //===
        private void CheckAndAddColumn(iGCol Gw, TreeNode MainCr, ControlType MTp, XtrEnterDataGrid Grd) {
            // Columns whose Tag is not an XtrColInformations, including a null Tag, add no node at
            // all.
            object Tt = Gw.Tag;
            if (Tt is XtrColInformations) {
                XtrColInformations GTag = (XtrColInformations)Tt;
                // NumberView, Number and Formula columns get the ";error" suffix, and any other
                // column type takes the default branch with ";sg". Both branches keep the grid as
                // RatedControl.
                switch (GTag.ColType) {
                    case XtrColType.NumberView:
                    case XtrColType.Number:
                    case XtrColType.Formula:
                        AddControl(Gw.Key,
                                    "XtrGridCols_" + Grd.Name + "(" + SpFun.CString(Gw.Key) + ");error",
                                    MainCr, SpFun.CString(Gw.Text), ControlType.Equation, Grd);
                        break;
                    default:
                        
                        AddControl(Gw.Key,
                                    "XtrGridCols_" + Grd.Name + "(" + SpFun.CString(Gw.Key) + ");sg",
                        MainCr, SpFun.CString(Gw.Text), ControlType.Equation, Grd);
                        break;
                }
                
            }
        }
        private void CheckAndAddColumn(ValueCol Gw, TreeNode MainCr, ControlType MTp, XtrEnterDataGrid Grd) {

                // Extra value columns always end in ";sg". Their expression places ColFunction and
                // ColName inside the grid reference, and ColText becomes the caption.
                AddControl(Gw.ColName,
                            "XtrGridCols_" + Grd.Name + "(" + Gw.ColFunction + "(" + Gw.ColName + ");sg",
                            MainCr, Gw.ColText, ControlType.Equation, Grd);
            
        }
        //===
        private void CheckAndAddColumn(iGCol Gw, TreeNode MainCr, ControlType MTp, EnterDataGrid Grd) {
            
            // A null Tag skips the column. Otherwise the Tag is cast to EnterDataGrid.ColInfo, so
            // a Tag of any other type makes the cast throw InvalidCastException.
            var Tt = Gw.Tag;
            if (Tt != null) {
                    EnterDataGrid.ColInfo GTag = (EnterDataGrid.ColInfo)Tt;
                    // Only Number and NumberViewOnly columns (";error") and Text and BySearch
                    // columns (";sg") add a node; columns of any other ColType are left out.
                    switch (GTag.ColType) {
                        
                        case EnterDataGrid.ColType.Number:
                        case EnterDataGrid.ColType.NumberViewOnly:
                            AddControl(Gw.Key,
                             "XtrGridCols_" + Grd.Name + "(" + SpFun.CString(Gw.Key) + ");error",
                            MainCr, SpFun.CString(Gw.Text), ControlType.Equation, Grd);
                            break;
                        

                        case EnterDataGrid.ColType.Text:
                        case EnterDataGrid.ColType.BySearch:
                            AddControl(Gw.Key,
                             "XtrGridCols_" + Grd.Name + "(" + SpFun.CString(Gw.Key) + ");sg",
                            MainCr, SpFun.CString(Gw.Text), ControlType.Equation, Grd);
                            break;
                    }
            }
        }


        //=========================================================================
        public ControlsTree() {

            // AllControls is set before InitializeComponent, so a newly built tree lists every
            // supported control until a caller turns the flag off.
            AllControls = true;
            InitializeComponent();
            this.BorderStyle = BorderStyle.None;


        }
        //=========================================================================
        public void PrepareMe() {
            // Copies the containing form's colour. FindForm returns null when the tree is not on a
            // form, so calling this before the tree is placed on one throws.
            BackColor = FindForm().BackColor;
        }
        //=========================================================================

        public myTVNode AddControl(String NName, string DataSource, TreeNode MainCr, string Txt, ControlType Tp, Control RatedControl = null) {
            // The shorter overloads fill the remaining arguments in a chain, NFormat "" then Prmt
            // 0 then ValueColType.Non, and all end at the nine-argument overload.
            return AddControl(NName, DataSource, MainCr, Txt, Tp, RatedControl, "");
        }

        public myTVNode AddControl(String NName, string DataSource, TreeNode MainCr, string Txt, ControlType Tp, Control RatedControl, string NFormat) {
            return AddControl(NName, DataSource, MainCr, Txt, Tp, RatedControl, NFormat, 0);
        }
        public myTVNode AddControl(String NName, string DataSource, TreeNode MainCr, string Txt, ControlType Tp, Control RatedControl, string NFormat, int Prmt) {
            return AddControl(NName, DataSource, MainCr, Txt, Tp, RatedControl,NFormat,Prmt,ValueColType.Non);
        }

        /// <summary>
        /// Creates the node, sets its fields and icon and attaches it. It returns null without
        /// adding anything when Tp has no icon case.
        /// </summary>
        public myTVNode AddControl(String NName, string DataSource, TreeNode MainCr, string Txt, ControlType Tp, Control RatedControl, string NFormat, int Prmt, ValueColType cTp) {
            //در ابتدا یک فرمن جدید
            myTVNode FFrm = new myTVNode();
            FFrm.Name = NName;
            FFrm.Text = Txt;
            // MyType takes Tp only when cTp differs from the enum's zero value. With cTp equal to
            // default(ValueColType) the node is typed EnterData whatever Tp was, while the icon
            // below still follows Tp.
            FFrm.MyType = cTp == default(ValueColType) ? ControlType.EnterData : Tp;
            FFrm.RatedControl = RatedControl;
            FFrm.Format = NFormat;
            FFrm.Param1 = Prmt;
            FFrm.InformationType = cTp;
            FFrm.DataSource = DataSource;

            // Each handled type sets SelectedImageKey equal to ImageKey, so the icon does not
            // change when the node is selected. Every key used here is one named in
            // InitializeComponent.
            switch (Tp) {
                case ControlType.Button:
                    FFrm.ImageKey = "Button";
                    FFrm.SelectedImageKey = "Button";
                    break;
                case ControlType.CheckBox:
                case ControlType.ToggleButton:
                    // Check boxes and toggle buttons pick the left or right check icon from
                    // RightToLeftLayout. InitializeComponent sets that to true, so by default they
                    // show CheckLeft.
                    FFrm.ImageKey = RightToLeftLayout ? "CheckLeft" : "CheckRight";
                    FFrm.SelectedImageKey = FFrm.ImageKey = RightToLeftLayout ? "CheckLeft" : "CheckRight";
                    break;
                case ControlType.EnterData:
                    FFrm.ImageKey = "EnterControl";
                    FFrm.SelectedImageKey = "EnterControl";
                    break;
                case ControlType.EnterBySearch:
                    FFrm.ImageKey = "EnterControl2";
                    FFrm.SelectedImageKey = "EnterControl2";
                    FFrm.RatedControl = RatedControl;
                    break;
                case ControlType.EnterComboData:
                    FFrm.ImageKey = "EnterControl2";
                    FFrm.SelectedImageKey = "EnterControl2";
                    FFrm.RatedControl = RatedControl;
                    break;
                case ControlType.EnterDate:
                    FFrm.ImageKey = "DateTExt";
                    FFrm.SelectedImageKey = "DateTExt";
                    break;
                case ControlType.EnterTime:
                    FFrm.ImageKey = "DateTExt";
                    FFrm.SelectedImageKey = "DateTExt";
                    break;
                case ControlType.Image:
                    FFrm.ImageKey = "LblImg";
                    FFrm.SelectedImageKey = "LblImg";
                    break;
                case ControlType.EnterNumber:
                    FFrm.ImageKey = "EnterControl";
                    FFrm.SelectedImageKey = "EnterControl";
                    break;
                case ControlType.Grid:
                case ControlType.XtrGrid:
                case ControlType.SpDetailsView:
                    FFrm.ImageKey = "Grid";
                    FFrm.SelectedImageKey = "Grid";
                    break;
                case ControlType.Label:
                    FFrm.ImageKey = "Open";
                    FFrm.SelectedImageKey = "Open";
                    break;
                case ControlType.TextBox:
                    FFrm.ImageKey = "TxtBx";
                    FFrm.SelectedImageKey = "TxtBx";
                    break;
                case ControlType.Form:
                case ControlType.Group:
                    FFrm.ImageKey = "GD";
                    FFrm.SelectedImageKey = "GD";
                    break;
                case ControlType.Informations:
                    FFrm.ImageKey = "Button";
                    FFrm.SelectedImageKey = "Button";
                    break;
                case ControlType.Equation:
                    FFrm.ImageKey = "Equation";
                    FFrm.SelectedImageKey = "Equation";
                    break;
                case ControlType.FromFunction:
                    FFrm.ImageKey = "frmFunction";
                    FFrm.SelectedImageKey = "frmFunction";
                    break;
                case ControlType.StringFunction:
                    FFrm.ImageKey = "frmFunction";
                    FFrm.SelectedImageKey = "frmFunction";
                    break;
                default:
                    // Types without an icon case are dropped: the new node is discarded, nothing
                    // is added to the tree, and the caller gets null.
                    return null;
            }


            // A null parent attaches the node at the tree root, which is how LoadControls'
            // top-level controls become root nodes.
            if (MainCr != null)
                MainCr.Nodes.Add(FFrm);
            else
                Nodes.Add(FFrm);
            return FFrm;
        }

        /// <summary>
        /// Loads the image strip from the class resources and names its thirteen images, indexes 0
        /// to 12, by the keys AddControl uses. It also sets index 0, "DateTExt", as the default
        /// image and turns on RightToLeftLayout.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlsTree));
            this.Img = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.TransparentColor = System.Drawing.Color.Transparent;
            this.Img.Images.SetKeyName(0, "DateTExt");
            this.Img.Images.SetKeyName(1, "EnterControl");
            this.Img.Images.SetKeyName(2, "Open");
            this.Img.Images.SetKeyName(3, "TxtBx");
            this.Img.Images.SetKeyName(4, "Grid");
            this.Img.Images.SetKeyName(5, "GD");
            this.Img.Images.SetKeyName(6, "EnterControl2");
            this.Img.Images.SetKeyName(7, "Button");
            this.Img.Images.SetKeyName(8, "Equation");
            this.Img.Images.SetKeyName(9, "frmFunction");
            this.Img.Images.SetKeyName(10, "LblImg");
            this.Img.Images.SetKeyName(11, "CheckRight");
            this.Img.Images.SetKeyName(12, "CheckLeft");
            // 
            // ControlsTree
            // 
            this.ImageIndex = 0;
            this.ImageList = this.Img;
            this.LineColor = System.Drawing.Color.Black;
            this.RightToLeftLayout = true;
            this.SelectedImageIndex = 0;
            this.ResumeLayout(false);

        }

    }
}
