/*
 * Lets each user pick main-page options and which ribbon commands are stored for them. On load,
 * LocalLoad fills four checkbox panels with fixed option codes, bonding entries and bills,
 * ShowAllData runs on the options panel, and LoadCommands turns the main form's ribbon tabs into a
 * checkable tree, ticking commands already saved in UserCloseCmd for the current user. On OK,
 * SaveAllControls writes the options panel under TblName, then SaveCommands replaces that user's
 * UserCloseCmd rows and stores the unposted-transactions flag.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
namespace Dalratra.Forms.DataEntry.Tools
{
    public class FrmMainPageSetUp : FlashDataForm
    {
        private string TblName="entries";
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlFields;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnBonds;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlBills;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlQuickBills;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch6;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private Dalratra.Controls.Ribbon.ObdavoPanel ObdavoOptions;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCommands;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TgCommands;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView TvCmnds;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkUnPostedTransaction;
        
        public FrmMainPageSetUp()
        {InitializeComponent();
            LoadCustomQuickBills();
        }

        /// <summary>
        /// Fills the checkbox panels with their choices. PnlFields gets fixed codes with captions,
        /// and PnBonds lists Entry rows with Bonding=1, captioned by the EntryName of each ID.
        /// </summary>
        private void LocalLoad()
        {PnlFields.AddChoice("rf","Return To First Page",true);
            PnlFields.AddChoice("frm","Always Open on Mains Form",true);
            PnlFields.AddChoice("afo","Close Current Form After Open Another",true);
            PnlFields.AddChoice("CopyingRights","CopyingRights",true);
            PnlFields.AddChoice("Xtra_CriticalUpdateDate","Xtra_CriticalUpdateDate",true);
            PnlFields.AddChoice("SerialNo","SerialNo",true);
            PnlFields.AddChoice("ComputerPrimaryNumber","ComputerPrimaryNumber",true);
            PnlFields.AddChoice("Option8","Option8",true);
            PnlFields.AddChoice("dn","Disallow Delete",true);
            PnlFields.AddChoice("Option10","Option10",true);
            PnlFields.AddChoice("Option11","Option11",true);
            PnlFields.AddChoice("dbd","Don't Balance On Bank Date",true);
            PnlFields.AddChoice("dnw","Do Not Refresh When Switch Form",true);
            PnlFields.AddChoice("Option14","Option 14",true);
            PnlFields.AddChoice("Option15","Option15",true);
            DataTable Dt;
            Dt=Dalratra.Classes.SpFun.GetTable("SELECT [ID],[EntryName_A],[EntryName_E] FROM [Entry] WHERE Bonding=1",DataAccessingType.InternalOpen);
            foreach(DataRow row in Dt.Rows)
            {PnBonds.AddChoice(row[0].ToString(),true,Dalratra.Classes.DatabaseValues.EntryName(row[0].ToString()));
            }
        // Bills with BillBeing from 0 through 54 inclusive, in EntryOrder_E order, go into both
        // PnlBills and PnlQuickBills with the same IDs and captions.
        Dt=Dalratra.Classes.SpFun.GetTable("SELECT [BillId] FROM [Bills] WHERE (BillBeing >= 0) AND (BillBeing <= 54) ORDER BY EntryOrder_E",DataAccessingType.InternalOpen);
            foreach(DataRow row in Dt.Rows)
            {PnlBills.AddChoice(row[0].ToString(),true, Dalratra.Classes.DatabaseValues.BillName(row[0].ToString()));
                PnlQuickBills.AddChoice(row[0].ToString(),true, Dalratra.Classes.DatabaseValues.BillName(row[0].ToString()));
            }
        }
        public void LoadCustomQuickBills()
        {
        }
        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, so it's becomes
        /// it''s. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object Value)
        {string S=Convert.ToString(Value);
            return S==null?"":S.Replace("'","''");
        }
        /// <summary>
        /// Rebuilds TvCmnds from the ribbon. Each tab becomes a top node keyed by its index as a
        /// string, which SaveCommands stores as ModuleID. Dv holds this user's saved CodeName rows
        /// and decides which command nodes start ticked.
        /// </summary>
        private void LoadCommands()
        {DataTable Dt=Dalratra.Classes.SpFun.GetTable("SELECT CodeName FROM UserCloseCmd WHERE UserName='"+ SqlText(Statics.CurrentUser)+"'",DataAccessingType.OpenAndClose);
            DataView Dv=new DataView(Dt);
            ChkUnPostedTransaction.Checked=DatabaseProperties.GetXtrBoolOption("BlndUnPostedTransaction");
            for (int i = 0; i < Program.MainForm.RbMain.TabPages.Count; i++)
            {string N=Program.MainForm.RbMain.TabPages[i].Name;
                // Two tab pages, matched by name, are left out of the tree.
                if(N=="TabSettings"||N=="Tabd0574786072a4b958523730397172cef")
                    continue;
                TvCmnds.AddNode(i.ToString(),Program.MainForm.RbMain.TabPages[i].Text,"tree");
                // Every control on a tab page must be an ObdavoRibbonGroup, or the foreach cast
                // throws.
                foreach(Dalratra.Controls.Ribbon.ObdavoRibbonGroup RG in Program.MainForm.RbMain.TabPages[i].Controls)
                    foreach(Control c in RG.Controls)
                        CheckAndAddButton(c,Dv,i.ToString());
            }
        }
        /// <summary>
        /// A button becomes a leaf keyed by its MyCommand, a dropdown is handed on, and any other
        /// control type adds nothing.
        /// </summary>
        private void CheckAndAddButton(Control Cr,DataView Dv,string MainND)
        {if(Cr is Dalratra.Controls.Ribbon.ObdavoButton)
            {TreeNode ND=TvCmnds.AddNode(((Dalratra.Controls.Ribbon.ObdavoButton)Cr).MyCommand,Cr.Text,"node",MainND);
                // The filter is reset on the shared view for each button, so the count covers only
                // this command. For example, one saved row with CodeName='Print' gives Checked
                // true.
                Dv.RowFilter="CodeName='"+ND.Name+"'";
                ND.Checked=Dv.ToTable().Rows.Count>0;
                return;
            }
            if(Cr is Elegant.Ui.DropDown)
                CheckAndAddDropDown((Elegant.Ui.DropDown)Cr,MainND,Dv);
        }
        /// <summary>
        /// A branch keyed by the dropdown's Name is added only when its popup is an
        /// application-menu right pane holding at least one item, so an empty popup leaves no empty
        /// branch.
        /// </summary>
        private void CheckAndAddDropDown(Elegant.Ui.DropDown Drp,string MainND,DataView Dv)
        {if(Drp.Popup is Elegant.Ui.ApplicationMenuRightPanePopupMenu)
            {Elegant.Ui.ApplicationMenuRightPanePopupMenu SP=(Elegant.Ui.ApplicationMenuRightPanePopupMenu)Drp.Popup;
                if(SP.Items.Count>0)
                    {TvCmnds.AddNode(Drp.Name,Drp.Text,"tree",MainND);
                        foreach(Control Ctl in SP.Items)
                            CheckAndAddButton(Ctl,Dv,Drp.Name);
                    }
            }
        }
        /// <summary>
        /// The DELETE runs first so that re-saving does not duplicate rows. A second-level node
        /// with children is a dropdown: its ticked children are saved and its own tick is ignored.
        /// A childless node is saved when ticked. For example, a ticked Print button under tab
        /// index 2 inserts (user, '2', 'Print').
        /// </summary>
        private void SaveCommands()
        {Dalratra.Classes.DataFunctions.ExcuteThis("DELETE FROM UserCloseCmd WHERE UserName='"+ SqlText(Statics.CurrentUser)+"'");
            DatabaseProperties.SetXtrBoolOption("BlndUnPostedTransaction",ChkUnPostedTransaction.Checked);
            foreach(TreeNode ND in TvCmnds.Nodes)
            {foreach(TreeNode Nd in ND.Nodes)
                    if(Nd.Nodes.Count>0)
                {foreach(TreeNode Ndx in Nd.Nodes)
                            if(Ndx.Checked)DataFunctions.ExcuteThis("INSERT INTO [UserCloseCmd] ([UserName],[ModuleID],[CodeName]) VALUES ('"+SqlText(Statics.CurrentUser)+"','"+SqlText(ND.Name)+"','"+SqlText(Ndx.Name)+"');");
                }
                else if(Nd.Checked)DataFunctions.ExcuteThis("INSERT INTO [UserCloseCmd] ([UserName],[ModuleID],[CodeName]) VALUES ('"+SqlText(Statics.CurrentUser)+"','"+SqlText(ND.Name)+"','"+SqlText(Nd.Name)+"');");
            }
        }
        /// <summary>
        /// The choice lists are filled before ShowAllData runs on the options panel, and the
        /// command tree is built last.
        /// </summary>
        private void FrmMainPageSetUp_Load(object sender, EventArgs e)
        {LocalLoad();
            Dalratra.Classes.Voids.ShowAllData(ObdavoOptions);
            LoadCommands();
        }

        private void BtOK_Click(object sender, EventArgs e)
        {Dalratra.Classes.Voids.SaveAllControls(ObdavoOptions,TblName);
            SaveCommands();
        }

        protected override void Dispose(bool disposing)
        {if (disposing && (components != null))
            {components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The four checkbox panels sit in the left explorer bar, each with its
        /// own SaveInField. The command tree fills the Commands group inside ObdavoOptions, and
        /// TgCommands is tied to that group.
        /// </summary>
        private void InitializeComponent()
        {this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainPageSetUp));
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.PnlFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnBonds = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlBills = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlQuickBills = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.enterBySearch6 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.ObdavoOptions = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.GrCommands = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvCmnds = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.TgCommands = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.separator2 = new Elegant.Ui.Separator();
            this.ChkUnPostedTransaction = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnBonds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlQuickBills)).BeginInit();
            this.ObdavoOptions.SuspendLayout();
            this.GrCommands.SuspendLayout();
            this.obdavoNavigationBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(4894, 1493);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images1")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images2")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images3")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images4")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images5")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images6")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images7")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images8")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images9")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images10")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images11")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images12")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images13")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images14"))))});
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.ChkUnPostedTransaction);
            this.obdavoPanel1.Controls.Add(this.ObdavoOptions);
            this.obdavoPanel1.Controls.Add(this.enterBySearch6);
            this.obdavoPanel1.Controls.Add(this.SrhCurrency);
            this.obdavoPanel1.Controls.Add(this.obdavoUnderControl1);
            this.obdavoPanel1.Size = new System.Drawing.Size(835, 484);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtOK, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch6, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ObdavoOptions, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ChkUnPostedTransaction, 0);
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlFields,
            this.PnBonds,
            this.PnlBills,
            this.PnlQuickBills});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 484);
            this.obdavoUnderControl1.TabIndex = 12;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            // 
            // PnlFields
            // 
            this.PnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlFields.Animate = true;
            this.PnlFields.Collapsed = true;
            this.PnlFields.DefaultValue = new string[0];
            this.PnlFields.ExpandedHeight = 275;
            this.PnlFields.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlFields.Location = new System.Drawing.Point(12, 12);
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.SaveInField = "Fields";
            this.PnlFields.Size = new System.Drawing.Size(186, 23);
            this.PnlFields.TabIndex = 2;
            this.PnlFields.Text = "obdavoCheckboxesTabControls1";
            this.PnlFields.Value = "";
            this.PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlFields.Word = "Fields";
            // 
            // PnBonds
            // 
            this.PnBonds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnBonds.Animate = true;
            this.PnBonds.Collapsed = true;
            this.PnBonds.DefaultValue = new string[0];
            this.PnBonds.ExpandedHeight = 275;
            this.PnBonds.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnBonds.Location = new System.Drawing.Point(12, 47);
            this.PnBonds.Name = "PnBonds";
            this.PnBonds.SaveInField = "BondEntries";
            this.PnBonds.Size = new System.Drawing.Size(186, 23);
            this.PnBonds.TabIndex = 3;
            this.PnBonds.Text = "obdavoCheckboxesTabControls1";
            this.PnBonds.Value = "";
            this.PnBonds.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnBonds.Word = "Bonds";
            // 
            // PnlBills
            // 
            this.PnlBills.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlBills.Animate = true;
            this.PnlBills.Collapsed = true;
            this.PnlBills.DefaultValue = new string[0];
            this.PnlBills.ExpandedHeight = 275;
            this.PnlBills.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlBills.Location = new System.Drawing.Point(12, 82);
            this.PnlBills.Name = "PnlBills";
            this.PnlBills.SaveInField = "Bills";
            this.PnlBills.Size = new System.Drawing.Size(186, 23);
            this.PnlBills.TabIndex = 4;
            this.PnlBills.Text = "obdavoCheckboxesTabControls3";
            this.PnlBills.Value = "";
            this.PnlBills.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlBills.Word = "Bills";
            // 
            // PnlQuickBills
            // 
            this.PnlQuickBills.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlQuickBills.Animate = true;
            this.PnlQuickBills.Collapsed = true;
            this.PnlQuickBills.DefaultValue = new string[0];
            this.PnlQuickBills.ExpandedHeight = 275;
            this.PnlQuickBills.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlQuickBills.Location = new System.Drawing.Point(12, 117);
            this.PnlQuickBills.Name = "PnlQuickBills";
            this.PnlQuickBills.SaveInField = "QuickBillsList";
            this.PnlQuickBills.Size = new System.Drawing.Size(186, 23);
            this.PnlQuickBills.TabIndex = 5;
            this.PnlQuickBills.Value = "";
            this.PnlQuickBills.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlQuickBills.Word = "QuickBills";
            // 
            // enterBySearch6
            // 
            this.enterBySearch6.AlwaysSearch = false;
            this.enterBySearch6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterBySearch6.AutoSave = true;
            this.enterBySearch6.AutoSetButtonLeft = true;
            this.enterBySearch6.ClearOnNew = true;
            this.enterBySearch6.DefaultKey = "";
            this.enterBySearch6.Id = "5e1c2a7d-3b84-4f0e-9a61-0c2d7e4b8f13";
            this.enterBySearch6.IsNeeded = false;
            this.enterBySearch6.LabelAreaWidthTemplate = "0000000000000000";
            this.enterBySearch6.Location = new System.Drawing.Point(226, 14);
            this.enterBySearch6.Name = "enterBySearch6";
            this.enterBySearch6.OrderByColumn = "";
            this.enterBySearch6.RelatedLabel = null;
            this.enterBySearch6.ReturnFields = "AccountName";
            this.enterBySearch6.SaveInField = "DefaultAccount";
            this.enterBySearch6.SearchFor = SearchControlType.Accounts;
            this.enterBySearch6.SearchIDField = "ID";
            this.enterBySearch6.SearchinFields = "AccountName";
            this.enterBySearch6.SearchSource = "Accounts";
            this.enterBySearch6.Size = new System.Drawing.Size(567, 21);
            this.enterBySearch6.TabIndex = 23;
            this.enterBySearch6.TextEditorWidth = 234;
            this.enterBySearch6.Value = "";
            this.enterBySearch6.Word = "Default Account";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.AutoSetButtonLeft = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "a93f6b20-7c15-4d8e-b2a4-6e0f1d9c3a57";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "0000000000000000";
            this.SrhCurrency.Location = new System.Drawing.Point(226, 63);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = "CurrencyName";
            this.SrhCurrency.SaveInField = "DefaultCurrency";
            this.SrhCurrency.SearchFor = SearchControlType.Others;
            this.SrhCurrency.SearchIDField = "ID";
            this.SrhCurrency.SearchinFields = "CurrencyName";
            this.SrhCurrency.SearchSource = "Currency";
            this.SrhCurrency.Size = new System.Drawing.Size(567, 21);
            this.SrhCurrency.TabIndex = 22;
            this.SrhCurrency.TextEditorWidth = 234;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "Default Currency";
            // 
            // ObdavoOptions
            // 
            this.ObdavoOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObdavoOptions.Controls.Add(this.GrCommands);
            this.ObdavoOptions.Controls.Add(this.obdavoNavigationBar1);
            this.ObdavoOptions.Id = "0b7d4e92-1f36-4a5c-8e03-b95a2c6d71f8";
            this.ObdavoOptions.Location = new System.Drawing.Point(219, 126);
            this.ObdavoOptions.Name = "ObdavoOptions";
            this.ObdavoOptions.Size = new System.Drawing.Size(606, 287);
            this.ObdavoOptions.TabIndex = 24;
            this.ObdavoOptions.Text = "obdavoPanel2";
            // 
            // GrCommands
            // 
            this.GrCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCommands.BackColor = System.Drawing.Color.Transparent;
            this.GrCommands.Controls.Add(this.TvCmnds);
            this.GrCommands.Location = new System.Drawing.Point(160, 4);
            this.GrCommands.Name = "GrCommands";
            this.GrCommands.ReplasmentLabel = "";
            this.GrCommands.Size = new System.Drawing.Size(443, 280);
            this.GrCommands.TabIndex = 12;
            this.GrCommands.TabStop = false;
            this.GrCommands.Text = "Commands";
            this.GrCommands.Word = "Commands";
            // 
            // TvCmnds
            // 
            this.TvCmnds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TvCmnds.CheckBoxes = true;
            this.TvCmnds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvCmnds.ImageIndex = 0;
            this.TvCmnds.Location = new System.Drawing.Point(3, 16);
            this.TvCmnds.Name = "TvCmnds";
            this.TvCmnds.SelectedImageIndex = 0;
            this.TvCmnds.Size = new System.Drawing.Size(437, 261);
            this.TvCmnds.TabIndex = 0;
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.TgCommands);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoNavigationBar1.Id = "c4e8a1f5-62d9-4b37-a0fe-3d8b7c2e9164";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(0, 0);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(156, 287);
            this.obdavoNavigationBar1.TabIndex = 11;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // TgCommands
            // 
            this.TgCommands.Id = "7f29c0d3-84ab-4e61-9c5d-e1a03b6f2847";
            this.TgCommands.Location = new System.Drawing.Point(2, 2);
            this.TgCommands.MyGroupBox = this.GrCommands;
            this.TgCommands.Name = "TgCommands";
            this.TgCommands.Pressed = true;
            this.TgCommands.RadioGroupName = "NavGroup";
            this.TgCommands.Size = new System.Drawing.Size(152, 28);
            this.TgCommands.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("TgCommands.SmallImages.Images"))))});
            this.TgCommands.TabIndex = 3;
            this.TgCommands.Text = "Commands List";
            this.TgCommands.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgCommands.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgCommands.Word = "Commands";
            // 
            // separator2
            // 
            this.separator2.Id = "2d6b8e47-f013-4c92-b7a8-5e4c1f0d93ab";
            this.separator2.Location = new System.Drawing.Point(2, 32);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(152, 5);
            this.separator2.TabIndex = 2;
            // 
            // ChkUnPostedTransaction
            // 
            this.ChkUnPostedTransaction.Id = "e05a3c18-9b72-4f6d-8d24-a7c9e3b1f560";
            this.ChkUnPostedTransaction.Location = new System.Drawing.Point(222, 93);
            this.ChkUnPostedTransaction.Name = "ChkUnPostedTransaction";
            this.ChkUnPostedTransaction.Size = new System.Drawing.Size(191, 23);
            this.ChkUnPostedTransaction.TabIndex = 25;
            this.ChkUnPostedTransaction.Text = "Hide Unposted Transactions";
            this.ChkUnPostedTransaction.Word = "Hide Unposted Transactions";
            // 
            // FrmMainPageSetUp
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 484);
            this.MyKey = "Code";
            this.MyTable = "Options";
            this.Name = "FrmMainPageSetUp";
            this.Text = "FrmMainPageSetUp";
            this.Word = "Main Page Setup";
            this.Load += new System.EventHandler(this.FrmMainPageSetUp_Load);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnBonds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlQuickBills)).EndInit();
            this.ObdavoOptions.ResumeLayout(false);
            this.GrCommands.ResumeLayout(false);
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
