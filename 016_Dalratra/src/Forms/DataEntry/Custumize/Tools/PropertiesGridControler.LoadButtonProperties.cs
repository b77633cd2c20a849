/*
 * Fills a property grid with rows for the selected designer control, picking the rows from a
 * property-group name such as "Name", "Text", "Value" or "Location". Each control type has its own
 * overload, and each overload passes current values from the control to AddRow. For XtrButton,
 * settings are not kept in typed properties but in the control's Tag, as a list of value and
 * integer-ID pairs. SetToTag writes that list and GetFromTag reads it, so the slot IDs used by
 * both must match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.Customize;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler:MultiChoicesPrepare
    {
        void LoadProperties(XtrButton Cr,string PrName)
        {
            // The group name is lower-cased here, so "Form" and "form" both match. The other
            // overloads compare PrName case-sensitively.
            switch (PrName.ToLowerInvariant())
            {
                case "form":
                    // Slot 0 of the Tag list holds the button text. When it is unset, the button's
                    // own Text is shown instead.
                    object TBB = GetFromTag(Cr, 0);
                    if (TBB.NoText()) TBB = Cr.Text;
                    AddRow(0, "Text", "Text", OptionType.Text, TBB.ToString());
                    // The trailing number passed to AddRow matches the Tag slot the value was read
                    // from: 0 here, 3 for Visible, 2 for EnableEquation and 1 for Command.
                    AddRow(1, "Text", "Text", OptionType.Text, TBB.ToString(), ICardType.None,null,"",0);
                    TBB = GetFromTag(Cr, 3);
                    // Slot 3 holds visibility. An unset slot defaults to true before CBoolean
                    // converts it.
                    if (TBB.NoText()) TBB = true;
                    List<IntAndString> FSiz = new List<IntAndString>();
                    FSiz.Add(new IntAndString(1,Translator.Term("تراز در بالا")));
                    FSiz.Add(new IntAndString(0, Translator.Term("تراز در وسط")));
                    AddRow(1, "Visible", "Visible", OptionType.ListIntAndString, TBB.CBoolean(), ICardType.None, FSiz, "", 3);
                    break;
                case "value":
                    // Each option pairs an integer command code with a translated label. Combined
                    // commands join their labels with "(" and use their own codes, for example 11,
                    // 12 and 14. The list is not in code order, since 13 comes before 12.
                    List<IntAndString> Bttn = new List<IntAndString>();
                    Bttn.Add(new IntAndString(-1, ProgramLanguage.Term("بدون فرمان")));
                    Bttn.Add(new IntAndString(0, ProgramLanguage.Term("تعویض رکورد")));
                    Bttn.Add(new IntAndString(1, ProgramLanguage.Term("ثبت")));
                    Bttn.Add(new IntAndString(2, ProgramLanguage.Term("ابطال پست")));
                    Bttn.Add(new IntAndString(3, ProgramLanguage.Term("بازخوانی رکورد")));
                    Bttn.Add(new IntAndString(4, ProgramLanguage.Term("چاپ رکورد")));
                    Bttn.Add(new IntAndString(9, ProgramLanguage.Term("ثبت وامتیاز")));
                    Bttn.Add(new IntAndString(11, ProgramLanguage.Term("ثبت") + @"(" + ProgramLanguage.Term("چاپ رکورد")));
                    Bttn.Add(new IntAndString(13, ProgramLanguage.Term("ایجاد رکورد جدید")));
                    Bttn.Add(new IntAndString(12, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("چاپ رکورد")));
                    Bttn.Add(new IntAndString(14, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("تعویض رکورد")));
                    Bttn.Add(new IntAndString(16, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("ثبت وامتیاز")));
                    Bttn.Add(new IntAndString(17, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("ثبت وامتیاز") + @"(" + ProgramLanguage.Term("چاپ رکورد")));
                    Bttn.Add(new IntAndString(18, ProgramLanguage.Term("ثبت") + @"(" + ProgramLanguage.Term("ثبت وامتیاز") + @"(" + ProgramLanguage.Term("چاپ رکورد")));
                    Bttn.Add(new IntAndString(19, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("بازخوانی رکورد")));
                    Bttn.Add(new IntAndString(20, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("ثبت وامتیاز") + @"(" + ProgramLanguage.Term("تعویض رکورد")));
                    Bttn.Add(new IntAndString(21, ProgramLanguage.Term("ایجاد رکورد جدید") + @"(" + ProgramLanguage.Term("بازخوانی رکورد") + @"(" + ProgramLanguage.Term("ثبت وامتیاز")));


                    // The default command comes from the button's Name, compared lower-cased. For
                    // example, a button named "btnUpdate" with nothing in slot 1 shows
                    // FormCommand.RecordUpdate. Any name not listed here keeps FormCommand.None.
                    FormCommand Comnd = FormCommand.None;
                    switch (Cr.Name.ToLowerInvariant())
                    {
                        case "btninsertandnew":
                            Comnd = FormCommand.RecordInsertAndNew;
                            break;
                        case "btnupdate":
                            Comnd = FormCommand.RecordUpdate;
                            break;
                        case "btndelete":
                            Comnd = FormCommand.RecordDelete;
                            break;
                        case "btncancel":
                            Comnd = FormCommand.CloseForm;
                            break;
                        case "btnnew":
                            Comnd = FormCommand.RecordNew;
                            break;
                        case "btnprint":
                            Comnd = FormCommand.RecordPrint;
                            break;
                    }

                    object Cmd = GetFromTag(Cr, 1);
                    // This checks for null only, not NoText, so any stored slot-1 value replaces
                    // the name-based default.
                    if (Cmd == null) Cmd = (int)Comnd;
                    AddRow(0, "Value", "Value", OptionType.ListIntAndString, (int)Cmd, ICardType.None, Bttn);
                    // Slot 2 holds the enable equation and is passed through as stored, null when
                    // unset.
                    AddRow(1, "EnableEquation", "EnableEquation", OptionType.Equation, GetFromTag(Cr, 2), ICardType.None, null, "", 2);

                    // The same command value and option list appear again as the "Command" row,
                    // this time linked to slot 1.
                    AddRow(1, "Command", "Value", OptionType.ListIntAndString, (int)Cmd, ICardType.None, Bttn, "", 1);
                    break;
            }
        }
        void SetToTag(System.Windows.Forms.Control Cr, int PrID,object Vlu)
        {
            // If the Tag holds anything other than the expected list, including null, it is
            // replaced by a new empty list. Whatever the Tag held before is discarded.
            if(!(Cr.Tag is List<ObjectAndInt>))
            {
                Cr.Tag = new List<ObjectAndInt>();
            }
            List<ObjectAndInt> TBBox = (List<ObjectAndInt>)Cr.Tag;
            bool Found = false;
            // IDs stay unique in the list because only the first match is updated or removed, and
            // a new entry is added only when none matched.
            for(int i=0;i<TBBox.Count;i++)
            {
                if(TBBox[i].Int==PrID)
                    {
                        // Storing a value that NoText treats as empty removes the slot. GetFromTag
                        // then returns null for it, and the loaders fall back to their defaults.
                        if(Vlu.NoText())
                        {
                        TBBox.RemoveAt(i);
                        }
                        else
                        {
                        TBBox[i] = new ObjectAndInt(Vlu, PrID);
                        }
                        Found = true;
                        break;
                    }
            }
            // When no entry has this ID, the value is appended even if NoText treats it as empty.
            if (!Found)
                TBBox.Add(new ObjectAndInt(Vlu, PrID));

            Cr.Tag = TBBox;
        }
        /// <summary>
        /// Returns the value stored under PrID. It returns null when the Tag is not the expected
        /// list or holds no entry with that ID.
        /// </summary>
        Object GetFromTag(System.Windows.Forms.Control Cr, int PrID)
        {
            Object RT = null;
            if (Cr.Tag is List<ObjectAndInt>)
            {
                foreach (ObjectAndInt TBB in (List<ObjectAndInt>)Cr.Tag)
                {
                    if(TBB.Int==PrID) return TBB.Object;
                }
            }
            return RT;
        }
        private void LoadGenProperties(DesignTextBox Cr, string PrName)
        {
            switch (PrName)
            {
                case "Name":
                    // A control with no name gets "NewCard" plus the current tick count. This
                    // renames the control itself, not just the grid row, and only while the Name
                    // row is being loaded.
                    if (Cr.Name.NoText()) Cr.Name = "NewCard" + DateTime.Now.Ticks.ToString();
                    AddRow(0, "Name", "Name", OptionType.Text, Cr.Name);
                    break;
                case "Text":
                    AddRow(0, "Text", "Text", OptionType.Text, Cr.Text);
                    AddRow(1, "Text", "Text", OptionType.Text, Cr.Text);
                    AddRow(1, "Title(English)", "Title(English)", OptionType.Text, Cr.EnCaption);
                    // LabelWidth is shown as a numeric row. It is added only for the "Text" group.
                    AddRow(1, "LabelWidth", "LabelWidth", OptionType.Number, Cr.LabelWidth);
                    break;
            }
        }
        void LoadProperties(SpTabControl Cr, string PrName)
        {
            // Only the "Location" group produces rows for a tab control. Every other group name
            // leaves the grid unchanged.
            switch (PrName)
            {
                case "Location":
                    LoadAnchore(Cr.AnchorVertical, Cr.AnchorHorizontal);
                    break;
            }
        }
        private void LoadProperties(DesignButton Cr, string PrName)
        {
            switch (PrName)
            {
                case "Name":
                    if (Cr.Name.NoText()) Cr.Name = "NewCard" + DateTime.Now.Ticks.ToString();
                    AddRow(0, "Name", "Name", OptionType.Text, Cr.Name);
                    break;
                case "Text":
                    // This button type shows TextF as its text and TextS as its English title, not
                    // Text.
                    AddRow(0, "Text", "Text", OptionType.Text, Cr.TextF);
                    AddRow(1, "Text", "Text", OptionType.Text, Cr.TextF);
                    AddRow(1, "Title(English)", "Title(English)", OptionType.Text, Cr.TextS);
                    break;
                case "Value":
                    AddRow(0, "Command", "Command", OptionType.CommandsList, Cr.CommandsList);
                    AddRow(0, "AskEveryTime", "AskEveryTime", OptionType.Boolean, Cr.AskEveryTime);
                    break;
            }
            // The Visible row sits outside the switch, so it is added for every group name,
            // including ones with no case.
            AddRow(0, "Visible", "Visible", OptionType.Boolean, Cr.IsVisible);
        }
        /// <summary>
        /// Anchoring, naming and caption rows are loaded the same way as for the other design
        /// controls.
        /// </summary>
        private void LoadProperties(DesignCheckBox Cr, string PrName)
        {
            switch (PrName)
            {
                
                case "Location":
                LoadAnchore(Cr.AnchorVertical, Cr.AnchorHorizontal);
                    break;
                case "Name":
                    if (Cr.Name.NoText()) Cr.Name = "NewCard" + DateTime.Now.Ticks.ToString();
                    AddRow(0, "Name", "Name", OptionType.Text, Cr.Name);
                    break;
                case "Text":
                    AddRow(0, "Text", "Text", OptionType.Text, Cr.Text);
                    AddRow(1, "Text", "Text", OptionType.Text, Cr.Text);
                    AddRow(1, "Title(English)", "Title(English)", OptionType.Text, Cr.LatinCaption);
                    break;
                case "Value":
                    // The "Value" header row always carries an empty string. The rows that follow
                    // hold the check box's actual settings.
                    AddRow(0, "Value", "Value", OptionType.Text, "");
                    AddRow(1, "SaveInField", "ذخیره(فیلد)", OptionType.Text, Cr.SaveInField);
                    AddRow(1, "DefValue", "پیش فرض", OptionType.Boolean, Cr.DefValue);
                    AddRow(1, "ShowControl", "بصورت خودکار(نمایش یک کارت زیرمجموعه)", OptionType.Text, Cr.ShowControlOnCheck);
                    AddRow(1, "HideControl", "بصورت خودکار(پنهان کردن یک کارت)", OptionType.Text, Cr.HideControlOnCheck);
                    // The grid shows the inverse of Enabled, so an enabled check box appears with
                    // this row false.
                    AddRow(1, "DisAable", "غیرفعال", OptionType.Boolean, !Cr.Enabled);
                    AddRow(1, "EnableEquation", "EnableEquation", OptionType.Equation, Cr.ValueEquation);
                    break;
            }
            // As with DesignButton, the Visible row is added whatever the group name.
            AddRow(0, "Visible", "Visible", OptionType.Boolean, Cr.IsVisible);
        }

        private void LoadProperties(SpDinamicTool Cr, string PrName)
        {
            switch (PrName)
            {
                case "Value":
                    AddRow(0, "Value", "Value", OptionType.Text, "");
                    // The ten save-target rows differ only in their key, their property and the
                    // number appended to the translated label. Adding an eleventh target would
                    // need another row here.
                    AddRow(1, "SaveImageTo1", ProgramLanguage.Term("ذخیره تصویر") + " 1", OptionType.Text, Cr.SaveImageTo1);
                    AddRow(1, "SaveImageTo2", ProgramLanguage.Term("ذخیره تصویر") + " 2", OptionType.Text, Cr.SaveImageTo2);
                    AddRow(1, "SaveImageTo3", ProgramLanguage.Term("ذخیره تصویر") + " 3", OptionType.Text, Cr.SaveImageTo3);
                    AddRow(1, "SaveImageTo4", ProgramLanguage.Term("ذخیره تصویر") + " 4", OptionType.Text, Cr.SaveImageTo4);
                    AddRow(1, "SaveImageTo5", ProgramLanguage.Term("ذخیره تصویر") + " 5", OptionType.Text, Cr.SaveImageTo5);
                    AddRow(1, "SaveImageTo6", ProgramLanguage.Term("ذخیره تصویر") + " 6", OptionType.Text, Cr.SaveImageTo6);
                    AddRow(1, "SaveImageTo7", ProgramLanguage.Term("ذخیره تصویر") + " 7", OptionType.Text, Cr.SaveImageTo7);
                    AddRow(1, "SaveImageTo8", ProgramLanguage.Term("ذخیره تصویر") + " 8", OptionType.Text, Cr.SaveImageTo8);
                    AddRow(1, "SaveImageTo9", ProgramLanguage.Term("ذخیره تصویر") + " 9", OptionType.Text, Cr.SaveImageTo9);
                    AddRow(1, "SaveImageTo10", ProgramLanguage.Term("ذخیره تصویر") + " 10", OptionType.Text, Cr.SaveImageTo10);
                    break;
            }

        }

    }
}
