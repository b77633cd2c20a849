/*
 * Saves form layout and control styles into the customizing store, checks feature activation, and
 * routes card types and command keys to the forms that open them. SaveControl walks a control tree
 * recursively. The root form whose name equals FrmKy writes its own size and position, or its
 * window state when maximized. Child controls of recognised types hand off to their own SaveStyle
 * routines. RunOpenDataFormBuilder checks the Customizing feature and the resolved card type's
 * security level before choosing a viewer or designer. The RunCommand overloads map card types to
 * command keys. ReSavePOSQry rebuilds one saved query per POS from its Search setting.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes.Methods.SMXTools;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Classes.Methods.ySerial;
using Dalratra.Forms.DataEntry.SP.Education;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;


namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {
        /// <summary>
        /// Recursive; call it with the form itself so the root branch saves the window and every
        /// descendant is visited with the same FrmKy, user and sharing flag.
        /// </summary>
        public static void SaveControl(Control Cr, string FrmKy, string ForUser, bool CustomsAreSame)
        {

            // An empty user falls back to the current user, though that value only reaches the
            // statement when CustomsAreSame is false.
            if (SpFun.NoText(ForUser))
                ForUser = Statics.CurrentUser;

            // Only a control whose name equals FrmKy takes this branch, and it is cast to Form, so
            // FrmKy must be the form's own name.
            if (Cr.Name == FrmKy)
            {
                // A normal or minimized window writes two rows: size first, then position.
                if (((Form)Cr).WindowState != FormWindowState.Maximized)
                {
                    // Worked example: with CustomsAreSame true, a form named Frm1 sized 800x600
                    // gives "Insert column
                    // Exists(~Customizing,,,,Frm1~Control,Frm1~Field,~User,,800~Value,600~Value2)".
                    // When CustomsAreSame is false, a leading "1" is added and the user is quoted.
                    DataFunctions.ExcuteThis
                        (
                        "Insert column Exists("
                        + (CustomsAreSame ? "" : "1")
                        + "~Customizing,,,," + FrmKy
                        + "~Control," + Cr.Name
                        + "~Field,"
                        + (CustomsAreSame ? "" : "'" + ForUser + "'")
                        + "~User,,"
                        + Cr.Width.ToString() + "~Value," + Cr.Height.ToString()
                        + "~Value2)"
                        );

                    // Uses the same Control, Field and User parts as the size row; only Value
                    // (Left) and Value2 (Top) differ.
                    DataFunctions.ExcuteThis
                        (
                        "Insert column Exists("
                        + (CustomsAreSame ? "" : "1")
                        + "~Customizing,,,," + FrmKy
                        + "~Control," + Cr.Name
                        + "~Field,"
                        + (CustomsAreSame ? "" : "'" + ForUser + "'")
                        + "~User,,"
                        + Cr.Left.ToString() + "~Value," + Cr.Top.ToString()
                        + "~Value2)"
                        );
                }
                else
                {
                    // A maximized window stores 0 as Value and the numeric window state as Value2.
                    // Maximized converts to 2, so Value2 is "2".
                    DataFunctions.ExcuteThis
                        (
                        "Insert column Exists("
                        + (CustomsAreSame ? "" : "1")
                        + "~Customizing,,,," + FrmKy
                        + "~Control," + Cr.Name
                        + "~Field,,"
                        + (CustomsAreSame ? "" : "'" + ForUser + "'")
                        + "~User,0,0" + "~Value," +
                        Convert.ToInt16(((Form)Cr).WindowState).ToString()
                        + "~Value2)"
                        );
                }
            }
            else
            {
                // Dispatch is on the exact runtime type name. A type whose name is not listed
                // saves nothing itself, but its children are still visited below.
                switch (Cr.GetType().Name)
                {
                    case "xtrNumeric":
                        // Numeric, check box, combo, toggle, image and tool strip controls go to
                        // ControlsLibraries with the form key, user and sharing flag.
                        ControlsLibraries.SaveStyle((XtrNumeric)Cr, FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "xtrNormalAccounts":
                        // The grid helper takes no form key.
                        XtrGridTools.SaveStyle((xGrid)Cr, ForUser, CustomsAreSame);
                        break;

                    // This branch passes only the user, not FrmKy or CustomsAreSame.
                    case "xtrDataGridView":
                        ((EGrid)Cr).SaveStyle(ForUser);
                        break;

                    case "xtrCheckBox":
                        ControlsLibraries.SaveStyle((XtrCheckBox)Cr, FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "xtrCombo":
                        ControlsLibraries.SaveStyle((XtrComboBox)Cr, FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "XtrSplitter":
                        ((ObdavoSplitContainer)Cr).SaveStyle(FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "xtrButtonsGroup":
                        ((XtrButtonsGroup)Cr).SaveStyle(FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "XtrToggleButton":
                        ControlsLibraries.SaveStyle((XtrToggleButton)Cr, FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "EnterImageDate":
                        ControlsLibraries.SaveStyle((EnterImageData)Cr, FrmKy, ForUser, CustomsAreSame);
                        break;

                    case "XtraToolStrip":
                        ControlsLibraries.SaveStyle((XtrToolStrip)Cr, FrmKy, ForUser, CustomsAreSame);
                        break;
                }
            }
            // Runs for every control, whether or not it was handled above, so containers and
            // composite controls have their children saved too.
            for (int x = 0; x < Cr.Controls.Count; ++x)
            {
                SaveControl(Cr.Controls[x], FrmKy, ForUser, CustomsAreSame);
            }
        }
        
      
       
        /// <summary>
        /// Builds the agent-account helper with the agent search first and the account search
        /// second, followed by the form, currency and job searches and null as the last argument.
        /// </summary>
        public static AddAgentAccountLoc AddAgentAccountLoc(XtrSearchData SrhAcc, XtrSearchData SrhAgent, DataForm ForDataForm, XtrSearchData SrhCrr, XtrSearchData SrhJob)
        {
            return new AddAgentAccountLoc(SrhAgent, SrhAcc, ForDataForm, SrhCrr, SrhJob, null);
        }
        /// <summary>
        /// When online registration exists and reports an activation, its FeatureExists answer is
        /// final, even if false. Otherwise the feature counts as active if the local tool activates
        /// it or the serial is ready.
        /// </summary>
        public static bool FeatureActivate(yApplicationFeature _tp)
        {
            if (Program.OnlineReg != null)
            {
                if (Program.OnlineReg.ActivationExists)
                    return Program.OnlineReg.FeatureExists(_tp);
            }
            
            
            return lSMXTools.FeatureIsActivated(_tp) || SerialStaticTools.SerialReady();
        }
       
        /// <summary>
        /// Returns the designer form only when it opens DataFormDesignLoader. Every other path,
        /// including refusal, returns null.
        /// </summary>
        public static object RunOpenDataFormBuilder(ICardType CTp, string CardID, string OnID, string ExtraCndt)
        {
            if (!FeatureActivate(yApplicationFeature.Customizing))
                return null;
            
            

            // Clears any form left pending in CustomizeTools before a new one is opened.
            CustomizeTools._tmpFrmToLoad = null;
            DatabaseValues.DnxExist();

            ICardType TheCardType = CTp;
            // For view-style card types, the card's stored CardType is looked up by CardID and
            // mapped through CardTypes to a search-control card type. If nothing is stored, CTp
            // itself is used.
            switch (CTp)
            {
                case ICardType.CalendarView:
                case ICardType.ListView:
                case ICardType.BoxView:
                case ICardType.MultiTypes:


                    String strCType = SpFun.GetString("Select CardType from SearchDataDnx Where CardID='" + CardID + "'", DataAccessingType.MoveCache);
                    if (!SpFun.NoText(strCType))
                        TheCardType = (ICardType)SpFun.GetNumber("Select CardTypeToSearchControl From CardTypes Where CardTypeID=" + strCType + "", DataAccessingType.MoveCache);
                    break;
            }

            // A security level of zero or below means no access: the user is told they lack
            // permission and nothing opens. TheCardType is used only for this check; the switch
            // below still branches on CTp.
            if (DatabaseValues.SecurityLevel(DatabaseValues.CardTypeToSearchControlType(TheCardType)) <= 0)
            {
                SpFun.MsgBox("لاتملك الصلاحيات الكافية لتشغيل هذا الفرع");
                return null;
            }
            // Each view type opens its own loader keyed by CardID. All other card types go to the
            // default branch.
            switch (CTp)
            {
                case ICardType.CalendarView:

                    new CalenderViewLoader().ShowMe(CardID);

                    break;
                case ICardType.ListView:

                    new ListViewLoader().ShowMe(CardID);
                   
                    break;
                case ICardType.MultiTypes:

                    new FrmTowTable().ShowMe(CardID);
                   
                    break;
                case ICardType.BoxView:


                    new FrmBoxViewLoader().ShowMe(CardID);
                    break;

                default:
                   
                    // A positive result from the ScreenDesignDnx lookup for this CardID is taken
                    // to mean a screen design exists, so the details entry form is shown instead
                    // of the designer.
                    if (SpFun.GetNumber("Select * From ScreenDesignDnx Where CardType=" + CardID, DataAccessingType.MoveCache) > 0)
                    {
                        new DetailsDataEntry().ShowMe(CTp, CardID, ExtraCndt);


                    }
                    else
                    {
                        DataFormDesignLoader frmDataFormDesignLoader = new DataFormDesignLoader();

                        frmDataFormDesignLoader.ShowMe(CTp, CardID, OnID, ExtraCndt);

                        return frmDataFormDesignLoader;


                    }


                    break;

            }

            return null;
        }
        /// <summary>
        /// Shows the permission message when AllowCommand refuses the key, and returns null in both
        /// cases.
        /// </summary>
        public static object RunOperation(String Cmd)
        {
            if (AllowCommand(Cmd, ICommandType.Command))
                RunCommand(Cmd);                
            else
                SpFun.MsgBox("لاتملك الصلاحيات الكافية لتشغيل هذا الفرع");

            return null;


        }

        /// <summary>
        /// Same as the three-argument overload with an empty second key.
        /// </summary>
        public static object RunCommand(ICardType CTp, string Key1)
        {
            return RunCommand(CTp, Key1,"");
        }
        /// <summary>
        /// Only StudentsCards is mapped, returning the opened student form; every other value
        /// returns null.
        /// </summary>
        public static object RunCommand(SpCardType CTp, string Key1)
        {
            object MyForm = null;
            switch (CTp)
            {
                case SpCardType.StudentsCards:
                    FrmStudents frmStudents = new FrmStudents();
                    frmStudents.ShowMe(Key1);
                    return frmStudents;
                   
            }
            return MyForm;
        }
        

        
        
       


        /// <summary>
        /// Translates a card type into a command key for the four-argument RunCommand and returns
        /// that call's result. Several card types share one key, for example the three cost-center
        /// variants. Unlisted types return null.
        /// </summary>
        public static object RunCommand(ICardType CTp, string Key1, string Key2)
        {
            object MyForm = null;

            switch (CTp)
            {

                case ICardType.POSBill:
                    // POS bills open through OpenPOS with both keys, true and null.
                    return OpenPOS(Key1, Key2, true, null);
                
                case ICardType.AllOperationsBillsTypes:

                    return RunCommand("Show.ALL.Allsal.p", 0, Key1, Key2);


                    
                case ICardType.AllManufactureMethods:
                case ICardType.MunefactureMethod:
                    
                    return RunCommand("Sh.REC_JORDERS", 0, Key1, "");
                case ICardType.HRContracts:                    
                    return RunCommand("CN_HR_PRM_TYPES", 0, Key1, "");

                case ICardType.Employees:
                    
                    return RunCommand("HFX.HF.HFT", 0, Key1, "");
                case ICardType.Entries:
                    
                    return RunCommand("CAIROFCLN", 0, Key1, "");
                case ICardType.AllAgents:
                case ICardType.AgentsCards:
                    
                    return RunCommand("CN_FRMServicesTools", 0, Key1, Key2);
                    
                case ICardType.AgentsGroups:

                    return RunCommand("Show.ALLAgentGroups.g", 0, Key1, Key2);

                    
                case ICardType.ClosingAccounts:

                    return RunCommand("ClosingChecks", 0, Key1, Key2);
                   
                case ICardType.Contracts:
                    return RunCommand("Show.ALL.Contr", 0, Key1, Key2);

                case ICardType.CostCenters:
                case ICardType.CostCentersNormal:
                case ICardType.CostCentersAllWithMain:
                    return RunCommand("Frm.CC.G", 0, Key1, Key2);

                case ICardType.Projects:
                case ICardType.ProjectsNormal:
                case ICardType.ProjectsAllWithMain:
                    return RunCommand("Frm.CPR.G", 0, Key1, Key2);
                case ICardType.Branches:
                case ICardType.BranchesNormal:
                case ICardType.BranchesAllWithMain:
                    return RunCommand("Frm.Pro", 0, Key1, Key2);

                case ICardType.CreditCards:
                    return RunCommand("CN_HR_PRM_PLACE", 0, Key1, Key2);

                case ICardType.Currency:
                    return RunCommand("FIOIOFWJKCV892", 0, Key1, Key2);

                case ICardType.Items:
                case ICardType.DynamicItems:
                    return RunCommand("Frm.ItemsCards", 0, Key1, Key2);

                case ICardType.ItemsGroups:
                    return RunCommand("Show.Items.g", 0, Key1, Key2);

                case ICardType.Stores:
                case ICardType.StoresNormal:
                case ICardType.StoresAllWithMain:
                    return RunCommand("Frm.Store.g", 0, Key1, Key2);
                case ICardType.DynamicAccounts:
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                    
                    return RunCommand("Frm.Accounts.g", 0, Key1, Key2);
                    
                case ICardType.NormalBonds:
                case ICardType.EntryBonds:
                    return RunCommand("Sh.RecEntry", 0, Key1, Key2);

                case ICardType.GeneralLedger:
                    return RunCommand("Frm.GeneralLed.g", 0, Key1, Key2);

                case ICardType.AssetsGroups:
                    return RunCommand("RET.567GJHFK", 0, Key1, Key2);
                    
                case ICardType.AssetsItems:
                    return RunCommand("OPLT_OPLT_PRTDGDGGSQCG", 0, Key1, Key2);
                    
                case ICardType.AllBills:
                    return RunCommand("HFX.HF.HFT", 0, Key1, Key2);

                case ICardType.EntryBills:
                    return RunCommand("HFX.HF.HFT", 0, Key1, Key2);

                case ICardType.EntryManufatureBill:

                    // A manufacture bill with no Key1 takes Bill4 from BillsDnx for row Num4 =
                    // Key2. If that row's BillType is 3, the BILL_TYPE5 command is used.
                    if (SpFun.NoText(Key1))
                    {
                        Key1 = SpFun.GetString("Select Bill4 From BillsDnx Where Num4=" + Key2, DataAccessingType.MoveCache);
                        
                        
                        TBReader tB = SpFun.GetTBReader("Select BillType From BillsDnx Where Num4=" + Key2, DataAccessingType.MoveCache);
                        // With no matching row, or any other bill type, control falls through to
                        // the HFX.HF.HFT command with the looked-up Key1. When Key1 is already
                        // given, that command is used directly.
                        if (tB.Read())
                        {
                            if (tB.GetInt("BillType") == 3)
                            {
                                return RunCommand("HFX.HF.BILL_TYPE5", 0, Key1, Key2);
                            }
                        }
                    }
                    return RunCommand("HFX.HF.HFT", 0, Key1, Key2);

                case ICardType.WebMission:
                    return RunCommand("DBS.HCK", 0, Key1, Key2);

                case ICardType.TransferWithEntry:
                    return RunCommand("SHTRANSF.ET", 0, Key1, Key2);

                case ICardType.HRPermanenceCards:
                    return RunCommand("RET.567GJHO", 0, Key1, Key2);

                case ICardType.HrSectionCards:
                    return RunCommand("RET.SECTION", 0, Key1, Key2);

                case ICardType.AllOperationsBills:
                    // Finds the stage type linked to the bill via StagesDnx. Stage type 7 opens
                    // Show.ALL.Allsal.p, and any other value opens Show.ALL.ALLBillsTypes.
                    int intStgT = SpFun.CInt(SpFun.GetNumber("Select StageType From StagesDnx Where StageID=(" +
                    "Select StageKind From "
                    + Key1 + " Where BillType=" + Key1 + ")", DataAccessingType.MoveCache));
                    switch (intStgT)
                    {
                        case 7:
                            return RunCommand("Show.ALL.Allsal.p", 0, Key1, Key2);
                        default:
                            return RunCommand("Show.ALL.ALLBillsTypes", 0, Key1, Key2);
                    }

                default:
                    break;
            }
            return MyForm;

        }

        

        /// <summary>
        /// Rebuilds the saved query for each POSID in POS_Settings, one ReSavePOSQry call per row.
        /// </summary>
        public static void ReSavePOSQryAllPOSQry()
        {
            foreach (System.Data.DataRow cRow in SpFun.GetTable("Select POSID From POS_Settings", DataAccessingType.MoveCache).Rows)
            {
                ReSavePOSQry(SpFun.CString(cRow[0]));
            }
        }

        /// <summary>
        /// Requires POSID to be a POS_Settings key. The saved query is named after that POS's
        /// POSNo, not its POSID.
        /// </summary>
        public static void ReSavePOSQry(string POSID)
        {
            // Format "0" drops decimals, so a POSNo of 3 gives the name "3".
            String stID = SpFun.GetNumber("Select POSNo From POS_Settings Where POSID=" + POSID, DataAccessingType.MoveCache).ToString("0");

            // Any existing query with that name is deleted first, so the insert below leaves a
            // single row per POS number.
            if (SpFun.GetNumber("Select top 1 * From SavedQueries Where StrName='" + stID + "'", DataAccessingType.RWCashe) > 0)
            {
                DataFunctions.ExcuteThis("Delete From SavedQueries Where StrName='" + stID + "'");
            }
            string Qry = "Select Search from POS_Settings Where POSID=" + POSID;
            // Inserts the name with RandomPermission 1. StringVal is copied by subquery from the
            // POS's Search column, so the saved text matches POS_Settings at the moment of the
            // call.
            DataFunctions.ExcuteThis("Insert Into SavedQueries(StrName,RandomPermission,StringVal) Select '" + stID + "',1,(" + Qry + ")");

        }
    }
}
