/*
 * Holds one combo box entry made of display text, a value that can be replaced later through
 * Value, and an optional image. The size starts at 21 by 21, and only the three-argument
 * constructor swaps it for the image's own size when an image is given.
 */
using System.Drawing;

namespace Dalratra.Controls.EnterDataXtra
{
  public class XtrComboboxItem
  {
    public object Tag;
    public Size Size;

    object themeVlu;
    string themeText;
    Image themeImage;

    public  XtrComboboxItem(string name, object Vlu, Image image) 
    {
      Tag = null;
      Size = new Size(21, 21);
      themeVlu = "";
      themeText = string.Empty;
      themeImage = image;
      themeText = name;
      themeVlu = Vlu;
      if (themeImage != null)
        Size = themeImage.Size;
    }
    /// <summary>
    /// Leaves the value as an empty string and keeps the 21 by 21 size even when an image is
    /// passed.
    /// </summary>
    public XtrComboboxItem(string name, Image image)
    {
        Tag = null;
        Size = new Size(21, 21);
        themeVlu = "";
        themeText = string.Empty;
        themeImage = image;
        themeText = name;
    }
    /// <summary>
    /// Text-and-value entry with no image, so Image returns null.
    /// </summary>
    public XtrComboboxItem(string name, string vlue) 
    {
    Tag = null;
      Size = new Size(21, 21);
      themeVlu = "";
      themeText = string.Empty;
      themeText = name;
      themeVlu = vlue;
    }

    public object Value
    {
      get
      {
        return themeVlu;
      }
      set
      { 
        themeVlu = value;
      }
    }
    public string Text
    {
      get { return themeText; }
    }
    public Image Image
    {
      get { return themeImage; }
    }


  }
}
