/*
 * A 612x401 test form laid out by InitializeComponent, with an EditingControl docked to fill it
 * and its Project and State set to null. The constructor clears components before building the
 * layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TransactionsController.Controls
{
    public class TestForm : Form
    {
        private IContainer components = null;
        private EditingControl editingControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;

        public TestForm()
        {
            components = null;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            // The base call must run on both paths; when disposing, the form also disposes its
            // child controls, such as the EditingControl.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.editingControl1 = new EditingControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SuspendLayout();
            // 
            // editingControl1
            // 
            this.editingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editingControl1.Location = new System.Drawing.Point(0, 0);
            this.editingControl1.Name = "editingControl1";
            this.editingControl1.Project = null;
            this.editingControl1.Size = new System.Drawing.Size(612, 401);
            this.editingControl1.State = null;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 74);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 74);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 401);
            this.Controls.Add(this.editingControl1);
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.ResumeLayout(false);

        }
        #endregion
    }

}
