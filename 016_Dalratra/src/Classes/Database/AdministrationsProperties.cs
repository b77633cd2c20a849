/*
 * Checks and carries out reads and writes of single fields on the header records of several
 * administration kinds. A shared Properties instance, reached through the static wrapper, does the
 * work. A read or write through the three-part indexer first calls AllowAction, which looks up the
 * matching command column in the security permission table. It then maps the kind to a table with
 * GetSource and builds SQL, bracket-quoting the field name and doubling apostrophes in text.
 * Writes also pass ChangeAllowed, which can refuse some field changes and reads the current value
 * back through the same indexer.
 */
using System;
using Dalratra.Classes.Database;

namespace Dalratra.Classes.Database
{
    /// <summary>
    /// Static entry point that forwards to one shared Properties instance.
    /// </summary>
    public static class AdministrationsPropertis
    {
        /// <summary>
        /// Stays null until Properties is first read, then holds the instance used by every later
        /// call.
        /// </summary>
        static Properties _prp;
        public static Properties Properties
        {
            get
            {
                if (_prp == null) _prp = new Properties();
                return _prp;
            }
        }
        /// <summary>
        /// Checks only the field-specific rule; it does not check permissions.
        /// </summary>
        public static bool ChangeAllowed(AdministrationsType Tp, string CardGuide, string Fld, object Vlu)
        {
            return Properties.ChangeAllowed(Tp, CardGuide, Fld, Vlu);
        }
    }
    /// <summary>
    /// The indexer ties the parts together: get runs ReadProperty and set runs SetProperty, and
    /// both check the user's update permission first.
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// Admin group members pass every check. Posted and unposted variants map to the same
        /// column, so they get the same answer. Access is granted when the highest value of that
        /// column among the rows for CID and the type's key (Tp) is above zero, so one granting row suffices.
        /// </summary>
        public bool AllowAction(AdministrationsType Tp, string CID, PermissionsCommand Cmd)
        {
            if (Statics.IsAdminGroup)
                return true;
            // Kinds with no mapping get an empty key, and CommandKey stays empty for a command
            // that no case covers.
            string AdmininstrationKey = AdministrationKey(Tp);
            string CommandKey = "";
            switch (Cmd)
            {
                case PermissionsCommand.BrowsePosted:
                case PermissionsCommand.BrowseUnPosted:
                    CommandKey = "BROW";
                    break;
                case PermissionsCommand.InsertPosted:
                case PermissionsCommand.InsertUnPosted:
                    CommandKey = "INS";
                    break;
                case PermissionsCommand.UpdatePosted:
                case PermissionsCommand.UpdateUnPosted:
                    CommandKey = "UPD";
                    break;
                case PermissionsCommand.DeleteUnPosted:
                case PermissionsCommand.DeletePosted:
                    CommandKey = "DELE";
                    break;
            }
            // MAX over the command column grants access if any row for the card and kind holds a
            // positive value; rows holding 0 and 1 give 1, so the check passes.
            return (SpFun.GetNumber("SELECT MAX(" + CommandKey + ") FROM SecUsersPermissions WHERE CID = '" + SqlText(CID) + "' AND Tp = '" + AdmininstrationKey + "'", DataAccessingType.Security) > 0);
        }
        /// <summary>
        /// Maps each administration kind to the value stored in the Tp column of
        /// SecUsersPermissions; any kind not listed maps to an empty string.
        /// </summary>
        private string AdministrationKey(AdministrationsType Tp)
        {
            switch (Tp)
            {
                case AdministrationsType.BillsManagment: return "Tp1";
                case AdministrationsType.BondsManagment: return "Tp2";
                case AdministrationsType.PointOfSaleManagment: return "_prts";
                case AdministrationsType.UsersGroupsAdministration: return "Tp5";
                case AdministrationsType.RentBillManagment: return "_Rents";
                case AdministrationsType.NotePaperAdministration: return "_OOks";
                case AdministrationsType.ContractsAdministration: return "Tp60";
                case AdministrationsType.ManufactureModelsManagment: return "DBs.13";
                default: return "";
            }
        }
        /// <summary>
        /// Reading or assigning property[Tp, CardGuide, Fld] loads or stores one column of the
        /// record with that CardGuide.
        /// </summary>
        public object this[AdministrationsType Tp, string CardGuide, string Fld]
        {
            get
            {
                return ReadProperty(Tp, CardGuide, Fld);
            }
            set
            {
                SetProperty(Tp, CardGuide, Fld, value);
            }
        }
        /// <summary>
        /// Picks the table that holds records of each kind; point-of-sale and rent kinds share
        /// BillsHeader with bills, and unlisted kinds get an empty name.
        /// </summary>
        private string GetSource(AdministrationsType Tp)
        {
            switch (Tp)
            {
                case AdministrationsType.BondsManagment: return "BondsHeader";
                case AdministrationsType.BillsManagment: return "BillsHeader";
                case AdministrationsType.ContractsAdministration: return "ContractsHeader";
                case AdministrationsType.ManufactureModelsManagment: return "ManufactureModels";
                case AdministrationsType.UsersGroupsAdministration : return "SecGroups";
                case AdministrationsType.PointOfSaleManagment: return "BillsHeader";
                case AdministrationsType.RentBillManagment: return "BillsHeader";
                default:
                    return "";
            }
        }
        private bool SetProperty(AdministrationsType Tp, string CardGuide, string Fld, object Vlu)
        {
            // The permission test runs before ChangeAllowed, so a user without update rights is
            // refused before any rule reads the current value.
            if (!AllowAction(Tp, CardGuide, PermissionsCommand.UpdatePosted))
            {
                SpFun.MsgBox("You don't have permission.");
                return false;
            }
            // ChangeAllowed shows its own message when it refuses, so nothing more is shown here.
            if (!ChangeAllowed(Tp, CardGuide, Fld, Vlu))
            {
                return false;
            }
            string source = GetSource(Tp);
            
            // Updates every row in the source table whose CardGuide matches; the field name is
            // bracket-quoted and the value is formatted by ValueToSave.
            Dalratra.Classes.DataFunctions.ExcuteThis("UPDATE " + source + " SET " + QuoteName(Fld) + " = " + ValueToSave(Vlu) + " WHERE CardGuide = '" + SqlText(CardGuide) + "'");
            return true;
        }
        public bool ChangeAllowed(AdministrationsType Tp,string CardGuide, string Fld, object Vlu)
        {
            // Field names are compared in lower case, so "_FactTp" and "_facttp" hit the same
            // rule; any other field or kind is always allowed.
            switch (Fld.ToLowerInvariant())
            {
                case "_facttp":
                    switch (Tp)
                    {
                        case AdministrationsType.BondsManagment:
                            // This read goes through the indexer, so it checks permission again
                            // and can show its own message. Values are compared as integers, so an
                            // assignment that leaves the integer unchanged counts as no change.
                            int old_lue = SpFun.CInt(this[Tp, CardGuide, Fld]);
                            if (old_lue != SpFun.CInt(Vlu))
                            {
                                // A changed value is refused once any BillsHeader row shares this
                                // CardGuide.
                                if (SpFun.GetNumber("SELECT COUNT(*) FROM BillsHeader WHERE CardGuide = '" + SqlText(CardGuide) + "'", DataAccessingType.Online) > 0)
                                {
                                    SpFun.MsgBox("There are vouchers registered in this bill. This action is not allowed");
                                    return false;
                                }
                            }
                            break;
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// Turns a value into a SQL literal: null becomes 0, double, int and byte keep ToString,
        /// dates go through SpFun.GetDateValue, booleans become integers, and everything else is
        /// quoted text; "it's" becomes 'it''s'.
        /// </summary>
        private string ValueToSave(object Vlu)
        {
            if (Vlu == null) return 0.ToString();
            if ((Vlu is double) || (Vlu is int) || (Vlu is byte))
                return Vlu.ToString();
            if (Vlu is DateTime)
                return SpFun.GetDateValue((DateTime)Vlu).ToString();
            if (Vlu is bool)
                return SpFun.CInt(Vlu).ToString();
            string vlu = SqlText(SpFun.CString(Vlu));
            return "'" + vlu + "'";
        }
        /// <summary>
        /// Doubles every apostrophe. Null is returned as null, and string concatenation then treats
        /// it as empty, so a null CardGuide matches ''.
        /// </summary>
        private static string SqlText(string Txt)
        {
            return Txt == null ? Txt : Txt.Replace("'", "''");
        }
        /// <summary>
        /// Wraps a column name in brackets: "Price" gives [Price]. A name that is already bracketed
        /// is unwrapped and has its doubled ] undone first, so "[a]]b]" stays "[a]]b]" rather than
        /// gaining another layer.
        /// </summary>
        private static string QuoteName(string Name)
        {
            string n = (Name ?? "").Trim();
            // Length is tested last, so a lone "[" passes the first two tests, fails this one, and
            // comes out as "[[]".
            if (n.StartsWith("[") && n.EndsWith("]") && n.Length >= 2)
                n = n.Substring(1, n.Length - 2).Replace("]]", "]");
            return "[" + n.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Needs the same update permission as a write; without it the user sees a message and gets
        /// null.
        /// </summary>
        private object ReadProperty(AdministrationsType Tp,string CardGuide, string Fld)
        {
            if (!AllowAction(Tp, CardGuide, PermissionsCommand.UpdatePosted))
            {
                SpFun.MsgBox("You don't have permission.");
                return null;
            }
            string source = GetSource(Tp);
            // MAX returns one value even when several rows share the CardGuide; the read uses the
            // Cached access type.
            return SpFun.GetObject("SELECT MAX(" + QuoteName(Fld) + ") FROM " + source + " WHERE CardGuide = '" + SqlText(CardGuide) + "'", DataAccessingType.Cached);

        }

    }
}
