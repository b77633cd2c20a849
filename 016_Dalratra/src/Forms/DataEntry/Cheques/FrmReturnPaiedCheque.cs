/*
 * Handles the return of a paid cheque on top of the shared FrmCheque form, adding one search field
 * that picks the source cheque. When that field changes, the code counts journal detail rows whose
 * parent cheque is the chosen one. If any exist it shows a message and stops; otherwise it loads
 * the cheque through SetCheck. When the collect-notes box gains focus while empty, it is filled
 * with a note that quotes the cheque number, the value and both account names, in one of two
 * languages.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using StaticClasses;
namespace Dalratra.Forms.DataEntry.Cheques
{
	public partial class FrmReturnPaiedCheque : FrmCheque
	{
		#region ВЕДРО СПЕЦИАЛЬНО ДЛЯ ВИЗУАЛЬНОГО КОНСТРУКТОРА!
		/// <summary>ВЕДРО СПЕЦИАЛЬНО ДЛЯ ВИЗУАЛЬНОГО КОНСТРУКТОРА!</summary>
		private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterData.EnterBySearch SrhSource;
        #endregion

		#region ПАРАМЕТРЫ ОТКРЫТИЯ ФОРМЫ
		/// <summary>Создает новый объект</summary>
		public FrmReturnPaiedCheque()
		{
			//
			// Необходимый для конструктора вызов
			//
			components = null;
			InitializeComponent();
			// The form key is the integer value of Key.FormKey as text, and it also replaces the
			// designer's Name, so code that looks the form up by Name sees the key.
			FormKey = ((int)Key.FormKey).ToString();
            this.Name = FormKey;
			LocFields();
			TxCollectNotes.GotFocus+=new EventHandler(TxCollectNotes_GotFocus);
			
		}
		private void TxCollectNotes_GotFocus(object sender,EventArgs e)
		{
			SetNotText(TxCollectNotes);
		}
		private void SetNotText(Elegant.Ui.TextBox Txt)
		{
			// Only empty or whitespace-only text is replaced, so a note the user has typed
			// survives refocusing.
			if(Txt.Text.Trim().Length==0)
			{
				string s="";

				if (Dalratra.Classes.ProgramLanguage.IsSecondLang)
				{
					s=": شبيك رقم   "
						+NmbCheque.Number.ToString()
						+" قيمة الشيك   "
						+NmbValue.Number.ToString()
						+"  "
						+"أدخال من حساب   "
						+Dalratra.Classes.DatabaseValues.AccountName(SrhAccount.Value)
						+"  "
						+"  الى حساب   "
						+Dalratra.Classes.DatabaseValues.AccountName(SrhCntrAccount.Value);
				}
				else
				{
					s=": Ins. Cheq.Nr "
						+NmbCheque.Number.ToString()
						+" Und Wert "
						+NmbValue.Number.ToString()
						+ " Jobkonto "
						+Dalratra.Classes.DatabaseValues.AccountName(SrhAccount.Value)
						+ " Gegenkonto "
						+Dalratra.Classes.DatabaseValues.AccountName(SrhCntrAccount.Value);;
				}

				Txt.Text=s;
			}
		}
		#endregion
		/// <summary>
		/// Turns text into a SQL integer literal or NULL; for example "42" gives "42" and "12 A" or
		/// "" gives "NULL", so the raw search text never goes into a query.
		/// </summary>
		private static string SqlNumber(string value)
		{
			long number;
			return long.TryParse(value, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
		}
		private void SrhSource_ValueChanged(object sender,EventArgs e)
		{
			// Values set while a record is being shown are ignored, so loading a record neither
			// repeats the check nor calls SetCheck.
			if(InShowRecord)return;
			if(SrhSource.Value.Length>0 && !InShowRecord)
			{
			// A count above zero means some journal detail line already names this cheque as its
			// parent, so the message is shown and SetCheck is skipped.
			if(Dalratra.Classes.SpFun.GetNumber("Select count(*)"
				+" From " + Vars.JOURNALDetail + " j "
				+"	Where (j." + Tables.JOURNALDetail.ParentChequeID + "=" + SqlNumber(SrhSource.Value) + ");"
				,DataAccessingType.Server)
				>0)
				{
					Dalratra.Classes.SpFun.MsgBox("تم إرجاع هذا الشيك" + "\n" + "Dieserscheckwarbereitseinziehen");
					return;
				}
			}
			// Reached when the value is empty or no journal line refers to the cheque.
			SetCheck(SrhSource.Value,"f");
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
			this.SrhSource = new Dalratra.Controls.EnterData.EnterBySearch();
			this.obdavoPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			this.SuspendLayout();
			// 
			// obdavoPanel1
			// 
			this.obdavoPanel1.Controls.Add(this.SrhSource);
			this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
			this.obdavoPanel1.Controls.SetChildIndex(this.SrhCntrAccount, 0);
			this.obdavoPanel1.Controls.SetChildIndex(this.TxBnkName, 0);
			this.obdavoPanel1.Controls.SetChildIndex(this.SrhSource, 0);
			// 
			// SrhSource
			// 
			this.SrhSource.AlwaysSearch = false;
			this.SrhSource.AutoSave = true;
			this.SrhSource.ClearOnNew = true;
			this.SrhSource.DefaultKey = "";
			this.SrhSource.Id = "Dalratra.Forms.DataEntry.Cheques.FrmReturnPaiedCheque,SrhSource";
			this.SrhSource.IsNeeded = false;
			this.SrhSource.LabelAreaWidthTemplate = "WWWWWWWWWWWWWWW";
			this.SrhSource.Location = new System.Drawing.Point(25, 157);
			this.SrhSource.Name = "SrhSource";
			this.SrhSource.OrderByColumn = "";
			this.SrhSource.RelatedLabel = null;
			this.SrhSource.ReturnFields = "Convert(nvarchar(max),C." + Tables.CHEQUECTR.ChequeID + ") + \' \' + C." + Tables.CHEQUECTR.ChequeNumber + " As [" + Tables.CHEQUECTR.ChequeNumber + "]";
			this.SrhSource.SaveInField = "";
			this.SrhSource.SearchFor = SearchControlType.EntriesPosted;
			this.SrhSource.SearchIDField = "ID";
			this.SrhSource.SearchinFields = Tables.CHEQUECTR.ChequeNumber;
			this.SrhSource.SearchSource = Vars.CHECQUECTR;
			this.SrhSource.Size = new System.Drawing.Size(260, 21);
			this.SrhSource.TabIndex = 69;
			this.SrhSource.TextEditorWidth = 155;
			this.SrhSource.Value = "";
			this.SrhSource.Word = " رقم الايصال";
			this.SrhSource.ValueChanged+=new EventHandler(SrhSource_ValueChanged);
			// 
			// FrmReturnPaiedCheque
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(776, 394);
			this.MyDataSource = Vars.CHEQUECTR;
			this.Name = "FrmReturnPaiedCheque";
			this.Text = "FrmReturnPaiedCheque";

			this.Controls.SetChildIndex(this.obdavoPanel1, 0);
			this.obdavoPanel1.ResumeLayout(false);
			this.obdavoPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
