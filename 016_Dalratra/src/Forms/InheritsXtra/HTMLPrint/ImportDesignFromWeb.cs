using System;
using System.IO;
using Dalratra.Classes;
using StaticClasses;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    /// <summary>
    /// Fetches a design template from the web: asks for the template's address (the screen's path on the
    /// templates site is offered), downloads it with the program's downloader and hands it on: the file's
    /// path is returned, and unless OnlyDownload is set its text is raised through FileDownloaded.
    /// </summary>
    public class ImportDesignFromWeb
    {
        public bool OnlyDownload;
        public event StringEventHandler FileDownloaded;

        public string ShowMe(string FormType, string FormName)
        {
            return ShowMe(FormType, FormName, "");
        }

        public string ShowMe(string FormType, string FormName, string WebPath)
        {
            StringAndBool Adr = SpFun.InpuBox(Translator.Term("Template address"), Translator.Term("Import templates from web"), WebPath);
            if (!Adr.BoolValue || SpFun.NoText(Adr.StringValue)) return "";
            string Loc = ProgramValues.DownloadFile(Adr.StringValue.Trim(), Translator.Term("Import templates from web"));
            if (SpFun.NoText(Loc) || !File.Exists(Loc)) return "";
            if (!OnlyDownload && FileDownloaded != null) FileDownloaded(File.ReadAllText(Loc));
            return Loc;
        }
    }
}
