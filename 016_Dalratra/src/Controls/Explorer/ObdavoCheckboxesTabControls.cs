/*
 * Hosts a checkbox list (MyView) inside a collapsible panel and moves its check states to and from
 * a database record. In String mode the keys of the checked items are stored as one
 * comma-separated text in the column named by SaveInField. In any other mode each item's key is
 * itself a column holding 0 or 1. LoadData fills the checks from a reader, while
 * SetInsertParameters and UpdateString build the matching INSERT and UPDATE fragments. ValueType,
 * SaveInField and the items must therefore be set up before any of them is called.
 */
using System;
using System.Windows.Forms;

using Dalratra.Classes;
using XPExplorerBar;

namespace Dalratra.Controls.Explorer
{
    public class ObdavoCheckboxesTabControls : ObdavoExpando
    {

        public ObdavoCheckBoxes MyView;
        string[] defvalue;
        IValueType mytype;
        public ObdavoCheckboxesTabControls()
            : base()
        {
            MyView = new ObdavoCheckBoxes();
            defvalue = new string[0];
            mytype = IValueType.String;

            Controls.Add(MyView);
            // Keeps the inner list's reading direction and mirrored layout in step with the panel
            // whenever the panel's RightToLeft changes.
            this.RightToLeftChanged+=new EventHandler(ObdavoCheckboxesTabControls_RightToLeftChanged);
            MyView.Dock = DockStyle.Fill;
        }

        public void LoadData(TBReader Dr)
        {
            // Any failure while reading, such as a missing column, is shown through
            // DatabaseVoids.ShowError and not rethrown. Items already set before the failure keep
            // their new state.
            try
            {
                if (mytype == IValueType.String)
                    Value = Dr[SaveInField].ToString();
                else
                {
                    foreach (ListViewItem it in MyView.Items)
                    {
                        // In the per-column mode every item's key must be a column of the reader.
                        // The value passes through SpFun.CNumber before Convert.ToBoolean sets the
                        // check.
                        it.Checked = Convert.ToBoolean(SpFun.CNumber(Dr[it.Name]));
                    }
                }
            }
            catch (Exception ex)
            {
                DatabaseVoids.ShowError(ex, "Error in [لخ] class");
            }
        }

        public ListViewItem this[int Index]
        {
            get
            {
                return MyView.Items[Index];
            }
            set
            {
                MyView.Items[Index] = value;
            }
        }

        public ListViewItem this[string LKey]
        {
            get
            {
                return MyView.Items[LKey];
            }
            set
            {
            }
        }
        void ObdavoCheckboxesTabControls_RightToLeftChanged(object sender, EventArgs e)
        {
            MyView.RightToLeft = RightToLeft;
            if (RightToLeft == RightToLeft.Yes)
            {
                MyView.RightToLeftLayout = true;
            }
            else
            {
                MyView.RightToLeftLayout = false;
            }

        }

        public void AddChoices(string Fields)
        {
            // Empty segments are skipped, so "A,,B," adds only A and B. Each key also serves as
            // the translation term.
            string[] StrVal = Fields.Split(',');
            foreach (string mySt in StrVal)
            {
                if (mySt.Length > 0)
                    AddChoice(mySt, "", false);
            }
        }

        public void AddChoice(string Ky, string term, bool cheched)
        {
            // An empty term falls back to the key. This overload translates the caption, while the
            // overload below uses Txt as given.
            if (term.Length == 0)
                term = Ky;
            ListViewItem it = new ListViewItem();

            it.Name = Ky;
            it.Text = Translator.Term(term);
            it.Checked = cheched;

            MyView.Items.Add(it);
        }
        public void AddChoice(string Ky, bool cheched, string Txt)
        {
            if (Txt.Length == 0)
                Txt = Ky;
            ListViewItem it = new ListViewItem();

            it.Name = Ky;
            it.Text = Txt;
            it.Checked = cheched;

            MyView.Items.Add(it);
        }

        /// <summary>
        /// Appends to the caller's comma lists, adding a separator only when the list is non-empty
        /// and does not already end in one. Example in String mode: Flds "Name", Vls "'x'", with A
        /// and C checked, gives "Name,Field" and "'x','A,C'".
        /// </summary>
        public void SetInsertParameters(ref string Flds, ref string Vls)
        {
            if (mytype == IValueType.String)
            {
                string vls = "";
                foreach (ListViewItem it in MyView.CheckedItems)
                {
                    if (vls.Length > 0)
                        vls += ",";
                    vls += it.Name;
                }

                if (Flds.Length > 0 && (!Flds.EndsWith(",")))
                    Flds += ",";

                if (Vls.Length > 0 && (!Vls.EndsWith(",")))
                    Vls += ",";
                Flds += SaveInField;
                Vls += "'" + StyledCheckBoxes.SqlText(vls) + "'";
            }
            else
            {
                // Per-column mode writes every item, checked or not. With items A, B, C where only
                // B is checked, it appends ",A,B,C" to Flds and ",0,1,0" to Vls.
                foreach (ListViewItem it in MyView.Items)
                {
                    if (Flds.Length > 0 && (!Flds.EndsWith(",")))
                        Flds += ",";

                    if (Vls.Length > 0 && (!Vls.EndsWith(",")))
                        Vls += ",";
                    Flds += it.Name;
                    Vls +=Convert.ToByte(it.Checked);
                }
            }
        }

        /// <summary>
        /// Returns a SET fragment with no leading comma. String mode gives "Field='A,C'", and the
        /// other mode gives "A=0,B=1,C=0".
        /// </summary>
        public string UpdateString()
        {
            string vls = "";
            if (mytype == IValueType.String)
            {
                foreach (ListViewItem it in MyView.CheckedItems)
                {
                    if (vls.Length > 0)
                        vls += ",";
                    vls += it.Name;
                }
                vls = SaveInField + "='" + StyledCheckBoxes.SqlText(vls) + "'";
            }
            else
            {
                foreach (ListViewItem it in MyView.Items)
                {
                    if (vls.Length > 0)
                        vls += ",";

                    vls += it.Name + "=" + Convert.ToByte(it.Checked);
                }
            }
            return vls;
        }

        public string[] DefaultValue
        {
            get
            {
                return defvalue;
            }
            set
            {
                defvalue = value;
            }
        }
        public string Value
        {
            get
            {
                // The getter always returns the checked keys joined by commas, whatever ValueType
                // is.
                string vls = "";
                foreach (ListViewItem it in MyView.CheckedItems)
                {
                    if (vls.Length > 0)
                        vls += ",";
                    vls += it.Name;
                }
                return vls;
            }
            set
            {
                // The setter only acts in String mode. Each item's check is set from SpFun.InRange
                // against the split values, so items whose keys are not matched are unchecked.
                if (mytype == IValueType.String)
                {
                    string[] Vals = value.Split(',');
                    foreach (ListViewItem it in MyView.Items)
                    {
                        it.Checked = SpFun.InRange(it.Name, Vals);
                    }
                }
            }
        }
        public IValueType ValueType
        {
            get
            {
                return mytype;
            }
            set
            {
                mytype = value;
            }
        }
    }
}
