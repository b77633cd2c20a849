// Stands in for the FastReport report engine: a plain stand-in that loads a template file and
// accepts the print settings; it renders and prints nothing.
using System;
using System.IO;

namespace FastReport
{
    public class PrintSettings
    {
        public bool ShowDialog = true;
        public string Printer = "";
    }

    public partial class Report
    {
        private string template;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            template = File.ReadAllText(fileName);
        }

        public void Print()
        {
            if (template == null) throw new InvalidOperationException("No report is loaded.");
        }
    }
}
