/*
 * Builds the column list for the advanced checklist report. Each entry pairs a data field name
 * with a translated caption, a display format and two integers, the last being 150 for every entry
 * here. GetFields resets the shared TypeFields and GroupFields lists. On request it appends the
 * fixed checklist columns and the extra fields configured for checklists. It then appends columns
 * that depend on the checklist type selected in CmbUnit. The first full load caches ExtraFields
 * and records the names of all columns loaded so far in FixedFields, and later calls reuse both.
 */
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls;
using FastReport;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    public partial class AdvancedChecklist : Dalratra.Forms.Inherits.FinalReport
    {
        #region Varibles & Functions      

        /// <summary>
        /// Returns a new list on each call. With LoadAll false the list holds only the
        /// type-dependent columns, so callers that need the fixed and extra columns must pass true.
        /// GroupFields is rebuilt on every call, but only the Preparation branch adds entries to
        /// it.
        /// </summary>
        private List<ThreeStringsTowInt> GetFields(bool LoadAll)
        {
            // TypeFields is only emptied here, never created, so on a first call it can still be
            // null after this step.
            if (TypeFields != null)
                TypeFields.Clear();
            List<ThreeStringsTowInt> l = new List<ThreeStringsTowInt>();
            // GroupFields is created on first use and emptied on later calls, so after the call it
            // holds only entries added for the current checklist type.
            if (GroupFields == null)
                GroupFields = new List<ThreeStringsAndInt>();
            else
                GroupFields.Clear();

            if (LoadAll)
            {
                // The fixed checklist columns follow in a set order. That same order is what
                // FixedFields captures on the first full load.
                l.Add(new ThreeStringsTowInt("CheckListDateTime", Term("CheckListDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("Code", Term("Code"), "", 1, 150));
                l.Add(new ThreeStringsTowInt("PersonCode", Term("PersonCode"), "", 1, 150));
                l.Add(new ThreeStringsTowInt("PersonName", Term("PersonName"), "", 1, 150));
                l.Add(new ThreeStringsTowInt("Job", Term("Job"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PersonPositionName", Term("PersonPositionName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("DateOfJoiningTheCompany", Term("DateOfJoiningTheCompany"), DatabaseProperties.ShortDateFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("EmployeeResponsibleName", Term("EmployeeResponsibleName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PersonPositionName", Term("PersonPositionName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("RegistrationCheckListUserName", Term("RegistrationCheckListUserName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("DateCar", Term("DateCar"), "", 0, 150));
                // This entry uses the constructor overload without a format string, as does each
                // extra field added below.
                l.Add(new ThreeStringsTowInt("ModelName", Term("ModelName"), 0, 150));
                // A caption can join two terms, for example Term("ProductName") + " - " +
                // Term("ModelName").
                l.Add(new ThreeStringsTowInt("ProductName", Term("ProductName") + " - " + Term("ModelName"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("ProductNameFault", Term("ProductRefect") + " - " + Term("ModelName"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("ProductNameProductPackagingDefective", Term("DefectiveProductPackaging") + " - " + Term("ModelName"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("PackagingName", Term("Packaging"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PackagingNameFault", Term("PackagingFalt"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PackagingNameProductPackagingDefective", Term("DefectivePackagingType"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("Quantity", Term("Quantity"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("ErrorQuantity", Term("ErrorQuantity"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("DeficientQuantityOfPackagingType", Term("DeficientQuantityOfPackagingType"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("RequestQuantity", Term("RequestQuantity"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("DocumentNumberFirstDate", Term("DocumentNumberFirstDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("DocumentNumberFirstCode", Term("DocumentNumberFirstCode"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("DocumentNumberFirstPersonName", Term("DocumentNumberFirstPersonName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeFirstCount", Term("PartTypeFirstCount"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeFirstValue", Term("PartTypeFirstValue"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeFirstPrice", Term("PartTypeFirstPrice"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeSecondName", Term("PartTypeSecondName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeSecondDate", Term("PartTypeSecondDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeThirdName", Term("PartTypeThirdName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeThirdDate", Term("PartTypeThirdDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PersonResponsibleName", Term("EmployeeResponsibleName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("OwnerCheckListDate", Term("ControllerCheckListDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("OwnerCheckListCode", Term("ControllerCheckListCode"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("OwnerCheckListUserName", Term("ControllerCheckListUserName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("CheckListNotes", Term("CheckListNotes"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("Description", Term("Description"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeThirdDate", Term("PartTypeThirdDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PersonResponsibleName", Term("EmployeeResponsibleName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("OwnerCheckListDate", Term("ControllerCheckListDate"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("OwnerCheckListCode", Term("ControllerCheckListCode"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("OwnerCheckListUserName", Term("ControllerCheckListUserName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("TotalQuantity", Term("TotalQuantity"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("TotalErrorQuantity", Term("TotalErrorQuantity"), DatabaseProperties.QuantityFormat, 0, 150));

                // The extra field definitions are read from the database structure only while
                // ExtraFields is null, so the first full load fetches them and later calls reuse
                // the cached collection.
                if (ExtraFields == null)
                    ExtraFields = DatabaseProperties.Structure.GetTableExtraFields((int)Keys.DataTables.CheckListExtraFields);
                if (ExtraFields != null)
                {
                    for (int j = 0; j < ExtraFields.Count; j++)
                    {
                        // Each extra field gets a positional alias, so index 0 becomes
                        // "fieldName0" and index 2 becomes "fieldName2". The updated item is then
                        // stored back at index j.
                        TableFieldInfo x = ExtraFields[j];
                        x.Text1 = "fieldName" + j.ToString();
                        ExtraFields[j] = x;
                        // The column name is the extra field's name prefixed with
                        // "CheckListParCheckListPar.", and its caption is the field's term in the
                        // current program language.
                        l.Add(new ThreeStringsTowInt("CheckListParCheckListPar." + x.Name, x.Terms[ProgramLanguage.CurrentLanguageID], 0, 150));
                    }
                }
                else
                    ExtraFields = new FieldInfoCollection();
                // FixedFields is filled only once, from the Value1 name of every column in l at
                // that moment, and that includes the extra fields. Later calls leave this first
                // snapshot unchanged.
                if (FixedFields == null)
                {
                    FixedFields = new List<string>();
                    foreach (ThreeStringsTowInt s in l)
                        FixedFields.Add(s.Value1);
                }
            }
            // This step runs on every call, whether or not LoadAll was set, and always before the
            // type-dependent columns are appended.
            DeleteOLDFields();

            // The selected value of CmbUnit is converted with SpFun.CInt and compared with the
            // checklist type keys. Any value that matches neither of the first two keys falls
            // through to the last branch.
            int id1 = SpFun.CInt(CmbUnit.SelectedValue);
            if (id1 == (int)Keys.CheckListTypes.Preparation)
            {
                // In the Preparation branch, each per-part column below carries the value 1 in the
                // fourth argument.
                l.Add(new ThreeStringsTowInt("PartTypeCountSame", Term("PartTypeCountSame"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeCount", Term("PartTypeCount"), "", 1, 150));
                string sgn = "";
                string sgn2 = "";
                // Builds three numbered groups of part-type columns. For k = 1 both suffixes are
                // empty, giving "PartTypeName" with a plain caption. For k = 3 the result is
                // "PartTypeName3" with caption Term("PartTypeName") + " 3".
                for (int k = 1; k <= 3; k++)
                {
                    sgn = k > 1 ? k.ToString() : "";
                    sgn2 = k > 1 ? " " + k : "";
                    l.Add(new ThreeStringsTowInt("PartTypeName" + sgn, Term("PartTypeName") + sgn2, "", 1, 150));
                    // The quantity, error quantity and price columns use QuantityFormat, while the
                    // two value columns use ValuesFormat.
                    l.Add(new ThreeStringsTowInt("PartTypeQuantity" + sgn, Term("ProductName") + sgn2, DatabaseProperties.QuantityFormat, 1, 150));
                    l.Add(new ThreeStringsTowInt("PartTypeErrorQuantity" + sgn, Term("ProductRefect") + sgn2, DatabaseProperties.QuantityFormat, 1, 150));
                    l.Add(new ThreeStringsTowInt("PartTypePrice" + sgn, Term("DefectiveProductPackaging") + sgn2, DatabaseProperties.QuantityFormat, 1, 150));
                    l.Add(new ThreeStringsTowInt("PartTypeValues" + sgn, Term("PartTypeValue") + sgn2, DatabaseProperties.ValuesFormat, 1, 150));
                    l.Add(new ThreeStringsTowInt("PartTypeErrorValues" + sgn, Term("PartTypeErrorValue") + sgn2, DatabaseProperties.ValuesFormat, 1, 150));
                    // Each group entry uses the suggestions filter type and always carries the
                    // number in its caption. So k = 1 gives Term("PartTypeName") + " 1", even
                    // though the matching column caption has no number.
                    GroupFields.Add(new ThreeStringsAndInt("PartTypeName" + sgn, Term("PartTypeName") + " " + k, (int)Keys.FilterTypes.Suggestions));
                }
            }
            else if (id1 == (int)Keys.CheckListTypes.PreparationNC_Report)
            {
                // Only PartTypeName is added to l in this branch. The price and value columns go
                // through AddTypeField instead and are not placed in the returned list by this
                // method.
                l.Add(new ThreeStringsTowInt("PartTypeName", Term("PartTypeName"), "", 1, 150));
                AddTypeField("PartTypePrice", Term("PartTypePrice"), DatabaseProperties.QuantityFormat);
                AddTypeField("PartTypeValues", Term("PartTypeValue"), DatabaseProperties.ValuesFormat);
                AddTypeField("PartTypeErrorValues", Term("PartTypeErrorValue"), DatabaseProperties.ValuesFormat);
            }
            else
            {
                // This default branch covers every other checklist type and adds single,
                // unnumbered part-type columns plus line and lot columns.
                l.Add(new ThreeStringsTowInt("PartTypeCountSame", Term("PartTypeCountSame"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeCount", Term("PartTypeCount"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeName", Term("PartTypeName"), "", 1, 150));
                // The unit price and price value columns use QuantityFormat, the same format as
                // the quantity columns.
                l.Add(new ThreeStringsTowInt("PartTypeUnitPrice", Term("PartTypeUnitPrice"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypePriceValue", Term("PartTypePriceValue"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeErrorPrice", Term("PartTypeErrorPrice"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeErrorPriceValue", Term("PartTypeErrorPriceValue"), DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("PartTypeQuantity", Term("PartTypeQuantity"), DatabaseProperties.QuantityFormat, 1, 150));
                l.Add(new ThreeStringsTowInt("PartTypeErrorQuantity", Term("PartTypeErrorQuantity"), DatabaseProperties.QuantityFormat, 1, 150));
                l.Add(new ThreeStringsTowInt("PartTypePrice", Term("DefectiveProductPackaging"), DatabaseProperties.QuantityFormat, 1, 150));
                l.Add(new ThreeStringsTowInt("PartTypeValues", Term("PartTypeValue"), DatabaseProperties.ValuesFormat, 1, 150));
                l.Add(new ThreeStringsTowInt("PartTypeErrorValues", Term("PartTypeErrorValue"), DatabaseProperties.ValuesFormat, 1, 150));

                // This column reads the ModelName field but is captioned with the LineName term.
                l.Add(new ThreeStringsTowInt("ModelName", Term("LineName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("LotTypeName", Term("LotTypeName"), "", 0, 150));
                l.Add(new ThreeStringsTowInt("LotName", Term("LotName"), "", 0, 150));
                // This caption is built through Translator.Term, and the two terms are joined with
                // string.Empty between them.
                l.Add(new ThreeStringsTowInt("LotModelName", Translator.Term("LotName") + string.Empty + Term("ModelName"), "", 0, 150));

                // Line-level columns are captioned as the LineName term followed by the column's
                // own term in parentheses, for example LineName (PartTypeQuantity).
                l.Add(new ThreeStringsTowInt("LinePersonPositionName", Term("LineName") + " (" + Term("PersonPositionName") + ")", "", 0, 150));
                l.Add(new ThreeStringsTowInt("LinePartTypeQuantity", Term("LineName") + " (" + Term("PartTypeQuantity") + ")", DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("LinePartTypeErrorQuantity", Term("LineName") + " (" + Term("PartTypeErrorQuantity") + ")", DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("LinePartTypePrice", Term("LineName") + " (" + Term("DefectiveProductPackaging") + ")", DatabaseProperties.QuantityFormat, 0, 150));
                l.Add(new ThreeStringsTowInt("LinePartTypeValues", Term("LineName") + " (" + Term("PartTypeValue") + ")", DatabaseProperties.QuantityFormat, 0, 150));
                // Of the line-level columns, only this one uses ValuesFormat. LinePartTypeValues
                // above uses QuantityFormat.
                l.Add(new ThreeStringsTowInt("LinePartTypeErrorValues", Term("LineName") + " (" + Term("PartTypeErrorValue") + ")", DatabaseProperties.ValuesFormat, 0, 150));
            }

            // The returned list holds the fixed and extra columns first, when LoadAll was set, and
            // the type-dependent columns after them.
            return l;
        }        

        #endregion Varibles & Functions
    }
}
