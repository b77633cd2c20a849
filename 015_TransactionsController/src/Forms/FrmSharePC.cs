/*
 * A dialog that registers this PC under the currently selected service. When it becomes visible,
 * it fills both name boxes with the local name. Pressing OK deletes this PC's row, matched by
 * service id and hardware number, and inserts a new one from the entered values. The OK handler
 * stores success in a field that ShowMe returns once base.ShowMe(true) returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Controls;
using TransactionsController.Classes;

namespace TransactionsController.Forms
{
    public class FrmSharePC : FrmOKCancel
    {
        /// <summary>
        /// Set to true only after the statement runs without throwing, and reset to false on
        /// failure.
        /// </summary>
        private bool result = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SbTextBox ClientPcTxt;
        private SbLabel SP_LGNLabel;
        private SbLabel SP_USR_NAME;
        private SbTextBox ClientGatewayTxt;
        private SbLabel PC_GATEWAY;
        private SbTextBox SpNameTxt;

        public FrmSharePC() : base()
        {
            InitializeComponent();
        }

        private void FrmSharePC_VisibleChanged(object sender, EventArgs e)
        {
            SbTextBox txt = ClientPcTxt;
            string tmpTxt;

            // Both boxes get the same name, and the gateway box is read-only. VisibleChanged also
            // fires on hiding, so the boxes are refilled then too.
            ClientGatewayTxt.Text = tmpTxt = LocalDomain.MY_NAME;
            txt.Text = tmpTxt;
        }

        private void FrmSharePC_OKEvent(object caller, CancelEventArgs e)
        {
            // An id below 1 means no service is selected, so OK is cancelled before any database
            // work.
            int interfaceIndex = ServiceTools.MySpID; if (interfaceIndex < 1)
            {
                Functions.MsgBox(LangGeneral.LangAssemblyDataShared.No_Service_Selected);
                e.Cancel = true;
                return;
            }

            // The row of this PC (service id and hardware number) is replaced by the new one.
            string sql = "DELETE FROM PC_CONFIGURATION WHERE SP_INTERFACE = @p0 AND HARD_NUMBERS = @p4; " +
                "INSERT INTO PC_CONFIGURATION(SP_INTERFACE, SP_NAME,PC_NAME,PC_GATEWAY,HARD_NUMBERS,FLAGS) VALUES (@p0, @p1, @p2, @p3, @p4, '')";
            try
            {
                // The arguments are listed in the same order as @p0 to @p4 in the statement.
                PublicTools.ExcuteThis(sql, ServiceTools.MySpID, SpNameTxt.Text, ClientPcTxt.Text, ClientGatewayTxt.Text, PcTools.GetHardNumber());
                result = true;
            }
            catch (Exception ex)
            {
                // Cancelling the event marks this OK as failed, and the SQL text is logged and
                // shown with the error.
                e.Cancel = true;
                Logs.Log(sql);
                Functions.MsgBox(ex.Message + " " + sql);
                result = false;
            }
        }

        public bool ShowMe()
        {
            base.ShowMe(true);

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ClientPcTxt = new TransactionsController.Controls.SbTextBox();
            this.SP_LGNLabel = new TransactionsController.Controls.SbLabel();
            this.SP_USR_NAME = new TransactionsController.Controls.SbLabel();
            this.ClientGatewayTxt = new TransactionsController.Controls.SbTextBox();
            this.PC_GATEWAY = new TransactionsController.Controls.SbLabel();
            this.SpNameTxt = new TransactionsController.Controls.SbTextBox();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(305, 196);
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(213, 196);
            // 
            // ClientPcTxt
            // 
            this.ClientPcTxt.IsNeeded = true;
            this.ClientPcTxt.Location = new System.Drawing.Point(108, 13);
            this.ClientPcTxt.Name = "ClientPcTxt";
            this.ClientPcTxt.Size = new System.Drawing.Size(279, 20);
            this.ClientPcTxt.TabIndex = 2;
            // 
            // SP_LGNLabel
            // 
            this.SP_LGNLabel.AutoSize = true;
            this.SP_LGNLabel.Location = new System.Drawing.Point(13, 16);
            this.SP_LGNLabel.Name = "SP_LGNLabel";
            this.SP_LGNLabel.Size = new System.Drawing.Size(65, 13);
            this.SP_LGNLabel.TabIndex = 3;
            this.SP_LGNLabel.Text = "PC_NAME";
            this.SP_LGNLabel.Word = "PC_NAME";
            // 
            // SP_USR_NAME
            // 
            this.SP_USR_NAME.AutoSize = true;
            this.SP_USR_NAME.Location = new System.Drawing.Point(13, 57);
            this.SP_USR_NAME.Name = "SP_USR_NAME";
            this.SP_USR_NAME.Size = new System.Drawing.Size(50, 13);
            this.SP_USR_NAME.TabIndex = 5;
            this.SP_USR_NAME.Text = "SP_NAME";
            this.SP_USR_NAME.Word = "SP_NAME";
            // 
            // ClientGatewayTxt
            // 
            this.ClientGatewayTxt.IsNeeded = true;
            this.ClientGatewayTxt.Location = new System.Drawing.Point(108, 54);
            this.ClientGatewayTxt.Name = "ClientGatewayTxt";
            this.ClientGatewayTxt.ReadOnly = true;
            this.ClientGatewayTxt.Size = new System.Drawing.Size(279, 20);
            this.ClientGatewayTxt.TabIndex = 4;
            // 
            // PC_GATEWAY
            // 
            this.PC_GATEWAY.AutoSize = true;
            this.PC_GATEWAY.Location = new System.Drawing.Point(13, 97);
            this.PC_GATEWAY.Name = "PC_GATEWAY";
            this.PC_GATEWAY.Size = new System.Drawing.Size(60, 13);
            this.PC_GATEWAY.TabIndex = 7;
            this.PC_GATEWAY.Text = "BACK_OFFICE";
            this.PC_GATEWAY.Word = "BACK_OFFICE";
            // 
            // SpNameTxt
            // 
            this.SpNameTxt.IsNeeded = false;
            this.SpNameTxt.Location = new System.Drawing.Point(108, 94);
            this.SpNameTxt.Multiline = true;
            this.SpNameTxt.Name = "SpNameTxt";
            this.SpNameTxt.Size = new System.Drawing.Size(279, 74);
            this.SpNameTxt.TabIndex = 6;
            // 
            // FrmSharePC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 228);
            this.Controls.Add(this.PC_GATEWAY);
            this.Controls.Add(this.SpNameTxt);
            this.Controls.Add(this.SP_USR_NAME);
            this.Controls.Add(this.ClientGatewayTxt);
            this.Controls.Add(this.SP_LGNLabel);
            this.Controls.Add(this.ClientPcTxt);
            this.Name = "FrmSharePC";
            this.Text = "SHARE_PC";
            this.Word = "SHARE_PC";
            this.VisibleChanged += new System.EventHandler(this.FrmSharePC_VisibleChanged);
            this.OKEvent += new System.ComponentModel.CancelEventHandler(this.FrmSharePC_OKEvent);
            this.Controls.SetChildIndex(this.ClientPcTxt, 0);
            this.Controls.SetChildIndex(this.SP_LGNLabel, 0);
            this.Controls.SetChildIndex(this.BtOK, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.Controls.SetChildIndex(this.ClientGatewayTxt, 0);
            this.Controls.SetChildIndex(this.SP_USR_NAME, 0);
            this.Controls.SetChildIndex(this.SpNameTxt, 0);
            this.Controls.SetChildIndex(this.PC_GATEWAY, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
