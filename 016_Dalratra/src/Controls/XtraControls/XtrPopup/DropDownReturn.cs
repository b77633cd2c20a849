using Elegant.Ui;

namespace Dalratra.Controls.XtraControls.XtrPopup
{
    /// <summary>A drop-down added to a popup menu and the menu it opens.</summary>
    public class DropDownReturn
    {
        public DropDown DropDown;
        public PopupMenu Popup;
    }
}
