/*
 * Handles the return of a receivable cheque on the shared FrmCheque form, with extra fields for
 * the source cheque, its bank and its collect account. The constructor makes the form 25 pixels
 * taller and shows ChkCollected. It also makes the counter account required but disabled, so that
 * value comes only from the chosen source cheque. On load the source search is configured, and its
 * ValueChanged handler is attached after that setup. Each change runs three lookups keyed by the
 * cheque ID to fill the bank name, the collect account and the counter account. The collect-notes
 * box is filled on focus when empty, as in the paid-cheque form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using StaticClasses;
namespace Dalratra.Forms.DataEntry.Cheques
{
	public partial class FrmReturnReceivableCheque : FrmCheque
	{
		#region ВЕДРО СПЕЦИАЛЬНО ДЛЯ ВИЗУАЛЬНОГО КОНСТРУКТОРА!
		/// <summary>ВЕДРО СПЕЦИАЛЬНО ДЛЯ ВИЗУАЛЬНОГО КОНСТРУКТОРА!</summary>
		private System.ComponentModel.IContainer components;
		internal Dalratra.Controls.EnterData.EnterTextData TxContraBank;
		private Dalratra.Controls.EnterData.EnterBySearch SrhCollectAccount;
        private Dalratra.Controls.EnterData.EnterBySearch SrhSource;
        #endregion
        #region ПАРАМЕТРЫ ОТКРЫТИЯ ФОРМЫ
		/// <summary>Создает новый объект</summary>
		public FrmReturnReceivableCheque()
		{
			//
			// Необходимый для конструктора вызов
			//
			components = null;
			InitializeComponent();
			FormKey = ((int)Key.FormKey).ToString();
			this.Name = FormKey;
			LocFields();
			// RTLFrm moves down by the same 25 pixels it loses in height, so its bottom edge stays
			// put while the form grows by 25.
			this.RTLFrm.Height-=25;
			this.RTLFrm.Top+=25;
			this.Height+=25;
			this.ChkCollected.Visible=true;
			// The counter account is required but cannot be edited, so a valid entry depends on
			// SrhSource_ValueChanged having filled it.
			this.SrhCntrAccount.IsNeeded=true;
			TxCollectNotes.GotFocus+=new EventHandler(TxCollectNotes_GotFocus);
			SrhCntrAccount.Enabled=false;
			SrhCntrAccount.Word="الحساب المعاكس";
		}
		private void TxCollectNotes_GotFocus(object sender,EventArgs e)
		{
			SetNotText(TxCollectNotes);
		}
		private void SetNotText(Elegant.Ui.TextBox Txt)
		{
			if(Txt.Text.Trim().Length==0)
			{
				string s="";
			
				if (Dalratra.Classes.ProgramLanguage.IsSecondLang)
				{
					s= ": الشيك العائد للسحب  "
						+TxBnkName.Text
						+": شبيك رقم   "
						+NmbCheque.Number.ToString()
						+" Und Wert "
						+NmbValue.Number.ToString()
						+ " Jobkonto ";
						// The bank name taken from the source cheque is preferred, and the counter
						// account's name is used only when that bank name is empty.
						if(TxContraBank.Text.Length>0)
							s+=TxContraBank.Text;
						else
							s+=Dalratra.Classes.DatabaseValues.AccountName(SrhCntrAccount.Value);
					s=s
						+"  "
						+"  الى حساب   "
						+Dalratra.Classes.
						DatabaseValues.AccountName(SrhAccount.Value);
				}
				else
				{
					s=": Einzug von "
						+TxBnkName.Text
						+": Ins. Cheq.Nr "
						+NmbCheque.Number.ToString()
						+" قيمة الشيك   "
						+NmbValue.Number.ToString()
						+"  "
						+"أدخال من حساب   ";
						// Same choice as the other branch: the bank name if present, otherwise the
						// counter account's name.
						if(TxContraBank.Text.Length>0)
							s=s+TxContraBank.Text;
						else
							s=s+Dalratra.Classes.DatabaseValues.AccountName(SrhCntrAccount.Value);
					s=s+ " Gegenkonto "
						+Dalratra.Classes.DatabaseValues.AccountName(SrhAccount.Value)
						;
				}

				Txt.Text=s;
			}
		}
        #endregion
        #region Form Tools
        private void FrmDepositOfFeeCollection_Load(object sender,EventArgs e)
		{
			// The handler is attached only after SetSourceBondSearch, so changes made while
			// configuring the search do not trigger the lookups.
			SetSourceBondSearch(SrhSource,"","","");
			SrhSource.ValueChanged+=new EventHandler(SrhSource_ValueChanged);
		}
		#endregion
		private static string SqlNumber(string value)
		{
			long number;
			return long.TryParse(value, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
		}
		/// <summary>
		/// Each lookup goes through SqlNumber, so a non-numeric search value becomes NULL in every
		/// WHERE clause. The LEFT OUTER JOIN keeps the cheque row even when no bank account matches
		/// its BankAccountID.
		/// </summary>
		private void SrhSource_ValueChanged(object sender,EventArgs e)
		{
			TxContraBank.Text=Dalratra.Classes.SpFun.GetString("SELECT        Bnk." + Tables.BNKACCOUNTS.BankName + " AS [" + Tables.BNKACCOUNTS.BankName + "]"
				+" FROM            " + Tables.CHEQUECTR.TableName + " AS j LEFT OUTER JOIN"
				+"	" + Tables.BNKACCOUNTS.TableName + " AS Bnk ON j." + Tables.CHEQUECTR.BankAccountID + " = Bnk." + Tables.BNKACCOUNTS.ID
				+" Where j." + Tables.CHEQUECTR.ChequeID + " = " + SqlNumber(SrhSource.Value) + ";", DataAccessingType.Server);
            // SrhCollectAccount is disabled by the designer, so these lookups are the only place
            // in this form that set it.
            SrhCollectAccount.Value=Dalratra.Classes.SpFun.GetString("SELECT  " + Tables.CHEQUECTR.AccountID
                + " FROM " + Tables.CHEQUECTR.TableName
				+" Where " + Tables.CHEQUECTR.ChequeID + " = " + SqlNumber(SrhSource.Value) + ";", DataAccessingType.Server);
             SrhCntrAccount.Value= Dalratra.Classes.SpFun.GetString("SELECT " + Tables.CHEQUECTR.CntrAccountID
                + " FROM " + Tables.CHEQUECTR.TableName 
				+"  Where " + Tables.CHEQUECTR.ChequeID + " = " + SqlNumber(SrhSource.Value) + ";", DataAccessingType.Server);
        }
		/// <summary>
		/// Освобождает ресурсы
		/// </summary>
		/// <param name="disposing">true, если нужно освободить управляемые ресурсы</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Инициализация компонентов
		/// </summary>
		private void InitializeComponent()
		{
			this.TxContraBank = new Dalratra.Controls.EnterData.EnterTextData();
			this.SrhCollectAccount = new Dalratra.Controls.EnterData.EnterBySearch();
			this.SrhSource = new Dalratra.Controls.EnterData.EnterBySearch();
			this.obdavoPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			this.SuspendLayout();
			// 
			// obdavoPanel1
			// 
			this.obdavoPanel1.Controls.Add(this.TxContraBank);
			this.obdavoPanel1.Controls.Add(this.SrhCollectAccount);
			this.obdavoPanel1.Controls.Add(this.SrhSource);
			this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
			this.obdavoPanel1.Controls.SetChildIndex(this.SrhSource, 0);
			this.obdavoPanel1.Controls.SetChildIndex(this.SrhCollectAccount, 0);
			this.obdavoPanel1.Controls.SetChildIndex(this.TxContraBank, 0);
			// 
			// TxContraBank
			// 
			this.TxContraBank.CaptionLenght = 18;
			this.TxContraBank.CaptionWidth = 125;
			this.TxContraBank.Enabled = false;
			this.TxContraBank.Id = "Dalratra.Forms.DataEntry.Cheques.FrmReturnReceivableCheque,TxContraBank";
			this.TxContraBank.IsNeeded = false;
			this.TxContraBank.IsUnique = false;
			this.TxContraBank.LabelAreaWidthTemplate = "WWWWWWWWWWWWWWW";
			this.TxContraBank.Location = new System.Drawing.Point(330, 181);
			this.TxContraBank.MinimumSize = new System.Drawing.Size(100, 21);
			this.TxContraBank.Name = "TxContraBank";
			this.TxContraBank.PassChar = '\0';
			this.TxContraBank.SaveInField = "BankName";
			this.TxContraBank.Size = new System.Drawing.Size(260, 21);
			this.TxContraBank.TabIndex = 73;
			this.TxContraBank.TextEditorWidth = 155;
			this.TxContraBank.Value = "";
			this.TxContraBank.Word = "إسم المصرف";
			// 
			// SrhCollectAccount
			// 
			this.SrhCollectAccount.AlwaysSearch = false;
			this.SrhCollectAccount.AutoSave = true;
			this.SrhCollectAccount.ClearOnNew = true;
			this.SrhCollectAccount.DefaultKey = "";
			this.SrhCollectAccount.Enabled = false;
			this.SrhCollectAccount.Id = "Dalratra.Forms.DataEntry.Cheques.FrmReturnReceivableCheque,SrhCollectAccount";
			this.SrhCollectAccount.IsNeeded = true;
			this.SrhCollectAccount.LabelAreaWidthTemplate = "WWWWWWWWWWWWWWW";
			this.SrhCollectAccount.Location = new System.Drawing.Point(25, 181);
			this.SrhCollectAccount.Name = "SrhCollectAccount";
			this.SrhCollectAccount.OrderByColumn = "";
			this.SrhCollectAccount.ReturnFields = "Name";
			this.SrhCollectAccount.SaveInField = "";
			this.SrhCollectAccount.SearchFor = SearchControlType.Accounts;
			this.SrhCollectAccount.SearchIDField = "ID";
			this.SrhCollectAccount.SearchinFields = "Name";
			this.SrhCollectAccount.SearchSource = "Accounts";
			this.SrhCollectAccount.Size = new System.Drawing.Size(260, 21);
			this.SrhCollectAccount.TabIndex = 72;
			this.SrhCollectAccount.TextEditorWidth = 155;
			this.SrhCollectAccount.Value = "";
			this.SrhCollectAccount.Word = "حساب التحصيل";
			// 
			// SrhSource
			// 
			this.SrhSource.AlwaysSearch = false;
			this.SrhSource.AutoSave = true;
			this.SrhSource.ClearOnNew = true;
			this.SrhSource.DefaultKey = "";
			this.SrhSource.Id = "Dalratra.Forms.DataEntry.Cheques.FrmReturnReceivableCheque,SrhSource";
			this.SrhSource.IsNeeded = false;
			this.SrhSource.LabelAreaWidthTemplate = "WWWWWWWWWWWWWWW";
			this.SrhSource.Location = new System.Drawing.Point(25, 154);
			this.SrhSource.Name = "SrhSource";
			this.SrhSource.OrderByColumn = "";
			this.SrhSource.ReturnFields = "Convert(nvarchar(max),C.ID) + \' \' + C.ChequeNumber As [ChequeNumber]";
			this.SrhSource.SaveInField = "";
			this.SrhSource.SearchFor = SearchControlType.EntriesPosted;
			this.SrhSource.SearchIDField = "ID";
			this.SrhSource.SearchinFields = "ChequeNumber";
			this.SrhSource.SearchSource = "CheqUCtr";
			this.SrhSource.Size = new System.Drawing.Size(260, 21);
			this.SrhSource.TabIndex = 71;
			this.SrhSource.TextEditorWidth = 155;
			this.SrhSource.Value = "";
			this.SrhSource.Word = " رقم الايصال";
			// 
			// FrmReturnReceivableCheque
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.MyDataSource = "CheqURect";
			this.Name = "FrmReturnReceivableCheque";
			this.Text = "FrmReturnReceivableCheque";
			this.Load+=new EventHandler(FrmDepositOfFeeCollection_Load);

			this.Controls.SetChildIndex(this.obdavoPanel1, 0);
			this.obdavoPanel1.ResumeLayout(false);
			this.obdavoPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
