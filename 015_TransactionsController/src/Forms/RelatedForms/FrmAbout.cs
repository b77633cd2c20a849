/*
 * Shows one link label that fills the window and opens a web address chosen by program edition.
 * The constructor builds the controls. The Load handler translates the label text and picks the
 * address. The click handler passes that address to B.RunFile, so a click before Load has run
 * would use the initial value of _webSite.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using R4ND_VS2005_Control;
using TransactionsController.Classes;
using TransactionsController.Controls;
using StaticClasses;


namespace TransactionsController.Forms.RelatedForms
{
    public class FrmAbout : SpForm
    {
        //Declare -----------------------------------------------
        private string _webSite = "";
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the whole client area, so a click anywhere on the form is a click on the
        /// link.
        /// </summary>
        private System.Windows.Forms.LinkLabel LbWebSite;
        //--------------------------------------------------------
        public FrmAbout()
        {
            InitializeComponent();
        }//Constructor
        //========================================================    

        private void MeLoad(object sender, EventArgs e)
        {
            // Replaces the designer text with the translated term on each load.
            LbWebSite.Text = Translator.Term("حول لنا");
            // Same edition rule as FrmAlromexAbout: both Xtra editions go to the store, all others
            // to the main site.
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
            // Reads _webSite at click time, so the address is whatever MeLoad last chose.
            B.RunFile(_webSite, B.OpenAppType.InternetExplorer);
        }
        //================================================
        protected override void Dispose(bool disposing)
        {
            // Checks disposing so the container is released only on an explicit Dispose call, not
            // from a finalizer.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        //================================================

        private void InitializeComponent()
        {
            LbWebSite = new System.Windows.Forms.LinkLabel();
            SuspendLayout();
            LbWebSite.Dock = System.Windows.Forms.DockStyle.Fill;
            LbWebSite.Font = new System.Drawing.Font("ae_AlMohanad", 18F);
            LbWebSite.Location = new System.Drawing.Point(0, 0);
            LbWebSite.Name = "LbWebSite";
            LbWebSite.Size = new System.Drawing.Size(418, 209);
            LbWebSite.TabIndex = 0;
            LbWebSite.TabStop = true;
            LbWebSite.Text = "حول لنا";
            LbWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LbWebSite.LinkClicked +=
                new LinkLabelLinkClickedEventHandler(LbWebSiteLinkClickedHandler);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(418, 209);
            Controls.Add(LbWebSite);
            Name = "FrmAbout";
            Text = "FrmAbout";
            Load += new EventHandler(MeLoad);
            ResumeLayout(false);
        }//Sub InitializeComponent
        //================================================
    }//Class
}//Namespace
