/*
 * Lets the user pick, per guide form, which of its fields stay checked, and stores the unchecked
 * ones in the CheckedFormFields table. On load the tree is filled from the ObdavoButton controls
 * in the main form's GrGuides. Selecting a node runs GetFields, which caches that form's field
 * list in loadedForms, and shows it as check boxes. Toggling a box updates the cached list. On
 * Accept, each cached form's rows are rewritten from that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.Explorer;
using System.Drawing;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmGuidesFields : FormOKCancel
    {
        /// <summary>
        /// Lower-cased form and field name pairs read once from CheckedFormFields; null until
        /// IsChecked first runs.
        /// </summary>
        private List<TowStringsIntBoolean> SavedValues;
        /// <summary>
        /// Per-form cache of field lists keyed by form name; only forms in it are saved on Accept.
        /// </summary>
        private StringAndObjectCollection loadedForms;
        /// <summary>
        /// True while Tv_AfterSelect fills Lv, so the ItemChecked events raised by AddChoice are
        /// ignored.
        /// </summary>
        bool InWork;
        public FrmGuidesFields()
        {
            SavedValues = null;
            loadedForms = null;
            this.InWork = false;
            InitializeComponent();
        }
        private static string SqlText(string value)
        {
            // Doubles single quotes so a name fits inside a quoted SQL literal: O'Neil becomes
            // O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// A stored row marks a field as unchecked, so this returns false on a match and true
        /// otherwise; the comparison ignores case because both sides are lower-cased.
        /// </summary>
        private bool IsChecked(string Gd, string Im)
        {
            if (SavedValues == null)
            {
                SavedValues = new List<TowStringsIntBoolean>();
                TBReader Rd = SpFun.GetTBReader("Select * from CheckedFormFields",DataAccessingType. Normal );
                while (Rd.Read()) SavedValues.Add(new TowStringsIntBoolean(Rd.GetString("FormName").ToLowerInvariant(), Rd.GetString("FieldName").ToLowerInvariant(), false));
            }
            Gd = Gd.ToLowerInvariant();
            Im = Im.ToLowerInvariant();
            foreach (TowStringsIntBoolean itm in SavedValues)
            {
                if (itm.Value1 == Gd && itm.Value2 == Im) return false;
            }
            return true;
        }
        private void FrmGuidesFields_Accepted(object sender, CancelEventArgs e)
        {
            // Null means no form was ever selected, so nothing is written.
            if (loadedForms == null) return;
            foreach (lFastComponent item in loadedForms.Items)
            {
                if (item.Value is List<TowStringsIntBoolean>)
                {
                    // Deleting first makes the form's rows match the cached list exactly; forms
                    // never opened keep their rows.
                    DataFunctions.ExcuteThis("delete from CheckedFormFields where FormName='" + SqlText(item.Name) + "'");
                    List<TowStringsIntBoolean> flds = (List<TowStringsIntBoolean>)item.Value;
                    foreach (TowStringsIntBoolean fld in flds)
                    {
                        if (!fld.BoolValue)
                            SpFun.InsertValues(53, "CheckedFormFields", "FormName,FieldName", "'" + SqlText(item.Name) + "','" + SqlText(fld.Value1) + "'");
                    }
                }
            }
        }

        private void FrmGuidesFields_FormLoaded(object sender, EventArgs e)
        {
            // Set before any icon is added, so the icons are added at 32x32.
            Tv.ImageSize = new Size(32, 32);
            foreach (Control Ctrl in Program.MainForm.GrGuides.Controls)
            {
                if (Ctrl is ObdavoButton)
                {
                    ObdavoButton btm = (ObdavoButton)Ctrl;
                    Tv.AddIcon(btm.DefaultLargeImage);
                    // Images.Count - 1 is the index of the icon added just above.
                    Tv.AddItem(btm.MyCommand, btm.Text, Tv.Images.Count - 1);
                }
            }
        }


        private List<TowStringsIntBoolean> GetFields(string Im)
        {
            if (loadedForms == null) loadedForms = new StringAndObjectCollection();
            Object R = loadedForms[Im];
            if (R is List<TowStringsIntBoolean>) return (List<TowStringsIntBoolean>)R;
            else
            {
                // Each field starts checked unless CheckedFormFields has a row for it.
                List<TowStringsValue> flds = FormOperations.StaticForms.GetTreeFields(Im);
                List<TowStringsIntBoolean> Ch = new List<TowStringsIntBoolean>();
                foreach (TowStringsValue fld in flds)
                {
                    Ch.Add(new TowStringsIntBoolean(fld.Value1, fld.Value2, IsChecked(Im, fld.Value1)));
                }
                loadedForms[Im] = Ch;
                return Ch;
            }

        }
        private void Tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;
            List<TowStringsIntBoolean> flds = GetFields(e.Node.Name);
            Lv.Items.Clear();
            if (flds == null) return;
            InWork = true;
            foreach (TowStringsIntBoolean itm in flds)
            {
                Lv.AddChoice(itm.Value1, itm.BoolValue, itm.Value2);
            }
            InWork = false;
        }

        private void Lv_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Skips events raised while the list is being filled, which would otherwise be written
            // back into the cache.
            if (InWork) return;
            if (Tv.SelectedNode == null) return;
            string N = Tv.SelectedNode.Name;
            List<TowStringsIntBoolean> flds = GetFields(N);
            for (int i = 0; i < flds.Count; i++)
            {
                // Finds the cached entry by the item's Name and replaces it with the new checked
                // state; the first match ends the search.
                if (SpFun.IsEqualString(e.Item.Name, flds[i].Value1))
                {
                    flds[i] = new TowStringsIntBoolean(flds[i].Value1, flds[i].Value2, e.Item.Checked);
                    loadedForms[N] = flds;
                    return;
                }
            }
        }
    }

}
