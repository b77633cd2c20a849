/*
 * Shows a color editor inside a popup menu that opens below the drop-down, and exposes the
 * editor's color as Value. When the editor reports a change, the popup closes and the control
 * raises its own ValueChanged. The popup is only wired up once the program has loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;

namespace Dalratra.Controls.XtraControls
{
    /// <summary>
    /// Dropdown Menu for Selecting Color
    /// </summary>
    [DefaultEvent(nameof(ValueChanged))]
    public class DropDownColorSelector : DropDown
    {
        #region Xtra Event

        public event EventHandler ValueChanged;

        #endregion

        #region Custom Color Selector

        public void PrepareMe()
        {
            CrEdtor.PrepareMe();
        }


        #endregion

        #region Getter and Setter
        /// <summary>
        /// Selected color
        /// </summary>
        public Color Value
        {
            get => CrEdtor.Value;
            set => CrEdtor.Value = value;
        }

        #endregion


        #region Constructor

        PopupMenu Ppn;

        ColorEditor CrEdtor;

        private void CrEdtor_ValueChanged(object sender, EventArgs e)
        {
            Ppn.Hide();
            // Handlers receive null rather than EventArgs.Empty as the event data.
            ValueChanged(this, null);
        }

        public DropDownColorSelector()
        {
            Ppn = new PopupMenu();
            CrEdtor = new ColorEditor();

            // Both objects already exist at this point, so Value and PrepareMe still reach the
            // editor when the constructor returns here.
            if (!Dalratra.Classes.ProgramProperties.ProgramLoaded) return;

            Popup = Ppn;
            Ppn.PlacementMode = PopupPlacementMode.Bottom;
            Ppn.PlacementArea = PopupPlacementArea.Popup;
            Ppn.Items.Add(CrEdtor);
            MaximumSize = new Size(50, 100);
            CrEdtor.ValueChanged += CrEdtor_ValueChanged;
            // The empty handler gives ValueChanged a subscriber, so the direct invocation in
            // CrEdtor_ValueChanged has a delegate to call.
            ValueChanged += DropDownColorSelector_ValueChanged;
        }

        private void DropDownColorSelector_ValueChanged(object sender, EventArgs e)
        {
           
        }

        #endregion

    }
}
