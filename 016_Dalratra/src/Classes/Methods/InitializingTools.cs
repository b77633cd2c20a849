/*
 * Start-up helpers: they produce two encrypted application values, wrap a quick encryption with
 * optional compression, check that SqlConnection objects can be built, and keep four user settings
 * in the current user's registry. The setting properties write through SetToRegestry and read
 * through GetFromRegestry, which share the key path from MainRgFile. PublicRulesValues sets the
 * encryption code once, guarded by GenToolsLoaded, before its first QuickEncryption call.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;
using StaticClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes.Methods
{
    public static class InitializingTools
    {
        static bool GenToolsLoaded = false;

        /// <summary>
        /// The Xtra program type gets one ID, and every other type shares the other.
        /// </summary>
        private static string AppPublicID
        {
            get
            {
                switch (Statics.ProgramType)
                {
                    case TypeProgram.Xtra:
                        return "Xtr7F5e3";
                    default:
                        return "IxmetecSystemXtraDesktop";
                }
            }
        }

        /// <summary>
        /// Tp 1 gives the encrypted application ID and Tp 2 the encrypted program version formatted
        /// as a whole number; any other Tp returns "".
        /// </summary>
        private static string PublicRulesValues(int Tp)
        {
            if (!GenToolsLoaded)
            {
                GenToolsLoaded = true;
                EncryptionTools.SetEncryptionCode("PublicRulesValues");
            }
            string Result = "";
            switch (Tp)
            {
                case 1:
                    Result = EncryptionTools.QuickEncryption(AppPublicID);
                    break;
                case 2:
                    Result = EncryptionTools.QuickEncryption(ProgramProperties.ProgramVersion.ToString("0"));
                    break;
            }
            return Result;
        }

        /// <summary>
        /// If compression throws, the uncompressed encrypted string is returned, so the output may
        /// be in either form.
        /// </summary>
        public static string GetStaticEncrypt(string mn, string ky)
        {
            string Result = PriroRel.Functions.QuickEncrypt(mn, ky);
            try
            {
                Result = Functions.Compress(Result);
            }
            catch
            {
            }
            return Result;
        }

        /// <summary>
        /// Accepts both forms GetStaticEncrypt can return: if decompression throws, the input is
        /// decrypted as it stands.
        /// </summary>
        public static string GetStaticDeEncrypt(string mn, string ky)
        {
            string Result = "";
            try
            {
                Result = Functions.Decompress(mn);
            }
            catch
            {
                Result = mn;
            }
            Result = PriroRel.Functions.QuickDeEncrypt(Result, ky);
            return Result;
        }

        /// <summary>
        /// Fails, showing NoWorkMsg, only when building a SqlConnection throws; on success
        /// Statics.DataConnection holds a new, unopened connection object.
        /// </summary>
        public static bool AllowRunProgram()
        {
            try
            {
                System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection();
                Statics.DataConnection = new System.Data.SqlClient.SqlConnection();
            }
            catch
            {
                NoWorkMsg();
                return false;
            }
            return true;
        }

        public static void NoWorkMsg()
        {
            MessageBox.Show("SQL Server Express for x64 " +
                            " by Mixed Mode of Authentication can not be found  ...\nPlease install SQL on your System .");            
        }
        public static string LocalUpdateLocation
        {
            set
            {
                SetToRegestry("LocalUpdateLocation", value, ValueType.Text);
            }
            get
            {
                return SpFun.CString(GetFromRegestry("LocalUpdateLocation"));
            }
        }
        public static string NetworkDongleServerIP
        {
            set
            {
                SetToRegestry("NetworkDongleServerIP", value, ValueType.Text);
            }
            get
            {
                return SpFun.CString(GetFromRegestry("NetworkDongleServerIP"));
            }
        }
        /// <summary>
        /// Boolean settings are stored as DWORD 0 or 1 through Convert.ToByte and read back with
        /// SpFun.CBoolean.
        /// </summary>
        public static bool StopAutoUpdate
        {
            set
            {
                SetToRegestry("StopAutoUpdate", Convert.ToByte(value), ValueType.Number);
            }
            get
            {
                return SpFun.CBoolean(GetFromRegestry("StopAutoUpdate"));
            }
        }

        public static bool UseClasicDesktop
        {
            set
            {
                SetToRegestry("UseClasicDesktop", Convert.ToByte(value), ValueType.Number);
            }
            get
            {
                return SpFun.CBoolean(GetFromRegestry("UseClasicDesktop"));
            }
        }

        /// <summary>
        /// The path includes Application.ProductName, so each product keeps its own settings.
        /// </summary>
        private static string MainRgFile
        {
            get { return "SOFTWARE\\Ixmetec Technology\\" + Application.ProductName + "\\G3"; }
        }

        /// <summary>
        /// Returns null when the key is absent or opening it throws; RegistryKey.GetValue also
        /// returns null for a missing name.
        /// </summary>
        private static object GetFromRegestry(string OpName)
        {

            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(MainRgFile);
                if (key != null)
                    return key.GetValue(OpName);
            }
            catch
            {
                return null;
            }
            return null;
        }
        private static void SetToRegestry(string OpName, object Vlu, ValueType VTp)
        {
            RegistryKey rkM;

            // The key is opened writable; if that throws or finds nothing, CreateSubKey creates it
            // or opens the existing key.
            try
            {
                rkM = Registry.CurrentUser.OpenSubKey(MainRgFile, true);
            }
            catch
            {
                rkM = Registry.CurrentUser.CreateSubKey(MainRgFile);
            }
            if (rkM == null)
                rkM = Registry.CurrentUser.CreateSubKey(MainRgFile, RegistryKeyPermissionCheck.ReadWriteSubTree);

            // Exceptions from deleting or writing are swallowed, so a failed write leaves the
            // stored value unchanged.
            try
            {
                if (SpFun.NoText(Vlu))
                   rkM.DeleteValue(OpName);

                // Number and CheckBox are written as DWORD, Text as REG_SZ, and other types let
                // the registry choose the kind from the value.
                switch (VTp)
                {
                    case ValueType.Number:
                    case ValueType.CheckBox:
                        rkM.SetValue(OpName, Vlu, RegistryValueKind.DWord);
                        break;
                    case ValueType.Text:
                        rkM.SetValue(OpName, Vlu, RegistryValueKind.String);
                        break;
                    default:
                        rkM.SetValue(OpName, Vlu);
                        break;
                }                
            }
            catch (Exception)
            {
            }
        }

    }
}
