/*
 * Hosts a tree of records on the left and an editable grid (EGMain) on the right, both configured
 * at load time by TreeType. DataTreeView_Load picks a tree class, columns, handlers and a card
 * command for the chosen type, then LoadMyView docks the tree so that each tree selection reloads
 * the grid with that node's rows. Clicking a grid row moves the tree back to the matching node,
 * loading missing ancestors on demand, while the InReSelect flag stops that move from reloading
 * the grid. Toolbar text boxes run live or Enter-driven searches and barcode searches, and two
 * injected check boxes switch between live search and auto-save. Access levels read for the card
 * command decide per row whether it can be edited or deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Inherits
{
    /// <summary>
    /// نموذج سرد مخطط حسابات  
    /// </summary>
    public partial class DataTreeView : XtrForm
    {
        /// <summary>
        /// Access rights for the current card command; the instance created in the constructor is
        /// replaced in Load by DatabaseValues.CardAccessLevel(CardCommand).
        /// </summary>
        private AccessLevel MyAcLvl;

        /// <summary>
        /// نموذج سرد مخطط حسابات  
        /// </summary>
        public DataTreeView()
        {
            // TreeType defaults to Accounts, and any other type must be assigned before the form
            // loads because Load switches on mTp only once.
            MyAcLvl = new AccessLevel();
            Loaded = false;
            mTp = TvType.Accounts;
            MySTp = SearchControlType.None;
            InitializeComponent();
            // Subscribing here gives MyTreeViewReady at least one handler, so the unconditional
            // raise at the end of Load has a delegate to call.
            MyTreeViewReady += DataTreeView_MyTreeViewReady;
            // Replaces the form's context menu with a new, empty strip.
            ContextMenuStrip = new ContextMenuStrip();
        }

        private void DataTreeView_MyTreeViewReady(object sender, EventArgs e)
        {

        }

        private void BtReafresh_Click(object sender, EventArgs e)
        {
            // Runs the same reset that follows a manual save: reload the tree and empty the grid.
            RefreachData(); 
        }

        private void RefreachData()
        {
            // Clearing ErrorRows also resets NewCardsCount to 1, so the next generated code starts
            // from the first offset again.
            MyTreeView.LoadData(); 
            EGMain.SetRowsCount(0);
            EGMain.ErrorRows.Clear();
        }

        /// <summary>
        /// Raised at the end of Load whether or not the program was loaded, with null sender and
        /// null arguments.
        /// </summary>
        public event EventHandler MyTreeViewReady;


        /// <summary>
        /// Created in Load according to TreeType; it stays null when
        /// ProgramProperties.ProgramLoaded is false, and every handler that uses it runs only after
        /// that setup.
        /// </summary>
        public Controls.ViewData.TreeGrid MyTreeView;
        private TvType mTp;
        /// <summary>
        /// Search-control type of the current tree, passed to DatabaseVoids.ShowInfo when the
        /// grid's current row changes.
        /// </summary>
        private SearchControlType MySTp;
        /// <summary>
        /// When true, clicking a grid row selects the tree node with the row's key; when false, it
        /// uses the value in the grid's MainField column.
        /// </summary>
        public bool HotKeyIsCardGuide = true;
        /// <summary>
        /// Command used to open or create a card of the current type; it also decides which access
        /// level MyAcLvl receives.
        /// </summary>
        private string CardCommand = "";

        public TvType TreeType
        {
            get
            {
                return mTp;
            }
            set
            {
                mTp = value;
            }
        }
                                             
        /// <summary>
        /// Set only after the tree, columns and toolbar are built, so SearchMyText ignores text
        /// changes that happen during setup.
        /// </summary>
        private bool Loaded; 
        private void DataTreeView_Load(object sender, EventArgs e)
        {
            // Turned on before any columns are added, so the grid starts applying its permission
            // handling for the columns built below.
            EGMain.InitializePremations = true;
            if (ProgramProperties.ProgramLoaded)
            {
                switch (mTp)
                { 
                    // Accounts: the grid saves into an accounts table, with search columns for the
                    // other account dimensions and an extra tree handler that decides whether new
                    // rows may be added.
                    case TvType.Accounts:
                        MyTreeView = new AccountsTree();  
                        MyTreeView.OFlds.Add(StringTable.Get(398792));
                        EGMain.SaveInTable = StringTable.Get(109750);
                        EGMain.MainField = StringTable.Get(109766);  
                        EGMain.AddText(StringTable.Get(99558), Translator.Term(StringTable.Get(93380)), 100, true, true);
                        EGMain.AddText(StringTable.Get(109792), Translator.Term(StringTable.Get(109818)), 100, true, true);
                        EGMain.AddText(StringTable.Get(100868), Translator.Term(StringTable.Get(93508)), 100, false, true, true);
                        EGMain.AddText(StringTable.Get(99302), Translator.Term(StringTable.Get(99302)), 100, false);
                        EGMain.AddSearchColumn(StringTable.Get(109766), Translator.Term(StringTable.Get(93446)), StringTable.Get(398820), StringTable.Get(103652), StringTable.Get(103652), true, StringTable.Get(1246), null, 150, SearchControlType.Accounts);
                        EGMain.AddSearchColumn(StringTable.Get(103202), Translator.Term(StringTable.Get(109904)), StringTable.Get(103620), StringTable.Get(101786), StringTable.Get(101786), false, StringTable.Get(1246), null, 100, SearchControlType.Currencies);
                        EGMain.AddSearchColumn(StringTable.Get(103236), Translator.Term(StringTable.Get(109940)), StringTable.Get(398836), StringTable.Get(103750), StringTable.Get(103750), false, StringTable.Get(1246), null, 150, SearchControlType.CostCenters);
                        EGMain.AddSearchColumn(StringTable.Get(103274), Translator.Term(StringTable.Get(109980)), StringTable.Get(398852), StringTable.Get(103808), StringTable.Get(103808), false, StringTable.Get(1246), null, 150, SearchControlType.Projects);
                        EGMain.AddSearchColumn(StringTable.Get(103306), Translator.Term(StringTable.Get(110014)), StringTable.Get(398868), StringTable.Get(103868), StringTable.Get(103868), false, StringTable.Get(1246), null, 150, SearchControlType.Branches);
                        EGMain.AddSearchColumn(StringTable.Get(110046), Translator.Term(StringTable.Get(93474)), StringTable.Get(304694), StringTable.Get(398884), StringTable.Get(398884), true, StringTable.Get(1246), null, 150, SearchControlType.ClosingAccounts);
                        EGMain.NewRowAdded += EGMain_Accounts_NewRowAdded;
                        MyTreeView.CurCellChanged += MyTreeView_Account_CurCellChanged;
                        // Enter-key navigation in the grid is limited to these two columns.
                        EGMain.EntersColumns = new string[] { StringTable.Get(99558), StringTable.Get(109792) };
                        CardCommand = StringTable.Get(924);
                        MySTp = SearchControlType.Accounts;
                        break;

                    // Item groups: the widest layout, with unit and multiplier number columns, a
                    // hidden balance column, barcode search and an extra tree menu item.
                    case TvType.ItemsGroups:
                        MyTreeView = new GroupsTree();  
                        MyTreeView.OFlds.Add(StringTable.Get(398942));
                        EGMain.SaveInTable = StringTable.Get(116664);
                        EGMain.MainField = StringTable.Get(116680);
                        EGMain.AddText(StringTable.Get(99558), Translator.Term(StringTable.Get(93380)), 100, true, true);
                        // The uniqueness argument of these name columns follows the database
                        // setting, so repeated item names are checked only when repetition is not
                        // allowed.
                        EGMain.AddText(StringTable.Get(109588), Translator.Term(StringTable.Get(93806)), 100, true, !DatabaseProperties.AllowItemsNameRepetition);
                        EGMain.AddText(StringTable.Get(109614), Translator.Term(StringTable.Get(92750)), 100, false, !DatabaseProperties.AllowItemsNameRepetition);
                        EGMain.AddText(StringTable.Get(100868), Translator.Term(StringTable.Get(93508)), 100, false, !DatabaseProperties.AllowItemsNameRepetition, true);
                        EGMain.AddText(StringTable.Get(94392), Translator.Term(StringTable.Get(94392)), 100, false);
                        EGMain.AddText(StringTable.Get(111016), Translator.Term(StringTable.Get(111016)), 100, false, true, true);
                        EGMain.AddText(StringTable.Get(117046), Translator.Term(StringTable.Get(117060)), 100, false);
                        EGMain.AddText(StringTable.Get(117076), Translator.Term(StringTable.Get(93580)), 100, false, true, true);
                        EGMain.AddNumber(StringTable.Get(117096), Translator.Term(StringTable.Get(117114)), false, 100, DatabaseProperties.ValuesFormat, "", "", StringTable.Get(398966));
                        EGMain.AddText(StringTable.Get(117238), Translator.Term(StringTable.Get(117252)), 100, false);
                        EGMain.AddText(StringTable.Get(117268), Translator.Term(StringTable.Get(93602)), 100, false, true, true);
                        EGMain.AddNumber(StringTable.Get(117288), Translator.Term(StringTable.Get(117306)), false, 100, DatabaseProperties.ValuesFormat);
                        EGMain.AddText(StringTable.Get(116916), Translator.Term(StringTable.Get(116916)), 100, false);
                        EGMain.AddSearchColumn(StringTable.Get(116680), Translator.Term(StringTable.Get(111396)), StringTable.Get(206578), StringTable.Get(206538), StringTable.Get(206538), true, StringTable.Get(1246), null, 150, SearchControlType.Groups);
                        EGMain.NewRowAdded += EGMain_Groups_NewRowAdded;

                        // The last argument of AddNumber is empty for these two number columns,
                        // while the unit columns below pass a linked column key as that argument.
                        EGMain.AddNumber(StringTable.Get(116962), Translator.Term(StringTable.Get(116982)), false, 100, DatabaseProperties.ValuesFormat, "", "", "");  //رقم_1
                        EGMain.AddNumber(StringTable.Get(117004), Translator.Term(StringTable.Get(117024)), false, 100, DatabaseProperties.ValuesFormat, "", "", "");  //رقم_2 

                        // Each main unit column names its secondary column as the last argument,
                        // and each secondary column names the main one, so the links run both
                        // ways.
                        EGMain.AddNumber(StringTable.Get(117400), Translator.Term(StringTable.Get(93532)), false, 100,
                         DatabaseProperties.ValuesFormat, "", StringTable.Get(117426), StringTable.Get(117966));  //الوحدة الرئيسية  
                        EGMain.AddNumber(StringTable.Get(94424), Translator.Term(StringTable.Get(117524)), false, 100,
                         DatabaseProperties.ValuesFormat, "", StringTable.Get(117550), StringTable.Get(118068));  //وحدة الشراء        
                        EGMain.AddNumber(StringTable.Get(94472), Translator.Term(StringTable.Get(117642)), false, 100,
                        DatabaseProperties.ValuesFormat, "", StringTable.Get(117672), StringTable.Get(118174));  //الوحدة 1       
                        EGMain.AddNumber(StringTable.Get(94448), Translator.Term(StringTable.Get(117776)), false, 100,
                        DatabaseProperties.ValuesFormat, "", StringTable.Get(117802), StringTable.Get(118292));  //الوحدة 2   
                        EGMain.AddNumber(StringTable.Get(94500), Translator.Term(StringTable.Get(117894)), false, 100, DatabaseProperties.ValuesFormat);  //مضاعف البيع 
                        EGMain.AddNumber(StringTable.Get(94524), Translator.Term(StringTable.Get(117910)), false, 100, DatabaseProperties.ValuesFormat);  //مضاعف الشراء  
                        EGMain.AddNumber(StringTable.Get(117966), Translator.Term(StringTable.Get(117994)), false, 100, DatabaseProperties.ValuesFormat, "", StringTable.Get(118026), StringTable.Get(117400));  //الوحدة الثانوية 1     
                        EGMain.AddNumber(StringTable.Get(118068), Translator.Term(StringTable.Get(118094)), false, 100, DatabaseProperties.ValuesFormat, "", StringTable.Get(118134), StringTable.Get(94424));  //وحدة الشراء الثانوية   
                        EGMain.AddNumber(StringTable.Get(118174), Translator.Term(StringTable.Get(118204)), false, 100,
                         DatabaseProperties.ValuesFormat, "", StringTable.Get(118248), StringTable.Get(94472));  //الثانوية الوحدة 1     
                        EGMain.AddNumber(StringTable.Get(118292), Translator.Term(StringTable.Get(118318)), false, 100,
                         DatabaseProperties.ValuesFormat, "", StringTable.Get(118358), StringTable.Get(94448));  //الثانوية الوحدة 2    

                        EGMain.AddText(StringTable.Get(119354), Translator.Term(StringTable.Get(92836)), 100, false);
                        EGMain.AddText(StringTable.Get(119370), Translator.Term(StringTable.Get(92862)), 100, false);
                        EGMain.AddText(StringTable.Get(119388), Translator.Term(StringTable.Get(92892)), 100, false);
                        EGMain.AddText(StringTable.Get(119406), Translator.Term(StringTable.Get(92922)), 100, false);
                        EGMain.AddText(StringTable.Get(119424), Translator.Term(StringTable.Get(92952)), 100, false);
                        EGMain.AddNumber(StringTable.Get(20148), Translator.Term(StringTable.Get(119442)), false, 100, DatabaseProperties.ValuesFormat);


                        EGMain.AddTextViewOnly(StringTable.Get(119546), StringTable.Get(119560));
                        // The balance column starts hidden, and SetDBSource reads its Visible flag
                        // to choose which source the grid loads from.
                        EGMain.AddBalanceCol(StringTable.Get(94244), StringTable.Get(117004), StringTable.Get(119546), 
                            DatabaseProperties.QuantityFormat).Visible = false;

                        // The barcode label and box are shown only for item groups; the designer
                        // hides them for every other type.
                        TsLpBarcode.Visible = true;
                        TxBarcode.Visible = true;
                        
                        // Live barcode search is wired only for this type, and
                        // TxBarcode_TextChanged still checks ChkAtSrh before it runs a query.
                        TxBarcode.TextChanged += TxBarcode_TextChanged;
                        CardCommand = StringTable.Get(982);

                        // This extra tree menu item runs a fixed command instead of CardCommand.
                        MyTreeView.AddMenuItem(StringTable.Get(399070), StringTable.Get(399094)).Click += AddItemMenuClik;
                        MySTp = SearchControlType.Items;
                        break;

                    case TvType.CostCenters:
                        MyTreeView = new CostCentersTree(); 
                        MyTreeView.OFlds.Add(StringTable.Get(399122));
                        EGMain.SaveInTable = StringTable.Get(115710);
                        EGMain.MainField = StringTable.Get(115726);
                        EGMain.AddText(StringTable.Get(99558), Translator.Term(StringTable.Get(93380)), 100, true, true);
                        EGMain.AddText(StringTable.Get(304), Translator.Term(StringTable.Get(27508)), 100, true, true);
                        EGMain.AddText(StringTable.Get(99302), Translator.Term(StringTable.Get(99302)), 100, false);
                        EGMain.AddText(StringTable.Get(115758), Translator.Term(StringTable.Get(93678)), 100, false);
                        EGMain.AddText(StringTable.Get(115794), Translator.Term(StringTable.Get(115830)), 100, false);
                        EGMain.AddText(StringTable.Get(115872), Translator.Term(StringTable.Get(115908)), 100, false);
                        EGMain.AddText(StringTable.Get(115950), Translator.Term(StringTable.Get(115986)), 100, false);
                        EGMain.AddText(StringTable.Get(116028), Translator.Term(StringTable.Get(116064)), 100, false);
                        EGMain.AddText(StringTable.Get(116106), Translator.Term(StringTable.Get(116142)), 100, false);
                        EGMain.AddText(StringTable.Get(116184), Translator.Term(StringTable.Get(116220)), 100, false);
                        EGMain.AddText(StringTable.Get(116262), Translator.Term(StringTable.Get(116298)), 100, false);
                        EGMain.AddSearchColumn(StringTable.Get(115726), Translator.Term(StringTable.Get(116340)), StringTable.Get(398836), StringTable.Get(103750), StringTable.Get(103750), false, StringTable.Get(1246), null, 150, SearchControlType.CostCenters);
                        EGMain.NewRowAdded += EGMain_CostCenters_NewRowAdded;
                        CardCommand = StringTable.Get(860);
                        MySTp = SearchControlType.CostCenters;
                        break;

                    // Projects and branches set no extra tree fields and no new-row handler, so
                    // only the code column is filled for their new rows, by EGMain_CurCellChanged.
                    case TvType.Projects:
                        MyTreeView = new ProjectsTree();  
                        EGMain.SaveInTable = StringTable.Get(101186);
                        EGMain.MainField = StringTable.Get(99200);
                        EGMain.AddText(StringTable.Get(99558), Translator.Term(StringTable.Get(93380)), 100, true, true);
                        EGMain.AddText(StringTable.Get(99440), Translator.Term(StringTable.Get(119970)), 100, true, true);
                        EGMain.AddText(StringTable.Get(99302), Translator.Term(StringTable.Get(99302)), 100, false);
                        EGMain.AddSearchColumn(StringTable.Get(99200), Translator.Term(StringTable.Get(99146)), StringTable.Get(398852), StringTable.Get(103808), StringTable.Get(103808), false, StringTable.Get(1246), null, 150, SearchControlType.Projects);
                        CardCommand = StringTable.Get(904);
                        MySTp = SearchControlType.Projects;
                        break;

                    case TvType.Branchs:
                        MyTreeView = new BranchsTree();  
                        EGMain.SaveInTable = StringTable.Get(115490);
                        EGMain.MainField = StringTable.Get(115506);
                        EGMain.AddText(StringTable.Get(99558), Translator.Term(StringTable.Get(93380)), 100, true, true);
                        EGMain.AddText(StringTable.Get(102938), Translator.Term(StringTable.Get(93624)), 100, true, true);
                        EGMain.AddText(StringTable.Get(99302), Translator.Term(StringTable.Get(99302)), 100, false);
                        EGMain.AddSearchColumn(StringTable.Get(115506), Translator.Term(StringTable.Get(115650)), StringTable.Get(398868), StringTable.Get(103868), StringTable.Get(103868), false, StringTable.Get(1246), null, 150, SearchControlType.Branches);
                        CardCommand = StringTable.Get(886);
                        MySTp = SearchControlType.Branches;
                        break;

                    case TvType.Stories:
                        MyTreeView = new WarehousesTree();
                        MyTreeView.OFlds.Add(StringTable.Get(99558));
                        EGMain.SaveInTable = StringTable.Get(120034);
                        EGMain.MainField = StringTable.Get(120050);
                        EGMain.AddText(StringTable.Get(99558), Translator.Term(StringTable.Get(93380)), 100, true, true);
                        EGMain.AddText(StringTable.Get(120080), Translator.Term(StringTable.Get(120110)), 100, true, true);
                        EGMain.AddText(StringTable.Get(99302), Translator.Term(StringTable.Get(99302)), 100, false);
                        EGMain.AddSearchColumn(StringTable.Get(120050), Translator.Term(StringTable.Get(120142)), StringTable.Get(399156), StringTable.Get(399172), StringTable.Get(399172), false, StringTable.Get(1246), null, 150, SearchControlType.Stors);
                        CardCommand = StringTable.Get(1008);
                        MySTp = SearchControlType.Stors; 
                        break;

                    // Agent groups attach a save-time handler that can create a linked account
                    // record and can cancel the save when no group account is found.
                    case TvType.AgentsGroups:
                        MyTreeView = new AgentsGroupsTree();
                        EGMain.SaveInTable = StringTable.Get(110930);
                        EGMain.MainField = StringTable.Get(362);
                        EGMain.AddText(StringTable.Get(108938), Translator.Term(StringTable.Get(92788)), 150, true, true);
                        EGMain.AddText(StringTable.Get(100868), Translator.Term(StringTable.Get(93508)), 150, false, true);
                        EGMain.AddText(StringTable.Get(111016), Translator.Term(StringTable.Get(111016)), 150, false, true);
                        EGMain.AddText(StringTable.Get(23498), Translator.Term(StringTable.Get(23498)), 150, false, false);
                        EGMain.AddText(StringTable.Get(111160), Translator.Term(StringTable.Get(23498)) + StringTable.Get(118424), 150, false, false);
                        EGMain.AddText(StringTable.Get(23512), Translator.Term(StringTable.Get(23512)), 150, false, false);
                        EGMain.AddText(StringTable.Get(111194), Translator.Term(StringTable.Get(111218)), 150, false, false);
                        EGMain.AddText(StringTable.Get(111244), Translator.Term(StringTable.Get(111258)), 150, false, false);
                        EGMain.AddText(StringTable.Get(99302), Translator.Term(StringTable.Get(99302)), 150, false, false);
                        EGMain.AddSearchColumn(StringTable.Get(362), Translator.Term(StringTable.Get(111396)), StringTable.Get(399220), StringTable.Get(177820), StringTable.Get(177820), true, StringTable.Get(1246), null, 150, SearchControlType.AgentsGroups);
                        EGMain.AddSearchColumn(StringTable.Get(109002), Translator.Term(StringTable.Get(101270)), StringTable.Get(103636), StringTable.Get(399236), StringTable.Get(103652), false, StringTable.Get(1246), null, 150, SearchControlType.Accounts);
                        EGMain.RowWillBeSave += EGMain_RowWillBeSave;
                        EGMain.MainField = StringTable.Get(362);
                        CardCommand = StringTable.Get(954);
                        EGMain.NewRowAdded += EGMain_NewRowAdded;
                        MySTp = SearchControlType.AgentsGroups;
                        EGMain.CurCellChanged += EGMain_Agents_CurCellChanged;
                        break;
                } 
                // Must run after the switch because CardCommand is chosen there; the Inserting,
                // Updating, Deleting and Browsing values used later all come from this result.
                MyAcLvl = DatabaseValues.CardAccessLevel(CardCommand);

                // Both menu items are added for every type; they open a new card or the card of
                // the current tree node using CardCommand.
                MyTreeView.AddMenuItem(StringTable.Get(399300), Translator.Term(StringTable.Get(399316))).Click += AddNew_Click;
                MyTreeView.AddMenuItem(StringTable.Get(399334), StringTable.Get(399360)).Click += ShowCard_Click;

                EGMain.CellDoubleClick += EGMain_CellDoubleClick;
                EGMain.CurCellChanged += EGMain_CurCellChanged;
                EGMain.CellMouseUp += EGMain_CellMouseUp;

                // The tree has to be docked and prepared before its style is loaded and its
                // UserLevel is copied into the grid below.
                LoadMyView(); 
                // SetLoc sets ChkAtSrh and Chk to checked, which turns auto-save on through
                // Chk_CheckedChanged even though the designer leaves EGMain.AutoSave off.
                SetLoc();
                Loaded = true;
                EGMain.LoadStyle();
                MyTreeView.LoadStyle();
                EGMain.SecurityLevel = MyTreeView.UserLevel;
                // Adding rows follows the insert right; for accounts,
                // MyTreeView_Account_CurCellChanged overwrites this flag each time the tree
                // selection changes.
                EGMain.AllowAddRows = MyAcLvl.Inserting > 0;
                switch (mTp)
                {
                    case TvType.AgentsGroups:
                        // Agent groups get their sort column only now, after the grid has been
                        // loaded and styled.
                        EGMain.OrderByColumn = EGMain.SaveInTable + StringTable.Get(399382);
                        break;
                }
            }
            MyTreeViewReady(null, null);
        }

        /// <summary>
        /// True while a grid click is moving the tree selection, so MyTreeView_Load_CurCellChanged
        /// does not reload the grid from the node it is moving to.
        /// </summary>
        private bool InReSelect = false;

        /// <summary>
        /// Agent groups only: when the current row passes RowIsOKWithData, an empty message is
        /// passed to ShowError for that row.
        /// </summary>
        private void EGMain_Agents_CurCellChanged(object sender, EventArgs e)
        {
            if (EGMain.CurCell != null)
                if( EGMain.RowIsOKWithData(EGMain.CurCell.RowIndex))
                {
                    EGMain.ShowError("", EGMain.CurCell.RowIndex);
                }
        }

        /// <summary>
        /// Agent groups only: a new row takes the selected tree node's key in its group column, and
        /// the save handler reads that same selection.
        /// </summary>
        private void EGMain_NewRowAdded(object sender, RowEventArgs e)
        {
            if (MyTreeView.CurCell != null)
                EGMain[StringTable.Get( 362), e.RowIndex] = MyTreeView.SelectedKey;
        }

        /// <summary>
        /// Runs before each agent-group row is saved. If the account column is empty, it needs a
        /// selected group and a group account G; with both present and a non-empty name, it inserts
        /// a record under a new GUID and stores that GUID in the row. With no selection or no G the
        /// save is cancelled, while an empty name lets the save go on with the account still empty.
        /// </summary>
        private void EGMain_RowWillBeSave(object sender, CancelRowEventArgs e)
        {
            if ((SpFun.NoText(EGMain[StringTable.Get(109002), e.RowIndex])))
            {
                string AgroupID = MyTreeView.SelectedKey;
                if (AgroupID.Length > 0)
                {
                    string G = DatabaseValues.AgentsGroupAccount(AgroupID);
                    if (G.Length > 0)
                    {
                        string AgName = SpFun.CString(EGMain[StringTable.Get(108938), e.RowIndex]);
                        if (AgName.Length > 0)
                        {
                            string NewID = System.Guid.NewGuid().ToString();
                            // The name has its single quotes doubled because it is concatenated
                            // into the statement text, and the GUID is written back to the row
                            // only after this insert call.
                            SpFun.InsertValues(4, StringTable.Get(399404),
                                StringTable.Get(12) + NewID + StringTable.Get(10032) + DatabaseValues.AccountClosingAccount(G) + StringTable.Get(10032) +
                                DatabaseValues.NewAccountCode(G, 1) + StringTable.Get(10032) + AgName.Replace("'", "''") + StringTable.Get(10032) +
                                G + StringTable.Get(399540), false);
                            EGMain[StringTable.Get(109002), e.RowIndex] = NewID;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Moves the tree to the node of the clicked grid row. InReSelect is raised around the move
        /// so the tree's selection handler does not reload the grid, which would replace the rows
        /// the user is working in.
        /// </summary>
        private void EGMain_CellMouseUp(object sender, iGCellMouseUpEventArgs e)
        {
            if (EGMain.CurCell != null)
            {
                InReSelect = true;
                string id = "";
                if (HotKeyIsCardGuide)
                    id = SpFun.CString(EGMain.Rows[EGMain.CurCell.RowIndex].Key);
                else
                    id = SpFun.CString(EGMain[EGMain.MainField, EGMain.CurCell.RowIndex]); 
                if (id.Length > 0)
                {
                    // When the node is not yet in the tree, LoadCurrentRow loads and expands its
                    // ancestors, and the lookup is tried once more; if it is still missing, the
                    // tree selection stays as it was.
                    if (MyTreeView.Rows.KeyExists(id))
                        MyTreeView.CurRow = MyTreeView.Rows[id];
                    else
                    {
                        LoadCurrentRow(id);
                        if (MyTreeView.Rows.KeyExists(id))
                            MyTreeView.CurRow = MyTreeView.Rows[id];
                    }
                }
                InReSelect = false;
            }
        }

        private void AddItemMenuClik(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand(StringTable.Get(1058));
        }

        private void AddNew_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand(CardCommand);
        }

        /// <summary>
        /// Loads the tree path down to CurID. It reads the tree's MainField value for the row whose
        /// IDField equals CurID and, if that node is missing, recurses on it first, so the
        /// outermost missing ancestor is expanded first. Example: C points to B and B to A, with
        /// only A loaded: A is checked and expanded, then B if A's load added it. The recursion
        /// stops when the query returns an empty string.
        /// </summary>
        private void LoadCurrentRow(string CurID)
        {
            string AccID = SpFun.GetString(StringTable.Get(15204) + MyTreeView.MainField + StringTable.Get(19970) + MyTreeView.DataSource + 
                StringTable.Get(19986) + MyTreeView.IDField + StringTable.Get(20004) + CurID.Replace("'", "''") + StringTable.Get(12), DataAccessingType.Main);
            if (AccID.Length > 0)
            {
                if (!MyTreeView.Rows.KeyExists(AccID))
                    LoadCurrentRow(AccID);
                if (MyTreeView.Rows.KeyExists(AccID))
                {
                    MyTreeView.CheckAndLoad(MyTreeView.Rows[AccID].Index);
                    MyTreeView.Rows[AccID].Expanded = true;
                }
            }
        }

        /// <summary>
        /// When the user enters the grid's new row, its code column is filled with a code generated
        /// from the current tree node's key and NewCardsCount. Agent groups have no case here, so
        /// no code is generated for them.
        /// </summary>
        private void EGMain_CurCellChanged(object sender, EventArgs e)
        {
            if (EGMain.CurCell == null || MyTreeView.CurCell == null)
                return;
            int R = EGMain.CurCell.RowIndex;
            if (EGMain.IsNewRow(EGMain.CurCell.RowIndex))
            {
                switch (mTp)
                {
                    case TvType.Accounts:
                        EGMain[StringTable.Get(99558), R] = DatabaseValues.NewAccountCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
                        break;
                    case TvType.ItemsGroups:
                        EGMain[StringTable.Get(99558), R] = DatabaseValues.NewProductCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
                        break;
                    case TvType.Projects:
                        EGMain[StringTable.Get(99558), R] = DatabaseValues.NewProjectCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
                        break;
                    case TvType.Branchs:
                        EGMain[StringTable.Get(99558), R] = DatabaseValues.NewBranchCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
                        break;
                    case TvType.CostCenters:
                        EGMain[StringTable.Get(99558), R] = DatabaseValues.NewCostCenter(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
                        break;
                    case TvType.Stories:
                        EGMain[StringTable.Get(99558), R] = DatabaseValues.NewStoreCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the fixed card command for the tree's current row key, and does nothing when the
        /// tree has no current cell.
        /// </summary>
        private void DataTreeView_Click(object sender, EventArgs e)
        {
            if (MyTreeView.CurCell != null)
                DatabaseVoids.RunCommand(StringTable.Get(982), 0, MyTreeView.CurCell.RowKey);
        }

        /// <summary>
        /// Opens the card of the selected tree node using the command chosen for this tree type.
        /// </summary>
        private void ShowCard_Click(object sender, EventArgs e)
        {
            if (MyTreeView.CurCell != null)
                DatabaseVoids.RunCommand(CardCommand, 0, MyTreeView.CurCell.RowKey);
        }

        /// <summary>
        /// Item groups take the security level of the Items search type, while every other type
        /// uses the browsing right from MyAcLvl.
        /// </summary>
        private int CurrentSec
        {
            get
            {
                switch(mTp)
                {
                    case TvType.ItemsGroups:
                        return DatabaseValues.SecurityLevel(SearchControlType.Items);
                    default:
                        return MyAcLvl.Browsing;
                }
            }
        }

        /// <summary>
        /// Only wired for item groups. A non-blank box runs a barcode query on each change, while a
        /// blank box empties the grid.
        /// </summary>
        void TxBarcode_TextChanged(object sender, EventArgs e)
        {
            if (!ChkAtSrh.Checked)
                return;
            if (TxBarcode.Text.Trim().Length > 0)
            {
                SearchForBarcode();
            }
            else
                EGMain.SetRowsCount(0);
        }

        /// <summary>
        /// SetDBSource runs first so LoadFromSource matches the balance column's visibility before
        /// it is built into the searched fields. Non-admin users pass an extra string-table
        /// argument to SearchStatement, while admins pass an empty one.
        /// </summary>
        private void SearchForBarcode()
        {
            System.Data.DataTable T;
            SetDBSource();
            if (DatabaseValues.IsAdminGroup)
                T = SpFun.GetTable(EGMain.MyShowStatement() + StringTable.Get(3296) + SpFun.SearchStatement(TxBarcode.Text, EGMain.LoadFromSource + StringTable.Get(399550) +
                                        EGMain.LoadFromSource + StringTable.Get(119790), ""), DataAccessingType.Main);
            else
                T = SpFun.GetTable(EGMain.MyShowStatement() + StringTable.Get(3296) + SpFun.SearchStatement(TxBarcode.Text, EGMain.LoadFromSource + StringTable.Get(399550) +
                                        EGMain.LoadFromSource + StringTable.Get(119790), StringTable.Get(122704)), DataAccessingType.Main);
            EGMain.Load(T);
        }

        /// <summary>
        /// Only a double-click on the first column reacts; it opens the card command for the
        /// current type with the clicked row's key.
        /// </summary>
        private void EGMain_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            if (e.ColIndex == 0)
            {
              switch (mTp)
                    {
                        case TvType.Accounts:
                            DatabaseVoids.RunCommand(StringTable.Get(924), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                        case TvType.ItemsGroups:
                            DatabaseVoids.RunCommand(StringTable.Get(1058), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                        case TvType.Projects:
                            DatabaseVoids.RunCommand(StringTable.Get(904), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                        case TvType.Branchs:
                            DatabaseVoids.RunCommand(StringTable.Get(886), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                        case TvType.CostCenters:
                            DatabaseVoids.RunCommand(StringTable.Get(860), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                        case TvType.Stories:
                            DatabaseVoids.RunCommand(StringTable.Get(1008), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                        case TvType.AgentsGroups:
                            DatabaseVoids.RunCommand(StringTable.Get(1032), 0, EGMain.Rows[e.RowIndex].Key);
                            break;
                    }
            }
        }

        /// <summary>
        /// Backing field for AutoSave, kept in step with EGMain.AutoSave and the save button's
        /// visibility.
        /// </summary>
        private bool _autoSave = false;
        /// <summary>
        /// Toggles live search; placed on the toolbar by SetLoc.
        /// </summary>
        CheckBox ChkAtSrh = new CheckBox();
        /// <summary>
        /// Toggles auto-save; placed on the toolbar by SetLoc and unchecked again before data is
        /// pasted.
        /// </summary>
        CheckBox Chk = new CheckBox();

        /// <summary>
        /// The save button is shown only while auto-save is off, so there is always one way to
        /// store changes.
        /// </summary>
        public bool AutoSave
        {
            get
            {
                return _autoSave;
            }
            set
            {
                _autoSave = value;
                EGMain.AutoSave = value;
                BTSave.Visible = !value;
            }
        }

        /// <summary>
        /// Without a loaded style, the form is placed inside the main form's bounds. Example: main
        /// form at Left 100, Top 50, size 1000 by 800 gives Left 110, Top 210, size 980 by 630.
        /// </summary>
        private void SetLoc()
        {
            if (!StyleLoaded)
            {
                Left = Program.MainForm.Left + 10;   
                Width = Program.MainForm.Width - 20;  
                Top = Program.MainForm.Top + 160; 
                Height = Program.MainForm.Height - 170;
            }

            // Handlers are attached before Checked is set to true, so the handlers run at once and
            // put the toolbar into live-search, auto-save mode.
            ChkAtSrh.CheckedChanged += new EventHandler(ChkAtSrh_CheckedChanged);
            ToolStripControlHost TscH = new ToolStripControlHost(ChkAtSrh);
            ChkAtSrh.Text = Translator.Term(StringTable.Get(135372));
            ChkAtSrh.Checked = true;
            // Index 2 puts the live-search box right after TxSearch, ahead of BtSearch.
            TsMain.Items.Insert(2, TscH);


            Chk.CheckedChanged += new EventHandler(Chk_CheckedChanged);
            ToolStripControlHost TscHh = new ToolStripControlHost(Chk);
            Chk.Text = Translator.Term(StringTable.Get(399572));
            Chk.Checked = true;
            // After the first insert, index 5 is the slot just before BTSave, behind the first
            // separator.
            TsMain.Items.Insert(5, TscHh);

        }

        /// <summary>
        /// The search buttons appear only when live search is off, and the barcode button only for
        /// item groups, the one type with a barcode box.
        /// </summary>
        private void ChkAtSrh_CheckedChanged(object sender, EventArgs e)
        {
            BtSearch.Visible = !ChkAtSrh.Checked;
            if(mTp == TvType.ItemsGroups)
                BtBrcSearch.Visible = !ChkAtSrh.Checked;
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            AutoSave = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Item groups: a new row gets the selected group as its main field and a generated product
        /// code; ErrorRows is cleared first so NewCardsCount starts again at 1.
        /// </summary>
        private void EGMain_Groups_NewRowAdded(object sender, RowEventArgs e)
        {
            if (MyTreeView.CurCell != null)
            {
                EGMain.ErrorRows.Clear();
                EGMain[EGMain.MainField, e.RowIndex] = MyTreeView.SelectedKey;
                EGMain[StringTable.Get(99558), e.RowIndex] = DatabaseValues.NewProductCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
            }
        }

        /// <summary>
        /// Accounts: after each tree selection, row adding is turned off when the numeric query for
        /// the selected key returns more than zero, which replaces the insert-right value set in
        /// Load.
        /// </summary>
        private void MyTreeView_Account_CurCellChanged(object sender, EventArgs e)
        {
            if (MyTreeView.CurCell != null)
            {
                EGMain.AllowAddRows = !(SpFun.GetNumber(StringTable.Get(399594) + MyTreeView.SelectedKey.Replace("'", "''") + StringTable.Get(12), DataAccessingType.Main) > 0);
            }
        }

        /// <summary>
        /// Accounts: a new row takes the selected node as its main field and that node's closing
        /// account, then a generated account code, all computed after ErrorRows is cleared.
        /// </summary>
        private void EGMain_Accounts_NewRowAdded(object sender, RowEventArgs e)
        {
            if (MyTreeView.CurCell != null)
            {
                EGMain.ErrorRows.Clear();
                EGMain[StringTable.Get(109766), e.RowIndex] = MyTreeView.SelectedKey;
                EGMain[StringTable.Get(110046), e.RowIndex] = DatabaseValues.AccountClosingAccount(MyTreeView.SelectedKey);
                EGMain[StringTable.Get(99558), e.RowIndex] = DatabaseValues.NewAccountCode(MyTreeView.Rows[MyTreeView.CurCell.RowIndex].Key, NewCardsCount);
            }
        }

        /// <summary>
        /// Cost centers: only the main field is filled here; the code is filled later by
        /// EGMain_CurCellChanged.
        /// </summary>
        private void EGMain_CostCenters_NewRowAdded(object sender, RowEventArgs e)
        {
            if (MyTreeView.CurCell != null)
            {
                EGMain.ErrorRows.Clear();
                EGMain[StringTable.Get(115726), e.RowIndex] = MyTreeView.SelectedKey;
            }
        }

        /// <summary>
        /// One more than the number of entries in EGMain.ErrorRows, passed as the second argument
        /// of the code generators. Example: two entries give 3, and an empty list gives 1.
        /// </summary>
        private int NewCardsCount
        {
            get
            {
                return EGMain.ErrorRows.Count + 1;
            }
        }

        /// <summary>
        /// Docks the tree in the left panel and links its selection to the grid; it must run after
        /// the Load switch has created MyTreeView.
        /// </summary>
        private void LoadMyView()
        {
            obdavoSplitContainer1.Panel1.Controls.Add(MyTreeView);
            MyTreeView.Dock = DockStyle.Fill;
            MyTreeView.PrepareThis(); 
            MyTreeView.CurCellChanged += MyTreeView_Load_CurCellChanged;
        }

        private void MyTreeView_Load_CurCellChanged(object sender, EventArgs e)
        {
            // Skipped while a grid click is moving the tree, so the grid is reloaded only when the
            // user selects a node directly.
            if (!InReSelect && MyTreeView.CurCell != null)
            {
                SetDBSource(); 
                EGMain.Load(MyTreeView.CurCell.RowKey);
            }
        }

        /// <summary>
        /// Field list passed to SpFun.SearchStatement by SearchMyText; SetDBSource rewrites it when
        /// the item-group source changes.
        /// </summary>
        public string SearchFields
        {
            get
            {
                return _searchFields;
            }
            set
            {
                _searchFields = value;
            }
        }

        /// <summary>
        /// Only item groups switch source. A visible balance column selects the alternate source
        /// and orders by the code column, while a hidden one selects the items-groups table. The
        /// source name inside _searchFields is swapped each way so the search follows the same
        /// source.
        /// </summary>
        private void SetDBSource()
        {
            switch (mTp)
            {
                case TvType.ItemsGroups:
                    if (EGMain.Cols[StringTable.Get(94244)].Visible)
                    {
                        EGMain.LoadFromSource = StringTable.Get(119530);
                        _searchFields = _searchFields.Replace(StringTable.Get(116664), StringTable.Get(119530));
                        EGMain.OrderByColumn = StringTable.Get(99558);
                    }
                    else
                    {
                        EGMain.LoadFromSource = StringTable.Get(116664);
                        _searchFields = _searchFields.Replace(StringTable.Get(119530), StringTable.Get(116664));
                    }
                    break;
            }
        }

        /// <summary>
        /// Ignored until Load finishes. It refreshes the data source, then loads the grid from a
        /// query over _searchFields, where non-admin users get an extra string-table argument in
        /// SearchStatement.
        /// </summary>
        private void SearchMyText()
        {
            if (Loaded)
            {
                System.Data.DataTable T;
                SetDBSource();
                if (DatabaseValues.IsAdminGroup)
                    T = SpFun.GetTable(EGMain.MyShowStatement() + StringTable.Get(3296) + SpFun.SearchStatement(TxSearch.Text, _searchFields, ""), DataAccessingType.Main);
                else 
                    T = SpFun.GetTable(EGMain.MyShowStatement() + StringTable.Get(3296) + SpFun.SearchStatement(TxSearch.Text, _searchFields, StringTable.Get(122704)), DataAccessingType.Main);
                EGMain.Load(T);
            }
        }

        /// <summary>
        /// With live search on, each keystroke runs a query; with it off, searches run only through
        /// BtSearch or Enter.
        /// </summary>
        private void TxSearch_TextChanged(object sender, EventArgs e)
        {
            if (ChkAtSrh.Checked)
                SearchMyText();
        }  

        private string _searchFields = "";

        /// <summary>
        /// Saves every row, then reloads the tree and empties the grid through RefreachData.
        /// </summary>
        private void BTSave_Click(object sender, EventArgs e)
        {
            EGMain.SaveAllData(); 
            RefreachData();
        }

        /// <summary>
        /// Closing is never cancelled here: unsaved grid changes are saved only if the user answers
        /// yes, and discarded otherwise.
        /// </summary>
        private void DataTreeView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (EGMain.AutoDataChanged)
            {
                if (SpFun.BooleanMessege(StringTable.Get(399690)))
                    EGMain.SaveAllData();
            }
        }

        private void BtSearch_Click(object sender, EventArgs e)
        {
            SearchMyText();
        }

        private void BtBrcSearch_Click(object sender, EventArgs e)
        {
            SearchForBarcode();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void TxBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SearchForBarcode();
        }

        private void TxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)            
                SearchMyText(); 
        }

        /// <summary>
        /// Applies row rights for users outside the admin group, skipping new rows. Example: with
        /// Updating 5, a row tagged 3 becomes read-only and a row tagged 6 stays editable. The
        /// delete flag is grid-wide, so it follows whichever row was checked last.
        /// </summary>
        private void ChekPremations(iGRow Rw)
        {
            if (DatabaseValues.IsAdminGroup)
                return;
            if (EGMain.IsNewRow(Rw.Index))
                return;
            if (SpFun.CNumber(Rw.Tag) <= MyAcLvl.Updating)
            {
                Rw.CellStyle.ReadOnly = iGBool.True;
            }
            else
            {
                Rw.CellStyle.ReadOnly = iGBool.False;
            } 

            EGMain.AllowDeleteRow = (SpFun.CNumber(Rw.Tag) <= MyAcLvl.Deleting); 
        }

        /// <summary>
        /// Designer-wired handler that runs before the CurCellChanged handlers added in Load. It
        /// applies row permissions and shows info for the row's key using the current search type.
        /// </summary>
        private void EGMain_CurCellChanged_1(object sender, EventArgs e)
        {
            if (EGMain.CurCell != null)
            {
                ChekPremations(EGMain.Rows[EGMain.CurCell.RowIndex]);
                DatabaseVoids.ShowInfo(EGMain.Rows[EGMain.CurCell.RowIndex].Key, MySTp);
            }
        }

        /// <summary>
        /// Turning auto-save off through Chk hands pasted rows to the manual save button instead of
        /// saving them one by one.
        /// </summary>
        private void EGMain_BeforePasteData(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Chk.Checked = false;
        }
    }
}
