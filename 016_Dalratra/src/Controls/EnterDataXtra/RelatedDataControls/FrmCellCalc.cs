/*
 * A calculator dialog that hands back the number the user entered only when they accept it. F3,
 * Ctrl+Return on the keypad, the form's button and the added toolbar button all route to
 * AcceptAnswer, which sets a flag and closes the form. ShowCalculater then reads GetNumber's value
 * and returns it if that flag is set, or 0 otherwise.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry;
using Dalratra.Classes;

#endregion

namespace Dalratra.Controls.EnterDataXtra.RelatedDataControls{
    public class FrmCellCalc:FrmCalculator{
        #region CellCalculate

        /// <summary>
        /// Starts false and only AcceptAnswer sets it true; ShowCalculater reads it to choose
        /// between the number and 0.
        /// </summary>
        private bool Acpt;
        private double Rt;

        /// <summary>
        ///Required designer variable.
        /// </summary>
        private IContainer components = null;
        private XtrButton xtrButton1;
        private ObdavoToolStripItem obdavoToolStripItem1;
        private ObdavoToolStripItem acceptToolStripMenuItem;

        public FrmCellCalc(){
            Acpt = false;
            Rt = 0;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Toolbar button with F3 as its shortcut, sharing the same accept handler as
            // xtrButton1.
            ObdavoToolStripItem Mr = MyCont.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(129402), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548));
            Mr.ShortcutKeys = Keys.F3;
            Mr.Click += xtrButton1_Click;
            xtrCalc1.KeyClicked += XtrCalc1_KeyClicked;
        }

        /// <summary>
        /// A plain Return is ignored here; Return accepts only while Control is held.
        /// </summary>
        private void XtrCalc1_KeyClicked(object sender,KeyEventArgs e){
            switch (e.KeyCode){
                case Keys.F3:
                    AcceptAnswer();
                    break;
                case Keys.Return:
                    if (e.Control)
                        AcceptAnswer();
                    break;
            }
        }

        private void xtrButton1_Click(object sender,EventArgs e){
            AcceptAnswer();
        }

        /// <summary>
        /// The flag is set before Close, so that ShowCalculater sees it.
        /// </summary>
        private void AcceptAnswer(){
            Acpt = true;
            Close();
        }

        /// <summary>
        /// If the form closes without accepting, a value such as 12.5 from GetNumber still comes
        /// back as 0, the same result as an accepted 0.
        /// </summary>
        public double ShowCalculater(){
            Rt = GetNumber();
            if (Acpt)
                return Rt;
            return 0;
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing){
            if (disposing){
                if (components != null){
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){
            xtrButton1=new XtrButton();
            obdavoToolStripItem1=new ObdavoToolStripItem();
            acceptToolStripMenuItem=new ObdavoToolStripItem();
            ((ISupportInitialize)(Errp)).BeginInit();
            SuspendLayout();
            // 
            // xtrButton1
            // 
            xtrButton1.Id=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1874390);
            xtrButton1.Location=new Point(9,333);
            xtrButton1.MyCommand=FormCommand.None;
            xtrButton1.Name=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105994);
            xtrButton1.Size=new Size(301,41);
            xtrButton1.TabIndex=2;
            xtrButton1.Text=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548);
            xtrButton1.Word=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548);
            xtrButton1.Click+=xtrButton1_Click;
            // 
            // obdavoToolStripItem1
            // 
            obdavoToolStripItem1.Name=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(421592);
            obdavoToolStripItem1.Size=new Size(167,22);
            obdavoToolStripItem1.Word="";
            // 
            // FrmCellCalc
            // 
            AutoScaleDimensions=new SizeF(6F,13F);
            AutoScaleMode=AutoScaleMode.Font;
            ClientSize=new System.Drawing.Size(322,381);
            Controls.Add(xtrButton1);
            Font=new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784),8.5F);
            FormBorderStyle=FormBorderStyle.FixedSingle;
            MaximumSize=new Size(338,420);
            Name=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1874466);
            Text=l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1874466);
            Controls.SetChildIndex(xtrButton1,0);
            ((ISupportInitialize)(Errp)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
