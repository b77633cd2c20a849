using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class FrmDialogLoader
    {
        /// <summary>The card's value controls: the controls without children, less buttons and labels.</summary>
        private IEnumerable<Control> ValueControls(Control Parent)
        {
            foreach (Control Cr in Parent.Controls)
            {
                if (Cr.Controls.Count > 0 && !(Cr is Elegant.Ui.Control))
                {
                    foreach (Control C in ValueControls(Cr))
                        yield return C;
                }
                else if (!(Cr is ButtonBase || Cr is Elegant.Ui.Button || Cr is Label || Cr is Elegant.Ui.Label) && !SpFun.NoText(Cr.Name))
                    yield return Cr;
            }
        }

        /// <summary>The field a control saves in, when it has one.</summary>
        private static string SaveField(Control Cr)
        {
            System.Reflection.PropertyInfo P = Cr.GetType().GetProperty("SaveInField");
            return P == null ? "" : SpFun.CString(P.GetValue(Cr, null));
        }

        /// <summary>The card's values as a tree: the card key, and one item (name, value) per value control.</summary>
        public ObjectsTree ControlsToValues()
        {
            ObjectsTree Rt = Od ?? new ObjectsTree();
            if (SpFun.NoText(Rt.Name)) Rt.Name = this.Name;
            foreach (Control Cr in ValueControls(this))
            {
                ObjectsTree It = null;
                if (Rt.Items != null)
                    foreach (ObjectsTree J in Rt.Items)
                        if (J.FindItem(Cr.Name, SaveField(Cr)) == J) { It = J; break; }
                if (It == null) It = Rt.AddItem(new ObjectsTree { Name = Cr.Name });
                It.Value = StatementsTools.GetValue(Cr);
            }
            return Rt;
        }

        /// <summary>Sets each value control from the tree item with its name (or its field).</summary>
        public void ObjectsTreeToControl(ObjectsTree Od)
        {
            foreach (Control Cr in ValueControls(this))
            {
                string Fld = SaveField(Cr);
                ObjectsTree It = Od.FindItem(Cr.Name, SpFun.NoText(Fld) ? Cr.Name : Fld);
                if (It != null && It != Od)
                    StatementsTools.SetValue(Cr, It.Value, true, null);
            }
        }
    }
}
