/*
 * Opens the form that matches a record key and does a few related database jobs: it checks item
 * stock, kicks a cash drawer and runs stored procedures. Most openers take a Guide, an Id or both,
 * and look up the missing one in the record's table. When a Guide finds no row, the openers for
 * service bills, invoices and POS stores retry it as an Id. Every value put into a SQL string goes
 * through SqlText first. Bill and store type codes read from the database decide which form class
 * is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using StaticClasses;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Grid;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.DataEntry.Assets;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Service;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Tools;

namespace Dalratra.Classes
{
	public static partial class DatabaseVoids
	{
		/// <summary>
		/// Returns "" for null; otherwise doubles each backslash and each single quote so the value
		/// stays inside a quoted SQL literal, e.g. a'b\c becomes a''b\\c.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// With the UseFastReports setting on, shows a FastReports card template over an empty
		/// Items table. Otherwise opens the card designer with the same column list.
		/// </summary>
		private static void LoadItemsDesign(string MyID)
		{
			if (DatabaseProperties.GeneralProperties.GetBoolean("UseFastReports"))
			{
				var cardPrint = new FastCardPrint();
				cardPrint.TemplateName = "Barockey Cards";
				try
				{
					var itemsTable = new DataTable();
					var headerItems = "";
					foreach (var col in ItemsForBarcodeCols())
					{
						// A column name that has already been added is skipped, so the first
						// occurrence's caption wins.
						if (itemsTable.Columns.IndexOf(col.ColName) < 0)
						{
							headerItems = ProgramLanguage.MainTerm(col.ColText);
							itemsTable.Columns.Add(col.ColName).Caption = headerItems;
						}
					}
					// The table was just created, so this check always passes and the template
					// always gets exactly one blank row to lay out against.
					if (itemsTable.Rows.Count < 1)
						itemsTable.Rows.Add(itemsTable.NewRow());
					itemsTable.TableName = "Items";
					cardPrint.ShowMe(itemsTable);
				}
				catch (Exception)
				{ }
			}
			else
			{
				var cardDesign = new FrmCardDesign();
				cardDesign.ShowMe(ItemsForBarcodeCols(), "Items", Program.MainForm, MyID, Translator.Term("Items"));
			}
		}

		/// <summary>
		/// Shortcut that adds a string column with an empty format.
		/// </summary>
		private static void AddFld(ref List<ValueCol> Lst, string ClName, string ClTrm)
		{
			AddFld(ref Lst, ClName, ClTrm, ValueColType.StringCol, "");
		}

		private static void AddFld(ref List<ValueCol> Lst, string ClName, string ClTrm, ValueColType Tp, string FFormat)
		{
			var fld = new ValueCol();
			fld.ColName = ClName;
			fld.ColText = ClTrm;
			fld.MyType = Tp;
			fld.Fotmat = FFormat;
			Lst.Add(fld);
		}

		/// <summary>
		/// The mode code for the guide picks the form: 2 opens ScheduleReceivables, 1 opens
		/// SingleNotePaper, and any other value opens FrmNotePapre. Each form is named after the
		/// guide and keeps it under the "Guide" key before it is shown at OnKey.
		/// </summary>
		private static Form OpenNotePapre(string BGuide, Form MnFrm, string OnKey)
		{
			switch (DatabaseValues.NotePaperIsSingleMode(BGuide))
			{
				case 2:
					var receivables = new ScheduleReceivables();
					receivables.Name = BGuide;
					receivables.KeysToSave["Guide"] = BGuide;
					receivables.ShowMe(OnKey);
					return receivables;
				case 1:
					var singleNote = new SingleNotePaper();
					singleNote.Name = BGuide;
					singleNote.KeysToSave["Guide"] = BGuide;
					singleNote.ShowMe(OnKey);
					return singleNote;
				default:
					var notePaper = new FrmNotePapre();
					notePaper.Name = BGuide;
					notePaper.KeysToSave["Guide"] = BGuide;
					notePaper.ShowMe(OnKey);
					return notePaper;
			}
		}

		/// <summary>
		/// Does nothing unless the main connection is open and a cashbox port name is set. It opens
		/// the port with default serial settings, writes the single character with code 10 and
		/// closes the port. Any error from opening or writing is ignored.
		/// </summary>
		public static void OpenCashBox()
		{
			if (Statics.DataConnection.State == ConnectionState.Open)
			{
				var com = DatabaseProperties.CashboxPort;
				if (com.Length > 0)
				{
					var port = new SerialPort();
					port.PortName = com;
					try
					{
						port.Open();
						char kickChar = Convert.ToChar(10);
						string kickCmd = kickChar.ToString();
						port.Write(kickCmd);
						port.Close();
					}
					catch (Exception)
					{ }
				}
			}
		}

		private static Form OpenStockTransfare(string BGuide, string OnKey)
		{
			var frm = new EntryStockTransfer();
			return frm.ShowMe(BGuide, OnKey);
		}

		/// <summary>
		/// Returns null when both keys are empty or no service guide can be resolved.
		/// </summary>
		private static Form OpenServiceBill(string BGuide, string OnKey)
		{
			if(BGuide.Length == 0 && OnKey.Length == 0)
				return null;

			if(OnKey.Length > 0 && BGuide.Length == 0)
				BGuide = SpFun.GetString("Select Guide from Services where Id='" + SqlText(OnKey) + "';");
			
			// With no Id given and no service row having this Guide, the passed value is retried
			// as an Id. For example, BGuide "15" with OnKey "" becomes OnKey "15", and the Guide
			// is read from service Id 15.
			if(SpFun.NoText(OnKey))
				if(SpFun.GetNumber("Select Id from Services where Guide='" + SqlText(BGuide) + "';") == 0)
				{
					OnKey = BGuide;
					BGuide = SpFun.GetString("Select Guide from Services where Id='" + SqlText(OnKey) + "';");
				}

			if(SpFun.NoText(BGuide))
				return null;

			ServiceBill _frm = new ServiceBill();
			_frm.KeysToSave["Guide"] = BGuide;
			_frm.Name = BGuide;
			_frm.ShowMe(OnKey);
			return _frm;
		}

		private static Form OpenXtrInvoice(string BGuide, string OnKey, DateTime? OnDate)
		{
			return OpenXtrInvoice(BGuide, OnKey, OnDate,true);
		}

		/// <summary>
		/// Resolves the bill, then sends special bill types to their own commands; everything else
		/// opens in FrmBill. When ShowForm is false, the load and shown handlers run directly, so
		/// the caller gets a loaded form that is not on screen.
		/// </summary>
		public static DataForm OpenXtrInvoice(string BGuide, string OnKey, DateTime? OnDate,bool ShowForm)
		{
			if(BGuide.Length == 0 && OnKey.Length == 0)
				return null;

			// Unlike OpenServiceBill, the Guide is swapped into OnKey before the Id lookup, so the
			// next statement resolves its Guide from the Bills table.
			if (SpFun.NoText(OnKey) && !SpFun.NoText(BGuide))
				if (SpFun.GetNumber("Select Id from Bills where Guide='" + SqlText(BGuide) + "';") == 0)
				{
					OnKey = BGuide;
					BGuide = "";
				}

			if(OnKey.Length > 0 && BGuide.Length == 0)
				BGuide = SpFun.GetString("Select Guide from Bills where Id='" + SqlText(OnKey) + "';");

			// Type 10 passes both keys to PriceIncrease. Type 8 passes the bill's Id to
			// StockMaintenance. Type 9 passes the Ids of the bills whose Guides are BGuide and
			// OnKey. Type 2 passes only OnKey to Item_Offer. The result of RunCommand is cast to
			// DataForm.
			switch (DatabaseValues.BillType(BGuide))
			{
					case 10:
						return (DataForm)RunCommand("PriceIncrease", 0,BGuide,OnKey);
					case 8:
						return (DataForm)RunCommand("StockMaintenance", 0, SpFun.GetString("Select Id from Bills where Guide='" + SqlText(BGuide) + "';"), OnKey);
					case 9:
						return (DataForm)RunCommand("StockMaintenance", 0, SpFun.GetString("Select Id from Bills where Guide='" + SqlText(BGuide) + "';"), SpFun.GetString("Select Id from Bills where Guide='" + SqlText(OnKey) + "';"));
					case 2:
						return (DataForm)RunCommand("Item_Offer",0, OnKey,"");
			}
			if(SpFun.NoText(BGuide))
				return null;

			var _frm = new FrmBill();
			_frm.KeysToSave["Guide"] = BGuide;
			_frm.Name = BGuide;
			// A non-null OnDate becomes the default date for new entries on the bill.
			if (OnDate != null) _frm.InDate.DefaultValue = (DateTime) OnDate;
			if (ShowForm)
				_frm.ShowMe(OnKey);
			else
			{
				_frm.FrmBillXtr_FormWillBeLoad(_frm, null);
				_frm.DataForm_Shown(null, null);
			}			
			return _frm;
		}

		private static Form OpenAssetsBill(string BGuide, Form MFrm, string OnKey)
		{
			var assetsBill = new FrmAssetsBill();
			assetsBill.KeysToSave["Guide"] = BGuide;
			assetsBill.Name = BGuide;
			assetsBill.ShowMe(OnKey);
			return assetsBill;
		}

		/// <summary>
		/// Type-2 bills are sent to the Item_Offer command. In that case the FrmBorrowBillXtr built
		/// above is never shown.
		/// </summary>
		private static Form OpenBorrowInvoice(string BGuide, Form MnFrm, string OnKey, bool UseDefaults, DateTime? OnDate)
		{
			var borrowBill = new FrmBorrowBillXtr();
			if(OnKey.Length > 0 && BGuide.Length == 0)
				BGuide = SpFun.GetString("Select Guide from Bills where Id='" + SqlText(OnKey) + "';");
			if (DatabaseValues.BillType(BGuide) == 2)
				return (Form) RunCommand("Item_Offer", 0, OnKey, "");
			borrowBill.KeysToSave["Guide"] = BGuide;
			borrowBill.Name = BGuide;
			if (OnDate != null) borrowBill.InDate.DefaultValue = (DateTime)OnDate;
			borrowBill.ShowMe(OnKey);
			return borrowBill;
		}

		/// <summary>
		/// Reads the command's numeric Id by its Cmd text and passes that number, cast to
		/// ICardType, to the design loader with the command text and key.
		/// </summary>
		public static DataFormDesignLoader OpenDesignedForm(string Cmd, string OnKey)
		{
			int _id = (int)SpFun.GetNumber("Select Id FROM Commands WHERE Cmd='" + SqlText(Cmd) + "';");
			var loader = new DataFormDesignLoader();
			loader.QuickAccess((ICardType) _id, Cmd, OnKey);
			return loader;
		}

		/// <summary>
		/// The Cmd argument is compared with the Commands Id column. Returns null when no row
		/// matches; otherwise the reader is handed to the report loader already positioned on the
		/// matching row.
		/// </summary>
		public static FrmReportLoader OpenDesignedReport(string Cmd, yDataTable _constsDB)
		{
			TBReader cmdReader = SpFun.GetTBReader("Select RptCode from Commands where Id='" + SqlText(Cmd) + "';");
			if (!cmdReader.Read())
				return null;

			var reportLoader = new FrmReportLoader();
			reportLoader.ConstsDB = _constsDB;
			reportLoader.ShowMe(cmdReader);
			return reportLoader;
		}

		/// <summary>
		/// Resolves the store, builds the POS form class chosen by its StoreType and optionally
		/// hosts it in a tabbed window. Shp decides between showing the form and only preparing it.
		/// </summary>
		public static POS OpenPOS(string POSGuide, string OnKey, bool Shp,Form TrlFrm)
		{
			if(SpFun.NoText(POSGuide))
				POSGuide = SpFun.GetString("select Guide from Stores where Id='" + SqlText(OnKey) + "';");

			TBReader storeReader = SpFun.GetTBReader("select * from Stores where Guide='" + SqlText(POSGuide) + "';");
			// No store has this Guide, so POSGuide is retried as a store Id. OnKey is overwritten
			// with it, and that value also becomes CurrentGuide below.
			if(!storeReader.Read())
			{
				OnKey = POSGuide;
				POSGuide = SpFun.GetString("select Guide from Stores where Id='" + SqlText(OnKey) + "';");
				storeReader = SpFun.GetTBReader("select * from Stores where Guide='" + SqlText(POSGuide) + "';");
				if(!storeReader.Read())
					return null;
			}

			POS pos;
			// StoreType values 2 through 10 and 12 have dedicated forms. Any other value, 11
			// included, uses the base POS form.
			switch (storeReader.GetInt("StoreType"))
			{
				case 2:
					pos = new FrmPOS2();
					break;
				case 3:
					pos = new FrmPOS3();
					break;
				case 4:
					pos = new FrmPOS4();
					break;
				case 5:
					pos = new FrmPOS5();
					break;
				case 6:
					pos = new FrmPOS6();
					break;
				case 7:
					pos = new FrmPOS7();
					break;
				case 8:
					pos = new FrmPOS8();
					break;
				case 9:
					pos = new FrmPOS9();
					break;
				case 10:
					pos = new FrmPOS10();
					break;
				case 12:
					pos = new FrmPOS12();
					break;
				default:
					pos = new POS();
					break;
			}

			// A POSType above zero makes the POS a borderless MDI child at the top-left corner of
			// a tabbed window. TrlFrm is reused when given and must be a WindowWithTabs or the
			// cast throws; otherwise a new window named by the store Guide is shown first.
			if (storeReader.GetInt("POSType") > 0)
			{
				WindowWithTabs _frm;
				if(TrlFrm != null)
					_frm = (WindowWithTabs) TrlFrm;
				else
				{
					_frm = new WindowWithTabs();
					_frm.Name = POSGuide;
					_frm.ShowMe();
				}
				pos.MdiParent = _frm;
				pos.Location = new Point(0, 0);
				pos.FormBorderStyle = FormBorderStyle.None;
				pos.AutoSetMinSize = false;
				if(storeReader.GetBoolean("POSFullScreen"))
					_frm.WindowState = FormWindowState.Maximized;
			}
			pos.CurrentGuide = OnKey;
			// The form name and the saved "Site" key both hold the store Guide.
			pos.Name = pos.KeysToSave["Site"] = POSGuide;
			if (Shp)
				pos.ShowMe(OnKey);
			else
			{
				pos.Prepare();
				pos.DataForm_Shown(null, null);
			}
			return pos;
		}

		/// <summary>
		/// Each call creates a new DatabaseFactory and delegates to it.
		/// </summary>
		private static void UpdateDatabase(bool asQuick)
		{
			var DBFactory = new DatabaseFactory();
			DBFactory.UpdateDatabase(asQuick);
		}

		private static void BuildNewFinanceCycle()
		{
			var factory = new DatabaseFactory();
			factory.BuildNewFinanceCycle();
		}

		/// <summary>
		/// Applies language settings and shows the form as a child of the main window. This
		/// overload also brings it to the front before showing.
		/// </summary>
		public static void OpenRestriktedForm(ObdavoRibbonForm NFrm)
		{
			Voids.PrepareForLanguage(NFrm);
			NFrm.MdiParent = Program.MainForm;
			NFrm.BringToFront();
			NFrm.Show();
		}
		
		public static void OpenRestriktedForm(XtrForm NFrm)
		{
			Voids.PrepareForLanguage(NFrm);
			NFrm.MdiParent = Program.MainForm;
			NFrm.Show();
		}

		/// <summary>
		/// The Id and Guide are stored on the form before it is shown. The form is always shown
		/// owned by the main form: as a modal dialog when AsModal is set, otherwise modeless.
		/// </summary>
		public static void OpenRibbonForm(ObdavoRibbonForm NFrm, int iD, string Key1, bool AsModal)
		{
			Voids.PrepareForLanguage(NFrm);
			NFrm.LoadCurrenId = iD;
			NFrm.LoadCurrentGuide = Key1;
			if (Program.MainForm.CmbWindowsType.SelectedIndex > 0 && NFrm.IsMdiContainer)
			{
				if(AsModal)
					NFrm.ShowDialog(Program.MainForm);
				else
					NFrm.Show(Program.MainForm);
			}
			else
			{
				if(AsModal)
					NFrm.ShowDialog(Program.MainForm);
				else
					NFrm.Show(Program.MainForm);
			}
		}

		public static void OpenRibbonForm(ObdavoRibbonForm NFrm)
		{
			OpenRibbonForm(NFrm, 0, "", false);
		}

		public static void OpenRibbonForm(ObdavoRibbonForm NFrm, bool AsModal)
		{
			OpenRibbonForm(NFrm, 0, "", AsModal);
		}

		/// <summary>
		/// Sets the record to load, applies language settings and shows the form owned by the main
		/// form. The overload without a key passes "".
		/// </summary>
		public static object OpenNormalEnterData(FormDataEntry NFrm, string OnKey)
		{
			NFrm.CurrentGuide = OnKey;
			Voids.PrepareForLanguage(NFrm);
			NFrm.Show(Program.MainForm);
			return NFrm;
		}

		public static object OpenNormalEnterData(FormDataEntry NFrm)
		{
			OpenNormalEnterData(NFrm, "");
			return NFrm;
		}

		/// <summary>
		/// Shortest overload: no invoice, no dimension Ids, no messages, and the message output is
		/// discarded.
		/// </summary>
		public static byte CheckItmQuantity(int InvSide, string Itm, double Qty, bool CkeckBalance, bool CheckLimit, string Store, int Unt,bool readRvs, string billType)
		{
			var msg = "";
			return CheckItmQuantity(InvSide, Itm, Qty, CkeckBalance, CheckLimit, Store, Unt, "", false, false, 0, false, "", "", "", "", "", "", out msg, false, readRvs, billType);
		}

		/// <summary>
		/// Passes UpdateData as true, zero ToDate and expiry, no batch code, no unposted check and
		/// no excluded bill.
		/// </summary>
		public static byte CheckItmQuantity(int InvSide, string Itm, double Qty, bool CkeckBalance, bool CheckLimit, string Store, int Unt, string InvID, bool _checkInnerStores, bool _checkReservedGoods, double _billDateValue, bool _showMsg, string CostID, string CatID1, string CatID2, string CatID3, string CatID4, string CatID5, out string QMsg, bool _forceCheck, bool readRvs, string billType)
		{
			return CheckItmQuantity(InvSide, Itm, Qty, CkeckBalance, CheckLimit, Store, Unt, InvID, _checkInnerStores, _checkReservedGoods, _billDateValue, _showMsg, CostID, CatID1, CatID2, CatID3, CatID4, CatID5, out QMsg, true, 0, _forceCheck, 0, "", false, "", readRvs, billType);
		}

		/// <summary>
		/// Returns 3 when the item key is shorter than five characters or the item is missing.
		/// Returns 1 when CkeckBalance is set and the balance would go negative. Returns 2 when
		/// CheckLimit is set and the balance would fall below the stock limit. Otherwise returns 0,
		/// even when QMsg has been set.
		/// </summary>
		public static byte CheckItmQuantity(int InvSide, string Itm, double Qty, bool CkeckBalance, bool CheckLimit, string Store, int Unt, string InvID, bool _checkInnerStores, bool _checkReservedGoods, double _billDateValue, bool _showMsg, string CostID, string CatID1, string CatID2, string CatID3, string CatID4, string CatID5, out string QMsg, bool UpdateData, double ToDate, bool _forceCheck, int ExprDate, string ptchCode, bool _checkUnPosted, string _exBill, bool readRvs, string billType)
		{
			double _factor;
			QMsg = "";
			if (Itm.Length < 5)
				return 3;

			// Admin-group users skip the check unless Bool1 is set on the NoItemsBalanceMsg
			// program message.
			if (Statics.IsAdminGroup && !DatabaseProperties.ProgramMessages["NoItemsBalanceMsg"].Bool1)
				return 0;

			_factor = DatabaseValues.GetItemFactor(Itm, Unt);
			if(_forceCheck)
				CheckLimit = CkeckBalance = _showMsg = true;

			TBReader itemReader = SpFun.GetTBReader("Select * from Items where Guide='" + SqlText(Itm) + "' ");
			if(!itemReader.Read())
				return 3;
			// Without forcing, the balance is checked only for outgoing movements (InvSide below
			// zero) of items whose AllowMinus is above zero.
			if(_forceCheck || (InvSide < 0 && itemReader.GetInt("AllowMinus") > 0))
			{
				if(Itm.Length > 0)
				{
					double QBal;
					// With a store key longer than five characters, the balance is computed per
					// invoice and store. Each cost, category and batch filter is cleared when the
					// item does not track it or it does not exist, so that dimension does not
					// narrow the balance.
					if(Store.Length > 5)
					{
						if (!itemReader.GetBoolean("MyCost") || !itemReader.GetBoolean("CostExists"))
							CostID = "";
						if (!itemReader.GetBoolean("MyCat1") || !itemReader.GetBoolean("CatExists1"))
							CatID1 = "";
						if (!itemReader.GetBoolean("MyCat2") || !itemReader.GetBoolean("CatExists2"))
							CatID2 = "";
						if (!itemReader.GetBoolean("MyCat3") || !itemReader.GetBoolean("CatExists3"))
							CatID3 = "";
						if (!itemReader.GetBoolean("MyCat4") || !itemReader.GetBoolean("CatExists4"))
							CatID4 = "";
						if (!itemReader.GetBoolean("MyCat5") || !itemReader.GetBoolean("CatExists5"))
							CatID5 = "";
						if (!itemReader.GetBoolean("MyPtch") || !itemReader.GetBoolean("PtchExists"))
							ptchCode = "";

						QBal = DatabaseValues.ItemBalancesByInvoice(Itm, Store, InvID, Unt, _checkInnerStores, _checkReservedGoods, _billDateValue, CostID, CatID1, CatID2, CatID3, CatID4, CatID5, UpdateData, ToDate, ExprDate, ptchCode, _checkUnPosted, InvSide, _exBill,readRvs, billType, "");
					}
					else
						QBal = DatabaseValues.ItemBalance(Itm);

					// InvSide 0 also subtracts. For example, a balance of 3 with Qty 5 going out
					// gives -2, which is below -0.0001 and triggers the no-balance case.
					if(InvSide > 0)
						QBal += EnCoding.Val(Qty);
					else
						QBal -= EnCoding.Val(Qty);
					if(QBal < -0.0001)
					{
						if(_showMsg)
							SpFun.MsgBox("NoItemsBalanceMsg");

						QMsg = "NoItemsBalanceMsg";
						if(CkeckBalance)
							return 1;

					}
					else if(DatabaseProperties.DataItemsLimits.GetItem(Itm, Store).MinQty - QBal > 0.0001)
					{
						if(_showMsg)
							SpFun.MsgBox("NoEnoughItemsMsg");

						QMsg = "NoEnoughItemsMsg";
						if(CheckLimit)
							return 2;

					}
					
				}
			}
			return 0;
		}

		/// <summary>
		/// Runs two procedures in the schema named by the "demoDatabase" term, passing 3600 as the
		/// execution limit, and shows a message if they fail. UpdateServerDateParts runs afterwards
		/// either way, and its errors are ignored.
		/// </summary>
		public static void UpdateEntries()
		{
			string procedures = @"Call " + Translator.Term("demoDatabase") + @".LoadEntriesAndFields();Call " + Translator.Term("demoDatabase") + @".LoadItemsLimit();";

			try
			{
				DataFunctions.ExcuteThis(procedures, 3600);
			}
			catch(Exception)
			{
				SpFun.MsgBox("dataErrorProcedure");
			}
			try
			{
				DataFunctions.ExcuteThis("Call UpdateServerDateParts();");
			}
			catch
			{ }
		}

		/// <summary>
		/// Recalculates the user's group level first, then posts the group–user pair with a code
		/// built from both Guides and USBd.
		/// </summary>
		public static void UpdateGruop(string USBd, string GroupGuide, string UserGuide)
		{
			DataFunctions.ExcuteThis("Call CalculateGroupLevel('" + SqlText(UserGuide) + "');");
			DataFunctions.ExcuteThis(@"Call PostGroupOrUser('" + SqlText(GroupGuide) + @"','" + SqlText(UserGuide) + @"','" + SqlText(EnCoding.GroupCoding(GroupGuide, UserGuide, USBd)) + "');");
		}

		public static void BuildManufactureQry(string BGuide)
		{
			BuildManufactureQry(BGuide, null);
		}
	}
}
