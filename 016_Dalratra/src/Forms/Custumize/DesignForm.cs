/*
 * Lists saved form designs from the CustumizeForms table in a tree, under fixed category roots,
 * and lets the user create, redesign, delete, export and import them. When the form loads,
 * ReloadTv rebuilds the roots with LoadNodes and then adds one child for each matching table row,
 * placed by the row's TypeCode. New and Design use SelectedType to turn the root of the current
 * selection into an ICardType, open the matching designer and then reload the tree. Delete, Design
 * and Export act on the selected node's Name, and those three buttons show only while a child is
 * selected. Closing the form calls DatabaseOperations.LoadCustomizeForms.
 */
using System.Windows.Forms;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using BoxViewTypes= Dalratra.Forms.DataEntry.Custumize.Tools.BoxViewTypes;
using Voids = Dalratra.Classes.Voids;
#region Using

using System;
using System.Drawing;
using Elegant.Ui;
using Dalratra.Classes;
using DatabaseOperations = Dalratra.Classes.DatabaseOperations;
using DatabaseVoids = Dalratra.Classes.DatabaseVoids;
using Translator = Dalratra.Translator;

#endregion

namespace Dalratra.Forms.Custumize
{
    /// <summary>
    /// Every handler reads the current selection from the tree. SelectedType falls back to
    /// Tv.Nodes[0], so the tree needs at least one root before New or Design runs.
    /// </summary>
    public class DesignForm : Controls.Forms.XtrForm
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; Dispose releases it only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        /// <summary>
        /// Two-level tree. LoadNodes adds the roots, which are categories, and ReloadTv adds the
        /// children, which are saved designs. A child's Name is what Delete matches against
        /// FormName and what Design and Export pass on.
        /// </summary>
        private Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView Tv;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtNew;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtDesign;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtDelete;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtImport;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtExport;

        /// <summary>
        /// Fills the tree's image list with 32×32 icons under string keys. These keys are the image
        /// keys passed to AddNode in LoadNodes and ReloadTv, so a key used there without an entry
        /// here has no registered image. The tree itself is filled later, on FormLoaded.
        /// </summary>
        public DesignForm()
        {
            InitializeComponent();
            Tv.ImageList.Images.Clear();
            Tv.ImageList.ImageSize = new Size(32,32);
            // Several keys share one picture (Pic004, Pic023); nodes refer to the key, not the
            // picture.
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.Category",Dalratra.Classes.ProgramIcons.CardsAgents);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.NormalAccounts", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.GeneralLedger", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.BanksAccounts", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.Cashs", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.CreditCards", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.Items", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.Stores", Dalratra.Classes.ProgramIcons.Pic004);
            Tv.ImageList.Images.Add("DataEntry/WindowView.EntryBills",  Dalratra.Properties.Resources.Bills);
            Tv.ImageList.Images.Add("DataEntry/WindowView.EntryBonds",  Dalratra.Properties.Resources.Bonds);
            Tv.ImageList.Images.Add("DataEntry/WindowView.AllOperationsBills", Dalratra.Properties.Resources.Pic002);
            Tv.ImageList.Images.Add("DataEntry/WindowView.CashBalance", Dalratra.Properties.Resources.Pic004);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.AccountsBalanceList", Dalratra.Properties.Resources.Pic060);
            Tv.ImageList.Images.Add("CustumizeForms/CardsViewForms/CustumizeCalendarView.CalendarView", Dalratra.Properties.Resources.Pic023);
            Tv.ImageList.Images.Add("CustumizeForms/CardsViewForms/CustumizeBoxView.BoxView", Dalratra.Properties.Resources.Pic023);
            Tv.ImageList.Images.Add("CustumizeForms/CardsViewForms/CustumizeListView.ListView", Dalratra.Properties.Resources.Pic023);
            Tv.ImageList.Images.Add("DataEntry/WindowView.Window", Dalratra.Properties.Resources.calendar);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.CustomerAccounts", Dalratra.Classes.ProgramIcons.CardsAccount);
            Tv.ImageList.Images.Add("CustumizeForms/Accounts/CardAccount.EmployeesCard", Dalratra.Properties.Resources.Pic097);
            Tv.ImageList.Images.Add("DataEntry/WindowView.MultiTypes", Dalratra.Properties.Resources.Pic149);
            BtNew.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtNew;
            BtDelete.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtCancel;
            BtDesign.DefaultSmallImage = Dalratra.Classes.ProgramIcons.ServiceMaintenanceSittings;
            // AfterSelect also fires when code sets SelectedNode. Because of that, LoadNodes'
            // selection of the first root hides the child-only buttons after every reload.
            Tv.AfterSelect += Tv_AfterSelect;
            FormClosed += DesignForm_FormClosed;
        }

        /// <summary>
        /// Calls DatabaseOperations.LoadCustomizeForms on every close, whether or not any design
        /// was added, changed or removed.
        /// </summary>
        private void DesignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dalratra.Classes.DatabaseOperations.LoadCustomizeForms();
        }
    
        /// <summary>
        /// Roots sit at Level 0 and designs at Level 1, so Export, Delete and Design appear only
        /// when a design is selected. New and Import stay visible for any node. Example: selecting
        /// a root gives 0 &gt; 0 = false, which hides all three.
        /// </summary>
        private void Tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BtExport.Visible = BtDelete.Visible = BtDesign.Visible = e.Node.Level > 0;
        }

        /// <summary>
        /// Rebuilds the fixed roots. Each call passes a node name, a display text from
        /// Translator.Term or ProgramLanguage.Term, and an image key from the constructor's list.
        /// SelectedType matches these names after lowercasing them, and ReloadTv's last argument
        /// repeats them, so a renamed root must be changed in both places.
        /// </summary>
        private void LoadNodes()
        {
            Tv.Nodes.Clear();
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.CustomerAccounts", Translator.Term("بطاقة حساب مورد"), "CustumizeForms/Accounts/CardAccount.CustomerAccounts");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.Category", Translator.Term("جميع بطاقات الحسابات"), "CustumizeForms/Accounts/CardAccount.Category");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.NormalAccounts", Translator.Term("األقسام"),  "CustumizeForms/Accounts/CardAccount.NormalAccounts");
            // Some roots use a different string as name and image key: this one is named
            // CostCenters but uses the GeneralLedger image. The AllBills and GoodWork roots below
            // also use other keys for their images.
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.CostCenters", Translator.Term("دفتر استاذ العام"), "CustumizeForms/Accounts/CardAccount.GeneralLedger");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.BanksAccounts", Translator.Term("CustumizeForms/Accounts/CardAccount.BanksAccounts"),  "CustumizeForms/Accounts/CardAccount.BanksAccounts");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.Cashs", Translator.Term("CustumizeForms/Accounts/CardAccount.Cashs"),  "CustumizeForms/Accounts/CardAccount.Cashs");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.CreditCards", Translator.Term("CustumizeForms/Accounts/CardAccount.CreditCards"),  "CustumizeForms/Accounts/CardAccount.CreditCards");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.Items", Translator.Term("بطاقة الصنف"),  "CustumizeForms/Accounts/CardAccount.Items");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.Stores", Translator.Term("CustumizeForms/Accounts/CardAccount.Stores"), "CustumizeForms/Accounts/CardAccount.Stores");
            Tv.AddNode("DataEntry/WindowView.EntryBills", Translator.Term("DataEntry/WindowView.EntryBills"),  "DataEntry/WindowView.EntryBills");
            Tv.AddNode("DataEntry/WindowView.EntryBonds", Translator.Term("DataEntry/WindowView.EntryBonds"), "DataEntry/WindowView.EntryBonds");
            Tv.AddNode("DataEntry/WindowView.AllOperationsBills", Translator.Term("شاشة فواتير الجملة"),  "DataEntry/WindowView.AllOperationsBills");
            Tv.AddNode("DataEntry/WindowView.CashBalance", Translator.Term("DataEntry/WindowView.CashBalance"),  "DataEntry/WindowView.CashBalance");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.EmployeesCard", Translator.Term("بطاقة حساب موظف"), "CustumizeForms/Accounts/CardAccount.EmployeesCard");
            Tv.AddNode("DataEntry/WindowView.AllBills", Translator.Term("شاشة فاتورة"),  "DataEntry/WindowView.EntryBills");
            Tv.AddNode("DataEntry/WindowView.MultiTypes", Translator.Term("الشجرة"), "DataEntry/WindowView.MultiTypes");
            Tv.AddNode("CustumizeForms/Accounts/CardAccount.AccountsBalanceList", Dalratra.Classes.ProgramLanguage.Term("شاشة ميزان الحسابات النقدية"), "CustumizeForms/Accounts/CardAccount.AccountsBalanceList");
            Tv.AddNode("CustumizeForms/AreAboutForms/GoodWork", Dalratra.Classes.ProgramLanguage.Term("عمل جيد"),  "CustumizeForms/CardsViewForms/CustumizeCalendarView.CalendarView");
            Tv.AddNode("CustumizeForms/CardsViewForms/CustumizeBoxView.BoxView", Dalratra.Classes.ProgramLanguage.Term("شاشة سند ادارى"), "CustumizeForms/CardsViewForms/CustumizeBoxView.BoxView");
            Tv.AddNode("CustumizeForms/CardsViewForms/CustumizeListView.ListView", Dalratra.Classes.ProgramLanguage.Term("شاشة"), "CustumizeForms/CardsViewForms/CustumizeListView.ListView");
            Tv.AddNode("DataEntry/WindowView.Window", Dalratra.Classes.ProgramLanguage.Term("DataEntry/WindowView.Window"),  "DataEntry/WindowView.Window");
            // Selecting the first root fires AfterSelect at Level 0.
            Tv.SelectedNode = Tv.Nodes[0];
        }
    
        /// <summary>
        /// Wired to FormLoaded in InitializeComponent; this is the first time the tree is filled.
        /// </summary>
        private void DesignForm_FormLoaded(object sender, EventArgs e)
        {
            ReloadTv();
        }
    
        /// <summary>
        /// Clears and rebuilds the whole tree. LoadNodes restores the roots, then each
        /// CustumizeForms row read below may add one child. New, Design, Delete and Import all call
        /// this afterwards.
        /// </summary>
        private void ReloadTv()
        {
            LoadNodes();
            // Rows with IsPrivatePrint = 1 are left out. Under SQL comparison rules, a NULL
            // IsPrivatePrint also fails <> 1 and is left out. Ordering by TreeNodeShow, then
            // PrintTerm, sets the order in which children are added.
            TBReader Rd = SpFun.GetTBReader("Select * From CustumizeForms Where  IsPrivatePrint <> 1 order by TreeNodeShow,PrintTerm", DataAccessingType.AllBillRecord);
    
            while (Rd.Read())
            {
                // TypeCode is read as an int and cast to ICardType; a code with no case falls to
                // default and adds no node. Each case passes the row's TreeNodeShow and FormName,
                // an image key, and last a string equal to one root name from LoadNodes. Example:
                // a CostCenters row passes the NormalAccounts image and the CostCenters root name;
                // that name lowercases to custumizeforms/accounts/cardaccount.costcenters, which
                // SelectedType maps back to CostCenters.
                switch ((ICardType)SpFun.CInt(Rd["TypeCode"]))
                {
                    case ICardType.AgentsCards:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.Category", "CustumizeForms/Accounts/CardAccount.Category"); break;
                    case ICardType.ArchiveCards:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.NormalAccounts"); break;
                    case ICardType.BoxView:
                        // BoxView, ListView and MultiTypes rows all use the CalendarView image key
                        // and differ only in the root name.
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/CardsViewForms/CustumizeCalendarView.CalendarView", "CustumizeForms/CardsViewForms/CustumizeBoxView.BoxView");  break;
                    case ICardType.Category:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.CashBalance", "DataEntry/WindowView.CashBalance"); break;
                    case ICardType.CalendarView:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.Window", "DataEntry/WindowView.Window");  break;
                    case ICardType.CostCenters:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.CostCenters");  break;
                    case ICardType.Branches:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.Cashs"); break;
                    case ICardType.CreditCards:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.MultiTypes", "DataEntry/WindowView.MultiTypes"); break;
                    case ICardType.EntryBills:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.EntryBills", "DataEntry/WindowView.EntryBills");   break;
                    case ICardType.EntryBonds:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.EntryBonds", "DataEntry/WindowView.EntryBonds");   break;
                    case ICardType.ItemsGroups:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.Items"); break;
                    case ICardType.Items:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.CreditCards"); break;
                    case ICardType.ListView:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/CardsViewForms/CustumizeCalendarView.CalendarView", "CustumizeForms/CardsViewForms/CustumizeListView.ListView"); break;
                    case ICardType.MultiTypes:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/CardsViewForms/CustumizeCalendarView.CalendarView", "CustumizeForms/AreAboutForms/GoodWork"); break;
                    case ICardType.NormalAccounts:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.CustomerAccounts", "CustumizeForms/Accounts/CardAccount.CustomerAccounts"); break;
                    case ICardType.Projects:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.BanksAccounts");  break;
                    case ICardType.Stores:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.NormalAccounts", "CustumizeForms/Accounts/CardAccount.Stores"); break;
                    case ICardType.StockTransfer:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.AllOperationsBills", "DataEntry/WindowView.AllOperationsBills");    break;
                    case ICardType.Users:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.EmployeesCard", "CustumizeForms/Accounts/CardAccount.EmployeesCard"); break;
                    case ICardType.DialogWindow:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "CustumizeForms/Accounts/CardAccount.AccountsBalanceList", "CustumizeForms/Accounts/CardAccount.AccountsBalanceList"); break;
                    case ICardType.AllOperationsBills:
                        Tv.AddNode(SpFun.CString(Rd["TreeNodeShow"]), SpFun.CString(Rd["FormName"]),
                            "DataEntry/WindowView.EntryBills", "DataEntry/WindowView.AllBills"); break;
                    default: break;
                }
            }
        }
    
        /// <summary>
        /// Creates a design for the category of the selection, that is, the selected root or a
        /// design's parent. CalendarView, ListView, BoxView and MultiTypes open their own designer
        /// with an empty name. Every other type opens FormDesigner through ShowMeAsDialog with a
        /// new Guid string as the name, so each new design gets a distinct name.
        /// </summary>
        private void BtNew_Click(object sender, EventArgs e)
        {
            switch (SelectedType())
            {
                case ICardType.CalendarView:
                    new FrmCalenderViewTypes().ShowMe(""); ReloadTv(); break;
                case ICardType.ListView:
                    new FrmListViewTypes().ShowMe(""); ReloadTv(); break;
                case ICardType.BoxView:
                    new BoxViewTypes().ShowMe(""); ReloadTv(); break;
                case ICardType.MultiTypes:
                    new MultiTypesFormsPr().ShowMe(""); ReloadTv(); break;
                default:
                    new FormDesigner(SelectedType(),Guid.NewGuid().ToString()).ShowMeAsDialog();
                    ReloadTv(); break;
            }
        }

        /// <summary>
        /// Maps the selection's root to an ICardType. A root uses its own Index and a child uses
        /// its Parent's Index; this relies on designs sitting directly under a root. The name is
        /// lowercased with ToLowerInvariant, so casing in LoadNodes does not matter. Example:
        /// DataEntry/WindowView.AllBills becomes dataentry/windowview.allbills and returns
        /// AllOperationsBills, while the EntryBonds root has no case and returns AgentsCards.
        /// </summary>
        private ICardType SelectedType()
        {
            // With nothing selected, the first root is selected (which fires AfterSelect) and
            // used.
            if(Tv.SelectedNode == null) Tv.SelectedNode = Tv.Nodes[0];
            int Ind = Tv.SelectedNode.Index;
            if (Tv.SelectedNode.Level > 0) Ind = Tv.SelectedNode.Parent.Index;

            switch (Tv.Nodes[Ind].Name.ToLowerInvariant())
            {
                case "custumizeforms/accounts/cardaccount.category"  : return ICardType.AgentsCards;
                case "custumizeforms/accounts/cardaccount.normalaccounts": return ICardType.NormalAccounts;
                case "custumizeforms/accounts/cardaccount.generalledger": return ICardType.Category;
                case "custumizeforms/accounts/cardaccount.stores" : return ICardType.Stores;
                case "custumizeforms/accounts/cardaccount.items" : return ICardType.Items;
                case "custumizeforms/accounts/cardaccount.itemstree" : return ICardType.ItemsGroups;
                case "custumizeforms/accounts/cardaccount.projects" : return ICardType.Projects;
                case "custumizeforms/accounts/cardaccount.branches" : return ICardType.Branches;
                case "custumizeforms/accounts/cardaccount.costcenters" : return ICardType.CostCenters;
                case "custumizeforms/cardsviewforms/custumizecalendarview.calendarview": return ICardType.ArchiveCards;
                case "dataentry/windowview.entrybills" : return ICardType.EntryBills;
                case "dataentry/windowview.stocktransfer" : return ICardType.StockTransfer;
                case "dataentry/windowview.users" : return ICardType.Users;
                case "dataentry/windowview.creditcards" : return ICardType.CreditCards;
                case "dataentry/windowview.multitypes" : return ICardType.MultiTypes;
                case "dataentry/windowview.boxview" : return ICardType.BoxView;
                case "dataentry/windowview.listview" : return ICardType.ListView;
                case "dataentry/windowview.dialogwindow" : return ICardType.DialogWindow;
                case "dataentry/windowview.allbills" : return ICardType.AllOperationsBills;
                case "dataentry/windowview.calendarview" : return ICardType.CalendarView;
                default : return ICardType.AgentsCards;
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes every CustumizeForms row whose FormName equals the
        /// selected node's Name. Single quotes are doubled so the name stays one SQL string
        /// literal: ab'c becomes 'ab''c'. The button is visible only while a design is selected, so
        /// SelectedNode is a child here.
        /// </summary>
        private void BtDelete_Click(object sender, EventArgs e)
        {
            if (SpFun.BooleanMessege("هل أنت متأكد من حذف التصميم ؟ !"))
            {
                DataFunctions.ExcuteThis("DELETE From CustumizeForms where FormName='" + Tv.SelectedNode.Name.Replace("'", "''") + "'");
                ReloadTv();
            }
        }

        /// <summary>
        /// Opens the selected design in the designer chosen by its root's type. It passes the
        /// node's Name where New passes an empty string or a new Guid. The tree reloads after every
        /// branch.
        /// </summary>
        private void BtDesign_Click(object sender, EventArgs e)
        {
            ICardType FormType = SelectedType();
            switch (FormType)
            {
                case ICardType.CalendarView:
                    new FrmCalenderViewTypes().ShowMe(Tv.SelectedNode.Name); break;
                case ICardType.ListView:
                    new FrmListViewTypes().ShowMe(Tv.SelectedNode.Name); break;
                case ICardType.BoxView:
                    new BoxViewTypes().ShowMe(Tv.SelectedNode.Name); break;
                case ICardType.MultiTypes:
                    new MultiTypesFormsPr().ShowMe(Tv.SelectedNode.Name); break;
                default:
                    new FormDesigner(FormType,Tv.SelectedNode.Name).ShowMeAsDialog();
                    break;
            }

            ReloadTv();
        }

        /// <summary>
        /// Writes the selected design to a file the user picks, through DatabaseVoids.ExportToFile
        /// with the node's Name and the EToolDesigner tag that Import also passes. Names of five
        /// characters or fewer are skipped without any message. Example: a 5-character name fails
        /// Str.Length &gt; 5 and nothing happens, while a 36-character Guid name passes.
        /// </summary>
        private void BtExport_Click(object sender, EventArgs e)
        {
            string Str = Tv.SelectedNode.Name;
            if (Str.Length > 5)
            {
                var x = new SaveFileDialog();
                Voids.PrepareFileDialog(x,"*.xml files (*.xml)|*.xml","All files (*.*)|*.*");
                if(x.ShowDialog() == DialogResult.OK)
                    DatabaseVoids.ExportToFile(x.FileName, Str, "EToolDesigner");
            }
        }

        /// <summary>
        /// Reads designs from a chosen file through DatabaseVoids.ImportFromFile under the
        /// EToolDesigner tag. The tree reloads even when the dialog is cancelled.
        /// </summary>
        private void BtImport_Click(object sender, EventArgs e)
        {
            var x = new OpenFileDialog();
            string Str = "جميع بطاقات الحسابات";
            Voids.PrepareFileDialog(x,Str + "*.xml files (*.xml)|*.xml", "All files (*.*)|*.*");
            if (x.ShowDialog() == DialogResult.OK)
                DatabaseVoids.ImportFromFile(x.FileName,"EToolDesigner");

            ReloadTv();
        }

        /// <summary>
        /// Releases the components container only when disposing is true, then lets the base form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree fills the split container's left panel and the five buttons stack in the right
        /// panel, with Close below. Export, Design and Delete start hidden, the same state
        /// AfterSelect gives a root. BtClose returns DialogResult.Cancel and is the form's
        /// CancelButton, so Escape also closes the form. FormLoaded is wired to
        /// DesignForm_FormLoaded here. Layout is suspended while the controls are set up and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            Tv = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            BtImport = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtExport = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtDesign = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtDelete = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtNew = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            obdavoSplitContainer1.Panel1.SuspendLayout();
            obdavoSplitContainer1.Panel2.SuspendLayout();
            obdavoSplitContainer1.SuspendLayout();
            SuspendLayout();

            BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtClose.Id = "DesignForm.BtClose";
            BtClose.Location = new System.Drawing.Point(466, 344);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = "BtClose";
            BtClose.Size = new System.Drawing.Size(110, 23);
            BtClose.TabIndex = 1;
            BtClose.Text = "Close";
            BtClose.Word = "Close";

            obdavoSplitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            obdavoSplitContainer1.Location = new System.Drawing.Point(5, 5);
            obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            obdavoSplitContainer1.Panel1.Controls.Add(Tv);
            obdavoSplitContainer1.Panel1Word = "";
            obdavoSplitContainer1.Panel2.Controls.Add(BtImport);
            obdavoSplitContainer1.Panel2.Controls.Add(BtExport);
            obdavoSplitContainer1.Panel2.Controls.Add(BtDesign);
            obdavoSplitContainer1.Panel2.Controls.Add(BtDelete);
            obdavoSplitContainer1.Panel2.Controls.Add(BtNew);
            obdavoSplitContainer1.Panel2Word = "";
            obdavoSplitContainer1.Size = new System.Drawing.Size(573, 332);
            obdavoSplitContainer1.SplitterDistance = 308;
            obdavoSplitContainer1.TabIndex = 2;

            Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            Tv.ImageIndex = 0;
            Tv.Location = new System.Drawing.Point(0, 0);
            Tv.Name = "Tv";
            Tv.SelectedImageIndex = 0;
            Tv.Size = new System.Drawing.Size(308, 332);
            Tv.TabIndex = 0;

            BtImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtImport.Id = "DesignForm.BtImport";
            BtImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtImport.Location = new System.Drawing.Point(19, 77);
            BtImport.MyCommand = FormCommand.None;
            BtImport.Name = "BtImport";
            BtImport.Size = new System.Drawing.Size(223, 47);
            BtImport.TabIndex = 4;
            BtImport.Text = "Import";
            BtImport.Word = "Import";
            BtImport.Click += BtImport_Click;

            BtExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtExport.Id = "DesignForm.BtExport";
            BtExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtExport.Location = new System.Drawing.Point(19, 261);
            BtExport.MyCommand = FormCommand.None;
            BtExport.Name = "BtExport";
            BtExport.Size = new System.Drawing.Size(223, 47);
            BtExport.TabIndex = 3;
            BtExport.Text = "Export";
            BtExport.Visible = false;
            BtExport.Word = "Export";
            BtExport.Click += BtExport_Click;

            BtDesign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtDesign.Id = "DesignForm.BtDesign";
            BtDesign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtDesign.Location = new System.Drawing.Point(19, 198);
            BtDesign.MyCommand = FormCommand.None;
            BtDesign.Name = "BtDesign";
            BtDesign.Size = new System.Drawing.Size(223, 47);
            BtDesign.TabIndex = 2;
            BtDesign.Text = "Design";
            BtDesign.Visible = false;
            BtDesign.Word = "Design";
            BtDesign.Click += BtDesign_Click;

            BtDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtDelete.Id = "DesignForm.BtDelete";
            BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtDelete.Location = new System.Drawing.Point(19, 134);
            BtDelete.MyCommand = FormCommand.None;
            BtDelete.Name = "BtDelete";
            BtDelete.Size = new System.Drawing.Size(223, 47);
            BtDelete.TabIndex = 1;
            BtDelete.Text = "Delete";
            BtDelete.Visible = false;
            BtDelete.Word = "Delete";
            BtDelete.Click += BtDelete_Click;

            BtNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BtNew.Id = "DesignForm.BtNew";
            BtNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtNew.Location = new System.Drawing.Point(19, 18);
            BtNew.MyCommand = FormCommand.None;
            BtNew.Name = "BtNew";
            BtNew.Size = new System.Drawing.Size(223, 47);
            BtNew.TabIndex = 0;
            BtNew.Text = "New";
            BtNew.Word = "New";
            BtNew.Click += BtNew_Click;

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = BtClose;
            ClientSize = new System.Drawing.Size(583, 375);
            Controls.Add(obdavoSplitContainer1);
            Controls.Add(BtClose);
            Font = new System.Drawing.Font("Tahoma", 8.5f);
            Name = "DesignForm";
            Text = "Forms Design";
            Word = "Forms Design";
            FormLoaded += DesignForm_FormLoaded;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            obdavoSplitContainer1.Panel1.ResumeLayout(false);
            obdavoSplitContainer1.Panel2.ResumeLayout(false);
            obdavoSplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
