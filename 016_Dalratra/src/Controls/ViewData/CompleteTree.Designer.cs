namespace Dalratra.Controls.ViewData
{
    partial class CompleteTree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList Img;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompleteTree));
            this.Img = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img.ImageStream")));
            this.Img.TransparentColor = System.Drawing.Color.Transparent;
            this.Img.Images.SetKeyName(0, "MainNode");
            this.Img.Images.SetKeyName(1, "SlaveNode");
            // 
            // CompleteTree
            // 
            this.CheckBoxes = true;
            this.ImageIndex = 0;
            this.ImageList = this.Img;
            this.SelectedImageIndex = 0;
            this.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.CompleteItemsTree_AfterExpand);
            this.ResumeLayout(false);
        }
    }
}
