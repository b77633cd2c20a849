// Stands in for the FastReport members the ERP (016) calls: the report's data, preview, design and
// save, the preview control, and the translation hook of the maker's FastReport build. A plain
// stand-in: it keeps the template and the data and renders, previews and designs nothing.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FastReport.Functions;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        Print = 1,
        Save = 2,
        Email = 4,
        Find = 8,
        Zoom = 16,
        Outline = 32,
        PageSetup = 64,
        Watermark = 128,
        Navigator = 256,
        CopyPage = 512,
        DeletePage = 1024
    }

    public partial class Report
    {
        private DataSet data;

        /// <summary>Asks the host for the value of a query in the template (never raised here).</summary>
        public event StatementCalledEventHandler StatementCalled;

        public PreviewControl Preview { get; set; }

        /// <summary>Reads the template from the stream's current position; the stream stays open.</summary>
        public void Load(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                template = reader.ReadToEnd();
        }

        public void RegisterData(DataSet data)
        {
            this.data = data;
        }

        /// <summary>Hands the report to its preview control, which can then print it.</summary>
        public void Show()
        {
            if (Preview != null) Preview.Report = this;
        }

        public void Save(string fileName)
        {
            File.WriteAllText(fileName, template ?? "");
        }

        /// <summary>There is no designer: the report stays unchanged.</summary>
        public bool Design(bool modal)
        {
            return false;
        }
    }
}

namespace FastReport.Functions
{
    public delegate void StatementCalledEventHandler(string query, string format, out object value);
}

namespace FastReport.Utils
{
    public enum UIStyle
    {
        VisualStudio2005,
        Office2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        VistaGlass,
        VisualStudio2010,
        Office2010Black,
        Office2013
    }
}

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        internal Report Report;

        public UIStyle UIStyle { get; set; }
        public PreviewButtons Buttons { get; set; }
        public Point PageOffset { get; set; }

        /// <summary>Prints the report shown here; false when none is shown.</summary>
        public bool Print()
        {
            if (Report == null) return false;
            Report.Print();
            return true;
        }
    }
}

namespace FastReport.StaticClasses
{
    /// <summary>A caption the designer asks the host to translate.</summary>
    public class SharedValue
    {
        public string Name;
        public string Caption;
    }

    public static class SharedMethods
    {
        /// <summary>Raised by the designer for each caption to translate (never raised here).</summary>
        public static event Action<SharedValue> NeedToTranslate;
    }
}
