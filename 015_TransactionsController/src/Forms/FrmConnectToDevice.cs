/*
 * Shows a dialog for choosing a device type and how to reach it (parallel port, serial port, or IP
 * address and port), then saves the choice. ShowMe picks the DeviceInfo object to edit and runs
 * the dialog. The form's Load event fills the device list, and its Shown event lays out the inputs
 * and, for a named device, copies the saved settings into the controls. The OK event copies the
 * controls back into that same object and saves it under its Name, and ShowMe returns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceManager;
using DeviceManager.Classes;
using DeviceInfo = TransactionsController.Classes.DeviceInfo;

namespace TransactionsController.Forms {
    public class FrmConnectToDevice : TransactionsController.Controls.FrmOKCancel {
        /// <summary>
        /// The one DeviceInfo object the dialog edits; getDeviceInfo changes it in place, so the
        /// caller of ShowMe gets the edited values only if OK ran.
        /// </summary>
        private TransactionsController.Classes.DeviceInfo _currentDeviceInfo;
        /// <summary>
        /// Used only by Pos, to get the default IP address and port of the selected device type.
        /// </summary>
        private DeviceManager.DeviceManager _devManager;
        /// <summary>
        /// Set only by ShowMe(string); tells the Shown handler to fill the controls from the saved
        /// device.
        /// </summary>
        private bool _fixedDevice;
        public FrmConnectToDevice() {
            _devManager = null;
            _fixedDevice = false;
            components = null;
            this.InitializeComponent();
            this._devManager = new DeviceManager.DeviceManager();
            // Limits the address box to digits, dots and colons.
            txtIP.AllowedChars = "0123456789.:";
        }
        #region "Public"
        /// <summary>
        /// Starts a new device named from the CREDIT_DEVICE resource string, so on OK it is saved
        /// under that name.
        /// </summary>
        public DeviceInfo ShowMe() {
            this._currentDeviceInfo = new DeviceInfo();
            this._currentDeviceInfo.Name = TransactionsController.Classes.XMLResource.GetString(TransactionsController.Classes.XMLStrings.CREDIT_DEVICE).ToString();
            this.ShowMeDialog("");
            return this._currentDeviceInfo;
        }
        public DeviceInfo ShowMe(string deviceName) {
            this._fixedDevice = true;
            // When a saved entry exists, the first match is edited. Otherwise a new object gets
            // the resource name, not deviceName, and is saved under that name.
            List<DeviceInfo> _lst = TransactionsController.Classes.DevicesStatics.GetSavedDevices(deviceName);
            if (_lst != null && _lst.Count > 0) {
                this._currentDeviceInfo = _lst[0];
            } else {
                this._currentDeviceInfo = new DeviceInfo();
                this._currentDeviceInfo.Name = TransactionsController.Classes.XMLResource.GetString(TransactionsController.Classes.XMLStrings.CREDIT_DEVICE).ToString();
            }
            this.ShowMeDialog("");
            return this._currentDeviceInfo;
        }
        #endregion
        #region "Private"
        /// <summary>
        /// Runs on Shown, which comes after Load has filled cboConnectTo, so the selection below
        /// has items to pick from.
        /// </summary>
        private void FrmConnectToDevice_Load(object sender, System.EventArgs e) {
            // Lets the user type a port name that is not in the list; the designer sets
            // DropDownList.
            this.cboPort.DropDownStyle = ComboBoxStyle.DropDown;
            Pos();
            if ((this._fixedDevice)) {
                setTheFixedDevice();
            }
        }
        /// <summary>
        /// Selects by list position: an item is chosen only when its position equals the numeric
        /// DeviceType. If no position matches, the selection stays as it was.
        /// </summary>
        private void setTheFixedDevice() {
            for (int i = 0; i < this.cboConnectTo.Items.Count; i++) {
                if ((i == (int)this._currentDeviceInfo.DeviceType)) {
                    this.cboConnectTo.SelectedIndex = i;
                    break;
                }
            }
            this.txtDeviceAddress.Text = this._currentDeviceInfo.Description;
            switch (this._currentDeviceInfo.ConnectionType) {
                case ConnectType.COM:
                    // Checking a radio button raises CheckedChanged, which runs Pos and may put a
                    // default port in the box. The saved value written next replaces it.
                    this.rbCom.Checked = true;
                    this.cboPort.Text = this._currentDeviceInfo.Details1;
                    break;
                case ConnectType.LPT:
                    this.rbLPT.Checked = true;
                    this.cboPort.Text = this._currentDeviceInfo.Details1;
                    break;
                case ConnectType.IP:
                    this.rbIP.Checked = true;
                    this.txtIP.Text = this._currentDeviceInfo.Details1;
                    this.nbPort.Value = this._currentDeviceInfo.Port;
                    break;
            }
        }
        private void FrmConnectToDevice_LoadGui(object sender, System.EventArgs e) {
            foreach (DeviceType dt in DeviceManager.DeviceManager.AvailableDevices)
                this.cboConnectTo.AddItem((int)dt, dt.ToString());
        }
        /// <summary>
        /// Writes into the shared object. Details1 takes the IP text or the port name, depending on
        /// the interface, and Port comes from nbPort whatever the interface.
        /// </summary>
        private DeviceInfo getDeviceInfo() {
            this._currentDeviceInfo.ConnectionType = getSelectedConnectType();
            this._currentDeviceInfo.Description = this.txtDeviceAddress.Text;
            if (getSelectedConnectType() == ConnectType.IP) {
                this._currentDeviceInfo.Details1 = this.txtIP.Text;
            } else {
                this._currentDeviceInfo.Details1 = this.cboPort.Text;
            }
            this._currentDeviceInfo.DeviceType = (DeviceManager.Classes.DeviceType)((byte)TransactionsController.Classes.Functions.CInt(this.cboConnectTo.SelectedValue));
            this._currentDeviceInfo.Port = (int)this.nbPort.Value;
            return _currentDeviceInfo;
        }
        private void FrmConnectToDevice_OKEvent(object sender, System.ComponentModel.CancelEventArgs e) {
            this._currentDeviceInfo = getDeviceInfo();
            // Nothing sets e.Cancel, so the OK handler never stops the dialog.
            TransactionsController.Classes.DevicesStatics.SaveToXML(this._currentDeviceInfo.Name, this._currentDeviceInfo);
        }
        private void cboConnectTo_ValueChanged(object sender, System.EventArgs e) {
            Pos();
        }
        /// <summary>
        /// Turns off both groups and marks their inputs as not needed, then turns on only the group
        /// for the chosen interface. Both COM and LPT list the serial port names, and the first
        /// name fills the box only if it is empty.
        /// </summary>
        private void Pos() {
            GeneralDeviceClass device = this._devManager.DeviceInstanceClass((DeviceManager.Classes.DeviceType)((byte)TransactionsController.Classes.Functions.CInt(this.cboConnectTo.Value)));
            this.GBIP.Enabled = this.txtIP.IsNeeded = false;
            this.GBCOM.Enabled = this.cboPort.IsNeeded = false;
            switch (getSelectedConnectType()) {
                case ConnectType.COM:
                case ConnectType.LPT:
                    this.cboPort.Items.Clear();
                    string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                    for (int i = 0; i <= ports.Length - 1; i++) {
                        string portName = ports[i];
                        this.cboPort.Items.Add(portName);
                        if ((TransactionsController.Classes.Functions.NoValue(this.cboPort.Text)))
                            this.cboPort.Text = portName;
                    }
                    this.GBCOM.Enabled = this.cboPort.IsNeeded = true;
                    break;
                case ConnectType.IP:
                    // Both sides of & are always evaluated. Example: with nbPort at 0 and a device
                    // default of 5000, the box becomes 5000; a value of 8000 is kept.
                    if ((this.nbPort.Value < 1 & device.DefaultIpPort > 0))
                        this.nbPort.Value = device.DefaultIpPort;
                    if ((TransactionsController.Classes.Functions.NoValue(this.txtIP.Text) & !TransactionsController.Classes.Functions.NoValue(device.DefaultIP)))
                        this.txtIP.Text = device.DefaultIP;
                    this.GBIP.Enabled = this.txtIP.IsNeeded = true;
                    break;
            }
        }
        /// <summary>
        /// LPT is checked first, then COM; when neither is checked the result is IP.
        /// </summary>
        private DeviceManager.Classes.ConnectType getSelectedConnectType() {
            if (this.rbLPT.Checked) {
                return ConnectType.LPT;
            } else if (this.rbCom.Checked) {
                return ConnectType.COM;
            } else {
                return ConnectType.IP;
            }
        }
        /// <summary>
        /// Switching buttons raises this event for the one being unchecked and for the one being
        /// checked, so Pos can run twice; the second run sees the final state.
        /// </summary>
        private void rbIP_CheckedChanged(object sender, System.EventArgs e) {
            Pos();
        }
        private void rbCom_CheckedChanged(object sender, System.EventArgs e) {
            Pos();
        }
        private void rbLPT_CheckedChanged(object sender, System.EventArgs e) {
            Pos();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && ((components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;
        private TransactionsController.Controls.SbComboBox cboConnectTo;
        private TransactionsController.Controls.SbLabel SbLabel1;
        private TransactionsController.Controls.SbRadioButton rbLPT;
        private TransactionsController.Controls.SbRadioButton rbCom;
        private TransactionsController.Controls.SbRadioButton rbIP;
        private TransactionsController.Controls.SbLabel Sblabel3;
        private TransactionsController.Controls.SbComboBox cboPort;
        private TransactionsController.Controls.SbLabel Sblabel2;
        private TransactionsController.Controls.SpNumberBox nbPort;
        private TransactionsController.Controls.SpMaskedTextBox txtIP;
        private TransactionsController.Controls.SbLabel Sblabel4;
        private TransactionsController.Controls.SbLabel SbLabel5;
        private TransactionsController.Controls.SbGroupBox GBCOM;
        private TransactionsController.Controls.SbGroupBox GBIP;
        private TransactionsController.Controls.SbLabel Sblabel5;
        private TransactionsController.Controls.SpMaskedTextBox txtDeviceAddress;
        /// <summary>
        /// Sets up the layout. rbLPT starts checked, so LPT is the interface shown by default.
        /// Load, Shown and OKEvent are wired to the handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.cboConnectTo = new TransactionsController.Controls.SbComboBox();
            this.SbLabel1 = new TransactionsController.Controls.SbLabel();
            this.rbLPT = new TransactionsController.Controls.SbRadioButton();
            this.rbCom = new TransactionsController.Controls.SbRadioButton();
            this.rbIP = new TransactionsController.Controls.SbRadioButton();
            this.Sblabel3 = new TransactionsController.Controls.SbLabel();
            this.cboPort = new TransactionsController.Controls.SbComboBox();
            this.Sblabel2 = new TransactionsController.Controls.SbLabel();
            this.nbPort = new TransactionsController.Controls.SpNumberBox();
            this.txtIP = new TransactionsController.Controls.SpMaskedTextBox();
            this.Sblabel4 = new TransactionsController.Controls.SbLabel();
            this.Sblabel5 = new TransactionsController.Controls.SbLabel();
            this.GBCOM = new TransactionsController.Controls.SbGroupBox();
            this.GBIP = new TransactionsController.Controls.SbGroupBox();
            this.SbLabel5 = new TransactionsController.Controls.SbLabel();
            this.txtDeviceAddress = new TransactionsController.Controls.SpMaskedTextBox();
            this.GBCOM.SuspendLayout();
            this.GBIP.SuspendLayout();
            this.SuspendLayout();
            //
            // BtOK
            //
            this.BtOK.Location = new System.Drawing.Point(342, 279);
            //
            // BtCancel
            //
            this.BtCancel.Location = new System.Drawing.Point(250, 279);
            //
            // cboConnectTo
            //
            this.cboConnectTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnectTo.FormattingEnabled = true;
            this.cboConnectTo.IsNeeded = false;
            this.cboConnectTo.Location = new System.Drawing.Point(68, 12);
            this.cboConnectTo.Name = "cboConnectTo";
            this.cboConnectTo.Size = new System.Drawing.Size(334, 21);
            this.cboConnectTo.TabIndex = 2;
            this.cboConnectTo.Value = null;
            this.cboConnectTo.ValueChanged += new System.EventHandler(this.cboConnectTo_ValueChanged);
            //
            // SbLabel1
            //
            this.SbLabel1.AutoSize = true;
            this.SbLabel1.Location = new System.Drawing.Point(12, 15);
            this.SbLabel1.Name = "SbLabel1";
            this.SbLabel1.Size = new System.Drawing.Size(41, 13);
            this.SbLabel1.TabIndex = 3;
            this.SbLabel1.Text = TransactionsController.Forms.UI.Label.CONNECTTO;
            this.SbLabel1.Word = TransactionsController.Forms.UI.Label.CONNECTTO;
            //
            // rbLPT
            //
            this.rbLPT.Checked = true;
            this.rbLPT.Location = new System.Drawing.Point(15, 101);
            this.rbLPT.Name = "rbLPT";
            this.rbLPT.Size = new System.Drawing.Size(89, 20);
            this.rbLPT.TabIndex = 4;
            this.rbLPT.TabStop = true;
            this.rbLPT.Text = TransactionsController.Forms.UI.Label.LPT;
            this.rbLPT.UseVisualStyleBackColor = true;
            this.rbLPT.Word = TransactionsController.Forms.UI.Label.LPT;
            this.rbLPT.CheckedChanged += new System.EventHandler(this.rbLPT_CheckedChanged);
            //
            // rbCom
            //
            this.rbCom.Location = new System.Drawing.Point(180, 101);
            this.rbCom.Name = "rbCom";
            this.rbCom.Size = new System.Drawing.Size(89, 20);
            this.rbCom.TabIndex = 4;
            this.rbCom.Text = TransactionsController.Forms.UI.Label.RS232;
            this.rbCom.UseVisualStyleBackColor = true;
            this.rbCom.Word = TransactionsController.Forms.UI.Label.RS232;
            this.rbCom.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            //
            // rbIP
            //
            this.rbIP.Location = new System.Drawing.Point(15, 178);
            this.rbIP.Name = "rbIP";
            this.rbIP.Size = new System.Drawing.Size(89, 20);
            this.rbIP.TabIndex = 4;
            this.rbIP.Text = TransactionsController.Forms.UI.Label.LANCOMBOX;
            this.rbIP.UseVisualStyleBackColor = true;
            this.rbIP.Word = TransactionsController.Forms.UI.Label.LANCOMBOX;
            this.rbIP.CheckedChanged += new System.EventHandler(this.rbIP_CheckedChanged);
            //
            // Sblabel3
            //
            this.Sblabel3.AutoSize = true;
            this.Sblabel3.Location = new System.Drawing.Point(12, 79);
            this.Sblabel3.Name = "Sblabel3";
            this.Sblabel3.Size = new System.Drawing.Size(88, 13);
            this.Sblabel3.TabIndex = 3;
            this.Sblabel3.Text = TransactionsController.Forms.UI.Label.INTERFACE;
            this.Sblabel3.Word = TransactionsController.Forms.UI.Label.INTERFACE;
            //
            // cboPort
            //
            this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPort.FormattingEnabled = true;
            this.cboPort.IsNeeded = false;
            this.cboPort.Location = new System.Drawing.Point(90, 16);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(214, 21);
            this.cboPort.TabIndex = 5;
            this.cboPort.Value = null;
            //
            // Sblabel2
            //
            this.Sblabel2.Location = new System.Drawing.Point(8, 16);
            this.Sblabel2.Name = "Sblabel2";
            this.Sblabel2.Size = new System.Drawing.Size(61, 21);
            this.Sblabel2.TabIndex = 3;
            this.Sblabel2.Text = TransactionsController.Forms.UI.Label.PORT;
            this.Sblabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sblabel2.Word = TransactionsController.Forms.UI.Label.PORT;
            //
            // nbPort
            //
            this.nbPort.Location = new System.Drawing.Point(90, 43);
            this.nbPort.Name = "nbPort";
            this.nbPort.Size = new System.Drawing.Size(127, 20);
            this.nbPort.TabIndex = 6;
            this.nbPort.Text = "#Error";
            this.nbPort.Value = 0d;
            //
            // txtIP
            //
            this.txtIP.IsNeeded = false;
            this.txtIP.Location = new System.Drawing.Point(90, 16);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(214, 20);
            this.txtIP.TabIndex = 7;
            //
            // Sblabel4
            //
            this.Sblabel4.Location = new System.Drawing.Point(6, 16);
            this.Sblabel4.Name = "Sblabel4";
            this.Sblabel4.Size = new System.Drawing.Size(76, 20);
            this.Sblabel4.TabIndex = 3;
            this.Sblabel4.Text = TransactionsController.Forms.UI.Label.IPD;
            this.Sblabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sblabel4.Word = TransactionsController.Forms.UI.Label.IPD;
            //
            // Sblabel5
            //
            this.Sblabel5.Location = new System.Drawing.Point(6, 43);
            this.Sblabel5.Name = "Sblabel5";
            this.Sblabel5.Size = new System.Drawing.Size(76, 20);
            this.Sblabel5.TabIndex = 3;
            this.Sblabel5.Text = TransactionsController.Forms.UI.Label.PORT;
            this.Sblabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sblabel5.Word = TransactionsController.Forms.UI.Label.PORT;
            //
            // GBCOM
            //
            this.GBCOM.Controls.Add(this.Sblabel2);
            this.GBCOM.Controls.Add(this.cboPort);
            this.GBCOM.Location = new System.Drawing.Point(27, 124);
            this.GBCOM.Name = "GBCOM";
            this.GBCOM.Size = new System.Drawing.Size(398, 48);
            this.GBCOM.TabIndex = 8;
            this.GBCOM.TabStop = false;
            this.GBCOM.Word = "";
            //
            // GBIP
            //
            this.GBIP.Controls.Add(this.Sblabel4);
            this.GBIP.Controls.Add(this.Sblabel5);
            this.GBIP.Controls.Add(this.nbPort);
            this.GBIP.Controls.Add(this.txtIP);
            this.GBIP.Location = new System.Drawing.Point(27, 197);
            this.GBIP.Name = "GBIP";
            this.GBIP.Size = new System.Drawing.Size(398, 75);
            this.GBIP.TabIndex = 8;
            this.GBIP.TabStop = false;
            this.GBIP.Word = "";
            //
            // SbLabel5
            //
            this.SbLabel5.Location = new System.Drawing.Point(12, 45);
            this.SbLabel5.Name = "SbLabel5";
            this.SbLabel5.Size = new System.Drawing.Size(84, 20);
            this.SbLabel5.TabIndex = 9;
            this.SbLabel5.Text = TransactionsController.Forms.UI.Label.NAME;
            this.SbLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SbLabel5.Word = TransactionsController.Forms.UI.Label.NAME;
            //
            // txtDeviceAddress
            //
            this.txtDeviceAddress.IsNeeded = false;
            this.txtDeviceAddress.Location = new System.Drawing.Point(102, 45);
            this.txtDeviceAddress.Name = "txtDeviceAddress";
            this.txtDeviceAddress.Size = new System.Drawing.Size(300, 20);
            this.txtDeviceAddress.TabIndex = 10;
            //
            // FrmConnectToDevice
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 311);
            this.Controls.Add(this.SbLabel5);
            this.Controls.Add(this.txtDeviceAddress);
            this.Controls.Add(this.SbLabel1);
            this.Controls.Add(this.cboConnectTo);
            this.Controls.Add(this.Sblabel3);
            this.Controls.Add(this.rbIP);
            this.Controls.Add(this.rbCom);
            this.Controls.Add(this.GBCOM);
            this.Controls.Add(this.rbLPT);
            this.Controls.Add(this.GBIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmConnectToDevice";
            this.Text = TransactionsController.Forms.UI.Form.FORMCONNECTTODEVICE;
            this.Word = TransactionsController.Forms.UI.Form.FORMCONNECTTODEVICE;
            this.Load += new System.EventHandler(this.FrmConnectToDevice_LoadGui);
            this.Shown += new System.EventHandler(this.FrmConnectToDevice_Load);
            this.OKEvent += new System.ComponentModel.CancelEventHandler(this.FrmConnectToDevice_OKEvent);
            this.Controls.SetChildIndex(this.GBIP, 0);
            this.Controls.SetChildIndex(this.rbLPT, 0);
            this.Controls.SetChildIndex(this.GBCOM, 0);
            this.Controls.SetChildIndex(this.rbCom, 0);
            this.Controls.SetChildIndex(this.rbIP, 0);
            this.Controls.SetChildIndex(this.Sblabel3, 0);
            this.Controls.SetChildIndex(this.cboConnectTo, 0);
            this.Controls.SetChildIndex(this.SbLabel1, 0);
            this.Controls.SetChildIndex(this.BtOK, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.Controls.SetChildIndex(this.txtDeviceAddress, 0);
            this.Controls.SetChildIndex(this.SbLabel5, 0);
            this.GBCOM.ResumeLayout(false);
            this.GBIP.ResumeLayout(false);
            this.GBIP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
