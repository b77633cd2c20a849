/*
 * Fills a target grid from another grid the user moves through. After the form is shown,
 * parameters that name a grid on the form are resolved, and that grid's current-cell changes are
 * hooked. On each change, if the auto-fill statement has the required prefix, a new record is
 * started in the target grid and values are copied into it from the source grid through
 * StatementsTools.SetValue.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using Xtra.CheckerObjects.RelatedClasses;
namespace Dalratra.Controls
{
    public class GridAutoValueFromSelection
    {
        DataForm Frm;
        XtrEnterDataGrid Tv;
        List<string> Params;
        string AutoFill = "";
        public GridAutoValueFromSelection(XtrEnterDataGrid _Tv, DataForm _Frm, List<string> _Params, string _AutoFillStatement)
        {
            Frm = _Frm;
            Tv = _Tv;
            Params = _Params;
            AutoFill = _AutoFillStatement;
            Frm.Shown += new EventHandler(Frm_Shown);
        }
        void Frm_Shown(object sender, EventArgs e)
        {
            // A parameter qualifies only when the encoded marker appears after its first
            // character, so a match at index 0 is ignored; two encoded substrings are then removed
            // and the rest is split on dots, and the first part is used as the control name.
            foreach (string sItem in Params)
            {
                if (sItem.IndexOf(StringCipher.Decode("\u004e\u0005\u000e\u0014\u0007\u003c\u001a\u0011\u0009\t\u0012\u004a\u0009\u001a\u0017\u0013\u000c\u0004")) > 0)
                {
                    string[] ObjectStructure = sItem.
                        Replace(StringCipher.Decode("\u0049\u0049"), "").
                        Replace(StringCipher.Decode("\u0059\u0005\u0014\u0151\u006b"), "").Split('.');
                    if (ObjectStructure.Length > 1)
                    {
                        Control cOjt = SpFun.FindControl(ObjectStructure[0],Frm);
                        // The handler is removed before it is added, so a second Shown event
                        // leaves one subscription per grid instead of two.
                        if (cOjt is XtrEnterDataGrid)
                        {
                            ((XtrEnterDataGrid)cOjt).CurCellChanged -= new EventHandler(GridAutoValueFromSelection_CurCellChanged);
                            ((XtrEnterDataGrid)cOjt).CurCellChanged += new EventHandler(GridAutoValueFromSelection_CurCellChanged);
                        }
                    }
                }
            }
        }

        void GridAutoValueFromSelection_CurCellChanged(object sender, EventArgs e)
        {
            // Cell moves are ignored while the form reports InShowData, and also when the sender
            // is not a grid or has no current cell.
            if (Frm.InShowData) return;
            if (!(sender is XtrEnterDataGrid)) return;
            XtrEnterDataGrid eGrd = (XtrEnterDataGrid)sender;
            if (eGrd.CurCell == null) return;
            // The statement is lowercased with the invariant culture before the prefix check, and
            // nothing happens when the prefix is absent.
            if (!AutoFill.ToLowerInvariant().StartsWith(StringCipher.Decode("\u0066\u0001\u0012\u011b\u0007\u0003\u0157\u011d\u0011\u0003"))) return;
            Tv.NewRecord();
            StatementsTools.SetValue(Tv, null, true, eGrd);
        }
    }
}
