namespace Dalratra.Forms.InheritsXtra
{
    partial class XtrDataTreeView
    {
        /// <summary>Called by a derived guide before it builds its own controls; the base guide has nothing to prepare then.</summary>
        protected virtual void InitBeforInitializeComponent()
        {
        }
    }
}
