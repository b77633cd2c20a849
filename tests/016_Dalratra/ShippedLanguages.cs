extern alias Dalratra;
using System;
using System.IO;
using System.Reflection;
using ProgramLanguage = Dalratra::Dalratra.Classes.ProgramLanguage;
using SpLanguage = Dalratra::Dalratra.Classes.SpLanguage;

namespace Tests.Dalratra
{
    /// <summary>
    /// The program reads its Languages folder beside its exe (Application.StartupPath); in a test run that
    /// path is the test host's, so the shipped language files are added as LoadLanguages adds them.
    /// </summary>
    static class ShippedLanguages
    {
        public static void Load()
        {
            if (ProgramLanguage.Items.Count > 0) return;
            MethodInfo addLanguage = typeof(ProgramLanguage).GetMethod("AddLanguage", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages")))
                addLanguage.Invoke(null, new object[] { new SpLanguage(file) });
        }
    }
}
