using Dalratra.Classes;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using System.ComponentModel;
using System.Drawing;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    partial class ObdavoBorders
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Elegant.Ui.ToggleButton BtUp;
        private Elegant.Ui.ToggleButton BtDown;
        private Elegant.Ui.ToggleButton BtRight;
        private Elegant.Ui.ToggleButton BtLeft;
        private Dalratra.Controls.Ribbon.ObdavoButton BtOK;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObdavoBorders));
            this.BtUp = new Elegant.Ui.ToggleButton();
            this.BtDown = new Elegant.Ui.ToggleButton();
            this.BtRight = new Elegant.Ui.ToggleButton();
            this.BtLeft = new Elegant.Ui.ToggleButton();
            this.BtOK = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.SuspendLayout();
            // 
            // BtUp
            // 
            this.BtUp.Id = "BtUpId";
            this.BtUp.Location = new System.Drawing.Point(19, 0);
            this.BtUp.Name = "BtUp";
            this.BtUp.Size = new System.Drawing.Size(66, 19);
            this.BtUp.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtUp.SmallImages.Images"))))});
            this.BtUp.TabIndex = 0;
            // 
            // BtDown
            // 
            this.BtDown.Id = "BtDownId";
            this.BtDown.Location = new System.Drawing.Point(19, 85);
            this.BtDown.Name = "BtDown";
            this.BtDown.Size = new System.Drawing.Size(66, 19);
            this.BtDown.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtDown.SmallImages.Images"))))});
            this.BtDown.TabIndex = 1;
            // 
            // BtRight
            // 
            this.BtRight.Id = "BtRightId";
            this.BtRight.Location = new System.Drawing.Point(85, 19);
            this.BtRight.Name = "BtRight";
            this.BtRight.Size = new System.Drawing.Size(19, 66);
            this.BtRight.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtRight.SmallImages.Images"))))});
            this.BtRight.TabIndex = 2;
            // 
            // BtLeft
            // 
            this.BtLeft.Id = "BtLeftId";
            this.BtLeft.Location = new System.Drawing.Point(0, 19);
            this.BtLeft.Name = "BtLeft";
            this.BtLeft.Size = new System.Drawing.Size(19, 66);
            this.BtLeft.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtLeft.SmallImages.Images"))))});
            this.BtLeft.TabIndex = 2;
            // 
            // BtOK
            // 
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = "BtOKId";
            this.BtOK.Location = new System.Drawing.Point(23, 23);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(58, 58);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images"))))});
            this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOK.TabIndex = 3;
            this.BtOK.Word = "";
            // 
            // ObdavoBorders
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.BtLeft);
            this.Controls.Add(this.BtRight);
            this.Controls.Add(this.BtDown);
            this.Controls.Add(this.BtUp);
            this.Name = "ObdavoBorders";
            this.Size = new System.Drawing.Size(104, 104);
            this.ResumeLayout(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
