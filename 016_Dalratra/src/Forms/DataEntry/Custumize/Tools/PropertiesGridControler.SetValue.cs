/*
 * Applies a value edited in a property grid row to the controls selected in a form designer.
 * SetValue reads the row's CellValueInformation tag to decide how the value is obtained or
 * normalised: through dialogs for commands, folders, scripts, tables and internal layouts, or by
 * converting numbers and text. It then writes the row's value onto the selected controls through a
 * switch on the lowercased row key. Next it passes the value to the first selected control through
 * a SetPropeties or SetCostomPropeties overload chosen by Crtp. Each overload maps keys to
 * properties of one control type and ignores keys it does not know. The selection comes from
 * SelectedControls, CnD and CndV2, and the designer's selection display is refreshed at the end.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.GenaralControls;
using Dalratra.Forms.DataEntry.Service.Components;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler : MultiChoicesPrepare
    {
        /// <summary>
        /// Rw is the grid row being committed, and Bl1 is passed unchanged to
        /// DatabaseValues.GetRandomSearch for DataSearch rows. The method works in three stages.
        /// First it may replace Tv[Rw] by showing a dialog or converting the value. Then it copies
        /// Tv[Rw] onto the selected controls by key. Last, it routes Tv[Rw] through the
        /// type-specific setters and SetToTag inside a try block.
        /// </summary>
        public void SetValue(int Rw, bool Bl1)
        {
                // Every row in Tv must carry a CellValueInformation in its Tag, and the option
                // type, extra index and search settings used below all come from it.
                CellValueInformation FcV = (CellValueInformation)Tv.Rows[Rw].Tag;
                if (FcV.OpetionType == OptionType.CommandsList)
                {
                    foreach (Control i in SelectedControls)
                    {
                        if (i is DesignButton)
                        {
                            // Only the first DesignButton in the selection gets the commands
                            // editor, because of the break below. Its list is replaced only when
                            // the dialog reports BoolValue true, so a cancelled dialog leaves it
                            // unchanged.
                            BoolAndObject Bll = SpFun.ShowCommandsForm(((DesignButton)i).CommandsList);
                            if (Bll.BoolValue)
                                ((DesignButton)i).CommandsList = (yDataTable)Bll.ObjectValue;
                            break;
                        }
                    }

                }
                else if (FcV.OpetionType == OptionType.FolderSelector)
                {
                    // An empty answer, as judged by SpFun.NoText, keeps the existing cell value.
                    // This lets a cancelled folder picker change nothing.
                    string str = SpFun.GetFolderLocation();
                    if (!SpFun.NoText(str)) Tv[Rw] = str;
                }
                else if (FcV.OpetionType == OptionType.InternalDesign)
                {
                    // The InternalDesign and Image options act on the control directly and do not
                    // assign Tv[Rw] here. The later stages still run with whatever value the row
                    // already holds.
                    SetPlan(Rw);
                }

                else if (FcV.OpetionType == OptionType.Image)
                {
                    SetImage(Rw);
                }
                else
                {
                    // These branches write the normalised or dialog result back into Tv[Rw] before
                    // the key switch below reads it. The later stages therefore see the converted
                    // value, not the raw text the user typed.
                    if (FcV.OpetionType == OptionType.Number)
                    {
                        Tv[Rw] = EnCoding.Val(Tv[Rw]);
                    }
                    else if (FcV.OpetionType == OptionType.Text)
                    {
                        Tv[Rw] = SpFun.NetText(SpFun.CString(Tv[Rw]));
                    }
                    else if (FcV.OpetionType == OptionType.DataSearch)
                    {
                        // The search text is read from the cell in column 1, not from Tv[Rw]. The
                        // hosting form's Name, the row's CardType and String4, and the Search
                        // security filter scope the lookup. The result always overwrites Tv[Rw].
                        Tv[Rw] = DatabaseValues.GetRandomSearch(SpFun.CString(Tv.Cells[Rw, 1].Value), this.Tv.FindForm().Name,
                            FcV.CardType, Bl1, FcV.String4, CustomSecurityFilter.Search);
                    }
                    else if (FcV.OpetionType == OptionType.Equation)
                    {
                        List<TowStringsValue> Cv = new List<TowStringsValue>();
                        Cv.Add(new TowStringsValue("Text", ProgramLanguage.Term("متن")));
                        // The column-0 caption is passed twice, followed by the current script,
                        // the row key and String1. The editor is offered one variable, "Text",
                        // whose display name goes through ProgramLanguage.Term.
                        StringAndBool Bl = new FormScriptEditor(Cv).ShowMe(SpFun.CString(Tv.Cells[Rw, 0].Value), SpFun.CString(Tv.Cells[Rw, 0].Value), SpFun.CString(Tv[Rw]), SpFun.CString(Tv.Rows[Rw].Key), FcV.String1);
                        if (Bl.BoolValue)
                        {
                            Tv[Rw] = Bl.StringValue;
                            // The accepted script is stored in the cell and also bound to the
                            // first control in CnD's selection under the row key. Dismissing the
                            // editor changes neither.
                            SetEquation(Bl.StringValue, CnD.SelectedControls[0], SpFun.CString(Tv.Rows[Rw].Key)); ;
                        }
                    }
                    else if (FcV.OpetionType == OptionType.Table)
                    {
                        // The current cell value is cast to yDataTable, so Table rows must hold
                        // one. The edited table replaces it only when NeedToSave is set.
                        yDataTable dtt = new FrmGetTable().ShowMe(SpFun.CString(Tv.Cells[Rw, 0].Value), (yDataTable)Tv[Rw]);
                        if (dtt.NeedToSave) Tv[Rw] = dtt;
                    }
                }

                #region show  Box

                // Row keys are matched case-insensitively by lowercasing them. Each case applies
                // Tv[Rw] to every selected control, and keys with no case fall through to the Set
                // Box stage only.
                switch (SpFun.CString(Tv.Rows[Rw].Key).ToLowerInvariant())
                {
                    case "isnessary":
                        // IsNeeded is set only on the three control types tested here, and other
                        // selected controls are skipped.
                        foreach (Control Item in CnD.SelectedControls)
                        {
                            if (Item is XtrDataText) ((XtrDataText)Item).IsNeeded = SpFun.CBoolean(Tv[Rw]);
                            else if (Item is XtrSearchData) ((XtrSearchData)Item).IsNeeded = SpFun.CBoolean(Tv[Rw]);
                            else if (Item is DesignGridBox) ((DesignGridBox)Item).IsNeeded = SpFun.CBoolean(Tv[Rw]);
                        }
                        // ReLoad follows most cases so the grid reflects the new state. The
                        // format, default, design.obackcolor, Persian-named, custom, printbyfast,
                        // main.id, updatetable, filetype, clearonnew, askeverytime and recalc
                        // cases do not call it.
                        this.ReLoad();
                        break;
                    case "match":
                        // foreach with a typed iteration variable casts each element, so every
                        // selected control must be a DesignFindBox. Any other type throws an
                        // InvalidCastException here, outside the try block below. The same holds
                        // for the DesignTextBox loops under search.source, length and ismultiline.
                        foreach (DesignFindBox Item in this.SelectedControls) Item.Condition = SpFun.CString(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "search.source":
                        foreach (DesignFindBox Item in this.SelectedControls) Item.SearchSource = SpFun.CString(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "length":
                        foreach (DesignTextBox Item in this.SelectedControls) Item.TextLength = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "ismultiline":
                        foreach (DesignTextBox Item in this.SelectedControls) Item.MultiLine = SpFun.CBoolean(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "width":
                        foreach (Control Item in this.SelectedControls) Item.Width = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "labwidth":
                        // Each selected control is cast explicitly, so the whole selection must
                        // consist of DesignTextBox instances.
                        foreach (Control Item in this.SelectedControls) ((DesignTextBox)Item).LabelWidth = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "height":
                        foreach (Control Item in this.SelectedControls) Item.Height = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "left":
                        foreach (Control Item in this.SelectedControls) Item.Left = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "top":
                        foreach (Control Item in this.SelectedControls) Item.Top = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "tableindex":
                        foreach (Control Item in this.SelectedControls) Item.TabIndex = SpFun.CInt(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "tabstop":
                        foreach (Control Item in this.SelectedControls) Item.TabStop = SpFun.CBoolean(Tv[Rw]);
                        this.ReLoad();
                        break;
                    case "font.size":
                        // Only the size changes. The family name and the style are kept in the
                        // new Font.
                        foreach (Control Item in this.SelectedControls) Item.Font = new Font(Item.Font.Name,
                            (float)SpFun.CNumber(Tv[Rw]), Item.Font.Style);
                        this.ReLoad();
                        break;

                    case "text":
                        foreach (Control Item in this.SelectedControls)
                        {
                            // GlassPanel takes its text through SetText. Every other control,
                            // TranspCtrl included, gets its Text property assigned.
                            if (Item is GlassPanel) ((GlassPanel)Item).SetText(SpFun.CString(Tv[Rw]));
                            else if (Item is TranspCtrl) Item.Text = SpFun.CString(Tv[Rw]);

                            else Item.Text = SpFun.CString(Tv[Rw]);
                        }
                        this.ReLoad();
                        break;
                    case "format":
                        // Unlike the cases above, this loop type-tests each control, so a mixed
                        // selection is allowed, and non-DesignTextBox controls are simply left
                        // unchanged.
                        foreach (Control Item1 in this.SelectedControls)
                            {
                                if (Item1 is DesignTextBox)
                                {
                                    ((DesignTextBox)Item1).Format = SpFun.CString(Tv[Rw]);
                                }
                            }
                        
                        break;
                    case "default":
                        foreach (Control Item in this.SelectedControls)
                            {
                                if (Item is XtrSearchData)
                                {
                                    ((XtrSearchData)Item).DefaultValue = SpFun.CString(Tv[Rw]);
                                }
                            }
                        
                        break;
                    case "design.obackcolor":
                        // The colour is taken from the BackColor of the grid cell in column 1, not
                        // from Tv[Rw]. The colour editor is therefore expected to paint that cell.
                        Color Cl = (Tv.Cells[Rw, 1]).BackColor;
                            foreach (Control Item in this.SelectedControls)
                            {
                                if (Item is DesignTextBox)
                                {
                                    ((DesignTextBox)Item).CustomBackColor = Cl;
                                }
                            }
                        
                        break;
                    // This key is matched literally. Only DesignTextBox controls receive the flag,
                    // and DesignFindBox controls match but are left unchanged.
                    case "نادیده گرفتن زبان":
                        foreach (Control Item in this.SelectedControls)
                            {
                                if (Item is DesignTextBox)
                                {
                                    ((DesignTextBox)Item).LanguageExceptions = SpFun.CBoolean(Tv[Rw]);
                                }
                                else if (Item is DesignFindBox)
                                {
                                }
                            }
                        
                        break;

                    case "custom":
                        foreach (Control Item in this.SelectedControls)
                            {
                                if (Item is XtrDataEntryDesigner)
                                {
                                    ((XtrDataEntryDesigner)Item).CustomDataSource = SpFun.CString(Tv[Rw]);
                                }
                            }
                            
                        break;
                    case "printbyfast":
                        foreach (Control Item in this.SelectedControls)
                           {
                               if (Item is DataForm)
                               {
                                   ((DataForm)Item).PrintByFast = SpFun.CBoolean(Tv[Rw]);
                               }
                           }

                        break;
                    case "main.id":
                        foreach (Control Item in this.SelectedControls)
                        {
                            if (Item is DesignFindBox)
                            {
                                ((DesignFindBox)Item).MainID = SpFun.CString(Tv[Rw]);
                            }

                        }

                        break;
                    case "updatetable":
                        foreach (Control Item in this.SelectedControls)
                        {
                            if (Item is DesignTextBox)
                            {
                                ((DesignTextBox)Item).AllowUpdateData = SpFun.CBoolean(Tv[Rw]);
                            }

                        }
                        break;
                    case "filetype":
                        foreach (Control Item in this.SelectedControls)
                        {
                            if (Item is DesignImageBox)
                            {
                                ((DesignImageBox)Item).FileType = SpFun.CInt(Tv[Rw]);
                            }

                        }
                        break;
                    case "clearonnew":
                        foreach (Control Item in this.SelectedControls)
                        {
                            if (Item is DesignTextBox) ((DesignTextBox)Item).ClearOnNew = SpFun.CBoolean(Tv[Rw]);

                        }
                        break;
                    case "askeverytime":
                        foreach (Control Item in this.SelectedControls)
                        {
                            if (Item is DesignButton) ((DesignButton)Item).AskEveryTime = SpFun.CBoolean(Tv[Rw]);

                        }
                        break;

                    case "recalc":
                        foreach (Control Item in this.SelectedControls)
                        {
                            // The integer is narrowed to a byte before it is stored in
                            // RecalcAllValuesInForm.
                            if (Item is FormDataEntryXtra) ((FormDataEntryXtra)Item).RecalcAllValuesInForm = (byte)SpFun.CInt(Tv[Rw]);
                        }
                        break;
                }

                #endregion

                #region Set Box
                // The same lowercased key is handed to the typed setters. Overloads that switch on
                // PrName without lowercasing it themselves rely on this.
                string Ss = SpFun.CString(Tv.Rows[Rw].Key).ToLowerInvariant();
                // Any exception from the typed setters, SetToTag or SetPropertyChanged is
                // swallowed. A failure part-way skips the remaining steps without notice, but
                // ShowSellection below still runs.
                try
                {
                    // Crtp selects which overload receives the value. Only the first control of
                    // CnD's selection is updated here, even when several controls are selected.
                    switch (Crtp)
                    {
                        case ControlType.TabControl:
                            this.SetPropeties((SpTabControl)CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.ButtonControl:
                            this.SetPropeties((DesignButton)CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.Form:
                            this.SetPropeties((XtrDataEntryDesigner)CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.TextBox:
                            this.SetPropeties((DesignTextBox)CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.Label:
                            this.SetPropeties((DesignLabel)CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.CheckBox:
                            this.SetPropeties((DesignCheckBox)CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.Custom: this.SetCostomPropeties(this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.Search: this.SetCostomPropeties((DesignFindBox)this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.GroupBox: this.SetCostomPropeties((DsnObdavoGroupBox)this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.Grid: this.SetPropeties((DesignGridBox)this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.SpToolDynamic: this.SetPropeties((SpDinamicTool)this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.Image: this.SetPropeties((DesignImageBox)this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        case ControlType.DropDown: this.SetPropeties((SpDropDown)this.CnD.SelectedControls[0], Ss, Tv[Rw]); break;
                        // DesignListImages reads its control from CndV2 rather than CnD.
                        case ControlType.DesignListImages: this.SetPropeties((DesignTreeImages)CndV2.SelectedControls[0], Ss, Tv[Rw]); break;
                    }
                    // An ExtraValue of -1 or less means the row has no tag slot. A value of 0 or
                    // more writes Tv[Rw] into the first selected control's tag at that index.
                    if (FcV.ExtraValue > -1)
                    {
                        this.SetToTag(this.CnD.SelectedControls[0], FcV.ExtraValue, Tv[Rw]);
                    }
                    // The original, non-lowercased row key is reported for every selected control.
                    foreach (Control i in SelectedControls) SetPropertyChanged(i, Tv.Rows[Rw].Key, Tv[Rw]);

                }
                catch (Exception)
                {

                }
                #endregion

                // CnD is null-checked only at this point.
                if (CnD != null) CnD.ShowSellection();
        }

        #region Images

        /// <summary>
        /// Opens a nested designer over the tree control's background image so internal controls
        /// can be laid out on it. The first selected control must be a DesignTreeImages.
        /// </summary>
        private void SetPlan(int Rw)
        {
            DesignTreeImages Tre = (DesignTreeImages)SelectedControls[0];
            // Without a background image there is nothing to lay controls over, so the user gets a
            // message and nothing changes.
            if (Tre.BackgroundImage == null)
            {
                SpFun.MsgBox(ProgramLanguage.Term("عکسی تنظیم نشده است"));
                return;
            }
            // A new DesignerFormV2 is created just to run the internal layout editor.
            DesignerFormV2 SD = new DesignerFormV2();
            PictureBox ptk = new PictureBox();
            ptk.Image = Tre.BackgroundImage;
            // AutoSize makes the picture box take the image's own pixel size, so the layout is
            // placed over the image at full size.
            ptk.SizeMode = PictureBoxSizeMode.AutoSize;
            // The tree's hosting form must itself be a DesignerFormV2, because the button
            // dimensions are read from it.
            DesignerFormV2 Dfm = (DesignerFormV2)Tre.FindForm();
            // The current InternalControls are passed in so the editor starts from the existing
            // layout.
            DesignMainValue Dmm = SD.DesignInternalControls("", ptk, Dfm.ButtonsDimensions, Tre.InternalControls);
            // A null result keeps the previous InternalControls, and only a returned design
            // replaces them.
            if (Dmm != null) Tre.InternalControls = Dmm.Controls;
        }

        #endregion

        #region button prop

        /// <summary>
        /// Only the "isvisble" key is handled, and any other key leaves the drop-down unchanged.
        /// </summary>
        private void SetPropeties(SpDropDown Cr, string PrName, object Vlu)
        {
            switch (PrName.ToLowerInvariant())
            {
                case "isvisble":
                    Cr.IsVisible = SpFun.CBoolean(Vlu); break;
            }
        }

        /// <summary>
        /// The key is lowercased again here, so this overload also works with mixed-case keys.
        /// "sourse" sets DefaultLocation, "saveon" sets SaveInField, and SaveMethod is narrowed to
        /// a byte.
        /// </summary>
        private void SetPropeties(DesignImageBox Cr, string PrName, object Vlu)
        {
            switch (PrName.ToLowerInvariant())
            {
                case "sourse":
                    Cr.DefaultLocation = SpFun.CString(Vlu); break;
                case "text":
                    Cr.Text = SpFun.CString(Vlu); break;
                case "name":
                    Cr.Name = SpFun.CString(Vlu); break;
                case "saveon":
                    Cr.SaveInField = SpFun.CString(Vlu); break;
                case "savemethod":
                    Cr.SaveMethod = (byte)SpFun.CInt(Vlu); break;
                case "allowduplicate":
                    Cr.AllowDuplicate = SpFun.CBoolean(Vlu); break;
                case "getfromscanner":
                    Cr.GetFromScanner = SpFun.CBoolean(Vlu); break;
                case "isnessary":
                    Cr.Needed = SpFun.CBoolean(Vlu); break;

            }
        }

        /// <summary>
        /// Keys starting with "#" address entries of KeysToSave by name, and all other keys map to
        /// single grid properties. The caller must pass the key already lowercased, because the
        /// switch below compares PrName as given.
        /// </summary>
        private void SetPropeties(DesignGridBox Cr, string PrName, object Vlu)
        {
            if (PrName.StartsWith("#"))
            {
                // The "#" is stripped, and the rest is compared with each entry's lowercased
                // Value1. For example, the key "#customerid" matches an entry whose Value1 is
                // "CustomerID".
                string Ss = PrName.Substring(1);
                for (int i = 0; i < Cr.KeysToSave.Count; i++)
                {
                    if (Cr.KeysToSave[i].Value1.ToLowerInvariant() == Ss)
                    {
                        // The entry is replaced rather than mutated, keeping its Value1 and Number
                        // and changing only the middle string. Every matching entry is updated,
                        // not just the first.
                        Cr.KeysToSave[i] = new TowStringsAndInt(Cr.KeysToSave[i].Value1,
                            SpFun.CString(Vlu), Cr.KeysToSave[i].Number);
                    }
                }
                // Returning here means a "#" key never reaches the property switch, even when no
                // entry matched.
                return;
            }
            switch (PrName)
            {
                case "anchor.y":
                    // The value is narrowed to a byte before being cast to spControlAnchor. For
                    // example, 1 becomes anchor value 1, while values outside the enum's defined
                    // members are still stored.
                    Cr.AnchorVertical = (spControlAnchor)(byte)SpFun.CInt(Vlu); break;
                case "anchor.x":
                    Cr.AnchorHorizontal = (spControlAnchor)(byte)SpFun.CInt(Vlu); break;
                case "name":
                    Cr.Name = SpFun.CString(Vlu); break;
                case "filterindex":
                    Cr.FilterIndex = (byte)SpFun.CInt(Vlu); break;
                case "mainfield":
                    Cr.MainField = SpFun.CString(Vlu); break;
                case "readonly":
                    // These flags treat any positive number as true. So 1 sets the flag, while 0
                    // or a negative value clears it.
                    Cr.IsReadOnly = SpFun.CInt(Vlu) > 0; break;
                case "checkrules":
                    Cr.DirectlyCheckRules = SpFun.CInt(Vlu) > 0; break;
                case "isnecssery":
                    Cr.IsNeeded = SpFun.CInt(Vlu) > 0; break;
                case "source":
                    // The source key goes through SetTable rather than a plain assignment.
                    Cr.SetTable(SpFun.CString(Vlu)); break;
                case "deaultfilter":
                    Cr.DefaultValue = SpFun.CString(Vlu); break;

            }
        }

        /// <summary>
        /// The key is compared as given, so the caller must lowercase it. Plain "text" sets the
        /// caption, and "#text" sets LatinText.
        /// </summary>
        private void SetCostomPropeties(DsnObdavoGroupBox Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case "text":
                    Cr.Text = SpFun.CString(Vlu);
                    // The inner button's caption is copied from the group box, so both show the
                    // same text.
                    Cr.MyButtom.Text = Cr.Text;
                    break;
                case ("#text"):
                    Cr.LatinText = SpFun.CString(Vlu);
                    break;
            }
        }

        /// <summary>
        /// Only "shapetype" is handled here, and the value is converted to an int with SpFun.CInt.
        /// </summary>
        private void SetPropeties(DesignTreeImages Cr, string PrName, object Vlu)
        {
            switch (PrName)
            {
                case ("shapetype"):
                    Cr.ShapeType = SpFun.CInt(Vlu); break;
            }
        }


        #endregion

    }
}
