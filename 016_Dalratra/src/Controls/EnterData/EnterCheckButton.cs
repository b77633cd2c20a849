/*
 * A toggle button that only carries a field name and a default value for data entry, with no
 * behaviour of its own.
 */
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.EnterData
{
  public class EnterCheckButton : ObdavoToggleButton
  {
    private string _saveInField = "";

    public string SaveInField
    {
      get { return _saveInField; }
      set { _saveInField = value; }
    }

    private bool _deVal = false;

    public bool DefaultValue
    {
      get { return _deVal; }
      set { _deVal = value; }
    }
  }
}
