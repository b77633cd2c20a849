/*
 * Edits one setup record that ties a set of main-window ribbon commands, field and type check
 * lists, a web-value tree, a linked tab command and per-command icons to the record's
 * CurrentGuide. On form load, LocalInitialize fills the combos and check lists, builds the command
 * tree TvCmnds from the main ribbon, loads the web-tree icons and hooks the record events. When a
 * record loads, stored command names for CurrentGuide check the matching tree nodes, and
 * LoadCurrentRecord restores icons and the tab/command pair. After an insert or update,
 * SaveCommandsData runs a statement keyed on CurrentGuide, writes one row per checked leaf, then
 * writes the icons. Btns and IconsButtons are shared state: Btns maps command names to ribbon
 * buttons, and IconsButtons holds per-node icons in memory until they are saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.ElnoRa.SpDataControls;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.NotificationTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Tools.RelatedForms;
using DataAccessingType = Dalratra.DataAccessingType;
using DataForm = Dalratra.Forms.InheritsXtra.DataForm;
using StringAndBool = StaticClasses.StringAndBool;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.DataEntry.Tools
{
	/// <summary>
	/// Data-entry form whose record events (DataRecordLoaded, DataInsertedSuccessfully,
	/// DataUpdateSuccessfully, DataRecordNew, DataWillBeUpdated) drive loading and saving of the
	/// command tree, web tree and icons.
	/// </summary>
	public class SpFrmMainPageSetUp : FormDataEntryXtra
	{
		private List<int> NoSaveNodes;

		/// <summary>
		/// Command name (ObdavoButton.MyCommand) to button, filled by AddNewNode while LoadCommands
		/// walks the ribbon; FindCommandControl reads it back. It stays null until LocalInitialize
		/// runs.
		/// </summary>
		private StringAndObjectCollection Btns;
		/// <summary>
		/// Lower-cased icon key paired with its index in TvWebTabs' image list, filled by
		/// AddTreeIcon and searched by GetImageIndex.
		/// </summary>
		private List<StringAndInt> ImgLst;
		/// <summary>
		/// Icon per command-node name for the current record: LoadButtonsImages fills it,
		/// SetIconForItem edits it and SaveButtonsImages writes it out.
		/// </summary>
		private List<StringAndObject> IconsButtons;

		private System.ComponentModel.IContainer components;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlCommands;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
		private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbMode;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl GrFields;
		internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl GrBondsTypes;
		internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkBonds;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl GrBillsTypes;
		internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkBills;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl GrQuickBills;
		internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkQuickBills;
		private Dalratra.Controls.ViewData.CompleteTree TvCmnds;
		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl GrWebValues;
		internal Dalratra.Controls.ElnoRa.SpDataControls.SpDataTreeView TvWebTabs;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAddValue;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAddWebGroup;
		private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbTab;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
		private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCommand;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtResitShrtcuts;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
		private Dalratra.Controls.ElnoRa.SpPictureBox spPictureBox1;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSetIcon;

		/// <summary>
		/// Fields are nulled before InitializeComponent, and IconsButtons is created afterwards, so
		/// it is non-null before any load or record event can use it.
		/// </summary>
		public SpFrmMainPageSetUp()
		{
			NoSaveNodes = new List<int>();
			Btns = null;
			ImgLst = null;
			IconsButtons = null;
			components = null;
			InitializeComponent();
			KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107154)] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(744);
			IconsButtons = new List<StringAndObject>();
		}

		/// <summary>
		/// All runtime setup is deferred to LocalInitialize so that it runs once the form reports
		/// it has loaded.
		/// </summary>
		private void SpFrmMainPageSetUp_FormLoaded(object sender, EventArgs e)
		{
			LocalInitialize();
		}

		/// <summary>
		/// Order matters here: Btns must exist before LoadCommands, because AddNewNode writes into
		/// it, and LocalLoadImages must fill ImgLst before ReloadTree calls GetImageIndex on a
		/// later record event.
		/// </summary>
		private void LocalInitialize()
		{
			Btns = new StringAndObjectCollection();
			CmbMode.Editable = false;
			CmbMode.AddItem(1, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262170));
			CmbMode.AddItem(2, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262200));
			CmbMode.AddItem(3, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262224));
			// Selecting index 0 picks mode value 1 and raises CmbMode_SelectedIndexChanged, which
			// shows the fields and type groups.
			CmbMode.SelectedIndex = 0;
			// Fixed field choices; the third argument true adds each one already checked.
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102214), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103500), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101622), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103536), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101648), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103562), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102414), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103696), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102490), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103922), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102514), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103950), true);
			ChkFields.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101288), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101288), true);
			// A chained assignment gives all three type check lists the same value under each of
			// these two property keys.
			ChkBonds.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262256)] = ChkBills.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262256)] = ChkQuickBills.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262256)] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1200308);
			ChkBonds.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262282)] = ChkBills.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262282)] = ChkQuickBills.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262282)] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
			// The three type lists get a TowStringsValue with the same first value and a different
			// second value.
			ChkBonds.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262304)] = new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(990516), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(744));
			ChkBills.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262304)] = new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(990516), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117334));
			ChkQuickBills.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262304)] = new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(990516), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117340));
			// One choice per row, keyed by column 0 with its display name from
			// DatabaseValues.EntryName; every choice starts checked.
			DataTable DataTable1 = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(428198));
			foreach (DataRow CDataRow in DataTable1.Rows)
			{
				ChkBonds.AddChoice(CDataRow[0].ToString(), true, DatabaseValues.EntryName(CDataRow[0].ToString()));
			}
			// One table feeds both ChkBills and ChkQuickBills, so the two lists always offer the
			// same choices.
			DataTable1 = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(388472));
			foreach (DataRow CDataRow in DataTable1.Rows)
			{
				ChkBills.AddChoice(CDataRow[0].ToString(), true, DatabaseValues.BillName(CDataRow[0].ToString()));
				ChkQuickBills.AddChoice(CDataRow[0].ToString(), true, DatabaseValues.BillName(CDataRow[0].ToString()));
			}

			LoadCommands();
			// These record handlers are attached here, while DataRecordNew, DataWillBeUpdated and
			// FormLoaded are attached in InitializeComponent.
			DataInsertedSuccessfully += SpFrmMainPageSetUp_DataInsertedSuccessfully;
			DataUpdateSuccessfully += SpFrmMainPageSetUp_DataUpdateSuccessfully;
			DataRecordLoaded += SpFrmMainPageSetUp_DataRecordLoaded;
			LocalLoadImages();
			// Context menu on the web tree: the first item edits the selected node, the second
			// removes it.
			TvWebTabs.AddMenuItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120272)).Click += SpFrmMainPageSetUp_Click;
			TvWebTabs.AddMenuItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107032)).Click += SpFrmMainPageSetUp_Delete_Click;
			// Item 0 is a placeholder with value 0, and CmbTab_SelectedIndexChanged treats any
			// index below 1 as "no tab".
			CmbTab.AddItem(0, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(178596));
			foreach (TowStringsValue tsv in ProgramProperties.PublicFormsProperties.GetMainFormTabs())
				CmbTab.AddItem(tsv.Value1, tsv.Value2, null);
			CmbTab.SelectedIndex = 0;
			// Attached only after SelectedIndex is set to 0, so the initial selection does not
			// fill CmbCommand.
			CmbTab.SelectedIndexChanged += CmbTab_SelectedIndexChanged;
		} //FormLoaded

		/// <summary>
		/// Refills CmbCommand with the commands of the chosen tab. CmbTab is also bound to
		/// CmbMode_SelectedIndexChanged in InitializeComponent, so every tab change also runs
		/// Hide_Show_Tabs.
		/// </summary>
		private void CmbTab_SelectedIndexChanged(object sender, EventArgs e)
		{
			CmbCommand.Items.Clear();
			CmbCommand.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248);
			// The placeholder (0) or no selection (-1) leaves CmbCommand empty.
			if (CmbTab.SelectedIndex < 1) return;
			foreach (Strings5AndInt tsv in ProgramProperties.PublicFormsProperties.GetCommandsInTab(CmbTab.Value))
				CmbCommand.AddItem(tsv.Value1, tsv.Value2, null);
			if (CmbCommand.Items.Count > 0) CmbCommand.SelectedIndex = 0;
		}
		#region --- TreeView Web Tabs Methods ---
		/// <summary>
		/// Top-level nodes belong to TvWebTabs.Nodes and child nodes to their parent's Nodes, hence
		/// the two removal branches.
		/// </summary>
		private void SpFrmMainPageSetUp_Delete_Click(object sender, EventArgs e)
		{
			if (TvWebTabs.SelectedNode == null) return;
			if (TvWebTabs.SelectedNode.Parent == null)
				TvWebTabs.Nodes.Remove(TvWebTabs.SelectedNode);
			else
				TvWebTabs.SelectedNode.Parent.Nodes.Remove(TvWebTabs.SelectedNode);
		}

		/// <summary>
		/// Opens FrmAddNotificationValue on the selected node's property collection, with the node
		/// text added under a key. On confirm it replaces the node's text, tag and image.
		/// </summary>
		private void SpFrmMainPageSetUp_Click(object sender, EventArgs e)
		{
			if (TvWebTabs.SelectedNode == null) return;
			StringAndObjectCollection value = null;
			// An existing collection Tag is reused, so the dialog receives the very object stored
			// on the node.
			if (TvWebTabs.SelectedNode.Tag is StringAndObjectCollection) value = (StringAndObjectCollection)TvWebTabs.SelectedNode.Tag;
			else value = new StringAndObjectCollection();
			value[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23992)] = TvWebTabs.SelectedNode.Text;
			iCardInfo  xResult = (new FrmAddNotificationValue()).GetValue(value);
            if (xResult.BoolValue)
			{
				value = xResult.Properties;
				// A null result is replaced by an empty collection, so after an edit the Tag is
				// always a collection.
				if (value == null) value = new StringAndObjectCollection();
				TvWebTabs.SelectedNode.ImageIndex = TvWebTabs.SelectedNode.StateImageIndex = 1;
				TvWebTabs.SelectedNode.Text = xResult.Name;
				TvWebTabs.SelectedNode.Tag = value;
			}
		}
		#endregion
		/// <summary>
		/// Sets Chk on Nd and, recursively, on every descendant.
		/// </summary>
		private void CheckTvCommandCheck(TreeNode Nd, bool Chk)
		{
			Nd.Checked = Chk;
			foreach (TreeNode chnd in Nd.Nodes) CheckTvCommandCheck(chnd, Chk);
		}

		/// <summary>
		/// Unchecks the whole command tree, then checks each node whose Name equals column 0 of the
		/// rows read for CurrentGuide. Find searches all depths, and every node sharing that name
		/// is checked. A name with no match checks nothing.
		/// </summary>
		private void SpFrmMainPageSetUp_DataRecordLoaded(object sender, EventArgs e)
		{
			foreach (TreeNode Nd in TvCmnds.Nodes)
				CheckTvCommandCheck(Nd, false);
			TBReader CReader = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262326) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262426));
			while (CReader.Read())
			{
				TreeNode[] NewItems = TvCmnds.Nodes.Find(CReader.GetString(0), true);
				if (NewItems != null)
				{
					foreach (TreeNode CItm in NewItems)
						CItm.Checked = true;
				}
			}

			// Runs after the checks are restored, so the tab/command combos and icons reflect the
			// same record.
			LoadCurrentRecord();
		}

		/// <summary>
		/// Loads this record's icons, reads the saved command from MyReader and makes sure the web
		/// tree has its root. An empty command resets CmbTab to the placeholder. Otherwise it
		/// locates the command's button on the main form and selects its ribbon tab and the
		/// command.
		/// </summary>
		private void LoadCurrentRecord()
		{
			LoadButtonsImages(CurrentGuide);
			string XCmd = MyReader.GetString(CmbCommand.SaveInField);
			ReloadTree();
			if (SpFun.NoText(XCmd)) { CmbTab.SelectedIndex = 0; return; }
			ObdavoButton xNewBtn = ProgramProperties.PublicFormsProperties.FindButtonInMainForm(XCmd); 
			if(xNewBtn != null)
			{
				Control cp = xNewBtn.Parent;
				// Walks up the parents to the first enclosing RibbonTabPage and stops at null when
				// there is none, in which case the combos are left untouched.
				while (!(cp is Elegant.Ui.RibbonTabPage) && cp != null)
					cp = cp.Parent;

				if (cp is Elegant.Ui.RibbonTabPage)
				{
					// CmbTab is set before CmbCommand because CmbCommand's items come from the
					// selected tab through CmbTab_SelectedIndexChanged.
					CmbTab.SetValue(cp.Name);
					CmbCommand.SetValue(XCmd);
				}
			}
			
		}

		/// <summary>
		/// After saving, the record is reloaded with InShowData raised, so Hide_Show_Tabs does not
		/// rebuild the web tree during the reload. The flag is cleared afterwards.
		/// </summary>
		private void SpFrmMainPageSetUp_DataUpdateSuccessfully(object sender, EventArgs e)
		{
			SaveCommandsData();
			InShowData = true;
			Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(CurrentGuide, this, true);
			InShowData = false;
		}

		private void SpFrmMainPageSetUp_DataInsertedSuccessfully(object sender, EventArgs e)
		{
			SaveCommandsData();
		}


		/// <summary>
		/// Creates a leaf for a ribbon button: its Name is the button's command, and it stores
		/// MainND under a property that SaveThisCommand reads back. A later button with the same
		/// command overwrites the earlier Btns entry.
		/// </summary>
		private SpTreeNode AddNewNode(ObdavoButton Cr, string ImgKey, string MainKy, string MainND)
		{
			SpTreeNode xNwNd = new SpTreeNode();
			Btns[Cr.MyCommand] = Cr;
			xNwNd.Name = Cr.MyCommand;
			xNwNd.Text = Cr.Text;
			xNwNd.MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233390)] = MainND;
			xNwNd.ImageKey = ImgKey;
			xNwNd.SelectedImageKey = ImgKey;
			TvCmnds.AddNode(xNwNd, MainKy);
			return xNwNd;
		}

		/// <summary>
		/// Returns null when CrName is not registered in Btns or its value is not a Control.
		/// </summary>
		public Control FindCommandControl( string CrName)
		{
			object res = Btns[CrName];
			if (res is Control) return (Control)res;

			return null;
		}

		/// <summary>
		/// Each ribbon tab page, except three skipped names, becomes a top-level node keyed by its
		/// index as text. Every button in the page's groups is added beneath it, and the same index
		/// is passed as MainND, so each leaf remembers its tab index.
		/// </summary>
		private void LoadCommands()
		{
			for (int x = 0; x < Program.MainForm.RbMain.TabPages.Count; x++)
			{
				string TabName = Program.MainForm.RbMain.TabPages[x].Name;
				if (TabName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88382)
					|| TabName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(42690)
					|| TabName == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262490))
					continue;
				// The node key is the loop index x, not the tab's name, so keys follow tab order:
				// the third tab has key "2".
				TvCmnds.AddNode(x.ToString(), Program.MainForm.RbMain.TabPages[x].Text, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104));
				// foreach casts every direct child of a tab page to ObdavoRibbonGroup, so any other
				// control type placed there throws here.
				foreach (ObdavoRibbonGroup CRGrp in Program.MainForm.RbMain.TabPages[x].Controls)
					foreach (Control Cr in CRGrp.Controls)
						CheckAndAddButton(Cr, x.ToString(), x.ToString());
			}
		}

		/// <summary>
		/// Only ObdavoButton and DropDown are listed. Any other control is ignored.
		/// </summary>
		private void CheckAndAddButton(Control Cr, string MainKy, string MainND)
		{
			// Buttons become leaf nodes under MainKy, while drop-downs recurse through
			// CheckAndAddDropDown.
			if (Cr is ObdavoButton)
			{
				AddNewNode((ObdavoButton)Cr, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(237178), MainKy, MainND);
			}
			else if (Cr is Elegant.Ui.DropDown)
			{
				CheckAndAddDropDown((Elegant.Ui.DropDown)Cr, MainKy, MainND);
			}
		}

		/// <summary>
		/// Both popup kinds are handled the same way: a drop-down with items gets its own node
		/// keyed by Drp.Name under MainKy, and its items nest under it. MainND stays the tab index,
		/// so nested buttons still save their tab. Empty menus add no node.
		/// </summary>
		private void CheckAndAddDropDown(Elegant.Ui.DropDown Drp, string MainKy, string MainND)
		{
			if (Drp.Popup is Elegant.Ui.ApplicationMenuRightPanePopupMenu)
			{
				Elegant.Ui.ApplicationMenuRightPanePopupMenu Menu = (Elegant.Ui.ApplicationMenuRightPanePopupMenu)Drp.Popup;
				if (Menu.Items.Count > 0)
				{
					TvCmnds.AddNode(Drp.Name, Drp.Text, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), MainKy);
					foreach (Control Cr in Menu.Items) CheckAndAddButton(Cr, Drp.Name, MainND);
				}
			}
			else if (Drp.Popup is Elegant.Ui.PopupMenu)
			{
				Elegant.Ui.PopupMenu Menu = (Elegant.Ui.PopupMenu)Drp.Popup;
				if (Menu.Items.Count > 0)
				{
					TvCmnds.AddNode(Drp.Name, Drp.Text, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), MainKy);
					foreach (Control Cr in Menu.Items) CheckAndAddButton(Cr, Drp.Name, MainND);
				}
			}
		}

		/// <summary>
		/// Runs a statement keyed on CurrentGuide first, then inserts a row for each checked leaf,
		/// then the icons. It is called after both insert and update.
		/// </summary>
		private void SaveCommandsData()
		{
			DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262516) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262592));
			foreach (TreeNode NmdND in TvCmnds.Nodes)
			{
				SaveThisCommand(NmdND);
			}
			SaveButtonsImages(CurrentGuide);
		}

		/// <summary>
		/// Only leaves are written; parent nodes just recurse, whatever their own check state. The
		/// value is the numeric MainND property when there is one, else the node's image index if
		/// it is 0 or more, else fixed text. For a button on the tab at index 2, the stored value
		/// is "2".
		/// </summary>
		private void SaveThisCommand(TreeNode Nd)
		{
			if (Nd.Nodes.Count > 0)
			{
				foreach (TreeNode NmdND in Nd.Nodes) SaveThisCommand(NmdND);
				return;
			}

			if (Nd.Checked == false) return;
			string CreatedValue = "";
			if (Nd is SpTreeNode && SpFun.IsNumber(((SpTreeNode)Nd).MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233390)])) CreatedValue = SpFun.CString(((SpTreeNode)Nd).MyProperties[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233390)]);
			else if (Nd.ImageIndex > -1) CreatedValue = SpFun.CString(Nd.ImageIndex);
			else CreatedValue = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
			SpFun.InsertValues(123, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262632), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262722) + Nd.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) + CreatedValue, true);
		}

		private void CmbMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			Hide_Show_Tabs();
		}

		/// <summary>
		/// Hides every option group and then shows them by mode. Mode 1 shows the fields and the
		/// three type groups. Mode 3 shows the web-value group. Mode 2 or any other value leaves
		/// them hidden. PnlCommands is always expanded.
		/// </summary>
		private void Hide_Show_Tabs()
		{
			bool VisBool = false;
			XtrAnderControl GrBillsOwn = GrBillsTypes;
			XtrAnderControl GrBondsOwn = GrBondsTypes;
			XtrAnderControl GrQuickBillsOwn = GrQuickBills;
			GrFields.Visible = GrWebValues.Visible = VisBool = false;
			GrQuickBillsOwn.Visible = GrBondsOwn.Visible = GrBillsOwn.Visible = VisBool;
			PnlCommands.IsExpand = true;
			switch ((int)EnCoding.Val(CmbMode.Value))
			{
			case 1:
				GrBillsOwn = GrBillsTypes;
				GrBondsOwn = GrBondsTypes;
				GrQuickBillsOwn = GrQuickBills;
				GrFields.Visible = VisBool = true;
				GrQuickBillsOwn.Visible = GrBondsOwn.Visible = GrBillsOwn.Visible = VisBool;
				break;
			case 3:
				GrWebValues.Visible = true;
				// Skipped while a record is being shown or created, because LoadCurrentRecord and
				// the new-record handler call ReloadTree themselves.
				if (!InShowData && !InSetNewRecord)
				{
					ReloadTree();
				}
				break;
			}
		}

		/// <summary>
		/// Adds a named group node with a fresh Guid key and image 0, under the selected node or at
		/// the top level when nothing is selected.
		/// </summary>
		private void BtAddWebGroup_Click(object sender, EventArgs e)
		{
			StringAndBool xRes = SpFun.InpuBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262736));
			if (xRes.BoolValue)
			{
				string xParNode = "";
				if (TvWebTabs.SelectedNode != null) xParNode = TvWebTabs.SelectedNode.Name;
				TvWebTabs.AddItem(Guid.NewGuid().ToString(), xParNode, xRes.StringValue, 0);
			}
		}

		/// <summary>
		/// Adds a top-level value node with a fresh Guid key and image 1, whose Tag is the property
		/// collection returned by the dialog.
		/// </summary>
		private void BtAddValue_Click(object sender, EventArgs e)
		{
			iCardInfo xRes = new FrmAddNotificationValue().GetValue(null);
			if (xRes.BoolValue)
			{
				DataPropertiesCollection xColl = new DataPropertiesCollection();
				TvWebTabs.AddItem(Guid.NewGuid().ToString(), xRes.Name, 1).Tag = xRes.Properties;
			}
		}

		/// <summary>
		/// Before an update, runs a statement built from the web tree's SaveInTable, MainField and
		/// CurrentGuide. When TypeField is set, the statement also includes TypeField and TypeID.
		/// </summary>
		private void SpFrmMainPageSetUp_DataWillBeUpdated(object sender, EventArgs e)
		{
			string SQL = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230840) + TvWebTabs.SaveInTable + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + TvWebTabs.MainField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
			if (!SpFun.NoText(TvWebTabs.TypeField)) SQL += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241654) + TvWebTabs.TypeField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131402) + TvWebTabs.TypeID + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(131122) + TvWebTabs.TypeField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262768);
			DataFunctions.ExcuteThis(SQL);
		}

		/// <summary>
		/// Passes the controls of the checked commands to FrmCostomizeOrder, and reloads the quick
		/// commands only if ShowMe reports success.
		/// </summary>
		private void BtResitShrtcuts_Click(object sender, EventArgs e)
		{
			FrmCostomizeOrder frm = new FrmCostomizeOrder();
			frm.AutoNameForButtons = true;
			if (frm.ShowMe(122, GetSelectedItems(null), CurrentGuide)) DatabaseOperations.LoadQuickCommands();
		}

		/// <summary>
		/// Collects the controls of the checked leaves, in tree order, with null meaning start from
		/// the roots. A checked leaf whose name is not in Btns, such as a tab with no buttons, adds
		/// a null entry.
		/// </summary>
		private List<Control> GetSelectedItems(TreeNode MainND)
		{
			List<Control> cCly = new List<Control>();
			if (MainND != null && MainND.Nodes != null && MainND.Nodes.Count == 0)
			{
				if (MainND.Checked == true) cCly.Add(FindCommandControl(MainND.Name));
				return cCly;
			}
			TreeNodeCollection xColl = null;
			if (MainND == null) xColl = TvCmnds.Nodes; else xColl = MainND.Nodes;
			if (xColl != null)
			{
				foreach (TreeNode cNd in xColl)
				{
					foreach (Control cCd in GetSelectedItems(cNd)) cCly.Add(cCd);
				}
			}
			return cCly;
		}
		#region --- ListView Methods ---
		/// <summary>
		/// Adds the three tree icons in a fixed order; their positions are recorded in ImgLst under
		/// lower-cased keys.
		/// </summary>
		private void LocalLoadImages()
		{
			ImgLst = new List<StringAndInt>();
			AddTreeIcon(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104), Dalratra.Properties.Resources.Group);
			AddTreeIcon(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(96412), Dalratra.Properties.Resources.Pic065);
			AddTreeIcon(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(98300), Dalratra.Properties.Resources.Pic184);
		}
		/// <summary>
		/// يضيف صورة لقائمة الأيقونات لتظهر في شجرة المجموعات
		/// </summary>
		private int AddTreeIcon(string icn, Image img)
		{
			// The new image is the last one, so Count - 1 after adding is its index, and the key
			// is lower-cased to match GetImageIndex.
			TvWebTabs.AddImage(img);
			ImgLst.Add(new StringAndInt(icn.ToLowerInvariant(), TvWebTabs.Images.Count - 1));
			return TvWebTabs.Images.Count - 1;
		}

		/// <summary>
		/// Looks the name up case-insensitively in ImgLst; an unknown name falls back to index 0.
		/// </summary>
		private int GetImageIndex(string ImgName)
		{
			ImgName = ImgName.ToLowerInvariant();
			foreach (StringAndInt ste in ImgLst)
			{
				if (ste.Txt == ImgName) return ste.Value;
			}
			return 0;
		}
		#endregion
		
		/// <summary>
		/// A new record gets the default web-tree root and no icons.
		/// </summary>
		private void SpFrmMainPageSetUp_DataRecordNew(object sender, EventArgs e)
		{
			ReloadTree();
			ClearImages();
		}

		/// <summary>
		/// Only top-level nodes are examined, so a matching child node does not count.
		/// </summary>
		private bool NodeExistsByImageIndex(int IgIx)
		{
			foreach (TreeNode NNode in TvWebTabs.Nodes)
			{
				if (NNode.ImageIndex == IgIx) return true;
			}
			return false;
		}

		/// <summary>
		/// When no top-level node carries the third icon's index, or the tree is empty, this builds
		/// the default root with that icon. Under the root it adds one child, and under that child
		/// two more nodes. The root is then checked.
		/// </summary>
		private void ReloadTree()
		{
			if (!NodeExistsByImageIndex(GetImageIndex(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(98300))) || TvWebTabs.Nodes.Count == 0)
			{
				SpTreeNode xNd = TvWebTabs.AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262778), Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(43086)), GetImageIndex(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(98300)));
				// AddItem appends at the end, so the root is removed and reinserted at position 0
				// to make it the first node.
				TvWebTabs.Nodes.Remove(xNd);
				TvWebTabs.Nodes.Insert(0, xNd);
				TvWebTabs.AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44310), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262778), Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44310)), GetImageIndex(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104)));
				TvWebTabs.AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262792), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44310), Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35630)), GetImageIndex(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(96412)));
				TvWebTabs.AddItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262820), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44310), Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349622)), GetImageIndex(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(96412)));
				xNd.Checked = true;
			}
		}

		private void ClearImages()
		{
			IconsButtons.Clear();
			spPictureBox1.Image = null;
		}

		/// <summary>
		/// Root nodes, which are the ribbon tabs, hide the icon box; any deeper node shows its
		/// icon.
		/// </summary>
		private void TvCmnds_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node == null || e.Node.Parent == null)
			{
				obdavoGroupBox2.Visible = false;
			}
			else
			{
				string Im = e.Node.Name;
				ShowImage(Im);
				obdavoGroupBox2.Visible = true;
			}
		}

		/// <summary>
		/// Shows the first entry whose name matches. A matching entry that does not hold an Image
		/// leaves the picture box unchanged, and no match clears it.
		/// </summary>
		private void ShowImage(string Im)
		{
			foreach (StringAndObject xStrO in IconsButtons)
			{
				if (SpFun.IsEqualString(xStrO.Name, Im))
				{
					if (xStrO.Value is Image) spPictureBox1.Image = (Image)xStrO.Value;
					return;
				}
			}
			spPictureBox1.Image = null;
		}

		/// <summary>
		/// Replaces the first match, or removes it when Ig is null. A null Ig with no match changes
		/// nothing; otherwise a new entry is appended.
		/// </summary>
		private void SetIconForItem(string Im, Image Ig)
		{
			for (int i = 0; i < IconsButtons.Count; i++)
			{
				if (SpFun.IsEqualString(IconsButtons[i].Name, Im))
				{
					if (Ig == null) IconsButtons.RemoveAt(i); else IconsButtons[i] = new StringAndObject(Im, Ig);
					return;
				}
			}
			if (Ig == null) return;
			IconsButtons.Add(new StringAndObject(Im, Ig));
		}

		/// <summary>
		/// The icon is kept only in IconsButtons and shown at once; it reaches the database only on
		/// the next insert or update.
		/// </summary>
		private void BtSetIcon_Click(object sender, EventArgs e)
		{
			if (TvCmnds.SelectedNode == null) return;
			string xRes = SpFun.BrowseFile(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262860), new string[] { l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032548) });
			if (StaticClasses.FileTools.FileExists(xRes))
			{
				string Im = TvCmnds.SelectedNode.Name;
				Image Ig = SpFun.GetImageFromLocation(xRes);
				SetIconForItem(Im, Ig);
				ShowImage(Im);
			}
		}

		/// <summary>
		/// Replaces the in-memory icons with those read for gd, pairing each row's name column with
		/// its image converted by CImage.
		/// </summary>
		private void LoadButtonsImages(string gd)
		{
			ClearImages();
			TBReader xRd = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1262876) + gd + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.AsMainCardControl);
			while (xRd.Read())
			{
				IconsButtons.Add(new StringAndObject(xRd.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108094)), SpFun.CImage(xRd[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263026)])));
			}
		}


		/// <summary>
		/// Each entry holding an Image is resized to 42×42, converted to PNG text and inserted with
		/// gd and the node name. Entries without an Image are skipped.
		/// </summary>
		private void SaveButtonsImages(string gd)
		{
			foreach (StringAndObject xStrO in IconsButtons)
			{
				if (xStrO.Value is Image)
				{
					SpFun.InsertValues(123, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263044), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + gd + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263128) + xStrO.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) + SpFun.ConvertImageToString(SpFun.ResizeImage((Image)xStrO.Value, new Size(42, 42)), yImageType.PNG));
				}
			}
		}

		/// <summary>
		/// Releases the designer container along with the base form's resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout for the form. CmbTab and CmbCommand are also bound here to
		/// CmbMode_SelectedIndexChanged, so changing either one runs Hide_Show_Tabs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpFrmMainPageSetUp));
			this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
			this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
			this.PnlCommands = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.TvCmnds = new Dalratra.Controls.ViewData.CompleteTree();
			this.GrFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
			this.GrBondsTypes = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.ChkBonds = new Dalratra.Controls.Explorer.StyledCheckBoxes();
			this.GrBillsTypes = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.ChkBills = new Dalratra.Controls.Explorer.StyledCheckBoxes();
			this.GrQuickBills = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.ChkQuickBills = new Dalratra.Controls.Explorer.StyledCheckBoxes();
			this.GrWebValues = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
			this.BtAddValue = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			this.BtAddWebGroup = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			this.TvWebTabs = new Dalratra.Controls.ElnoRa.SpDataControls.SpDataTreeView();
			this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.CmbMode = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			this.CmbTab = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
			this.CmbCommand = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			this.BtResitShrtcuts = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
			this.spPictureBox1 = new Dalratra.Controls.ElnoRa.SpPictureBox();
			this.BtSetIcon = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			this.TabMain.SuspendLayout();
			this.TbLst.SuspendLayout();
			this.PnlCommands.SuspendLayout();
			this.GrFields.SuspendLayout();
			this.GrBondsTypes.SuspendLayout();
			this.GrBillsTypes.SuspendLayout();
			this.GrQuickBills.SuspendLayout();
			this.GrWebValues.SuspendLayout();
			this.obdavoGroupBox1.SuspendLayout();
			this.obdavoGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spPictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(668, 481);
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(574, 481);
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(480, 481);
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(386, 481);
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(292, 481);
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(668, 448);
			// 
			// NmbBondNumber
			// 
			this.NmbBondNumber.ActivateAltAction = false;
			this.NmbBondNumber.AllowNegative = true;
			this.NmbBondNumber.AllowPart = false;
			this.NmbBondNumber.AutoNumber = true;
			this.NmbBondNumber.CharsList = "";
			this.NmbBondNumber.ClearOnNew = true;
			this.NmbBondNumber.DefaultValue = 0D;
			this.NmbBondNumber.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
			this.NmbBondNumber.FormatType = Dalratra.IFormatetype.Custom;
			this.NmbBondNumber.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263142);
			this.NmbBondNumber.IsNeeded = true;
			this.NmbBondNumber.IsUnique = true;
			this.NmbBondNumber.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
			this.NmbBondNumber.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92668);
			this.NmbBondNumber.LabelTip = "";
			this.NmbBondNumber.Location = new System.Drawing.Point(295, 8);
			this.NmbBondNumber.MaxLength = 256;
			this.NmbBondNumber.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1071762);
			this.NmbBondNumber.RelatedLabel = null;
			this.NmbBondNumber.ReserveWord = "";
			this.NmbBondNumber.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106886);
			this.NmbBondNumber.Size = new System.Drawing.Size(222, 21);
			this.NmbBondNumber.TabIndex = 13;
			this.NmbBondNumber.TabStop = false;
			this.NmbBondNumber.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(744);
			this.NmbBondNumber.TextEditorWidth = 153;
			this.NmbBondNumber.UseGroupStartNumber = false;
			this.NmbBondNumber.Value = 1D;
			this.NmbBondNumber.ValueEquation = "";
			this.NmbBondNumber.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92668);
			// 
			// TabMain
			// 
			this.TabMain.AllowMinimize = false;
			this.TabMain.AssociatedSplitter = null;
			this.TabMain.AutoSetDock = false;
			this.TabMain.BackColor = System.Drawing.Color.Transparent;
			this.TabMain.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TabMain.CaptionHeight = 27;
			this.TabMain.ChangeOnIconClick = false;
			this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.TabMain.Controls.Add(this.TbLst);
			this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
			this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
			this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
			this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
			this.TabMain.IsExpand = true;
			this.TabMain.Location = new System.Drawing.Point(0, 0);
			this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
			this.TabMain.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155412);
			this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.TabMain.ShowExpandIcon = true;
			this.TabMain.ShowXPanderPanelProfessionalStyle = true;
			this.TabMain.Size = new System.Drawing.Size(286, 511);
			this.TabMain.TabIndex = 34;
			this.TabMain.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
			this.TabMain.ToolTipTextCloseIcon = null;
			this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
			this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
			this.TabMain.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
			// 
			// TbLst
			// 
			this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
			this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.TbLst.Controls.Add(this.PnlCommands);
			this.TbLst.Controls.Add(this.GrFields);
			this.TbLst.Controls.Add(this.GrBondsTypes);
			this.TbLst.Controls.Add(this.GrBillsTypes);
			this.TbLst.Controls.Add(this.GrQuickBills);
			this.TbLst.Controls.Add(this.GrWebValues);
			this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TbLst.GradientBackground = System.Drawing.Color.Empty;
			this.TbLst.Location = new System.Drawing.Point(0, 28);
			this.TbLst.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155430);
			this.TbLst.PanelColors = null;
			this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.TbLst.ShowExpandIcon = true;
			this.TbLst.Size = new System.Drawing.Size(286, 482);
			this.TbLst.TabIndex = 0;
			this.TbLst.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155444);
			// 
			// PnlCommands
			// 
			this.PnlCommands.AllowMinimize = true;
			this.PnlCommands.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PnlCommands.CaptionHeight = 26;
			this.PnlCommands.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.PnlCommands.Controls.Add(this.TvCmnds);
			this.PnlCommands.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.PnlCommands.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.PnlCommands.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.PnlCommands.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.PnlCommands.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.PnlCommands.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.PnlCommands.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.PnlCommands.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.PnlCommands.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.PnlCommands.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.PnlCommands.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.PnlCommands.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.PnlCommands.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.PnlCommands.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.PnlCommands.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.PnlCommands.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.PnlCommands.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.PnlCommands.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.PnlCommands.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.PnlCommands.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.PnlCommands.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.PnlCommands.Expand = true;
			this.PnlCommands.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PnlCommands.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PnlCommands.Image = ((System.Drawing.Image)(resources.GetObject("PnlCommands.Image")));
			this.PnlCommands.IsExpand = true;
			this.PnlCommands.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263256);
			this.PnlCommands.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.PnlCommands.Size = new System.Drawing.Size(286, 352);
			this.PnlCommands.TabIndex = 4;
			this.PnlCommands.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(211554);
			this.PnlCommands.ToolTipTextCloseIcon = null;
			this.PnlCommands.ToolTipTextExpandIconPanelCollapsed = null;
			this.PnlCommands.ToolTipTextExpandIconPanelExpanded = null;
			this.PnlCommands.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(211554);
			// 
			// TvCmnds
			// 
			this.TvCmnds.AutoCheck = true;
			this.TvCmnds.AutoFillData = false;
			this.TvCmnds.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
			this.TvCmnds.CheckBoxes = true;
			this.TvCmnds.DefaultChecked = true;
			this.TvCmnds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TvCmnds.FullAutoLoad = false;
			this.TvCmnds.GrupBy = "";
			this.TvCmnds.ImageIndex = 0;
			this.TvCmnds.Location = new System.Drawing.Point(1, 26);
			this.TvCmnds.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
			this.TvCmnds.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163860);
			this.TvCmnds.OrderColumn = "";
			this.TvCmnds.SaveCardField = "";
			this.TvCmnds.SaveInTable = "";
			this.TvCmnds.SaveMainField = "";
			this.TvCmnds.SaveMainGroupField = "";
			this.TvCmnds.SelectedImageIndex = 0;
			this.TvCmnds.Size = new System.Drawing.Size(284, 326);
			this.TvCmnds.SlaveCardGuide = "";
			this.TvCmnds.SlaveMainField = "";
			this.TvCmnds.SlaveSaveCardField = "";
			this.TvCmnds.SlaveSaveInTable = "";
			this.TvCmnds.SlaveSaveMainField = "";
			this.TvCmnds.Slavetable = "";
			this.TvCmnds.SlaveTextField1 = "";
			this.TvCmnds.SlaveTextField2 = "";
			this.TvCmnds.TabIndex = 1;
			this.TvCmnds.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(345434);
			this.TvCmnds.TextField1 = "";
			this.TvCmnds.TextField2 = "";
			this.TvCmnds.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TvCmnds_AfterSelect);
			// 
			// GrFields
			// 
			this.GrFields.AllowMinimize = true;
			this.GrFields.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrFields.CaptionHeight = 26;
			this.GrFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.GrFields.Controls.Add(this.ChkFields);
			this.GrFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.GrFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.GrFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.GrFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.GrFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.GrFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.GrFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.GrFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.GrFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.GrFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.GrFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.GrFields.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrFields.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GrFields.Image = ((System.Drawing.Image)(resources.GetObject("GrFields.Image")));
			this.GrFields.IsExpand = false;
			this.GrFields.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(195894);
			this.GrFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.GrFields.Size = new System.Drawing.Size(286, 26);
			this.GrFields.TabIndex = 5;
			this.GrFields.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104052);
			this.GrFields.ToolTipTextCloseIcon = null;
			this.GrFields.ToolTipTextExpandIconPanelCollapsed = null;
			this.GrFields.ToolTipTextExpandIconPanelExpanded = null;
			this.GrFields.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104052);
			// 
			// ChkFields
			// 
			this.ChkFields.CheckBoxes = true;
			this.ChkFields.DefaultValue = new string[0];
			this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ChkFields.LineAfter = -1;
			this.ChkFields.LineBefore = -1;
			this.ChkFields.Location = new System.Drawing.Point(1, 26);
			this.ChkFields.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(395312);
			this.ChkFields.RightToLeftLayout = true;
			this.ChkFields.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108094);
			this.ChkFields.ShowItemToolTips = true;
			this.ChkFields.Size = new System.Drawing.Size(284, 326);
			this.ChkFields.TabIndex = 35;
			this.ChkFields.UseCompatibleStateImageBehavior = false;
			this.ChkFields.Value = "";
			this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
			this.ChkFields.View = System.Windows.Forms.View.Details;
			// 
			// GrBondsTypes
			// 
			this.GrBondsTypes.AllowMinimize = true;
			this.GrBondsTypes.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrBondsTypes.CaptionHeight = 26;
			this.GrBondsTypes.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.GrBondsTypes.Controls.Add(this.ChkBonds);
			this.GrBondsTypes.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.GrBondsTypes.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.GrBondsTypes.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.GrBondsTypes.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.GrBondsTypes.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.GrBondsTypes.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.GrBondsTypes.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.GrBondsTypes.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrBondsTypes.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.GrBondsTypes.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrBondsTypes.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrBondsTypes.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrBondsTypes.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrBondsTypes.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrBondsTypes.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrBondsTypes.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrBondsTypes.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.GrBondsTypes.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.GrBondsTypes.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrBondsTypes.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrBondsTypes.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.GrBondsTypes.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrBondsTypes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GrBondsTypes.Image = ((System.Drawing.Image)(resources.GetObject("GrBondsTypes.Image")));
			this.GrBondsTypes.IsExpand = false;
			this.GrBondsTypes.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263354);
			this.GrBondsTypes.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.GrBondsTypes.Size = new System.Drawing.Size(286, 26);
			this.GrBondsTypes.TabIndex = 6;
			this.GrBondsTypes.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52250);
			this.GrBondsTypes.ToolTipTextCloseIcon = null;
			this.GrBondsTypes.ToolTipTextExpandIconPanelCollapsed = null;
			this.GrBondsTypes.ToolTipTextExpandIconPanelExpanded = null;
			this.GrBondsTypes.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(52250);
			// 
			// ChkBonds
			// 
			this.ChkBonds.CheckBoxes = true;
			this.ChkBonds.DefaultValue = new string[0];
			this.ChkBonds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChkBonds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ChkBonds.LineAfter = -1;
			this.ChkBonds.LineBefore = -1;
			this.ChkBonds.Location = new System.Drawing.Point(1, 26);
			this.ChkBonds.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263382);
			this.ChkBonds.RightToLeftLayout = true;
			this.ChkBonds.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(887216);
			this.ChkBonds.ShowItemToolTips = true;
			this.ChkBonds.Size = new System.Drawing.Size(284, 326);
			this.ChkBonds.TabIndex = 35;
			this.ChkBonds.UseCompatibleStateImageBehavior = false;
			this.ChkBonds.Value = "";
			this.ChkBonds.ValueType = Dalratra.Controls.Explorer.IValueType.Table;
			this.ChkBonds.View = System.Windows.Forms.View.Details;
			// 
			// GrBillsTypes
			// 
			this.GrBillsTypes.AllowMinimize = true;
			this.GrBillsTypes.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrBillsTypes.CaptionHeight = 26;
			this.GrBillsTypes.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.GrBillsTypes.Controls.Add(this.ChkBills);
			this.GrBillsTypes.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.GrBillsTypes.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.GrBillsTypes.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.GrBillsTypes.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.GrBillsTypes.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.GrBillsTypes.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.GrBillsTypes.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.GrBillsTypes.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrBillsTypes.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.GrBillsTypes.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrBillsTypes.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrBillsTypes.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrBillsTypes.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrBillsTypes.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrBillsTypes.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrBillsTypes.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrBillsTypes.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.GrBillsTypes.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.GrBillsTypes.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrBillsTypes.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrBillsTypes.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.GrBillsTypes.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrBillsTypes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GrBillsTypes.Image = ((System.Drawing.Image)(resources.GetObject("GrBillsTypes.Image")));
			this.GrBillsTypes.IsExpand = false;
			this.GrBillsTypes.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263442);
			this.GrBillsTypes.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.GrBillsTypes.Size = new System.Drawing.Size(286, 26);
			this.GrBillsTypes.TabIndex = 7;
			this.GrBillsTypes.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(39818);
			this.GrBillsTypes.ToolTipTextCloseIcon = null;
			this.GrBillsTypes.ToolTipTextExpandIconPanelCollapsed = null;
			this.GrBillsTypes.ToolTipTextExpandIconPanelExpanded = null;
			this.GrBillsTypes.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(39818);
			// 
			// ChkBills
			// 
			this.ChkBills.CheckBoxes = true;
			this.ChkBills.DefaultValue = new string[0];
			this.ChkBills.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChkBills.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ChkBills.LineAfter = -1;
			this.ChkBills.LineBefore = -1;
			this.ChkBills.Location = new System.Drawing.Point(1, 26);
			this.ChkBills.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263470);
			this.ChkBills.RightToLeftLayout = true;
			this.ChkBills.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(887216);
			this.ChkBills.ShowItemToolTips = true;
			this.ChkBills.Size = new System.Drawing.Size(284, 326);
			this.ChkBills.TabIndex = 35;
			this.ChkBills.UseCompatibleStateImageBehavior = false;
			this.ChkBills.Value = "";
			this.ChkBills.ValueType = Dalratra.Controls.Explorer.IValueType.Table;
			this.ChkBills.View = System.Windows.Forms.View.Details;
			// 
			// GrQuickBills
			// 
			this.GrQuickBills.AllowMinimize = true;
			this.GrQuickBills.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrQuickBills.CaptionHeight = 26;
			this.GrQuickBills.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.GrQuickBills.Controls.Add(this.ChkQuickBills);
			this.GrQuickBills.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.GrQuickBills.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.GrQuickBills.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.GrQuickBills.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.GrQuickBills.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.GrQuickBills.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.GrQuickBills.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.GrQuickBills.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrQuickBills.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.GrQuickBills.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrQuickBills.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrQuickBills.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrQuickBills.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrQuickBills.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrQuickBills.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrQuickBills.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrQuickBills.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.GrQuickBills.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.GrQuickBills.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrQuickBills.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrQuickBills.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.GrQuickBills.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrQuickBills.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GrQuickBills.Image = ((System.Drawing.Image)(resources.GetObject("GrQuickBills.Image")));
			this.GrQuickBills.IsExpand = false;
			this.GrQuickBills.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263530);
			this.GrQuickBills.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.GrQuickBills.Size = new System.Drawing.Size(286, 26);
			this.GrQuickBills.TabIndex = 8;
			this.GrQuickBills.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163982);
			this.GrQuickBills.ToolTipTextCloseIcon = null;
			this.GrQuickBills.ToolTipTextExpandIconPanelCollapsed = null;
			this.GrQuickBills.ToolTipTextExpandIconPanelExpanded = null;
			this.GrQuickBills.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163982);
			// 
			// ChkQuickBills
			// 
			this.ChkQuickBills.CheckBoxes = true;
			this.ChkQuickBills.DefaultValue = new string[0];
			this.ChkQuickBills.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChkQuickBills.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ChkQuickBills.LineAfter = -1;
			this.ChkQuickBills.LineBefore = -1;
			this.ChkQuickBills.Location = new System.Drawing.Point(1, 26);
			this.ChkQuickBills.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263558);
			this.ChkQuickBills.RightToLeftLayout = true;
			this.ChkQuickBills.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(887216);
			this.ChkQuickBills.ShowItemToolTips = true;
			this.ChkQuickBills.Size = new System.Drawing.Size(284, 326);
			this.ChkQuickBills.TabIndex = 35;
			this.ChkQuickBills.UseCompatibleStateImageBehavior = false;
			this.ChkQuickBills.Value = "";
			this.ChkQuickBills.ValueType = Dalratra.Controls.Explorer.IValueType.Table;
			this.ChkQuickBills.View = System.Windows.Forms.View.Details;
			// 
			// GrWebValues
			// 
			this.GrWebValues.AllowMinimize = true;
			this.GrWebValues.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrWebValues.CaptionHeight = 26;
			this.GrWebValues.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
			this.GrWebValues.Controls.Add(this.BtAddValue);
			this.GrWebValues.Controls.Add(this.BtAddWebGroup);
			this.GrWebValues.Controls.Add(this.TvWebTabs);
			this.GrWebValues.CustomColors.BackColor = System.Drawing.SystemColors.Control;
			this.GrWebValues.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
			this.GrWebValues.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
			this.GrWebValues.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
			this.GrWebValues.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
			this.GrWebValues.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
			this.GrWebValues.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
			this.GrWebValues.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrWebValues.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
			this.GrWebValues.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrWebValues.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrWebValues.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrWebValues.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
			this.GrWebValues.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrWebValues.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrWebValues.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
			this.GrWebValues.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
			this.GrWebValues.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
			this.GrWebValues.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
			this.GrWebValues.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GrWebValues.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
			this.GrWebValues.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrWebValues.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GrWebValues.Image = ((System.Drawing.Image)(resources.GetObject("GrWebValues.Image")));
			this.GrWebValues.IsExpand = false;
			this.GrWebValues.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263626);
			this.GrWebValues.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.GrWebValues.Size = new System.Drawing.Size(286, 26);
			this.GrWebValues.TabIndex = 9;
			this.GrWebValues.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(897268);
			this.GrWebValues.ToolTipTextCloseIcon = null;
			this.GrWebValues.ToolTipTextExpandIconPanelCollapsed = null;
			this.GrWebValues.ToolTipTextExpandIconPanelExpanded = null;
			this.GrWebValues.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(897268);
			// 
			// BtAddValue
			// 
			this.BtAddValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtAddValue.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263652);
			this.BtAddValue.Location = new System.Drawing.Point(149, -5);
			this.BtAddValue.MyCommand = FormCommand.None;
			this.BtAddValue.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263728);
			this.BtAddValue.PauseEvent = false;
			this.BtAddValue.Size = new System.Drawing.Size(127, 23);
			this.BtAddValue.TabIndex = 36;
			this.BtAddValue.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105716);
			this.BtAddValue.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105716);
			this.BtAddValue.Click += new System.EventHandler(this.BtAddValue_Click);
			// 
			// BtAddWebGroup
			// 
			this.BtAddWebGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtAddWebGroup.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263752);
			this.BtAddWebGroup.Location = new System.Drawing.Point(9, -5);
			this.BtAddWebGroup.MyCommand = FormCommand.None;
			this.BtAddWebGroup.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263828);
			this.BtAddWebGroup.PauseEvent = false;
			this.BtAddWebGroup.Size = new System.Drawing.Size(127, 23);
			this.BtAddWebGroup.TabIndex = 36;
			this.BtAddWebGroup.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(350814);
			this.BtAddWebGroup.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(350814);
			this.BtAddWebGroup.Click += new System.EventHandler(this.BtAddWebGroup_Click);
			// 
			// TvWebTabs
			// 
			this.TvWebTabs.AllowDrop = true;
			this.TvWebTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TvWebTabs.AutoDeleteData = false;
			this.TvWebTabs.CheckAllChilds = false;
			this.TvWebTabs.CheckBoxes = true;
			this.TvWebTabs.CheckedField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(886588);
			this.TvWebTabs.FullTreeCheck = false;
			this.TvWebTabs.ImageIndex = 0;
			this.TvWebTabs.ImageIndexField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107874);
			this.TvWebTabs.ImageSize = new System.Drawing.Size(16, 16);
			this.TvWebTabs.Location = new System.Drawing.Point(1, 26);
			this.TvWebTabs.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
			this.TvWebTabs.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263858);
			this.TvWebTabs.ParentIDField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233390);
			this.TvWebTabs.PropertyGuideField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(887216);
			this.TvWebTabs.PropertyNameField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108094);
			this.TvWebTabs.PropertyNumberField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(838480);
			this.TvWebTabs.PropertyTextField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21706);
			this.TvWebTabs.RecordIDField = "";
			this.TvWebTabs.RecordIDIsGuide = false;
			this.TvWebTabs.RightToLeftLayout = true;
			this.TvWebTabs.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1200308);
			this.TvWebTabs.SaveTagAsProperty = true;
			this.TvWebTabs.SaveTreeNodes = true;
			this.TvWebTabs.SelectedImageIndex = 0;
			this.TvWebTabs.Size = new System.Drawing.Size(284, 0);
			this.TvWebTabs.TabIndex = 35;
			this.TvWebTabs.TextField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108094);
			this.TvWebTabs.TypeField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(990516);
			this.TvWebTabs.TypeID = 5;
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.ActivateAltAction = false;
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263880);
			this.xtrDataText1.IsNeeded = true;
			this.xtrDataText1.IsUnique = true;
			this.xtrDataText1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
			this.xtrDataText1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106930);
			this.xtrDataText1.LabelTip = "";
			this.xtrDataText1.Location = new System.Drawing.Point(295, 38);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100398);
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106910);
			this.xtrDataText1.Size = new System.Drawing.Size(386, 21);
			this.xtrDataText1.TabIndex = 35;
			this.xtrDataText1.TextEditorWidth = 311;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106930);
			// 
			// xtrDataText2
			// 
			this.xtrDataText2.ActivateAltAction = false;
			this.xtrDataText2.CharsList = "";
			this.xtrDataText2.ClearOnNew = true;
			this.xtrDataText2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1263956);
			this.xtrDataText2.IsNeeded = false;
			this.xtrDataText2.IsUnique = true;
			this.xtrDataText2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
			this.xtrDataText2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
			this.xtrDataText2.LabelTip = "";
			this.xtrDataText2.Location = new System.Drawing.Point(295, 68);
			this.xtrDataText2.MaxLength = 256;
			this.xtrDataText2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100532);
			this.xtrDataText2.RelatedLabel = null;
			this.xtrDataText2.ReserveWord = "";
			this.xtrDataText2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868);
			this.xtrDataText2.Size = new System.Drawing.Size(386, 21);
			this.xtrDataText2.TabIndex = 35;
			this.xtrDataText2.TextEditorWidth = 311;
			this.xtrDataText2.ValueEquation = "";
			this.xtrDataText2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
			// 
			// CmbMode
			// 
			this.CmbMode.CharsList = "";
			this.CmbMode.ClearOnNew = false;
			this.CmbMode.DataValue = null;
			this.CmbMode.DefaultValue = null;
			this.CmbMode.DisplayMemberIsTerm = false;
			this.CmbMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbMode.DroppedDown = false;
			this.CmbMode.Editable = false;
			this.CmbMode.FormatInfo = null;
			this.CmbMode.FormatString = "";
			this.CmbMode.FormattingEnabled = false;
			this.CmbMode.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264032);
			this.CmbMode.IsNeeded = false;
			this.CmbMode.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
			this.CmbMode.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264108);
			this.CmbMode.LabelTip = "";
			this.CmbMode.Location = new System.Drawing.Point(295, 98);
			this.CmbMode.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264120);
			this.CmbMode.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
			this.CmbMode.ReserveWord = "";
			this.CmbMode.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21732);
			this.CmbMode.SearchCondition = "";
			this.CmbMode.Size = new System.Drawing.Size(317, 21);
			this.CmbMode.Sorted = false;
			this.CmbMode.SourceStatement = "";
			this.CmbMode.TabIndex = 36;
			this.CmbMode.TextEditorWidth = 229;
			this.CmbMode.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
			this.CmbMode.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbMode.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264108);
			this.CmbMode.SelectedIndexChanged += new System.EventHandler(this.CmbMode_SelectedIndexChanged);
			// 
			// CmbTab
			// 
			this.CmbTab.CharsList = "";
			this.CmbTab.ClearOnNew = false;
			this.CmbTab.DataValue = null;
			this.CmbTab.DefaultValue = null;
			this.CmbTab.DisplayMemberIsTerm = false;
			this.CmbTab.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbTab.DroppedDown = false;
			this.CmbTab.Editable = false;
			this.CmbTab.FormatInfo = null;
			this.CmbTab.FormatString = "";
			this.CmbTab.FormattingEnabled = false;
			this.CmbTab.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264138);
			this.CmbTab.IsNeeded = false;
			this.CmbTab.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
			this.CmbTab.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264214);
			this.CmbTab.LabelTip = "";
			this.CmbTab.Location = new System.Drawing.Point(15, 18);
			this.CmbTab.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264224);
			this.CmbTab.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
			this.CmbTab.ReserveWord = "";
			this.CmbTab.SaveInField = "";
			this.CmbTab.SearchCondition = "";
			this.CmbTab.Size = new System.Drawing.Size(317, 21);
			this.CmbTab.Sorted = false;
			this.CmbTab.SourceStatement = "";
			this.CmbTab.TabIndex = 36;
			this.CmbTab.TextEditorWidth = 229;
			this.CmbTab.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
			this.CmbTab.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbTab.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264214);
			this.CmbTab.SelectedIndexChanged += new System.EventHandler(this.CmbMode_SelectedIndexChanged);
			// 
			// obdavoGroupBox1
			// 
			this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.obdavoGroupBox1.Controls.Add(this.CmbCommand);
			this.obdavoGroupBox1.Controls.Add(this.CmbTab);
			this.obdavoGroupBox1.Location = new System.Drawing.Point(292, 123);
			this.obdavoGroupBox1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(191680);
			this.obdavoGroupBox1.RelatedControl = null;
			this.obdavoGroupBox1.ReplasmentLabel = "";
			this.obdavoGroupBox1.Size = new System.Drawing.Size(460, 83);
			this.obdavoGroupBox1.TabIndex = 37;
			this.obdavoGroupBox1.TabStop = false;
			this.obdavoGroupBox1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264240);
			this.obdavoGroupBox1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264240);
			// 
			// CmbCommand
			// 
			this.CmbCommand.CharsList = "";
			this.CmbCommand.ClearOnNew = false;
			this.CmbCommand.DataValue = null;
			this.CmbCommand.DefaultValue = null;
			this.CmbCommand.DisplayMemberIsTerm = false;
			this.CmbCommand.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbCommand.DroppedDown = false;
			this.CmbCommand.Editable = false;
			this.CmbCommand.FormatInfo = null;
			this.CmbCommand.FormatString = "";
			this.CmbCommand.FormattingEnabled = false;
			this.CmbCommand.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264274);
			this.CmbCommand.IsNeeded = false;
			this.CmbCommand.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
			this.CmbCommand.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(201204);
			this.CmbCommand.LabelTip = "";
			this.CmbCommand.Location = new System.Drawing.Point(15, 49);
			this.CmbCommand.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264350);
			this.CmbCommand.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
			this.CmbCommand.ReserveWord = "";
			this.CmbCommand.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21706);
			this.CmbCommand.SearchCondition = "";
			this.CmbCommand.Size = new System.Drawing.Size(317, 21);
			this.CmbCommand.Sorted = false;
			this.CmbCommand.SourceStatement = "";
			this.CmbCommand.TabIndex = 36;
			this.CmbCommand.TextEditorWidth = 229;
			this.CmbCommand.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
			this.CmbCommand.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			this.CmbCommand.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(201204);
			this.CmbCommand.SelectedIndexChanged += new System.EventHandler(this.CmbMode_SelectedIndexChanged);
			// 
			// BtResitShrtcuts
			// 
			this.BtResitShrtcuts.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264374);
			this.BtResitShrtcuts.Location = new System.Drawing.Point(292, 219);
			this.BtResitShrtcuts.MyCommand = FormCommand.None;
			this.BtResitShrtcuts.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264450);
			this.BtResitShrtcuts.PauseEvent = false;
			this.BtResitShrtcuts.Size = new System.Drawing.Size(182, 23);
			this.BtResitShrtcuts.TabIndex = 38;
			this.BtResitShrtcuts.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264484);
			this.BtResitShrtcuts.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264484);
			this.BtResitShrtcuts.Click += new System.EventHandler(this.BtResitShrtcuts_Click);
			// 
			// obdavoGroupBox2
			// 
			this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.obdavoGroupBox2.Controls.Add(this.spPictureBox1);
			this.obdavoGroupBox2.Controls.Add(this.BtSetIcon);
			this.obdavoGroupBox2.Location = new System.Drawing.Point(291, 250);
			this.obdavoGroupBox2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(157244);
			this.obdavoGroupBox2.RelatedControl = null;
			this.obdavoGroupBox2.ReplasmentLabel = "";
			this.obdavoGroupBox2.Size = new System.Drawing.Size(183, 221);
			this.obdavoGroupBox2.TabIndex = 39;
			this.obdavoGroupBox2.TabStop = false;
			this.obdavoGroupBox2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24094);
			this.obdavoGroupBox2.Visible = false;
			this.obdavoGroupBox2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24094);
			// 
			// spPictureBox1
			// 
			this.spPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.spPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.spPictureBox1.Location = new System.Drawing.Point(7, 20);
			this.spPictureBox1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264518);
			this.spPictureBox1.Size = new System.Drawing.Size(170, 167);
			this.spPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.spPictureBox1.TabIndex = 40;
			this.spPictureBox1.TabStop = false;
			// 
			// BtSetIcon
			// 
			this.BtSetIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.BtSetIcon.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264548);
			this.BtSetIcon.Location = new System.Drawing.Point(4, 193);
			this.BtSetIcon.MyCommand = FormCommand.None;
			this.BtSetIcon.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264624);
			this.BtSetIcon.PauseEvent = false;
			this.BtSetIcon.Size = new System.Drawing.Size(176, 23);
			this.BtSetIcon.TabIndex = 39;
			this.BtSetIcon.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184406);
			this.BtSetIcon.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184406);
			this.BtSetIcon.Click += new System.EventHandler(this.BtSetIcon_Click);
			// 
			// SpFrmMainPageSetUp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(764, 511);
			this.Controls.Add(this.obdavoGroupBox2);
			this.Controls.Add(this.obdavoGroupBox1);
			this.Controls.Add(this.xtrDataText2);
			this.Controls.Add(this.xtrDataText1);
			this.Controls.Add(this.TabMain);
			this.Controls.Add(this.NmbBondNumber);
			this.Controls.Add(this.CmbMode);
			this.Controls.Add(this.BtResitShrtcuts);
			this.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5F);
			this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264646);
			this.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21690);
			this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(43086);
			this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(43086);
			this.DataRecordNew += new System.EventHandler(this.SpFrmMainPageSetUp_DataRecordNew);
			this.DataWillBeUpdated += new System.EventHandler(this.SpFrmMainPageSetUp_DataWillBeUpdated);
			this.FormLoaded += new System.EventHandler(this.SpFrmMainPageSetUp_FormLoaded);
			this.Controls.SetChildIndex(this.BtResitShrtcuts, 0);
			this.Controls.SetChildIndex(this.CmbMode, 0);
			this.Controls.SetChildIndex(this.NmbBondNumber, 0);
			this.Controls.SetChildIndex(this.TabMain, 0);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.xtrDataText2, 0);
			this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			this.Controls.SetChildIndex(this.obdavoGroupBox2, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.TabMain.ResumeLayout(false);
			this.TbLst.ResumeLayout(false);
			this.PnlCommands.ResumeLayout(false);
			this.GrFields.ResumeLayout(false);
			this.GrBondsTypes.ResumeLayout(false);
			this.GrBillsTypes.ResumeLayout(false);
			this.GrQuickBills.ResumeLayout(false);
			this.GrWebValues.ResumeLayout(false);
			this.obdavoGroupBox1.ResumeLayout(false);
			this.obdavoGroupBox1.PerformLayout();
			this.obdavoGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spPictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
