/*
 * Applies a stored layout to a Windows Forms control tree. It reads rows of per-control property
 * settings and child-control definitions from two DataTables, sets properties on each control,
 * creates its children, and recurses into them. PrepareControl is the entry point and handles each
 * control in three passes: it sets properties, runs type-specific finishing, and then builds
 * children. Grids leave early and load their columns through LoadGridCols. The SetControl
 * overloads handle properties that only some control types understand. Group boxes are registered
 * in the shared _tmpFrmToLoad.ControlsToRefresh map.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Windows;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Control = System.Windows.Forms.Control;
using Label = Elegant.Ui.Label;
using TextBox = Elegant.Ui.TextBox;
using ComboBox = Elegant.Ui.ComboBox;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
       /// <summary>
       /// Returns the prepared control. This is usually Cr itself, but for SpToolDynamic it is
       /// whatever SetControl returns. CrID selects this control's rows in PrDt and its children in
       /// CrDt, and MainCr is the container the control sits in.
       /// </summary>
       public static Control PrepareControl(int CrID, Control Cr, Control MainCr, DataTable CrDt, DataTable PrDt, bool RightTLeft,bool ArLan,ControlType Ctp)
        {


            // CIdent and oldpIde build the column-name prefix for the child filter. A form uses
            // "Form_Parent_", and any other control uses "mainCaption_" followed by its own name.
            string CIdent = Cr.Name;
            string oldpIde = "mainCaption_" + CIdent + "_";
            bool LoadP = true;
            switch (Ctp)
            {
                case ControlType.Form:
                    CIdent = "Parent";
                    oldpIde = "Form_" + CIdent + "_";
                    // For a form LoadP is false, so stored left and top values are ignored and the
                    // form's position is not overridden.
                    LoadP = false;
                    break;
            }
            DataView DV = new DataView(PrDt);
            // Only property rows whose ownerid equals CrID belong to this control. ToTable() takes
            // a snapshot, so later changes to DV.RowFilter do not disturb this loop.
            DV.RowFilter = "ownerid = " + CrID;
            foreach (DataRow Dr in DV.ToTable().Rows)
            {
                // The property name is lowercased, so matching is case-insensitive. Each common
                // property below ends with continue, so its row never reaches the type-specific
                // switch further down.
                string PrName = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
                switch (PrName)
                {
                    case "text":
                        Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                        continue;
                    case "backcolor":
                        // The back colour is applied only to Elegant.Ui controls. Their visual
                        // theme background is switched off first, because otherwise the theme
                        // would paint over the colour.
                        var BArB = SpFun.CColor(Dr["PropertyValue"]);
                        var CrEr=( Cr as Elegant.Ui.Control);
                        if (Cr is Elegant.Ui.Control){
                                ((Elegant.Ui.Control) Cr).UseVisualThemeForBackground = false;
                                CrEr.BackColor = BArB;
                        }
                        continue;
                    case "font":
                        // Only the font size changes, and the family is kept. Values of 3 or below
                        // are ignored: a value of 2 leaves the font as it is, while 10 gives a
                        // 10-point font of the same family.
                        if(SpFun.CNumber(Dr["PropertyValue"])>3)
                            Cr.Font=new Font(Cr.Font.Name,(float)SpFun.CNumber(Dr["PropertyValue"]));
                        continue;
                    case "visible":
                        Cr.Visible=SpFun.CBoolean(Dr["PropertyValue"]);
                        continue;
                    case "tabstop":
                        Cr.TabStop = SpFun.CBoolean(Dr["PropertyValue"]) ;
                        continue;
                    case "tabindex":
                        Cr.TabIndex = SpFun.CInt(Dr["PropertyValue"]);
                        continue;
                    case "width":
                        Cr.Width = SpFun.CInt(Dr["PropertyValue"]);
                        continue;
                    case "height":
                        Cr.Height=SpFun.CInt(Dr["PropertyValue"]);
                        continue;
                    case "left":
                        if(LoadP)Cr.Left= SpFun.CInt(Dr["PropertyValue"]);
                        continue;
                    case "top":
                        if (LoadP)Cr.Top = SpFun.CInt(Dr["PropertyValue"]);
                        continue;
                    case "name":
                        Cr.Name = SpFun.CString(Dr["PropertyValue"]);
                        continue;
                    case "datacondition":
                        ((DataForm) Cr).DataCondition= SpFun.CString(Dr["PropertyValue"]);
                        continue;
                    case "equation":
                        SetEquation(Cr, SpFun.CString(Dr["PropertyValue"]));
                        continue;
                    case "captionwidth":
                        // Only XtrDataCombo and TextBox-based controls have a caption area. The
                        // stored integer is turned into a width template by SetLabelWidth.
                        if(Cr is XtrDataCombo)(Cr as ComboBox).LabelAreaWidthTemplate = SetLabelWidth(SpFun.CInt(Dr["PropertyValue"]));
                        else if(Cr is TextBox)(Cr as TextBox).LabelAreaWidthTemplate = SetLabelWidth(SpFun.CInt(Dr["PropertyValue"]));
                        continue;
                }
                // Rows that no common property matched reach this switch. The row is passed to the
                // SetControl overload for the declared ControlType, which picks out the properties
                // it knows.
                switch (Ctp)
                {
                    case ControlType.Custom:
                        switch (Cr.GetType().Name)
                        {
                          case "XtraDataMultiSelect":
                                SetControl((XtrSearchData)Cr, Dr, ArLan);
                                
                                break;   
                        }
                        break;
                    case ControlType.Image:
                        SetControl((EnterImageData) Cr, Dr,ArLan,MainCr);
                        break;
                        case ControlType.Label:
                        SetControl((Label) Cr, Dr,ArLan);
                        break;
                        case ControlType.ButtonControl:
                        SetControl((Elegant.Ui.Button) Cr, Dr,ArLan);
                        break;
                        case ControlType.TextBox:
                        SetControl((XtrDataText) Cr, Dr, ArLan);
                        break;
                        case ControlType.Search:
                            // A Search control can be either a combo or a search box, because the
                            // child-creation step below chooses between them. The cast therefore
                            // follows the runtime type.
                            if (Cr.GetType() == typeof (XtrDataCombo))SetControl((XtrDataCombo)Cr, Dr, ArLan);
                            else SetControl((XtrSearchData)Cr, Dr, ArLan);
                        break;
                        case ControlType.NumberBox:
                        SetControl((XtrDataNumber) Cr, Dr, ArLan);
                        break;
                        case ControlType.Time:
                        SetControl((XtrDataTime) Cr, Dr, ArLan);
                        break;
                        case ControlType.DateBox:
                        SetControl((XtrDataDate) Cr, Dr, ArLan);
                        break;
                        case ControlType.CheckBox:
                        SetControl((EnterCheckBoxData) Cr, Dr, ArLan);
                        break;
                        case ControlType.TabControl:
                        SetControl((SpTabControl) Cr, Dr,ArLan);
                        break;
                        case ControlType.GroupBox:
                        SetControl((ObdavoGroupBox) Cr, MainCr, Dr, ArLan);
                        break;
                        case ControlType.Grid:
                        SetControl((XtrEnterDataGrid) Cr,  Dr, ArLan);
                        break;
                        case ControlType.SpToolDynamic:
                        // Cr is replaced by the returned control, so any remaining property rows
                        // are applied to that control and it is what gets returned.
                        Cr = SetControl( Cr, Dr, ArLan);
                        break;
                        case ControlType.Form:
                        SetControl((FormDataEntryXtra) Cr, Dr, ArLan);
                        break;
                }
            }

            // This second pass runs after all property rows have been applied, so captions and
            // sizes are already final when PrepareMe is called.
            switch (Ctp)
            {
                case ControlType.TextBox:
                case ControlType.NumberBox:
                case ControlType.DateBox:
                    SetCrCaptionWidth((TextBox) Cr, Ctp);
                    break;
                case ControlType.Search:
                    if (MainCr is ObdavoGroupBox)
                    {
                        if (Cr is XtrSearchData) ((XtrSearchData) Cr).PrepareMe();
                    }
                    break;
                case ControlType.Grid:
                    LoadGridCols((XtrEnterDataGrid) Cr, PrDt,CrID);
                    // A grid returns here. It is not passed to SetPreparedForCr and never gets
                    // child controls from CrDt.
                    return Cr;
            }
            SetPreparedForCr(Cr);
               
            DataView CrDV = new DataView(CrDt);
            // The children are the rows in CrDt whose prefixed owner-id column equals CrID.
            CrDV.RowFilter = oldpIde + @"_owner_id = " + CrID+"";
            ControlType CCT;
            bool LD;
            foreach (DataRow Dr in CrDV.ToTable().Rows)
            {
                LD = true;
                Control Nwc = null;
                // ControlType is stored as an integer and is cast straight to the enum. An
                // unmatched value leaves Nwc null, and that row is skipped.
                CCT = (ControlType) SpFun.CInt(Dr["ControlType"]);
                switch (CCT)
                {
                    case ControlType.Search:
                        // DV is reused here to find the property rows whose parentid is the
                        // child's code. The first row's value picks the search style: 1 gives an
                        // XtrDataCombo. No rows, or any other value, gives an XtrSearchData.
                        DV.RowFilter = "parentid = " + Dr["PredefinedValuesCode"];
                        int SearchType = 0;
                        if (DV.ToTable().Rows.Count > 0) SearchType = SpFun.CInt(DV.ToTable().Rows[0]["PropertyValue"]);
                        switch (SearchType)
                        {
                            case 1:
                                Nwc = new XtrDataCombo();
                                break;
                            default:
                                Nwc = new XtrSearchData();
                                break;
                        }
                        break;
                    case ControlType.TextBox:
                        Nwc = new XtrDataText();
                        break;
                    case ControlType.Time:
                        Nwc = new XtrDataTime();
                        break;
                    case ControlType.NumberBox:
                        Nwc = new XtrDataNumber();
                        break;
                    case ControlType.DateBox:
                        Nwc = new XtrDataDate();
                        ((XtrDataDate) Nwc).AllowNullValues = true;
                        break;
                    case ControlType.Image:
                        Nwc = new EnterImageData();
                        break;
                    case ControlType.CheckBox:
                        Nwc = new EnterCheckBoxData();
                        break;
                    case ControlType.ButtonControl:
                        Nwc = new SpQuickCommandButton();
                        break;
                    case ControlType.Label:
                        Nwc = new Label();
                        Label Lb=(Label) Nwc;
                        Lb.TextAlignment=ContentAlignment.MiddleCenter;
                        break;
                    case ControlType.Button:
                        // A button may already exist on Cr under the stored name. In that case the
                        // existing control is prepared but not added again (LD is false). A new
                        // XtrButton is created only when none is found.
                        Nwc = SpFun.FindControl(SpFun.CString(Dr["ControlName"]), Cr);
                        if (SpFun.NoText(Nwc))
                        {
                            Nwc = new XtrButton();
                        }
                        else LD = false;
                        break;
                    case ControlType.TabControl:
                        Nwc = new SpTabControl();
                        Nwc.Name = SpFun.CString(Dr["ControlName"]);
                        break;
                    case ControlType.GroupBox:
                        // A group box inside an SpTabControl becomes the content of a new tab.
                        // Anywhere else it is a standalone box.
                        Nwc = AddGroup(Cr, SpFun.CString(Dr["ControlName"]));
                        break;
                    case ControlType.Grid:
                        Nwc = new XtrEnterDataGrid();
                        StartLoadGrid((XtrEnterDataGrid)Nwc);
                        break;
                    case ControlType.SpToolDynamic:
                        Nwc = new Control();
                        break;
                }

                if (Nwc != null)
                {
                    
                    // The child is prepared recursively with its own code as CrID and Cr as its
                    // container. This builds the whole tree depth-first before the child is added
                    // to Cr.
                    Nwc = PrepareControl(SpFun.CInt(Dr["PredefinedValuesCode"]), Nwc, Cr, CrDt, PrDt, RightTLeft, ArLan, CCT);
                    if (LD) Cr.Controls.Add(Nwc);
                    if (Nwc is ObdavoGroupBox)
                    {
                        // Group boxes are kept in ControlsToRefresh by name. A second box with the
                        // same name replaces the first entry.
                        _tmpFrmToLoad.ControlsToRefresh[Nwc.Name] = Nwc;
                    }
                    else if (Nwc is EnterImageData)
                        Nwc.SendToBack();
                    else Nwc.BringToFront();
                }
            }
            switch (Ctp)
            {
                case ControlType.GroupBox:
                    // A group box resets its right-to-left layout only when the program runs in
                    // its second language and the database's main language is 1.
                    if (ProgramLanguage.IsSecondLang && DatabaseProperties.MainLanguage == 1)
                    {
                        ((ObdavoGroupBox) Cr).ResitRightToLeft();
                    }
                    break;
            }
            return Cr;
        }

        /// <summary>
        /// Prepares the grid's columns from the rows owned by CrID. It then checks the grid's Tag
        /// for a link to a parent value and, if one is fully set, adds it as an extra value to save
        /// and as a show statement.
        /// </summary>
        private static void LoadGridCols(XtrEnterDataGrid Gv,DataTable PrDt,int CrID)
        {
            GridLoader GL = new GridLoader(Gv);
            GL.PrepareGrid("Ownerid = " + CrID + "", _tmpFrmToLoad);
               if (!SpFun.NoText(Gv.Tag))
            {
                var LVAl = "";
                int TypeVal = 0;
                int ColVAl = -1;
                // Tag is expected to hold a List<StringAndObject>. Names are matched
                // case-sensitively, so the key must be exactly "Datafiletype".
                var TList = (List<StringAndObject>)Gv.Tag;
                foreach (StringAndObject StO in TList)
                {
                    switch (StO.Name)
                    {
                        case "datatable":
                            LVAl = SpFun.CString(StO.Value);
                            break;
                        case "Datafiletype":
                            TypeVal = SpFun.CInt(StO.Value);
                            break;
                        case "gridcol":
                            ColVAl = SpFun.CInt(StO.Value);
                            break;
                    }
                    
                }
                // All three settings must be present: a non-empty column name, a positive type,
                // and a grid column of 0 or more.
                if (ColVAl > -1 && LVAl.Length > 0 && TypeVal > 0)
                {
                    
                    Gv.ExtraValuesToSave.Add(new ObjectValue((ValueType) TypeVal,LVAl,ColVAl));
                    var NVAl = "";
                    // Types 2 and 7 produce an unquoted value, and every other type is quoted. For
                    // example, column CustId with gridcol 5 gives "where CustId = 5" for type 2
                    // and "where CustId = '5'" for type 3.
                    switch (TypeVal)
                    {
                        case 2:
                        case 7:
                            NVAl = ColVAl.ToString();
                             break;
                        default:
                            NVAl = "'" + ColVAl + "'";
                            break;
                     }
                    Gv.ExtraOnShowStatement = "Select * from " + Gv.SaveinTable + " where " + LVAl + " = " + NVAl;
                }
              
            }
               // These three calls run whether or not a link was found. Keys are reset, the show
               // statement is checked, and the grid starts on a new record.
               Gv.ResetExtraKeys();
               XtrGridTools.CheckShowStatement(Gv);
               Gv.NewRecord();
                
        }
        /// <summary>
        /// Puts a new grid into manual loading before it is prepared. MinRowsCount is set first so
        /// that PrepareMe sees it.
        /// </summary>
        private static void StartLoadGrid(XtrEnterDataGrid Gv)
        {
            Gv.MinRowsCount = 100;
            Gv.SetManualLoadStyle();
            Gv.PrepareMe();
        }
        private static ObdavoGroupBox AddGroup(Control MainCr, string CrName)
        {
            ObdavoGroupBox Rt;
            if (MainCr is SpTabControl)
            {
               var Stab=(SpTabControl) MainCr;
               // The TabAdded handler is attached every time a group is added to this tab control.
               Stab.TabAdded += StabOnTabAdded;
               // The new tab is created with the group's name, and its hosted control is the group
               // box that is returned.
               Rt = (ObdavoGroupBox)((SpTabControl) MainCr).AddItem(CrName, "").MyControl;
                
            }
            else Rt = new ObdavoGroupBox();
            Rt.Name = CrName;
            return Rt;
        }
        /// <summary>
        /// Finishing step for caption-bearing inputs. When the label text is empty, the width
        /// template is cleared so no empty caption area takes up space. The matching PrepareMe is
        /// then called.
        /// </summary>
        private static void SetCrCaptionWidth(TextBox Cr,ControlType Ctp)
        {
            if (Cr.LabelText.Length == 0) Cr.LabelAreaWidthTemplate = "";
            switch (Ctp)
            {
                case ControlType.DateBox:
                    ((XtrDataDate) Cr).PrepareMe();
                    break;
                case ControlType.NumberBox:
                    ((XtrDataNumber) Cr).PrepareMe();
                    break;
                case ControlType.TextBox:
                    ((XtrDataText) Cr).PrepareMe();
                    break;
                case ControlType.Search:
                    ((XtrSearchData) Cr).PrepareMe();
                    break;
            }
        }
        private static void SetCrCaptionWidth(ComboBox Cr)
        {
            if (Cr.LabelText.Length == 0) Cr.LabelAreaWidthTemplate = "";
        }
        /// <summary>
        /// Handles button properties that the common switch does not. The text comes from
        /// translateaxb when ArLan is set and from translatebx otherwise, so only one of them takes
        /// effect for a given language.
        /// </summary>
        private static void SetControl(Elegant.Ui.Button Cr,DataRow Dr,bool ArLan)
        {
            var PrName = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
              switch (PrName)
                {
                    case "translateaxb":
                        if (ArLan) Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                        break;
                    case "translatebx":
                        if(!ArLan)Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                        break;
                    case "askevrytime":
                        // AskEveryTime and the quick-command list only apply when the button is an
                        // SpQuickCommandButton. For other buttons these rows are ignored.
                        if(Cr is SpQuickCommandButton){
                        ((SpQuickCommandButton)Cr).AskEveryTime= SpFun.CBoolean(Dr["PropertyValue"]);
                        }
                        break;
                    case "quickcommands":
                        if (Cr is SpQuickCommandButton)
                        {
                            ((SpQuickCommandButton)Cr).CommandsList = new yDataTable(SpFun.ObjectsTreeFromXMLString(
                                   SpFun.CString(Dr["PropertyValue"])
                                   ));
                        }
                        break;

                }
        }
        /// <summary>
        /// A label only takes its translatebx text, and only when ArLan is false. In the other
        /// language the text set by the common "text" property stays.
        /// </summary>
        private static void SetControl(Elegant.Ui.Label Cr, DataRow Dr, bool ArLan)
        {
            var PrName = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
            switch (PrName)
            {
                case "translatebx":
                    if (!ArLan) Cr.Text = SpFun.CString(Dr["PropertyValue"]);
                    break;
            }
        }
       /// <summary>
       /// Handles form-level properties. The formautosave and preparemyproperties rows act whenever
       /// they are present, and their PropertyValue is not read.
       /// </summary>
       private static void SetControl(Dalratra.Forms.InheritsXtra.FormDataEntryXtra Cr, DataRow Dr, bool ArLan)
        {
            var PrName = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
                switch (PrName)
                {
                    case "autoloadimages":
                        Cr.AutoLoadImages= SpFun.CBoolean(Dr["PropertyValue"]);
                        break;
                   case "formautosave":
                        // Autosave is enabled by constructing a DataFormAutoSave for the form.
                        // Nothing else is done with it here.
                        DataFormAutoSave DFAS = new DataFormAutoSave(Cr);
                       break;
                   case "preparemyproperties":
                        // CrOnFormLoaded runs when the form raises FormLoaded, so this property's
                        // work is deferred until loading finishes.
                        Cr.FormLoaded+=CrOnFormLoaded;
                        break;
                   case "recalcallvalues":
                        // The stored integer is narrowed to a byte.
                        Cr.RecalcAllValuesInForm = (byte)SpFun.CInt(Dr["PropertyValue"]);
                        break;
                   case "printbyfast":
                        Cr.PrintByFast = SpFun.CBoolean(Dr["PropertyValue"]);
                        break;

                }
                
        }
    }
}
