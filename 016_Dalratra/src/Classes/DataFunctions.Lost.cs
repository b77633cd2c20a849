using System;

namespace Dalratra.Classes
{
    partial class DataFunctions
    {
        /// <summary>Runs the statement; when ShowError is false a failure gives -1 and shows no message.</summary>
        public static int ExcuteThis(string Stmnt, bool ShowError)
        {
            if (ShowError) return ExcuteThis(Stmnt);
            bool Catch = Statics.CatchError;
            Statics.CatchError = false;
            try { return ExcuteThis(Stmnt); }
            catch (Exception) { return -1; }
            finally { Statics.CatchError = Catch; }
        }
    }
}
