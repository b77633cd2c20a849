/*
 * Lets the user edit serial-port settings held in a SerialInfo in a modal dialog. GetPort fills
 * the parity, stop-bit and port-name lists, copies the incoming settings over the designer
 * defaults, adds one row per extra option, then blocks in ShowMeAsDialog. Only BtAccept_Click
 * writes the editors back into nPrt and sets AcceptChanges to true. If the dialog is closed any
 * other way, the flag stays false, so callers should check it on the returned object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Elegant.Ui;
using System.Drawing;
using Dalratra.Classes.Devices;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Control = System.Windows.Forms.Control;
using Label = Elegant.Ui.Label;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmPortInfo : XtrForm
    {
        /// <summary>
        /// The settings object being edited. GetPort sets it, and BtAccept_Click and
        /// SaveExtraOptions write the results into it.
        /// </summary>
        public SerialInfo nPrt;

        /// <summary>
        /// Holds the generated extra-option editors in the same order as nPrt.ExtraOptions. It
        /// stays null when there were no options, which tells SaveExtraOptions to do nothing.
        /// </summary>
        private List<Control> ExtraItems;

        public FrmPortInfo()
        {
            InitializeComponent();
            ExtraItems = null;
        }

        public SerialInfo GetPort(SerialInfo OldPrt)
        {
            nPrt = OldPrt;
            nPrt.AcceptChanges = false;
            // Must run before the values are copied, because C5 and C6 can only select a value
            // once their items exist.
            LocalPrepare();
            // A zero or negative value keeps the editor's designer default: 9600 baud, 8 data bits
            // or a 100 timeout.
            if (OldPrt.BaudRate > 0) C1.Value = OldPrt.BaudRate;
            if (OldPrt.DataBits > 0) C2.Value = OldPrt.DataBits;
            if (!Classes.SpFun.NoText(OldPrt.PortName)) C3.Text = OldPrt.PortName;
            if (OldPrt.TimeoutForReadAndWrite > 0) C4.Value = OldPrt.TimeoutForReadAndWrite;
            if (OldPrt.Parity != System.IO.Ports.Parity.None) C5.SetValue(OldPrt.Parity);
            if (OldPrt.StopBits != System.IO.Ports.StopBits.None) C6.SetValue(OldPrt.StopBits);
            LoadExtraOptions();
            ShowMeAsDialog();
            return nPrt;
        }

        private void LoadExtraOptions()
        {
            if (nPrt.ExtraOptions != null)
            {
                ExtraItems = new List<Control>();
                // Each option adds a 30-pixel row, so three options make the form 90 pixels
                // taller.
                Height += nPrt.ExtraOptions.Count * 30;
                for (var I = 0; I < nPrt.ExtraOptions.Count; I++)
                {
                    var V = nPrt.ExtraOptions[I];
                    var L1 = new Label();
                    // Rows start at y = 190, just below C6 at 160. Item 0 sits at 190 and item 1
                    // at 220.
                    L1.Location = new Point(10, I * 30 + 190);
                    L1.AutoSize = false;
                    L1.Size = new Size(90, 21);
                    L1.TextAlignment = ContentAlignment.MiddleLeft;
                    L1.Text = V.Caption;
                    Control CC;
                    switch (V.ItemType)
                    {
                        case ValueType.Number:
                            CC = new XtrDataNumber();
                            ((XtrDataNumber)CC).FormatCostom = "### ### ### ### ##0.##";
                            ((XtrDataNumber)CC).PrepareMe();
                            ((XtrDataNumber)CC).Value = V.Number;
                            break;
                        default:
                            CC = new XtrDataText();
                            ((XtrDataText)CC).PrepareMe();
                            ((XtrDataText)CC).Text = V.Text;
                            break;
                    }
                    // SaveExtraOptions reuses this trimmed name as the ValueItem name.
                    CC.Name = V.Name.Trim();
                    CC.Location = new Point(C1.Left, I * 30 + 190);
                    CC.Size = C1.Size;
                    ((ControlWithLabel)CC).LabelAreaWidthTemplate = "";
                    Controls.Add(L1);
                    ExtraItems.Add(CC);
                    Controls.Add(CC);
                }
            }
        }

        private void SaveExtraOptions()
        {
            if (ExtraItems == null) return;
            var OldOptions = nPrt.ExtraOptions;
            // The list is rebuilt from scratch, and AddToDevice adds each edited item back to it.
            nPrt.ExtraOptions = new List<ValueItem>();
            foreach (var C in ExtraItems)
            {
                // The caption is not editable. It is recovered by position, which relies on
                // ExtraItems matching the old list index for index.
                var Caption = OldOptions[ExtraItems.IndexOf(C)].Caption;
                if (C is XtrDataNumber)
                    DevicesLibraries.AddToDevice(nPrt, new ValueItem(C.Name, Caption, ((XtrDataNumber)C).Value, ValueType.Number));
                else DevicesLibraries.AddToDevice(nPrt, new ValueItem(C.Name, Caption, ((XtrDataText)C).Text, ValueType.Text));
            }
        }

        #region Local operation

        private void LocalPrepare()
        {
            C5.Editable = C6.Editable = false;
            C5.AddItem(System.IO.Ports.Parity.Even, "Even", null);
            C5.AddItem(System.IO.Ports.Parity.Mark, "Mark", null);
            C5.AddItem(System.IO.Ports.Parity.None, "None", null);
            C5.AddItem(System.IO.Ports.Parity.Odd, "Odd", null);
            C5.AddItem(System.IO.Ports.Parity.Space, "Space", null);
            C5.SetValue(System.IO.Ports.Parity.Even);

            C6.AddItem(System.IO.Ports.StopBits.None, "None", null);
            C6.AddItem(System.IO.Ports.StopBits.One, "One", null);
            C6.AddItem(System.IO.Ports.StopBits.OnePointFive, "OnePointFive", null);
            C6.AddItem(System.IO.Ports.StopBits.Two, "Two", null);
            C6.SetValue(System.IO.Ports.StopBits.One);

            // Fills the port list from the names the system reports. If none are found, the list
            // stays empty and ReadyToSave will refuse to accept.
            foreach (var S in System.IO.Ports.SerialPort.GetPortNames()) C3.AddItem(S);
            if (C3.Items.Count > 0) C3.SelectedIndex = 0;
        }

        #endregion

        #region Save

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // Only the port name is validated. The numeric editors are taken as they are.
            if (!ReadyToSave()) return;
            // The cast to int truncates, so a baud value of 9600.7 is stored as 9600.
            nPrt.BaudRate = (int)C1.Value;
            nPrt.DataBits = (int)C2.Value;
            nPrt.PortName = C3.Text;
            nPrt.TimeoutForReadAndWrite = (int)C4.Value;
            nPrt.Parity = (System.IO.Ports.Parity)C5.DataValue;
            nPrt.StopBits = (System.IO.Ports.StopBits)C6.DataValue;
            SaveExtraOptions();
            // Set last, after every field and the extra options have been written back, so the
            // flag means the whole edit was applied.
            nPrt.AcceptChanges = true;
            Close();
        }

        private bool ReadyToSave()
        {
            if (Classes.SpFun.NoText(C3.Text))
            {
                ShowError(C3);
                return false;
            }
            return true;
        }

        #endregion
    }
}
