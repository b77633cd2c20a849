/*
 * Reads per-database settings from the DbOp table and uses them for a login in which the user
 * types a number instead of choosing an account. Each private getter goes through GetProperty,
 * which selects one named column from the DbOp row whose OpName matches and then converts the
 * value with an SpFun helper. TryDirectLogin looks up the guide column and prompts for the number.
 * It then compares a value derived from that number against the stored code of each user whose
 * guide column is set, and returns the employee number and account name of the first match.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using System.Data;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Classes.Database
{
    public class OtherDbValues
    {
        #region TryDirectLogin

        /// <summary>
        /// Returns two empty strings when no guide column is configured, the prompt is not
        /// confirmed, no user matches, or any exception is raised inside the try block.
        /// </summary>
        public TowStringsValue TryDirectLogin(string DbName)
        {
            TowStringsValue _tsv = new TowStringsValue("", "");

            string GuideField = GetGuideProperty(DbName, ProgramProperties.DefDirectLoginOperation_GuideField);

            if (!SpFun.NoText(GuideField))
            {
                EnterNumber _enterNumber = new EnterNumber();
                StringAndBool _numberReceived = _enterNumber.ShowMe("", '*');// Comment: '*' is replace with any charactor, dont show it
                if (_numberReceived.BoolValue)
                {
                    try
                    {
                        // Only users with a non-null value in the configured guide column are
                        // candidates. The column name is inserted into the query exactly as it was
                        // read from the settings.
                        DataTable _users = SpFun.GetTable("Select * From User Where " + GuideField + " Is Not Null", DbName);

                        foreach (DataRow _user in _users.Rows)
                        {
                            // SpFun.GetPass combines the entered number with each user's account
                            // name. Both sides are lower-cased, so the comparison ignores letter
                            // case.
                            string _pass = SpFun.GetPass(_numberReceived.StringValue, SpFun.CString(_user["NameAccount"])).ToLowerInvariant();
                            if (_pass == (SpFun.CString(_user["HeslaKod"])).ToLowerInvariant())
                            {
                                _tsv.Value1 = SpFun.CString(_user["EmpNo"]);
                                _tsv.Value2 = SpFun.CString(_user["NameAccount"]);
                                return _tsv;
                            }
                        }

                        // Reached only after every candidate has failed to match. The message is
                        // shown, and the method then falls through to return empty values.
                        SpFun.MsgBox("تلاش نا موفق بود");
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            return _tsv;
        }

        public bool EnableDirectPasswordLogin(string Db)
        {
            // Direct login counts as enabled only when the stored setting converts to a number
            // greater than zero.
            return GetNumberProperty(Db, ProgramProperties.DefDirectLoginOperation, ProgramProperties.DefDirectLoginFieldEnable) > 0;
        }

        private bool GetBooleanProperty(string Db, string OpName)
        {
            return SpFun.CBoolean(GetProperty(Db, OpName, ProgramProperties.DefDirectLoginFieldValue));
        }

        private double GetNumberProperty(string Db, string OpName, string Fld)
        {
            return SpFun.CNumber(GetProperty(Db, OpName, Fld));
        }

        private string GetStringProperty(string Db, string OpName, string Fld)
        {
            return SpFun.CString(GetProperty(Db, OpName, Fld));
        }

        private string GetGuideProperty(string Db, string OpName)
        {
            return SpFun.CString(GetProperty(Db, OpName, ProgramProperties.DefOperationFldGuideField));
        }

        private object GetProperty(string Db, string OpName, string Fld)
        {
            // Doubling single quotes keeps the operation name inside the SQL string literal, and a
            // null name is treated as an empty one. Only the first matching row is read.
            return SpFun.GetObject("Select Top 1 " + Fld + " From DbOp Where OpName = '" + (OpName ?? "").Replace("'", "''") + "'", Db, 1, true);
        }
        #endregion
    }
}
