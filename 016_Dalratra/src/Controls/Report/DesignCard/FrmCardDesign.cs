/*
 * Lets a user lay out a printable card on the nUnderControl canvas Tv, reload a saved layout from
 * the Setting_Cards tables, and write it back. A ShowMe or ShowMeForXtr overload binds the source
 * form, fills the ControlsTree with its fields and some general items, rebuilds the saved layout
 * with LoadReport, and then shows the dialog. Double-clicking a tree node places boxes on Tv,
 * while the item combo CmbItems and the property grid EGp follow the canvas selection. Saving
 * deletes the card's rows and inserts one Setting_CardsRows row per control: the canvas first as a
 * header row, then its children ordered by Top. Each row is followed by name/value rows in
 * Setting_CardsProperty, keyed by that row's AutoKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.ElnoRa;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Controls.Report.DesignCard
{
    /// <summary>
    /// Designer dialog built on XtrForm. Its state links the bound source form (myFrm), the card
    /// key (MyCardGuide), the page setup (PgSetup) and the canvas Tv. Every load and save goes
    /// through the card key.
    /// </summary>
    public class FrmCardDesign : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// True when the bound form is an ObdavoRibbonForm. Each ShowMe overload sets it before
        /// anything reads FormMainControl, OtherValues or FormTypeName, because those casts depend
        /// on it. The constructor also sets it to true, so a dialog opened without ShowMeForXtr
        /// takes the ribbon path.
        /// </summary>
        public bool IsOldForm = true;
        string _frmGd = "";
        /// <summary>
        /// Form whose fields the card prints. It stays null when the dialog is opened from a column
        /// list, which is the ShowMe overload taking List&lt;ValueCol&gt;. AddGeneralItems and
        /// GetTp both check for that case.
        /// </summary>
        Form myFrm;
        /// <summary>
        /// Caption of combo entry 0, which stands for the canvas itself. It holds the source form's
        /// title, or the report name in the column-list overload.
        /// </summary>
        string MnTxt = "";
        /// <summary>
        /// Related-form value that GetTp uses only when no form is bound. The column-list overload
        /// sets it from MainID.
        /// </summary>
        string MyTp = "";
        /// <summary>
        /// Percent scale applied to the canvas size when no saved card is loaded and after page
        /// setup. For example, width 850 at 80 percent gives (int)(850*80)/100 = 680.
        /// </summary>
        public double WidthPercentage = 100;
        public double HeightPercentage = 100;
        /// <summary>
        /// Re-entrancy flag. Tv_SelectedItemsChanged raises it while it moves the combo, so
        /// CmbItems_SelectedIndexChanged returns early instead of pushing the selection back to the
        /// canvas.
        /// </summary>
        public bool InSelect = false;
        /// <summary>
        /// Key of the card in Setting_Cards. Empty means a new card: LoadReport reads nothing, and
        /// SaveData inserts a card row and then reads its key back.
        /// </summary>
        string MyCardGuide = "";
        /// <summary>
        /// Container whose children seed the tree: the ribbon form's obdavoPanel1 for old forms,
        /// otherwise the form itself. The cast throws if IsOldForm is true while myFrm is another
        /// form type.
        /// </summary>
        private Control FormMainControl
        {
            get
            {
                if (IsOldForm) return ((Dalratra.Controls.Forms.ObdavoRibbonForm)myFrm).obdavoPanel1; else return myFrm;
            }
        }
        /// <summary>
        /// Cache for FormTypeName. The getter decides when it is refreshed.
        /// </summary>
        string _frmTp = "";
        private string FormCardGuide
        {
            get
            {
                if (_frmGd.Length < 2)
                {
                    if (IsOldForm) _frmGd = ((Dalratra.Controls.Forms.ObdavoRibbonForm)myFrm).CurrentGuide; else _frmGd = ((Dalratra.Controls.Forms.XtrForm)myFrm).CurrentGuide;
                }
                return _frmGd;
            }
        }
        /// <summary>
        /// Page settings, filled from the header row in LoadReport or from FrmPaperSetup. They are
        /// written back by AddProperties for the header row, and their printer name is stored by
        /// SaveControl.
        /// </summary>
        XtrPaperSetup PgSetup;
        /// <summary>
        /// Print document whose default paper size LoadReport sets from the stored PageType.
        /// BtPrinter_Click passes it to the print dialog.
        /// </summary>
        System.Drawing.Printing.PrintDocument MyDoc = new System.Drawing.Printing.PrintDocument();
        private void PrepareMargins()
        {
        }
        /// <summary>
        /// Entry point for a ribbon form. IsOldForm and myFrm must be set before
        /// MyTree.LoadControls reads FormMainControl. LoadReport must run before AddGeneralItems
        /// and the dialog, so the saved layout is already on Tv when it appears. Modl is not read.
        /// </summary>
        public void ShowMe(Dalratra.Controls.Forms.ObdavoRibbonForm Frm, Form Modl, string CardGuide, string RpName)
        {
            IsOldForm = true;
            Dalratra.Classes.Voids.PrepareForLanguage(this);
            myFrm = Frm;
            MnTxt = myFrm.Text;
            MyCardGuide = CardGuide;
            // Adds the ribbon panel's controls as tree nodes that can be double-clicked onto the
            // canvas.
            MyTree.LoadControls(FormMainControl);
            TxReportName.Text = RpName;
            LoadReport();
            AddGeneralItems();
            PrepareMargins();
            ShowMeAsDialog();
        }
        /// <summary>
        /// Entry point for a FinalReport form. Instead of walking the whole form, the tree offers
        /// only TbConsts and TbMoreOptions (each only when it holds controls) plus the Details of
        /// eTv.
        /// </summary>
        public void ShowMeForXtr(Dalratra.Forms.Inherits.FinalReport Frm, Form Modl, string CardGuide, string RpName)
        {
            IsOldForm = false;
            Dalratra.Classes.Voids.PrepareForLanguage(this);
            myFrm = Frm;
            MnTxt = myFrm.Text;
            MyCardGuide = CardGuide;
            if (Frm.TbConsts.Controls.Count > 0) MyTree.AddControl(Frm.TbConsts);
            if (Frm.TbMoreOptions.Controls.Count > 0) MyTree.AddControl(Frm.TbMoreOptions);
            MyTree.AddControl(Frm.eTv.Details);

            TxReportName.Text = RpName;
            LoadReport();
            AddGeneralItems();
            PrepareMargins();
            ShowMeAsDialog();
        }
        /// <summary>
        /// Entry point for an XtrForm. Its main control and any RelatedForm go into the tree. The
        /// canvas takes the form's MyObjects and the form itself before LoadReport resets and
        /// refills the related objects.
        /// </summary>
        public void ShowMeForXtr(Dalratra.Controls.Forms.XtrForm Frm, Form Modl, string CardGuide, string RpName)
        {
            IsOldForm = false;
            Dalratra.Classes.Voids.PrepareForLanguage(this);
            myFrm = Frm;
            MnTxt = myFrm.Text;
            MyCardGuide = CardGuide;
            MyTree.LoadControls(FormMainControl);
            if (Frm.RelatedForm != null)
                MyTree.AddControl(Frm.RelatedForm);
            TxReportName.Text = RpName;
            Tv.MyObjects = Frm.MyObjects;
            Tv.MyForm = myFrm;
            LoadReport();
            AddGeneralItems();
            PrepareMargins();
            ShowMeAsDialog();
        }
        /// <summary>
        /// Fallback for any other Form. Besides FormMainControl the form itself is added to the
        /// tree. Tv.MyObjects is not assigned, so LoadReport creates an empty set when none exists.
        /// </summary>
        public void ShowMeForXtr(Form Frm, Form Modl, string CardGuide, string RpName)
        {
            IsOldForm = false;
            Dalratra.Classes.Voids.PrepareForLanguage(this);
            myFrm = Frm;
            MnTxt = myFrm.Text;
            MyCardGuide = CardGuide;
            MyTree.LoadControls(FormMainControl);
            MyTree.AddControl(Frm);
            TxReportName.Text = RpName;
            Tv.MyForm = myFrm;
            LoadReport();
            AddGeneralItems();
            PrepareMargins();
            ShowMeAsDialog();
        }
        /// <summary>
        /// Extra values the bound form offers for printing. For a form that is neither ribbon nor
        /// XtrForm, a new empty list is returned on every read.
        /// </summary>
        public List<ThreeStringsAndType> OtherValues
        {
            get
            {
                if (IsOldForm) return ((Dalratra.Controls.Forms.ObdavoRibbonForm)myFrm).OtherValues;
                else if (myFrm is Dalratra.Controls.Forms.XtrForm)
                    return ((Dalratra.Controls.Forms.XtrForm)myFrm).OtherValues;
                else return new List<ThreeStringsAndType>();
            }
        }
        /// <summary>
        /// Appends a FormPropertys group to the tree holding fixed information items. It then adds
        /// one FromFunction node per OtherValues entry and one node per
        /// DatabaseVoids.TempPrintValues entry. The Informations node names must match the names
        /// AddToDesign switches on, or double-clicking them adds nothing.
        /// </summary>
        private void AddGeneralItems()
        {
            TreeNode FormNode = MyTree.AddControl(
                "FormPropertys", "", null,
                        Translator.Term("FormPropertys"),
                        ControlType.Group);
            MyTree.AddControl(
                "FormTitle", "FormTitle", FormNode,
                         Translator.Term("FormTitle"),
                        ControlType.Informations);
            MyTree.AddControl(
                "CompanyName", "CompanyName", FormNode,
                         Translator.Term("Company"),
                        ControlType.Informations);
            MyTree.AddControl(
                "TeleCompany", "TeleCompany", FormNode,
                         Translator.Term("TeleCompany"),
                        ControlType.Informations);
            MyTree.AddControl(
                "UserName", "UserName", FormNode,
               Translator.Term("User"),
                        ControlType.Informations);
            MyTree.AddControl(
                "Year", "Year", FormNode,
               Translator.Term("Year"),
                        ControlType.Informations);
            MyTree.AddControl(
               "LogoImage", "", FormNode,
               Translator.Term("LogoImage"),
                        ControlType.Image);
            // On the ribbon path a null myFrm would be cast and then dereferenced by OtherValues.
            // Form values are therefore added only when a form is bound.
            if (myFrm != null)
            {
                for (int i = 0; i < OtherValues.Count; i++)
                {
                    // Each entry gives the key CustomKey plus its index, Value2 as data source,
                    // the translated Value1 as caption, and its Number and Type. OtherValues is
                    // evaluated again on every access inside the loop.
                    MyTree.AddControl(
                        "CustomKey" + i.ToString(), OtherValues[i].Value2, FormNode,
                         Translator.Term(OtherValues[i].Value1), ControlType.FromFunction, null, "", OtherValues[i].Number, OtherValues[i].Type);
                }
            }
            if (DatabaseVoids.TempPrintValues != null)
            {
                for (int i = 0; i < DatabaseVoids.TempPrintValues.Count; i++)
                {
                    // Number is used twice here: cast to ControlType to choose the node kind, and
                    // passed on as the node's number.
                    MyTree.AddControl(
                        "CustomKey" + i.ToString(), DatabaseVoids.TempPrintValues[i].Value2, FormNode,
                    Translator.Term(DatabaseVoids.TempPrintValues[i].Value1), (ControlType)DatabaseVoids.TempPrintValues[i].Number, null, "", DatabaseVoids.TempPrintValues[i].Number);
                }
            }
        }
        /// <summary>
        /// Entry point when the card is built from a column list instead of a form. myFrm stays
        /// null, the columns become top-level tree nodes, and MainID is kept in MyTp as the
        /// related-form value for a new card. When the key is longer than five characters, the
        /// stored CardName replaces RpName in the name box, while MnTxt keeps the passed name.
        /// </summary>
        public void ShowMe(List<ValueCol> DtSource, string MainID,
            Dalratra.Controls.Forms.ObdavoForm Modl, string CardGuide, string RpName)
        {
            Dalratra.Classes.Voids.PrepareForLanguage(this);
            LoadFromData(DtSource, null);
            MyCardGuide = CardGuide;
            MyTp = MainID;
            MnTxt = RpName;
            if (MyCardGuide.Length > 5) RpName = SpFun.GetString("SELECT CardName FROM Setting_Cards WHERE CardGuide='" + MyCardGuide + "'", DataAccessingType.User);
            TxReportName.Text = RpName;
            LoadReport();
            AddGeneralItems();
            PrepareMargins();
            ShowMeAsDialog();
        }
        /// <summary>
        /// Turns each column into a tree node under Nd, or at top level when Nd is null. The column
        /// name serves as both key and data source, and the caption is translated. Datetime, Number
        /// and Image pass the column's format, Text passes none, and any other type adds no node.
        /// </summary>
        private void LoadFromData(List<ValueCol> Lst, TreeNode Nd)
        {
            string ColText = "";
            for (int i = 0; i < Lst.Count; i++)
            {
                ColText = Translator.Term(Lst[i].ColText);
                switch (Lst[i].MyType)
                {
                    case ValueColType.Datetime:
                        MyTree.AddControl(Lst[i].ColName, Lst[i].ColName, Nd, ColText,
                            ControlType.EnterDate, null, Lst[i].Fotmat);
                        break;
                    case ValueColType.Text:
                        MyTree.AddControl(Lst[i].ColName, Lst[i].ColName, Nd, ColText,
                            ControlType.EnterData);
                        break;
                    case ValueColType.Number:
                        MyTree.AddControl(Lst[i].ColName, Lst[i].ColName, Nd, ColText,
                            ControlType.EnterNumber, null, Lst[i].Fotmat);
                        break;
                    case ValueColType.Image:
                        MyTree.AddControl(Lst[i].ColName, Lst[i].ColName, Nd, ColText,
                            ControlType.Image, null, Lst[i].Fotmat);
                        break;
                }
            }
        }
        /// <summary>
        /// Resets every field before InitializeComponent. It then binds both margin splitters to Tv
        /// with a cut width of 24, hides the printer button, and subscribes to Tv's size changes so
        /// the canvas stays right-aligned in right-to-left layout.
        /// </summary>
        public FrmCardDesign()
        {
            IsOldForm = true;
            _frmGd = "";
            MnTxt = "";
            MyTp = "";
            WidthPercentage = 100;
            HeightPercentage = 100;
            InSelect = false;
            MyCardGuide = "";
            _frmTp = "";
            PgSetup = default(XtrPaperSetup);
            MyDoc = new System.Drawing.Printing.PrintDocument();
            LocalJavaScript = "";
            components = null;
            InitializeComponent();
            MrgButtom.MainCr = Tv;
            BtPrinter.Visible = false;
            MrgTop.MainCr = Tv;
            MrgTop.CutWidth = MrgButtom.CutWidth = 24;
            Tv.SizeChanged += Tv_SizeChanged;
        }
        /// <summary>
        /// Acts only in right-to-left layout. It keeps Tv against the right edge of the scroll
        /// panel, leaving 35 pixels when the vertical scrollbar shows and 10 otherwise. For
        /// example, a 900-wide panel and an 850-wide Tv give Left 15 with the scrollbar and 40
        /// without.
        /// </summary>
        private void Tv_SizeChanged(object sender, EventArgs e)
        {
            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                if (obdavoSplitContainer1.Panel2.VerticalScroll.Visible) Tv.Left = obdavoSplitContainer1.Panel2.Width - Tv.Width - 35;
                else Tv.Left = obdavoSplitContainer1.Panel2.Width - Tv.Width - 10;
            }
        }
        /// <summary>
        /// Uses the tree's selected node rather than the clicked one when they differ, so the
        /// highlighted node is what lands on the canvas.
        /// </summary>
        private void MyTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            myTVNode Nd = (myTVNode)e.Node;
            if (Nd != (myTVNode)MyTree.SelectedNode) Nd = (myTVNode)MyTree.SelectedNode;
            if (e.Node != null) AddToDesign(Nd);
        }
        /// <summary>
        /// Places boxes for a tree node at fixed start positions: a caption label at Cleft and a
        /// data box at Cright, both at CTop, each 100x25. On a canvas narrower than 160 pixels the
        /// pair moves to 0 and half the width, so width 120 gives Cleft 0 and Cright 60. CTop drops
        /// to 0 when the height is under 55.
        /// </summary>
        private void AddToDesign(myTVNode Nd)
        {
            int Cleft = 50;
            int Cright = 155;
            int CTop = 50;
            if (Cright > Tv.Width - 5)
            {
                Cleft = 0;
                Cright = Tv.Width / 2;
            }
            if (CTop > Tv.Height - 5)
            {
                CTop = 0;
            }
            // In right-to-left layout the two positions swap, so each caption sits to the right of
            // its value box.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                int Cr = Cright;
                Cright = Cleft;
                Cleft = Cr;
            }
            switch (Nd.MyType)
            {

                // Button nodes get the same caption label and text data box as EnterData.
                case ControlType.Button:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl, Nd.Text, Nd.DataSource, "", DataType.Text,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                // The toggle keeps the node name as MainKey. AddProperties stores it as
                // FieldSource for code 18, and AdjustPropety restores it.
                case ControlType.ToggleButton:
                    Tv.AddToggleButton(Nd.Text, Color.Transparent,
                        Color.Black, Cleft, CTop, 100, 25).MainKey = Nd.Name;
                    break;
                case ControlType.CheckBox:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    // The check mark is placed 20 pixels left of the caption's start and 4 pixels
                    // lower.
                    Tv.AddCheckControl(Cleft - 20, CTop + 4, Nd.DataSource);
                    break;
                // Images ignore CTop: they always start 50 from the top at 256x256.
                case ControlType.Image:
                    Tv.AddImage(Cleft, 50, 256, 256, Nd.DataSource);
                    break;
                case ControlType.EnterData:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl, Nd.Text, Nd.DataSource, "", DataType.Text,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                case ControlType.EnterNumber:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    // The node's own format is used unless the node is bound to a control; in that
                    // case SpFun.ControlFormat supplies the control's format.
                    string EnterNumberFormat = Nd.Format;
                    if (Nd.RatedControl != null)
                        EnterNumberFormat = SpFun.ControlFormat(Nd.RatedControl);
                    Tv.AddDataBox(Nd.RatedControl,
                        Nd.Text, Nd.DataSource, EnterNumberFormat, DataType.Number,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                // Dates use format F. EnterTime below uses DatabaseProperties.TimeFormat but is
                // still typed DataType.Date, so both appear as EnterDate in the combo.
                case ControlType.EnterDate:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl,
                        Nd.Text, Nd.DataSource, "F", DataType.Date,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                case ControlType.EnterTime:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl,
                        Nd.Text, Nd.DataSource, DatabaseProperties.TimeFormat, DataType.Date,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                // Search and combo fields bind by the node Name instead of its DataSource.
                case ControlType.EnterBySearch:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl,
                        Nd.Text, Nd.Name, "", DataType.Text,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                case ControlType.EnterComboData:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl,
                        Nd.Text, Nd.Name, "", DataType.Text,
                        Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                // Grid and XtrGrid both cast RatedControl to xGrid, and the cast throws for any
                // other control.
                case ControlType.Grid:
                    Tv.AddGridBox(((Dalratra.Controls.XtraControls.XtrGrid.xGrid)Nd.RatedControl), Cleft, CTop, 200, 200);
                    break;
                case ControlType.SpDetailsView:
                    Tv.AddSpDetailsView(((ElnoRa.DataListDetailsView)Nd.RatedControl), Cleft, CTop, 200, 200);
                    break;
                case ControlType.XtrGrid:
                    Tv.AddGridBox(((Dalratra.Controls.XtraControls.XtrGrid.xGrid)Nd.RatedControl), Cleft, CTop, 200, 200);
                    break;
                // Information items are centered at NewCrLft and are 150 wide. Each listed name
                // maps to the info index passed to AddInfo, and names not listed add nothing.
                case ControlType.Informations:
                    switch (Nd.Name)
                    {
                        case "DateMonth":
                            Tv.AddInfo(6, Color.Transparent,
                        Color.Black, NewCrLft, CTop, 150, 25);
                            break;
                        case "FormTitle":
                            Tv.AddInfo(0, Color.Transparent,
                        Color.Black, NewCrLft, CTop, 150, 25);
                            break;
                        case "CompanyName":
                            Tv.AddInfo(1, Color.Transparent,
                        Color.Black, NewCrLft, CTop, 150, 25);
                            break;
                        case "TeleCompany":
                            Tv.AddInfo(2, Color.Transparent,
                        Color.Black, NewCrLft, CTop, 150, 25);
                            break;
                        case "UserName":
                            Tv.AddInfo(7, Color.Transparent,
                        Color.Black, NewCrLft, CTop, 150, 25);
                            break;
                        case "Year":
                            Tv.AddInfo(8, Color.Transparent,
                        Color.Black, NewCrLft, CTop, 150, 25);
                            break;
                    }
                    break;
                // The data box shows the equation as text from SpFun.DisplayCalcStatement, binds
                // to the source with an Xtr prefix, and uses format 0.
                case ControlType.Equation:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl,
                       SpFun.DisplayCalcStatement(Nd.DataSource, Nd.RatedControl), "Xtr" + Nd.DataSource, "0", DataType.Number,
                       Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
                // Function values also get the Xtr prefix. AddProperties removes Xtr again for
                // rows of code 8 before storing FieldSource.
                case ControlType.FromFunction:
                    Tv.AddLabel(Nd.Text, Color.Transparent, Color.Black, Cleft, CTop, 100, 25);
                    Tv.AddDataBox(Nd.RatedControl,
                       Nd.Text, "Xtr" + Nd.DataSource, DatabaseProperties.ValuesFormat, DataType.FromFunction,
                       Color.Transparent, Color.Black, Cright, CTop, 100, 25);
                    break;
            }
        }
        /// <summary>
        /// Every add or remove on the canvas rebuilds the combo list, so its indexes keep following
        /// Tv.Controls.
        /// </summary>
        private void Tv_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            loadItem();

        }
        private void Tv_ControlRemoved(object sender, ControlEventArgs e)
        {
            loadItem();
        }
        /// <summary>
        /// Entry 0 is MnTxt for the canvas itself and entry i+1 describes Tv.Controls[i].
        /// LoadSelectedProperties and Tv.SetSelected rely on that offset of one.
        /// </summary>
        private void loadItem()
        {
            CmbItems.Items.Clear();
            CmbItems.Items.Add(MnTxt);
            for (int i = 0; i < Tv.Controls.Count; i++)
            {
                LoadAddedControls(Tv.Controls[i]);
            }
        }
        /// <summary>
        /// Matches on the exact runtime type name, not on inheritance. A DataControl's caption
        /// depends on its DataType, and DataTypes not listed add no entry.
        /// </summary>
        private void LoadAddedControls(Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "ToggleButtonControl":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("Button"));
                    break;
                case "LabelControl":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("Label"));
                    break;
                case "ImageControl":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("Image"));
                    break;
                case "RecShape":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("Shape"));
                    break;
                case "ImageBox":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("Image"));
                    break;
                case "DataCheckControl":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("CheckBox"));
                    break;
                case "GridBox":
                case "SpDetailsBox":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("Grid"));
                    break;
                case "InfoControl":
                    CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("FormPropertys"));
                    break;
                case "DataControl":
                    switch (((DataControl)Cr).DataType)
                    {
                        case DataType.Text:
                            CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("EnterData"));
                            break;
                        case DataType.Number:
                            CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("EnterNumber"));
                            break;
                        case DataType.Date:
                            CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("EnterDate"));
                            break;
                        case DataType.FromFunction:
                            CmbItems.Items.Add(Cr.Name + "-" + Translator.Term("OtherValues"));
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Ignored while InSelect is set. Otherwise it selects the control behind the chosen entry
        /// on the canvas and shows its properties.
        /// </summary>
        private void CmbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (InSelect) return;
            Tv.SetSelected(CmbItems.SelectedIndex);
            LoadSelectedProperties();
        }
        /// <summary>
        /// Several selected controls load into the grid as a group. Otherwise combo entry 0 loads
        /// the canvas, entry n loads Tv.Controls[n-1], and no selection (index -1) clears the grid
        /// with a null control.
        /// </summary>
        private void LoadSelectedProperties()
        {
            EGp.ClearSelectedList();
            if (Tv.SelectedControls.Count > 1)
                EGp.LoadProperty(Tv.SelectedControls);
            else if (CmbItems.SelectedIndex > 0)
                EGp.LoadProperty(Tv.Controls[CmbItems.SelectedIndex - 1]);
            else if (CmbItems.SelectedIndex == 0)
                EGp.LoadProperty(Tv);
            else EGp.LoadProperty((Control)null);

        }
        /// <summary>
        /// Moves the combo to the canvas selection while InSelect is raised, so the combo handler
        /// does not push the selection back, and then refreshes the property grid.
        /// </summary>
        private void Tv_SelectedItemsChanged(object sender, EventArgs e)
        {
            InSelect = true;
            if (Tv.SelectedControls.Count > 0)
                CmbItems.SelectedIndex = Tv.SelectedIndex;
            InSelect = false;
            LoadSelectedProperties();
        }
        /// <summary>
        /// The property grid raises this after an edit so the canvas repaints.
        /// </summary>
        private void EGp_NeedToReDraw(object sender, EventArgs e)
        {
            Tv.ReDraw();
        }
        /// <summary>
        /// In right-to-left layout Tv is anchored top-right. EGp is prepared for the bound form
        /// kind, testing FinalReport before the general XtrForm, and then Tv prepares itself.
        /// </summary>
        private void FrmCardDesign_Load(object sender, EventArgs e)
        {
            if (this.RightToLeft == RightToLeft.Yes)
            {
                Tv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            if (IsOldForm) EGp.PrepareGrid((Dalratra.Controls.Forms.ObdavoRibbonForm)myFrm);
            else if (myFrm is Dalratra.Forms.Inherits.FinalReport) EGp.PrepareGridXtr((Dalratra.Forms.Inherits.FinalReport)myFrm);
            else EGp.PrepareGridXtr((Dalratra.Controls.Forms.XtrForm)myFrm);
            Tv.PrepareMe();
        }
        /// <summary>
        /// Rebuilds a saved card on Tv. Related objects are first reset to their type and Value1
        /// with Value3 cleared. If a card key is set, the script is read and each Setting_CardsRows
        /// row becomes a control chosen by its ControlType, with details read from
        /// Setting_CardsProperty by the row's AutoKey. Without a key Tv is only scaled. loadItem
        /// runs at the end to rebuild the combo.
        /// </summary>
        private void LoadReport()
        {
            if (Tv.MyObjects == null) Tv.MyObjects = new Dalratra.Classes.FormRelatedObject();
            bool Sucssess = false;
            if (Tv.MyObjects.Items != null)
            {
                for (int p = 0; p < Tv.MyObjects.Items.Count; p++)
                {
                    // Sucssess only records that at least one related object exists. It decides
                    // whether PrintAllItems is read for the header row.
                    if (!Sucssess) Sucssess = true;
                    Tv.MyObjects.Items[p] = new RelatedObject(Tv.MyObjects.Items[p].ObjectType, Tv.MyObjects.Items[p].Value1, null, "");
                }
            }
            if (MyCardGuide.Length > 0)
            {
                LocalJavaScript = SpFun.GetString("SELECT JavaScript FROM Setting_Cards WHERE CardGuide='" + MyCardGuide + "'", DataAccessingType.User);
                DataTable DtFild = SpFun.GetTable("SELECT * FROM Setting_CardsRows WHERE CardGuide='" + MyCardGuide + "';", DataAccessingType.User);
                int ColTp = -1;

                foreach (DataRow MyDr in DtFild.Rows)
                {
                    // ControlType holds the codes SaveControls writes: -1 canvas header, 4 label,
                    // 5 shape, 6 image box, 7 info, 9 image, 10 grid, 17 check, 18 toggle, 19
                    // details. Data boxes store their DataType number and are handled by cases 0,
                    // 1, 2 and 8.
                    ColTp = (int)SpFun.CNumber(MyDr["ControlType"]);
                    int CrID = Convert.ToInt32(MyDr["AutoKey"]);
                    switch (ColTp)
                    {
                        // Header row: applies the size and report flags to Tv, then rebuilds the
                        // page setup, paper size, margins, header and footer splitters, and print
                        // conditions.
                        case -1:
                            AdjustControl(Tv, CrID, ColTp, MyDr);
                            if (Sucssess) Tv.PrintAllItems = SpFun.GetNumber("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='PrintAllItems'", DataAccessingType.User) > 0;
                            PgSetup.PageName = SpFun.GetString("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='PageName'", DataAccessingType.User);
                            PgSetup.Printer = DatabaseProperties.GetPrinterNameForType(MyCardGuide);
                            // The paper size starts from Tv's width and height, which
                            // AdjustControl has just set from the stored Height and Width. Its
                            // RawKind comes from PageType.
                            ObdavoPaperSize PType = new ObdavoPaperSize(PgSetup.PageName, Tv.Width, Tv.Height);
                            PType.RawKind = (int)EnCoding.Val(SpFun.GetString("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='PageType'", DataAccessingType.User));
                            MyDoc.DefaultPageSettings.PaperSize = PType;
                            PgSetup.PageType = PType.RawKind;
                            // Margins are stored as one Left,Top,Right,Bottom string written by
                            // AddProperties.
                            Tv.Margins.SetValues(SpFun.GetString("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='Margins'", DataAccessingType.User));
                            // A stored MarginTop above zero places the top splitter and ticks
                            // Header, whose CheckedChanged handler shows the splitter. A zero or
                            // missing value leaves the header off. The footer below works the same
                            // way.
                            int MrgT = (int)EnCoding.Val(SpFun.GetString("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='MarginTop'", DataAccessingType.User));
                            if (MrgT > 0)
                            {
                                MrgTop.Top = MrgT;
                                ChkHeader.Checked = true;
                            }
                            MrgT = (int)EnCoding.Val(SpFun.GetString("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='MarginButtom'", DataAccessingType.User));
                            if (MrgT > 0)
                            {
                                MrgButtom.Top = MrgT;
                                ChkFooter.Checked = true;
                            }
                            PgSetup.Margins = Tv.Margins;
                            // Print conditions are stored one value per row, with the object type
                            // in Tmw. Rl is fetched again only when Tmw changes, so consecutive
                            // rows of one type add to the same list. Values are lower-cased and
                            // duplicates skipped, so rows A and a give one entry, a. Types with no
                            // matching related object are skipped.
                            TBReader Tbr = SpFun.GetTBReader("SELECT PropertyValue,Tmw FROM Setting_CardsProperty " +
                                "WHERE RowID=" + CrID + " AND PropertyName='RelatedObjects';", DataAccessingType.User);
                            RelatedObject Rl = new RelatedObject(ObjectType.None, null, null, "");
                            while (Tbr.Read())
                            {
                                if (((int)Rl.ObjectType == 0 || Tbr.GetInt("Tmw") != (int)Rl.ObjectType))
                                {
                                    Rl = GetRelatedObject((ObjectType)Tbr.GetInt("Tmw"));
                                    if (Rl.ObjectType == ObjectType.None)
                                    {
                                        continue;
                                    }
                                }
                                if (Rl.ObjectType != ObjectType.None)
                                {
                                    switch (Rl.ObjectType)
                                    {
                                        case ObjectType.ConditionsForPrint:
                                            if (SpFun.NoText(Rl.Value3)) Rl.Value3 = new List<string>();
                                            if (((List<string>)Rl.Value3).IndexOf(Tbr.GetString("PropertyValue").ToLowerInvariant()) < 0)
                                                ((List<string>)Rl.Value3).Add(Tbr.GetString("PropertyValue").ToLowerInvariant());
                                            break;
                                    }
                                    // The filled object replaces every item of the same type in
                                    // Tv.MyObjects.
                                    for (int i = 0; i < Tv.MyObjects.Items.Count; i++)
                                    {
                                        if (Rl.ObjectType == Tv.MyObjects.Items[i].ObjectType)
                                            Tv.MyObjects.Items[i] = Rl;
                                    }
                                }
                            }
                            break;
                        // Element cases follow one pattern: create the control, apply its stored
                        // properties with AdjustControl, name it after GuideNumber, and add it
                        // with Tv.AddBox.
                        case 18:
                            ToggleButtonControl Tog = new ToggleButtonControl();
                            AdjustControl(Tog, CrID, ColTp, MyDr);
                            Tog.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Tog);
                            break;
                        case 4:
                            LabelControl Lb = new LabelControl();
                            AdjustControl(Lb, CrID, ColTp, MyDr);
                            Lb.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Lb);
                            break;
                        case 7:
                            InfoControl In = new InfoControl();
                            AdjustControl(In, CrID, ColTp, MyDr);
                            In.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(In);
                            break;
                        case 8:
                            // Data boxes are built with the bound form, and their DataType is
                            // restored from ControlType, the same code the row was saved under.
                            DataControl Ds = new DataControl(myFrm);
                            AdjustControl(Ds, CrID, ColTp, MyDr);
                            Ds.Name = MyDr["GuideNumber"].ToString();
                            Ds.DataType = (DataType)EnCoding.Val(MyDr["ControlType"].ToString());
                            Tv.AddBox(Ds);
                            break;
                        case 9:
                            ImageControl Ic = new ImageControl();
                            AdjustControl(Ic, CrID, ColTp, MyDr);
                            Ic.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Ic);
                            break;
                        case 5:
                            RecShape Lb1 = new RecShape();
                            AdjustControl(Lb1, CrID, ColTp, MyDr);
                            Lb1.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Lb1);
                            break;
                        case 6:
                            ImageBox Rc = new ImageBox();
                            AdjustControl(Rc, CrID, ColTp, MyDr);
                            Rc.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Rc);
                            break;
                        case 0:
                            DataControl Dt = new DataControl(myFrm);
                            AdjustControl(Dt, CrID, ColTp, MyDr);
                            Dt.Name = MyDr["GuideNumber"].ToString();
                            Dt.DataType = (DataType)EnCoding.Val(MyDr["ControlType"].ToString());
                            Tv.AddBox(Dt);
                            break;
                        case 1:
                            DataControl Dt1 = new DataControl(myFrm);
                            AdjustControl(Dt1, CrID, ColTp, MyDr);
                            Dt1.Name = MyDr["GuideNumber"].ToString();
                            Dt1.DataType = (DataType)EnCoding.Val(MyDr["ControlType"].ToString());
                            Tv.AddBox(Dt1);
                            break;
                        case 2:
                            DataControl Dt2 = new DataControl(myFrm);
                            AdjustControl(Dt2, CrID, ColTp, MyDr);
                            Dt2.Name = MyDr["GuideNumber"].ToString();
                            Dt2.DataType = (DataType)EnCoding.Val(MyDr["ControlType"].ToString());
                            Tv.AddBox(Dt2);
                            break;
                        case 10:
                            // Grid rows name their source grid in GridObjectName, and that grid is
                            // looked up on the bound form.
                            string ImName = (SpFun.GetString("SELECT PropertyValue FROM Setting_CardsProperty WHERE RowID=" + CrID + " AND PropertyName='GridObjectName'", DataAccessingType.User));
                            if (ImName.Length == 0) return;
                            EvteRio.Windows.iGridLib.iGrid Grid = (EvteRio.Windows.iGridLib.iGrid)SpFun.FindControl(ImName, myFrm);
                            GridBox Grb = new GridBox(Tv);
                            // The header font starts as regular 8 point in the default family
                            // named here. Each stored grid option overrides its default only when
                            // its row exists.
                            FontStyle GridFontStyle = FontStyle.Regular;
                            string GridFontName = "Microsoft Sans Serif";
                            float GridFontSize = 8;
                            // All property rows for the grid are read once and filtered through
                            // one DataView by changing RowFilter for each property.
                            DataTable Tbc = SpFun.GetTable("SELECT * FROM Setting_CardsProperty WHERE RowID=" + CrID.ToString(), DataAccessingType.User);
                            DataView dv = new System.Data.DataView(Tbc);
                            dv.RowFilter = "PropertyName='AutoHeight'";
                            if (dv.ToTable().Rows.Count > 0) Grb.AutoHeight = SpFun.CBoolean(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='ImageHorizontal'";
                            if (dv.ToTable().Rows.Count > 0) Grb.ImageHorizontal = SpFun.CBoolean(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='HideHeader'";
                            if (dv.ToTable().Rows.Count > 0) Grb.HideHeader = SpFun.CBoolean(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='HeaderFontStyle'";
                            if (dv.ToTable().Rows.Count > 0)
                            {
                                GridFontStyle = (FontStyle)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"].ToString());
                            }
                            dv.RowFilter = "PropertyName='HeaderFontName'";
                            if (dv.ToTable().Rows.Count > 0) GridFontName = SpFun.CString(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='HeaderFontSize'";
                            if (dv.ToTable().Rows.Count > 0) GridFontSize = (float)SpFun.CNumber(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='HeaderBackColor'";
                            if (dv.ToTable().Rows.Count > 0) Grb.HeaderBackColor = Color.FromArgb((int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                            dv.RowFilter = "PropertyName='LineColor'";
                            if (dv.ToTable().Rows.Count > 0) Grb.LineColor = Color.FromArgb((int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                            dv.RowFilter = "PropertyName='HeaderFontColor'";
                            if (dv.ToTable().Rows.Count > 0)
                                Grb.HeaderFontColor = Color.FromArgb((int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                            dv.RowFilter = "PropertyName='ImageHight'";
                            if (dv.ToTable().Rows.Count > 0) Grb.ImageHight = SpFun.CInt(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='ConditionFormola'";
                            if (dv.ToTable().Rows.Count > 0) Grb.ConditionFormola = SpFun.CString(dv.ToTable().Rows[0]["PropertyValue"]);
                            dv.RowFilter = "PropertyName='FieldSource'";
                            if (dv.ToTable().Rows.Count > 0) Grb.DataSource = SpFun.CString(dv.ToTable().Rows[0]["PropertyValue"]);
                            Grb.HeaderFont = new Font(GridFontName, GridFontSize, GridFontStyle);
                            // If the named grid is not found, the rest of this case is skipped,
                            // including AddBox, so no grid box appears.
                            if (Grid == null) break;
                            switch (Grid.GetType().Name)
                            {
                                case "XtrGrid":
                                    Grb.MyXtrGrid = (Dalratra.Controls.XtraControls.XtrGrid.xGrid)Grid;
                                    break;
                                case "xGrid":
                                default:
                                    Grb.MyXtrGrid = (Dalratra.Controls.XtraControls.XtrGrid.xGrid)Grid;
                                    break;
                            }
                            // Columns are loaded for the same row key before size and position are
                            // applied.
                            Grb.LoadCols(CrID);
                            AdjustControl(Grb, CrID, ColTp, MyDr);
                            Grb.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Grb);
                            break;
                        case 17:
                            DataCheckControl Dc = new DataCheckControl();
                            AdjustControl(Dc, CrID, ColTp, MyDr);
                            Dc.Name = MyDr["GuideNumber"].ToString();
                            Tv.AddBox(Dc);
                            break;
                        case 19:
                            // Details rows: a selectcase or gridobjectname property creates the
                            // SpDetailsBox for the named DataListDetailsView. Every other property
                            // belongs to the details row numbered by Tmw. A new row is started
                            // whenever Tmw changes, after ResitView finishes the previous one.
                            int DetID = -1;
                            TBReader Tb = SpFun.GetTBReader("SELECT * FROM Setting_CardsProperty WHERE RowID=" + SpFun.CString(MyDr["AutoKey"]) + ";", DataAccessingType.User);
                            bool AddNewDetails = false;
                            SpDetailsBox Dbx = null;
                            string PName = "";
                            SpDetailsView CurDv = null;
                            while (Tb.Read())
                            {
                                PName = Tb.GetString("PropertyName").ToLowerInvariant();
                                switch (PName)
                                {
                                    case "selectcase":
                                    case "gridobjectname":
                                        Control Ct = SpFun.FindControl(Tb.GetString("PropertyValue").ToLowerInvariant(), myFrm);
                                        if (Ct is Dalratra.Controls.ElnoRa.DataListDetailsView)
                                        {
                                            Dbx = new SpDetailsBox((DataListDetailsView)Ct, Tv);
                                            AddNewDetails = true;
                                            AdjustControl(Dbx, CrID, ColTp, MyDr);
                                            Tv.AddBox(Dbx);
                                            Dbx.RightToLeft = ProgramProperties.RightToLeft;
                                        }
                                        else return;
                                        break;
                                    default:
                                        if (AddNewDetails)
                                        {
                                            if (DetID != Tb.GetInt("Tmw"))
                                            {
                                                if (CurDv != null) CurDv.ResitView();
                                                DetID = Tb.GetInt("Tmw");
                                                CurDv = Dbx.AddRow(true);
                                            }
                                            switch (PName)
                                            {
                                                case "colcode":
                                                case "code":
                                                case "colname":
                                                case "colname2":
                                                case "value":
                                                    // Text columns store the value and a description
                                                    // from DataListDetailsViewTools. Where the box has a
                                                    // matching Show column, they also store 1 or 0 for
                                                    // whether the value is non-empty.
                                                    CurDv[Tb.GetString("PropertyName")] = Tb["PropertyValue"];
                                                    CurDv[Tb.GetString("PropertyName") + "SpDesc"] = ElnoRa.DataListDetailsViewTools.GetDescriptionForText(Tb.GetString("PropertyValue"), Dbx.mDv);
                                                    if (Dbx.Cols.ColumnExists(Tb.GetString("PropertyName") + "Show")) CurDv[Tb.GetString("PropertyName") + "Show"] = Convert.ToByte(!SpFun.NoText(Tb["PropertyValue"])).ToString();
                                                    break;
                                                case "customcolor":
                                                    // A custom brush is set only when the stored colour
                                                    // is not Color.Empty.
                                                    Color TC = Color.FromArgb((int)EnCoding.Val(Tb["PropertyValue"]));
                                                    if (TC != Color.Empty) CurDv.CustomBrush = new SolidBrush(TC);
                                                    break;
                                                case "isunderline":
                                                    // Each font flag, size or name is merged into the
                                                    // row's CustomFont through SpFun.GetSpGetFont,
                                                    // starting from Dbx.Font. Flags and size apply only
                                                    // when the stored value is above zero.
                                                    if (Tb.GetInt("PropertyValue") > 0) CurDv.CustomFont = SpFun.GetSpGetFont(CurDv.CustomFont, Dbx.Font, "", 0, false, false, true);
                                                    break;
                                                case "useitalic":
                                                    if (Tb.GetInt("PropertyValue") > 0) CurDv.CustomFont = SpFun.GetSpGetFont(CurDv.CustomFont, Dbx.Font, "", 0, false, true, false);
                                                    break;
                                                case "isbold":
                                                    if (Tb.GetInt("PropertyValue") > 0) CurDv.CustomFont = SpFun.GetSpGetFont(CurDv.CustomFont, Dbx.Font, "", 0, true, false, false);
                                                    break;
                                                case "customfontsize":
                                                    if (Tb.GetInt("PropertyValue") > 0) CurDv.CustomFont = SpFun.GetSpGetFont(CurDv.CustomFont, Dbx.Font, "", (float)Tb.GetDouble("PropertyValue"), false, false, false);
                                                    break;
                                                case "customfontname":
                                                    if (!SpFun.NoText(Tb["PropertyValue"])) CurDv.CustomFont = SpFun.GetSpGetFont(CurDv.CustomFont, Dbx.Font, Tb.GetString("PropertyValue"), 0, false, false, false);
                                                    break;
                                            }

                                        }
                                        break;
                                }
                            }
                            // Finishes the last details row, which the loop leaves open.
                            if (CurDv != null) CurDv.ResitView();
                            break;
                    }
                }
            }
            else
            {
                // With no card key only the canvas is scaled: 850x1100 at 50 percent becomes
                // 425x550.
                Tv.Size = new Size((int)(Tv.Size.Width * WidthPercentage) / 100,
                    (int)(Tv.Size.Height * HeightPercentage) / 100);
            }
            loadItem();
        }
        /// <summary>
        /// Returns the first related object on Tv with the given type, or a None object when none
        /// matches. LoadReport treats None as "skip this row".
        /// </summary>
        RelatedObject GetRelatedObject(ObjectType Tp)
        {
            if (!SpFun.NoText(Tv.MyObjects))
            {
                foreach (RelatedObject Rl in Tv.MyObjects.Items)
                {
                    if (Rl.ObjectType == Tp) return Rl;
                }
            }
            return new RelatedObject(ObjectType.None, null, null, "");
        }
        /// <summary>
        /// Reads BarcodeType for a data box. Without that row the box keeps its current barcode
        /// type.
        /// </summary>
        private void AdjustBarcode(DataControl Cr, int CrID)
        {
            DataTable Tb = SpFun.GetTable("SELECT * FROM Setting_CardsProperty WHERE RowID=" + CrID.ToString(), DataAccessingType.User);
            DataView dv = new System.Data.DataView(Tb);
            dv.RowFilter = "PropertyName='BarcodeType'";
            if (dv.ToTable().Rows.Count > 0)
            {
                Cr.BarcodeType = (int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
            }
        }
        /// <summary>
        /// Decides which stored properties a row code receives. Size always applies. The header
        /// (-1) also gets canvas flags and Landscape. Any element gets Left and Top, Text except
        /// for codes 5, 6 and 7, and colours, font and alignment except for code 6. A label (4),
        /// for example, receives Height, Width, Left, Top, Text, BackColor, ForeColor, Font,
        /// TextAlignment and Border.
        /// </summary>
        private void AdjustControl(Control Cr, int CrID, int CrTp, DataRow mDr)
        {
            AdjustPropety(CrID, ref Cr, PropertyType.Height, mDr);
            AdjustPropety(CrID, ref Cr, PropertyType.Width, mDr);
            if (CrTp == -1)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.AutoHeight, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.AutoSetMargins, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Language, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Security, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Landscape, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.PrintUnPrinted, mDr);
            }
            if (CrTp > -1)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.Left, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Top, mDr);
                if (CrTp != 5 && CrTp != 6 && CrTp != 7)
                    AdjustPropety(CrID, ref Cr, PropertyType.Text, mDr);
                if (CrTp != 6)
                {
                    AdjustPropety(CrID, ref Cr, PropertyType.BackColor, mDr);
                    AdjustPropety(CrID, ref Cr, PropertyType.ForeColor, mDr);
                    AdjustPropety(CrID, ref Cr, PropertyType.Font, mDr);
                    AdjustPropety(CrID, ref Cr, PropertyType.TextAlignment, mDr);
                }
            }
            // Data codes 0, 1 and 2 also get source, format, border, barcode and an optional
            // IntValue; only code 1 gets Punctuation. TextAlignment is applied through a
            // LabelControl cast, so every element that reaches it must derive from LabelControl.
            if (CrTp == 0 || CrTp == 1 || CrTp == 2)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.FieldSource, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Format, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
                if (CrTp == 1) AdjustPropety(CrID, ref Cr, PropertyType.Punctuation, mDr);
                object Value = GetProperty(CrID, "IntValue", mDr);
                if (!SpFun.NoValue(Value))
                {
                    ((DataControl)Cr).IntValue = SpFun.CInt(Value);
                }
                AdjustBarcode((DataControl)Cr, CrID);
            }
            if (CrTp == 4 || CrTp == 5)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
            }
            if (CrTp == 8)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.FieldSource, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Format, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
            }
            if (CrTp == 6)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.Image, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
            }
            if (CrTp == 9)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.FieldSource, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
            }
            if (CrTp == 7)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.InformationType, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Format, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Equation, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
            }
            if (CrTp == 17) AdjustPropety(CrID, ref Cr, PropertyType.FieldSource, mDr);
            if (CrTp == 18)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.Border, mDr);
                AdjustPropety(CrID, ref Cr, PropertyType.FieldSource, mDr);
            }
        }
        /// <summary>
        /// Returns the first PropertyValue stored under Pr for the row, or null when there is none.
        /// mDr is not read.
        /// </summary>
        private object GetProperty(int CrID, string Pr, DataRow mDr)
        {
            DataTable Tb = SpFun.GetTable("SELECT PropertyValue FROM Setting_CardsProperty " +
                "WHERE RowID=" + CrID.ToString() + " AND PropertyName='" + Pr + "';", DataAccessingType.User);
            if (Tb != null && Tb.Rows.Count > 0) return Tb.Rows[0][0];
            return null;
        }
        /// <summary>
        /// Applies one stored property to Cr or to the canvas. Each call queries all property rows
        /// for the row key again and filters them with a DataView. A missing property leaves its
        /// target unchanged, and values are parsed with EnCoding.Val and cast as each target needs.
        /// </summary>
        private void AdjustPropety(int CrID, ref Control Cr, PropertyType Pr, DataRow mDr)
        {
            DataTable Tb = SpFun.GetTable("SELECT * FROM Setting_CardsProperty WHERE RowID=" + CrID.ToString(), DataAccessingType.User);
            DataView dv = new System.Data.DataView(Tb);
            string FtName;
            float FtSize;
            FontStyle FtStyle;
            switch (Pr)
            {
                // Language, Security, AutoHeight, AutoSetMargins and PrintUnPrinted set canvas
                // fields regardless of Cr, so only the header row asks for them.
                case PropertyType.Language:
                    dv.RowFilter = "PropertyName='Language'";
                    if (dv.ToTable().Rows.Count > 0) Tv.ReportLang = (int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Security:
                    dv.RowFilter = "PropertyName='Security'";
                    if (dv.ToTable().Rows.Count > 0) Tv.Security = (byte)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.AutoHeight:
                    dv.RowFilter = "PropertyName='AutoHeight'";
                    if (dv.ToTable().Rows.Count > 0) Tv.AutoHight = Convert.ToBoolean(EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.AutoSetMargins:
                    dv.RowFilter = "PropertyName='AutoSetMargins'";
                    if (dv.ToTable().Rows.Count > 0) Tv.AutoSetMargins = Convert.ToBoolean(EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.PrintUnPrinted:
                    dv.RowFilter = "PropertyName='PrintUnPrinted'";
                    if (dv.ToTable().Rows.Count > 0) Tv.PrintOnlyUnPrinted = Convert.ToBoolean(EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.Punctuation:
                    dv.RowFilter = "PropertyName='ShowPunctuation'";
                    if (dv.ToTable().Rows.Count > 0)
                        ((DataControl)Cr).ShowPunctuation = (byte)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Height:
                    dv.RowFilter = "PropertyName='Height'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.Height = (int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Width:
                    dv.RowFilter = "PropertyName='Width'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.Width = (int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.TextAlignment:
                    dv.RowFilter = "PropertyName='TextAlignment'";
                    if (dv.ToTable().Rows.Count > 0)
                        ((LabelControl)Cr).TextAlign = (System.Drawing.ContentAlignment)(int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Top:
                    dv.RowFilter = "PropertyName='Top'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.Top = (int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Format:
                    // Format goes to an InfoControl when Cr is exactly that type, otherwise to a
                    // DataControl.
                    dv.RowFilter = "PropertyName='Format'";
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        if (Cr.GetType() == typeof(InfoControl))
                        {
                            ((InfoControl)Cr).Format = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                        }
                        else
                            ((DataControl)Cr).Format = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    }
                    break;
                // Sets the info index stored for the element.
                case PropertyType.InformationType:
                    dv.RowFilter = "PropertyName='InformationType'";
                    ((InfoControl)Cr).InfoType = (int)SpFun.CNumber(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Left:
                    dv.RowFilter = "PropertyName='Left'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.Left = (int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.BackColor:
                    dv.RowFilter = "PropertyName='BackColor'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.BackColor = Color.FromArgb((int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.ForeColor:
                    dv.RowFilter = "PropertyName='ForeColor'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.ForeColor = Color.FromArgb((int)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.Text:
                    dv.RowFilter = "PropertyName='Text'";
                    if (dv.ToTable().Rows.Count > 0)
                        Cr.Text = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    break;
                // Landscape is kept on the page setup, not on the control.
                case PropertyType.Landscape:
                    dv.RowFilter = "PropertyName='Landscape'";
                    if (dv.ToTable().Rows.Count > 0) PgSetup.Landscape = Convert.ToBoolean(EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"].ToString()));
                    break;
                // FieldSource becomes MainKey for toggles. For check boxes, image controls and, by
                // default, data boxes it goes to their FieldSource.
                case PropertyType.FieldSource:
                    dv.RowFilter = "PropertyName='FieldSource'";
                    if (dv.ToTable().Rows.Count > 0)
                        switch (Cr.GetType().Name)
                        {
                            case "ToggleButtonControl":
                                ((ToggleButtonControl)Cr).MainKey = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                                break;
                            case "DataCheckControl":
                                ((DataCheckControl)Cr).FieldSource = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                                break;
                            case "ImageControl":
                                ((ImageControl)Cr).FieldSource = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                                break;
                            default:
                                ((DataControl)Cr).FieldSource = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                                break;
                        }

                    break;
                // Each font part falls back to the control's current font. If only FontSize 12 is
                // stored, the current name and style are kept with size 12.
                case PropertyType.Font:
                    dv.RowFilter = "PropertyName='FontName'";
                    FtName = Cr.Font.Name;
                    if (dv.ToTable().Rows.Count > 0)
                        FtName = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    dv.RowFilter = "PropertyName='FontSize'";
                    FtSize = Cr.Font.Size;
                    if (dv.ToTable().Rows.Count > 0)
                        FtSize = (float)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"].ToString());
                    dv.RowFilter = "PropertyName='FontStyle'";
                    FtStyle = Cr.Font.Style;
                    if (dv.ToTable().Rows.Count > 0)
                        FtStyle = (FontStyle)EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"].ToString());
                    Cr.Font = new Font(FtName, FtSize, FtStyle);
                    break;
                // Image bytes come from the card row's Photo column and are decoded through a
                // MemoryStream.
                case PropertyType.Image:
                    if (!SpFun.NoText(mDr["Photo"]))
                    {
                        byte[] ByteImage = (byte[])mDr["Photo"];
                        System.IO.MemoryStream ByteStream = new System.IO.MemoryStream(ByteImage);
                        ((PictureBox)Cr).Image = Image.FromStream(ByteStream);
                    }
                    break;
                // An equation keeps its formula in FieldSource. The control's text shows it
                // through SpFun.DisplayCalcStatement against the bound form.
                case PropertyType.Equation:
                    dv.RowFilter = "PropertyName='FieldSource'";
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        ((DataControl)Cr).FieldSource = dv.ToTable().Rows[0]["PropertyValue"].ToString();
                        Cr.Text = SpFun.DisplayCalcStatement(((DataControl)Cr).FieldSource, myFrm);
                    }
                    break;
                // Border type tests run from ImageData to ImageBox to ImageControl; anything else
                // is treated as a LabelControl.
                case PropertyType.Border:
                    dv.RowFilter = "PropertyName='BorderLines'";
                    if (dv.ToTable().Rows.Count > 0)
                        if (Cr is ImageData) ((ImageData)Cr).Borders = (BorderLines)SpFun.CInt(dv.ToTable().Rows[0]["PropertyValue"]);
                        else if (Cr is ImageBox) ((ImageBox)Cr).Borders = (BorderLines)SpFun.CInt(dv.ToTable().Rows[0]["PropertyValue"]);
                        else if (Cr is ImageControl) ((ImageControl)Cr).Borders = (BorderLines)SpFun.CInt(dv.ToTable().Rows[0]["PropertyValue"]);
                        else ((LabelControl)Cr).Borders = (BorderLines)SpFun.CInt(dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
            }
        }
        private void SetImage(int CrID, ref Control Cr, DataRow mDr)
        {
            if (Cr.GetType() == typeof(ImageBox))
            {
                if (mDr["Photo"] != null)
                    ((ImageBox)Cr).Image = (Image)mDr["Photo"];
                else
                    ((ImageBox)Cr).Image = null;
            }
        }
        /// <summary>
        /// The save button runs the same save that closing with Yes runs.
        /// </summary>
        private void BTSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// A card name is required; otherwise a tip is shown on the toolstrip and nothing is saved.
        /// </summary>
        private bool CheckOKToSave()
        {
            if (TxReportName.Text.Length == 0)
            {
                ShowTip(ObdavoTs, Translator.Term("PleaseSelectCardName"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Script attached to the card. LoadReport reads it, BtJava edits it, and SaveData writes
        /// it only when it is not empty.
        /// </summary>
        string LocalJavaScript = "";
        /// <summary>
        /// Type name of the bound form, cached in _frmTp. While the cache is shorter than two
        /// characters it is looked up again on every read. Forms that are neither ribbon nor
        /// XtrForm leave it empty.
        /// </summary>
        string FormTypeName
        {
            get
            {
                if (_frmTp.Length < 2)
                {
                    if (IsOldForm) _frmTp = ((Dalratra.Controls.Forms.ObdavoRibbonForm)myFrm).MyType;
                    else if (myFrm is Controls.Forms.XtrForm) _frmTp = ((Controls.Forms.XtrForm)myFrm).CardTypeName;
                }
                return _frmTp;
            }
        }
        /// <summary>
        /// Related-form value stored with a new card: the XtrForm's RelatedForm name when present,
        /// else the form type name, else the form's Name. With no form it is MyTp. An empty result
        /// makes SaveData stop before creating the card.
        /// </summary>
        private string GetTp()
        {
            string Rf = "";
            if (myFrm != null)
            {
                if (myFrm is Controls.Forms.XtrForm && ((Controls.Forms.XtrForm)myFrm).RelatedForm != null)
                {
                    Rf = ((Controls.Forms.XtrForm)myFrm).RelatedForm.Name;
                }
                else
                {
                    Rf = FormTypeName;
                    if (Rf.Length == 0)
                        Rf = myFrm.Name;
                }
            }
            else
            {
                Rf = MyTp;
            }
            return Rf;
        }
        /// <summary>
        /// Checks the name, then either renames an existing card or inserts a new card and takes
        /// its key; both paths rewrite every control row. Afterwards rows named explainbox are
        /// deleted and the script, if any, is inserted.
        /// </summary>
        void SaveData()
        {
            if (!CheckOKToSave()) return;
            // A key that is set but not found in Setting_Cards is handled like a new card, so a
            // new card row is inserted.
            if (MyCardGuide.Length > 0 && SpFun.GetNumber(
                "SELECT COUNT(*) FROM Setting_Cards WHERE CardGuide='" + MyCardGuide + "'", DataAccessingType.Database) > 0)
            {
                // Quotes in the name are doubled before it goes into the statement.
                if (TxReportName.Text.Length > 0) DataFunctions.ExcuteThis(
                    "UPDATE Setting_Cards SET CardName=N'" + TxReportName.Text.Replace("'", "''") +
                    "' WHERE CardGuide='" + MyCardGuide + "'");
                SaveControls();
            }
            else
            {
                string Rf = GetTp();
                if (Rf.Length == 0) return;
                DataFunctions.ExcuteThis(
                        "INSERT INTO [Setting_Cards] (RelatedForms,CardName)" +
                        "VALUES (N'" +
                        Rf.Replace("'", "''") + "',N'" +
                        TxReportName.Text.Replace("'", "''") + "');");
                // The new key is read back as MAX(CardGuide) right after the insert and is used
                // for all rows saved below.
                MyCardGuide = SpFun.GetString("SELECT MAX(CardGuide) FROM Setting_Cards;", DataAccessingType.User);
                SaveControls();
            }
            // Rows named explainbox are removed after each save.
            DataFunctions.ExcuteThis("DELETE FROM Setting_CardsRows WHERE " +
                            "(GuideName =N'explainbox') AND CardGuide='" + MyCardGuide + "'");
            // The script row carries the card key three times, followed by the script with its
            // quotes doubled.
            if (!SpFun.NoText(LocalJavaScript)) SpFun.InsertValues(94, "JavaScript", "'" + MyCardGuide + "',N'" + MyCardGuide + "',N'" +
                        MyCardGuide + "',N'" + LocalJavaScript.Replace("'", "''") + "'");
        }
        /// <summary>
        /// Deletes the card's rows, writes the canvas first as the header row (code -1), then
        /// writes the children ordered by Top. Rows and their AutoKeys therefore follow the page
        /// from top to bottom.
        /// </summary>
        private void SaveControls()
        {
            DataFunctions.ExcuteThis("DELETE FROM Setting_CardsRows WHERE CardGuide='" + MyCardGuide + "'");
            SaveControl("rpHeader", Tv, -1);
            List<int> SortedIndexes = new List<int>();
            for (int i = 0; i < Tv.Controls.Count; i++) SortedIndexes.Add(i);
            if (Tv.Controls.Count > 1)
            {
                // Exchange sort over indexes by Top. Tops 300, 40 and 120 end as indexes 1, 2, 0,
                // that is 40, 120, 300.
                for (int i = 0; i < SortedIndexes.Count; i++)
                {
                    for (int j = i + 1; j < SortedIndexes.Count; j++)
                    {
                        if (Tv.Controls[SortedIndexes[i]].Top > Tv.Controls[SortedIndexes[j]].Top)
                        {
                            int SwithVal = SortedIndexes[i];
                            SortedIndexes[i] = SortedIndexes[j];
                            SortedIndexes[j] = SwithVal;
                        }
                    }
                }
            }
            for (int i = 0; i < SortedIndexes.Count; i++)
            {
                Control Cr = Tv.Controls[SortedIndexes[i]];
                int NewCrType = -1;
                // Maps the runtime type name to the code LoadReport switches on. A DataControl
                // saves its DataType number, and any other type keeps -1.
                switch (Cr.GetType().Name)
                {
                    case "LabelControl":
                        NewCrType = 4;
                        break;
                    case "DataControl":
                        NewCrType = (int)((DataControl)Cr).DataType;
                        break;
                    case "ToggleButtonControl":
                        NewCrType = 18;
                        break;
                    case "ImageControl":
                        NewCrType = 9;
                        break;
                    case "RecShape":
                        NewCrType = 5;
                        break;
                    case "ImageBox":
                        NewCrType = 6;
                        break;
                    case "GridBox":
                        NewCrType = 10;
                        break;
                    case "DataCheckControl":
                        NewCrType = 17;
                        break;
                    case "SpDetailsBox":
                        NewCrType = 19;
                        break;
                    case "InfoControl":
                        NewCrType = 7;
                        break;

                }
                SaveControl(Cr.Name, Cr, NewCrType);
            }
        }
        /// <summary>
        /// Writes one Setting_CardsProperty row per property for row ID. The header code adds page
        /// and canvas settings first. Then barcode, geometry and colours are written for all codes,
        /// plus text and font for every code but 6. The last switch adds each type's own fields,
        /// matching what AdjustControl reads back.
        /// </summary>
        private void AddProperties(int ID, Control Cr, int CrType)
        {
            if (CrType == -1)
            {
                if (PgSetup.Landscape)
                    AddProperty(ID, "Landscape", "1");
                else AddProperty(ID, "Landscape", "0");
                // Exceptions inside the header block are caught and ignored. The header's
                // remaining rows are then skipped, but the geometry and colour rows below are
                // still written.
                try
                {
                    Margins Mrgs = ((nUnderControl)Cr).Margins;
                    try
                    {
                        // PageName and PageType are stored only when a printer name is set.
                        if (!SpFun.NoText(PgSetup.Printer))
                        {
                            AddProperty(ID, "PageName", PgSetup.PageName);
                            AddProperty(ID, "PageType", PgSetup.PageType.ToString());
                        }
                    }
                    catch
                    {
                    }
                    AddProperty(ID, "AutoHeight", Convert.ToInt32(((nUnderControl)Cr).AutoHight).ToString());
                    AddProperty(ID, "AutoSetMargins", Convert.ToInt32(((nUnderControl)Cr).AutoSetMargins).ToString());
                    AddProperty(ID, "Language", ((nUnderControl)Cr).ReportLang.ToString());
                    AddProperty(ID, "Security", ((nUnderControl)Cr).Security.ToString());
                    // PrintAllItems is written only when set, so a missing row means false on
                    // reload.
                    if (Tv.PrintAllItems) AddProperty(ID, "PrintAllItems", Convert.ToInt32(((nUnderControl)Cr).PrintAllItems).ToString());

                    if (ChkHeader.Checked)
                    {
                        // Splitter positions are stored with the panel's scroll offset added, so
                        // they are positions in the unscrolled panel.
                        AddProperty(ID, "MarginTop", (MrgTop.Top + obdavoSplitContainer1.Panel2.VerticalScroll.Value).ToString());
                        // With AutoSetMargins the top margin grows to reach the header splitter:
                        // splitter Top 130 and Tv.Top 10 raise a smaller Mrgs.Top to 120.
                        if (Tv.AutoSetMargins)
                        {
                            if (Mrgs.Top < MrgTop.Top - Tv.Top) Mrgs.Top = MrgTop.Top - Tv.Top;
                        }
                    }
                    if (ChkFooter.Checked)
                    {
                        AddProperty(ID, "MarginButtom", (MrgButtom.Top + obdavoSplitContainer1.Panel2.VerticalScroll.Value).ToString());
                        if (Tv.AutoSetMargins)
                        {
                            // The bottom margin likewise grows to the footer splitter: Tv.Height
                            // 1100, splitter Top 1000 and Tv.Top 10 give at least 1100 - 990 =
                            // 110.
                            if (Mrgs.Bottom < Tv.Height - (MrgButtom.Top - Tv.Top)) Mrgs.Bottom = Tv.Height - (MrgButtom.Top - Tv.Top);
                        }
                    }
                    AddProperty(ID, "Margins", Mrgs.Left + "," + Mrgs.Top + "," + Mrgs.Right + "," + Mrgs.Bottom);
                    if (((nUnderControl)Cr).PrintOnlyUnPrinted)
                        AddProperty(ID, "PrintUnPrinted", Convert.ToInt32(((nUnderControl)Cr).PrintOnlyUnPrinted).ToString());
                    // Each print condition becomes one RelatedObjects row with the object type in
                    // Tmw, the grouping LoadReport reads back.
                    if (Tv.MyObjects.Items.Count > 0)
                    {
                        foreach (RelatedObject Rl in Tv.MyObjects.Items)
                        {
                            switch (Rl.ObjectType)
                            {
                                case ObjectType.ConditionsForPrint:
                                    if (!SpFun.NoText(Rl.Value3))
                                    {
                                        foreach (string Vl in (List<string>)Rl.Value3)
                                            AddProperty(ID, "RelatedObjects", Vl, (int)Rl.ObjectType);
                                    }
                                    break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            #region genbarcode
            // The barcode type is stored for data codes 0 and 1 only when it is above zero.
            switch (CrType)
            {
                case 0:
                case 1:
                    if (((DataControl)Cr).BarcodeType > 0)
                    {
                        AddProperty(ID, "BarcodeType", SpFun.CString(((DataControl)Cr).BarcodeType));
                    }
                    break;
            }
            #endregion

            AddProperty(ID, "Height", Cr.Height.ToString());
            AddProperty(ID, "Width", Cr.Width.ToString());
            AddProperty(ID, "Left", Cr.Left.ToString());
            AddProperty(ID, "Top", Cr.Top.ToString());
            AddProperty(ID, "BackColor", Cr.BackColor.ToArgb().ToString());
            AddProperty(ID, "ForeColor", Cr.ForeColor.ToArgb().ToString());
            if (CrType != 6)
            {
                AddProperty(ID, "Text", Cr.Text);
                AddProperty(ID, "FontStyle", ((int)Cr.Font.Style).ToString());
                AddProperty(ID, "FontName", Cr.Font.Name);
                AddProperty(ID, "FontSize", Cr.Font.Size.ToString());
            }
            // Codes 0 to 5 store TextAlignment through a LabelControl cast.
            if (CrType > -1 && CrType < 6)
                AddProperty(ID, "TextAlignment", ((int)((LabelControl)Cr).TextAlign).ToString());

            switch (CrType)
            {
                // Code 1 also stores ShowPunctuation, and stores IntValue only when it is not
                // below zero.
                case 1:
                    AddProperty(ID, "ShowPunctuation", Convert.ToByte(((DataControl)Cr).ShowPunctuation).ToString());
                    AddProperty(ID, "Format", ((DataControl)Cr).Format);
                    AddProperty(ID, "FieldSource", ((DataControl)Cr).FieldSource);
                    AddProperty(ID, "BorderLines", ((int)((LabelControl)Cr).Borders).ToString());
                    if (((DataControl)Cr).IntValue > -1) AddProperty(ID, "IntValue", ((DataControl)Cr).IntValue.ToString());
                    break;
                case 4:
                case 5:
                    AddProperty(ID, "BorderLines", ((int)((LabelControl)Cr).Borders).ToString());
                    break;
                case 0:
                case 2:
                    AddProperty(ID, "Format", ((DataControl)Cr).Format);
                    AddProperty(ID, "FieldSource", ((DataControl)Cr).FieldSource);
                    AddProperty(ID, "BorderLines", ((int)((LabelControl)Cr).Borders).ToString());
                    break;
                // An image box's picture is converted by SpFun.ConvertImageToString and written
                // with an UPDATE on the property rows already inserted for this ID.
                case 6:
                    if (((System.Windows.Forms.PictureBox)Cr).Image != null) DataFunctions.ExcuteThis("UPDATE Setting_CardsProperty SET Photo=" +
                           "'" + SpFun.ConvertImageToString(((System.Windows.Forms.PictureBox)Cr).Image, false) +
                            "'  WHERE [RowID]=" + ID.ToString());
                    AddProperty(ID, "BorderLines", ((int)((ImageBox)Cr).Borders).ToString());
                    break;
                case 9:
                    AddProperty(ID, "FieldSource", ((ImageControl)Cr).FieldSource);
                    AddProperty(ID, "BorderLines", ((int)((ImageControl)Cr).Borders).ToString());
                    break;
                case 7:
                    AddProperty(ID, "Format", ((InfoControl)Cr).Format);
                    AddProperty(ID, "InformationType", ((InfoControl)Cr).InfoType.ToString());
                    AddProperty(ID, "TextAlignment", ((int)((LabelControl)Cr).TextAlign).ToString());
                    AddProperty(ID, "BorderLines", ((int)((InfoControl)Cr).Borders).ToString());
                    break;
                case 17:
                    AddProperty(ID, "FieldSource", ((DataCheckControl)Cr).FieldSource);
                    break;
                // Code 8 removes every Xtr from FieldSource, undoing the prefix AddToDesign adds.
                case 8:
                    AddProperty(ID, "Format", ((DataControl)Cr).Format);
                    AddProperty(ID, "FieldSource", ((DataControl)Cr).FieldSource.Replace("Xtr", ""));
                    AddProperty(ID, "TextAlignment", ((int)((LabelControl)Cr).TextAlign).ToString());
                    AddProperty(ID, "BorderLines", ((int)((LabelControl)Cr).Borders).ToString());
                    break;
                // Grid boxes store their options as single rows, then rows per column named by the
                // column key. The attribute name goes in PropertyValue, with numbers in Tmw and
                // text in PropertyValue2. Columns of width 0 keep only their Width row.
                case 10:
                    AddProperty(ID, "GridObjectName", ((GridBox)Cr).GridName);
                    AddProperty(ID, "AutoHeight", Convert.ToInt32(((GridBox)Cr).AutoHeight).ToString());
                    AddProperty(ID, "HideHeader", Convert.ToInt32(((GridBox)Cr).HideHeader).ToString());
                    AddProperty(ID, "HeaderFontStyle", ((int)((GridBox)Cr).HeaderFont.Style).ToString());
                    AddProperty(ID, "HeaderFontName", ((GridBox)Cr).HeaderFont.Name);
                    AddProperty(ID, "HeaderFontSize", ((GridBox)Cr).HeaderFont.Size.ToString());
                    AddProperty(ID, "HeaderBackColor", ((GridBox)Cr).HeaderBackColor.ToArgb().ToString());
                    AddProperty(ID, "HeaderFontColor", ((GridBox)Cr).HeaderFontColor.ToArgb().ToString());
                    AddProperty(ID, "ImageHight", ((GridBox)Cr).ImageHight.ToString());
                    AddProperty(ID, "LineColor", ((GridBox)Cr).LineColor.ToArgb().ToString());
                    AddProperty(ID, "ImageHorizontal", Convert.ToInt32(((GridBox)Cr).ImageHorizontal).ToString());
                    if (!SpFun.NoText(((GridBox)Cr).ConditionFormola)) AddProperty(ID, "ConditionFormola", ((GridBox)Cr).ConditionFormola);
                    if (!SpFun.NoText(((GridBox)Cr).DataSource)) AddProperty(ID, "FieldSource", ((GridBox)Cr).DataSource);
                    foreach (eColInfo Col in ((GridBox)Cr).MyCols)
                    {
                        AddProperty(ID, Col.ClKey, "Width", (double)Col.ClWidth);
                        if (Col.ClWidth > 0)
                        {
                            if (Col.ValueCol)
                            {
                                AddProperty(ID, Col.ClKey, "ValueCol", 1);
                                AddProperty(ID, Col.ClKey, "ValueColFun", Col.FunName);
                                AddProperty(ID, Col.ClKey, "ValueCol2", Col.MainParamtrCol);
                            }
                            else
                            {
                                AddProperty(ID, Col.ClKey, "ValueCol", 0);
                            }
                            AddProperty(ID, Col.ClKey, "ValueType", (byte)Col.ValueType);
                            if (!SpFun.NoText(Col.ClFormat)) AddProperty(ID, Col.ClKey, "Format", Col.ClFormat);
                            if (!SpFun.NoText(Col.StringOption1)) AddProperty(ID, Col.ClKey, "ValueCol3", Col.StringOption1);
                            AddProperty(ID, Col.ClKey, "Align", (double)Col.TextAlign);
                        }
                    }
                    break;
                case 18:
                    AddProperty(ID, "TextAlignment", ((int)((LabelControl)Cr).TextAlign).ToString());
                    AddProperty(ID, "BorderLines", ((int)((LabelControl)Cr).Borders).ToString());
                    AddProperty(ID, "FieldSource", ((ToggleButtonControl)Cr).MainKey);
                    break;
                // Details boxes walk their child views from last to first and number them with j
                // from 0, storing each property with its number in Tmw. A closing END row carries
                // the next number.
                case 19:
                    int j = 0;
                    AddProperty(ID, "GridObjectName", ((SpDetailsBox)Cr).mDv.Name);
                    for (int i = ((SpDetailsBox)Cr).Controls.Count - 1; i > -1; i--)
                    {
                        SpDetailsView Dv = (SpDetailsView)((SpDetailsBox)Cr).Controls[i];
                        if (!SpFun.NoText(Dv.GetObject("mDvCode"))) SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'ColCode',N'" + Dv.GetString("mDvCode").Replace("'", "''") + "'");
                        if (!SpFun.NoText(Dv.GetObject("mDvName"))) SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'ColValue',N'" + Dv.GetString("mDvName").Replace("'", "''") + "'");
                        if (!SpFun.NoText(Dv.GetObject("ColName"))) SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'ColName',N'" + Dv.GetString("ColName").Replace("'", "''") + "'");
                        if (!SpFun.NoText(Dv.GetObject("ColName2"))) SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'ColName2',N'" + Dv.GetString("ColName2").Replace("'", "''") + "'");
                        if (!SpFun.NoText(Dv.GetObject("Value"))) SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'Value',N'" + Dv.GetString("Value").Replace("'", "''") + "'");
                        if (Dv.CustomBrush != null && ((SolidBrush)Dv.CustomBrush).Color != Color.Empty) SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'CustomColor',N'" + ((SolidBrush)Dv.CustomBrush).Color.ToArgb() + "'");
                        if (Dv.CustomFont != null)
                        {
                            SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'CustomFontName',N'" + Dv.CustomFont.Name.Replace("'", "''") + "'");
                            SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'CustomFontSize',N'" + Dv.CustomFont.Size.ToString() + "'");
                            SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'IsBold',N'" + Convert.ToByte(Dv.CustomFont.Bold).ToString() + "'");
                            SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'UseItalic',N'" + Convert.ToByte(Dv.CustomFont.Italic).ToString() + "'");
                            SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'IsUnderline',N'" + Convert.ToByte(Dv.CustomFont.Underline).ToString() + "'");
                        }
                        j++;
                    }
                    SpFun.InsertValues(35, "RowID,Tmw,PropertyName,PropertyValue", ID.ToString() + "," + j.ToString() + ",N'END',N''");
                    break;
            }
        }
        /// <summary>
        /// Inserts one property row with quotes doubled in name and value. A null name becomes
        /// empty, while a null value throws on Replace.
        /// </summary>
        private void AddProperty(int ID, string PrName, string PrValue)
        {
            DataFunctions.ExcuteThis("INSERT INTO Setting_CardsProperty (RowID,PropertyName,PropertyValue) VALUES "
            + "(" + ID + ",N'" + (PrName ?? "").Replace("'", "''") + "',N'" + PrValue.Replace("'", "''") + "');");
        }
        /// <summary>
        /// Same as above, plus a second text value in PropertyValue2; grid columns use it for text
        /// attributes.
        /// </summary>
        private void AddProperty(int ID, string PrName, string PrValue, string PrValue2)
        {
            DataFunctions.ExcuteThis("INSERT INTO Setting_CardsProperty (RowID,PropertyName,PropertyValue, PropertyValue2) VALUES "
            + "(" + ID + ",N'" + (PrName ?? "").Replace("'", "''") + "',N'" + (PrValue ?? "").Replace("'", "''") + "',N'" + PrValue2.Replace("'", "''") + "');");
        }
        /// <summary>
        /// Same as above, plus a number in Tmw. Integer and byte arguments also bind to this
        /// overload.
        /// </summary>
        private void AddProperty(int ID, string PrName, string PrValue, double NumValue)
        {
            DataFunctions.ExcuteThis("INSERT INTO Setting_CardsProperty (RowID,PropertyName,PropertyValue,Tmw) VALUES "
            + "(" + ID + ",N'" + (PrName ?? "").Replace("'", "''") + "',N'" + (PrValue ?? "").Replace("'", "''") + "'," + NumValue + ");");
        }
        /// <summary>
        /// Inserts the Setting_CardsRows row with a location band: 0 when Header is on and the
        /// control's top plus Tv.Top is above the header splitter, 2 when Footer is on and it is
        /// below the footer splitter, otherwise 1. With Tv.Top 10, control Top 50 and the header at
        /// 80, 60 &lt; 80 gives band 0. For the header row Cr is Tv itself, so twice Tv.Top is
        /// tested.
        /// </summary>
        private void SaveControl(string CrName, Control Cr, int CrType)
        {

            byte Loca = 1;
            if (ChkHeader.Checked && Cr.Top + Tv.Top < MrgTop.Top) Loca = 0;
            else if (ChkFooter.Checked && Cr.Top + Tv.Top > MrgButtom.Top) Loca = 2;
            DataFunctions.ExcuteThis("INSERT INTO [Setting_CardsRows] " +
               "(CardGuide,GuideName,ControlType,ColLocation) " +
               "VALUES" +
            "('" + MyCardGuide + "',N'" + (CrName ?? "").Replace("'", "''") + "'," + CrType + "," + Loca.ToString() + ");");
            // The new row's key is read as the card's MAX(AutoKey) and keys all its property rows.
            AddProperties((int)SpFun.GetNumber("SELECT MAX(AutoKey) FROM Setting_CardsRows WHERE CardGuide='" + MyCardGuide + "'", DataAccessingType.User), Cr, CrType);
            // The page setup's printer is stored for the card again on every saved control.
            DatabaseProperties.SetPrinterNameForType(MyCardGuide, PgSetup.Printer);
        }
        /// <summary>
        /// Opens page setup with the current settings. On OK it applies the new margins and sizes
        /// Tv to the paper scaled by the percentages. Errors are reported through
        /// DatabaseVoids.ShowError.
        /// </summary>
        private void BtAdjust_Click(object sender, EventArgs e)
        {
            try
            {
                XtrPaperSetup? PgStp = new FrmPaperSetup().ShowDialog(PgSetup);
                if (PgStp.HasValue)
                {
                    PgSetup = (XtrPaperSetup)PgStp;
                    Tv.Margins = PgSetup.Margins;
                    Tv.Size = new System.Drawing.Size((int)(PgSetup.PaperSize.Width * WidthPercentage) / 100,
                (int)(PgSetup.PaperSize.Height * HeightPercentage) / 100);
                }
            }
            catch (Exception ex) { DatabaseVoids.ShowError(ex, "Page Setup"); }
        }
        /// <summary>
        /// Shows a print dialog on MyDoc after setting the left margin of the dialog's default page
        /// settings to 0. The dialog result is not used.
        /// </summary>
        private void BtPrinter_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.PrintDialog PrintDlg = new PrintDialog();
            PrintDlg.Document = MyDoc;
            PrintDlg.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            PrintDlg.ShowDialog();
        }

        /// <summary>
        /// The four alignment buttons pass their side to Tv.AlignSelectedControls.
        /// </summary>
        private void BtAlUp_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Top);
        }

        private void BtAlDn_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Bottom);
        }

        private void BtAlLft_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Left);
        }

        private void BtAlRt_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Right);
        }
        
        /// <summary>
        /// Toolbar additions start centered at NewCrLft, 50 from the top.
        /// </summary>
        private void BtText_Click(object sender, EventArgs e)
        {
            Tv.AddLabel(Translator.Term("Text1"), Color.Transparent, Color.Black, NewCrLft, 50, 150, 25);
        }
        /// <summary>
        /// Left edge that centers a 150-wide box: a Tv width of 850 gives 425 - 75 = 350.
        /// </summary>
        private int NewCrLft
        {
            get
            {
                return (Tv.Width / 2) - (150 / 2);
            }
        }
        private void BtRectangle_Click(object sender, EventArgs e)
        {
            Tv.AddRectangle(Color.Transparent, Color.Black, NewCrLft, 50, 150, 25);
        }
        private void BtImage_Click(object sender, EventArgs e)
        {
            Tv.AddImage((Image)null, NewCrLft, 50, 150, 150);
        }
        /// <summary>
        /// Adds an info box with index 6, the index AddToDesign uses for DateMonth.
        /// </summary>
        private void TsInfo_Click(object sender, EventArgs e)
        {
            Tv.AddInfo(6, Color.Transparent,
                        Color.Black, NewCrLft, 50, 150, 25);
        }
        /// <summary>
        /// Shows or hides the header splitter. When it is hidden with AutoSetMargins on, the top of
        /// Tv.Margin becomes 0.
        /// </summary>
        private void ChkHeader_CheckedChanged(object sender, EventArgs e)
        {
            MrgTop.Visible = ChkHeader.Checked;
            if (Tv.AutoSetMargins && !MrgTop.Visible) Tv.Margin = new Padding(Tv.Margin.Left, 0, Tv.Margin.Left, Tv.Margin.Bottom);
            PrepareMrgs();
        }
        private void ChkFooter_CheckedChanged(object sender, EventArgs e)
        {
            MrgButtom.Visible = ChkFooter.Checked;
            if (Tv.AutoSetMargins && !MrgButtom.Visible) Tv.Margin = new Padding(Tv.Margin.Left, Tv.Margin.Top, Tv.Margin.Left, 0);
            PrepareMrgs();
        }
        /// <summary>
        /// Moves both splitters to the panel's left edge and sets their CutWidth to 20 while the
        /// vertical scrollbar shows, otherwise 0.
        /// </summary>
        private void PrepareMrgs()
        {
            MrgButtom.Left = MrgTop.Left = 0;
            MrgButtom.CutWidth = MrgTop.CutWidth = obdavoSplitContainer1.Panel2.VerticalScroll.Visible ? 20 : 0;
        }
        /// <summary>
        /// Gives every selected control the largest height (25, 40 and 30 all become 40), then
        /// redraws the selection boxes.
        /// </summary>
        private void BtToByTall_Click(object sender, EventArgs e)
        {
            int CurHieht = 0;
            foreach (Control MyCr in Tv.SelectedControls)
            {
                if (CurHieht < MyCr.Height) CurHieht = MyCr.Height;
            }
            foreach (Control MyCr in Tv.SelectedControls)
            {
                MyCr.Height = CurHieht;
            }
            Tv.Refresh();
            Tv.DrawSelectedBoxes();
        }
        /// <summary>
        /// Gives every selected control the smallest height. Frst seeds the minimum from the first
        /// control, because a start of 0 would never be beaten. Heights 25, 40 and 30 all become
        /// 25.
        /// </summary>
        private void BtByShort_Click(object sender, EventArgs e)
        {
            int CurHieht = 0;
            bool Frst = true;
            foreach (Control MyCr in Tv.SelectedControls)
            {
                if (CurHieht > MyCr.Height || Frst)
                {
                    Frst = false;
                    CurHieht = MyCr.Height;
                }
            }
            foreach (Control MyCr in Tv.SelectedControls)
            {
                MyCr.Height = CurHieht;
            }
            Tv.Refresh();
            Tv.DrawSelectedBoxes();
        }

        /// <summary>
        /// Width counterpart of the tallest rule: every selected control takes the widest width.
        /// </summary>
        private void BtByWidth_Click(object sender, EventArgs e)
        {
            int CurHieht = 0;
            foreach (Control MyCr in Tv.SelectedControls)
            {
                if (CurHieht < MyCr.Width) CurHieht = MyCr.Width;
            }
            foreach (Control MyCr in Tv.SelectedControls)
            {
                MyCr.Width = CurHieht;
            }
            Tv.Refresh();
            Tv.DrawSelectedBoxes();
        }

        /// <summary>
        /// Every selected control takes the narrowest width, with the minimum seeded from the first
        /// control.
        /// </summary>
        private void BtByThin_Click(object sender, EventArgs e)
        {
            int CurHieht = 0;
            bool Frst = true;
            foreach (Control MyCr in Tv.SelectedControls)
            {
                if (CurHieht > MyCr.Width || Frst)
                {
                    Frst = false;
                    CurHieht = MyCr.Width;
                }
            }
            foreach (Control MyCr in Tv.SelectedControls)
            {
                MyCr.Width = CurHieht;
            }
            Tv.Refresh();
            Tv.DrawSelectedBoxes();
        }

        /// <summary>
        /// Opens the script editor on LocalJavaScript. The text is replaced only when the editor
        /// returns true, and it is saved with the card.
        /// </summary>
        private void BtJava_Click(object sender, EventArgs e)
        {
            StringAndBool ReSt = new FrmJavascriptEditor().ShowMe(LocalJavaScript, ProgramLanguage.Term("Welcome"));
            if (ReSt.BoolValue)
                LocalJavaScript = ReSt.StringValue;
        }

        private void FrmCardDesign_FormLoaded(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every close asks whether to save and runs SaveData on Yes, including its name check.
        /// </summary>
        private void FrmCardDesign_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SpFun.BooleanMessegeYesNo("Save?"))
                SaveData();
        }

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        /// <summary>
        /// Tree of placeable fields; double-clicking a node puts it on the canvas.
        /// </summary>
        private ControlsTree MyTree;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        /// <summary>
        /// Combo listing the canvas and its elements; its index drives the canvas selection and the
        /// property grid.
        /// </summary>
        private Dalratra.Controls.EnterData.EnterComboData CmbItems;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private Dalratra.Controls.VSControls.ObdavoToolStrip ObdavoTs;
        /// <summary>
        /// Design canvas. Its children are the card elements, and the canvas itself is saved as the
        /// header row.
        /// </summary>
        private nUnderControl Tv;
        /// <summary>
        /// Property grid for the selected element or elements. Its NeedToReDraw event repaints the
        /// canvas.
        /// </summary>
        private ObdavoGridProperties EGp;
        private EvteRio.Windows.iGridLib.iGCellStyle obdavoGridProperties1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle obdavoGridProperties1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle obdavoGridProperties1RowTextColCellStyle;
        private Elegant.Ui.Label Lp;
        private System.Windows.Forms.ToolStripTextBox TxReportName;
        private Dalratra.Controls.VSControls.ObdavoToolStripButton BTSave;
        private Dalratra.Controls.VSControls.ObdavoToolStripButton BtAdjust;
        private System.Windows.Forms.ToolStripButton BtPrinter;
        private System.Drawing.Printing.PrintDocument PTnt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtAlUp;
        private System.Windows.Forms.ToolStripButton BtAlDn;
        private System.Windows.Forms.ToolStripButton BtAlLft;
        private System.Windows.Forms.ToolStripButton BtAlRt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton TsInfo;
        /// <summary>
        /// Draggable splitters marking the footer and header bands. Their Top values are saved as
        /// MarginButtom and MarginTop.
        /// </summary>
        private XtrSplitter MrgButtom;
        private XtrSplitter MrgTop;
        private Dalratra.Controls.VSControls.ToolStripCheckBox ChkHeader;
        private Dalratra.Controls.VSControls.ToolStripCheckBox ChkFooter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton BtToByTall;
        private System.Windows.Forms.ToolStripButton BtByShort;
        private System.Windows.Forms.ToolStripButton BtByWidth;
        private System.Windows.Forms.ToolStripButton BtByThin;
        private System.Windows.Forms.ToolStripButton BtJava;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a split container: on the left the tree, item combo, property grid and message
        /// label; on the right a silver scrolling panel with the white 850x1100 canvas and its two
        /// hidden margin splitters. Above sits a toolstrip with save, name box, page setup,
        /// alignment, add, header and footer, size and script buttons. It also wires the canvas
        /// add, remove and selection events this class relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardDesign));
            obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            Lp = new Elegant.Ui.Label();
            EGp = new ObdavoGridProperties();
            obdavoGridProperties1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            obdavoGridProperties1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            CmbItems = new Dalratra.Controls.EnterData.EnterComboData();
            MyTree = new ControlsTree();
            obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            MrgButtom = new XtrSplitter();
            MrgTop = new XtrSplitter();
            Tv = new nUnderControl();
            obdavoGridProperties1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            ObdavoTs = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            BTSave = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            TxReportName = new System.Windows.Forms.ToolStripTextBox();
            BtAdjust = new Dalratra.Controls.VSControls.ObdavoToolStripButton();
            BtPrinter = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            BtAlUp = new System.Windows.Forms.ToolStripButton();
            BtAlDn = new System.Windows.Forms.ToolStripButton();
            BtAlLft = new System.Windows.Forms.ToolStripButton();
            BtAlRt = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            TsInfo = new System.Windows.Forms.ToolStripButton();
            ChkHeader = new Dalratra.Controls.VSControls.ToolStripCheckBox();
            ChkFooter = new Dalratra.Controls.VSControls.ToolStripCheckBox();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            BtToByTall = new System.Windows.Forms.ToolStripButton();
            BtByShort = new System.Windows.Forms.ToolStripButton();
            BtByWidth = new System.Windows.Forms.ToolStripButton();
            BtByThin = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            BtJava = new System.Windows.Forms.ToolStripButton();
            PTnt = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(obdavoSplitContainer1)).BeginInit();
            obdavoSplitContainer1.Panel1.SuspendLayout();
            obdavoSplitContainer1.Panel2.SuspendLayout();
            obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(EGp)).BeginInit();
            ObdavoTs.SuspendLayout();
            SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            obdavoSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            obdavoSplitContainer1.Location = new System.Drawing.Point(0, 44);
            obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            obdavoSplitContainer1.Panel1.Controls.Add(Lp);
            obdavoSplitContainer1.Panel1.Controls.Add(EGp);
            obdavoSplitContainer1.Panel1.Controls.Add(CmbItems);
            obdavoSplitContainer1.Panel1.Controls.Add(MyTree);
            obdavoSplitContainer1.Panel1.Controls.Add(obdavoLabel1);
            obdavoSplitContainer1.Panel1Word = "";
            obdavoSplitContainer1.Panel2.AutoScroll = true;
            obdavoSplitContainer1.Panel2.BackColor = System.Drawing.Color.Silver;
            obdavoSplitContainer1.Panel2.Controls.Add(MrgButtom);
            obdavoSplitContainer1.Panel2.Controls.Add(MrgTop);
            obdavoSplitContainer1.Panel2.Controls.Add(Tv);
            obdavoSplitContainer1.Panel2Word = "";
            obdavoSplitContainer1.Size = new System.Drawing.Size(914, 471);
            obdavoSplitContainer1.SplitterDistance = 311;
            obdavoSplitContainer1.TabIndex = 0;
            // 
            // Lp
            // 
            Lp.AutoSize = false;
            Lp.Dock = System.Windows.Forms.DockStyle.Bottom;
            Lp.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            Lp.Id = "8a4f2c61-3d7b-4e19-b0a5-2f6c9e1d7a30";
            Lp.Location = new System.Drawing.Point(0, 439);
            Lp.Name = "Lp";
            Lp.Size = new System.Drawing.Size(311, 32);
            Lp.TabIndex = 4;
            Lp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            Lp.UseVisualThemeForForeground = false;
            // 
            // EGp
            // 
            EGp.AllowRemoveSeparateCol = true;
            EGp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EGp.AutoFillColumnSize = true;
            EGp.AutoSetColsWidth = false;
            EGp.Color_CurrentCell = System.Drawing.Color.Empty;
            EGp.Color_HoverCell = System.Drawing.Color.Empty;
            EGp.DefaultAutoGroupRow.Height = 19;
            EGp.DefaultCol.CellStyle = obdavoGridProperties1DefaultCellStyle;
            EGp.DefaultCol.ColHdrStyle = obdavoGridProperties1DefaultColHdrStyle;
            EGp.DefaultRow.Height = 19;
            EGp.DefaultRow.NormalCellHeight = 19;
            EGp.EndEditByArrows = true;
            EGp.FieldsToFill = "";
            EGp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            EGp.Header.Height = 20;
            EGp.Location = new System.Drawing.Point(2, 275);
            EGp.MyLabel = Lp;
            EGp.Name = "EGp";
            EGp.RecalcCol1 = false;
            EGp.RowHieght = 19;
            EGp.Size = new System.Drawing.Size(306, 149);
            EGp.SortByLevels = true;
            EGp.TabIndex = 3;
            EGp.TextWord = "";
            EGp.UniqueRowKey = false;
            EGp.UseProgramStyle = true;
            EGp.UseUltraColors = false;
            EGp.Word = "";
            EGp.NeedToReDraw += new System.EventHandler(EGp_NeedToReDraw);
            // 
            // CmbItems
            // 
            CmbItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CmbItems.CharsList = "";
            CmbItems.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbItems.DroppedDown = false;
            CmbItems.Editable = false;
            CmbItems.FormatInfo = null;
            CmbItems.FormatString = "";
            CmbItems.FormattingEnabled = false;
            CmbItems.Id = "c71e5b94-0f28-4a6d-9b3e-5d8a1f4c2e67";
            CmbItems.IsNeeded = false;
            CmbItems.LabelAreaWidthTemplate = "";
            CmbItems.LoadFromTable = "";
            CmbItems.Location = new System.Drawing.Point(10, 251);
            CmbItems.MinimumSize = new System.Drawing.Size(150, 21);
            CmbItems.Name = "CmbItems";
            CmbItems.SaveInField = "";
            CmbItems.Size = new System.Drawing.Size(292, 21);
            CmbItems.Sorted = false;
            CmbItems.TabIndex = 2;
            CmbItems.TermValueMember = "";
            CmbItems.TextEditorWidth = 90;
            CmbItems.ValueText = "";
            CmbItems.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            CmbItems.Word = "Items";
            CmbItems.SelectedIndexChanged += new System.EventHandler(CmbItems_SelectedIndexChanged);
            // 
            // MyTree
            // 
            MyTree.AllControls = true;
            MyTree.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MyTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            MyTree.ImageIndex = 0;
            MyTree.Location = new System.Drawing.Point(0, 30);
            MyTree.Name = "MyTree";
            MyTree.RightToLeftLayout = true;
            MyTree.SelectedImageIndex = 0;
            MyTree.Size = new System.Drawing.Size(311, 216);
            MyTree.TabIndex = 0;
            MyTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(MyTree_NodeMouseDoubleClick);
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            obdavoLabel1.AutoSize = false;
            obdavoLabel1.Id = "4e9d3a72-6c15-4f8b-a2d0-9b7e1c5f3a84";
            obdavoLabel1.Location = new System.Drawing.Point(0, 2);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new System.Drawing.Size(311, 25);
            obdavoLabel1.TabIndex = 1;
            obdavoLabel1.Text = "Controls";
            obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel1.Word = "Controls";
            // 
            // MrgButtom
            // 
            MrgButtom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            MrgButtom.Cursor = System.Windows.Forms.Cursors.HSplit;
            MrgButtom.CutWidth = 0;
            MrgButtom.Location = new System.Drawing.Point(0, 1064);
            MrgButtom.MaximumSize = new System.Drawing.Size(9000, 6);
            MrgButtom.MinimumSize = new System.Drawing.Size(0, 6);
            MrgButtom.Name = "MrgButtom";
            MrgButtom.Size = new System.Drawing.Size(560, 6);
            MrgButtom.TabIndex = 0;
            MrgButtom.Text = "xtrSplitter1";
            MrgButtom.Visible = false;
            // 
            // MrgTop
            // 
            MrgTop.Cursor = System.Windows.Forms.Cursors.HSplit;
            MrgTop.CutWidth = 0;
            MrgTop.Location = new System.Drawing.Point(0, 27);
            MrgTop.MaximumSize = new System.Drawing.Size(9000, 6);
            MrgTop.MinimumSize = new System.Drawing.Size(0, 6);
            MrgTop.Name = "MrgTop";
            MrgTop.Size = new System.Drawing.Size(560, 6);
            MrgTop.TabIndex = 0;
            MrgTop.Text = "xtrSplitter1";
            MrgTop.Visible = false;
            // 
            // Tv
            // 
            Tv.AllowResize = true;
            Tv.BackColor = System.Drawing.Color.White;
            Tv.Location = new System.Drawing.Point(10, 10);
            Tv.Name = "Tv";
            Tv.Size = new System.Drawing.Size(850, 1100);
            Tv.TabIndex = 0;
            Tv.Text = "nUnderControl1";
            Tv.SelectedItemsChanged += new System.EventHandler(Tv_SelectedItemsChanged);
            Tv.ControlAdded += new System.Windows.Forms.ControlEventHandler(Tv_ControlAdded);
            Tv.ControlRemoved += new System.Windows.Forms.ControlEventHandler(Tv_ControlRemoved);
            // 
            // formFrameSkinner
            // 
            formFrameSkinner.Form = this;
            // 
            // ObdavoTs
            // 
            ObdavoTs.AutoSize = false;
            ObdavoTs.BackColor = System.Drawing.Color.Transparent;
            ObdavoTs.Font = new System.Drawing.Font("Segoe UI", 9F);
            ObdavoTs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            ObdavoTs.ImageScalingSize = new System.Drawing.Size(40, 40);
            ObdavoTs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            BTSave,
            TxReportName,
            BtAdjust,
            BtPrinter,
            toolStripSeparator1,
            BtAlUp,
            BtAlDn,
            BtAlLft,
            BtAlRt,
            toolStripSeparator2,
            toolStripButton1,
            toolStripButton2,
            toolStripButton3,
            TsInfo,
            ChkHeader,
            ChkFooter,
            toolStripSeparator3,
            BtToByTall,
            BtByShort,
            BtByWidth,
            BtByThin,
            toolStripSeparator4,
            BtJava});
            ObdavoTs.Location = new System.Drawing.Point(0, 0);
            ObdavoTs.Name = "ObdavoTs";
            ObdavoTs.Size = new System.Drawing.Size(914, 44);
            ObdavoTs.TabIndex = 1;
            // 
            // BTSave
            // 
            BTSave.AutoSetText = false;
            BTSave.AutoSize = false;
            BTSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BTSave.Image = ((System.Drawing.Image)(resources.GetObject("BTSave.Image")));
            BTSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BTSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            BTSave.Name = "BTSave";
            BTSave.Size = new System.Drawing.Size(41, 41);
            BTSave.Text = "Save";
            BTSave.Word = "Save";
            BTSave.Click += new System.EventHandler(BTSave_Click);
            // 
            // TxReportName
            // 
            TxReportName.AutoSize = false;
            TxReportName.Name = "TxReportName";
            TxReportName.Size = new System.Drawing.Size(150, 44);
            // 
            // BtAdjust
            // 
            BtAdjust.AutoSetText = false;
            BtAdjust.AutoSize = false;
            BtAdjust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            BtAdjust.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtAdjust.Image = ((System.Drawing.Image)(resources.GetObject("BtAdjust.Image")));
            BtAdjust.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtAdjust.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtAdjust.Name = "BtAdjust";
            BtAdjust.Size = new System.Drawing.Size(43, 41);
            BtAdjust.Text = "PageSetup";
            BtAdjust.Word = "PageSetup";
            BtAdjust.Click += new System.EventHandler(BtAdjust_Click);
            // 
            // BtPrinter
            // 
            BtPrinter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtPrinter.Image = ((System.Drawing.Image)(resources.GetObject("BtPrinter.Image")));
            BtPrinter.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtPrinter.Name = "BtPrinter";
            BtPrinter.Size = new System.Drawing.Size(44, 41);
            BtPrinter.Click += new System.EventHandler(BtPrinter_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // BtAlUp
            // 
            BtAlUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtAlUp.Image = ((System.Drawing.Image)(resources.GetObject("BtAlUp.Image")));
            BtAlUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtAlUp.Name = "BtAlUp";
            BtAlUp.Size = new System.Drawing.Size(44, 41);
            BtAlUp.Click += new System.EventHandler(BtAlUp_Click);
            // 
            // BtAlDn
            // 
            BtAlDn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtAlDn.Image = ((System.Drawing.Image)(resources.GetObject("BtAlDn.Image")));
            BtAlDn.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtAlDn.Name = "BtAlDn";
            BtAlDn.Size = new System.Drawing.Size(44, 41);
            BtAlDn.Click += new System.EventHandler(BtAlDn_Click);
            // 
            // BtAlLft
            // 
            BtAlLft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtAlLft.Image = ((System.Drawing.Image)(resources.GetObject("BtAlLft.Image")));
            BtAlLft.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtAlLft.Name = "BtAlLft";
            BtAlLft.Size = new System.Drawing.Size(44, 41);
            BtAlLft.Click += new System.EventHandler(BtAlLft_Click);
            // 
            // BtAlRt
            // 
            BtAlRt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtAlRt.Image = ((System.Drawing.Image)(resources.GetObject("BtAlRt.Image")));
            BtAlRt.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtAlRt.Name = "BtAlRt";
            BtAlRt.Size = new System.Drawing.Size(44, 41);
            BtAlRt.Click += new System.EventHandler(BtAlRt_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(44, 41);
            toolStripButton1.Text = "Text";
            toolStripButton1.Click += new System.EventHandler(BtText_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(44, 41);
            toolStripButton2.Text = "Rectangle";
            toolStripButton2.Click += new System.EventHandler(BtRectangle_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(44, 41);
            toolStripButton3.Text = "Image";
            toolStripButton3.Click += new System.EventHandler(BtImage_Click);
            // 
            // TsInfo
            // 
            TsInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            TsInfo.Image = ((System.Drawing.Image)(resources.GetObject("TsInfo.Image")));
            TsInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            TsInfo.Name = "TsInfo";
            TsInfo.Size = new System.Drawing.Size(44, 41);
            TsInfo.Click += new System.EventHandler(TsInfo_Click);
            // 
            // ChkHeader
            // 
            ChkHeader.Checked = false;
            ChkHeader.Name = "ChkHeader";
            ChkHeader.Size = new System.Drawing.Size(64, 41);
            ChkHeader.Text = "Header";
            ChkHeader.Word = "Header";
            ChkHeader.CheckedChanged += new System.EventHandler(ChkHeader_CheckedChanged);
            // 
            // ChkFooter
            // 
            ChkFooter.Checked = false;
            ChkFooter.Name = "ChkFooter";
            ChkFooter.Size = new System.Drawing.Size(60, 41);
            ChkFooter.Text = "Footer";
            ChkFooter.Word = "Footer";
            ChkFooter.CheckedChanged += new System.EventHandler(ChkFooter_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            // 
            // BtToByTall
            // 
            BtToByTall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtToByTall.Image = ((System.Drawing.Image)(resources.GetObject("BtToByTall.Image")));
            BtToByTall.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtToByTall.Name = "BtToByTall";
            BtToByTall.Size = new System.Drawing.Size(44, 41);
            BtToByTall.Click += new System.EventHandler(BtToByTall_Click);
            // 
            // BtByShort
            // 
            BtByShort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtByShort.Image = ((System.Drawing.Image)(resources.GetObject("BtByShort.Image")));
            BtByShort.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtByShort.Name = "BtByShort";
            BtByShort.Size = new System.Drawing.Size(44, 41);
            BtByShort.Click += new System.EventHandler(BtByShort_Click);
            // 
            // BtByWidth
            // 
            BtByWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtByWidth.Image = ((System.Drawing.Image)(resources.GetObject("BtByWidth.Image")));
            BtByWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtByWidth.Name = "BtByWidth";
            BtByWidth.Size = new System.Drawing.Size(44, 44);
            BtByWidth.Click += new System.EventHandler(BtByWidth_Click);
            // 
            // BtByThin
            // 
            BtByThin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtByThin.Image = ((System.Drawing.Image)(resources.GetObject("BtByThin.Image")));
            BtByThin.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtByThin.Name = "BtByThin";
            BtByThin.Size = new System.Drawing.Size(44, 44);
            BtByThin.Click += new System.EventHandler(BtByThin_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 6);
            // 
            // BtJava
            // 
            BtJava.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtJava.Image = global::Dalratra.Properties.Resources.Pic087;
            BtJava.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtJava.Name = "BtJava";
            BtJava.Size = new System.Drawing.Size(44, 44);
            BtJava.Click += new System.EventHandler(BtJava_Click);
            // 
            // FrmCardDesign
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(914, 515);
            Controls.Add(obdavoSplitContainer1);
            Controls.Add(ObdavoTs);
            Font = new System.Drawing.Font("Tahoma", 8.5F);
            Name = "FrmCardDesign";
            Text = "CardDesign";
            Word = "CardDesign";
            FormLoaded += new System.EventHandler(FrmCardDesign_FormLoaded);
            Load += new System.EventHandler(FrmCardDesign_Load);
            ((System.ComponentModel.ISupportInitialize)(Errp)).EndInit();
            obdavoSplitContainer1.Panel1.ResumeLayout(false);
            obdavoSplitContainer1.Panel1.PerformLayout();
            obdavoSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(obdavoSplitContainer1)).EndInit();
            obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(EGp)).EndInit();
            ObdavoTs.ResumeLayout(false);
            ObdavoTs.PerformLayout();
            ResumeLayout(false);
        }
    }
}
