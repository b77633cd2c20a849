/*
 * Writes a form's design-time customization to storage by building comma-separated value strings
 * and handing each one to SpFun.InsertValues. Each SaveControl overload is keyed by CrId and
 * writes one row per property, into DesignPropertyIntegers for numbers and flags or into
 * DesignGroupBoxs, DesignPropertyStrings or DesignKeysTocaptions for text. Container overloads
 * (group box, tab control, tree images, grid box) pass each child to the SaveControl(Control,
 * DesignID, CrId, bool) overload, so a whole control tree is saved by recursion. Text values have
 * single quotes doubled before they are embedded, and many properties are written only when they
 * differ from a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Dalratra.Controls;
using Dalratra.Controls.Customize;
using Dalratra.Controls.GenaralControls;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
        /// <summary>
        /// Clears the stored tag info with command 34, then writes one DesignTagInfos row per cell
        /// of Tbl, tagged with the row index and the column's OptionType as an integer.
        /// </summary>
        private static void SaveTagInfoTable(int CrID, string TName, yDataTable Tbl, string DesignID)
        {
            SpFun.InsertValues(34, "Delete from ", "'" + DesignID + "','" + TName + "','" + CrID.CString() + "'", true);
            // Every cell row of this save shares this single TheID, read once before the loop.
            int TheID = SpFun.GetNumber("Select Max('" + DesignID + "'").CInt();
            for (int i = 0; i < Tbl.RowsCount; i++)
            {
                foreach (yDataValue l in Tbl[i].Values)
                {
                    string Col = "DesignTagInfos (ID,txtName,decRowNumber,Type";
                    string Val = TheID.CString() + ",'" + l.Name + "','" + i.CString() + "','" + ((int)Tbl.GetColumn(l.Name).Type).CString() + "'";

                    // A cell for which NoText is true still gets a row, but without any value
                    // column.
                    if (!l.Value.NoText())
                    {
                        switch (Tbl.GetColumn(l.Name).Type)
                        {
                            // Example: row 2, Number column "Qty" holding 5 gives the column list
                            // "DesignTagInfos (ID,txtName,decRowNumber,Type,decNumber" and the
                            // values "TheID,'Qty','2','<type>',5".
                            case OptionType.Number:
                            case OptionType.Boolean :
                                if (!l.Value.NoNumber())
                                {
                                    Col += ",decNumber";
                                    Val += "," + l.Value.CNumber();
                                }
                                else continue;
                                break;

                            case OptionType.Date:
                                // Dates share the decNumber column with numbers; the value is
                                // converted through GetDateValue.
                                Col += ",decNumber";
                                Val += "," + ((DateTime)l.Value).GetDateValue();
                                break;

                            case OptionType.Image:
                                // Images are converted to a string in PNG form and stored in the
                                // blnImaga column.
                                Col += ",blnImaga";
                                Val += "," + ((Image)l.Value).ConvertImageToString(yImageType.PNG);
                                break;

                            default:
                                Col += ",txtText";
                                // Any other type is stored as quoted text, with embedded single
                                // quotes doubled.
                                Val += ",'" + l.Value.CString().Replace("'", "''") + "'";
                                break;
                        }
                    }
                    SpFun.InsertValues(35, Col, Val, true);
                }

            }

        }

        private static void SaveControl(string CrId, string DesignID, ObdavoGroupBox Gr)
        {
            // Only a DsnObdavoGroupBox writes its own rows, but children are saved in either case
            // and are told through IsDsn which kind of box holds them.
            bool IsDsn = Gr is DsnObdavoGroupBox;
            if (IsDsn)
            {
                SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'" + Gr.Text.Replace("'", "''") + "'", true);
                // LatinText is written as a second two-value row in the same form as Text, and
                // only when it is not empty.
                if (!((DsnObdavoGroupBox)Gr).LatinText.NoText()) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'" + ((DsnObdavoGroupBox)Gr).LatinText.CString().Replace("'", "''") + "'", true);

            }
            foreach (Control c in Gr.Controls) SaveControl(c, DesignID, CrId, false,IsDsn);
        }

        private static void SaveControl(string CrId, string DesignID, SpTabControl Cr)
        {
            // Anchors are stored as bytes, and only when they are not SpAnchor.Size, which is
            // treated as the default.
            if (Cr.AnchorHorizontal != SpAnchor.Size) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'AnchorHorizontal'," + ((byte)Cr.AnchorHorizontal).CString(), true);
            if (Cr.AnchorVertical != SpAnchor.Size) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString()  + ",'AnchorVertical'," + ((byte)Cr.AnchorVertical).CString(), true);

            for (int i = 0; i < Cr.Controls.Count; i++)
            {
                Control c = Cr.Controls[i];

                // Only DsnObdavoGroupBox pages are saved; any other child of the tab control is
                // skipped.
                if (c is DsnObdavoGroupBox )
                {
                    SaveControl(c, DesignID, CrId, false);
                }
            }
        }

        private static void SaveControl(string CrId, DesignImageBox Cr)
        {
            // SaveInField and AttPic are always written, even when empty.
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'SaveInField','" + Cr.SaveInField.CString().Replace("'", "''") + "'", true);
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'AttPic','" + Cr.AttPic.CString().Replace("'", "''") + "'", true);
            // Flags are written only when they differ from their default: GetFromScanner when true
            // (stored as 1), and AllowDuplicate when false (stored as 0).
            if (Cr.GetFromScanner) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'GetFromScanner'," + Convert.ToByte(Cr.GetFromScanner).CString(), true);
            if (!Cr.AllowDuplicate) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'AllowDuplicate'," + Convert.ToByte(Cr.AllowDuplicate).CString(), true);
            // SaveMethod and FileType are written only when they are above zero.
            if (Cr.SaveMethod > 0) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'SaveMethod'," + Cr.SaveMethod.CString(), true);
            if (!Cr.Text.NoText()) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'Text','" + Cr.Text.Replace("'", "''") + "'", true);
            if (Cr.Needed) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'decNeeded'," + Cr.Needed.CInt().CString(), true);
            if (!Cr.MyFunction.NoText()) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'MyFunction','" + Cr.MyFunction.CString().Replace("'", "''") + "'", true);
            if (!Cr.DefaultLocation.NoText()) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'DefaultLocation','" + Cr.DefaultLocation.CString().Replace("'", "''") + "'", true);
            if (Cr.FileType  > 0) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'FileType'," + Cr.FileType.CString(), true);
        }

        private static void SaveControl(DesignTreeImages Cr, string CrId, string DesignID)
        {
            
            if (Cr.Text.Length > 0) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'" + Cr.Text.Replace("'", "''") + "'", true);
            // Extra options come from a ControlInfo in Tag; any other Tag type adds nothing.
            if (Cr.Tag is ControlInfo)
            {
                ControlInfo c = (ControlInfo)Cr.Tag;

                if (c.RelatedExtraOptions != null )
                {
                    foreach (StringAndObject s in c.RelatedExtraOptions)
                    {
                        if (!s.Value.NoText())
                        {
                            // Example: ("Columns", "3") gives the integer row "CrId,'Columns',3"
                            // if IsNumber accepts it, while ("Title", "A'B") gives the text row
                            // "CrId,'Title','A''B'".
                            if (s.Value.IsNumber() && !s.Value.NoNumber()) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'" + s.Name + "'," + s.Value.CString(), true);
                            else SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'" + s.Name + "','" + s.Value.CString().Replace("'", "''") + "'", true);
                        }
                    }
                }
            }


            // Internal controls are saved recursively under the same CrId.
            if (Cr.InternalControls != null)
            {
                foreach (Control c in Cr.InternalControls)
                {
                    SaveControl(c, DesignID, CrId, false);
                }
            }
        }

        private static void SaveExtraControl(string CrId, Control Cr)
        {
            // Extra settings are read only when Tag holds a List<ObjectAndInt>; the Int of each
            // entry names the property as "Extra" plus that number.
            if (Cr.Tag is List<ObjectAndInt>)
            {
                List<ObjectAndInt> l = (List<ObjectAndInt>)Cr.Tag;
                foreach (ObjectAndInt ll in l)
                {
                    if (!ll.Object.NoText())
                    {
                        switch (ll.Int)
                        {
                            // Keys 1 and 3 hold numbers and go to DesignPropertyIntegers; e.g. Int
                            // 3 with "12" becomes "CrId,'Extra3',12". Every other key is stored as
                            // quoted text in DesignPropertyStrings.
                            case 1:
                            case 3:
                                SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'Extra" + ll.Int + "'," + ll.Object.CNumber(), true);
                                break;

                            default:
                                SpFun.InsertValues(35, "DesignPropertyStrings", CrId.ToString() + ",'Extra" + ll.Int + "','" + ll.Object.CString().Replace("'", "''") + "'", true);
                                break;
                        }
                    }
                }
            }
        }

        private static void SaveControl(string CrId, SpDropDown Cr)
        {
            // Visibility is always written, as 0 or 1.
            SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'Visibility'," + Cr.IsVisible.CInt().CString(), true);
        }

        private static void SaveControl(string CrId, DesignButton Cr)
        {
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'Text','" + Cr.TextF.CString().Replace("'", "''") + "'", true);
            // TextS is written as an unnamed two-value row after the named Text row that holds
            // TextF.
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'" + Cr.TextS.CString().Replace("'", "''") + "'", true);
            // The command list is serialized to an XML string under a "Settings" root before it is
            // embedded.
            if (Cr.CommandsList != null) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'CommandsList','" + SpFun.ObjectsTreeToXMLString("Settings", Cr.CommandsList.ToObjectsTree()) + "'", true);
            if (Cr.AskEveryTime) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'blnAskEveryTime'," + Convert.ToByte(Cr.AskEveryTime).CString(), true);

        }

        private static void SaveControl(string CrId, string DesignID, DesignGridBox Cr)
        {
            // The flags and filter settings of the grid are written on every save, whatever their
            // values.
            SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'ReadOnly'," + Convert.ToByte(Cr.IsReadOnly).CString(), true);
            SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'Required'," + Convert.ToByte(Cr.IsNeeded).CString(), true);
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'SaveInTable','" + Cr.SaveInTable + "'", true);
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'MainField','" + Cr.MainField + "'", true);
            SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'FilterField','" + Cr.FilterField + "'", true);
            SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'FilterType'," + Cr.FilterType.CString(), true);
            SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'FilterIndex'," + Cr.FilterIndex.CString(), true);

            foreach (TowStringsAndInt i in Cr.KeysToSave)
            {
                // A key is saved only when its caption Value2 is not empty, with its Number as the
                // third value.
                if (!i.Value2.NoText()) SpFun.InsertValues(35, "DesignKeysTocaptions", CrId.ToString() + ",'" + i.Value1.Replace("'", "''") + "','" + i.Value2.Replace("'", "''") + "'," + i.Number, true);

            }

            if (Cr.DirectlyCheckRules) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'Checkdef'," + Convert.ToByte(Cr.DirectlyCheckRules).CString(), true);

            // Each grid item is saved recursively under the grid's CrId.
            foreach (Control c in Cr.Items)
            {
                SaveControl(c, DesignID, CrId, false);

            }
            // Here single quotes become double-quote characters instead of being doubled, so a
            // default of A'B is stored as A"B.
            if (!Cr.DefaultValue.NoText()) SpFun.InsertValues(35, "DesignGroupBoxs", CrId.ToString() + ",'DefaultValue" + "','" + Cr.DefaultValue.Replace("'", "\"") + "'", true);
            if (Cr.AnchorHorizontal != SpAnchor.Size) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'AnchorHorizontal'," + ((byte)Cr.AnchorHorizontal).CString(), true);
            if (Cr.AnchorVertical != SpAnchor.Size) SpFun.InsertValues(35, "DesignPropertyIntegers", CrId.ToString() + ",'AnchorVertical'," + ((byte)Cr.AnchorVertical).CString(), true);
        }
    }
}
