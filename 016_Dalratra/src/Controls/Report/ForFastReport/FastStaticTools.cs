/*
 * Helper routines for the FastReport integration: a one-time hook that fills in translated
 * captions, a check that infers a file format version from a dated marker in a path, and a stream
 * copier that keeps the read position.
 */
using System;
using System.Linq;
using System.IO;
using FastReport.Utils;
using FastReport.Preview;
using FastReport;
using System.Reflection.Emit;
using System.Runtime.InteropServices.ComTypes;
using System.Web.UI.WebControls;

    namespace Dalratra.Controls.Report.ForFastReport
{
    public static class FastStaticTools
    {
        public const int NewFielVersion = 2;

        private static bool ToolsLoaded = false;

        public static FastPreview ActiveFastControl = null;

        public static bool CurrentFile_AllowCaption
        {
            get
            {
                return true;
            }
        }

        private static void LoadFastTools()
        {
            // Guard so the handler is attached only once; repeated calls would otherwise add
            // duplicate subscriptions.
            if (ToolsLoaded) return;

            FastReport.StaticClasses.SharedMethods.NeedToTranslate += SharedMethods_NeedToTranslate;
            ToolsLoaded = true;
        }

        private static void SharedMethods_NeedToTranslate(FastReport.StaticClasses.SharedValue vi)
        {
            // Each caption comes from the item's name through the database translation lookup.
            vi.Caption = DatabaseProperties.QuickTranslate(vi.Name);
        }

        public static int GetFileVersion(string tmpF)
        {
            // A marker at index 0 is ignored, and paths without it get the new version.
            if (tmpF.ToLowerInvariant().IndexOf("finalbinary") > 0)
            {
                // Reads the 8 characters that start 27 past the marker, split on dots into year,
                // month and day.
                tmpF = tmpF.Substring(tmpF.ToLowerInvariant().IndexOf("finalbinary") + 27, 8);
                string[] S = tmpF.Split('.');
                if (S.Length > 2)
                {
                    int Year = Dalratra.Classes.SpFun.CInt(S[0]);
                    int Month = Dalratra.Classes.SpFun.CInt(S[1]);
                    int Day = Dalratra.Classes.SpFun.CInt(S[2]);
                    if (Year < 2022 || Year > 3000) Year = 2022;
                    if (Month < 1 || Month > 12) Month = 1;
                    if (Day < 1 || Day > 31) Day = 1;

                    DateTime Rel = new DateTime(Year, Month, Day);
                    // Dates before the cutoff mean the older format.
                    if (Rel < new DateTime(2025, 8, 1)) return 1;
                }
            }
            return NewFielVersion;
        }

        public static MemoryStream CloneMemoryStream(MemoryStream original)
        {
            long currentPosition = original.Position;

            // ToArray copies all contents regardless of Position.
            byte[] buffer = original.ToArray();

            MemoryStream clonedStream = new MemoryStream(buffer);

            // Restoring the position lets the clone continue from where the original stood.
            clonedStream.Position = currentPosition;

            return clonedStream;
        }
    }
}
