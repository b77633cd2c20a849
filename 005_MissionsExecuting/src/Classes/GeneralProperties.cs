using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MissionsExecuting.Classes
{
    /// <summary>The program's settings.</summary>
    public static class GeneralProperties
    {
        public static bool RightToLeft = false;
        public static Font MainFont = Control.DefaultFont;

        /// <summary>The missions' root: HKCU\SOFTWARE\MissionsExecuting, mirroring the Missions folder beside the program.</summary>
        public static yRegMissionFolder MainLocation = new yRegMissionFolder(@"SOFTWARE\MissionsExecuting",
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Missions"));
    }
}
