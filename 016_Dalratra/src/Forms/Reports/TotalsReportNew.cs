/*
 * Shows ledger movements in a grid with a running balance. The rows are filtered by the base
 * report's date and source conditions and by the selections in several tree combo boxes. When the
 * form is shown, the account combo is either filled with every account or set to the single
 * account in LoadCurrentGuide, and then the report loads. ResetCondition rebuilds the shared
 * lcCondtn string, RpData turns it into a query, and LoadData adds one grid row per returned data
 * row. LoadData can tag a row's first cell with an MvInfo naming its bill, bond or ledger entry,
 * which the go-to-transaction menu item reads to open that record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.ViewData;
using Dalratra.Controls.ViewData;
using ObdavoReportView = Dalratra.Controls.ViewData.ObdavoReportView;

namespace Dalratra.Forms.Reports
{
	public partial class TotalsReportNew : Dalratra.Forms.Inherits.FrmMainReport
	{
		#region Members

		/// <summary>
		/// Background color of obdavoPanel1, captured in the Load handler.
		/// </summary>
		private System.Drawing.Color TotClr;
		/// <summary>
		/// Combined filter condition. ResetCondition rebuilds it before each load and RpData reads
		/// it, so the two must run in that order.
		/// </summary>
		private string lcCondtn;

		#endregion

		#region Forms

		public TotalsReportNew()
		{
			
			lcCondtn = "";
			InitializeComponent();
			// Grid context-menu item that opens the transaction behind the selected row.
			eGrd.AddMenu(Translator.Term(TermsWords.GoToTransaction), Translator.Term(BtnTag.GoToTransaction)).Click += new EventHandler(AgentStatementNew_Click);
		}

		private void FrmTotalsReport_SizeChanged(object sender, EventArgs e)
		{
			SetCmbLft();
		}

		private void FrmTotalsReport_RightToLeftChanged(object sender, EventArgs e)
		{
			SetCmbLft();
		}

		/// <summary>
		/// CustomLeft is the form's Left plus an offset, so it has to be recomputed when the form
		/// moves as well as when it resizes or flips direction. In right-to-left layout it is
		/// measured from the right edge: with Left 100, Width 884 and a 164-wide CmbAccount,
		/// CustomLeft = 100 + (884 - 164 - 50) = 770. Left-to-right layout uses fixed offsets of
		/// 25, 412 and 661 per column of combos.
		/// </summary>
		private void SetCmbLft()
		{
			if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
			{
				CmbAccount.CustomLeft = Left + (Width - (CmbAccount.Width) - 50);
				CmbGroup.CustomLeft = Left + (Width - (CmbGroup.Width) - 50);
				CmbProject.CustomLeft = Left + (Width - (CmbProject.Width) - CmbProject.Left - 50 - PnlOptions.Width);
				CmbStore.CustomLeft = Left + (Width - (CmbStore.Width) - CmbStore.Left - 50 - PnlOptions.Width);
				CmbBranch.CustomLeft = Left + (Width - (CmbBranch.Width) - CmbBranch.Left - 50 - PnlOptions.Width);
				CmbCostCenter.CustomLeft = Left + (Width - (CmbCostCenter.Width) - CmbCostCenter.Left - 50 - PnlOptions.Width);
			}
			else
			{
				CmbAccount.CustomLeft = Left + 25;
				CmbGroup.CustomLeft = Left + 25;
				CmbProject.CustomLeft = Left + 412;
				CmbStore.CustomLeft = Left + 412;
				CmbBranch.CustomLeft = Left + 661;
				CmbCostCenter.CustomLeft = Left + 661;
			}
		}

		private void FrmTotalsReport_LocationChanged(object sender, EventArgs e)
		{
			SetCmbLft();
		}

		/// <summary>
		/// Does nothing unless a cell is selected, the grid has columns, and column 0 of that row
		/// holds the MvInfo set by LoadData. An empty SourceGuide also stops it.
		/// </summary>
		private void AgentStatementNew_Click(object sender, EventArgs e)
		{
			if (eGrd.Details.SelectedCells.Count > 0)
			{
				if (eGrd.Details.Cols.Count > 0)
				{
					if (eGrd.Details.Cells[eGrd.Details.SelectedCells[0].RowIndex, 0].AuxValue != null)
					{
						MvInfo Inf = (MvInfo)eGrd.Details.Cells[eGrd.Details.SelectedCells[0].RowIndex, 0].AuxValue;
						if (Inf.SourceGuide.Length > 0)
							GotoTran(Inf.SourceTypeGuide, Inf.SourceGuide, Inf.Type);
					}
				}
			}
		}

		/// <summary>
		/// Bills and bonds are opened by both type guide and key, while ledger entries are opened
		/// by key alone. Any other SourceType value opens nothing.
		/// </summary>
		private void GotoTran(string TrTp, string TrKy, Dalratra.Classes.SourceType Tp)
		{
			switch (Tp)
			{
				case (Dalratra.Classes.SourceType.Bill):
					DatabaseVoids.RunCommand("Bill", 0, TrTp, TrKy);
					break;
				case (Dalratra.Classes.SourceType.Bond):
					DatabaseVoids.RunCommand("Bond", 0, TrTp, TrKy);
					break;
				case (Dalratra.Classes.SourceType.Entry):
					DatabaseVoids.RunCommand("LedgerEntries", 0, TrKy, "");
					break;
			}
		}

		/// <summary>
		/// For users outside the admin group, the same allowed-groups fragment is passed as both
		/// the first and the third query argument. Admins get an empty fragment, so no group limit
		/// applies.
		/// </summary>
		private DataTable RpData()
		{
			string Grp = "";

			if (!DatabaseValues.IsAdminGroup)
				Grp = " And iGroup In (Select guide from " + StaticStatements.UserAllowedGroup + ") ";

			string Qry = StaticStatements.TotalsStatementReport(Grp, lcCondtn, Grp);

			return SpFun.GetTable(Qry, DataAccessingType.OpenNewData);
		}

		/// <summary>
		/// With a preset account, only that account is added, as "code: name", before loading.
		/// Otherwise the combo's items are taken from the first column of the account list.
		/// InSearch stays true while the items are replaced.
		/// </summary>
		private void GeneralLadgerNew_Shown(object sender, EventArgs e)
		{
			if (LoadCurrentGuide.Length > 0)
			{
				CmbAccount.AddItem(
						DatabaseValues.AccountCode(LoadCurrentGuide) + ": " +
						DatabaseValues.AccountName(LoadCurrentGuide),
						LoadCurrentGuide);
				LoadMyReport();
			}
			else
			{
				CmbAccount.InSearch = true;

				List<string> Items = new List<string>();
				DataTable DT = SpFun.GetTable(StaticStatements.AccountCodeName, DataAccessingType.DefaultData);
				foreach (DataRow DR in DT.Rows)
				{
					Items.Add(DR[0].ToString());
				}
				CmbAccount.MyItems = Items;

				CmbAccount.InSearch = false;
				LoadMyReport();
			}
		}

		/// <summary>
		/// Every non-empty part is wrapped in parentheses and joined through AddCondition, and
		/// empty parts are skipped so they add no filter. The account-security clause is added for
		/// every non-admin user, whatever the selections.
		/// </summary>
		private void ResetCondition()
		{
			lcCondtn = "";

			string lcCondtnDat = DateCondition.Trim();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			lcCondtnDat = DataSourceCondition.Trim();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			lcCondtnDat = CmbAccount.LoadCondition();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			lcCondtnDat = CmbBranch.LoadCondition();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			lcCondtnDat = CmbCostCenter.LoadCondition();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			if (!DatabaseValues.IsAdminGroup)
			{
				AddCondition(ref lcCondtn, "(iAccount In (Select Ar3.Guide From THEACCOUNTS2012 Ar3 Join " + StaticStatements.AccountsGroupsKindsSecurity + " On interest = Ar3.igroup and SourceType = " + DatabaseValues.SecurityLevel(Dalratra.SearchControlType.Accounts).ToString() + ") )");
			}

			lcCondtnDat = CmbGroup.LoadCondition();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			lcCondtnDat = CmbProject.LoadCondition();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");

			lcCondtnDat = CmbStore.LoadCondition();
			if (lcCondtnDat.Length > 0)
				AddCondition(ref lcCondtn, "( " + lcCondtnDat + " )");
		}

		/// <summary>
		/// Field choices must be registered before the report source is loaded or any data is read.
		/// </summary>
		private void FrmTotalsReport_Load(object sender, EventArgs e)
		{
			LoadCols();
			TotClr = this.obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor;
			LoadReportSource();
			ChkOptions.Hide();
		}

		/// <summary>
		/// Balance is a running total in the order the query returns rows: debits add to it and
		/// credits subtract. A row's source is the bond if BondGuide has text, otherwise the bill
		/// if BillGuide has text, otherwise the ledger entry.
		/// </summary>
		private void LoadData(ObdavoReportView.ReportGrid Tv)
		{
			Tv.Rows.Clear();

			double Balance = 0;

			foreach (DataRow DR in RpData().Rows)
			{
				MvInfo Inf = new MvInfo();
				Inf.SourceTypeGuide = SpFun.CString(DR["SourceType"]);
				if (!SpFun.NoText(DR["BondGuide"]))
				{
					Inf.Type = Dalratra.Classes.SourceType.Bond;
					Inf.SourceGuide = SpFun.CString(DR["BondGuide"]);
				}
				else if (!SpFun.NoText(DR["BillGuide"]))
				{
					Inf.Type = Dalratra.Classes.SourceType.Bill;
					Inf.SourceGuide = SpFun.CString(DR["BillGuide"]);
				}
				else
				{
					Inf.Type = Dalratra.Classes.SourceType.Entry;
					Inf.SourceGuide = SpFun.CString(DR["LedgerGuide"]);
				}

				iGRow Row = Tv.Rows.Add();
				foreach (iGCol Col in Tv.Cols)
				{
					switch (Col.Key)
					{
						case "DebitP":
							// Only a positive DebitP is shown. If the row's currency differs from
							// the selected one, the Debit column is divided by the rate instead:
							// Debit 500 at rate 5 shows 100 and adds 100 to Balance.
							if (SpFun.CNumber(DR[Col.Key]) > 0)
							{
								if (DR["currency"].ToString() != SrhCurrency.Value)
								{
									Row.Cells[Col.Index].Value = NumberToShow(Convert.ToDouble(DR["Debit"])/NmbRate.Number);
									Balance += (Convert.ToDouble(DR["Debit"])/NmbRate.Number);
								}
								else
								{
									Row.Cells[Col.Index].Value = NumberToShow(Convert.ToDouble(DR[Col.Key]));
									Balance += Convert.ToDouble(DR[Col.Key]);
								}
								// The Balance cell is written by key, so column order does not
								// matter. Rows with neither a positive debit nor a positive credit
								// leave it blank.
								if (Tv.Cols.KeyExists("Balance"))
									Row.Cells["Balance"].Value = Balance.ToString(DatabaseProperties.ValuesFormat);
							}
							break;
						case "CreditP":
							// Mirrors the debit case, but subtracts from Balance.
							if (SpFun.CNumber(DR[Col.Key]) > 0)
							{
								if (DR["currency"].ToString() != SrhCurrency.Value)
								{
									
									Row.Cells[Col.Index].Value = NumberToShow(Convert.ToDouble(DR["Credit"])/NmbRate.Number);
									Balance -= (Convert.ToDouble(DR["Credit"])/NmbRate.Number);
								}
								else
								{
									Row.Cells[Col.Index].Value = NumberToShow(Convert.ToDouble(DR[Col.Key]));
									Balance -= Convert.ToDouble(DR[Col.Key]);
								}
								if (Tv.Cols.KeyExists("Balance"))
									Row.Cells["Balance"].Value = Balance.ToString(DatabaseProperties.ValuesFormat);
							}
							break;
						case "Debit":
						case "Credit":
							Row.Cells[Col.Index].Value = NumberToShow(Convert.ToDouble(DR[Col.Key]));
							break;
						case "NumberTemp":
							Row.Cells[Col.Index].Value = Convert.ToDouble(DR[Col.Key]).ToString(DatabaseProperties.RateFormat);
							break;
						// Both of these columns are filled from other cases, so they are skipped
						// here.
						case "Balance":
						case "SourceTypeNumber":
							break;
						case "Date2":
							Row.Cells[Col.Index].Value = Convert.ToDateTime(DR[Col.Key]).ToString(DatabaseProperties.DateFormat);
							break;
						case "ttTubs":
							if (!SpFun.NoText(DR[Col.Key]))
								Row.Cells[Col.Index].Value = DR["CustomerCode"].ToString() + ": " + DR["CstmName1"].ToString();
							break;
						case "Branch":
							if (!SpFun.NoText(DR[Col.Key]))
								Row.Cells[Col.Index].Value = DR["CustomerCode2"].ToString() + ": " + DR["NCstmName1"].ToString();
							break;
						case "CostCenter":
							if (!SpFun.NoText(DR[Col.Key]))
								Row.Cells[Col.Index].Value = DR["CustomerCode3"].ToString() + ": " + DR["ACstmName1"].ToString();
							break;
						// Columns without a key get no value.
						case null:
							break;
						case "CreateDate":
							Row.Cells[Col.Index].Value = DR["CreateTime"];
							break;
						case "RevenueDebit":
						case "RevenueCredit":
							if (!SpFun.NoText(DR["RevenueTypeName"]))
								Row.Cells[Col.Index].Value = DR[Col.Key];
							break;
						case "Flag":
							break;
						// The label falls back in three steps: RevenueTypeName with the SourceType
						// number, then TrKindName with KeyShow, then the translated general-entry
						// term with ShowType. The chosen number goes into the SourceTypeNumber
						// column if that column exists.
						case "SourceType":
							int x = 0;
							string sType = DR["RevenueTypeName"].ToString();
							x = (int)SpFun.CNumber(DR["SourceType"]);
							if (sType.Length == 0)
							{
								sType = DR["TrKindName"].ToString();
								x = (int)SpFun.CNumber(DR["KeyShow"]);
							}
							if (sType.Length == 0)
							{
								sType = Translator.Term(TermsWords.GeneralEntry);
								x = (int)SpFun.CNumber(DR["ShowType"]);
							}
							Row.Cells[Col.Index].Value = sType;
							if (Tv.Cols.KeyExists("SourceTypeNumber"))
								Row.Cells["SourceTypeNumber"].Value = x;
							break;
						default:
							Row.Cells[Col.Index].Value = DR[Col.Key];
							break;
					}
				}
				// The first cell holds the MvInfo that the go-to-transaction handler reads.
				if (Tv.Cols.Count > 0)
					Row.Cells[0].AuxValue = Inf;
			}
		}

		/// <summary>
		/// The condition is rebuilt first, so the query matches the current selections, then the
		/// columns, then the data.
		/// </summary>
		private void LoadMyReport()
		{
			ResetCondition();
			LoadCols(eGrd);
			LoadData(eGrd.Details);
		}

		/// <summary>
		/// Each choice is a field key, a caption word and a default visibility.
		/// </summary>
		private void LoadCols()
		{
			ChkFields.AddChoice("DebitP", "Debit", true);
			ChkFields.AddChoice("CreditP", "Credit", true);
			ChkFields.AddChoice("Date2", "Date", true);
			ChkFields.AddChoice("Balance", "Balance", true);

			ChkFields.AddChoice("SourceType", "Hidden", true);
			ChkFields.AddChoice("SourceTypeNumber", "Hidden", true);

			ChkFields.AddChoice("ttTubs", "ttTubs", false);
			ChkFields.AddChoice("Branch", "Branch", false);
			ChkFields.AddChoice("CostCenter", "CostCenter", false);
			ChkFields.AddChoice("LedgerDescription", "Description", false);
			ChkFields.AddChoice("DepartmentName", "TheDepartmentName", false);
			ChkFields.AddChoice("NumberTemp", "NumberTemp", false);
			ChkFields.AddChoice("Debit", "CNmDebit", false);
			ChkFields.AddChoice("Credit", "CNmCredit", false);
			ChkFields.AddChoice("CreateDate", "CreateDate", true);
			ChkFields.AddChoice("RevenueDebit", "DebitRevenue", true);
			ChkFields.AddChoice("RevenueCredit", "CreditRevenue", true);
		}

		private void FrmTotalsReport_ReportWillLoad(object sender, EventArgs e)
		{
			LoadMyReport();
		}

		/// <summary>
		/// Builds the printed header: the title is centered in bold 12-point blue, account and
		/// currency go to the near side, and the date range goes to the far side. Each line is
		/// added only when its control has a value.
		/// </summary>
		private void FrmTotalsReportNew_ReportWillBeView(object sender, EventArgs e)
		{
			if (Tv == null)
				return;
			Tv.ClearMyControls();
			Font tfont = new Font(this.Font.Name, 12, FontStyle.Bold);
			Tv.AddHeaderText(this.Text, SideControl.Middle, tfont, Color.Blue);
			if (CmbAccount.Text.Length > 0)
				Tv.AddHeaderText(LpAcc.Text + ": " + CmbAccount.Text, SideControl.Near, CmbAccount.Font, CmbAccount.ForeColor);

			if (SrhCurrency.Text.Length > 0)
				Tv.AddHeaderText(SrhCurrency.LabelText + ": " + SrhCurrency.Text, SideControl.Near, SrhCurrency.Font, SrhCurrency.ForeColor);

			if (EDFDate.Value != null)
				Tv.AddHeaderText(EDFDate.LabelText + ": " + EDFDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDFDate.Font, EDFDate.ForeColor);

			if (EDToDate.Value != null)
				Tv.AddHeaderText(EDToDate.LabelText + ": " + EDToDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDToDate.Font, EDToDate.ForeColor);
		}
		#endregion

		#region Designer
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Field
		/// <summary>
		/// Filter combos whose selections ResetCondition turns into conditions.
		/// </summary>
		private TreeComboBox CmbGroup;
		private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
		private TreeComboBox CmbAccount;
		private Dalratra.Controls.Ribbon.ObdavoLabel LpAcc;
		private TreeComboBox CmbCostCenter;
		private TreeComboBox CmbBranch;
		private TreeComboBox CmbProject;
		private TreeComboBox CmbStore;
		#endregion

		/// <summary>
		/// Places the group and account combos in PnlOptions and the other four in PnlButtons, and
		/// sets the field each combo filters through SaveInField. It also tells the base report
		/// which fields hold the date, source, posted state and security level, and wires the
		/// form's layout and report events.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TotalsReportNew));
			this.CmbGroup = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
			this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.CmbAccount = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
			this.LpAcc = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.CmbCostCenter = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
			this.CmbBranch = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
			this.CmbProject = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
			this.CmbStore = new Dalratra.Controls.EnterData.ViewData.TreeComboBox();
			this.PnlReport.SuspendLayout();
			this.PnlView.SuspendLayout();
			this.Sp2.Panel1.SuspendLayout();
			this.Sp2.SuspendLayout();
			this.PnlOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).BeginInit();
			this.PnlButtons.SuspendLayout();
			this.Sp1.Panel1.SuspendLayout();
			this.Sp1.Panel2.SuspendLayout();
			this.Sp1.SuspendLayout();
			this.obdavoPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			this.SuspendLayout();
			// 
			// PnlOptions
			// 
			this.PnlOptions.Controls.Add(this.CmbGroup);
			this.PnlOptions.Controls.Add(this.obdavoLabel3);
			this.PnlOptions.Controls.Add(this.CmbAccount);
			this.PnlOptions.Controls.Add(this.LpAcc);
			this.PnlOptions.Controls.SetChildIndex(this.EDFDate, 0);
			this.PnlOptions.Controls.SetChildIndex(this.EDToDate, 0);
			this.PnlOptions.Controls.SetChildIndex(this.NmbRate, 0);
			this.PnlOptions.Controls.SetChildIndex(this.SrhCurrency, 0);
			this.PnlOptions.Controls.SetChildIndex(this.LpAcc, 0);
			this.PnlOptions.Controls.SetChildIndex(this.CmbAccount, 0);
			this.PnlOptions.Controls.SetChildIndex(this.obdavoLabel3, 0);
			this.PnlOptions.Controls.SetChildIndex(this.CmbGroup, 0);
			this.SrhCurrency.TabIndex = 4;
			this.NmbRate.TabIndex = 5;
			this.EDToDate.TabIndex = 3;
			this.EDFDate.TabIndex = 2;
			// 
			// ChkFields
			// 
			this.ChkFields.Visible = true;
			// 
			// ChkOptions
			// 
			this.ChkOptions.TabIndex = 0;
			// 
			// ChkReportSources
			// 
			this.ChkReportSources.TabIndex = 1;
			// 
			// PnlButtons
			// 
			this.PnlButtons.Controls.Add(this.CmbCostCenter);
			this.PnlButtons.Controls.Add(this.CmbBranch);
			this.PnlButtons.Controls.Add(this.CmbProject);
			this.PnlButtons.Controls.Add(this.CmbStore);
			this.PnlButtons.TabIndex = 1;
			this.PnlButtons.Controls.SetChildIndex(this.CmbStore, 0);
			this.PnlButtons.Controls.SetChildIndex(this.CmbProject, 0);
			this.PnlButtons.Controls.SetChildIndex(this.CmbBranch, 0);
			this.PnlButtons.Controls.SetChildIndex(this.CmbCostCenter, 0);
			// 
			// eGrd
			// 
			this.eGrd.HeaderVisible = true;
			// 
			// CmbGroup
			// 
			this.CmbGroup.AutoSetButtonLocation = false;
			this.CmbGroup.CaptionLenght = 18;
			this.CmbGroup.CaptionWidth = 125;
			this.CmbGroup.ControlsType = Dalratra.SearchControlType.Groups;
			this.CmbGroup.CustomLeft = 0;
			this.CmbGroup.CustomTop = 54;
			this.CmbGroup.Id = "79839bfc-33f5-4b7c-8ce5-61bf7dc3e7aa";
			this.CmbGroup.IsNeeded = false;
			this.CmbGroup.IsUnique = false;
			this.CmbGroup.LabelAreaWidthTemplate = "";
			this.CmbGroup.Location = new System.Drawing.Point(13, 70);
			this.CmbGroup.MainControl = this.PnlOptions;
			this.CmbGroup.MinimumSize = new System.Drawing.Size(100, 21);
			this.CmbGroup.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbGroup.MyItems")));
			this.CmbGroup.Name = "CmbGroup";
			this.CmbGroup.PassChar = '\0';
			this.CmbGroup.SaveInField = "igroup";
			this.CmbGroup.Size = new System.Drawing.Size(164, 21);
			this.CmbGroup.TabIndex = 1;
			this.CmbGroup.TakeAll = true;
			this.CmbGroup.TextEditorWidth = 158;
			this.CmbGroup.Value = "";
			this.CmbGroup.ValueKey = "";
			this.CmbGroup.Visible = false;
			this.CmbGroup.Word = "";
			// 
			// obdavoLabel3
			// 
			this.obdavoLabel3.Id = "d55c6deb-b415-40c5-88d1-abea865c9fc8";
			this.obdavoLabel3.Location = new System.Drawing.Point(9, 51);
			this.obdavoLabel3.Name = "obdavoLabel3";
			this.obdavoLabel3.Size = new System.Drawing.Size(203, 19);
			this.obdavoLabel3.TabIndex = 36;
			this.obdavoLabel3.Text = "obdavoLabel3";
			this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.obdavoLabel3.Visible = false;
			this.obdavoLabel3.Word = "Group";
			// 
			// CmbAccount
			// 
			this.CmbAccount.AutoSetButtonLocation = false;
			this.CmbAccount.CaptionLenght = 18;
			this.CmbAccount.CaptionWidth = 125;
			this.CmbAccount.ControlsType = Dalratra.SearchControlType.Accounts;
			this.CmbAccount.CustomLeft = 0;
			this.CmbAccount.CustomTop = 54;
			this.CmbAccount.Id = "active";
			this.CmbAccount.IsNeeded = false;
			this.CmbAccount.IsUnique = false;
			this.CmbAccount.LabelAreaWidthTemplate = "";
			this.CmbAccount.Location = new System.Drawing.Point(13, 28);
			this.CmbAccount.MainControl = this.PnlOptions;
			this.CmbAccount.MinimumSize = new System.Drawing.Size(100, 21);
			this.CmbAccount.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbAccount.MyItems")));
			this.CmbAccount.Name = "CmbAccount";
			this.CmbAccount.PassChar = '\0';
			this.CmbAccount.SaveInField = "Account";
			this.CmbAccount.Size = new System.Drawing.Size(164, 21);
			this.CmbAccount.TabIndex = 0;
			this.CmbAccount.TakeAll = false;
			this.CmbAccount.TextEditorWidth = 158;
			this.CmbAccount.Value = "";
			this.CmbAccount.ValueKey = "";
			this.CmbAccount.Word = "";
			// 
			// LpAcc
			// 
			this.LpAcc.Id = "95f27870-6a8c-4ed1-95e4-0bd95ef2fd30";
			this.LpAcc.Location = new System.Drawing.Point(9, 7);
			this.LpAcc.Name = "LpAcc";
			this.LpAcc.Size = new System.Drawing.Size(203, 19);
			this.LpAcc.TabIndex = 34;
			this.LpAcc.Text = "Account :";
			this.LpAcc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.LpAcc.Word = "Account";
            // 
            // CmbCostCenter
            // 
            this.CmbCostCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbCostCenter.AutoSetButtonLocation = false;
            this.CmbCostCenter.CaptionLenght = 18;
            this.CmbCostCenter.CaptionWidth = 125;
            this.CmbCostCenter.ControlsType = Dalratra.SearchControlType.CostCenters;
            this.CmbCostCenter.CustomLeft = 0;
            this.CmbCostCenter.CustomTop = 54;
            this.CmbCostCenter.Id = "3a7c227a-2241-4c65-9bb2-2e2faf03b890";
            this.CmbCostCenter.IsNeeded = false;
            this.CmbCostCenter.IsUnique = false;
            this.CmbCostCenter.LabelAreaWidthTemplate = "";
            this.CmbCostCenter.Location = new System.Drawing.Point(382, 13);
            this.CmbCostCenter.MainControl = this.PnlButtons;
            this.CmbCostCenter.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbCostCenter.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbCostCenter.MyItems")));
            this.CmbCostCenter.Name = "CmbCostCenter";
            this.CmbCostCenter.PassChar = '\0';
            this.CmbCostCenter.SaveInField = "CostCenter";
            this.CmbCostCenter.Size = new System.Drawing.Size(204, 21);
            this.CmbCostCenter.TabIndex = 2;
            this.CmbCostCenter.TakeAll = true;
            this.CmbCostCenter.TextEditorWidth = 198;
            this.CmbCostCenter.Value = "";
            this.CmbCostCenter.ValueKey = "";
            this.CmbCostCenter.Word = "CostCenter";
            // 
            // CmbBranch
            // 
            this.CmbBranch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbBranch.AutoSetButtonLocation = false;
            this.CmbBranch.CaptionLenght = 18;
            this.CmbBranch.CaptionWidth = 125;
            this.CmbBranch.ControlsType = Dalratra.SearchControlType.Branches;
            this.CmbBranch.CustomLeft = 0;
            this.CmbBranch.CustomTop = 54;
            this.CmbBranch.Id = "e101b417-f04a-4595-9b88-eaa1ecddea96";
            this.CmbBranch.IsNeeded = false;
            this.CmbBranch.IsUnique = false;
            this.CmbBranch.LabelAreaWidthTemplate = "";
            this.CmbBranch.Location = new System.Drawing.Point(382, 46);
            this.CmbBranch.MainControl = this.PnlButtons;
            this.CmbBranch.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbBranch.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbBranch.MyItems")));
            this.CmbBranch.Name = "CmbBranch";
            this.CmbBranch.PassChar = '\0';
            this.CmbBranch.SaveInField = "Branch";
            this.CmbBranch.Size = new System.Drawing.Size(204, 21);
            this.CmbBranch.TabIndex = 3;
            this.CmbBranch.TakeAll = true;
            this.CmbBranch.TextEditorWidth = 198;
            this.CmbBranch.Value = "";
            this.CmbBranch.ValueKey = "";
            this.CmbBranch.Word = "Branch";
            // 
            // CmbProject
            // 
            this.CmbProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbProject.AutoSetButtonLocation = false;
            this.CmbProject.CaptionLenght = 18;
            this.CmbProject.CaptionWidth = 125;
            this.CmbProject.ControlsType = Dalratra.SearchControlType.Projects;
            this.CmbProject.CustomLeft = 0;
            this.CmbProject.CustomTop = 54;
            this.CmbProject.Id = "928b9fc4-dced-4fd5-97b6-5b7bd6e65760";
            this.CmbProject.IsNeeded = false;
            this.CmbProject.IsUnique = false;
            this.CmbProject.LabelAreaWidthTemplate = "";
            this.CmbProject.Location = new System.Drawing.Point(133, 13);
            this.CmbProject.MainControl = this.PnlButtons;
            this.CmbProject.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbProject.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbProject.MyItems")));
            this.CmbProject.Name = "CmbProject";
            this.CmbProject.PassChar = '\0';
            this.CmbProject.SaveInField = "ttTubs";
            this.CmbProject.Size = new System.Drawing.Size(204, 21);
            this.CmbProject.TabIndex = 0;
            this.CmbProject.TakeAll = true;
            this.CmbProject.TextEditorWidth = 198;
            this.CmbProject.Value = "";
            this.CmbProject.ValueKey = "";
            this.CmbProject.Word = "ttTubs";
            // 
            // CmbStore
            // 
            this.CmbStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbStore.AutoSetButtonLocation = false;
            this.CmbStore.CaptionLenght = 18;
            this.CmbStore.CaptionWidth = 125;
            this.CmbStore.ControlsType = Dalratra.SearchControlType.Stors;
            this.CmbStore.CustomLeft = 0;
            this.CmbStore.CustomTop = 54;
            this.CmbStore.Id = "9a4c0fca-cf62-444a-b1b1-5e792bda2455";
            this.CmbStore.IsNeeded = false;
            this.CmbStore.IsUnique = false;
            this.CmbStore.LabelAreaWidthTemplate = "";
            this.CmbStore.Location = new System.Drawing.Point(133, 46);
            this.CmbStore.MainControl = this.PnlButtons;
            this.CmbStore.MinimumSize = new System.Drawing.Size(100, 21);
            this.CmbStore.MyItems = ((System.Collections.Generic.List<string>)(resources.GetObject("CmbStore.MyItems")));
            this.CmbStore.Name = "CmbStore";
            this.CmbStore.PassChar = '\0';
            this.CmbStore.SaveInField = "Store";
            this.CmbStore.Size = new System.Drawing.Size(204, 21);
            this.CmbStore.TabIndex = 1;
            this.CmbStore.TakeAll = true;
            this.CmbStore.TextEditorWidth = 198;
            this.CmbStore.Value = "";
            this.CmbStore.ValueKey = "";
            this.CmbStore.Visible = false;
            this.CmbStore.Word = "Store";
            // 
            // TotalsReportNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.DataSourceField = "SourceType";
            this.DateField = "Date2";
            this.Name = "TotalsReportNew";
            this.PostedFieldForBills = "State";
            this.PostedFieldForBonds = "State";
            this.PostedFieldForEntries = "State";
            this.SecurityLevelFieldForBills = "BillSecurityLevel";
            this.SecurityLevelFieldForBonds = "BondSecurityLevel";
            this.SecurityLevelFieldForEntries = "EntrySecurityLevel";
            this.Text = "TotalsReportNew";
            this.Word = "Totals";
            this.RightToLeftChanged += new System.EventHandler(this.FrmTotalsReport_RightToLeftChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTotalsReport_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.FrmTotalsReport_LocationChanged);
            this.ReportWillLoad += new System.EventHandler(this.FrmTotalsReport_ReportWillLoad);
            this.Shown += new System.EventHandler(this.GeneralLadgerNew_Shown);
            this.Load += new System.EventHandler(this.FrmTotalsReport_Load);
            this.ReportWillBeView += new System.EventHandler(this.FrmTotalsReportNew_ReportWillBeView);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.Controls.SetChildIndex(this.PGs, 0);
            this.PnlReport.ResumeLayout(false);
            this.PnlView.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).EndInit();
            this.PnlButtons.ResumeLayout(false);
            this.PnlButtons.PerformLayout();
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
