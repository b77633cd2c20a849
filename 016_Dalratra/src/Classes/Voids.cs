/*
 * Shared static helpers for the application. LoadProgram is the start-up path: it fixes the thread
 * culture, creates Program.MainForm, adds ribbon entries, loads recents and input languages, then
 * runs the message loop on that form. Most helpers that touch Program.MainForm (Setlanguage,
 * RemoveControl, the form-showing helpers, ExitProgram) rely on it having been assigned there
 * first. The localisation pass starts at a form or control and walks its tree, choosing what to do
 * from each control's runtime type name. The remaining helpers save and reload control values,
 * start external programs, pick a printer, store connection settings in the registry and fill the
 * clipboard.
 */
#region Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using FastReport;
using Microsoft.Win32;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterData.ViewData;
using Dalratra.Controls.EnterData.ViewData.Tree;
using Dalratra.Controls.EnterData.YXDateTime;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.TransparentCrx;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Winform;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrCalculator;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrPopup;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrToolStrip;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra.HTMLPrint;
using Dalratra.Forms.MainForms;
using Dalratra.Forms.Reports.Controls;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.HTMLPrint;
using Dalratra.Controls.ElnoRa.SpScriptingText;
using Dalratra.Forms.ViewData.Restaurant.RatedControls;

#endregion

namespace Dalratra.Classes
{
    public static partial class Voids
    {
        /// <summary>
        /// Set back to false every time a form goes through PrepareForLanguage(ObdavoForm).
        /// </summary>
        public static bool QueckFindOn = false;

        /// <summary>
        /// Shows the activation-type dialog unless ProgramProperties.ActivateBy_DoNotAskForAsk is
        /// set, in which case it returns without showing anything.
        /// </summary>
        public static void CheckForActivationType()
        {
            if (ProgramProperties.ActivateBy_DoNotAskForAsk) return;

            var a = new FrmActivateType();
            a.ShowMeAsDialog();
        }

        /// <summary>
        /// Same as PlaySound(0), which plays the Beep sound.
        /// </summary>
        public static void PlaySound()
        {
            PlaySound(0);
        }

        /// <summary>
        /// Plays nothing while the database is closed or while the general property "TOF" is true.
        /// Tp 1 plays Asterisk, and any other value, including 0 from the parameterless overload,
        /// plays Beep.
        /// </summary>
        public static void PlaySound(int Tp)
        {
            if (DatabaseProperties.DatabaseClosed) return;
            if (DatabaseProperties.GeneralProperties.GetBoolean("TOF")) return;

            switch (Tp)
            {

                case 1:
                    SystemSounds.Asterisk.Play();
                    break;

                default:
                    SystemSounds.Beep.Play();
                    break;
            }
        }

        /// <summary>
        /// A ribbon tab page is removed from the main ribbon's TabPages, and only if that
        /// collection holds it. Any other control is detached from its parent. A control with no
        /// parent is left as it is.
        /// </summary>
        public static void RemoveControl(Control Cr)
        {
            if (Cr is ObdavoRibbonTabPage)
            {
                if (Program.MainForm.RbMain.TabPages.IndexOf((ObdavoRibbonTabPage)Cr) >= 0)
                    Program.MainForm.RbMain.TabPages.Remove((Elegant.Ui.RibbonTabPage)(object)Cr);
            }
            else
            {
                if (Cr.Parent != null)
                    Cr.Parent.Controls.Remove(Cr);
            }
        }

        /// <summary>
        /// Builds a braced link and starts Help.exe from the program folder with it. With Frm "F"
        /// and Cr "C" the link is "{Xtra\&lt;program&gt;\&lt;lang&gt;\F\C\}". When Frm has no text,
        /// L stays empty and becomes "\}".
        /// </summary>
        public static void RunHelp(string Frm, string Cr)
        {
            string L = "";

            if (!SpFun.NoText(Frm))
            {
                L = "{Xtra\\" + ProgramProperties.ProgamName + "\\" + ProgramLanguage.CurrentLanguageShortcut +
                    "\\" + Frm;

                if (!SpFun.NoText(Cr)) L = L + "\\" + Cr;
            }

            string Loc = ProgramProperties.MyLocation;
            Loc += "\\Help.exe";

            // The link always ends with a backslash before the closing brace, whether or not a
            // control part was added.
            if (!L.EndsWith("\\")) L += "\\";
            L += "}";

            // The path is given with this system's separators (Mono finds Help.exe by a backslash path
            // but not its Help.exe.config, whose binding redirects Help needs to read its resources),
            // and the link in quotes keeps its backslashes where arguments are split as a shell does.
            RunApp(Loc.Replace('\\', System.IO.Path.DirectorySeparatorChar), "\"" + L + "\"");
        }

        /// <summary>
        /// Starts the program with no arguments.
        /// </summary>
        public static void RunApp(string ApLoc)
        {

            RunApp(ApLoc, "");
        }

        /// <summary>
        /// When Args has no text, Process.Start is called with the path only, so no empty argument
        /// string is passed.
        /// </summary>
        public static void RunApp(string ApLoc, string Args)
        {
            if (SpFun.NoText(Args)) Process.Start(ApLoc);
            else Process.Start(ApLoc, Args);
        }

        /// <summary>
        /// Assigns through the ref, so the caller's variable now refers to NewOne. The object it
        /// referred to before is not changed.
        /// </summary>
        public static void ResetObdavoButton(ref ObdavoButton OldOne, ObdavoButton NewOne)
        {
            OldOne = NewOne;
        }

        /// <summary>
        /// Runs the start-up sequence and then blocks in Application.Run until the main form's
        /// message loop ends. Everything before that call has to finish first.
        /// </summary>
        public static void LoadProgram()
        {
            // Subscribes to Statics.InfoWillShow. Each call to LoadProgram adds the handler again.
            Statics.InfoWillShow += Statics_InfoWillShow;

            HTMLPrintTools.SetDefaultForPrint();

            ProgramLanguage.LoadLanguages();

            // The current culture is cloned so the clone can be edited and then set back as the
            // thread culture. Its other settings are kept.
            var CI = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();

            // Every number formatted or parsed on this thread then uses "." for decimals and ","
            // for groups, whatever the system locale. For example, 1234.5 formats as "1,234.5"
            // with grouping.
            CI.NumberFormat.NumberDecimalSeparator = ".";
            CI.NumberFormat.NumberGroupSeparator = ",";

            Thread.CurrentThread.CurrentCulture = CI;

            // Program.MainForm is assigned here, before the ribbon, language and recent-file steps
            // below. LpVrsn and Application.Run use it directly.
            Program.MainForm = new FrmMain();
            ProgramLanguage.PrepareLangsButtons();

            // Xtra and Mini_Xtra share one default database name, Qawi has its own, and every
            // other program type falls to the default branch.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                case TypeProgram.Mini_Xtra:
                    Statics.DefaultDBName = "Al Wawi";
                    break;

                case TypeProgram.Qawi:
                    Statics.DefaultDBName = "Al Qawi";
                    break;

                default:
                    Statics.DefaultDBName = "Sutor";
                    break;

            }

            // The tools load and the ribbon tab, group and two buttons are added only in the full
            // version. The mini version skips all of them.
            if (!Statics.IsMiniVersion)
            {

                SpClass.LoadSpTools();

                ObdavoRibbonTabPage Rbn = RibbonTools.AddRibbonTab("SwitchLanguae", "SwitchLanguae", 7);

                ObdavoRibbonGroup Rbg = RibbonTools.AddRibbonGroup("DbTasks", "DbTasks", ref Rbn);

                RibbonTools.AddRibbonButton(
                    ref Rbg, "Option", "DbTasks", "OpenOption", Dalratra.Controls.Ribbon.CommandType.OpenCard,
                    ProgramIcons.ToolsFileOptions);

                RibbonTools.AddRibbonButton(
                    ref Rbg, "MobileManager", "Mobiles", "MobileManager", Dalratra.Controls.Ribbon.CommandType.OpenCard,
                    ProgramIcons.ManagmentPointOfSale);
            }

            Statics.SetMustHided();

            DatabaseValues.DnxExist();

            PreparePublicTools();

            // Copies the stored default language into the current language setting before recents
            // and input languages load.
            ProgramProperties.Language = ProgramProperties.DefaultLanguage;

            LoadRecent();
            LoadInputLang();
            Program.MainForm.LpVrsn.Text = "h" + ProgramProperties.ProgramViewVersion;
            Application.Run(Program.MainForm);
        }

        private static void Statics_InfoWillShow(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scans the installed input languages. The index of each one whose culture name starts
        /// with "AR-" goes to ArLangIndex, and each one starting with "EN-US" goes to EnLangIndex.
        /// When several match, the last one wins. For example, [en-US, ar-SA] gives EnLangIndex 0
        /// and ArLangIndex 1.
        /// </summary>
        private static void LoadInputLang()
        {
            bool Ok = false;
            string s = "";

            for (int a = 0; a < InputLanguage.InstalledInputLanguages.Count; a++)
            {
                try
                {
                    // Both values are reset before the read. If reading the culture throws, s
                    // stays empty and Ok stays false, so that entry matches neither prefix.
                    Ok = false;
                    s = "";
                    // Upper-cased with the invariant culture, so "ar-SA" becomes "AR-SA" and the
                    // prefix test does not depend on the current culture.
                    s = InputLanguage.InstalledInputLanguages[a].Culture.Name.ToUpperInvariant();
                    Ok = s.StartsWith("AR-");

                }

                catch
                {
                }

                if (Ok)
                {
                    Statics.ArLangIndex = a;
                }
                else
                    if (s.StartsWith("EN-US"))
                {
                    Statics.EnLangIndex = a;
                }
            }
        }

        /// <summary>
        /// Walks Cr and every descendant, depth first, and stores the values of TreeComboBox and
        /// EnterCheckBoxData controls. The match is on the exact runtime type, so subclasses of
        /// those types are not saved. Each stored value first deletes its key's existing rows, so
        /// saving twice replaces the values instead of adding copies.
        /// </summary>
        public static void SaveAllControls(Control Cr, string TblName)
        {
            if (Cr.GetType() == typeof(TreeComboBox))
            {
                DataFunctions.ExcuteThis(
                    "Delete From " + TblName + " Where Ky = " + ((TreeComboBox)Cr).ValueKey + ";");

                // With empty text the old rows are deleted and nothing is inserted. Otherwise one
                // insert runs for each entry in MyItems, with single quotes doubled so the value
                // stays inside its quoted literal.
                if (Cr.Text.Length > 0)
                {
                    foreach (string a in ((TreeComboBox)Cr).MyItems)
                    {
                        SpFun.InsertValues(sptDataType.Srr, "Up From where Ky = ", " " + ((TreeComboBox)Cr).ValueKey + ", '" + a.Replace("'", "''") + "'; ", true);
                    }
                }
            }
            else
            {
                if (Cr.GetType() == typeof(EnterCheckBoxData))
                {
                    DataFunctions.ExcuteThis(
                        "Delete From " + TblName + " Where Ky = " + ((EnterCheckBoxData)Cr).CommandKey + ";");

                    // Convert.ToByte turns Checked into 1 for true and 0 for false, and that digit
                    // is written inside quotes.
                    SpFun.InsertValues(sptDataType.Srr, "From Replc And Field ",
                                       " " + ((EnterCheckBoxData)Cr).CommandKey + ", '" +
                                       Convert.ToByte(((EnterCheckBoxData)Cr).Checked) + "'; ", true);


                }
            }

            // Children are visited even when Cr itself matched, so controls nested inside a saved
            // control are also saved.
            foreach (Control Tcr in Cr.Controls)
            {
                SaveAllControls(Tcr, TblName);
            }
        }

        /// <summary>
        /// Reloads what SaveAllControls stored, walking the same tree in the same order and
        /// matching the same exact types.
        /// </summary>
        public static void ShowAllData(Control Cr)
        {
            if (Cr.GetType() == typeof(TreeComboBox))
            {
                ((TreeComboBox)Cr).InSearch = true;

                List<string> sit = new List<string>();

                DataTable Dt = SpFun.GetTable("Select Value From " + ((TreeComboBox)Cr).ValueKey + ";",
                                              DataAccessingType.ByDac);

                // Only the first column of each row is read, and each value is turned into a
                // string. An empty result gives an empty list.
                foreach (DataRow Dr in Dt.Rows)
                {
                    sit.Add(Dr[0].ToString());
                }

                ((TreeComboBox)Cr).MyItems = sit;
                ((TreeComboBox)Cr).InSearch = false;
            }
            else
            {
                if (Cr.GetType() == typeof(EnterCheckBoxData))
                {
                    ((EnterCheckBoxData)Cr).Checked = Convert.ToBoolean(
                        SpFun.GetNumber("Select Field From " + ((EnterCheckBoxData)Cr).CommandKey + ";",
                                        DataAccessingType.ByDac));
                }
            }

            foreach (Control Tcr in Cr.Controls)
                ShowAllData(Tcr);
        }

        /// <summary>
        /// Each call builds a new RecentTool, loads it and puts it in the application menu's right
        /// pane in place of whatever was there.
        /// </summary>
        public static void LoadRecent()
        {
            var rt = new RecentTool() { BackColor = Color.Beige };
            rt.LoadRecents();

            Program.MainForm.AppMenu.RightPaneControl =
                rt;
        }

        /// <summary>
        /// Prepares a whole form for the current language. It resets QueckFindOn, sets the
        /// right-to-left layout, passes each top-level child to the tree walk with the form as
        /// MnCr, and then translates the title from the form's Word.
        /// </summary>
        public static void PrepareForLanguage(Dalratra.Controls.Forms.ObdavoForm Frm)
        {
            QueckFindOn = false;

            // Forms whose RightToLeftSupport is false keep their current layout and direction.
            // Only their text and children are updated.
            if (Frm.RightToLeftSupport)
            {
                if (ProgramLanguage.IsRightToLeft)
                {
                    Frm.RightToLeftLayout = true;
                    Frm.RightToLeft = RightToLeft.Yes;
                }
                else
                {
                    Frm.RightToLeftLayout = false;
                    Frm.RightToLeft = RightToLeft.No;
                }
            }

            foreach (Control cr in Frm.Controls)
                PrepareForLanguage(cr, Frm);

            Frm.Text = Translator.Term(Frm.Word);
        }

        /// <summary>
        /// The first call only marks the program as loaded and does not store the language as the
        /// default. Every later call also saves it as DefaultLanguage. For example, a start-up call
        /// with 2 leaves the default unchanged, and the user later choosing 1 sets the default to
        /// 1.
        /// </summary>
        public static void Setlanguage(int NewLanguage)
        {
            ProgramLanguage.CurrentLanguageID = NewLanguage;

            if (ProgramProperties.ProgramLoaded) ProgramProperties.DefaultLanguage = NewLanguage;
            else ProgramProperties.ProgramLoaded = true;

            // The main form is re-translated before its update panel and window-type combo are
            // refreshed, and before the public tools are processed.
            PrepareForLanguage(Program.MainForm);

            Program.MainForm.CTGRqUpdate.PrepareMe();
            Program.MainForm.UpdateWindowsTypeCombo();

            // Items here may be plain components. Every item except an ObdavoRibbonContexMenu is cast
            // to Control, so every other item must be a Control.
            for (int ix = 0; ix < Statics.PublicTools.Items.Count; ix++)
                PrepareComponentForLanguage(Statics.PublicTools.Items[ix].Control);

            // Statics.SetLanguageChanged runs last, after the main form and every public tool have
            // been prepared.
            Statics.SetLanguageChanged();
        }

        /// <summary>
        /// Dispatches on the item's exact runtime type name. Unlisted types, and subclasses whose
        /// names differ, fall to the default branch and are left unchanged.
        /// </summary>
        public static void PrepareToolStripItem(ToolStripItem Cr)
        {
            var Cname = Cr.GetType().Name;

            switch (Cname)
            {

                // A split button is cast to ToolStripDropDownButton, and each item in its
                // drop-down goes through this method again. The button itself gets no other
                // preparation.
                case "ObdavoToolStripSplitButton":
                    foreach (ToolStripItem Zitm in ((ToolStripDropDownButton)Cr).DropDown.Items)
                        PrepareToolStripItem(Zitm);

                    break;
                case "ObdavoToolStripButton":
                    ((ObdavoToolStripButton)Cr).Prepare();
                    break;
                case "ObdavoToolStripLabel":
                    ((ObdavoToolStripLabel)Cr).Prepare();
                    break;
                case "SpToolStripSplitButton":
                    ((SpToolStripSplitButton)Cr).PrepareMe();
                    break;
                case "ToolStripCheckBox":
                    ((ToolStripCheckBox)Cr).PrepareMe();
                    break;
                case "ObdavoToolStripItem":
                    ((ObdavoToolStripItem)Cr).SetTerm();
                    break;
                default:
                    break;

            }

        }

        /// <summary>
        /// A component named "ObdavoRibbonContexMenu" prepares itself. Any other component goes
        /// through the control tree walk with no MnCr.
        /// </summary>
        private static void PrepareComponentForLanguage(System.ComponentModel.Component Cr)
        {

            var Tag = Cr.GetType().Name;

            switch (Tag)
            {
                case "ObdavoRibbonContexMenu":
                    ((ObdavoRibbonContexMenu)(object)Cr).PrepareMe();
                    break;
                default:
                    PrepareForLanguage((Control)Cr);
                    break;
            }
        }

        /// <summary>
        /// Any exception from adding the search context menu is swallowed, so start-up continues
        /// without that menu.
        /// </summary>
        private static void PreparePublicTools()
        {
            try
            {
                ControlsLibraries.AddSearchContextMenuToPublicTools();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Extension entry point that passes null as MnCr. Only EnterBySearch and EnterDateData
        /// read MnCr, so through this overload they receive null.
        /// </summary>
        public static void PrepareForLanguage(this Control Cr)
        {
            PrepareForLanguage(Cr, null);
        }

        /// <summary>
        /// With no extension the filter holds only the translated all-files entry. Otherwise the
        /// filter is "&lt;term&gt; (ext)|ext|&lt;all files&gt;|*.*". For example, "Images" with
        /// "*.png" gives "Images (*.png)|*.png|All File (*.*)|*.*" before translation.
        /// </summary>
        public static void PrepareFileDialog(System.Windows.Forms.FileDialog Fd, string FltrTrm, string FltrEx)
        {
            if (SpFun.NoText(FltrEx)) Fd.Filter = Translator.Term("All File (*.*)") + "|*.*";
            else Fd.Filter = Translator.Term(FltrTrm) + " (" + FltrEx + ")|" + FltrEx + "|" + Translator.Term("All File (*.*)") + "|*.*";
        }

        /// <summary>
        /// Core of the localisation walk. The case is chosen by the exact runtime type name, so a
        /// subclass with another name falls to the default branch. The default branch does nothing
        /// and does not descend, so controls placed inside an unlisted container, such as a plain
        /// Panel, are not reached. Only the container cases below pass their children back into
        /// this method, with the container as MnCr. The other cases call the control's own
        /// preparation method and do not walk its children here.
        /// </summary>
        public static void PrepareForLanguage(this Control Cr, Control MnCr)
        {
            switch (Cr.GetType().Name)
            {

                case "ObdavoRibbon":
                    ((ObdavoRibbon)Cr).PrepareMe();
                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr, Cr);
                    break;

                case "ObdavoSplitContainer":
                    PrepareForLang((ObdavoSplitContainer)Cr);
                    break;

                case "FormMainSearch":
                    ((FormMainSearch)Cr).PrepareMe();
                    break;

                case "StyledIconTreeView":
                    ((StyledIconTreeView)Cr).PrepareMe();
                    break;

                // The direction comes from ProgramProperties.RightToLeft. Then the first child of
                // each direct child is prepared, so every direct child must hold at least one
                // control, or the index throws.
                case "ObdavoActiveData":

                    Cr.RightToLeft = ProgramProperties.RightToLeft;

                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr.Controls[0], Cr);
                    break;

                case "EnterColorData":
                    ((EnterColorData)Cr).PrepareMe();
                    break;

                case "ObdavoGridProperties":
                    ((ObdavoGridProperties)Cr).PrepareThis();
                    break;

                // Tab pages, flow grid panels and ribbon groups translate their Word into Text and
                // then prepare their children with themselves as MnCr.
                case "ObdavoRibbonTabPage":

                    ((ObdavoRibbonTabPage)Cr).Text = Translator.Term(((ObdavoRibbonTabPage)Cr).Word);

                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr, Cr);

                    break;

                case "FlowGridPanel":

                    ((FlowGridPanel)Cr).Text = Translator.Term(((FlowGridPanel)Cr).Word);

                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr, Cr);

                    break;

                case "ObdavoRibbonGroup":
                    ((ObdavoRibbonGroup)Cr).Text = Translator.Term(((ObdavoRibbonGroup)Cr).Word);

                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr, Cr);

                    break;

                case "ObdavoButtonGroup":
                    ((ObdavoButtonGroup)Cr).PrepareMe();
                    break;

                // Plain buttons, labels and radio buttons get only a translation of their Word
                // into Text.
                case "ObdavoButton":
                    ((ObdavoButton)Cr).Text = Translator.Term(((ObdavoButton)Cr).Word);
                    break;

                case "XtrButton":
                    ((XtrButton)Cr).PrepareMe();
                    break;

                case "ObdavoLabel":
                    ((ObdavoLabel)Cr).Text = Translator.Term(((ObdavoLabel)Cr).Word);

                    break;

                case "ObdavoRibbonDropDown":
                    ((ObdavoRibbonDropDown)Cr).PrepareThis();

                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr, Cr);

                    break;

                case "ObdavoGroupBox":

                    ((ObdavoGroupBox)Cr).SetTerm();

                    foreach (Control cr in Cr.Controls)
                        PrepareForLanguage(cr, Cr);
                    break;

                case "ObdavoNavigationBar":
                    ((ObdavoNavigationBar)Cr).PrepareThis();
                    break;

                case "YxDateTime":
                    ((YxDateTime)Cr).PrepareMe();
                    break;

                case "YXDigitalTimeDateSelector":
                    ((YXDigitalTimeDateSelector)Cr).PrepareMe();
                    break;

                case "XtrCalc":
                    ((XtrCalc)Cr).PrepareMe();
                    break;

                case "EnterComboData":
                    ((EnterComboData)Cr).PrepareThis();
                    break;

                case "ObdavoEditRent":
                    ((ObdavoEditRent)Cr).LocalLoad();
                    break;

                case "ObdavoEditPayments":
                    ((ObdavoEditPayments)Cr).LocalLoad();
                    break;

                case "ObdavoRadioButton":
                    ((ObdavoRadioButton)Cr).Text = Translator.Term(((ObdavoRadioButton)Cr).Word);
                    break;
                case "XtrRadioButton":
                    ((XtrRadioButton)Cr).PrepareMe();
                    break;

                case "XtrDateControl":
                    ((XtrDateControl)Cr).PrepareMe();
                    break;

                case "XtrDataDate":
                    ((XtrDataDate)Cr).PrepareMe();
                    break;

                case "ObdavoNumeric":
                    ((ObdavoNumeric)Cr).PrepareMe();
                    break;

                case "XtrNumeric":
                    ((XtrNumeric)Cr).PrepareMe();
                    break;

                case "DateSelector":
                    ((DateSelector)Cr).PrepareMe();
                    break;

                case "EnterTextData":
                    ((EnterTextData)Cr).PrepareThis();
                    break;

                case "XtrDataText":
                    ((XtrDataText)Cr).PrepareMe();
                    break;

                case "XtrDataNumber":
                    ((XtrDataNumber)Cr).PrepareMe();
                    break;

                case "ObdavoTextData":
                    ((EnterTextData)Cr).PrepareThis();
                    break;

                case "EGrid":
                    ((EGrid)Cr).PrepareMe();
                    break;

                case "EnterDataGrid":
                    ((EnterDataGrid)Cr).Prepare();
                    break;

                case "xGrid":
                    ((xGrid)Cr).PrepareMe();
                    break;

                case "xTreeGrid":
                    ((xTreeGrid)Cr).PrepareMe();
                    break;

                case "PropetiesGrid":
                    ((PropetiesGrid)Cr).PrepareMe();
                    break;

                case "XtrEditableGrid":
                    ((XtrEditableGrid)Cr).PrepareMe();
                    break;

                case "ObdavoUnderControl":
                    ((ObdavoUnderControl)Cr).PrepareMe();
                    break;

                case "SpDataButton":
                    ((SpDataButton)Cr).PrepareMe();
                    break;

                case "EGridAutoNumber":
                    ((EGridAutoNumber)Cr).LoadThis();
                    break;

                case "TabStrip":
                    ((TabStrip)Cr).PrepareThis();
                    break;

                case "ControlsTree":
                    ((ControlsTree)Cr).PrepareMe();
                    break;

                case "HTMLPreview":
                    ((HTMLPreview)Cr).PrepareMe();
                    break;

                case "EnterCheckBoxData":
                    ((EnterCheckBoxData)Cr).PrepareMe();
                    break;

                case "ObdavoImage":
                    ((EnterImageData)Cr).PrepareMe();
                    break;

                case "ImagesListView":
                    ((ImagesListView)Cr).PrepareMe();
                    break;

                case "YXTreeView":
                    ((YXTreeView)Cr).PrepareMe();
                    break;

                case "HjStyledTreeView":
                    ((HjStyledTreeView)Cr).PrepareMe();
                    break;

                case "ExtraTreeView":
                    ((ExtraTreeView)Cr).PrepareMe();
                    break;

                case "TreeComboBox":
                    ((TreeComboBox)Cr).LocalLoad();
                    break;

                case "AuthGrid":
                    ((AuthGrid)Cr).AthPrepare();
                    break;

                // EnterBySearch and EnterDateData are the cases that use MnCr, the parent passed
                // down by the caller. It is null when the walk starts from the one-argument
                // overload.
                case "EnterBySearch":

                    ((EnterBySearch)Cr).LoadMe(MnCr);

                    break;

                case "XtrSearchData":
                    ((XtrSearchData)Cr).PrepareMe();
                    break;

                case "EnterDateData":
                    ((EnterDateData)Cr).LoadMe(MnCr);
                    break;

                case "AlromexTabPages":
                    ((AlromexTabPages)Cr).PrepareMe();
                    break;

                case "AutoSaveData":
                    ((AutoSaveData)Cr).PrepareSelf();
                    break;

                case "XtrAutoSaveGrid":
                    ((XtrAutoSaveGrid)Cr).PrepareMe();
                    break;

                case "ObdavoReportGrid":
                    ((ObdavoReportGrid)Cr).PrepareMe();
                    break;

                case "DropDownColorSelector":
                    ((DropDownColorSelector)Cr).PrepareMe();
                    break;

                case "ColorEditor":
                    ((ColorEditor)Cr).PrepareMe();
                    break;

                case "DataScriptingText":
                    ((DataScriptingText)Cr).PrepareMe();
                    break;

                case "TreeGrid":
                    ((TreeGrid)Cr).PrepareThis();
                    break;

                case "CompleteTree":
                    ((CompleteTree)Cr).PrepareMe();
                    break;

                case "XtrSplitter":
                    ((XtrSplitter)Cr).PrepareMe();
                    break;

                case "spMultiPanels":
                    ((spMultiPanels)Cr).PrepareMe();
                    break;

                // Only the children are prepared, with the grid as MnCr. The grid itself gets no
                // other call here.
                case "SpEnterDataGrid":

                    foreach (Control c in Cr.Controls)
                        PrepareForLanguage(c, Cr);
                    break;

                case "XtrEnterDataGrid":
                    ((XtrEnterDataGrid)Cr).PrepareMe();
                    break;

                case "FunctionsEditor":
                    ((FunctionsEditor)Cr).PrepareMe();
                    break;

                case "XtrImgButton":
                    ((XtrImgButton)Cr).PrepareMe();
                    break;

                case "SpViewFunction":
                    ((SpViewFunction)Cr).PrepareMe();
                    break;

                case "ServerBrowser":
                    ((ServerBrowser)Cr).LocalPrepare();
                    break;

                case "SpTabControl":
                    ((SpTabControl)Cr).PrepareMe();
                    break;

                case "SpTabPagesControl":
                    ((SpTabPagesControl)Cr).PrepareMe();
                    break;

                case "SpDropDown":
                    ((SpDropDown)Cr).PrepareMe();
                    break;

                case "XtrRelatedWindow":
                    ((XtrRelatedWindow)Cr).PrepareMe();
                    break;

                case "XtrDataCombo":
                    ((XtrDataCombo)Cr).PrepareMe();
                    break;

                case "XtrDataNumeric":
                    ((XtrDataNumeric)Cr).PrepareMe();
                    break;

                case "XtrCheckBox":
                    ((XtrCheckBox)Cr).nPrepareMe();
                    break;

                case "EnterRelatedForm":
                    ((EnterRelatedForm)Cr).PrepareMe();
                    break;

                case "CtnxMenu":
                    CtnxMenu Cmx = (CtnxMenu)Cr;
                    Cmx.PrepareMe();
                    break;

                case "TVAInvoice":
                    ((TVAInvoice)Cr).PrepareMe();
                    break;

                case "SpFlowLayoutPanel":
                    ((SpFlowLayoutPanel)Cr).PrepareMe();
                    break;

                case "XtrComboBox":
                    ((XtrComboBox)Cr).PrepareMe();
                    break;

                case "XtrToggleButton":
                    ((XtrToggleButton)Cr).PrepareMe();
                    break;

                case "ObdavoToggleButton":
                    ((ObdavoToggleButton)Cr).PrepareThis();
                    break;

                case "XtrCategorySelector":
                    ((XtrCategorySelector)Cr).PrepareMe();
                    break;

                case "SecurityComboBox":
                    ((SecurityComboBox)Cr).PrepareMe();
                    break;

                case "SplitTablePanel":
                    ((SplitTablePanel)Cr).PrepareMe();
                    break;

                // These two type names have cases that do nothing, which has the same effect as
                // the default branch.
                case "ObdavoImageSelector":

                    break;

                case "XtrDataColor":
                    ((XtrDataColor)Cr).PrepareMe();
                    break;

                case "SpReportConditionBuilder":
                    ((SpReportConditionBuilder)Cr).PrepareMe();
                    break;

                case "ObdavoNavigationBar2":

                    break;

                case "XtrAnderControl":
                    ((XtrAnderControl)Cr).PrepareMe();
                    break;

                case "XtrAnderControlList":
                    ((XtrAnderControlList)Cr).PrepareMe();
                    break;

                case "XtrButtonsSwitcher":
                    ((XtrButtonsSwitcher)Cr).PrepareMe();
                    break;

                case "SpSplitSearshButton":
                    ((SpSplitSearshButton)Cr).PrepareMe();
                    break;

                case "XtrButtonsGroup":
                    ((XtrButtonsGroup)Cr).PrepareMe();
                    break;

                case "ScriptingText":
                    ((ScriptingText)Cr).PrepareMe();
                    break;

                case "AthDataGridD":
                    ((AthDataGridD)Cr).PrepareMe();
                    break;

                case "XtrTabPanel":
                    ((XtrTabPanel)Cr).PrepareMe();
                    break;

                case "YXPanel":
                    ((YXPanel)Cr).PrepareMe();
                    break;

                case "YXScrollablePanel":
                    ((YXScrollablePanel)Cr).PrepareMe();
                    break;

                case "ObdavoToolStrip":
                    ((ObdavoToolStrip)Cr).Prepare();
                    break;

                case "XtrToolStrip":
                    ((Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip)Cr).PrepareMe();
                    break;

                default:
                    break;
            }
        }

        private static void PrepareForLang(ObdavoRibbonContexMenu Cr)
        {
            Cr.PrepareMe();
        }

        /// <summary>
        /// Each panel's children are prepared with that panel as MnCr. Panel1 is done before
        /// Panel2, and the panels themselves are not passed to the walk.
        /// </summary>
        private static void PrepareForLang(ObdavoSplitContainer Mcr)
        {
            foreach (Control cr in Mcr.Panel1.Controls)
                PrepareForLanguage(cr, Mcr.Panel1);

            foreach (Control cr in Mcr.Panel2.Controls)
                PrepareForLanguage(cr, Mcr.Panel2);
        }

        /// <summary>
        /// Compares each Win32_Printer entry's Name with defaultPrinter, ignoring case. The first
        /// match has WMI's SetDefaultPrinter method invoked, and the method returns true at once.
        /// It returns false when nothing matches. The result of the WMI call is not examined, so
        /// true means a match was found and invoked.
        /// </summary>
        public static bool SetDefaultPrinter(string defaultPrinter)
        {
            // Query for all installed printers
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer"))
            {
                using (ManagementObjectCollection printers = searcher.Get())
                {
                    foreach (ManagementObject printer in printers)
                    {
                        if (string.Compare(printer["Name"].ToString(), defaultPrinter, true) == 0)
                        {
                            printer.InvokeMethod("SetDefaultPrinter", null, null);
                            return true;
                        }
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Closes the main form first and then asks the application to exit.
        /// </summary>
        public static void ExitProgram()
        {
            Program.MainForm.Close();
            Application.Exit();
        }

        /// <summary>
        /// Translates the form and calls ActivePrepared before showing it, owned by the main form.
        /// It is modal only when Asmodel is true.
        /// </summary>
        public static void NormalShowForm(Dalratra.Controls.Forms.ObdavoForm Frm, bool Asmodel)
        {
            PrepareForLanguage(Frm);
            Frm.ActivePrepared();
            if (Asmodel) Frm.ShowDialog(Program.MainForm);
            else Frm.Show(Program.MainForm);
        }

        /// <summary>
        /// Leaves showing to the form's own ShowMe. Asmodel is not read here, and no language
        /// preparation runs here.
        /// </summary>
        public static void ShowNormalForm(Dalratra.Controls.Forms.XtrForm Frm, bool Asmodel)
        {
            Frm.ShowMe();
        }

        public static void ShowNormalForm(Dalratra.Controls.Forms.ObdavoRibbonForm Frm, bool Asmodel)
        {
            ShowNormalForm(Frm, Asmodel, Program.MainForm);
        }

        /// <summary>
        /// An MDI child is always shown modeless, whatever Asmodel says, because Windows Forms
        /// cannot show a form that has an MDI parent as a modal dialog.
        /// </summary>
        public static void ShowNormalForm(Dalratra.Controls.Forms.ObdavoRibbonForm Frm, bool Asmodel,
                                          Form MainFrm)
        {

            PrepareForLanguage(Frm);

            if (Frm.MdiParent == null)
            {
                if (Asmodel)
                    Frm.ShowDialog(MainFrm);
                else
                    Frm.Show(MainFrm);
            }
            else
            {
                Frm.Show(MainFrm);

            }

        }

        /// <summary>
        /// Replaces the saved connection settings under the current user's registry path. The old
        /// subtree is deleted first, so values from an earlier save, such as UserName, do not stay
        /// behind when switching to Windows authentication.
        /// </summary>
        public static void SetConnection(ConnectionDetails Cnnd)
        {
            string Str = ProgramProperties.RegConnectioLoc;

            try
            {
                // If the key does not exist, deletion throws, and that exception is swallowed so
                // the key can still be created.
                Registry.CurrentUser.DeleteSubKeyTree(Str);
            }
            catch
            {
            }

            RegistryKey Rgst = Registry.CurrentUser.CreateSubKey(Str);

            Rgst.SetValue("Server", Cnnd.ServerName);

            // With Windows authentication only Server and AuthType are written. Server
            // authentication also writes the user name and the value that SpFun.GetPass returns.
            if (Cnnd.WinAth) Rgst.SetValue("AuthType", "Windows");
            else
            {
                Rgst.SetValue("AuthType", "Server");
                Rgst.SetValue("UserName", Cnnd.UserName);
                Rgst.SetValue("UserType", SpFun.GetPass(Cnnd.Password, "AuthType"));
                // Restricted is written as a DWORD 1 only when it is true. When false, no value is
                // written, and the earlier deletion ensures no old one remains.
                if (Cnnd.Restricted) Rgst.SetValue("Restricted", System.Convert.ToByte(Cnnd.Restricted), RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Leaves all the work to a new DatabaseFactory.
        /// </summary>
        public static void BuildNewDatabase()
        {
            var df = new DatabaseFactory();

            df.BuildNewDatabase();
        }

        /// <summary>
        /// Clipboard.SetText rejects an empty string, so empty text is skipped. A null Tx throws
        /// when Length is read.
        /// </summary>
        public static void CopyTextToClipbourd(string Tx)
        {
            if (Tx.Length > 0) Clipboard.SetText(Tx);
        }

        /// <summary>
        /// The table is placed on the clipboard first. When the text built below is non-empty,
        /// SetText then replaces the clipboard contents with that text, so an empty table leaves
        /// only the DataTable object there.
        /// </summary>
        public static void CopyDataToClipbourd(DataTable Dt)
        {
            Clipboard.SetDataObject(Dt);

            string S = "";

            // Rows are separated by CRLF, and each cell is followed by two spaces. For example,
            // rows [a,b] and [c,d] give "a  b  \r\nc  d  ".
            for (int X = 0; X < Dt.Rows.Count; X++)
            {
                if (X > 0) S += "\r\n";

                for (int Y = 0; Y < Dt.Columns.Count; Y++)
                {
                    S += SpFun.CString(Dt.Rows[X][Y]);
                    S += "  ";
                }
            }

            if (S.Length > 0) Clipboard.SetText(S);
        }
    }
}
