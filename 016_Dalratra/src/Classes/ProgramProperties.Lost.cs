// Lost names of ProgramProperties: setting, registry and property keys (nothing shows others, so each
// keeps the text of its name), a message (lost), the folder separator and the login table index.
namespace Dalratra.Classes
{
    partial class ProgramProperties
    {
        /// <summary>
        /// Setting and property keys, each holding its own name as text.
        /// </summary>
        public const string DefDirectLoginFieldEnable = "DefDirectLoginFieldEnable";
        public const string DefDirectLoginFieldValue = "DefDirectLoginFieldValue";
        public const string DefDirectLoginOperation = "DefDirectLoginOperation";
        public const string DefDirectLoginOperation_GuideField = "DefDirectLoginOperation_GuideField";
        public const string DefOperationFldGuideField = "DefOperationFldGuideField";
        /// <summary>
        /// A single backslash (escaped in the literal); it is fixed text and does not follow
        /// Path.DirectorySeparatorChar, which GetFolderLocation uses.
        /// </summary>
        public const string DefultDirSeparator = "\\";
        public const string InvalidPermission = "InvalidPermission";
        public const int LoginDataBaseTableIndex = 0;
        /// <summary>
        /// A nested class declared without a modifier is private, so only ProgramProperties can
        /// reach these keys.
        /// </summary>
        static class l
        {
            internal const string PublicDongleSeverIP = "PublicDongleSeverIP";
            internal const string RsDongleServCoonection = "RsDongleServCoonection";
            /// <summary>
            /// Key's text drops the leading s of the class name; the other constants hold their own
            /// names.
            /// </summary>
            internal static class sActivationMethod
            {
                internal const string Key = "ActivationMethod";
                internal const string DoNotAskForActivation = "DoNotAskForActivation";
                internal const string LocalDongle = "LocalDongle";
                internal const string NetworkDongle = "NetworkDongle";
                internal const string OnlineSerial = "OnlineSerial";
                internal const string OnlineSerial1 = "OnlineSerial1";
                internal const string OnlineSerial2 = "OnlineSerial2";
            }
            internal static class Connectoin
            {
                /// <summary>
                /// Its text matches its name, as with the other keys.
                /// </summary>
                internal const string QuickOpenDatabase = "QuickOpenDatabase";
            }
        }
    }
}
