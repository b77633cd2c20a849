/*
 * Sets the read-only state and forced values of nine price-detail fields from the selected price
 * type. LoadCostRules runs again on every CmbPrice selection change, and the fields are always
 * made editable first. Values are forced only when detailed pricing by info is on, a report option
 * is off, and the selected price counts as cost.
 */
using ComponentFactory.Krypton.Toolkit;
using l2vD8Fitdl8qSVEp19;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.Inherits;
using System;
using System.Windows.Forms;

namespace Dalratra.Forms.Reports
{
  public partial class InventoryCheckListXtra : FinalReport
  {
    private void LoadCostRules()
    {
      // Makes the nine fields editable on every call, even when the early return below then skips
      // forcing values.
      foreach (string f in new string[9]{ mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217096), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102856), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99440), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432430), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466), mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490) })
        this.SetFieldReadOnly(f, false);
      // Returns unless DetailPriceByInfo is true, the indexed option is false and the selected
      // price is a cost price.
      if (!DatabaseProperties.DetailPriceByInfo || (this[mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431414)] || !this.IsCostPrice))
        return;
      foreach (string l in DatabaseProperties.PriceDetailedFields)
      {
        // Each entry is lowercased first, so its letter case does not change which branch it
        // takes. An entry that matches no name is ignored, and a duplicate entry just forces the
        // same field again.
        string m = l.ToLowerInvariant();
        if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433904))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102856), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433954))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99440), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(433998))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(432430), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434040))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217096), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434080))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434130))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434180))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434230))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466), SpBoolean.True);
        else if (m == mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434280))
          this.SetFieldForceValue(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(434330), SpBoolean.True);
      }
    }

    private bool IsCostPrice
    {
      get
      {
        // Reads the selected value as text, maps it to a price type and asks DatabaseValues
        // whether that type is a cost price.
        return DatabaseValues.PriceIsCost(DatabaseValues.GetPriceType(SpFun.CString(this.CmbPrice.SelectedValue)));
      }
    }

    private void CmbPrice_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.LoadCostRules();
    }

    protected override void Dispose(bool disposing)
    {
      // The designer components are released only on an explicit dispose, before the base form's
      // own cleanup.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
