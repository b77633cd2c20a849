/*
 * Defines the event-argument types an autocomplete menu raises: selection and hover carry the
 * chosen item, item painting carries text layout and state flags, and wrapper lookup lets a
 * handler supply a text-box wrapper for a target control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
  #region Autocomplete items

  public class SelectedEventArgs : EventArgs
  {
    public AutocompleteItem Item = null;
    public Control Control = null;
  }

  public class HoveredEventArgs : EventArgs
  {
    public AutocompleteItem Item = null;
  }

  public class PaintItemEventArgs : PaintEventArgs
  {
    public RectangleF TextRect;
    public StringFormat StringFormat;
    public Font Font;
    public bool IsSelected;
    public bool IsHovered;

    public PaintItemEventArgs(Graphics graphics, Rectangle clipRect)
          : base(graphics, clipRect)
    {
    }
  }

  public class WrapperNeededEventArgs : EventArgs
  {
    public Control TargetControl;
    /// <summary>
    /// Stays null unless a handler assigns a wrapper for TargetControl.
    /// </summary>
    public ITextBoxWrapper Wrapper = null;

    public WrapperNeededEventArgs(Control targetControl)
    {
      this.TargetControl = targetControl;
    }
  }

  #endregion AutocompleteMenu
}
