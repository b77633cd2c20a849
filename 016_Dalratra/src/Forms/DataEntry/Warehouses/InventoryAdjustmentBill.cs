/*
 * Edits one inventory adjustment record that holds two item grids side by side: counted items in
 * EGBill1Items and book balance items in EGBill2Items, each saved to its own table. FormWillBeLoad
 * first runs LocalLoad to read this form's settings row, then builds one BillsTools per grid, and
 * FormLoaded applies options and may hide a fixed set of columns. Typing an item number in the
 * counted grid puts that item and its store balance at the bill date into the next empty balance
 * row, and deleting a counted row can remove its balance rows. Both grid totals and their
 * difference refresh whenever either BillsTools raises NeedToRecalc. After a save,
 * CheckInventoryBill receives one-shot force flags, and the two buttons under the grids either act
 * on the linked bill or request it through another save.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Web;
using System.Management;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Elegant.Ui;
using FastReport.Utils;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Warehouses
{
	public partial class InventoryAdjustmentBill : FormDataEntryXtra
	{
		private AddAgentAccountLoc AgntLocker;
		/// <summary>
		/// Settings row for this form, looked up by Name in LocalLoad; InOrd and OutOrd are the
		/// account-type rows it points to.
		/// </summary>
		private TBReader MyOdr;
		private TBReader InOrd;
		private TBReader OutOrd;
		private bool CheckForBalance = false;
		private bool CheckForMinLimit = false;
		/// <summary>
		/// Created in LoadItemGrids, one per grid; ReCalculate does nothing until both exist.
		/// </summary>
		private BillsTools BillsTools1 = null;
		private BillsTools BillsTools2 = null;
		private FormWindowState OldState = FormWindowState.Normal;

		private IContainer components = null;
		private XtrDataText xtrDataText1;
		public XtrSearchData SrhAgAccount;
		private XtrSearchData SrhAgent1;
		private XtrDataNumber NmbRate;
		private SecurityComboBox securityComboBox1;
		private XtrDataDate EdDoneIN;
		private XtrDataNumber xtrDataNumber1;
		public XtrDataDate InDate1;
		private XtrSearchData SrhCurrency;
		private ObdavoSplitContainer obdavoSplitContainer1;
		private ObdavoLabel obdavoLabel1;
		private ObdavoLabel obdavoLabel2;
		private XtrButton BtBill2;
		private XtrButton BtBill1;
		private XtrToggleButton BtPosted;
		private XtrSearchData SrhCostCenter;
		private ObdavoLabel Lp1;
		private ObdavoLabel Lp2;
		private XtrSearchData SrhBranch;
		private XtrSearchData SrhProject;
		public XtrSearchData SrhStore1;
		private SpDropDown BtRBill;
		private XtrDataNumber NmbT1;
		private XtrDataNumber NmbT2;
		private XtrDataNumber NmbDiff;
		private XtrButton BtCopy;
		private SpDropDown BtRBill2;
		private XtrEnterDataGrid EGBill1Items;
		private XtrDataTime xtrDataTime1;
		public XtrEnterDataGrid EGBill2Items;

		public InventoryAdjustmentBill()
		{
			InitializeComponent();
			CardSecurityType = CardSecurityType.OperationBill;
			// LocalLoad later overwrites this key with the form's Name.
			KeysToSave["CG_FormKey"] = FldNames.BillsGuide;

			BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;

			// The related-bill drop-downs start enabled, and ChangeEnable is turned off on both.
			BtRBill.Enabled = BtRBill2.Enabled = true;
			BtRBill.ChangeEnable = BtRBill2.ChangeEnable = false;
			BtRBill.EnabledChanged += BtRBill_EnabledChanged;
		}

		private void BtRBill_EnabledChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// If no settings row is found, the search defaults stay empty and InOrd and OutOrd are
		/// never read.
		/// </summary>
		void LocalLoad()
		{
			KeysToSave["CG_FormKey"] = Name;
			MyOdr = SpFun.GetTBReader(FldNames.Codes + Name + "'", DataAccessingType.PermenantLocal);

			if (MyOdr.Read())
			{
				// Each lookup value is appended to a query prefix from FldNames and closed with a
				// quote; Read moves to the first matching row.
				InOrd = SpFun.GetTBReader(FldNames.AccountsTypes + SpFun.CString(MyOdr[FldNames.AccountsDataType]) + "'", DataAccessingType.PermenantLocal);
				InOrd.Read();
				OutOrd = SpFun.GetTBReader(FldNames.AccountsTypes + SpFun.CString(MyOdr[FldNames.AccountsDataTypeReperent]) + "'", DataAccessingType.PermenantLocal);
				OutOrd.Read();
				SrhAgent1.DefaultValue = MyOdr.GetString(FldNames.OrderFldName1);
				SrhStore1.DefaultValue = MyOdr.GetString(FldNames.StoreType1);
				SrhCostCenter.DefaultValue = MyOdr.GetString(FldNames.StoreType2);
				SrhProject.DefaultValue = MyOdr.GetString(FldNames.GeneralityGuide);
				SrhBranch.DefaultValue = MyOdr.GetString(FldNames.BalanceMonth);
			}

			EGBill1Items.BeforeRowDeleted += EGBill1Items_BeforeRowDeleted;
			EGBill1Items.RowDeleted += EGBill1Items_RowDeleted;
			xtrDataTime1.Visible = DatabaseProperties.GeneralProperties.GetBoolean("prpShowTimeInBillForm");
		}

		void PrepareRtDrop(BillRelationsDropDown Dr)
		{
		}

		/// <summary>
		/// For example, a counted total of 120 and a balance total of 100 give a difference of 20.
		/// </summary>
		private void ReCalculate()
		{
			if (BillsTools1 == null || BillsTools2 == null) return;
			NmbT1.Value = BillsTools1.GetTableTotal();
			NmbT2.Value = BillsTools2.GetTableTotal();
			NmbDiff.Value = NmbT1.Value - NmbT2.Value;
		}

		/// <summary>
		/// DeletedItem returns the item captured before the delete and clears it. Only item numbers
		/// longer than five characters lead to the prompt.
		/// </summary>
		void EGBill1Items_RowDeleted(object sender, EventArgs e)
		{
			string s = DeletedItem.ToLowerInvariant();
			if (s.Length > 5)
			{
				if (SpFun.BooleanMessegeYesNo("syrDeleteItemFromSecTable"))
				{
					// Walks backward so RemoveAt does not shift rows that are still to be checked;
					// every balance row whose item number matches, ignoring case, is removed.
					for (int i = EGBill2Items.Rows.Count - 1; i > -1; i--)
					{
						if (SpFun.CString(EGBill2Items[VarNames.StrNumber, i]).ToLowerInvariant() == s)
						{
							EGBill2Items.Rows.RemoveAt(i);
						}
					}
					EGBill2Items.RefreshGrid();
				}
			}
		}

		private string _deletedItem = "";

		/// <summary>
		/// Read-once value: reading it clears the field, so an item number from an earlier delete
		/// can't trigger removal a second time.
		/// </summary>
		private string DeletedItem
		{
			get
			{
				string s = _deletedItem;
				_deletedItem = "";
				return s;
			}
		}

		void EGBill1Items_BeforeRowDeleted(object sender, CancelRowEventArgs e)
		{
			// Captured here because the row no longer exists when RowDeleted fires.
			_deletedItem = SpFun.CString(EGBill1Items[VarNames.StrNumber, e.RowIndex]);
		}


		void NewRecordCalled()
		{
			BtBill1.Visible = BtBill2.Visible = false;
		}

		void InventoryAdjustmentBill_FormLoaded(object sender, EventArgs e)
		{
			LoadOptions();
			ControlsLibraries.PrepareXtrPostedToggleButton(BtPosted, true, this, securityComboBox1);

			EGBill1Items.CellValueChanged += EGBill1Items_CellValueChanged;

			// The second-language name is used only when that language is active and the name is
			// not empty; otherwise the primary name is used.
			if (MyOdr.CurrentRowIndex > -1)
			{
				Text = ProgramLanguage.IsSecondLang
						   ? SpFun.NoText(MyOdr[FldNames.AccountsDataType2])
								 ? MyOdr.GetString(FldNames.AccountsNameFld)
								 : MyOdr.GetString(FldNames.AccountsDataType2)
						   : MyOdr.GetString(FldNames.AccountsNameFld);
			}

			if (!MyOdr.GetBoolean(FormParameter))
			{
				// When the form parameter is off, each listed column is hidden and made read-only
				// in both grids. The key is checked on the counted grid only and then used on the
				// balance grid as well.
				foreach (
					string s in
						new[]
							{
								FldNames.BillOutValue, FldNames.BillTaxValue, FldNames.OutOfValues, FldNames.AccountType,
								FldNames.AccountTaxedForABill, FldNames.BillStoreSource,
								FldNames.OperationCardSource, FldNames.OperationCardDist, FldNames.IntrestTypeCode, FldNames.OperationAccount2,
								FldNames.OperationAccount1, FldNames.AgentsDiscountValue, FldNames.AgentAddeetionValue
							})
				{
					if (EGBill1Items.Cols.KeyExists(s))
					{
						EGBill1Items.Cols[s].Visible = EGBill2Items.Cols[s].Visible = false;
						EGBill1Items.Cols[s].CellStyle.ReadOnly = EGBill2Items.Cols[s].CellStyle.ReadOnly = iGBool.True;
					}
				}
			}
		}

		/// <summary>
		/// Case-insensitive linear search of the balance grid's item-number AuxValue.
		/// </summary>
		private bool InList(string Itm)
		{
			Itm = Itm.ToLowerInvariant();
			for (int i = 0; i < EGBill2Items.Rows.Count; i++)
			{
				if (SpFun.CString(EGBill2Items.Cells[i, VarNames.StrNumber].AuxValue).ToLowerInvariant() == Itm) return true;
			}
			return false;
		}

		private void EGBill1Items_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
		{
			// Acts only when a store is chosen and the changed cell is the item-number column.
			// Items already in the balance grid are skipped, so each item gets at most one
			// automatic row.
			if (SpFun.NoText(SrhStore1.Value)) return;
			string s = sender.Cols[e.ColIndex].Key;
			if (s != VarNames.StrNumber) return;
			if (!SpFun.NoText(sender.Cells[e.RowIndex, e.ColIndex].AuxValue))
			{
				string s1 = SpFun.CString(sender.Cells[e.RowIndex, e.ColIndex].AuxValue);
				if (InList(s1)) return;
				// Balance of the item in the chosen store at the bill date; the cast to int drops
				// any time fraction.
				double d1 = Dalratra.Classes.DatabaseValues.ItemBalance(
					s1, SrhStore1.Value, "", (int)InDate1.DateValue);
				// Finds the first row with an empty item cell and adds a row once the scan passes
				// the end. For example, with two filled rows and Count 2, l goes 0→1→2, a row is
				// added at 2, and the item lands in row 2.
				int l = 0;
				while (!SpFun.NoText(EGBill2Items.Cells[l, VarNames.StrNumber].AuxValue))
				{
					l++;
					if (l > (EGBill2Items.Rows.Count - 1)) EGBill2Items.Rows.Add();
				}
				EGBill2Items.RefreshGrid();
				EGBill2Items[VarNames.StrNumber, l] = s1;
				// When the row's unit index is above 1, the balance is scaled with SpFun.Ratio by
				// that unit's factor before it is stored as the count.
				if (SpFun.CInt(EGBill2Items[VarNames.StrIndex, l]) > 1)
					d1 = SpFun.Ratio(d1, Dalratra.Classes.DatabaseValues.ItemUnitVactor(s1, Convert.ToByte(EGBill2Items[VarNames.StrIndex, l])));
				EGBill2Items[VarNames.StrCount, l] = d1;
			}
		}


		private void LoadItemGrids(XtrEnterDataGrid EGDetails, bool AllowNegative, ref BillsTools MyBillsTools)
		{
			// Each BillsTools binds its grid to the shared store, agent, rate and currency
			// controls and to the InOrd settings, so LocalLoad must run first.
			MyBillsTools = new BillsTools(this, EGDetails, SrhStore1, SrhAgent1, null, null, null, InOrd, NmbRate, null, SrhCurrency,
				 OperationAccountValues.StoredBill, true, SpBoolean.True)
			{
				MySide = 1,
				SerialsSource = FldNames.SerialNumbersFld,
			};
			MyBillsTools.NeedToRecalc += MyBillsTools_NeedToRecalc;
			MyBillsTools.AddItemsGeneralMenues();
			MyBillsTools.PrepareValueBuilder(SpFun.CString(InOrd[FldNames.AccountOptionalFld1]));
			MyBillsTools.LoadItemsStyle();
			MyBillsTools.SerachInVariableUnits = true;
			MyBillsTools.myPriceType = Dalratra.Classes.DatabaseValues.GetPriceType(MyOdr["PriceType"]);
			EGDetails.SetExtraProperties(FldNames.NeedToCheckSoreMinLimitName, true);
			MyBillsTools.DisableTaxCheckTools = true;
			if (AllowNegative)
			{
				// The column info is read from Tag, changed and written back, so the change is
				// kept whether it is a value or a reference type. Clearing IsNeeded lets count
				// cells in this grid stay empty.
				var x = (XtrColInformations)EGDetails.Cols[VarNames.StrCount].Tag;
				x.IsNeeded = false;
				EGDetails.Cols[VarNames.StrCount].Tag = x;
			}
		}

		void MyBillsTools_NeedToRecalc(object sender, EventArgs e)
		{
			ReCalculate();
		}

		void LoadOptions()
		{
			Text = Dalratra.Classes.DatabaseValues.OperationBillName(Name);
			// A check is set when the matching operation is not allowed; the default for the
			// lookup is false.
			CheckForBalance = !DatabaseValues.OperationIsAllowedAllow(FldNames.BillStore1AllowNegativeBalanceName, false);
			CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow(FldNames.BillStore1CheckMinLimitName, false);

			// Falls back to the program's default currency when the settings row has no currency.
			SrhCurrency.DefaultValue = SpFun.NoText(MyOdr[FldNames.AccountsSource]) ? DatabaseProperties.DefaultCurrency : MyOdr[FldNames.AccountsSource].ToString();
			AgntLocker = new AddAgentAccountLoc(SrhAgent1, SrhAgAccount, this, SrhCurrency, SrhCostCenter, null);
			SrhAgent1.DefaultValue = SpFun.CString(MyOdr[FldNames.OrderFldName1]);
			SrhStore1.DefaultValue = SpFun.CString(MyOdr[FldNames.StoreType1]);
			// Store and agent are required unless the settings row sets the flag read here.
			SrhStore1.IsNeeded = SrhAgent1.IsNeeded = !SpFun.CBoolean(MyOdr[FldNames.ForCostIndexAverage]);
			SizeChanged += InventoryAdjustmentBill_SizeChanged;
			var MyBallonX1 = new BillRelationsDropDown(BtRBill, this, EGBill1Items, "", false);
			var MyBallonX2 = new BillRelationsDropDown(BtRBill2, this, EGBill2Items, "", false);
			PrepareRtDrop(MyBallonX1);
			PrepareRtDrop(MyBallonX2);
		}

		void InventoryAdjustmentBill_SizeChanged(object sender, EventArgs e)
		{
			if (OldState != WindowState)
			{
				OldState = WindowState;
			}
			SetControlsLeft();
		}

		/// <summary>
		/// With the designer sizes (split left 10, splitter distance 427, width 844, top 144,
		/// height 284), the right label and button start at 442 and are 413 wide, the labels sit at
		/// top 433, and the buttons sit at top 456.
		/// </summary>
		private void SetControlsLeft()
		{
			Lp1.Left = BtBill1.Left = 10;
			Lp2.Left = BtBill2.Left = obdavoSplitContainer1.Left + obdavoSplitContainer1.SplitterDistance + 5;
			Lp1.Width = BtBill1.Width = obdavoSplitContainer1.SplitterDistance;
			Lp2.Width = BtBill2.Width = obdavoSplitContainer1.Width - obdavoSplitContainer1.SplitterDistance - 4;
			Lp1.Top = Lp2.Top = obdavoSplitContainer1.Top + obdavoSplitContainer1.Height + 5;
			BtBill1.Top = BtBill2.Top = Lp1.Top + Lp1.Height + 5;
		}

		/// <summary>
		/// LocalLoad runs first because LoadItemGrids reads MyOdr and InOrd. The balance grid is
		/// built with AllowNegative, so its counts may stay empty, and the saved extra value
		/// LowerButtonSide tags the balance grid's rows with 1 and the counted grid's rows with 0.
		/// </summary>
		void InventoryAdjustmentBill_FormWillBeLoad(object sender, EventArgs e)
		{
			LocalLoad();
			LoadItemGrids(EGBill2Items, true, ref BillsTools2);
			EGBill2Items.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "LowerButtonSide", 1));
			LoadItemGrids(EGBill1Items, false, ref BillsTools1);
			EGBill1Items.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "LowerButtonSide", 0));
		}

		/// <summary>
		/// Totals are cleared, and the linked-bill buttons stay hidden until a saved record is
		/// loaded.
		/// </summary>
		void InventoryAdjustmentBill_DataRecordNew(object sender, EventArgs e)
		{
			NmbT1.Value = NmbT2.Value = NmbDiff.Value = 0;
			NewRecordCalled();
			BtRBill.Enabled = BtRBill2.Enabled = true;
		}

		/// <summary>
		/// Re-reads the saved header by CurrentGuide; if no row is found, the buttons keep their
		/// previous state. BtBill2 follows BillFromType and BtBill1 follows BillToType: an empty
		/// link shows "Add new" (Case2), and otherwise it shows the linked bill's name with its
		/// code value below it (Case1).
		/// </summary>
		private void ResetButtonsState()
		{
			MyReader = SpFun.GetTBReader("select * from TBInventoryAdjustmentBills where [RecordGuide]='" + CurrentGuide + @"'",
				DataAccessingType.NormalLocal);
			if (MyReader.Read())
			{
				Lp1.Visible = BtBill1.Visible = Lp2.Visible = BtBill2.Visible = true;

				if (SpFun.NoText(MyReader[FldNames.BillFromType]))
				{
					BtBill2.CommandState = CommandState.Case2;
					BtBill2.Text = Translator.Term("syrAddNew");
				}
				else
				{
					BtBill2.CommandState = CommandState.Case1;
					BtBill2.Text = Dalratra.Classes.DatabaseValues.BillName(
						SpFun.GetString("select * from " + FldNames.BillsDataTypes + SpFun.CString(MyReader[FldNames.BillFromType]) + @"'",
							DataAccessingType.NormalLocal)) +
								   "\r\n" +
								   SpFun.CInt(SpFun.GetNumber("select " + FldNames.IntrestTypeCode + " from " + FldNames.BillsDataTypes + SpFun.CString(MyReader[FldNames.BillFromType]) + @"'",
				DataAccessingType.NormalLocal));
				}

				if (SpFun.NoText(MyReader[FldNames.BillToType]))
				{
					BtBill1.CommandState = CommandState.Case2;
					BtBill1.Text = Translator.Term("syrAddNew");
				}
				else
				{
					BtBill1.CommandState = CommandState.Case1;
					BtBill1.Text = Dalratra.Classes.DatabaseValues.BillName(
						SpFun.GetString("select * from " + FldNames.BillsDataTypes + SpFun.CString(MyReader[FldNames.BillToType]) + @"'",
							DataAccessingType.NormalLocal)) +
								   "\r\n" +
								   SpFun.CInt(SpFun.GetNumber("select " + FldNames.IntrestTypeCode + " from " + FldNames.BillsDataTypes + SpFun.CString(MyReader[FldNames.BillToType]) + @"'",
				DataAccessingType.NormalLocal));
				}
			}
		}

		void InventoryAdjustmentBill_DataUpdateSuccessfully(object sender, EventArgs e)
		{
			// The ForceBill getters clear their flags, so a forced request applies to one save
			// only.
			DatabaseValues.CheckInventoryBill(CurrentGuide, ForceBill1, ForceBill2);
			ResetButtonsState();
		}

		void InventoryAdjustmentBill_DataRecordLoaded(object sender, EventArgs e)
		{
			ResetButtonsState();
			ReCalculate();
		}

		private bool Frc1 = false;
		private bool Frc2 = false;

		private bool ForceBill1
		{
			get
			{
				bool bx = Frc1;
				Frc1 = false;
				return bx;
			}
		}

		private bool ForceBill2
		{
			get
			{
				bool bx = Frc2;
				Frc2 = false;
				return bx;
			}
		}

		/// <summary>
		/// Case1 passes the linked bill key, from the MyReader row loaded by ResetButtonsState, to
		/// RunCommand. Case2 raises the force flag and saves the record; the update handler then
		/// hands that flag to CheckInventoryBill.
		/// </summary>
		private void BtBill1_Click(object sender, EventArgs e)
		{
			if (BtBill1.CommandState == CommandState.Case1)
			{
				DatabaseVoids.RunCommand(RecordCommand.UpdateWithOutChecking, 0, "", SpFun.CString(MyReader[FldNames.BillToType]));
			}
			else
			{
				Frc1 = true;
				DataEntryMethods.RunFormCommand(this, FormCommand.RecordUpdate);
			}
		}

		private void BtBill2_Click(object sender, EventArgs e)
		{
			if (BtBill2.CommandState == CommandState.Case1)
			{
				DatabaseVoids.RunCommand(RecordCommand.UpdateWithOutChecking, 0, "", SpFun.CString(MyReader[FldNames.BillFromType]));
			}
			else
			{
				Frc2 = true;
				DataEntryMethods.RunFormCommand(this, FormCommand.RecordUpdate);
			}
		}

		void InventoryAdjustmentBill_DataInsertedSuccessfully(object sender, EventArgs e)
		{
			// Consumes both force flags like the update path, but does not refresh the buttons.
			DatabaseValues.CheckInventoryBill(CurrentGuide, ForceBill1, ForceBill2);
		}

		private void BtCopy_Click(object sender, EventArgs e)
		{
			// Clears the counted grid, sizes it to the balance grid's row count, then copies Value
			// and AuxValue cell by cell by column index, which relies on both grids sharing the
			// same column order.
			EGBill1Items.NewRecord();

			int r = EGBill2Items.Rows.Count;
			int c = EGBill2Items.Cols.Count;
			EGBill1Items.Rows.Count = r;
			for (int i = 0; i < EGBill2Items.Rows.Count; i++)
			{
				for (int j = 0; j < c; j++)
				{
					EGBill1Items.Cells[i, j].Value = EGBill2Items.Cells[i, j].Value;
					EGBill1Items.Cells[i, j].AuxValue = EGBill2Items.Cells[i, j].AuxValue;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: binds each control to a field of TBInventoryAdjustmentBills, the two
		/// grids to their item tables, and the form events to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.xtrDataText1 = new XtrDataText();
			this.SrhStore1 = new XtrSearchData();
			this.SrhAgAccount = new XtrSearchData();
			this.SrhAgent1 = new XtrSearchData();
			this.NmbRate = new XtrDataNumber();
			this.securityComboBox1 = new SecurityComboBox();
			this.EdDoneIN = new XtrDataDate();
			this.xtrDataNumber1 = new XtrDataNumber();
			this.InDate1 = new XtrDataDate();
			this.SrhCurrency = new XtrSearchData();
			this.obdavoSplitContainer1 = new ObdavoSplitContainer();
			this.EGBill1Items = new XtrEnterDataGrid();
			this.obdavoLabel1 = new ObdavoLabel();
			this.BtRBill = new SpDropDown();
			this.EGBill2Items = new XtrEnterDataGrid();
			this.obdavoLabel2 = new ObdavoLabel();
			this.BtRBill2 = new SpDropDown();
			this.BtBill2 = new XtrButton();
			this.BtBill1 = new XtrButton();
			this.BtPosted = new XtrToggleButton();
			this.SrhCostCenter = new XtrSearchData();
			this.Lp1 = new ObdavoLabel();
			this.Lp2 = new ObdavoLabel();
			this.SrhBranch = new XtrSearchData();
			this.SrhProject = new XtrSearchData();
			this.NmbT1 = new XtrDataNumber();
			this.NmbT2 = new XtrDataNumber();
			this.NmbDiff = new XtrDataNumber();
			this.BtCopy = new XtrButton();
			this.xtrDataTime1 = new XtrDataTime();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
			this.obdavoSplitContainer1.Panel1.SuspendLayout();
			this.obdavoSplitContainer1.Panel2.SuspendLayout();
			this.obdavoSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EGBill1Items)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EGBill2Items)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(770, 511);
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(676, 511);
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(582, 511);
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(488, 511);
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(394, 511);
			// 
			// BtnPrint
			// 
			this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnPrint.Location = new System.Drawing.Point(489, 483);
			this.BtnPrint.Size = new System.Drawing.Size(114, 23);
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.ActivateAltAction = false;
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a01";
			this.xtrDataText1.IsNeeded = false;
			this.xtrDataText1.IsUnique = false;
			this.xtrDataText1.LabelAreaWidthTemplate = "0000000000";
			this.xtrDataText1.LabelText = "Notes";
			this.xtrDataText1.LabelTip = "";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 117);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = "xtrDataText1";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "BillNotes";
			this.xtrDataText1.Size = new System.Drawing.Size(552, 21);
			this.xtrDataText1.TabIndex = 26;
			this.xtrDataText1.TextEditorWidth = 483;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "Notes";
			// 
			// SrhStore1
			// 
			this.SrhStore1.ClearOnNew = true;
			this.SrhStore1.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhStore1.DefaultValue = "";
			this.SrhStore1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a02";
			this.SrhStore1.IsNeeded = true;
			this.SrhStore1.IsUnique = false;
			this.SrhStore1.LabelAreaWidthTemplate = "0000000000";
			this.SrhStore1.LabelText = "Store";
			this.SrhStore1.LabelTip = "";
			this.SrhStore1.Location = new System.Drawing.Point(10, 36);
			this.SrhStore1.MaxLength = 256;
			this.SrhStore1.Name = "SrhStore1";
			this.SrhStore1.RelatedLabel = null;
			this.SrhStore1.SaveInField = "StoreGuide";
			this.SrhStore1.SearchAutoType = ICardType.Stores;
			this.SrhStore1.SearchCondition = "";
			this.SrhStore1.SearchType = SearchType.Normal;
			this.SrhStore1.Size = new System.Drawing.Size(248, 21);
			this.SrhStore1.TabIndex = 25;
			this.SrhStore1.Text = "\r\n";
			this.SrhStore1.TextEditorWidth = 179;
			this.SrhStore1.Value = "";
			this.SrhStore1.ValueEquation = "";
			this.SrhStore1.Word = "Store";
			// 
			// SrhAgAccount
			// 
			this.SrhAgAccount.ClearOnNew = true;
			this.SrhAgAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhAgAccount.DefaultValue = "";
			this.SrhAgAccount.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a03";
			this.SrhAgAccount.IsNeeded = true;
			this.SrhAgAccount.IsUnique = false;
			this.SrhAgAccount.LabelAreaWidthTemplate = "0000000000";
			this.SrhAgAccount.LabelText = "Account";
			this.SrhAgAccount.LabelTip = "";
			this.SrhAgAccount.Location = new System.Drawing.Point(314, 63);
			this.SrhAgAccount.MaxLength = 256;
			this.SrhAgAccount.Name = "SrhAgAccount";
			this.SrhAgAccount.RelatedLabel = null;
			this.SrhAgAccount.SaveInField = "AccountGuide";
			this.SrhAgAccount.SearchAutoType = ICardType.NormalAccounts;
			this.SrhAgAccount.SearchCondition = "";
			this.SrhAgAccount.SearchType = SearchType.Normal;
			this.SrhAgAccount.Size = new System.Drawing.Size(248, 21);
			this.SrhAgAccount.TabIndex = 24;
			this.SrhAgAccount.Text = "\r\n";
			this.SrhAgAccount.TextEditorWidth = 179;
			this.SrhAgAccount.Value = "";
			this.SrhAgAccount.ValueEquation = "";
			this.SrhAgAccount.Word = "Account";
			// 
			// SrhAgent1
			// 
			this.SrhAgent1.ClearOnNew = true;
			this.SrhAgent1.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhAgent1.DefaultValue = "";
			this.SrhAgent1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a04";
			this.SrhAgent1.IsNeeded = true;
			this.SrhAgent1.IsUnique = false;
			this.SrhAgent1.LabelAreaWidthTemplate = "0000000000";
			this.SrhAgent1.LabelText = "Agent";
			this.SrhAgent1.LabelTip = "";
			this.SrhAgent1.Location = new System.Drawing.Point(314, 36);
			this.SrhAgent1.MaxLength = 256;
			this.SrhAgent1.Name = "SrhAgent1";
			this.SrhAgent1.RelatedLabel = null;
			this.SrhAgent1.SaveInField = "AgentGuide";
			this.SrhAgent1.SearchAutoType = ICardType.AgentsCards;
			this.SrhAgent1.SearchCondition = "";
			this.SrhAgent1.SearchType = SearchType.Normal;
			this.SrhAgent1.Size = new System.Drawing.Size(248, 21);
			this.SrhAgent1.TabIndex = 21;
			this.SrhAgent1.Text = "\r\n";
			this.SrhAgent1.TextEditorWidth = 179;
			this.SrhAgent1.Value = "";
			this.SrhAgent1.ValueEquation = "";
			this.SrhAgent1.Word = "Agent";
			// 
			// NmbRate
			// 
			this.NmbRate.ActivateAltAction = false;
			this.NmbRate.AllowNegative = true;
			this.NmbRate.AllowPart = true;
			this.NmbRate.AutoNumber = false;
			this.NmbRate.CharsList = "";
			this.NmbRate.ClearOnNew = false;
			this.NmbRate.DefaultValue = 0D;
			this.NmbRate.FormatCostom = "#,##0.00";
			this.NmbRate.FormatType = IFormatetype.Rate;
			this.NmbRate.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a05";
			this.NmbRate.IsNeeded = true;
			this.NmbRate.IsUnique = false;
			this.NmbRate.LabelAreaWidthTemplate = "0000000000";
			this.NmbRate.LabelText = "Rate";
			this.NmbRate.LabelTip = "";
			this.NmbRate.Location = new System.Drawing.Point(611, 63);
			this.NmbRate.MaxLength = 256;
			this.NmbRate.Name = "NmbRate";
			this.NmbRate.RelatedLabel = null;
			this.NmbRate.ReserveWord = "";
			this.NmbRate.SaveInField = "CurrencyRate";
			this.NmbRate.ScreenTip.Text = "Currency rate";
			this.NmbRate.Size = new System.Drawing.Size(189, 21);
			this.NmbRate.TabIndex = 22;
			this.NmbRate.TextEditorWidth = 120;
			this.NmbRate.UseGroupStartNumber = false;
			this.NmbRate.Value = 0D;
			this.NmbRate.ValueEquation = "";
			this.NmbRate.Word = "Rate";
			// 
			// securityComboBox1
			// 
			this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.securityComboBox1.DroppedDown = false;
			this.securityComboBox1.Editable = false;
			this.securityComboBox1.FormatInfo = null;
			this.securityComboBox1.FormatString = "";
			this.securityComboBox1.FormattingEnabled = false;
			this.securityComboBox1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a06";
			this.securityComboBox1.ItemHeight = 23;
			this.securityComboBox1.LabelAreaWidthTemplate = "0000000000";
			this.securityComboBox1.LabelText = "Security";
			this.securityComboBox1.Location = new System.Drawing.Point(218, 7);
			this.securityComboBox1.Name = "securityComboBox1";
			this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
			this.securityComboBox1.Sorted = false;
			this.securityComboBox1.TabIndex = 19;
			this.securityComboBox1.TabStop = false;
			this.securityComboBox1.TextEditorWidth = 87;
			// 
			// EdDoneIN
			// 
			this.EdDoneIN.AllowNullValues = false;
			this.EdDoneIN.DateFormat = DateFormats.MinusShort;
			this.EdDoneIN.DateType = IDateType.Miladi;
			this.EdDoneIN.DateValue = 45664D;
			this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
			this.EdDoneIN.Enabled = false;
			this.EdDoneIN.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a07";
			this.EdDoneIN.LabelAreaWidthTemplate = "0000000000";
			this.EdDoneIN.LabelText = "Done in";
			this.EdDoneIN.Location = new System.Drawing.Point(402, 7);
			this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
			this.EdDoneIN.Name = "EdDoneIN";
			this.EdDoneIN.OnlyDate = false;
			this.EdDoneIN.RelatedTimeControl = null;
			this.EdDoneIN.SaveInField = "DoneIn";
			this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
			this.EdDoneIN.TabIndex = 20;
			this.EdDoneIN.TabStop = false;
			this.EdDoneIN.Text = "09-01-2025";
			this.EdDoneIN.TextEditorWidth = 115;
			this.EdDoneIN.Value = new System.DateTime(2025, 1, 9, 0, 0, 0, 0);
			this.EdDoneIN.ValueEquation = "";
			this.EdDoneIN.Word = "Done in";
			// 
			// xtrDataNumber1
			// 
			this.xtrDataNumber1.ActivateAltAction = false;
			this.xtrDataNumber1.AllowNegative = true;
			this.xtrDataNumber1.AllowPart = false;
			this.xtrDataNumber1.AutoNumber = true;
			this.xtrDataNumber1.CharsList = "";
			this.xtrDataNumber1.ClearOnNew = true;
			this.xtrDataNumber1.DefaultValue = 0D;
			this.xtrDataNumber1.FormatCostom = "0";
			this.xtrDataNumber1.FormatType = IFormatetype.Custom;
			this.xtrDataNumber1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a08";
			this.xtrDataNumber1.IsNeeded = true;
			this.xtrDataNumber1.IsUnique = true;
			this.xtrDataNumber1.LabelAreaWidthTemplate = "0000000000";
			this.xtrDataNumber1.LabelText = "Number";
			this.xtrDataNumber1.LabelTip = "";
			this.xtrDataNumber1.Location = new System.Drawing.Point(10, 7);
			this.xtrDataNumber1.MaxLength = 256;
			this.xtrDataNumber1.Name = "xtrDataNumber1";
			this.xtrDataNumber1.RelatedLabel = null;
			this.xtrDataNumber1.ReserveWord = "";
			this.xtrDataNumber1.SaveInField = "BillNumber";
			this.xtrDataNumber1.Size = new System.Drawing.Size(181, 21);
			this.xtrDataNumber1.TabIndex = 18;
			this.xtrDataNumber1.TabStop = false;
			this.xtrDataNumber1.Text = "1";
			this.xtrDataNumber1.TextEditorWidth = 112;
			this.xtrDataNumber1.UseGroupStartNumber = false;
			this.xtrDataNumber1.Value = 1D;
			this.xtrDataNumber1.ValueEquation = "";
			this.xtrDataNumber1.Word = "Number";
			// 
			// InDate1
			// 
			this.InDate1.AllowNullValues = false;
			this.InDate1.DateFormat = DateFormats.MinusShort;
			this.InDate1.DateType = IDateType.Miladi;
			this.InDate1.DateValue = 45664D;
			this.InDate1.DefaultValue = new System.DateTime(((long)(0)));
			this.InDate1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a09";
			this.InDate1.LabelAreaWidthTemplate = "0000000000";
			this.InDate1.LabelText = "Date";
			this.InDate1.Location = new System.Drawing.Point(10, 63);
			this.InDate1.MinimumSize = new System.Drawing.Size(50, 21);
			this.InDate1.Name = "InDate1";
			this.InDate1.OnlyDate = false;
			this.InDate1.RelatedTimeControl = this.xtrDataTime1;
			this.InDate1.SaveInField = "BillDate";
			this.InDate1.Size = new System.Drawing.Size(181, 21);
			this.InDate1.TabIndex = 23;
			this.InDate1.Text = "09-01-2025";
			this.InDate1.TextEditorWidth = 112;
			this.InDate1.Value = new System.DateTime(2025, 1, 9, 0, 0, 0, 0);
			this.InDate1.ValueEquation = "";
			this.InDate1.Word = "Date";
			// 
			// SrhCurrency
			// 
			this.SrhCurrency.ClearOnNew = true;
			this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCurrency.DefaultValue = "";
			this.SrhCurrency.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a0a";
			this.SrhCurrency.IsNeeded = true;
			this.SrhCurrency.IsUnique = false;
			this.SrhCurrency.LabelAreaWidthTemplate = "0000000000";
			this.SrhCurrency.LabelText = "Currency";
			this.SrhCurrency.LabelTip = "";
			this.SrhCurrency.Location = new System.Drawing.Point(611, 36);
			this.SrhCurrency.MaxLength = 256;
			this.SrhCurrency.Name = "SrhCurrency";
			this.SrhCurrency.RelatedLabel = null;
			this.SrhCurrency.SaveInField = "CurrencyGuide";
			this.SrhCurrency.SearchAutoType = ICardType.Currency;
			this.SrhCurrency.SearchCondition = "";
			this.SrhCurrency.SearchType = SearchType.Normal;
			this.SrhCurrency.Size = new System.Drawing.Size(219, 21);
			this.SrhCurrency.TabIndex = 27;
			this.SrhCurrency.Text = "\r\n";
			this.SrhCurrency.TextEditorWidth = 150;
			this.SrhCurrency.Value = "";
			this.SrhCurrency.ValueEquation = "";
			this.SrhCurrency.Word = "Currency";
			// 
			// obdavoSplitContainer1
			// 
			this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.obdavoSplitContainer1.Location = new System.Drawing.Point(10, 144);
			this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
			// 
			// obdavoSplitContainer1.Panel1
			// 
			this.obdavoSplitContainer1.Panel1.Controls.Add(this.EGBill1Items);
			this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
			this.obdavoSplitContainer1.Panel1.Controls.Add(this.BtRBill);
			this.obdavoSplitContainer1.Panel1Word = "";
			// 
			// obdavoSplitContainer1.Panel2
			// 
			this.obdavoSplitContainer1.Panel2.Controls.Add(this.EGBill2Items);
			this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel2);
			this.obdavoSplitContainer1.Panel2.Controls.Add(this.BtRBill2);
			this.obdavoSplitContainer1.Panel2Word = "";
			this.obdavoSplitContainer1.Size = new System.Drawing.Size(844, 284);
			this.obdavoSplitContainer1.SplitterDistance = 427;
			this.obdavoSplitContainer1.TabIndex = 28;
			// 
			// EGBill1Items
			// 
			this.EGBill1Items.AfectRowSaveEvent = false;
			this.EGBill1Items.AllowAddRows = true;
			this.EGBill1Items.AllowDeleteRows = true;
			this.EGBill1Items.AllowRemoveSeparateCol = true;
			this.EGBill1Items.AllowUserToSortData = true;
			this.EGBill1Items.AutoLoadData = true;
			this.EGBill1Items.AutoRecalculate = true;
			this.EGBill1Items.AutoSaveData = true;
			this.EGBill1Items.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.EGBill1Items.BackColorOddRows = System.Drawing.Color.White;
			this.EGBill1Items.BorderStyle = iGBorderStyle.Flat;
			this.EGBill1Items.ClearOnNew = true;
			this.EGBill1Items.Color_CurrentCell = System.Drawing.Color.Empty;
			this.EGBill1Items.Color_HoverCell = System.Drawing.Color.Empty;
			this.EGBill1Items.CurrencyField = "";
			this.EGBill1Items.CustomShowSource = "";
			this.EGBill1Items.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EGBill1Items.EndEditByArrows = true;
			this.EGBill1Items.Header.Height = 20;
			this.EGBill1Items.IsNeeded = false;
			this.EGBill1Items.Location = new System.Drawing.Point(0, 20);
			this.EGBill1Items.MainField = "CG_FormKey";
			this.EGBill1Items.MinRowsCount = 100;
			this.EGBill1Items.Name = "EGBill1Items";
			this.EGBill1Items.NeedToSetChange = true;
			this.EGBill1Items.ProcessEnter = false;
			this.EGBill1Items.ProcessTab = false;
			this.EGBill1Items.RecordGuideField = "";
			this.EGBill1Items.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
			this.EGBill1Items.SaveinTable = "TBInventoryAdjustmentItems1";
			this.EGBill1Items.SelectionMode = iGSelectionMode.MultiExtended;
			this.EGBill1Items.ShowControlsInAllCells = false;
			this.EGBill1Items.ShowNumbers = true;
			this.EGBill1Items.ShowUnifyWidthMenu = true;
			this.EGBill1Items.Size = new System.Drawing.Size(427, 241);
			this.EGBill1Items.TabIndex = 1;
			this.EGBill1Items.UniqueRowKey = false;
			this.EGBill1Items.UseProgramStyle = true;
			this.EGBill1Items.WindowKey = "";
			this.EGBill1Items.Word = "Items";
			// 
			// obdavoLabel1
			// 
			this.obdavoLabel1.AutoSize = false;
			this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.obdavoLabel1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a0b";
			this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
			this.obdavoLabel1.Name = "obdavoLabel1";
			this.obdavoLabel1.Size = new System.Drawing.Size(427, 20);
			this.obdavoLabel1.TabIndex = 2;
			this.obdavoLabel1.Text = "Counted items";
			this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel1.Word = "Counted items";
			// 
			// BtRBill
			// 
			this.BtRBill.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BtRBill.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a0c";
			this.BtRBill.Location = new System.Drawing.Point(0, 261);
			this.BtRBill.Name = "BtRBill";
			this.BtRBill.PrepareChildItems = false;
			this.BtRBill.Size = new System.Drawing.Size(427, 23);
			this.BtRBill.TabIndex = 62;
			this.BtRBill.Text = "Related bills";
			this.BtRBill.Word = "Related bills";
			// 
			// EGBill2Items
			// 
			this.EGBill2Items.AfectRowSaveEvent = false;
			this.EGBill2Items.AllowAddRows = true;
			this.EGBill2Items.AllowDeleteRows = true;
			this.EGBill2Items.AllowRemoveSeparateCol = true;
			this.EGBill2Items.AllowUserToSortData = true;
			this.EGBill2Items.AutoLoadData = true;
			this.EGBill2Items.AutoRecalculate = true;
			this.EGBill2Items.AutoSaveData = true;
			this.EGBill2Items.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.EGBill2Items.BackColorOddRows = System.Drawing.Color.White;
			this.EGBill2Items.BorderStyle = iGBorderStyle.Flat;
			this.EGBill2Items.ClearOnNew = true;
			this.EGBill2Items.Color_CurrentCell = System.Drawing.Color.Empty;
			this.EGBill2Items.Color_HoverCell = System.Drawing.Color.Empty;
			this.EGBill2Items.CurrencyField = "";
			this.EGBill2Items.CustomShowSource = "";
			this.EGBill2Items.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EGBill2Items.EndEditByArrows = true;
			this.EGBill2Items.Header.Height = 20;
			this.EGBill2Items.IsNeeded = true;
			this.EGBill2Items.Location = new System.Drawing.Point(0, 20);
			this.EGBill2Items.MainField = "CG_FormKey";
			this.EGBill2Items.MinRowsCount = 100;
			this.EGBill2Items.Name = "EGBill2Items";
			this.EGBill2Items.NeedToSetChange = true;
			this.EGBill2Items.ProcessEnter = false;
			this.EGBill2Items.ProcessTab = false;
			this.EGBill2Items.RecordGuideField = "";
			this.EGBill2Items.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
			this.EGBill2Items.SaveinTable = "TBInventoryAdjustmentItems2";
			this.EGBill2Items.SelectionMode = iGSelectionMode.MultiExtended;
			this.EGBill2Items.ShowControlsInAllCells = false;
			this.EGBill2Items.ShowNumbers = true;
			this.EGBill2Items.ShowUnifyWidthMenu = true;
			this.EGBill2Items.Size = new System.Drawing.Size(413, 241);
			this.EGBill2Items.TabIndex = 1;
			this.EGBill2Items.UniqueRowKey = false;
			this.EGBill2Items.UseProgramStyle = true;
			this.EGBill2Items.WindowKey = "";
			this.EGBill2Items.Word = "Items";
			// 
			// obdavoLabel2
			// 
			this.obdavoLabel2.AutoSize = false;
			this.obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.obdavoLabel2.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a0d";
			this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
			this.obdavoLabel2.Name = "obdavoLabel2";
			this.obdavoLabel2.Size = new System.Drawing.Size(413, 20);
			this.obdavoLabel2.TabIndex = 3;
			this.obdavoLabel2.Text = "Book balance items";
			this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel2.Word = "Book balance items";
			// 
			// BtRBill2
			// 
			this.BtRBill2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BtRBill2.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a0e";
			this.BtRBill2.Location = new System.Drawing.Point(0, 261);
			this.BtRBill2.Name = "BtRBill2";
			this.BtRBill2.PrepareChildItems = false;
			this.BtRBill2.Size = new System.Drawing.Size(413, 23);
			this.BtRBill2.TabIndex = 63;
			this.BtRBill2.Text = "Related bills";
			this.BtRBill2.Word = "Related bills";
			// 
			// BtBill2
			// 
			this.BtBill2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.BtBill2.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a0f";
			this.BtBill2.Location = new System.Drawing.Point(442, 455);
			this.BtBill2.MyCommand = FormCommand.None;
			this.BtBill2.Name = "BtBill2";
			this.BtBill2.PauseEvent = false;
			this.BtBill2.Size = new System.Drawing.Size(412, 23);
			this.BtBill2.TabIndex = 30;
			this.BtBill2.Word = "";
			this.BtBill2.Click += new System.EventHandler(this.BtBill2_Click);
			// 
			// BtBill1
			// 
			this.BtBill1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.BtBill1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a10";
			this.BtBill1.Location = new System.Drawing.Point(10, 455);
			this.BtBill1.MyCommand = FormCommand.None;
			this.BtBill1.Name = "BtBill1";
			this.BtBill1.PauseEvent = false;
			this.BtBill1.Size = new System.Drawing.Size(425, 23);
			this.BtBill1.TabIndex = 29;
			this.BtBill1.Word = "";
			this.BtBill1.Click += new System.EventHandler(this.BtBill1_Click);
			// 
			// BtPosted
			// 
			this.BtPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtPosted.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a11";
			this.BtPosted.Location = new System.Drawing.Point(609, 483);
			this.BtPosted.Name = "BtPosted";
			this.BtPosted.Size = new System.Drawing.Size(114, 23);
			this.BtPosted.TabIndex = 31;
			this.BtPosted.Word = "";
			// 
			// SrhCostCenter
			// 
			this.SrhCostCenter.ClearOnNew = true;
			this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhCostCenter.DefaultValue = "";
			this.SrhCostCenter.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a12";
			this.SrhCostCenter.IsNeeded = false;
			this.SrhCostCenter.IsUnique = false;
			this.SrhCostCenter.LabelAreaWidthTemplate = "0000000000";
			this.SrhCostCenter.LabelText = "Cost center";
			this.SrhCostCenter.LabelTip = "";
			this.SrhCostCenter.Location = new System.Drawing.Point(10, 90);
			this.SrhCostCenter.MaxLength = 256;
			this.SrhCostCenter.Name = "SrhCostCenter";
			this.SrhCostCenter.RelatedLabel = null;
			this.SrhCostCenter.SaveInField = "CostCenterGuide";
			this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
			this.SrhCostCenter.SearchCondition = "";
			this.SrhCostCenter.SearchType = SearchType.Normal;
			this.SrhCostCenter.Size = new System.Drawing.Size(248, 21);
			this.SrhCostCenter.TabIndex = 32;
			this.SrhCostCenter.Text = "\r\n";
			this.SrhCostCenter.TextEditorWidth = 179;
			this.SrhCostCenter.Value = "";
			this.SrhCostCenter.ValueEquation = "";
			this.SrhCostCenter.Word = "Cost center";
			// 
			// Lp1
			// 
			this.Lp1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Lp1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a13";
			this.Lp1.Location = new System.Drawing.Point(8, 432);
			this.Lp1.Name = "Lp1";
			this.Lp1.Size = new System.Drawing.Size(427, 18);
			this.Lp1.TabIndex = 33;
			this.Lp1.Text = "Output bill";
			this.Lp1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lp1.Visible = false;
			this.Lp1.Word = "Output bill";
			// 
			// Lp2
			// 
			this.Lp2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.Lp2.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a14";
			this.Lp2.Location = new System.Drawing.Point(441, 432);
			this.Lp2.Name = "Lp2";
			this.Lp2.Size = new System.Drawing.Size(413, 18);
			this.Lp2.TabIndex = 34;
			this.Lp2.Text = "Input bill";
			this.Lp2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lp2.Visible = false;
			this.Lp2.Word = "Input bill";
			// 
			// SrhBranch
			// 
			this.SrhBranch.ClearOnNew = true;
			this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhBranch.DefaultValue = "";
			this.SrhBranch.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a15";
			this.SrhBranch.IsNeeded = false;
			this.SrhBranch.IsUnique = false;
			this.SrhBranch.LabelAreaWidthTemplate = "0000000000";
			this.SrhBranch.LabelText = "Branch";
			this.SrhBranch.LabelTip = "";
			this.SrhBranch.Location = new System.Drawing.Point(611, 90);
			this.SrhBranch.MaxLength = 256;
			this.SrhBranch.Name = "SrhBranch";
			this.SrhBranch.RelatedLabel = null;
			this.SrhBranch.SaveInField = "BranchGuide";
			this.SrhBranch.SearchAutoType = ICardType.Branches;
			this.SrhBranch.SearchCondition = "";
			this.SrhBranch.SearchType = SearchType.Normal;
			this.SrhBranch.Size = new System.Drawing.Size(219, 21);
			this.SrhBranch.TabIndex = 35;
			this.SrhBranch.Text = "\r\n";
			this.SrhBranch.TextEditorWidth = 150;
			this.SrhBranch.Value = "";
			this.SrhBranch.ValueEquation = "";
			this.SrhBranch.Word = "Branch";
			// 
			// SrhProject
			// 
			this.SrhProject.ClearOnNew = true;
			this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.SrhProject.DefaultValue = "";
			this.SrhProject.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a16";
			this.SrhProject.IsNeeded = false;
			this.SrhProject.IsUnique = false;
			this.SrhProject.LabelAreaWidthTemplate = "0000000000";
			this.SrhProject.LabelText = "Project";
			this.SrhProject.LabelTip = "";
			this.SrhProject.Location = new System.Drawing.Point(314, 90);
			this.SrhProject.MaxLength = 256;
			this.SrhProject.Name = "SrhProject";
			this.SrhProject.RelatedLabel = null;
			this.SrhProject.SaveInField = "ProjectGuide";
			this.SrhProject.SearchAutoType = ICardType.Projects;
			this.SrhProject.SearchCondition = "";
			this.SrhProject.SearchType = SearchType.Normal;
			this.SrhProject.Size = new System.Drawing.Size(248, 21);
			this.SrhProject.TabIndex = 36;
			this.SrhProject.Text = "\r\n";
			this.SrhProject.TextEditorWidth = 179;
			this.SrhProject.Value = "";
			this.SrhProject.ValueEquation = "";
			this.SrhProject.Word = "Project";
			// 
			// NmbT1
			// 
			this.NmbT1.ActivateAltAction = false;
			this.NmbT1.AllowNegative = true;
			this.NmbT1.AllowPart = true;
			this.NmbT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.NmbT1.AutoNumber = false;
			this.NmbT1.CharsList = "";
			this.NmbT1.ClearOnNew = true;
			this.NmbT1.DefaultValue = 0D;
			this.NmbT1.FormatCostom = "#,##0.00";
			this.NmbT1.FormatType = IFormatetype.Custom;
			this.NmbT1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a17";
			this.NmbT1.IsNeeded = false;
			this.NmbT1.IsUnique = false;
			this.NmbT1.LabelAreaWidthTemplate = "0000000000";
			this.NmbT1.LabelText = "Counted items";
			this.NmbT1.LabelTip = "";
			this.NmbT1.Location = new System.Drawing.Point(10, 485);
			this.NmbT1.MaxLength = 256;
			this.NmbT1.Name = "NmbT1";
			this.NmbT1.ReadOnly = true;
			this.NmbT1.RelatedLabel = null;
			this.NmbT1.ReserveWord = "";
			this.NmbT1.SaveInField = "";
			this.NmbT1.Size = new System.Drawing.Size(220, 21);
			this.NmbT1.TabIndex = 63;
			this.NmbT1.TextEditorWidth = 151;
			this.NmbT1.UseGroupStartNumber = false;
			this.NmbT1.Value = 0D;
			this.NmbT1.ValueEquation = "";
			this.NmbT1.Word = "Counted items";
			// 
			// NmbT2
			// 
			this.NmbT2.ActivateAltAction = false;
			this.NmbT2.AllowNegative = true;
			this.NmbT2.AllowPart = true;
			this.NmbT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.NmbT2.AutoNumber = false;
			this.NmbT2.CharsList = "";
			this.NmbT2.ClearOnNew = true;
			this.NmbT2.DefaultValue = 0D;
			this.NmbT2.FormatCostom = "#,##0.00";
			this.NmbT2.FormatType = IFormatetype.Custom;
			this.NmbT2.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a18";
			this.NmbT2.IsNeeded = false;
			this.NmbT2.IsUnique = false;
			this.NmbT2.LabelAreaWidthTemplate = "0000000000";
			this.NmbT2.LabelText = "Book balance items";
			this.NmbT2.LabelTip = "";
			this.NmbT2.Location = new System.Drawing.Point(245, 485);
			this.NmbT2.MaxLength = 256;
			this.NmbT2.Name = "NmbT2";
			this.NmbT2.ReadOnly = true;
			this.NmbT2.RelatedLabel = null;
			this.NmbT2.ReserveWord = "";
			this.NmbT2.SaveInField = "";
			this.NmbT2.Size = new System.Drawing.Size(220, 21);
			this.NmbT2.TabIndex = 63;
			this.NmbT2.TextEditorWidth = 151;
			this.NmbT2.UseGroupStartNumber = false;
			this.NmbT2.Value = 0D;
			this.NmbT2.ValueEquation = "";
			this.NmbT2.Word = "Book balance items";
			// 
			// NmbDiff
			// 
			this.NmbDiff.ActivateAltAction = false;
			this.NmbDiff.AllowNegative = true;
			this.NmbDiff.AllowPart = true;
			this.NmbDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.NmbDiff.AutoNumber = false;
			this.NmbDiff.CharsList = "";
			this.NmbDiff.ClearOnNew = true;
			this.NmbDiff.DefaultValue = 0D;
			this.NmbDiff.FormatCostom = "#,##0.00";
			this.NmbDiff.FormatType = IFormatetype.Custom;
			this.NmbDiff.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a19";
			this.NmbDiff.IsNeeded = false;
			this.NmbDiff.IsUnique = false;
			this.NmbDiff.LabelAreaWidthTemplate = "0000000000";
			this.NmbDiff.LabelText = "Difference";
			this.NmbDiff.LabelTip = "";
			this.NmbDiff.Location = new System.Drawing.Point(10, 511);
			this.NmbDiff.MaxLength = 256;
			this.NmbDiff.Name = "NmbDiff";
			this.NmbDiff.ReadOnly = true;
			this.NmbDiff.RelatedLabel = null;
			this.NmbDiff.ReserveWord = "";
			this.NmbDiff.SaveInField = "";
			this.NmbDiff.Size = new System.Drawing.Size(220, 21);
			this.NmbDiff.TabIndex = 63;
			this.NmbDiff.TextEditorWidth = 151;
			this.NmbDiff.UseGroupStartNumber = false;
			this.NmbDiff.Value = 0D;
			this.NmbDiff.ValueEquation = "";
			this.NmbDiff.Word = "Difference";
			// 
			// BtCopy
			// 
			this.BtCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCopy.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a1a";
			this.BtCopy.Location = new System.Drawing.Point(565, 116);
			this.BtCopy.MyCommand = FormCommand.None;
			this.BtCopy.Name = "BtCopy";
			this.BtCopy.PauseEvent = false;
			this.BtCopy.Size = new System.Drawing.Size(291, 23);
			this.BtCopy.TabIndex = 64;
			this.BtCopy.Text = "Copy from the balance table";
			this.BtCopy.Word = "Copy from the balance table";
			this.BtCopy.Click += new System.EventHandler(this.BtCopy_Click);
			// 
			// xtrDataTime1
			// 
			this.xtrDataTime1.AllowNull = true;
			this.xtrDataTime1.DateValue = 2.31482E-06D;
			this.xtrDataTime1.Id = "5b0c7e21-0d31-4a52-9f10-2c6a1e4b0a1b";
			this.xtrDataTime1.IsNeeded = false;
			this.xtrDataTime1.LabelText = "";
			this.xtrDataTime1.Location = new System.Drawing.Point(193, 63);
			this.xtrDataTime1.MyLabel = null;
			this.xtrDataTime1.Name = "xtrDataTime1";
			this.xtrDataTime1.RelatedDateValue = null;
			this.xtrDataTime1.SaveInField = "";
			this.xtrDataTime1.Size = new System.Drawing.Size(102, 21);
			this.xtrDataTime1.TabIndex = 65;
			this.xtrDataTime1.TextEditorWidth = 96;
			this.xtrDataTime1.Value = null;
			this.xtrDataTime1.ValueEquation = "";
			this.xtrDataTime1.ValueNumber = 0D;
			this.xtrDataTime1.View12Hours = true;
			this.xtrDataTime1.ViewSeconds = true;
			this.xtrDataTime1.Word = "";
			// 
			// InventoryAdjustmentBill
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CardCurrency = this.SrhCurrency;
			this.CardDateControl = this.EdDoneIN;
			this.CardRate = this.NmbRate;
			this.ClientSize = new System.Drawing.Size(866, 541);
			this.Controls.Add(this.xtrDataTime1);
			this.Controls.Add(this.BtCopy);
			this.Controls.Add(this.NmbDiff);
			this.Controls.Add(this.NmbT2);
			this.Controls.Add(this.NmbT1);
			this.Controls.Add(this.SrhProject);
			this.Controls.Add(this.SrhBranch);
			this.Controls.Add(this.Lp2);
			this.Controls.Add(this.Lp1);
			this.Controls.Add(this.SrhCostCenter);
			this.Controls.Add(this.BtPosted);
			this.Controls.Add(this.BtBill2);
			this.Controls.Add(this.BtBill1);
			this.Controls.Add(this.obdavoSplitContainer1);
			this.Controls.Add(this.SrhCurrency);
			this.Controls.Add(this.SrhStore1);
			this.Controls.Add(this.SrhAgAccount);
			this.Controls.Add(this.SrhAgent1);
			this.Controls.Add(this.NmbRate);
			this.Controls.Add(this.securityComboBox1);
			this.Controls.Add(this.EdDoneIN);
			this.Controls.Add(this.xtrDataNumber1);
			this.Controls.Add(this.xtrDataText1);
			this.Controls.Add(this.InDate1);
			this.DataDateControl = this.InDate1;
			this.Name = "InventoryAdjustmentBill";
			this.PostedField = "Posted";
			this.SaveInTable = "TBInventoryAdjustmentBills";
			this.Text = "InventoryAdjustmentBill";
			this.DataUpdateSuccessfully += new System.EventHandler(this.InventoryAdjustmentBill_DataUpdateSuccessfully);
			this.DataInsertedSuccessfully += new System.EventHandler(this.InventoryAdjustmentBill_DataInsertedSuccessfully);
			this.DataRecordLoaded += new System.EventHandler(this.InventoryAdjustmentBill_DataRecordLoaded);
			this.DataRecordNew += new System.EventHandler(this.InventoryAdjustmentBill_DataRecordNew);
			this.FormLoaded += new System.EventHandler(this.InventoryAdjustmentBill_FormLoaded);
			this.FormWillBeLoad += new System.EventHandler(this.InventoryAdjustmentBill_FormWillBeLoad);
			this.Controls.SetChildIndex(this.InDate1, 0);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
			this.Controls.SetChildIndex(this.EdDoneIN, 0);
			this.Controls.SetChildIndex(this.securityComboBox1, 0);
			this.Controls.SetChildIndex(this.NmbRate, 0);
			this.Controls.SetChildIndex(this.SrhAgent1, 0);
			this.Controls.SetChildIndex(this.SrhAgAccount, 0);
			this.Controls.SetChildIndex(this.SrhStore1, 0);
			this.Controls.SetChildIndex(this.SrhCurrency, 0);
			this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
			this.Controls.SetChildIndex(this.BtBill1, 0);
			this.Controls.SetChildIndex(this.BtBill2, 0);
			this.Controls.SetChildIndex(this.BtPosted, 0);
			this.Controls.SetChildIndex(this.SrhCostCenter, 0);
			this.Controls.SetChildIndex(this.Lp1, 0);
			this.Controls.SetChildIndex(this.Lp2, 0);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			this.Controls.SetChildIndex(this.SrhBranch, 0);
			this.Controls.SetChildIndex(this.SrhProject, 0);
			this.Controls.SetChildIndex(this.NmbT1, 0);
			this.Controls.SetChildIndex(this.NmbT2, 0);
			this.Controls.SetChildIndex(this.NmbDiff, 0);
			this.Controls.SetChildIndex(this.BtCopy, 0);
			this.Controls.SetChildIndex(this.xtrDataTime1, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
			this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
			this.obdavoSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.EGBill1Items)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EGBill2Items)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

}
