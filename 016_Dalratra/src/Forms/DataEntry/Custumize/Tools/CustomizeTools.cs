/*
 * Applies stored design data to data-entry forms and their controls as they load. SetLoaderForm
 * picks the table a form saves into from its card type, then AddAndPrepareForm reads the form's
 * row, its control rows and its property rows by form name. It splits the properties into
 * form-level and control-level sets, sets the caption for the current language and styles the
 * close and accept buttons. It then calls PrepareControl, starting from the Form-type control row.
 * LoadXtrControl walks a control tree and applies property rows matched by ControlName, while
 * SetExtraProperty records "general" properties in each control's Tag.
 */
namespace Dalratra.Forms.DataEntry.Custumize.Tools 
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Web;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.GenaralControls;
    using Dalratra.Controls.VSControls;
    using Dalratra.Controls.XtraControls.XtrGrid;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    using Dalratra.Forms.DataEntry;
    using Dalratra.Forms.InheritsXtra;
    using Dalratra.Forms.Tools;

    public static partial class CustomizeTools 
    {
        public static DataFormDesignLoader _tmpFrmToLoad;
        public static bool EventsPrepared;
        private static FormDesignDefaults _dsnDefaults;
        private static ImageList _fldImgs;

        public static event EventHandler TabControlAdded;
        
        /// <summary>
        /// Builds a caption for an option key. The four exclusion keys each map to a resource name
        /// that is looked up through Translator.Term. The two accuracy keys return a caption joined
        /// from ProgramLanguage.Term lookups and fixed separators, and they ignore QTxt. Any other
        /// key leaves OptionCap empty and falls through to the translated prefix followed by QTxt.
        /// </summary>
        public static string OptionCaption(string OptionKey, string QTxt) 
        {
            string OptionCap = "";
            switch (OptionKey) 
            {
                case "IsExceptArchive":
                    OptionCap = "_OptNoArchiveName";
                    break;
                case "IsExceptOpening":
                    OptionCap = "_OptNoOpeningName";
                    break;
                case "IsExceptTrip":
                    OptionCap = "_OptNoTripName";
                    break;
                case "IsExceptEvening":
                    OptionCap = "_OptNoEveningName";
                    break;
                case "IsAccuracy":
                    return Dalratra.Classes.ProgramLanguage.Term("اجماليات") + " دقيق : " + Dalratra.Classes.ProgramLanguage.Term("اكبر مستوي") + " : " + Dalratra.Classes.ProgramLanguage.Term("دقيق + فئات") + " : ";
                case "IsNotAccuracy":
                    return Dalratra.Classes.ProgramLanguage.Term("اجماليات") + " دقيق : " + Dalratra.Classes.ProgramLanguage.Term("اطرافيات") + " : " + Dalratra.Classes.ProgramLanguage.Term("غير دقيق + اطراديات") + " : ";
            }
            // Only the four exclusion cases set OptionCap, so a non-zero length means one of them
            // matched; an unknown key ends up in the else branch.
            if (OptionCap.Length > 0)
                return Translator.Term(OptionCap);
            else
                return Translator.Term("اجماليات") + " دقيق : " + QTxt;
        }

        /// <summary>
        /// Returns the control's Text whatever its type, and null when no control is passed.
        /// </summary>
        public static object ControlValue(Control Cr) 
        {
            object ControlValue = null;
            if (Cr != null) 
            {
                string ControlTyp = Cr.GetType().Name;
                return Cr.Text;
            }
            else
                return ControlValue;
        }
        
        /// <summary>
        /// Dialog forms have no card type, so they go straight to preparation without a table
        /// mapping.
        /// </summary>
        public static void SetLoaderForm(FrmDialogLoader Frm) 
        {
            AddAndPrepareForm(Frm);
        }

        /// <summary>
        /// Maps the card type to the table or view the form saves into, then prepares the form.
        /// EntryBills and StockTransfer share vBillShow, Users also sets GuideField to User_Card,
        /// and card types with no case leave SaveInTable as it was.
        /// </summary>
        public static void SetLoaderForm(DataFormDesignLoader Frm) 
        {
            switch (Frm.CardType) 
            {
                case ICardType.CreditCards:
                    Frm.SaveInTable = "vCreditCardsShow";
                    break;
                case ICardType.Users:
                    Frm.SaveInTable = "tblUser";
                    Frm.GuideField = "User_Card";
                    break;
                case ICardType.NormalAccounts:
                    Frm.SaveInTable = "tblAccount";
                    break;
                case ICardType.Category:
                    Frm.SaveInTable = "tblCategory";
                    break;
                case ICardType.ArchiveCards:
                    Frm.SaveInTable = "tblArchive";
                    break;
                case ICardType.AgentsCards:
                    Frm.SaveInTable = "tblRepresentative";
                    break;
                case ICardType.CostCenters:
                    Frm.SaveInTable = "tblCostCenter";
                    break;
                case ICardType.Projects:
                    Frm.SaveInTable = "tblProject";
                    break;
                case ICardType.Branches:
                    Frm.SaveInTable = "tblBranch";
                    break;
                case ICardType.Items:
                    Frm.SaveInTable = "tblItems";
                    break;
                case ICardType.ItemsGroups:
                    Frm.SaveInTable = "tblGroup";
                    break;
                case ICardType.Stores:
                    Frm.SaveInTable = "tblStore";
                    break;
                case ICardType.EntryBills:
                case ICardType.StockTransfer:
                    Frm.SaveInTable = "vBillShow";
                    break;
                case ICardType.EntryBonds:
                    Frm.SaveInTable = "vBondsShow";
                    break;
                case ICardType.AllOperationsBills:
                    Frm.SaveInTable = "vAllBillsShow";
                    break;
            }
            // The date control is searched for only after AddAndPrepareForm has run on the form.
            AddAndPrepareForm(Frm);
            Control ICr = null;
            // Only EntryBills forms look for a date control, the one whose save field is
            // SPB_HEAD_DATE. For other types ICr stays null, so the type test below fails and
            // DataDateControl is left unchanged. The same happens if the control found is not an
            // XtrDataDate.
            switch (Frm.CardType) 
            {
                case ICardType.EntryBills:
                    ICr = SpFun.FindControlBySaveInField("SPB_HEAD_DATE", Frm);
                    break;
            }
            if (ICr is XtrDataDate)
                Frm.DataDateControl = ((XtrDataDate)(ICr));
        }
        
        /// <summary>
        /// Applies one "general" property row, with PropertyType choosing the action: 0 sets the
        /// text and the button word, 1 stores an integer and, on an XtrButton, uses it as the
        /// FormCommand, 2 only records the raw value, and 3 sets visibility. Each handled row
        /// appends a value-and-type pair to the list in the control's Tag, so repeated calls
        /// accumulate entries.
        /// </summary>
        private static void SetExtraProperty(Control FCr, DataRow Dr) 
        {
            int PropertyType = ((int)(EnCoding.Val(Dr["PropertyType"])));
            // An empty Tag gets a fresh list; otherwise the existing Tag is cast to the list, so a
            // non-empty Tag must already hold a List<ObjectAndInt>.
            if (SpFun.NoText(FCr.Tag)) FCr.Tag = new List<ObjectAndInt>();
            List<ObjectAndInt> PrtInt = ((List<ObjectAndInt>)(FCr.Tag));
            switch (PropertyType) 
            {
                case 0:
                    FCr.Text = SpFun.CString(Dr["PropertyValue"]);
                    ((XtrButton)(FCr)).Word = FCr.Text;
                    PrtInt.Add(new ObjectAndInt(Dr["PropertyValue"], PropertyType));
                    break;

                case 1:
                    // For example, a PropertyValue of "5" is stored as ObjectAndInt(5, 1), and on
                    // a button it becomes (FormCommand)5.
                    PrtInt.Add(new ObjectAndInt(SpFun.CInt(Dr["PropertyValue"])
                                , PropertyType));
                    if (FCr is XtrButton)
                    {
                        ((XtrButton)(FCr)).MyCommand = ((FormCommand)(SpFun.CInt(Dr["PropertyValue"])));
                    }
                    break;

                case 2:
                    PrtInt.Add(new ObjectAndInt(Dr["PropertyValue"], PropertyType));
                    break;
                case 3:
                    FCr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
                    PrtInt.Add(new ObjectAndInt(SpFun.CBoolean(Dr["PropertyValue"]), PropertyType));
                    break;
            }
            // The list is written back even when PropertyType matched no case, leaving the Tag
            // holding the list.
            FCr.Tag = PrtInt;
        }
        
        /// <summary>
        /// Applies every row of Dt whose ControlName equals this control's name. It switches on the
        /// lower-cased PropertyName, so name matching ignores case, and unknown names are skipped.
        /// Several cases cast FCr without a type check, so each row's property must fit the control
        /// it names. LoadLoc gates only font size, left and top; height and width always apply.
        /// </summary>
        public static void LoadXtrControl(Control FCr, DataTable Dt, bool LoadLoc) 
        {
            string ControlTyp = FCr.GetType().Name;
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = "ControlName = \'" + FCr.Name + "\'";
            foreach (DataRow Dr in Dv.ToTable().Rows) 
            {
                string LowPropName = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
                switch (LowPropName) 
                {
                    case "autosetcontrolfocus":
                        ((DataForm)(FCr)).AutoSetControlFocus = SpFun.CString(Dr["PropertyValue"]);
                        break;

                    case "allowusertosortdata":
                        ((xGrid)(FCr)).AllowUserToSortData = SpFun.CBoolean(Dr["PropertyValue"]);
                        break;

                    case "general":
                        SetExtraProperty(FCr, Dr);
                        break;

                    case "getimagefromscanner":
                        ImageAutoGetFromScanner IAPST = new ImageAutoGetFromScanner(((EnterImageData)(FCr)), ((DataForm)(FCr.FindForm())));
                        break;

                    case "tabindex":
                        FCr.TabIndex = SpFun.CInt(Dr["PropertyValue"]);
                        break;

                    case "fontsize":
                        // A new font is built from the current family name and the stored size;
                        // for example, 10.5 gives a 10.5-point font.
                        if (LoadLoc) FCr.Font = new System.Drawing.Font(FCr.Font.Name, ((float)(SpFun.CNumber(Dr["PropertyValue"]))));
                        break;
                    case "left":
                        if (LoadLoc) FCr.Left = SpFun.CInt(Dr["PropertyValue"]);
                        break;
                    case "top":
                        if (LoadLoc) FCr.Top = SpFun.CInt(Dr["PropertyValue"]);
                        break;
                    case "height":
                        FCr.Height = SpFun.CInt(Dr["PropertyValue"]);
                        break;
                    case "width":
                        FCr.Width = SpFun.CInt(Dr["PropertyValue"]);
                        break;

                    case "isvisible":
                        FCr.Visible = SpFun.CBoolean(Dr["PropertyValue"]);
                        // XtrSearchData, XtrDataDate and SpDropDown keep their own IsVisible flag,
                        // which is set to the same value as Visible.
                        if (FCr is XtrSearchData)
                        {
                            ((XtrSearchData)(FCr)).IsVisible = FCr.Visible;
                        }
                        else if (FCr is XtrDataDate)
                        {
                            ((XtrDataDate)(FCr)).IsVisible = FCr.Visible;
                        }
                        else if (FCr is SpDropDown)
                        {
                            ((SpDropDown)(FCr)).IsVisible = FCr.Visible;
                        }

                        break;

                    case "defaultvalue":
                        string CTyp = FCr.GetType().Name;
                        // The default value is applied only when the exact runtime type name is
                        // XtrSearchData.
                        switch (CTyp) 
                        {
                            case "XtrSearchData":
                                ((XtrSearchData)(FCr)).DefaultValue = SpFun.CString(Dr["PropertyValue"]);
                                break;
                        }
                        break;

                    case "readonly":
                        string TypNm = "";
                        // Read-only applies only to these four exact type names, so subclasses
                        // with other names are left alone. Each match is cast to
                        // Elegant.Ui.TextBox.
                        switch (TypNm = FCr.GetType().Name) 
                        {
                            case "XtrDataText":
                            case "XtrDataNumber":
                            case "XtrDataDate":
                            case "XtrSearchData":
                                ((Elegant.Ui.TextBox)(FCr)).ReadOnly = SpFun.CBoolean(Dr["PropertyValue"]);
                                break;
                        }
                        break;

                    case "searchcondition":
                        ((XtrSearchData)(FCr)).SearchCondition = SpFun.CString(Dr["PropertyValue"]);
                        break;

                    case "customsearchsource":
                        ((XtrSearchData)(FCr)).CustomSearchSource = SpFun.CString(Dr["PropertyValue"]);
                        break;

                    case "isneeded":
                        // The type tests run in order, and a control that is none of the three
                        // types is left unchanged.
                        if (FCr is XtrSearchData)
                            ((XtrSearchData)(FCr)).IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                        else if (FCr is XtrDataText)
                            ((XtrDataText)(FCr)).IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                        else if (FCr is XtrDataNumber)
                            ((XtrDataNumber)(FCr)).IsNeeded = SpFun.CBoolean(Dr["PropertyValue"]);
                        break;
                }
            }
            // Decides whether to descend into children. The listed types stop here, split
            // containers visit the controls of both panels, and any other control visits its
            // Controls collection. Every recursive call passes true, so only the top-level call
            // can skip font and location.
            string TypNam2 = FCr.GetType().Name;
            switch (TypNam2) 
            {
                case "DataForm":
                case "XtrDataText":
                case "XtrDataNumber":
                case "XtrDataDate":
                case "XtrGrid":
                    return;
                case "ObdavoSplitContainer":
                    foreach (Control CrOb in ((ObdavoSplitContainer)(FCr)).Panel1.Controls)
                        LoadXtrControl(CrOb, Dt, true);
                    foreach (Control CrOb in ((ObdavoSplitContainer)(FCr)).Panel2.Controls)
                        LoadXtrControl(CrOb, Dt, true);
                    return;
                default:
                    foreach (Control Cr in FCr.Controls) 
                    {
                        LoadXtrControl(Cr, Dt, true);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Filters Dt on the tblImagesToStore column equal to the image control's name and sets
        /// Defaultlocation from "location" rows; when several rows match, the last one wins.
        /// </summary>
        private static void LoadStyle(EnterImageData Cr, DataTable Dt) 
        {
            DataView Dv = new DataView(Dt);
            Dv.RowFilter = "tblImagesToStore = \'" + Cr.Name + "\'";
            foreach (DataRow Dr in Dv.ToTable().Rows) 
            {
                string LowPropName = SpFun.CString(Dr["PropName"]).ToLowerInvariant();
                switch (LowPropName) 
                {
                    case "location":
                        Cr.Defaultlocation = SpFun.CString(Dr["PropValue"]);
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the stored design for a form by name. The form must have a row in tblDataForms and
        /// a control row of type Form, because the first row of each is read directly. Control rows
        /// are ordered by History_Count before they reach PrepareControl.
        /// </summary>
        private static void AddAndPrepareForm(FrmDialogLoader Frm) 
        {
            // Single quotes are removed because the name is placed inside quoted literals in the
            // queries below.
            string FormName = Frm.Name.Replace("\'", "");
            bool IsRTL = ProgramLanguage.IsRightToLeft;
            bool IsEng = !ProgramLanguage.IsRightToLeft;
            DataRow FrTbl = SpFun.GetTable("SELECT * FROM tblDataForms WITH(NOLOCK) WHERE FormName = \'" + FormName + "\'", DataAccessingType.Serial).Rows[0];
            DataTable ControlTable = SpFun.GetTable("SELECT * FROM tblControlInForm WITH(NOLOCK) WHERE FormName = \'" + FormName + "\' ORDER BY History_Count;", DataAccessingType.Serial);
            DataTable FrmProperties = SpFun.GetTable("SELECT * FROM tblFormProperties WITH(NOLOCK) WHERE FormName = \'" + FormName + "\'", DataAccessingType.Serial);
            // One view is reused with different filters. Rows with no ControlName become the
            // form's PropertiesTbl, and the rest go to PrepareControlsFields. ToTable copies each
            // filtered set before the filter changes.
            DataView Dv = new DataView(FrmProperties);
            Dv.RowFilter = "ControlName Is NULL";
            Frm.PropertiesTbl = Dv.ToTable();
            Dv.RowFilter = "(ControlName IS NOT NULL)";
            Frm.PrepareControlsFields(Dv.ToTable());
            // Uses the caption for the current language and falls back to the other one when it is
            // empty; for example, a right-to-left UI with an empty FormCaption shows
            // FormEngCaption.
            if (IsEng == true) 
            {
                Frm.Text = SpFun.NoText(FrTbl["FormEngCaption"]) == true ? SpFun.CString(FrTbl["FormCaption"]) : SpFun.CString(FrTbl["FormEngCaption"]);
            }
            else 
            {
                Frm.Text = SpFun.NoText(FrTbl["FormCaption"]) == true ? SpFun.CString(FrTbl["FormEngCaption"]) : SpFun.CString(FrTbl["FormCaption"]);
            }
            // Rows for the pseudo-control ButtonSet use PropertyName to pick the target button.
            // Each row then goes through SetExtraProperty, so its PropertyType decides what is
            // applied, and other property names are ignored.
            Dv.RowFilter = "ControlName = \'ButtonSet\'";
            foreach (DataRow Dr in Dv.ToTable().Rows) 
            {
                string LowPropName = SpFun.CString(Dr["PropertyName"]).ToLowerInvariant();
                switch (LowPropName) 
                {
                    case "btclose":
                        SetExtraProperty(Frm.BtClose, Dr);
                        break;

                    case "btaccept":
                        SetExtraProperty(Frm.BtAccept, Dr);
                        break;
                }
            }
            Dv = new DataView(ControlTable);
            Dv.RowFilter = "ControlType = \'Form\'";
            // PrepareControl starts from the InheritControlID of the first Form-type row. It
            // receives the form in two arguments, along with the full control table and the
            // unfiltered property table.
            PrepareControl(((int)(Dv.ToTable().Rows[0]["InheritControlID"])), Frm, Frm, ControlTable, FrmProperties, IsEng, IsRTL, ControlType.Form);
        }
    }
}
