using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Cheques
{
    /// <summary>
    /// A move of a received cheque to a counter account, in the manner of the return screens: the cheque's
    /// own fields are locked (they come from the cheque chosen), the counter account is required, and the
    /// note names the move, the cheque and both accounts. Each move saves under its own key and table.
    /// </summary>
    public abstract class FrmChequeMove : FrmCheque
    {
        private readonly string MoveTerm;

        protected FrmChequeMove(string Key, string Source, string CntrWord, string Move)
        {
            FormKey = Key;
            Name = FormKey;
            MyDataSource = Source;
            MoveTerm = Move;
            LocFields();
            SrhCntrAccount.IsNeeded = true;
            SrhCntrAccount.Word = CntrWord;
            TxCollectNotes.GotFocus += delegate
            {
                if (TxCollectNotes.Text.Trim().Length == 0)
                    TxCollectNotes.Text = ProgramLanguage.Term(MoveTerm) + " " + NmbCheque.Number + " " + NmbValue.Number + " " +
                        DatabaseValues.AccountName(SrhAccount.Value) + " - " + DatabaseValues.AccountName(SrhCntrAccount.Value) + " " + TxBnkName.Text;
            };
        }
    }

    /// <summary>Endorsing a received cheque to a third party (Command/ReturnChequesReport); returning it is FrmReturnEndorsementCheque.</summary>
    public class FrmEndorseCheque : FrmChequeMove
    {
        public FrmEndorseCheque() : base("ChqEndrs", "DtaChqEndrs", "المجير له", "تجيير الشيك") { }
    }

    /// <summary>Depositing a received cheque in a bank account to be discounted (Command/DiscountChequesReport).</summary>
    public class FrmDepositCheque : FrmChequeMove
    {
        public FrmDepositCheque() : base("ChqDpst", "DtaChqDpst", "حساب البنك", "إيداع الشيك") { }
    }

    /// <summary>Depositing a received cheque in a bank for collection (Command/CollectionChequesReport).</summary>
    public class FrmDepositOfFeeCollection : FrmChequeMove
    {
        public FrmDepositOfFeeCollection() : base("ChqClct", "DtaChqClct", "حساب البنك", "إيداع الشيك برسم التحصيل") { }
    }
}
