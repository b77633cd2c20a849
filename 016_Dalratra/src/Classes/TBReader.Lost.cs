/*
 * Holds the column-name constants used with TBReader, plus helpers that convert a column of the
 * current record to an int or a double and that evaluate an equation against the current record.
 * fldTitle and fldName hold the same column name.
 */
namespace Dalratra.Classes
{
    partial class TBReader
    {
        public const string fldAmount = "Amount";
        public const string fldAssamblerState = "AssamblerState";
        public const string fldAssembleName = "AssembleName";
        public const string fldAssembleValue = "AssembleValue";
        public const string fldDecLvl = "DecLvl";
        public const string fldFiancialAmount = "FiancialAmount";
        public const string fldField = "Field";
        public const string fldID = "ID";
        public const string fldName = "Name";
        public const string fldNum = "Num";
        public const string fldState = "State";
        public const string fldTitle = "Name";
        public const string fldValue = "Value";

        public int GetInt(int ClIndex)
        {
            return SpFun.CInt(this[ClIndex]);
        }

        public double GetDouble(int ClIndex)
        {
            return SpFun.CNumber(this[ClIndex]);
        }

        /// <summary>The value of an equation over the fields of the current record ([Field] or Field).</summary>
        public double GetNumberFromEuation(string Equation)
        {
            int i = CurrentRowIndex;
            // The current row is used only when CurrentRowIndex lies within 0..Count-1. Otherwise,
            // for example before the first Read, SpFun.Calculate gets null instead of a row.
            return SpFun.Calculate(i >= 0 && i < Count ? Rows[i] : null, Equation);
        }
    }
}
