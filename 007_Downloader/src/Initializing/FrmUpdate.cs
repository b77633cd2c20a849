/*
 * Runs an update as a timer-driven sequence of steps: each tick does the step numbered by CurStep
 * and then advances it. The steps are to close running program processes, uninstall the current
 * product with msiexec, abort if it is still installed, prepare a temp folder, unzip the archive
 * into it, install the first .msi found, start the new executable, and finally clean up and exit.
 * InWork and MShellClass.InWork skip ticks while a step or a shell job is still busy. The timer
 * starts only when the form is shown, and any exception stops it, shows the message and exits the
 * application.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace Initializing {
    public class FrmUpdate : EmptyForm {

        private System.Windows.Forms.Label Lp;
        private System.Windows.Forms.Timer Tmr;

        /// <summary>
        /// Index of the next step; it starts at 0 and is incremented after each tick that does not
        /// skip or throw.
        /// </summary>
        private int CurStep = 0;
        /// <summary>
        /// Set during a step so that a tick arriving mid-step does nothing.
        /// </summary>
        private bool InWork = false;
        private string NewLc = "";
        private string MyAploc = "";
        private string CFile = "";

        private System.ComponentModel.IContainer components = null;


        public FrmUpdate() {
            InitializeComponent();
            TopLevel = true;
            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 300;
            Tmr.Tick += new System.EventHandler(Tmr_Tick);
        }

        private void Tmr_Tick(object sender, System.EventArgs e) {
            try {
                // While either flag is set the tick returns early, so CurStep stays the same and
                // the step waits for the next tick.
                if (InWork || MShellClass.InWork) return;
                InWork = true;
                switch (CurStep) {
                    case 0:
                        Lp.Text = Translator.Term("Closing Program");
                        this.Refresh();
                        foreach (string Nme in new string[] { ProgramProperties.AppName, "MissionsExecuting", "Help"}) {
                            // Every process with one of these names is killed, not just one
                            // instance.
                            foreach (Process p in Process.GetProcessesByName(Nme)) p.Kill();
                        }
                        break;
                    case 1:
                        Lp.Text = Translator.Term("Uninstall Current Version");
                        if (ProgramProperties.ProductExists()) MShellClass.Execute("msiexec", " /x " + ProgramProperties.ProductID, true);
                        break;
                    case 2:
                        // If the product is still installed after the uninstall step, the update
                        // stops here and the application exits.
                        if (ProgramProperties.ProductExists()) {
                            Tmr.Stop();
                            Application.Exit();
                        }
                        break;
                    case 3:
                        Tmr.Interval = 3000;
                        Lp.Text = Translator.Term("Preparing For Install");
                        string Lc = System.IO.Path.GetTempPath();
                        if (!Lc.EndsWith("\\")) Lc += "\\";
                        Lc += "TempForUpdate";
                        NewLc = Lc;
                        try {
                            // Tries to start from a fresh, empty folder; if deleting or creating
                            // fails, the catch only deletes the files directly inside it.
                            if (Directory.Exists(Lc)) Directory.Delete(Lc, true);
                            Directory.CreateDirectory(Lc);
                        } catch {
                            foreach (string Fl in Directory.GetFiles(Lc)) File.Delete(Fl);
                        }
                        Tmr.Interval = 300;
                        break;
                    case 4:
                        // The decrement cancels the increment at the end of the tick, so this step
                        // repeats until the folder exists.
                        if (!Directory.Exists(NewLc)) {
                            CurStep--;
                            break;
                        }
                        // The interval is not reset after this, so the idle step 5 and every later
                        // step run 3 s apart, giving the unzip time to finish.
                        Tmr.Interval = 3000;
                        MShellClass.Unzip(CFile, NewLc);
                        break;
                    case 5:
                        break;
                    case 6:
                        Lp.Text = Translator.Term("Install New Version");
                        // Only the first .msi file found is installed; the archive's file name is
                        // then saved under TempItems in the program folder.
                        foreach (string F in Directory.GetFiles(NewLc)) {
                            if (F.ToLower().EndsWith(".msi")) {
                                MShellClass.Execute(F, "", true);
                                string TMp = MyAploc;
                                if (!TMp.EndsWith("\\")) TMp += "\\";
                                MyTools.SaveLocalFile(TMp + "TempItems", "LastUpdatedFile", Functions.GetFileName(CFile));
                                break;
                            }
                        }
                        break;
                    case 7:
                        if (ProgramProperties.ProductExists()) {
                            // A path of three characters or fewer, e.g. "C:\", is not used to
                            // start the program.
                            if (MyAploc.Length > 3) {
                                if (!MyAploc.EndsWith("\\")) MyAploc += "\\";
                                MyAploc += ProgramProperties.AppName + ".exe";
                                if (File.Exists(MyAploc)) {
                                    Lp.Text = Translator.Term("Run Program");
                                    MShellClass.Execute(MyAploc, "", false);
                                }
                            }
                        }
                        break;
                    // Step 8 and any later value stop the timer, remove the temp folder (or at
                    // least its files) and exit.
                    default:
                        Tmr.Stop();
                        try {
                            if (Directory.Exists(NewLc)) Directory.Delete(NewLc, true);
                        } catch {
                            try {
                                foreach (string Fl in Directory.GetFiles(NewLc)) File.Delete(Fl);
                            } catch {
                            }
                        }
                        Application.Exit();
                        break;
                }
                InWork = false;
                CurStep++;
            } catch (Exception E) {
                Tmr.Stop();
                MyTools.MsgBox(E.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Lc is the archive to unzip and PrgLoc is the program folder; the Shown handler is
        /// attached before ShowMe(true) so the steps begin only once the form is visible.
        /// </summary>
        public void ShowMe(string Lc,string PrgLoc) {
            MyAploc = PrgLoc;
            Shown += new System.EventHandler(FrmUpdate_Shown);
            CFile = Lc;
            ShowMe(true);
        }

        private void FrmUpdate_Shown(object sender, EventArgs e) {
            Tmr.Start();
        }

        private void ProgressDelegate(string sMessage)
        {
           //Not in use
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Lp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lp
            // 
            this.Lp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lp.Location = new System.Drawing.Point(0, 0);
            this.Lp.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Lp.Name = "Lp";
            this.Lp.Size = new System.Drawing.Size(358, 120);
            this.Lp.TabIndex = 0;
            this.Lp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 120);
            this.Controls.Add(this.Lp);
            this.Font = new System.Drawing.Font("Tahoma", 16F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(50, 50);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(364, 148);
            this.Name = "FrmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Refresh";
            this.Word = "Refresh";
            this.ResumeLayout(false);
        }

    }
}
