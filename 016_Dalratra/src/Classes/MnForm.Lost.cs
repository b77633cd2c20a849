namespace Dalratra.Classes
{
    partial class MnForm
    {
        /// <summary>The main window's base form has no controls of its own; the main window adds them.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "MnForm";
            this.ResumeLayout(false);
        }
    }
}
