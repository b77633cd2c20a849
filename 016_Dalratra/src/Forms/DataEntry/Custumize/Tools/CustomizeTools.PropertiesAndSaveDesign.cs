/*
 * Builds the editable property list for a designer control and writes a data-entry design and its
 * form events to the database. ControlProperteis turns a control and its ControlType into a
 * PropertiesCollection of entries, each holding a name, an option type and the current value.
 * QuickSave and SaveDesign update or insert the dtCatalog row for a design ID. They then delete
 * that ID's dtCatalogDetails rows and pass the controls to SaveControl to write them again.
 * SaveDesign also clears the form's dtCustomize rows and rewrites them through SaveEvents, while
 * LoadEvents reads such rows back into a form's MyEvents.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.GenaralControls;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
        /// <summary>
        /// Every type except Form gets Name, TabIndex, Font and BackColor first. The switch then
        /// adds entries for the given type, and Size and Location close the list for all types. The
        /// casts assume the control's real type matches Ctp, so a mismatch throws
        /// InvalidCastException.
        /// </summary>
        public static PropertiesCollection ControlProperteis(Control ForCr, ControlType Ctp)
        {
            PropertiesCollection Pc = new PropertiesCollection();

            if (Ctp != ControlType.Form)
            {
                Pc.Items.Add(new PropertyValue("Name", "Name", OptionType.Text, ForCr.Name));
                Pc.Items.Add(new PropertyValue("TabIndex", "TabIndex", OptionType.Number, ForCr.TabIndex));
                // Only the font family name is kept, so size and style are not carried in this
                // entry.
                Pc.Items.Add(new PropertyValue("Font", "Font", OptionType.Text, ForCr.Font.Name));
                // BackColor is listed with an empty value rather than the control's current
                // colour.
                Pc.Items.Add(new PropertyValue("BackColor", "BackColor", OptionType.Color, ""));
            }
            switch (Ctp)
            {
                case ControlType.DesignListImages:
                    Pc.Items.Add(new PropertyValue("ImagePath", "ImagePath", OptionType.Text, ""));
                    Pc.Items.Add(new PropertyValue("ShapeType", "ShapeType", OptionType.ListValues, ((DesignTreeImages)ForCr).ShapeType));
                    break;
                case ControlType.CheckBox:
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ForCr.Visible));
                    break;
                case ControlType.Form:
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Point, ForCr.Size.ToString()));
                    // Further entries come from AddControlProperteis, which receives Pc by
                    // reference and adds to the same collection.
                    AddControlProperteis((XtrDataEntryDesigner)ForCr, ref Pc);
                    break;
                case ControlType.Search:
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ForCr.Visible));
                    break;                
                case ControlType.ButtonControl:
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ForCr.Visible));
                    break;
                case ControlType.Button:
                case ControlType.TextBox:
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ForCr.Visible));
                    break;
                case ControlType.Grid:
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ForCr.Visible));
                    break;
                case ControlType.GroupBox:
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    break;
                case ControlType.DropDown:
                    Pc.Items.Add(new PropertyValue("IsVisible", "IsVisible", OptionType.Boolean, ((SpDropDown)ForCr).IsVisible));
                    break;
                case ControlType.Custom:
                    // For Custom, the short runtime type name chooses the entries, not Ctp. A
                    // subclass with a different name falls through and gets no extra entries.
                    switch (ForCr.GetType().Name)
                    {
                        case "XtrDataCombo":
                            Pc.Items.Add(new PropertyValue("IsVisible", "IsVisible", OptionType.Boolean, ((XtrDataCombo)ForCr).IsVisible));
                            break;
                        // ThInputText shares this branch, so it has to be castable both to
                        // XtrDataText and to Elegant.Ui.TextBox.
                        case "ThInputText":
                        case "XtrDataText":
                            Pc.Items.Add(new PropertyValue("IsVisible", "IsVisible", OptionType.Boolean, ((XtrDataText)ForCr).IsVisible));
                            Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ((Elegant.Ui.TextBox)ForCr).ReadOnly));
                            Pc.Items.Add(new PropertyValue("IsNeeded", "IsNeeded", OptionType.Boolean, ((XtrDataText)ForCr).IsNeeded));
                            break;
                        case "XtrToggleButton":
                            Pc.Items.Add(new PropertyValue("IsVisible", "IsVisible", OptionType.Boolean, ((XtrToggleButton)ForCr).IsVisible));
                            break;
                        case "XtrSearchData":
                            Pc.Items.Add(new PropertyValue("IsVisible", "IsVisible", OptionType.Boolean, ((XtrSearchData)ForCr).IsVisible));
                            Pc.Items.Add(new PropertyValue("IsNeeded", "IsNeeded", OptionType.Boolean, ((XtrSearchData)ForCr).IsNeeded));
                            Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ((Elegant.Ui.TextBox)ForCr).ReadOnly));
                            break;
                        case "XtrDataDate":
                            Pc.Items.Add(new PropertyValue("IsVisible", "IsVisible", OptionType.Boolean, ((XtrDataDate)ForCr).IsVisible));
                            Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ((Elegant.Ui.TextBox)ForCr).ReadOnly));
                            break;
                        case "EnterImageData":
                            Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ((EnterImageData)ForCr).GetFromScanner));
                            break;
                    }
                    break;
                case ControlType.Label:
                    Pc.Items.Add(new PropertyValue("Name", "Name", OptionType.Text, ForCr.Name));
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    break;
                case ControlType.SpToolDynamic:
                    // This entry carries a null value instead of reading anything from the
                    // control.
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, null));
                    break;
                case ControlType.Image:
                    Pc.Items.Add(new PropertyValue("Text", "Text", OptionType.Text, ForCr.Text));
                    Pc.Items.Add(new PropertyValue("Visible", "Visible", OptionType.Boolean, ((DesignImageBox)ForCr).GetFromScanner));
                    break;
                // AttachFile adds nothing of its own and gets only the common entries plus Size
                // and Location.
                case ControlType.AttachFile: break;
            }
            // The value is Size.ToString() and Point.ToString(), so a 120 by 24 control at 10,5
            // gives "{Width=120, Height=24}" and "{X=10,Y=5}".
            Pc.Items.Add(new PropertyValue("Size", "Size", OptionType.Point, ForCr.Size.ToString()));
            Pc.Items.Add(new PropertyValue("Location", "Location", OptionType.Point, ForCr.Location.ToString()));
            Pc.Items.Add(new PropertyValue("Location", "Location", OptionType.Point, ForCr.Location.ToString()));
            return Pc;
        }
    
    /// <summary>
    /// Writes the design held in Vlu under OnID. After the catalog row, the detail rows for OnID
    /// are removed, and each control in Vlu.Controls is saved with an empty MainID and
    /// DesignButtons false.
    /// </summary>
    public static void QuickSave(DesignMainValue Vlu, string OnID)
        {
            // The length check runs first, so an ID of five characters or fewer never reaches the
            // COUNT query and is always inserted. For example, "ABC" is inserted even if a row
            // with that ID already exists.
            if (OnID.Length > 5 && SpFun.GetNumber("SELECT COUNT (*) FROM dtCatalog WHERE ID='" + EscapeSql(OnID) + "'") > 0)
                DataFunctions.ExcuteThis("UPDATE dtCatalog SET " +
                    "Name='" + EscapeSql(Vlu.Name) + "', " +
                    "ArabicCapt= '" + EscapeSql(Vlu.TextValue01) + "'," +
                    "EnglishCapt= '" + EscapeSql(Vlu.TextValue02) + "'," +
                    "IsMain=" + Vlu.CardType.ToString() + " Where ID='" + EscapeSql(OnID) + "'");
            else
                SpFun.InsertValues(33, "dtCatalog", "'" + EscapeSql(OnID) + "','" + EscapeSql(Vlu.Name) + "','" + EscapeSql(Vlu.TextValue01) + "','" + EscapeSql(Vlu.TextValue02) + "'" + "," + Vlu.CardType.ToString(), true);
            // Clearing the details before the loop means the saved controls replace the stored
            // rows instead of adding to them.
            DataFunctions.ExcuteThis("DELETE FROM dtCatalogDetails WHERE CatalogID='" + EscapeSql(OnID) + "'");
            foreach (Control Cr in Vlu.Controls)
                SaveControl(Cr, OnID, "", false);
        }

        /// <summary>
        /// Uses "0" as the design type, which ends up in dtCatalog's Name column.
        /// </summary>
        public static void SaveDesign(XtrDataEntryDesigner Frm)
        {
            SaveDesign(Frm, "0");
        }
        /// <summary>
        /// DsnTp is written into dtCatalog's Name column. The ArName and EnName captions fill
        /// ArabicCapt and EnglishCapt, and the numeric CardType fills IsMain. An existing
        /// CurrentGuide longer than five characters updates its row; any other guide leads to an
        /// insert.
        /// </summary>
        public static void SaveDesign(XtrDataEntryDesigner Frm, string DsnTp)
        {
            if (Frm.CurrentGuide.Length > 5 && SpFun.GetNumber("SELECT COUNT (*) FROM dtCatalog WHERE ID='" + EscapeSql(Frm.CurrentGuide) + "'") > 0)
                DataFunctions.ExcuteThis("UPDATE dtCatalog SET " +
                    "Name='" + EscapeSql(DsnTp) + "', " +
                    "ArabicCapt= '" + EscapeSql(Frm.ArName) + "'," +
                    "EnglishCapt= '" + EscapeSql(Frm.EnName) + "'," +
                    "IsMain=" + ((int)Frm.CardType).ToString() + " Where ID='" + EscapeSql(Frm.CurrentGuide) + "'");
            else
            {
                // A guide shorter than five characters is replaced by a new GUID, and the form
                // keeps it for later saves. A guide of exactly five characters is not replaced and
                // has already failed the update check, so it is inserted as it stands.
                if (Frm.CurrentGuide.Length < 5)
                    Frm.CurrentGuide = System.Guid.NewGuid().ToString();
                SpFun.InsertValues(33, "dtCatalog", "'" + EscapeSql(Frm.CurrentGuide) + "','" + EscapeSql(DsnTp) + "','" + EscapeSql(Frm.ArName) + "','" + EscapeSql(Frm.EnName) + "'" + "," + ((int)Frm.CardType).ToString(), true);
            }
            // Details are deleted and rebuilt from the whole form, with MainID "0" and the form's
            // DesignButtons flag.
            DataFunctions.ExcuteThis("DELETE FROM dtCatalogDetails WHERE CatalogID='" + EscapeSql(Frm.CurrentGuide) + "'");
            SaveControl(Frm, Frm.CurrentGuide, "0", Frm.DesignButtons);
            // The dtCustomize key is CurrentGuide when the form's Name equals
            // "xtrdataentrydesigner" in any letter case, and the form's Name otherwise. SaveEvents
            // gets the same key, so the rows deleted here are the ones it writes again.
            DataFunctions.ExcuteThis("DELETE FROM dtCustomize WHERE FormName='" + EscapeSql(Frm.Name.ToLowerInvariant() == "xtrdataentrydesigner" ? Frm.CurrentGuide : Frm.Name) + "';");
            SaveEvents(Frm.Name.ToLowerInvariant() == "xtrdataentrydesigner" ? Frm.CurrentGuide : Frm.Name, "", Frm);
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so it's becomes it''s
        /// inside the SQL literal.
        /// </summary>
        static string EscapeSql(string Value)
        {
            return (Value ?? "").Replace("'", "''");
        }
        #region Events
        /// <summary>
        /// Only controls whose runtime type name is XtraForm or DataEntryUser load events. They are
        /// cast to XtrDataEntryDesigner; every other control is ignored.
        /// </summary>
        public static void LoadEvents(DataTable Dv, Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "XtraForm":
                case "DataEntryUser":
                    CustomizeTools.LoadEventsForForm(Dv, (XtrDataEntryDesigner)Cr);
                    break;
                default: break;
            }
        }
        public static void LoadEventsForForm(DataTable Db, XtrDataEntryDesigner Cr)
        {
            foreach (DataRow Dr in Db.Rows)
            {
                // Each row replaces the MyEvents slot indexed by its EventID, so a later row with
                // the same EventID overwrites an earlier one.
                Cr.MyEvents[(EventType)SpFun.CInt(Dr["EventID"])] = new DataFormEvent((EventType)SpFun.CInt(Dr["EventID"]), SpFun.CString(Dr["Statement"]), SpFun.CString(Dr["Message"]), SpFun.CInt(Dr["MessageType"]));
            }
        }
        /// <summary>
        /// Walks the whole control tree recursively. A form-like node, matched by type name, writes
        /// its own events, and then every child is visited with the same FrmName and FrmKey.
        /// </summary>
        public static void SaveEvents(string FrmName, string FrmKey, Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "XtraForm":
                case "DataEntryUser":
                    // Saving casts to DataForm, whereas loading casts the same type names to
                    // XtrDataEntryDesigner.
                    CustomizeTools.SaveEventsForForm(FrmName, FrmKey, (DataForm)Cr);
                    break;
                default: break;
            }
            foreach (Control F in Cr.Controls)
                CustomizeTools.SaveEvents(FrmName, FrmKey, F);
        }
        public static void SaveEventsForForm(string FrmName, string FrmKey, DataForm Cr)
        {
            foreach (DataFormEvent Df in Cr.MyEvents)
            {
                // A row is written only for event types below 20, other than None, that have a
                // non-blank statement or message. For example, an event of type 25 is skipped even
                // when it has text. FrmName fills both the first and the third column, and quotes
                // in the statement and message are doubled inline instead of through EscapeSql.
                if ((int)Df.EventType < 20 && Df.EventType != EventType.None && (!SpFun.NoText(Df.Statement) || !SpFun.NoText(Df.Message)))
                    SpFun.InsertValues(94, "dtCustomize", "'" + EscapeSql(FrmName) + "','" + EscapeSql(FrmKey) + "','" + EscapeSql(FrmName) + "'," + (int)Df.EventType + ",'" + Df.Statement.Replace("'", "''") + "','" + Df.Message.Replace("'", "''") + "'," + Df.MessageType, true);
            }
        }
        #endregion
        #region SaveControls
        /// <summary>
        /// Short form that passes true as the fifth argument to the five-parameter SaveControl
        /// overload.
        /// </summary>
        static void SaveControl(Control Cr, string DesignID, string MainID, bool DesignButtons)
        {
            SaveControl(Cr, DesignID, MainID, DesignButtons,true);
        }
        #endregion
    }
}
