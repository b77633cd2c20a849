namespace Dalratra.Forms.InheritsXtra
{
    partial class FormDataEntryXtra
    {
        /// <summary>The key of the form's current record across databases: database;guide.</summary>
        public string FormGuideKey = "";

        /// <summary>The database the form works in.</summary>
        public string DatabaseCode
        {
            get { return DatabaseProperties.DatabaseName; }
        }
    }
}
