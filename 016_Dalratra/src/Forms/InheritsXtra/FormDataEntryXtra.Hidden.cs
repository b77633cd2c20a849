namespace Dalratra.Forms.InheritsXtra
{
    public partial class FormDataEntryXtra
    {
        /// <summary>A field whose caption is kept hidden under a number: the hidden texts are not in this build, so the caption is "".</summary>
        public void AddExtraFunctionField(string FieldFunction, int Trm)
        {
            AddExtraFunctionField(FieldFunction, "");
        }
    }
}
