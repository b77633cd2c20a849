using System.Diagnostics;
using System.IO;

namespace Dalratra.Forms.DataEntry.Custumize
{
    partial class TemplateFile
    {
        /// <summary>
        /// Opens the template in the program the system uses for its type (an .html page or a .png
        /// picture), waits until that program closes and takes the file back as the new Value.
        /// </summary>
        public void BeginEdit()
        {
            string Pth = Path.Combine(Path.GetTempPath(), "Template" + Path.GetRandomFileName() + (TmType == ArchiveTemplatesTypes.Html ? ".html" : ".png"));
            File.WriteAllBytes(Pth, Value ?? new byte[0]);
            using (Process Prc = Process.Start(new ProcessStartInfo(Pth) { UseShellExecute = true }))
            {
                if (Prc != null)
                    Prc.WaitForExit();
            }
            Value = File.ReadAllBytes(Pth);
            File.Delete(Pth);
        }
    }
}
