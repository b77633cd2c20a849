using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TransactionsController.Classes
{
    /// <summary>
    /// Program settings, kept in the current user's registry under Software\TransactionsController
    /// (Mono keeps it under ~/.mono/registry), and the states of the three services.
    /// </summary>
    public static class ProgramProperties
    {
        private const string MainRgFile = "Software\\TransactionsController\\";
        private const string SettingsKey = "Settings";

        public static event EventHandler LanguageChanged;

        public static bool ProgramLoaded;

        private static MStatuse dbAccessingStatuse = MStatuse.ErrorLoading;
        private static MStatuse jobsStatuse = MStatuse.ErrorLoading;
        private static MStatuse helperState = MStatuse.ErrorLoading;

        /// <summary>The program folder, ending with a separator.</summary>
        public static string Location
        {
            get
            {
                // Not Application.StartupPath: under mono-service (the jobs service) that is mono-service's folder.
                string loc = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                if (!loc.EndsWith("\\")) loc += "\\";
                return loc;
            }
        }

        /// <summary>A folder under Location, created when missing.</summary>
        public static string GetLocationFor(ProgramFolders Fld)
        {
            string loc = Location + Fld.ToString() + "\\";
            Directory.CreateDirectory(loc);
            return loc;
        }

        public static ProgramLanguage CurrentLanguage
        {
            get
            {
                object v = SingleGetFromRegestry(SettingsKey, "Language");
                return v == null ? ProgramLanguage.English : (ProgramLanguage)Functions.CInt(v);
            }
            set
            {
                SingleSetFromRegestry(SettingsKey, new StringAndObject("Language", (int)value));
                LanguageChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static RightToLeft ProgramRightToLeft
        {
            get { return CurrentLanguage == ProgramLanguage.Arabic ? RightToLeft.Yes : RightToLeft.No; }
        }

        public static TypeProgram ProgramType
        {
            get { return (TypeProgram)Functions.CInt(SingleGetFromRegestry(SettingsKey, "ProgramType")); }
        }

        /// <summary>True once the first-run wizard has been shown.</summary>
        public static bool RunedBefore
        {
            get { return Functions.CInt(SingleGetFromRegestry(SettingsKey, "RunedBefore")) > 0; }
            set { SingleSetFromRegestry(SettingsKey, new StringAndObject("RunedBefore", value ? 1 : 0)); }
        }

        /// <summary>
        /// The states last read or set. Once the program is loaded, setting another state asks the
        /// service to change to it.
        /// </summary>
        public static MStatuse DBAccessingStatuse
        {
            get { return dbAccessingStatuse; }
            set { dbAccessingStatuse = ChangeState(dbAccessingStatuse, value, SelectedService.DataAccessing); }
        }

        public static MStatuse JobsStatuse
        {
            get { return jobsStatuse; }
            set { jobsStatuse = ChangeState(jobsStatuse, value, SelectedService.JobExcuting); }
        }

        public static MStatuse HelperState
        {
            get { return helperState; }
            set { helperState = ChangeState(helperState, value, SelectedService.ServicesHelper); }
        }

        private static MStatuse ChangeState(MStatuse Old, MStatuse New, SelectedService Srv)
        {
            if (ProgramLoaded && Old != New && New != MStatuse.ErrorLoading)
                ServiceTools.SetServiceState(New, Srv);
            ResetPublicSelected();
            return New;
        }

        public static MStatuse GetState(SelectedService Srv)
        {
            switch (Srv)
            {
                case SelectedService.JobExcuting: return jobsStatuse;
                case SelectedService.ServicesHelper: return helperState;
                default: return dbAccessingStatuse;
            }
        }

        /// <summary>
        /// Enables the tray window's Start, Pause and Stop buttons for the state of the service
        /// chosen in its combo.
        /// </summary>
        public static void ResetPublicSelected()
        {
            var frm = ProgramEntry.Program.MainForm;
            if (frm == null) return;
            MStatuse st = GetState(frm.SelectedService);
            frm.BtStart.Enabled = st == MStatuse.Closed || st == MStatuse.Puse;
            frm.BtPuse.Enabled = st == MStatuse.Open;
            frm.BtStop.Enabled = st == MStatuse.Open || st == MStatuse.Puse;
        }

        #region Registry
        /// <summary>Subkey names (with the value of that name) and the values of the key; empty when missing.</summary>
        public static ValuesCollection GetFromRegestry(string Loc)
        {
            return GetFromRegestry(Loc, false);
        }

        public static ValuesCollection GetFromRegestry(string Loc, bool AllUsers)
        {
            ValuesCollection r = new ValuesCollection();
            try
            {
                using (RegistryKey key = (AllUsers ? Registry.LocalMachine : Registry.CurrentUser).OpenSubKey(MainRgFile + Loc))
                {
                    if (key != null)
                    {
                        foreach (string sb in key.GetSubKeyNames()) r.AddItem(sb, key.GetValue(sb));
                        foreach (string sb in key.GetValueNames()) r.AddItem(sb, key.GetValue(sb));
                    }
                }
            }
            catch (Exception)
            {
            }
            return r;
        }

        /// <summary>The values of Loc\Sub; only the value Name when one is given.</summary>
        public static ValuesCollection GetFromRegestry(string Loc, string Sub, string Name, bool AllUsers)
        {
            ValuesCollection r = GetFromRegestry(Loc + "\\" + Sub, AllUsers);
            if (Functions.NoValue(Name)) return r;
            ValuesCollection one = new ValuesCollection();
            if (r[Name] != null) one.AddItem(Name, r[Name]);
            return one;
        }

        public static object SingleGetFromRegestry(string Loc, string Name)
        {
            return GetFromRegestry(Loc)[Name];
        }

        /// <summary>Reads the current user's value, or, when General is set and it has none, the all-users value.</summary>
        public static object SingleGetFromRegestry(string Loc, string Name, bool General, bool AllUsers)
        {
            object v = GetFromRegestry(Loc, AllUsers && !General)[Name];
            if (v == null && General && AllUsers) v = GetFromRegestry(Loc, true)[Name];
            return v;
        }

        public static void SingleSetFromRegestry(string Loc, StringAndObject So)
        {
            SingleSetFromRegestry(Loc, So, true, false);
        }

        public static void SingleSetFromRegestry(string Loc, StringAndObject So, bool Overwrite)
        {
            SingleSetFromRegestry(Loc, So, Overwrite, false);
        }

        /// <summary>Writes one value; without Overwrite an existing value of that name is kept.</summary>
        public static void SingleSetFromRegestry(string Loc, StringAndObject So, bool Overwrite, bool AllUsers)
        {
            if (!Overwrite && GetFromRegestry(Loc, AllUsers)[So.Name] != null) return;
            ValuesCollection r = new ValuesCollection();
            r.Items.Add(So);
            SetToRegestry(Loc, r, AllUsers);
        }

        public static void SetToRegestry(string Loc, ValuesCollection Rt)
        {
            SetToRegestry(Loc, Rt, false);
        }

        /// <summary>int and byte values are written as DWORD, everything else as text.</summary>
        public static void SetToRegestry(string Loc, ValuesCollection Rt, bool AllUsers)
        {
            using (RegistryKey key = (AllUsers ? Registry.LocalMachine : Registry.CurrentUser).CreateSubKey(MainRgFile + Loc))
            {
                foreach (StringAndObject so in Rt.Items)
                {
                    if (so.Value is int || so.Value is byte)
                        key.SetValue(so.Name, Convert.ToInt32(so.Value), RegistryValueKind.DWord);
                    else
                        key.SetValue(so.Name, Functions.CString(so.Value), RegistryValueKind.String);
                }
            }
        }

        /// <summary>Removes the subkey Loc\Name with everything under it.</summary>
        public static void DeleteSubProperties(string Loc, string Name)
        {
            Registry.CurrentUser.DeleteSubKeyTree(MainRgFile + Loc + "\\" + Name, false);
        }
        #endregion
    }
}
