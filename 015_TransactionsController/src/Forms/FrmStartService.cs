/*
 * Runs a four-step setup wizard whose pages are group boxes registered, in order, with a
 * MultiStepsControler that holds the Next and Previous buttons. Before the wizard advances, the
 * controller raises WillGoToNextStep, which on step 1 checks that the data-access service is
 * active and can cancel the move. ShowMe fills the controls, shows the form and returns
 * OperationResult, which is set only when the controller's Finished event fires. On Finished, an
 * active service closes the form and an inactive one exits the application.
 */
using System;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;
using System.ComponentModel;

namespace TransactionsController.Forms
{
    public class FrmStartService : SpForm
    {
        /// <summary>
        /// Keeps the step order and the current step; it receives the Next and Previous buttons in
        /// the constructor.
        /// </summary>
        private MultiStepsControler Controller;
        /// <summary>
        /// Stays false unless Voids_Finished runs, so ShowMe returns false whenever the form closes
        /// without Finished having fired.
        /// </summary>
        private bool OperationResult;

        private IContainer components;

        /// <summary>
        /// the constructor
        /// </summary>
        public FrmStartService()
        {
            OperationResult = false;
            components = null;
            InitializeComponent();

            // The buttons passed here are created by InitializeComponent, so this line must come
            // after that call.
            Controller = new MultiStepsControler(BtnNext, BtnPrevious);
            Controller.Finished += new EventHandler(Voids_Finished);
            Controller.WillGoToNextStep += Voids_CanGotoNextStep;
        }

        private void Voids_Finished(object c, EventArgs e)
        {
            // The service state is queried again at the end, and a false result ends the whole
            // application, not just this form.
            OperationResult = ServiceTools.ServiceActivated(SelectedService.DataAccessing);

            if (OperationResult)
            {
                Close();
            }
            else
            {
                Application.Exit();
            }
        }

        private void Voids_CanGotoNextStep(object c, CancelEventArgs e)
        {
            switch (Controller.CurrentStep)
            {
                // On step 1 with the data-access service inactive, a false answer to the prompt
                // sets Cancel and keeps the wizard on this step, while a true answer lets it
                // advance.
                case 1:
                    if (!ServiceTools.ServiceActivated(SelectedService.DataAccessing))
                    {
                        e.Cancel = Functions.BooleanMsgBox("Ask_ServiceIsNotActivated_Retry") == false;
                    }

                    break;
                case 2:
                    break;
            }
        }

        public bool ShowMe()
        {
            SetSettingsToControls();
            ShowMe(true);
            // Read only after the form has been shown, so its value reflects whether Finished ran.
            return OperationResult;
        }

        private void SetSettingsToControls()
        {
            CmbLanguages.AddItem("English");
            CmbLanguages.AddItem("فارسی کودک دوست");
            // The stored enum value is used as a list index, so the item order must match
            // ProgramLanguage: English at 0 and the second item at 1.
            CmbLanguages.SelectedIndex = (int)ProgramProperties.CurrentLanguage;
            // Subscribed only after SelectedIndex is set, so setting the initial selection does
            // not trigger the relaunch message and exit.
            CmbLanguages.SelectedIndexChanged += new EventHandler(CmbLanguages_SelectedIndexChanged);
            // The order of these AddItem calls sets the step order, and only the last step is
            // given a translated title.
            Controller.AddItem(GpnlStartAccessDataBase);
            Controller.AddItem(GpnlInstalToDatabase);
            Controller.AddItem(GpnlDataAccessService);
            Controller.AddItem(Translator.Term("Restart_Application!"), GpbRunJobs);
        }

        private void CmbLanguages_SelectedIndexChanged(object c, EventArgs e)
        {
            Functions.MsgBox("The application should be re-launched to show this change");
            // Stored before exiting so that the next launch uses the chosen language.
            ProgramProperties.CurrentLanguage = (ProgramLanguage)CmbLanguages.SelectedIndex;
            Application.Exit();
        }

        private void Voids_Close(object c, EventArgs e)
        {
            Close();
        }

        private void Voids_btnNext(object c, EventArgs e)
        {
            Controller.Next();
        }

        private void Voids_btnPrevious(object c, EventArgs e)
        {
            Controller.Previous();
        }

        private void BtnActivateDatabase_Click(object c, EventArgs e)
        {
            ServiceTools.ActiveService(SelectedService.DataAccessing);
        }

        private void BtnComplete_Click(object c, EventArgs e)
        {
            // The controller is marked finished before command 0 runs and the form closes.
            Controller.SetFinished();
            Voids.RunCommand(0);
            Close();
        }

        private void BtnActivateNetService_Click(object c, EventArgs e)
        {
            ServiceTools.ActiveService(SelectedService.JobExcuting);
        }

        private void BtnLicense_Click(object c, EventArgs e)
        {
            Voids.RunCommand(6);
        }


        /// <summary>
        /// releasing the resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; finalizer calls reach only the
            // base class.
            if (disposing && (components != null))
            {
                (components as IDisposable).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// initiating the component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStartService));
            lblVersion = new SbLabel();
            pcbSBLogo = new System.Windows.Forms.PictureBox();
            LblSelectLanguage = new SbLabel();
            CmbLanguages = new SbComboBox();
            BtnNext = new SbButton();
            BtnPrevious = new SbButton();
            BtnExit = new SbButton();
            GpnlStartAccessDataBase = new SbGroupBox();
            GpnlInstalToDatabase = new SbGroupBox();
            BtnTryToActiveNetService = new SbButton();
            BtnActivateDatabase = new SbButton();
            LblMsg1 = new SbLabel();
            GpnlDataAccessService = new SbGroupBox();
            BtnLicense = new SbButton();
            LblMsg5 = new SbLabel();
            pcbMotori = new System.Windows.Forms.PictureBox();
            GpbRunJobs = new SbGroupBox();
            LblMsg6 = new SbLabel();
            BtnComplete = new SbButton();
            ((System.ComponentModel.ISupportInitialize)(pcbSBLogo)).BeginInit();
            GpnlStartAccessDataBase.SuspendLayout();
            GpnlInstalToDatabase.SuspendLayout();
            GpnlDataAccessService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pcbMotori)).BeginInit();
            GpbRunJobs.SuspendLayout();
            SuspendLayout();
            // 
            // lblVersion
            // 
            lblVersion.Font = new System.Drawing.Font("B Yekan", 12F);
            lblVersion.Location = new System.Drawing.Point(6, 26);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(233, 128);
            lblVersion.TabIndex = 0;
            lblVersion.Text = "";
            lblVersion.Word = "";
            // 
            // pcbSBLogo
            // 
            pcbSBLogo.Image = ((System.Drawing.Image)(resources.GetObject("pcbSBLogo.Image")));
            pcbSBLogo.Location = new System.Drawing.Point(245, 12);
            pcbSBLogo.Name = "pcbSBLogo";
            pcbSBLogo.Size = new System.Drawing.Size(241, 237);
            pcbSBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcbSBLogo.TabIndex = 1;
            pcbSBLogo.TabStop = false;
            // 
            // LblSelectLanguage
            // 
            LblSelectLanguage.AllColons = true;
            LblSelectLanguage.Location = new System.Drawing.Point(7, 167);
            LblSelectLanguage.Name = "LblSelectLanguage";
            LblSelectLanguage.Size = new System.Drawing.Size(183, 19);
            LblSelectLanguage.TabIndex = 2;
            LblSelectLanguage.Text = "";
            LblSelectLanguage.Word = "";
            // 
            // CmbLanguages
            // 
            CmbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbLanguages.FormattingEnabled = true;
            CmbLanguages.Location = new System.Drawing.Point(61, 196);
            CmbLanguages.Name = "CmbLanguages";
            CmbLanguages.Size = new System.Drawing.Size(178, 27);
            CmbLanguages.TabIndex = 3;
            CmbLanguages.Value = null;
            // 
            // BtnNext
            // 
            BtnNext.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnNext.Location = new System.Drawing.Point(375, 266);
            BtnNext.Name = "BtnNext";
            BtnNext.Size = new System.Drawing.Size(117, 34);
            BtnNext.TabIndex = 4;
            BtnNext.Text = "";
            BtnNext.UseVisualStyleBackColor = true;
            BtnNext.Word = "";
            BtnNext.Click += new System.EventHandler(Voids_btnNext);
            // 
            // BtnPrevious
            // 
            BtnPrevious.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnPrevious.Location = new System.Drawing.Point(251, 266);
            BtnPrevious.Name = "BtnPrevious";
            BtnPrevious.Size = new System.Drawing.Size(117, 34);
            BtnPrevious.TabIndex = 4;
            BtnPrevious.Text = "";
            BtnPrevious.UseVisualStyleBackColor = true;
            BtnPrevious.Word = "";
            BtnPrevious.Click += new System.EventHandler(Voids_btnPrevious);
            // 
            // BtnExit
            // 
            BtnExit.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnExit.Location = new System.Drawing.Point(23, 266);
            BtnExit.Name = "BtnExit";
            BtnExit.Size = new System.Drawing.Size(117, 34);
            BtnExit.TabIndex = 4;
            BtnExit.Text = "";
            BtnExit.UseVisualStyleBackColor = true;
            BtnExit.Word = "";
            BtnExit.Click += new System.EventHandler(Voids_Close);
            // 
            // GpnlStartAccessDataBase
            // 
            GpnlStartAccessDataBase.Controls.Add(pcbSBLogo);
            GpnlStartAccessDataBase.Controls.Add(lblVersion);
            GpnlStartAccessDataBase.Controls.Add(LblSelectLanguage);
            GpnlStartAccessDataBase.Controls.Add(CmbLanguages);
            GpnlStartAccessDataBase.Font = new System.Drawing.Font("B Yekan", 12F);
            GpnlStartAccessDataBase.Location = new System.Drawing.Point(5, 1);
            GpnlStartAccessDataBase.Name = "GpnlStartAccessDataBase";
            GpnlStartAccessDataBase.Size = new System.Drawing.Size(494, 258);
            GpnlStartAccessDataBase.TabIndex = 5;
            GpnlStartAccessDataBase.TabStop = false;
            GpnlStartAccessDataBase.Text = "";
            GpnlStartAccessDataBase.Word = "";
            // 
            // GpnlInstalToDatabase
            // 
            GpnlInstalToDatabase.Controls.Add(BtnTryToActiveNetService);
            GpnlInstalToDatabase.Controls.Add(BtnActivateDatabase);
            GpnlInstalToDatabase.Controls.Add(LblMsg1);
            GpnlInstalToDatabase.Font = new System.Drawing.Font("B Yekan", 12F);
            GpnlInstalToDatabase.Location = new System.Drawing.Point(5, 1);
            GpnlInstalToDatabase.Name = "GpnlInstalToDatabase";
            GpnlInstalToDatabase.Size = new System.Drawing.Size(494, 258);
            GpnlInstalToDatabase.TabIndex = 6;
            GpnlInstalToDatabase.TabStop = false;
            GpnlInstalToDatabase.Text = "";
            GpnlInstalToDatabase.Word = "";
            // 
            // BtnTryToActiveNetService
            // 
            BtnTryToActiveNetService.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnTryToActiveNetService.Location = new System.Drawing.Point(150, 175);
            BtnTryToActiveNetService.Name = "BtnTryToActiveNetService";
            BtnTryToActiveNetService.Size = new System.Drawing.Size(338, 34);
            BtnTryToActiveNetService.TabIndex = 4;
            BtnTryToActiveNetService.Text = "";
            BtnTryToActiveNetService.UseVisualStyleBackColor = true;
            BtnTryToActiveNetService.Word = "";
            BtnTryToActiveNetService.Click += new System.EventHandler(BtnActivateNetService_Click);
            // 
            // BtnActivateDatabase
            // 
            BtnActivateDatabase.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnActivateDatabase.Location = new System.Drawing.Point(150, 215);
            BtnActivateDatabase.Name = "BtnActivateDatabase";
            BtnActivateDatabase.Size = new System.Drawing.Size(338, 34);
            BtnActivateDatabase.TabIndex = 4;
            BtnActivateDatabase.Text = "";
            BtnActivateDatabase.UseVisualStyleBackColor = true;
            BtnActivateDatabase.Word = "";
            BtnActivateDatabase.Click += new System.EventHandler(BtnActivateDatabase_Click);
            // 
            // LblMsg1
            // 
            LblMsg1.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblMsg1.Location = new System.Drawing.Point(7, 27);
            LblMsg1.Name = "LblMsg1";
            LblMsg1.Size = new System.Drawing.Size(479, 141);
            LblMsg1.TabIndex = 0;
            LblMsg1.Text = "";
            LblMsg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblMsg1.Word = "";
            // 
            // GpnlDataAccessService
            // 
            GpnlDataAccessService.Controls.Add(BtnLicense);
            GpnlDataAccessService.Controls.Add(LblMsg5);
            GpnlDataAccessService.Controls.Add(pcbMotori);
            GpnlDataAccessService.Font = new System.Drawing.Font("B Yekan", 12F);
            GpnlDataAccessService.Location = new System.Drawing.Point(5, 1);
            GpnlDataAccessService.Name = "GpnlDataAccessService";
            GpnlDataAccessService.Size = new System.Drawing.Size(494, 258);
            GpnlDataAccessService.TabIndex = 7;
            GpnlDataAccessService.TabStop = false;
            GpnlDataAccessService.Text = "";
            GpnlDataAccessService.Word = "";
            // 
            // BtnLicense
            // 
            BtnLicense.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnLicense.Location = new System.Drawing.Point(7, 215);
            BtnLicense.Name = "BtnLicense";
            BtnLicense.Size = new System.Drawing.Size(235, 34);
            BtnLicense.TabIndex = 4;
            BtnLicense.Text = "";
            BtnLicense.UseVisualStyleBackColor = true;
            BtnLicense.Word = "";
            BtnLicense.Click += new System.EventHandler(BtnLicense_Click);
            // 
            // LblMsg5
            // 
            LblMsg5.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblMsg5.Location = new System.Drawing.Point(7, 23);
            LblMsg5.Name = "LblMsg5";
            LblMsg5.Size = new System.Drawing.Size(232, 189);
            LblMsg5.TabIndex = 0;
            LblMsg5.Text = "";
            LblMsg5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblMsg5.Word = "";
            // 
            // pcbMotori
            // 
            pcbMotori.Image = ((System.Drawing.Image)(resources.GetObject("pcbMotori.Image")));
            pcbMotori.Location = new System.Drawing.Point(248, 13);
            pcbMotori.Name = "pcbMotori";
            pcbMotori.Size = new System.Drawing.Size(241, 237);
            pcbMotori.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcbMotori.TabIndex = 5;
            pcbMotori.TabStop = false;
            // 
            // GpbRunJobs
            // 
            GpbRunJobs.Controls.Add(LblMsg6);
            GpbRunJobs.Controls.Add(BtnComplete);
            GpbRunJobs.Font = new System.Drawing.Font("B Yekan", 12F);
            GpbRunJobs.Location = new System.Drawing.Point(5, 1);
            GpbRunJobs.Name = "GpbRunJobs";
            GpbRunJobs.Size = new System.Drawing.Size(494, 258);
            GpbRunJobs.TabIndex = 8;
            GpbRunJobs.TabStop = false;
            GpbRunJobs.Text = "";
            GpbRunJobs.Word = "";
            // 
            // LblMsg6
            // 
            LblMsg6.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblMsg6.Location = new System.Drawing.Point(7, 23);
            LblMsg6.Name = "LblMsg6";
            LblMsg6.Size = new System.Drawing.Size(479, 170);
            LblMsg6.TabIndex = 0;
            LblMsg6.Text = "";
            LblMsg6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LblMsg6.Word = "";
            // 
            // BtnComplete
            // 
            BtnComplete.Font = new System.Drawing.Font("B Yekan", 12F);
            BtnComplete.Location = new System.Drawing.Point(248, 215);
            BtnComplete.Name = "BtnComplete";
            BtnComplete.Size = new System.Drawing.Size(238, 34);
            BtnComplete.TabIndex = 4;
            BtnComplete.Text = "";
            BtnComplete.UseVisualStyleBackColor = true;
            BtnComplete.Word = "";
            BtnComplete.Click += new System.EventHandler(BtnComplete_Click);
            // 
            // FrmStartService
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(504, 312);
            Controls.Add(BtnExit);
            Controls.Add(BtnPrevious);
            Controls.Add(BtnNext);
            Controls.Add(GpbRunJobs);
            Controls.Add(GpnlDataAccessService);
            Controls.Add(GpnlInstalToDatabase);
            Controls.Add(GpnlStartAccessDataBase);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmStartService";
            Text = "";
            Word = "";
            ((System.ComponentModel.ISupportInitialize)(pcbSBLogo)).EndInit();
            GpnlStartAccessDataBase.ResumeLayout(false);
            GpnlStartAccessDataBase.PerformLayout();
            GpnlInstalToDatabase.ResumeLayout(false);
            GpnlDataAccessService.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pcbMotori)).EndInit();
            GpbRunJobs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The four step group boxes share one location and size, so they overlap and each step
        /// page fills the same area above the buttons.
        /// </summary>
        private SbLabel lblVersion;
        private System.Windows.Forms.PictureBox pcbSBLogo;
        private SbLabel LblSelectLanguage;
        private SbComboBox CmbLanguages;
        private SbButton BtnNext;
        private SbButton BtnPrevious;
        private SbButton BtnExit;
        private SbGroupBox GpnlStartAccessDataBase;
        private SbGroupBox GpnlInstalToDatabase;
        private SbLabel LblMsg1;
        private SbButton BtnActivateDatabase;
        private SbGroupBox GpnlDataAccessService;
        private SbButton BtnLicense;
        private SbLabel LblMsg5;
        private System.Windows.Forms.PictureBox pcbMotori;
        private SbGroupBox GpbRunJobs;
        private SbLabel LblMsg6;
        private SbButton BtnComplete;
        private SbButton BtnTryToActiveNetService;
    } 
}
