/*
 * Shows an about window with a picture, a fixed name label and a link label that opens a web
 * address chosen by program edition. The constructor builds the three controls. The Load handler
 * translates the link text and picks the address into _webSite. The click handler passes _webSite
 * to B.RunFile, so the link depends on Load having run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using R4ND_VS2005_Control;
using TransactionsController.Classes;
using TransactionsController.Controls;
using TransactionsController.Properties;
using StaticClasses;


namespace TransactionsController.Forms.RelatedForms
{
    public class FrmAlromexAbout : SpForm
    {
        //Declare -----------------------------------------------
        private string _webSite = "";
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel LbWebSite;
        /// <summary>
        /// Keeps its designer text; nothing here translates or changes it later.
        /// </summary>
        private System.Windows.Forms.Label LbProgramName;
        /// <summary>
        /// Shows a resource image zoomed to fit 394 by 120 while keeping its proportions.
        /// </summary>
        private System.Windows.Forms.PictureBox PanelPhoto;
        //--------------------------------------------------------
        public FrmAlromexAbout()
        {
            InitializeComponent();
        }//Constructor
        //========================================================

        private void MeLoad(object sender, EventArgs e)
        {
            // Translates only the link text; the name label is left as set in InitializeComponent.
            LbWebSite.Text = Translator.Term("حول لنا");
            // Xtra and Mini_Xtra fall through to one address, and every other edition takes the
            // default.
            switch (ProgramProperties.ProgramType)
            {
                case TypeProgram.Xtra:
                case TypeProgram.Mini_Xtra:
                    _webSite = "https://store.vendor.example/";
                    break;

                default:
                    _webSite = "http://www.vendor-site.example/";
                    break;
            }
        }
        //================================================
        private void LbWebSiteLinkClickedHandler(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // Reads _webSite at click time, after MeLoad has filled it.
            B.RunFile(_webSite, B.OpenAppType.InternetExplorer);
        }
        //================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        //================================================

        private void InitializeComponent()
        {
            LbWebSite = new System.Windows.Forms.LinkLabel();
            LbProgramName = new System.Windows.Forms.Label();
            PanelPhoto = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(PanelPhoto)).BeginInit();
            SuspendLayout();

            LbWebSite.AutoSize = true;
            LbWebSite.Font = new System.Drawing.Font("ae_AlMohanad", 18F);
            LbWebSite.Location = new System.Drawing.Point(12, 171);
            LbWebSite.Name = "LbWebSite";
            LbWebSite.Size = new System.Drawing.Size(123, 29);
            LbWebSite.TabIndex = 0;
            LbWebSite.TabStop = true;
            LbWebSite.Text = "حول لنا";
            LbWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LbWebSite.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(LbWebSiteLinkClickedHandler);

            LbProgramName.AutoSize = true;
            LbProgramName.Location = new System.Drawing.Point(321, 161);
            LbProgramName.Name = "LbProgramName";
            LbProgramName.Size = new System.Drawing.Size(85, 39);
            LbProgramName.TabIndex = 1;
            LbProgramName.Text = "ALROMEX";

            PanelPhoto.Image = Resources.Pic033;
            PanelPhoto.Location = new System.Drawing.Point(12, 12);
            PanelPhoto.Name = "PanelPhoto";
            PanelPhoto.Size = new System.Drawing.Size(394, 120);
            PanelPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            PanelPhoto.TabIndex = 2;
            PanelPhoto.TabStop = false;

            //Me -------------------------
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(418, 209);
            Controls.Add(PanelPhoto);
            Controls.Add(LbProgramName);
            Controls.Add(LbWebSite);
            Name = "FrmAlromexAbout";
            Text = "FrmAbout";
            Load += new EventHandler(MeLoad);
            ((System.ComponentModel.ISupportInitialize)(PanelPhoto)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }//Sub InitializeComponent
        //================================================     
    }//Class
}//Namespace
