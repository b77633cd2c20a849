/*
 * Fills in missing values on a DetailsDataEntry form's grid rows just before each row is saved.
 * Once the form is shown, it turns on the grid's row-save event and handles it. For each name in
 * NeededFields it asks ValueNeeded subscribers for a value. A grid column is filled only when its
 * cell has no text. Any other name has its value replace, or be added to, the grid's
 * ExtraValuesToSave entry of that name.
 */
using Dalratra.Forms.Tools.Messages;
namespace Dalratra.Forms.DataEntry.Custumize.Tools {
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;

    public class DetailsDataEntryTools {
        /// <summary>
        /// Returns Value2 of the first KeysToSave pair whose Value1 matches KeyID, or an empty
        /// string if none does.
        /// </summary>
        internal string GetKey(string KeyID) {
            foreach (TowStringsValue i in Frm.Tv.KeysToSave) {
                if (SpFun.IsEqualString(KeyID, i.Value1)) return i.Value2;
            }
            return "";
        }

        internal List<string> NeededFields;
        internal DetailsDataEntry Frm;

        public DetailsDataEntryTools(DetailsDataEntry _frm) {
            Frm = _frm;
            NeededFields = new List<string>();
            Frm.Shown += Frm_Shown;
        }

        private void Frm_Shown(object sender, System.EventArgs e) {
            PrepareMe();
        }

        internal void PrepareMe() {
            Frm.Tv.AfectRowSaveEvent = true;
            Frm.Tv.RowWillBeSaved += Tv_RowWillBeSaved;
        }

        internal event DetailsDataEntryFieldValueNeeded ValueNeeded;

        private string GetNeededValue(string Fd, int Rw) {
            StringValueType Ret = new StringValueType("", OptionType.Text);
            // Handlers write into Ret in place, so the result is whatever StringValue they leave,
            // starting empty.
            ValueNeeded(Ret, Fd, Rw);
            return Ret.StringValue;
        }

        private void Tv_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e) {
            foreach (string i in NeededFields) {
                if (Frm.Tv.Cols.KeyExists(i)) {
                    if (SpFun.NoText(Frm.Tv[i, e.RowIndex])) Frm.Tv[i, e.RowIndex] = GetNeededValue(i, e.RowIndex);
                } else {
                    bool found = false;
                    for (int j = 0; j < Frm.Tv.ExtraValuesToSave.Count; j++) {
                        // Names are compared with ordinary case-sensitive string equality here.
                        if (i == Frm.Tv.ExtraValuesToSave[j].Name) {
                            Frm.Tv.ExtraValuesToSave[j] = new ObjectValue(ValueType.Text, i, GetNeededValue(i, e.RowIndex));
                            found = true;
                            break;
                        }
                    }
                    // Appending only when unmatched means repeated saves update the existing entry
                    // rather than adding another.
                    if (!found) Frm.Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text, i, GetNeededValue(i, e.RowIndex)));
                }
            }
        }
    }
}
