/*
 * Builds the main management window: a tree on the left lists registered SQL servers, saved
 * devices, device rows read from the SpComputer and Recivers tables, and jobs, and a tab control
 * on the right opens pages for selected nodes. Menus and a toolbar open, pause, close, activate
 * and deactivate three services, and they run numbered commands through Voids.RunCommand. Load
 * registers the tree images and subscribes to the static events. Shown then builds the tree and
 * sets the service menus. After that, each server-list, language or service-state event rebuilds
 * the whole tree through PrepareTreeView. Selection changes only toggle which toolbar buttons are
 * visible.
 */
using System;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;

namespace TransactionsController.Forms
{
    /// <summary>
    /// The form subscribes to static events on SQLServersTools, ProgramProperties and ServiceTools,
    /// so it must go through Dispose to drop those subscriptions.
    /// </summary>
    public class FrmManagment : SpForm
    {
        /// <summary>
        /// Owns designer-created components such as MnuContext; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SbSplitContainer splitContainer;
        private SbTreeView treeView;
        private SbMenuStrip mainMenu;
        private SbToolStripItem mnuFile;
        private ToolStripSeparator mnuFileSeparator;
        private SbToolStripItem tsShutDown;
        private SbToolStripItem mnuTools;
        private SbToolStripItem tsToolServiceMan;
        private SbToolStripItem tsTool_ServiceActive;
        private SbToolStripItem mnuDatabase;
        private SbToolStripItem mnuRepair;
        private ToolStripSeparator mnuToolsSeparator3;
        private SbToolStripItem mnuLanguage;
        private ToolStripMenuItem tsLanguageEn;
        private ToolStripMenuItem tsLanguageAr;
        private SbToolStripItem itmImportFromFrend;
        private SbToolStrip toolStrip;
        private SbToolStripButton toolAddMyFrend;
        private SbToolStripButton toolExcuteAll;
        /// <summary>
        /// Right-hand tab control; MnuOpen_Click adds a page to it for the selected tree node.
        /// </summary>
        private EditingControl editingControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SbToolStripButton toolDelete;
        private SbToolStripButton toolDevMan;
        /// <summary>
        /// Context menu of the tree; MnuContext_Opening enables its two items only when a child
        /// node is selected.
        /// </summary>
        private SbContextMenuStrip MnuContext;
        private SbToolStripItem itmPaste;
        private SbToolStripItem itmPasteToSubNode;
        private ToolStripSeparator mnuToolsSeparator1;
        private SbToolStripItem tsJobService_Activate;
        private SbToolStripItem tsJobServiceMan;
        private SbToolStripItem mnuDataService;
        private SbToolStripItem mnuDataOpen;
        private SbToolStripItem mnuDataPause;
        private SbToolStripItem mnuDataClose;
        private SbToolStripItem mnuJobService;
        private SbToolStripItem mnuJobOpen;
        private SbToolStripItem mnuJobPause;
        private SbToolStripItem mnuJobClose;
        /// <summary>
        /// Split button whose image SetMyStst swaps to show the data service state.
        /// </summary>
        private SpToolStripSplitButton toolServicesIcons;
        private SbToolStripButton toolDataOpen;
        private SbToolStripButton toolDataClose;
        private SpToolStripSplitButton toolJobIcons;
        private SbToolStripButton toolOpen;
        private SbToolStripButton toolNewJob;
        private SbToolStripButton toolJobOpen;
        private SbToolStripButton toolJobClose;
        private SbToolStripItem mnuCommands;
        private SbToolStripItem mnuCommand3;
        private SbToolStripItem mnuCommand4;
        private SbToolStripItem mnuCommand5;
        private SbToolStripItem mnuCommand6;
        private ToolStripSeparator mnuToolsSeparator2;
        private SbToolStripItem tsHelperServiceMan;
        private SbToolStripItem tsHelperService_Activate;
        private SbToolStripItem mnuHelperService;
        private SbToolStripItem mnuHelperOpen;
        private SbToolStripItem mnuHelperPause;
        private SbToolStripItem mnuHelperClose;
        private SbToolStripItem mnuCommand7;
        private SbToolStripButton toolRunOneTime;
        private SbToolStripItem tsAbout;

        public FrmManagment()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Registers the image keys ("Jobs", "Pause", "PDA_16", "BigFileFolder" and so on) that
        /// every later AddItem call refers to by name. It runs from Load, which WinForms raises
        /// before Shown, so the images exist before the first PrepareTreeView. It also attaches the
        /// event handlers, and because Load fires only once per form, each handler is attached
        /// once.
        /// </summary>
        void PrepareIcons()
        {
            treeView.AddImage("Info", Pics.Picture001);
            treeView.AddImage("Data", Pics.Picture002);
            treeView.AddImage("Jobs", Pics.Picture003);
            treeView.AddImage("Continue", Pics.Picture004);
            treeView.AddImage("Pause", Pics.Picture005);
            treeView.AddImage("Stop", Pics.Picture006);
            treeView.AddImage("System", Pics.Picture007);
            treeView.AddImage("PC", Pics.Picture008);
            treeView.AddImage("Bluetooth", Pics.Picture009);
            treeView.AddImage("Buetooth_16", Pics.Picture010);
            treeView.AddImage("Phone", Pics.Picture011);
            treeView.AddImage("PDA", Pics.Picture012);
            treeView.AddImage("PDA_16", Pics.Picture013);
            treeView.AddImage("BigFileFolder", Properties.Resources.Pic013);
            treeView.AddImage("Xtra", Pics.Picture014);
            treeView.AddImage("SQLFile", Properties.Resources.Pic015);
            treeView.AddImage("BigFolderFile", Properties.Resources.Pic017);

            // Called again from ProgramProperties_LanguageChanged, so menu preparation is repeated
            // after each language switch.
            mainMenu.PrepareMe();

            // Static events hold a reference to this form; Dispose removes the handlers.
            SQLServersTools.SQLServersChanged += SqlServersTools_SQLServersChanged;
            treeView.AfterSelect += TvMain_AfterSelect;
            ProgramProperties.LanguageChanged += ProgramProperties_LanguageChanged;
            MnuContext.PrepareMe();
            MnuContext.Opening += MnuContext_Opening;
        }

        /// <summary>
        /// Level &lt; 1 covers both no selection and a root node (Sql, Devices, Ds, Dv, Jobs). For
        /// example, right-clicking a job under "Jobs" (level 1) enables both items, while
        /// right-clicking the "Jobs" root disables them.
        /// </summary>
        void MnuContext_Opening(object c, System.ComponentModel.CancelEventArgs e)
        {
            if (treeView.SelectedNode == null || treeView.SelectedNode.Level < 1)
                itmPaste.Enabled = itmPasteToSubNode.Enabled = false;
            else
                itmPaste.Enabled = itmPasteToSubNode.Enabled = true;
        }

        /// <summary>
        /// Root captions come from Translator.Term at build time, so the tree has to be rebuilt for
        /// the new language to show.
        /// </summary>
        void ProgramProperties_LanguageChanged(object c, EventArgs e)
        {
            PrepareForLanguage();
            mainMenu.PrepareMe();
            PrepareTreeView();
        }

        /// <summary>
        /// Selection only affects toolbar visibility; the tree itself is not touched.
        /// </summary>
        void TvMain_AfterSelect(object c, TreeViewEventArgs e)
        {
            SetToolButtonsStatus();
        }

        void SqlServersTools_SQLServersChanged(object c, EventArgs e)
        {
            PrepareTreeView();
        }

        /// <summary>
        /// Attached to ServiceTools.ServiceStateChanged in FrmManagment_Shown, so every service
        /// state change rebuilds the tree.
        /// </summary>
        void ToolStripChanged(object c, EventArgs e)
        {
            PrepareTreeView();
        }

        void FrmManagment_Load(object c, EventArgs e)
        {
            PrepareIcons();
        }

        /// <summary>
        /// Rebuilds every root from scratch in a fixed order: Sql, then Devices, then a
        /// data-service-dependent part, then Jobs. Any exception from clearing the nodes is
        /// swallowed, and the rebuild carries on.
        /// </summary>
        void PrepareTreeView()
        {
            SetToolButtonsStatus();
            try
            {
                treeView.Nodes.Clear();
            }
            catch
            {
            }
            // These defaults hold for the three known states; only the default branch reverses
            // them, enabling "Activate Data Service" and disabling "Deactivate Data Service".
            tsTool_ServiceActive.Enabled = false;
            tsToolServiceMan.Enabled = true;
            PrepareSQLServersNode();
            FillDevices();
            // With the data service Open, PrepareDevicesNode removes every top-level "Devices"
            // node, including the one FillDevices just added, and adds device roots. The Puse and
            // Closed states add a status caption node keyed "Devices", and any other state reports
            // that the service is not running.
            switch (ServiceTools.GetServiceState(SelectedService.DataAccessing))
            {
                case MStatuse.Open:
                    PrepareDevicesNode();
                    break;
                case MStatuse.Puse:
                    treeView.AddItem("", "Devices", Translator.Term("No Connections"), "Continue");
                    break;
                case MStatuse.Closed:
                    treeView.AddItem("", "Devices", Translator.Term("Connections Closed"), "Pause");
                    break;
                default:
                    tsTool_ServiceActive.Enabled = true;
                    tsToolServiceMan.Enabled = false;
                    treeView.AddItem("", "Devices", Translator.Term("Service is not runing"), "Data");
                    break;
            }

            FillJobs();
        }

        /// <summary>
        /// First hides all six context buttons, then shows some of them based on the name of the
        /// selected node's root. Level &gt; 0 means a child row is selected rather than the root.
        /// For example, a computer under "Ds" shows Add My Friend, New Job, View and Delete, but
        /// the "Ds" root itself shows only Add My Friend and New Job. A root name not listed, and
        /// no selection at all, leave every button hidden, including toolAddMyFrend, which the
        /// designer creates visible.
        /// </summary>
        void SetToolButtonsStatus()
        {
            toolRunOneTime.Visible = toolAddMyFrend.Visible = toolExcuteAll.Visible = toolOpen.Visible = toolNewJob.Visible
                                                                                                          = toolDelete.Visible = false;
            if (treeView.SelectedNode == null)
                return;
            switch (treeView.MainNodeName)
            {
                case "Devices":
                    toolRunOneTime.Visible = true;
                    break;
                case "Ds":
                    toolAddMyFrend.Visible = toolNewJob.Visible = true;
                    toolOpen.Visible = toolDelete.Visible = treeView.SelectedNode.Level > 0;
                    break;
                case "Dv":
                    toolDelete.Visible = treeView.SelectedNode.Level > 0;
                    toolExcuteAll.Visible = toolNewJob.Visible = true;
                    break;
                case "Sql":
                    toolOpen.Visible = treeView.SelectedNode.Level > 0;
                    toolDelete.Visible = treeView.SelectedNode.Level > 0;
                    break;
                case "Jobs":
                    toolNewJob.Visible = true;
                    break;
            }
        }

        #region ToolStrip Events

        /// <summary>
        /// Builds the tree first and only then subscribes to service state changes, so the initial
        /// build is not triggered twice by the subscription.
        /// </summary>
        void FrmManagment_Shown(object c, EventArgs e)
        {
            PrepareTreeView();
            // Subscribed after the first rebuild, so later service state changes rebuild the tree
            // again (until Dispose).
            ServiceTools.ServiceStateChanged += ToolStripChanged;
            SetMyStst();
        }


        #region Sp

        /// <summary>
        /// These three handlers only assign ProgramProperties.DBAccessingStatuse. They do not
        /// refresh the tree or the menus themselves.
        /// </summary>
        void toolServerMan_Click(object c, EventArgs e)
        {
            ProgramProperties.DBAccessingStatuse = MStatuse.Open;
        }

        void toolConExeptions_Click(object c, EventArgs e)
        {
            ProgramProperties.DBAccessingStatuse = MStatuse.Puse;
        }

        void toolConClose_Click(object c, EventArgs e)
        {
            ProgramProperties.DBAccessingStatuse = MStatuse.Closed;
        }

        void tsShutDown_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// For each of the three services, the Activate and Deactivate menu items are always set to
        /// opposite Enabled values, based on ServiceActivated. Each switch then disables the menu
        /// entry for the state the service is already in and sets the split-button image. For
        /// example, a Closed data service enables Open and disables Pause and Close. A state
        /// outside Open, Puse and Closed leaves that service's items as they were.
        /// </summary>
        void SetMyStst()
        {
            bool activated = ServiceTools.ServiceActivated(SelectedService.DataAccessing);
            tsToolServiceMan.Enabled
                = activated;
            tsTool_ServiceActive.Enabled
                = !activated;
            activated = ServiceTools.ServiceActivated(SelectedService.JobExcuting);
            tsJobServiceMan.Enabled
                = activated;
            tsJobService_Activate.Enabled
                = !activated;
            activated = ServiceTools.ServiceActivated(SelectedService.ServicesHelper);
            tsHelperServiceMan.Enabled
                = activated;
            tsHelperService_Activate.Enabled
                = !activated;
            switch (ServiceTools.GetServiceState(SelectedService.DataAccessing))
            {
                case MStatuse.Open:
                    mnuDataOpen.Enabled = toolDataOpen.Enabled = false;
                    mnuDataClose.Enabled = mnuDataPause.Enabled = toolDataClose.Enabled = true;
                    toolServicesIcons.Image = Properties.Resources.Pic021;
                    // This form sets the flag only when the data service reports Open and never
                    // clears it.
                    ProgramEntry.Program.Initialized = true;
                    break;
                case MStatuse.Puse:
                    mnuDataPause.Enabled = false;
                    mnuDataOpen.Enabled = mnuDataClose.Enabled = toolDataClose.Enabled = true;
                    toolServicesIcons.Image = Properties.Resources.Pic022;
                    break;
                case MStatuse.Closed:
                    mnuDataClose.Enabled = mnuDataPause.Enabled = toolDataClose.Enabled = false;
                    mnuDataOpen.Enabled = toolDataOpen.Enabled = true;
                    toolServicesIcons.Image = Properties.Resources.Pic023;
                    break;
            }
            switch (ServiceTools.GetServiceState(SelectedService.JobExcuting))
            {
                case MStatuse.Open:
                    mnuJobOpen.Enabled = toolJobOpen.Enabled = false;
                    mnuJobClose.Enabled = mnuJobPause.Enabled = toolJobClose.Enabled = true;
                    toolJobIcons.Image = Properties.Resources.Pic024;
                    break;
                case MStatuse.Puse:
                    mnuJobPause.Enabled = false;
                    mnuJobOpen.Enabled = mnuJobClose.Enabled = toolJobClose.Enabled = true;
                    toolJobIcons.Image = Properties.Resources.Pic025;
                    break;
                case MStatuse.Closed:
                    mnuJobClose.Enabled = mnuJobPause.Enabled = toolJobClose.Enabled = false;
                    mnuJobOpen.Enabled = toolJobOpen.Enabled = true;
                    toolJobIcons.Image = Properties.Resources.Pic026;
                    break;
            }
            // The helper service has no toolbar split button of its own, so this switch mostly
            // drives menu items.
            switch (ServiceTools.GetServiceState(SelectedService.ServicesHelper))
            {
                case MStatuse.Open:
                    mnuHelperOpen.Enabled = false;
                    mnuHelperClose.Enabled = mnuHelperPause.Enabled = true;
                    break;
                case MStatuse.Puse:
                    mnuHelperPause.Enabled = false;
                    mnuHelperOpen.Enabled = mnuHelperClose.Enabled = true;
                    break;
                case MStatuse.Closed:
                    mnuHelperClose.Enabled = mnuHelperPause.Enabled = false;
                    mnuHelperOpen.Enabled = true;
                    toolJobIcons.Image = Properties.Resources.Pic026;
                    break;
            }
        }

        /// <summary>
        /// After the activation change, SetMyStst re-reads the real service state rather than
        /// assuming the call succeeded.
        /// </summary>
        void tsTool_ServiceActive_Click(object c, EventArgs e)
        {
            ServiceTools.ActiveService(SelectedService.DataAccessing);
            SetMyStst();
        }

        void tsToolServiceMan_Click(object c, EventArgs e)
        {
            ServiceTools.DeActiveService(SelectedService.DataAccessing);
            SetMyStst();
        }

        void tsLanguageEn_Click(object c, EventArgs e)
        {
            ProgramProperties.CurrentLanguage = ProgramLanguage.English;
        }

        void tsLanguageAr_Click(object c, EventArgs e)
        {
            ProgramProperties.CurrentLanguage = ProgramLanguage.Arabic;
        }

        #endregion

        #region Add Devices

        /// <summary>
        /// Adds the "Devices" root with image index 0 and one child per saved device, keyed by
        /// device name and captioned with its DeviceType. If reading the saved devices throws, the
        /// error is swallowed, and the root keeps whatever children were added before the failure.
        /// </summary>
        void FillDevices()
        {
            treeView.AddItem("", "Devices", Translator.Term("Devices"), 0);
            try
            {
                foreach (DeviceInfo device in DevicesStatics.GetSavedDevices())
                {
                    treeView.AddItem("Devices", device.Name, device.DeviceType.ToString(), "Pause");
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Add SQL Data Acssesing

        /// <summary>
        /// A server's node key is its name with spaces turned into underscores, and ServerActive is
        /// queried with that key. MnuDelete_Click turns underscores back into spaces to find the
        /// stored "SQLServers" entry. Active servers get the "Jobs" image and go through
        /// FillServersForServersShare, while inactive ones get "Pause".
        /// </summary>
        void PrepareSQLServersNode()
        {
            string name = "";
            TreeNode mainNode = treeView.AddItem("", "Sql", Translator.Term("Database Acssessing"), 0);
            foreach (string s in SQLServersTools.GetServersNames())
            {
                name = s.Replace(" ", "_");
                if (SQLServersTools.ServerActive(name))
                    FillServersForServersShare(treeView.AddItem(mainNode, name, name, "Jobs"));
                else
                    treeView.AddItem(mainNode, name, name, "Pause");
            }
        }

        void FillServersForServersShare(TreeNode node)
        {
        }

        #endregion

        #region Toll Functions

        /// <summary>
        /// Runs command 1 against the selected node's name and then rebuilds, since the command may
        /// change what the tree lists.
        /// </summary>
        void MnuErpair_Click(object c, EventArgs e)
        {
            Voids.RunCommand(1, treeView.SelectNodeName);
            PrepareTreeView();
        }

        /// <summary>
        /// Only reached when the data service is Open. Nodes.Find with false searches top-level
        /// nodes only, so just "Devices" roots are removed. Without the public service, one
        /// explanatory "Devices" node replaces the lists; otherwise the "Ds" and "Dv" roots are
        /// built from the database.
        /// </summary>
        void PrepareDevicesNode()
        {
            foreach (TreeNode node in treeView.Nodes.Find("Devices", false))
                treeView.Nodes.Remove(node);
            if (!ServiceTools.PublicServiceActivated)
            {
                treeView.AddItem("", "Devices", Translator.Term("This service if for public"), "Pause");
                return;
            }
            FillNormalDevices();
            FillPublicDevices();
        }

        void itmImportFromFrend_Click(object c, EventArgs e)
        {
            new FrmSignIn().ShowMe();
        }

        /// <summary>
        /// The lookup key is "AddMyFriend" followed by the machine's hard number and a quote. A
        /// result of five characters or fewer is treated as no ID, so "ABC12" is rejected while
        /// "ABC123" opens the share dialog. The tree is rebuilt only when the dialog's result
        /// Boolean is true.
        /// </summary>
        void itmAddMyFrend_Click(object c, EventArgs e)
        {
            string id = PublicTools.GetString("AddMyFriend" + PcTools.GetHardNumber() + "'");
            if (id.Length > 5)
            {
                if (new FrmShareData().ShowMe(id).Boolean) PrepareTreeView();
            }
            else
                Functions.MsgBox("This mashen does not have ID");
        }

        /// <summary>
        /// Each SpComputer row becomes a child of "Ds", keyed by CompName, captioned with Name, and
        /// carrying the row in Tag. A null reader leaves the "Ds" root with no children.
        /// </summary>
        void FillNormalDevices()
        {
            treeView.AddItem("", "Ds", Translator.Term("Normal Devices"), "Jobs");
            DataReader datat = PublicTools.GetTable("select * from SpComputer order by CompName");
            if (datat != null)
                while (datat.Read())
                    treeView.AddItem("Ds", datat.GetString("CompName"), datat.GetString("Name"), "PDA_16").Tag = datat.Row;
        }

        /// <summary>
        /// Same pattern for the Recivers table under "Dv", but no row is stored in Tag.
        /// </summary>
        void FillPublicDevices()
        {
            treeView.AddItem("", "Dv", Translator.Term("Public Devices"), "Stop");
            DataReader datat = PublicTools.GetTable("select * from Recivers order by Name");
            if (datat != null)
                while (datat.Read()) treeView.AddItem("Dv", datat.GetString("CompName"), datat.GetString("Name"), "System");
        }

        /// <summary>
        /// Jobs are keyed by JopID, which toolNew_Click later reads back through treeView.Value.
        /// </summary>
        void FillJobs()
        {
            treeView.AddItem("", "Jobs", Translator.Term("Jobs"), "BigFolderFile");
            foreach (SpJob spJob in JobsTools.GetJobs()) treeView.AddItem("Jobs", spJob.JopID, spJob.Name, "BigFileFolder");
        }

        #endregion

        #region Menu

        /// <summary>
        /// The tree is rebuilt only when command 2 returns true.
        /// </summary>
        void toolExcuteAll_Click(object c, EventArgs e)
        {
            if (Voids.RunCommand(2)) PrepareTreeView();
        }

        void MnuOpen_Click(object c, EventArgs e)
        {
            if (treeView.SelectedNode == null)
                return;
            // Registered SQL servers ("Sql") open as a local page; every other node opens under its
            // own display text and sends its commands to the server.
            if (treeView.MainNodeName == "Sql")
                editingControl.AddPage(treeView.SelectedNode.Name, "File", true);
            else
                editingControl.AddPage(treeView.SelectedNode.Name, treeView.SelectedNode.Text, false);
        }

        /// <summary>
        /// Nothing happens unless the user confirms. Under "Ds" and "Dv" the row whose CompName
        /// equals the node key is deleted, with single quotes doubled inside the literal. Under
        /// "Sql" the stored server entry is removed. Other roots delete nothing, but the tree is
        /// still rebuilt.
        /// </summary>
        void MnuDelete_Click(object c, EventArgs e)
        {
            if (Functions.BooleanMsgBox("Are you sure of this"))
            {
                switch (treeView.MainNodeName)
                {
                    case "Ds":
                        PublicTools.ExcuteThis("delete from SpComputer where CompName='"
                                               + treeView.SelectedNode.Name.Replace("'", "''") + "'");
                        break;
                    case "Dv":
                        PublicTools.ExcuteThis("delete from Recivers where CompName='"
                                               + treeView.SelectedNode.Name.Replace("'", "''") + "'");
                        break;
                    case "Sql":
                        ProgramProperties.DeleteSubProperties("SQLServers", treeView.SelectedNode.Name.Replace("_", " "));
                        break;
                }
                PrepareTreeView();
            }
        }

        /// <summary>
        /// An empty argument opens FrmJob for a new job; the tree is rebuilt only if ShowMe returns
        /// true.
        /// </summary>
        void toolNewJob_Click(object c, EventArgs e)
        {
            FrmJob frmJob = new FrmJob();
            if (frmJob.ShowMe("")) PrepareTreeView();
        }

        /// <summary>
        /// The Refresh button rebuilds the tree and also re-reads service states, which a plain
        /// PrepareTreeView does not do for the menus.
        /// </summary>
        void toolDevMan_Click(object c, EventArgs e)
        {
            PrepareTreeView();
            SetMyStst();
        }

        void toolRefresh_Click(object c, EventArgs e)
        {
        }

        /// <summary>
        /// The action depends on the selected node's parent. A job under "Jobs" opens FrmJob with
        /// that job's value and rebuilds on success, and a child of "Devices" runs command 8 with
        /// the value. Other parents do nothing.
        /// </summary>
        void toolNew_Click(object c, EventArgs e)
        {
            FrmJob frmJob;
            switch (treeView.SelectedNode.Parent.Name)
            {
                case "Jobs":
                    frmJob = new FrmJob();
                    if (frmJob.ShowMe(treeView.Value)) PrepareTreeView();
                    break;
                case "Devices":
                    Voids.RunCommand(8, treeView.Value);
                    break;
            }
        }

        void toolStrip_taskService_Click(object c, EventArgs e)
        {
            ServiceTools.ActiveService(SelectedService.JobExcuting);
            SetMyStst();
        }

        void jTStripButon_taskDeActivation_Click(object c, EventArgs e)
        {
            ServiceTools.DeActiveService(SelectedService.JobExcuting);
            SetMyStst();
        }

        /// <summary>
        /// The job Open, Pause and Close handlers only assign ProgramProperties.JobsStatuse, in the
        /// same way as the data service handlers above.
        /// </summary>
        void toolStrip_JobExcution_Click(object c, EventArgs e)
        {
            ProgramProperties.JobsStatuse = MStatuse.Open;
        }

        void toolStrip_JobExcutionExeptions_Click(object c, EventArgs e)
        {
            ProgramProperties.JobsStatuse = MStatuse.Puse;
        }

        void toolStrip_JobThreadClose_Click(object c, EventArgs e)
        {
            ProgramProperties.JobsStatuse = MStatuse.Closed;
        }

        /// <summary>
        /// Menu items "Command 3" to "Command 6" map directly to RunCommand 3 to 6; none of them
        /// rebuilds the tree afterwards.
        /// </summary>
        void toolStripButton10_Click(object c, EventArgs e)
        {
            Voids.RunCommand(3);
        }

        void toolStripButton11_Click(object c, EventArgs e)
        {
            Voids.RunCommand(4);
        }

        void toolStripButton12_Click(object c, EventArgs e)
        {
            Voids.RunCommand(5);
        }

        void toolStripButton13_Click(object c, EventArgs e)
        {
            Voids.RunCommand(6);
        }

        void toolHelperServiceMan_Click(object c, EventArgs e)
        {
            ServiceTools.DeActiveService(SelectedService.ServicesHelper);
            SetMyStst();
        }

        void toolHelperService_Click(object c, EventArgs e)
        {
            ServiceTools.ActiveService(SelectedService.ServicesHelper);
            SetMyStst();
        }

        /// <summary>
        /// Helper service Close, Pause and Open only assign ProgramProperties.HelperState.
        /// </summary>
        void toolStrip_HelperServiceClose_Click(object c, EventArgs e)
        {
            ProgramProperties.HelperState = MStatuse.Closed;
        }

        void toolStrip_HelperServiceExec_Click(object c, EventArgs e)
        {
            ProgramProperties.HelperState = MStatuse.Puse;
        }

        void tsHelperService_Actiat_Click(object c, EventArgs e)
        {
            ProgramProperties.HelperState = MStatuse.Open;
        }

        /// <summary>
        /// Wired to the "Command 7" menu item.
        /// </summary>
        void TsHelperXtra_Click(object c, EventArgs e)
        {
            Voids.RunCommand(7);
        }

        /// <summary>
        /// Runs command 8 with no argument, whereas toolNew_Click passes the selected device's
        /// value.
        /// </summary>
        void TsRunOneTime_Click(object c, EventArgs e)
        {
            Voids.RunCommand(8);
        }

        /// <summary>
        /// Xtra and Mini_Xtra share one about form, and every other program type gets
        /// FrmAlromexAbout.
        /// </summary>
        void tsAbout_Click(object c, EventArgs e)
        {
            switch (ProgramProperties.ProgramType)
            {
                case TypeProgram.Xtra:
                case TypeProgram.Mini_Xtra:
                    new Forms.RelatedForms.FrmAbout().ShowMe(true);
                    break;
                default:
                    new Forms.RelatedForms.FrmAlromexAbout().ShowMe(true);
                    break;
            }
        }


        #endregion

        /// <summary>
        /// The removals run only when disposing is true. AfterSelect and Opening are not removed,
        /// because they belong to controls this form owns and disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SQLServersTools.SQLServersChanged -= SqlServersTools_SQLServersChanged;
                ProgramProperties.LanguageChanged -= ProgramProperties_LanguageChanged;
                ServiceTools.ServiceStateChanged -= ToolStripChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, fills the menus and toolbar, and wires the click handlers, with
        /// layout suspended until the end. Several entries share one handler; for example,
        /// mnuDataOpen and toolDataOpen both call toolServerMan_Click. View, New Job, Execute All,
        /// Run Once and Delete start hidden until SetToolButtonsStatus shows them.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new SbSplitContainer();
            this.treeView = new SbTreeView();
            this.MnuContext = new SbContextMenuStrip(this.components);
            this.itmPaste = new SbToolStripItem();
            this.itmPasteToSubNode = new SbToolStripItem();
            this.editingControl = new EditingControl();
            this.mainMenu = new SbMenuStrip();
            this.mnuFile = new SbToolStripItem();
            this.mnuDataService = new SbToolStripItem();
            this.mnuDataOpen = new SbToolStripItem();
            this.mnuDataPause = new SbToolStripItem();
            this.mnuDataClose = new SbToolStripItem();
            this.mnuJobService = new SbToolStripItem();
            this.mnuJobOpen = new SbToolStripItem();
            this.mnuJobPause = new SbToolStripItem();
            this.mnuJobClose = new SbToolStripItem();
            this.mnuHelperService = new SbToolStripItem();
            this.mnuHelperOpen = new SbToolStripItem();
            this.mnuHelperPause = new SbToolStripItem();
            this.mnuHelperClose = new SbToolStripItem();
            this.itmImportFromFrend = new SbToolStripItem();
            this.mnuFileSeparator = new ToolStripSeparator();
            this.tsShutDown = new SbToolStripItem();
            this.mnuDatabase = new SbToolStripItem();
            this.mnuRepair = new SbToolStripItem();
            this.mnuCommand4 = new SbToolStripItem();
            this.mnuCommand6 = new SbToolStripItem();
            this.mnuTools = new SbToolStripItem();
            this.tsToolServiceMan = new SbToolStripItem();
            this.tsTool_ServiceActive = new SbToolStripItem();
            this.mnuToolsSeparator1 = new ToolStripSeparator();
            this.tsJobServiceMan = new SbToolStripItem();
            this.tsJobService_Activate = new SbToolStripItem();
            this.mnuToolsSeparator2 = new ToolStripSeparator();
            this.tsHelperServiceMan = new SbToolStripItem();
            this.tsHelperService_Activate = new SbToolStripItem();
            this.mnuToolsSeparator3 = new ToolStripSeparator();
            this.mnuLanguage = new SbToolStripItem();
            this.tsLanguageEn = new ToolStripMenuItem();
            this.tsLanguageAr = new ToolStripMenuItem();
            this.mnuCommands = new SbToolStripItem();
            this.mnuCommand3 = new SbToolStripItem();
            this.mnuCommand5 = new SbToolStripItem();
            this.mnuCommand7 = new SbToolStripItem();
            this.toolStrip = new SbToolStrip();
            this.toolServicesIcons = new SpToolStripSplitButton();
            this.toolDataOpen = new SbToolStripButton();
            this.toolDataClose = new SbToolStripButton();
            this.toolJobIcons = new SpToolStripSplitButton();
            this.toolJobOpen = new SbToolStripButton();
            this.toolJobClose = new SbToolStripButton();
            this.toolDevMan = new SbToolStripButton();
            this.toolOpen = new SbToolStripButton();
            this.toolNewJob = new SbToolStripButton();
            this.toolExcuteAll = new SbToolStripButton();
            this.toolAddMyFrend = new SbToolStripButton();
            this.toolRunOneTime = new SbToolStripButton();
            this.toolDelete = new SbToolStripButton();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tsAbout = new SbToolStripItem();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.MnuContext.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 86);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.No;
            this.splitContainer.Panel2.Controls.Add(this.editingControl);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.No;
            this.splitContainer.Size = new System.Drawing.Size(799, 369);
            this.splitContainer.SplitterDistance = 199;
            this.splitContainer.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.ContextMenuStrip = this.MnuContext;
            this.treeView.Dock = DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.RightToLeftLayout = true;
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(199, 369);
            this.treeView.TabIndex = 0;
            // 
            // MnuContext
            // 
            this.MnuContext.Items.AddRange(new ToolStripItem[] {
            this.itmPaste,
            this.itmPasteToSubNode});
            this.MnuContext.Name = "MnuContext";
            this.MnuContext.Size = new System.Drawing.Size(108, 48);
            // 
            // itmPaste
            // 
            this.itmPaste.Image = Properties.Resources.Pic002;
            this.itmPaste.Name = "itmPaste";
            this.itmPaste.Size = new System.Drawing.Size(107, 22);
            this.itmPaste.Text = "Delete";
            this.itmPaste.Word = "Delete";
            this.itmPaste.Click += new EventHandler(this.toolRefresh_Click);
            // 
            // itmPasteToSubNode
            // 
            this.itmPasteToSubNode.Image = Properties.Resources.Pic019;
            this.itmPasteToSubNode.Name = "itmPasteToSubNode";
            this.itmPasteToSubNode.Size = new System.Drawing.Size(107, 22);
            this.itmPasteToSubNode.Text = "Edit";
            this.itmPasteToSubNode.Word = "Edit";
            this.itmPasteToSubNode.Click += new EventHandler(this.toolNew_Click);
            // 
            // editingControl
            // 
            this.editingControl.Dock = DockStyle.Fill;
            this.editingControl.Location = new System.Drawing.Point(0, 0);
            this.editingControl.Name = "editingControl";
            this.editingControl.RightToLeft = RightToLeft.Yes;
            this.editingControl.RightToLeftLayout = true;
            this.editingControl.SelectedIndex = 0;
            this.editingControl.Size = new System.Drawing.Size(596, 369);
            this.editingControl.TabIndex = 0;
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.mnuFile,
            this.mnuDatabase,
            this.mnuTools});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(799, 24);
            this.mainMenu.TabIndex = 1;
            this.mainMenu.Text = "mainMenu";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuDataService,
            this.mnuJobService,
            this.mnuHelperService,
            this.itmImportFromFrend,
            this.mnuFileSeparator,
            this.tsShutDown});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(56, 20);
            this.mnuFile.Text = "File";
            this.mnuFile.Word = "File";
            // 
            // mnuDataService
            // 
            this.mnuDataService.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuDataOpen,
            this.mnuDataPause,
            this.mnuDataClose});
            this.mnuDataService.Image = Properties.Resources.Pic012;
            this.mnuDataService.Name = "mnuDataService";
            this.mnuDataService.Size = new System.Drawing.Size(173, 22);
            this.mnuDataService.Text = "Data Service";
            this.mnuDataService.Word = "Data Service";
            // 
            // mnuDataOpen
            // 
            this.mnuDataOpen.Image = Properties.Resources.Pic003;
            this.mnuDataOpen.Name = "mnuDataOpen";
            this.mnuDataOpen.Size = new System.Drawing.Size(105, 22);
            this.mnuDataOpen.Text = "Open";
            this.mnuDataOpen.Word = "Open";
            this.mnuDataOpen.Click += new EventHandler(this.toolServerMan_Click);
            // 
            // mnuDataPause
            // 
            this.mnuDataPause.Image = Properties.Resources.Pic004;
            this.mnuDataPause.Name = "mnuDataPause";
            this.mnuDataPause.Size = new System.Drawing.Size(105, 22);
            this.mnuDataPause.Text = "Pause";
            this.mnuDataPause.Word = "Pause";
            this.mnuDataPause.Click += new EventHandler(this.toolConExeptions_Click);
            // 
            // mnuDataClose
            // 
            this.mnuDataClose.Image = Properties.Resources.Pic005;
            this.mnuDataClose.Name = "mnuDataClose";
            this.mnuDataClose.Size = new System.Drawing.Size(105, 22);
            this.mnuDataClose.Text = "Close";
            this.mnuDataClose.Word = "Close";
            this.mnuDataClose.Click += new EventHandler(this.toolConClose_Click);
            // 
            // mnuJobService
            // 
            this.mnuJobService.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuJobOpen,
            this.mnuJobPause,
            this.mnuJobClose});
            this.mnuJobService.Image = Properties.Resources.Pic015;
            this.mnuJobService.Name = "mnuJobService";
            this.mnuJobService.Size = new System.Drawing.Size(173, 22);
            this.mnuJobService.Text = "Jobs Service";
            this.mnuJobService.Word = "Jobs Service";
            // 
            // mnuJobOpen
            // 
            this.mnuJobOpen.Image = Properties.Resources.Pic003;
            this.mnuJobOpen.Name = "mnuJobOpen";
            this.mnuJobOpen.Size = new System.Drawing.Size(105, 22);
            this.mnuJobOpen.Text = "Open";
            this.mnuJobOpen.Word = "Open";
            this.mnuJobOpen.Click += new EventHandler(this.toolStrip_JobExcution_Click);
            // 
            // mnuJobPause
            // 
            this.mnuJobPause.Image = Properties.Resources.Pic004;
            this.mnuJobPause.Name = "mnuJobPause";
            this.mnuJobPause.Size = new System.Drawing.Size(105, 22);
            this.mnuJobPause.Text = "Pause";
            this.mnuJobPause.Word = "Pause";
            this.mnuJobPause.Click += new EventHandler(this.toolStrip_JobExcutionExeptions_Click);
            // 
            // mnuJobClose
            // 
            this.mnuJobClose.Image = Properties.Resources.Pic005;
            this.mnuJobClose.Name = "mnuJobClose";
            this.mnuJobClose.Size = new System.Drawing.Size(105, 22);
            this.mnuJobClose.Text = "Close";
            this.mnuJobClose.Word = "Close";
            this.mnuJobClose.Click += new EventHandler(this.toolStrip_JobThreadClose_Click);
            // 
            // mnuHelperService
            // 
            this.mnuHelperService.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuHelperOpen,
            this.mnuHelperPause,
            this.mnuHelperClose});
            this.mnuHelperService.Image = Properties.Resources.Pic031;
            this.mnuHelperService.Name = "mnuHelperService";
            this.mnuHelperService.Size = new System.Drawing.Size(173, 22);
            this.mnuHelperService.Text = "Helper Service";
            this.mnuHelperService.Word = "Helper Service";
            // 
            // mnuHelperOpen
            // 
            this.mnuHelperOpen.Image = Properties.Resources.Pic003;
            this.mnuHelperOpen.Name = "mnuHelperOpen";
            this.mnuHelperOpen.Size = new System.Drawing.Size(105, 22);
            this.mnuHelperOpen.Text = "Open";
            this.mnuHelperOpen.Word = "Open";
            this.mnuHelperOpen.Click += new EventHandler(this.tsHelperService_Actiat_Click);
            // 
            // mnuHelperPause
            // 
            this.mnuHelperPause.Image = Properties.Resources.Pic004;
            this.mnuHelperPause.Name = "mnuHelperPause";
            this.mnuHelperPause.Size = new System.Drawing.Size(105, 22);
            this.mnuHelperPause.Text = "Pause";
            this.mnuHelperPause.Word = "Pause";
            this.mnuHelperPause.Click += new EventHandler(this.toolStrip_HelperServiceExec_Click);
            // 
            // mnuHelperClose
            // 
            this.mnuHelperClose.Image = Properties.Resources.Pic005;
            this.mnuHelperClose.Name = "mnuHelperClose";
            this.mnuHelperClose.Size = new System.Drawing.Size(105, 22);
            this.mnuHelperClose.Text = "Close";
            this.mnuHelperClose.Word = "Close";
            this.mnuHelperClose.Click += new EventHandler(this.toolStrip_HelperServiceClose_Click);
            // 
            // itmImportFromFrend
            // 
            this.itmImportFromFrend.Name = "itmImportFromFrend";
            this.itmImportFromFrend.Size = new System.Drawing.Size(173, 22);
            this.itmImportFromFrend.Text = "Sign In";
            this.itmImportFromFrend.Word = "Sign In";
            this.itmImportFromFrend.Click += new EventHandler(this.itmImportFromFrend_Click);
            // 
            // mnuFileSeparator
            // 
            this.mnuFileSeparator.Name = "mnuFileSeparator";
            this.mnuFileSeparator.Size = new System.Drawing.Size(170, 6);
            // 
            // tsShutDown
            // 
            this.tsShutDown.Name = "tsShutDown";
            this.tsShutDown.Size = new System.Drawing.Size(173, 22);
            this.tsShutDown.Text = "Exit";
            this.tsShutDown.Word = "Exit";
            this.tsShutDown.Click += new EventHandler(this.tsShutDown_Click);
            // 
            // mnuDatabase
            // 
            this.mnuDatabase.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuRepair,
            this.mnuCommand4,
            this.mnuCommand6});
            this.mnuDatabase.Name = "mnuDatabase";
            this.mnuDatabase.Size = new System.Drawing.Size(145, 20);
            this.mnuDatabase.Text = "Database Acssessing";
            this.mnuDatabase.Word = "Database Acssessing";
            // 
            // mnuRepair
            // 
            this.mnuRepair.Name = "mnuRepair";
            this.mnuRepair.Size = new System.Drawing.Size(268, 22);
            this.mnuRepair.Text = "Repair";
            this.mnuRepair.Word = "Repair";
            this.mnuRepair.Click += new EventHandler(this.MnuErpair_Click);
            // 
            // mnuCommand4
            // 
            this.mnuCommand4.Name = "mnuCommand4";
            this.mnuCommand4.Size = new System.Drawing.Size(268, 22);
            this.mnuCommand4.Text = "Command 4";
            this.mnuCommand4.Word = "Command 4";
            this.mnuCommand4.Click += new EventHandler(this.toolStripButton11_Click);
            // 
            // mnuCommand6
            // 
            this.mnuCommand6.Name = "mnuCommand6";
            this.mnuCommand6.Size = new System.Drawing.Size(268, 22);
            this.mnuCommand6.Text = "Command 6";
            this.mnuCommand6.Word = "Command 6";
            this.mnuCommand6.Click += new EventHandler(this.toolStripButton13_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsToolServiceMan,
            this.tsTool_ServiceActive,
            this.mnuToolsSeparator1,
            this.tsJobServiceMan,
            this.tsJobService_Activate,
            this.mnuToolsSeparator2,
            this.tsHelperServiceMan,
            this.tsHelperService_Activate,
            this.mnuToolsSeparator3,
            this.mnuLanguage,
            this.mnuCommands,
            this.tsAbout});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new System.Drawing.Size(46, 20);
            this.mnuTools.Text = "Tools";
            this.mnuTools.Word = "Tools";
            // 
            // tsToolServiceMan
            // 
            this.tsToolServiceMan.Image = Properties.Resources.Pic002;
            this.tsToolServiceMan.Name = "tsToolServiceMan";
            this.tsToolServiceMan.Size = new System.Drawing.Size(252, 22);
            this.tsToolServiceMan.Text = "Deactivate Data Service";
            this.tsToolServiceMan.Word = "Deactivate Data Service";
            this.tsToolServiceMan.Click += new EventHandler(this.tsToolServiceMan_Click);
            // 
            // tsTool_ServiceActive
            // 
            this.tsTool_ServiceActive.Name = "tsTool_ServiceActive";
            this.tsTool_ServiceActive.Size = new System.Drawing.Size(252, 22);
            this.tsTool_ServiceActive.Text = "Activate Data Service";
            this.tsTool_ServiceActive.Word = "Activate Data Service";
            this.tsTool_ServiceActive.Click += new EventHandler(this.tsTool_ServiceActive_Click);
            // 
            // mnuToolsSeparator1
            // 
            this.mnuToolsSeparator1.Name = "mnuToolsSeparator1";
            this.mnuToolsSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // tsJobServiceMan
            // 
            this.tsJobServiceMan.Image = Properties.Resources.Pic002;
            this.tsJobServiceMan.Name = "tsJobServiceMan";
            this.tsJobServiceMan.Size = new System.Drawing.Size(252, 22);
            this.tsJobServiceMan.Text = "Deactivate Jobs Service";
            this.tsJobServiceMan.Word = "Deactivate Jobs Service";
            this.tsJobServiceMan.Click += new EventHandler(this.jTStripButon_taskDeActivation_Click);
            // 
            // tsJobService_Activate
            // 
            this.tsJobService_Activate.Name = "tsJobService_Activate";
            this.tsJobService_Activate.Size = new System.Drawing.Size(252, 22);
            this.tsJobService_Activate.Text = "Activate Jobs Service";
            this.tsJobService_Activate.Word = "Activate Jobs Service";
            this.tsJobService_Activate.Click += new EventHandler(this.toolStrip_taskService_Click);
            // 
            // mnuToolsSeparator2
            // 
            this.mnuToolsSeparator2.Name = "mnuToolsSeparator2";
            this.mnuToolsSeparator2.Size = new System.Drawing.Size(249, 6);
            // 
            // tsHelperServiceMan
            // 
            this.tsHelperServiceMan.Image = Properties.Resources.Pic002;
            this.tsHelperServiceMan.Name = "tsHelperServiceMan";
            this.tsHelperServiceMan.Size = new System.Drawing.Size(252, 22);
            this.tsHelperServiceMan.Text = "Deactivate Helper Service";
            this.tsHelperServiceMan.Word = "Deactivate Helper Service";
            this.tsHelperServiceMan.Click += new EventHandler(this.toolHelperServiceMan_Click);
            // 
            // tsHelperService_Activate
            // 
            this.tsHelperService_Activate.Name = "tsHelperService_Activate";
            this.tsHelperService_Activate.Size = new System.Drawing.Size(252, 22);
            this.tsHelperService_Activate.Text = "Activate Helper Service";
            this.tsHelperService_Activate.Word = "Activate Helper Service";
            this.tsHelperService_Activate.Click += new EventHandler(this.toolHelperService_Click);
            // 
            // mnuToolsSeparator3
            // 
            this.mnuToolsSeparator3.Name = "mnuToolsSeparator3";
            this.mnuToolsSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsLanguageEn,
            this.tsLanguageAr});
            this.mnuLanguage.Name = "mnuLanguage";
            this.mnuLanguage.Size = new System.Drawing.Size(252, 22);
            this.mnuLanguage.Text = "Language";
            this.mnuLanguage.Word = "Language";
            // 
            // tsLanguageEn
            // 
            this.tsLanguageEn.Name = "tsLanguageEn";
            this.tsLanguageEn.Size = new System.Drawing.Size(112, 22);
            this.tsLanguageEn.Text = "English";
            this.tsLanguageEn.Click += new EventHandler(this.tsLanguageEn_Click);
            // 
            // tsLanguageAr
            // 
            this.tsLanguageAr.Name = "tsLanguageAr";
            this.tsLanguageAr.Size = new System.Drawing.Size(112, 22);
            this.tsLanguageAr.Text = "Arabic";
            this.tsLanguageAr.Click += new EventHandler(this.tsLanguageAr_Click);
            // 
            // mnuCommands
            // 
            this.mnuCommands.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuCommand3,
            this.mnuCommand5,
            this.mnuCommand7});
            this.mnuCommands.Name = "mnuCommands";
            this.mnuCommands.Size = new System.Drawing.Size(252, 22);
            this.mnuCommands.Text = "Commands";
            this.mnuCommands.Word = "Commands";
            // 
            // mnuCommand3
            // 
            this.mnuCommand3.Name = "mnuCommand3";
            this.mnuCommand3.Size = new System.Drawing.Size(168, 22);
            this.mnuCommand3.Text = "Command 3";
            this.mnuCommand3.Word = "Command 3";
            this.mnuCommand3.Click += new EventHandler(this.toolStripButton10_Click);
            // 
            // mnuCommand5
            // 
            this.mnuCommand5.Name = "mnuCommand5";
            this.mnuCommand5.Size = new System.Drawing.Size(168, 22);
            this.mnuCommand5.Text = "Command 5";
            this.mnuCommand5.Word = "Command 5";
            this.mnuCommand5.Click += new EventHandler(this.toolStripButton12_Click);
            // 
            // mnuCommand7
            // 
            this.mnuCommand7.Name = "mnuCommand7";
            this.mnuCommand7.Size = new System.Drawing.Size(168, 22);
            this.mnuCommand7.Text = "Command 7";
            this.mnuCommand7.Word = "Command 7";
            this.mnuCommand7.Click += new EventHandler(this.TsHelperXtra_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(36, 36);
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.toolServicesIcons,
            this.toolJobIcons,
            this.toolDevMan,
            this.toolOpen,
            this.toolNewJob,
            this.toolExcuteAll,
            this.toolAddMyFrend,
            this.toolRunOneTime,
            this.toolDelete});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(799, 62);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolServicesIcons
            // 
            this.toolServicesIcons.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolDataOpen,
            this.toolDataClose});
            this.toolServicesIcons.Image = Properties.Resources.Pic007;
            this.toolServicesIcons.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolServicesIcons.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolServicesIcons.Name = "toolServicesIcons";
            this.toolServicesIcons.Size = new System.Drawing.Size(103, 59);
            this.toolServicesIcons.Text = "Data Service";
            this.toolServicesIcons.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolServicesIcons.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolServicesIcons.Word = "Data Service";
            // 
            // toolDataOpen
            // 
            this.toolDataOpen.Image = Properties.Resources.Pic029;
            this.toolDataOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolDataOpen.ImageScaling = ToolStripItemImageScaling.None;
            this.toolDataOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDataOpen.Name = "toolDataOpen";
            this.toolDataOpen.Size = new System.Drawing.Size(35, 43);
            this.toolDataOpen.Text = "Open";
            this.toolDataOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolDataOpen.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDataOpen.Word = "Open";
            this.toolDataOpen.Click += new EventHandler(this.toolServerMan_Click);
            // 
            // toolDataClose
            // 
            this.toolDataClose.Image = Properties.Resources.Pic030;
            this.toolDataClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolDataClose.ImageScaling = ToolStripItemImageScaling.None;
            this.toolDataClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDataClose.Name = "toolDataClose";
            this.toolDataClose.Size = new System.Drawing.Size(35, 43);
            this.toolDataClose.Text = "Close";
            this.toolDataClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolDataClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDataClose.Word = "Close";
            this.toolDataClose.Click += new EventHandler(this.toolConClose_Click);
            // 
            // toolJobIcons
            // 
            this.toolJobIcons.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolJobOpen,
            this.toolJobClose});
            this.toolJobIcons.Image = Properties.Resources.Pic014;
            this.toolJobIcons.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolJobIcons.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolJobIcons.Name = "toolJobIcons";
            this.toolJobIcons.Size = new System.Drawing.Size(101, 59);
            this.toolJobIcons.Text = "Jobs Service";
            this.toolJobIcons.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolJobIcons.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolJobIcons.Word = "Jobs Service";
            // 
            // toolJobOpen
            // 
            this.toolJobOpen.Image = Properties.Resources.Pic029;
            this.toolJobOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolJobOpen.ImageScaling = ToolStripItemImageScaling.None;
            this.toolJobOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolJobOpen.Name = "toolJobOpen";
            this.toolJobOpen.Size = new System.Drawing.Size(35, 43);
            this.toolJobOpen.Text = "Open";
            this.toolJobOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolJobOpen.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolJobOpen.Word = "Open";
            this.toolJobOpen.Click += new EventHandler(this.toolStrip_JobExcution_Click);
            // 
            // toolJobClose
            // 
            this.toolJobClose.Image = Properties.Resources.Pic030;
            this.toolJobClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolJobClose.ImageScaling = ToolStripItemImageScaling.None;
            this.toolJobClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolJobClose.Name = "toolJobClose";
            this.toolJobClose.Size = new System.Drawing.Size(35, 43);
            this.toolJobClose.Text = "Close";
            this.toolJobClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolJobClose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolJobClose.Word = "Close";
            this.toolJobClose.Click += new EventHandler(this.toolStrip_JobThreadClose_Click);
            // 
            // toolDevMan
            // 
            this.toolDevMan.Image = Properties.Resources.Pic018;
            this.toolDevMan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolDevMan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDevMan.Name = "toolDevMan";
            this.toolDevMan.Size = new System.Drawing.Size(50, 59);
            this.toolDevMan.Text = "Refresh";
            this.toolDevMan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolDevMan.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDevMan.Word = "Refresh";
            this.toolDevMan.Click += new EventHandler(this.toolDevMan_Click);
            // 
            // toolOpen
            // 
            this.toolOpen.Image = Properties.Resources.Pic028;
            this.toolOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolOpen.ImageScaling = ToolStripItemImageScaling.None;
            this.toolOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOpen.Name = "toolOpen";
            this.toolOpen.Size = new System.Drawing.Size(70, 59);
            this.toolOpen.Text = "View";
            this.toolOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolOpen.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolOpen.Visible = false;
            this.toolOpen.Word = "View";
            this.toolOpen.Click += new EventHandler(this.MnuOpen_Click);
            // 
            // toolNewJob
            // 
            this.toolNewJob.Image = Properties.Resources.Pic027;
            this.toolNewJob.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolNewJob.ImageScaling = ToolStripItemImageScaling.None;
            this.toolNewJob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewJob.Name = "toolNewJob";
            this.toolNewJob.Size = new System.Drawing.Size(54, 59);
            this.toolNewJob.Text = "New Job";
            this.toolNewJob.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolNewJob.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNewJob.Visible = false;
            this.toolNewJob.Word = "New Job";
            this.toolNewJob.Click += new EventHandler(this.toolNewJob_Click);
            // 
            // toolExcuteAll
            // 
            this.toolExcuteAll.Image = Properties.Resources.Pic007;
            this.toolExcuteAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolExcuteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExcuteAll.Name = "toolExcuteAll";
            this.toolExcuteAll.Size = new System.Drawing.Size(82, 59);
            this.toolExcuteAll.Text = "Execute All";
            this.toolExcuteAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolExcuteAll.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolExcuteAll.Visible = false;
            this.toolExcuteAll.Word = "Execute All";
            this.toolExcuteAll.Click += new EventHandler(this.toolExcuteAll_Click);
            // 
            // toolAddMyFrend
            // 
            this.toolAddMyFrend.Image = Properties.Resources.Pic007;
            this.toolAddMyFrend.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolAddMyFrend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddMyFrend.Name = "toolAddMyFrend";
            this.toolAddMyFrend.Size = new System.Drawing.Size(91, 59);
            this.toolAddMyFrend.Text = "Add My Friend";
            this.toolAddMyFrend.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolAddMyFrend.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolAddMyFrend.Word = "Add My Friend";
            this.toolAddMyFrend.Click += new EventHandler(this.itmAddMyFrend_Click);
            // 
            // toolRunOneTime
            // 
            this.toolRunOneTime.Image = Properties.Resources.Pic032;
            this.toolRunOneTime.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolRunOneTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRunOneTime.Name = "toolRunOneTime";
            this.toolRunOneTime.Size = new System.Drawing.Size(109, 59);
            this.toolRunOneTime.Text = "Run Once";
            this.toolRunOneTime.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolRunOneTime.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolRunOneTime.Visible = false;
            this.toolRunOneTime.Word = "Run Once";
            this.toolRunOneTime.Click += new EventHandler(this.TsRunOneTime_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.Image = Properties.Resources.Pic011;
            this.toolDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(44, 59);
            this.toolDelete.Text = "Delete";
            this.toolDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDelete.Visible = false;
            this.toolDelete.Word = "Delete";
            this.toolDelete.Click += new EventHandler(this.MnuDelete_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 74);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 74);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tsAbout
            // 
            this.tsAbout.Name = "tsAbout";
            this.tsAbout.Size = new System.Drawing.Size(252, 22);
            this.tsAbout.Text = "About";
            this.tsAbout.Word = "About";
            this.tsAbout.Click += new EventHandler(this.tsAbout_Click);
            // 
            // FrmManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 455);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.mainMenu);
            this.Name = "FrmManagment";
            this.Text = "Managment";
            this.Word = "Managment";
            this.Load += new EventHandler(this.FrmManagment_Load);
            this.Shown += new EventHandler(this.FrmManagment_Shown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.MnuContext.ResumeLayout(false);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
