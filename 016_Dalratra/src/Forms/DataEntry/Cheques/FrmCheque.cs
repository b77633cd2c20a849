/*
 * A cheque entry form built on FormDataEntry. A search control registered through
 * SetSourceBondSearch drives it: each value change is checked against a table of used numbers, and
 * if the number is unused, SetCheck fills the account, currency, amounts, dates and bank name from
 * __JournalPost rows with a matching JsbIDNum. The amount and the amount-in-currency fields are
 * linked through the rate, and the shared InChange flag keeps them from refiring each other. After
 * each successful insert or update, DatabaseValues.CheckBondEntry runs for the current record.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Dalratra.Controls.EnterData;
using Dalratra.Controls;
using Dalratra.Classes;
using Dalratra.Properties;
namespace Dalratra.Forms.DataEntry.Cheques
{
    public partial class FrmCheque : Dalratra.Forms.Inherits.FormDataEntry
    {
        /// <summary>
        /// Column of __JournalPost loaded into NmbValue; SetCheck reads the same name plus
        /// "_Currency" into NmbValueRatio.
        /// </summary>
        private string SearchClmn;
        /// <summary>
        /// Message shown when the entered number is already present in SourceUniqueTable.
        /// </summary>
        private string SourceSearchMsg;
        /// <summary>
        /// Table whose JsbIDNum column is counted to reject a number that is already used.
        /// </summary>
        private string SourceUniqueTable;
        /// <summary>
        /// Set while one linked amount is written, so the other amount's NumberChanged handler
        /// returns at once instead of recomputing back.
        /// </summary>
        private bool InChange;
        /// <summary>
        /// The defaults are set before InitializeComponent. The layout changes follow it because
        /// they touch controls that exist only after it runs.
        /// </summary>
        public FrmCheque()
        {
            SearchClmn = "Behind";
            SourceSearchMsg = "رقم السند مستخدم مسبقا";
            SourceUniqueTable = "__EntryCheques";
            InitializeComponent();
            BtPrint.Location = new Point(20, BtEntry.Top);
            BtPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtPrint.Size = new Size(155, 33);
            eGXtras.Height = 172;
            SrhRelCostCenter.QuickLeft = 45;

            // Collection date visibility follows this check button.
            ChkCollected.PressedChanged += new EventHandler(ChkCollected_PressedChanged);
        }

        /// <summary>
        /// The date is reset to today on every toggle, whether the button is pressed or released.
        /// </summary>
        void ChkCollected_PressedChanged(object sender, EventArgs e)
        {
            eDCollect.Visible = ChkCollected.Pressed;
            eDCollect.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Passing empty strings keeps the current table, column and message.
        /// </summary>
        internal void SetSourceBondSearch(EnterBySearch Rsh )
        {
            SetSourceBondSearch(Rsh, "", "", "");
        }
        /// <summary>
        /// These settings are form-wide fields, so the last call decides them for every control
        /// hooked here. Each non-empty argument replaces its default.
        /// </summary>
        internal void SetSourceBondSearch(EnterBySearch Rsh , string UnqTbl, string Clmn , string FoundMsg)
        {
            Rsh.IsNeeded = true;
            Rsh.ValueChanged += new EventHandler(Rsh_ValueChanged);
            if (Clmn.Length > 0) SearchClmn = Clmn;
            if (FoundMsg.Length > 0) SourceSearchMsg = FoundMsg;
            if (UnqTbl.Length > 0) SourceUniqueTable = UnqTbl;
        }

        /// <summary>
        /// Runs nothing while a stored record is being shown. Example: value "123" with a count of
        /// 1 in SourceUniqueTable shows the message and leaves the fields untouched. A count of 0
        /// calls SetCheck("123", SearchClmn), and an empty value calls SetCheck with "", which
        /// clears the fields.
        /// </summary>
        void Rsh_ValueChanged(object sender, EventArgs e)
        {
            if (InShowRecord) return;
            EnterBySearch Rsh = (EnterBySearch)sender;
            if (Rsh.Value.Length > 0 && !InShowRecord)
            {
                if (SpFun.GetNumber("SELECT COUNT(*) FROM " + SourceUniqueTable + " WHERE (JsbIDNum = N'" + Rsh.Value.Replace("'", "''") + "')") > 0)
                {
                    SpFun.MsgBox(SourceSearchMsg);
                    return;
                }
            }
            SetCheck(Rsh.Value, SearchClmn);
        }
        /// <summary>
        /// Grid columns are added only once the program has loaded, but the check button is aligned
        /// with the collection date in every case.
        /// </summary>
        private void FrmCheque_FormLoaded(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
            {
                this.Text = DatabaseValues.EntryName(this.Name);
                eGXtras.AddNumber("IDString", Translator.Term("All_Num"), false, 125, DatabaseProperties.ValuesFormat, "Jz_Cheqe_P001", "Jz_CheqeP01" + DatabaseDeclartions.Infield, "CheqeP010");
                eGXtras.AddNumber("Bondpap", Translator.Term("Behind"), false, 125, DatabaseProperties.ValuesFormat, "Jz_Cheqe_P002", "Jz_CheqeP02" + DatabaseDeclartions.Infield, "CheqeP020");
                eGXtras.AddSearchColumn("CntrAccount", Translator.Term("حساب الحد الاقصى"), "sourceJz_1__IDAcc", "AccFindest_P001", "AccFindest_P001", true, "هذا الحقل إجباري", null, 200, SearchControlType.Accounts);
                eGXtras.AddDate("JsbDate", "تاريخ الإستحقاق", true);
                eGXtras.AddSearchColumn("CurCode", Translator.Term("العملة"), "sourceJz_1__IDnum", "CurrancyE02nP03", "CurrancyE02nP03", true, "هذا الحقل إجباري", SrhCurrency, null, 150, SearchControlType.Currencies);
                eGXtras.AddNumberViewOnly("CurRate", Translator.Term("CurRate"), 125, DatabaseProperties.RateFormat, "ExrateE05_E03Num", "ExrateE05_E03Rate", "ExrateE05_E03Rate" + DatabaseDeclartions.Infield, "Jz_Cheqe_P007", NmbRate, false);
                eGXtras.AddNumber("All_Num", Translator.Term("قيمة الاصل"), false, 125, DatabaseProperties.ValuesFormat, "Jz_Cheqe_P006", "Cheqe_P06" + DatabaseDeclartions.InValue, "Cheqe_P06" + DatabaseDeclartions.InValue + "Tax");
                eGXtras.AddNumber("Behind", Translator.Term("القيمة"), false, 125, DatabaseProperties.ValuesFormat, "Jz_Cheqe_P007", "Cheqe_P07" + DatabaseDeclartions.InValue, "Cheqe_P06" + DatabaseDeclartions.InValue + "Tax");
              
                eGXtras.AddText("discription");

                eGXtras.LoadStyle();
                // Makes the related entry frame save the currency code as well.
                RTLFrm.AddControlForsave(SrhCurrency, "CurCode");
            }
            
            ChkCollected.Top = eDCollect.Top;
        
        }

        /// <summary>
        /// Example: value 100 at rate 1.5 gives NmbValueRatio 150. Raising InChange first stops
        /// NmbValueRatio_NumberChanged from writing NmbValue back.
        /// </summary>
        private void NmbValue_NumberChanged(object sender, EventArgs e)
        {
            if (InChange) return;
            InChange = true;
            NmbValueRatio.Number = NmbValue.Number * NmbRate.Number;
            InChange = false;
        }

        /// <summary>
        /// Reverse direction: NmbValue is recomputed from the currency amount and the rate through
        /// SpFun.Ratio, under the same guard.
        /// </summary>
        private void NmbValueRatio_NumberChanged(object sender, EventArgs e)
        {
            if (InChange) return;
            InChange = true;
            NmbValue.Number = SpFun.Ratio(NmbValueRatio.Number , NmbRate.Number);
            InChange = false;
        }

        /// <summary>
        /// A row whose JsbDate is blank after an edit takes the arrival date, but only when
        /// EdInDate holds a value.
        /// </summary>
        private void eGXtras_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            if (SpFun.NoText(eGXtras["JsbDate", e.RowIndex]) && EdInDate.Value.HasValue) eGXtras["JsbDate", e.RowIndex] = EdInDate.Value.Value;
        }

        /// <summary>
        /// Loc Form Edits
        /// </summary>
        internal void LocFields()
        {
            // Locks the fields that SetCheck fills; the counter account, card date and collection
            // controls stay as they are.
            SrhAccount.Enabled = false;
            SrhCurrency.Enabled = false;
            NmbCheque.Enabled = false;
            NmbRate.Enabled = false;
            NmbValueRatio.Enabled = false;
            TxNotes.Enabled = false;
            eDDueDate.Enabled = false;
            EdInDate.Enabled = false;
            NmbValue.Enabled = false;
            TxBnkName.Enabled = false;
        }
       /// <summary>
       /// Each field comes from its own query on the same JsbIDNum. An empty ChqID takes the else
       /// branch, which clears the fields instead.
       /// </summary>
       internal void SetCheck(string ChqID , string Fld)
       {
           if (ChqID.Length > 0)
           {
               // Doubling single quotes keeps the value inside the N'...' literal of every query
               // below.
               ChqID = ChqID.Replace("'", "''");
               SrhAccount.Value = SpFun.GetString("SELECT IDAcc FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
               SrhCurrency.Value = SpFun.GetString("SELECT CurrancyE02nP03 FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
               NmbCheque.Number = SpFun.GetNumber("SELECT EXchequeNum FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
               // Both amounts are loaded under InChange so that neither handler recomputes the
               // other from a rate that is not loaded yet.
               InChange = true;
               NmbValue.Number = SpFun.GetNumber("SELECT " + Fld + " FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
               NmbValueRatio.Number = SpFun.GetNumber("SELECT " + Fld + "_Currency FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
               InChange = false;
               // The rate is derived from the two loaded amounts, not read from the table.
               NmbRate.Number = SpFun.Ratio(NmbValueRatio.Number, NmbValue.Number);
               TxNotes.Text = SpFun.GetString("SELECT Jz_Notes_P001 FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
               eDDueDate.Value = SpFun.CDate(SpFun.GetObject("SELECT Jz_JsbDate_P001 FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')"));
               EdInDate.Value = SpFun.CDate(SpFun.GetObject("SELECT Jz_EXCheqeD_P001 FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')"));
               TxBnkName.Text = SpFun.GetString("SELECT EXchequeBnk FROM __JournalPost WHERE (JsbIDNum = N'" + ChqID + "')");
           }
           else
           {
               SrhAccount.Value = "";
               SrhCurrency.Value = "";
               NmbCheque.Number = 0;
               NmbCheque.Text = "";
               NmbRate.Number = 0;
               NmbRate.Text = "";
               NmbValueRatio.Number = 0;
               NmbValueRatio.Text = "";
               TxNotes.Text = "";
               eDDueDate.Value = null;
               EdInDate.Value = null;
               TxBnkName.Text = "";
           }
       }

        /// <summary>
        /// Runs the bond-entry check for the record just inserted, identified by CurrentGuide.
        /// </summary>
        private void FrmCheque_DataInsertSuccessfuly(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        /// <summary>
        /// The same check as after an insert, run after an update.
        /// </summary>
        private void FrmCheque_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
        }

        /// <summary>
        /// The "Posted" button sets CurrentIsPosted directly on each press change.
        /// </summary>
        private void enterCheckButton1_PressedChanged(object sender, EventArgs e)
        {
            CurrentIsPosted = enterCheckButton1.Pressed;
        }

    }
}
