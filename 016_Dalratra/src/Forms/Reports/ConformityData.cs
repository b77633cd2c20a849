/*
 * Holds one conformity entry as a plain value: caption, currency ID and name, date, amount and
 * notes, each filled in argument order by the constructor.
 */
namespace Dalratra.Forms.Reports {
    public struct ConformityData {
        public string Caption;
        public string CurrencyID;
        public System.DateTime DoneIn;
        public double Value;
        public string Notes;
        public string CurrencyName;

        public ConformityData(string Cpt, string Crr, System.DateTime InDate, double Nmb, string Nts, string CrrName) {
            Caption = Cpt;
            CurrencyID = Crr;
            DoneIn = InDate;
            Value = Nmb;
            Notes = Nts;
            CurrencyName = CrrName;
        }
    }
}
