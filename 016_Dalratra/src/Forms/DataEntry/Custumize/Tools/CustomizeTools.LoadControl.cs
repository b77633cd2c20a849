/*
 * Rebuilds a designed data-entry form from two tables. One is a control table with Control_ID,
 * ControlType and ControlName columns. The other is a property table keyed by ID_Control, with
 * PropertyName and PropertyValue columns. LoadControl applies every property row of one control:
 * first the shared text, font, colour, size, position and tab settings, then type-specific ones
 * through the SetFormProperties overloads. It then walks the control-table rows selected for that
 * control. Rows with a negative type are handled as markers; the rest become child controls
 * through GetControl, are loaded by recursion and are attached to a grid, an image tree or the
 * designer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Customize;
using Dalratra.Classes;
using Elegant.Ui;
using System.Data.SqlClient;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls;
using Dalratra.Forms.DataEntry;
using Dalratra.Controls.XtraControls.XtrRibbon;
using VelviVan;
using EvteRio.Windows.iGridLib;
using FastReport;
using Control = System.Windows.Forms.Control;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
	public static partial class CustomizeTools
    {
		private static void LoadControl(Control Cr, DataTable CrDt, DataTable PrDt, int CrID, string ControlName, ControlType Ctp, ControlDesignTools Dsnr, bool LcSource)
        {
            var prt2 = ControlProperteis(Cr, Ctp);
            // Property rows for this control only; CrID is an int, so it goes into the filter
            // unquoted.
            var wDt =
                new DataView(PrDt)
                {RowFilter = @"ID_Control = " + CrID.ToString()}.ToTable();
            // A form is matched by its Name, and every other control by its numeric ID; both
            // filters also require ControlType = -1.
            var chDt =
                new DataView(CrDt)
                {RowFilter = Ctp == ControlType.Form ? $"(ControlType = -1 and Control_ID = {Cr.Name})" : $"Control_ID = " + CrID.ToString() + " and ControlType = -1 "}.ToTable();
            foreach (DataRow sRow in wDt.Rows)
            {
                // Property names are compared lower-cased, so stored names are case-insensitive. A
                // match here ends with continue, so a common property never reaches the
                // type-specific switch below.
                switch (sRow["PropertyName"].ToString().ToLowerInvariant())
                {
                    case "text": if (!sRow["PropertyValue"].NoText()) Cr.Text = sRow["PropertyValue"].CString(); continue;
                    // Sizes of 3 or less leave the font unchanged; the new Font keeps only the
                    // family name, so the size is replaced and the style becomes regular.
                    case "fontsize": if (sRow["PropertyValue"].CNumber() > 3) Cr.Font = new Font(Cr.Font.Name, (float)sRow["PropertyValue"].CNumber()); continue;
                    // DesignTextBox keeps the colour in CustomBackColor as well as BackColor; any
                    // other control must be an Elegant.Ui.Control for the cast to succeed.
                    case "backcolor": if (!(sRow["PropertyValue"].NoNumber())) { if (Cr is DesignTextBox) Cr.BackColor = ((DesignTextBox)Cr).CustomBackColor = Color.FromArgb((int)sRow["PropertyValue"].CNumber()); else SetBackColor((Elegant.Ui.Control)Cr, (int)sRow["PropertyValue"].CNumber()); }; continue;
                    case "width": Cr.Width = sRow["PropertyValue"].CInt(); continue;
                    case "height": Cr.Height = sRow["PropertyValue"].CInt(); continue;
                    case "left": Cr.Left = sRow["PropertyValue"].CInt(); continue;
                    case "top": Cr.Top = sRow["PropertyValue"].CInt(); continue;
                    case "tabstop": Cr.TabStop = sRow["PropertyValue"].CBoolean(); continue;
                    case "tabindex": Cr.TabIndex = sRow["PropertyValue"].CInt(); continue;
                }
                // Rows not matched above go to the overload for the control's declared type; the
                // cast throws InvalidCastException if Cr is not that class, and types not listed
                // ignore the row.
                switch (Ctp)
                {
                    case ControlType.ItemUnit: SetFormProperties(((DesignTextBox)Cr), sRow); break;
                    case ControlType.Search: SetFormProperties(((DesignFindBox)Cr), sRow); break;
                    case ControlType.TextBox:
                    case ControlType.NumberBox:
                    case ControlType.DateBox:
                    case ControlType.POPUPWindow:
                    case ControlType.Time: SetFormProperties(((DesignTextBox)Cr), sRow); break;
                    case ControlType.Button: SetFormProperties(((Controls.XtraControls.XtrRibbon.XtrButton)Cr), sRow); break;
                    case ControlType.ButtonControl: SetFormProperties(((DesignButton)Cr), sRow); break;
                    case ControlType.Label: SetFormProperties(((DesignLabel)Cr), sRow); break;
                    case ControlType.DesignListImages: SetFormProperties(((DesignTreeImages)Cr), sRow); break;
                    case ControlType.Image: SetFormProperties(((DesignImageBox)Cr), sRow); break;
                    case ControlType.CheckBox: SetFormProperties(((DesignCheckBox)Cr), sRow); break;
                    case ControlType.Form: SetFormProperties(((XtrDataEntryDesigner)Cr), sRow); break;
                    case ControlType.TabControl: SetFormProperties(((Controls.Customize.SpTabControl)Cr), sRow); break;
                    // Custom controls are dispatched by runtime class name with the program's
                    // right-to-left flag; other class names are ignored.
                    case ControlType.Custom:
                        switch (Cr.GetType().Name)
                        {
                            case "XtrDataDate": SetControl((XtrDataDate)Cr, sRow, ProgramLanguage.IsRightToLeft); break;
                            case "XtrSearchData": SetControl((XtrSearchData)Cr, sRow, ProgramLanguage.IsRightToLeft); break;
                            case "XtrDataCombo": SetControl((XtrDataCombo)Cr, sRow, ProgramLanguage.IsRightToLeft); break;
                        }
                        break;
                    // The grid overload also gets the local-source flag, the control ID and the
                    // whole property table.
                    case ControlType.Grid: SetFormProperties(((DesignGridBox)Cr), sRow, LcSource, CrID, PrDt); break;
                    case ControlType.SpToolDynamic: SetFormProperties((SpDinamicTool)Cr, sRow); break;
                    case ControlType.GroupBox: SetFormProperties((DsnObdavoGroupBox)Cr, sRow); break;
                }
            }
            {
                // rDesigntime is always true here, so every created child is attached and
                // AddToDesign receives false as its third argument.
                bool rDesigntime = true;
                switch (Ctp)
                {
                    // A grid loads its local data before the child loop runs.
                    case ControlType.Grid: LoadLocalData((DesignGridBox)Cr, LcSource, CrID, PrDt); break;
                }
                foreach (DataRow sRow in chDt.Rows)
                {
                    // A negative ControlType marks a row that is not a child control: -2 loads tag
                    // information into Cr, and other negative values are skipped.
                    if (sRow["ControlType"].CInt() < 0)
                    { switch (sRow["ControlType"].CInt()) { case -2: SetTagInfoTable(Cr, sRow, PrDt); break; } continue; }
                    var oInfo = GetControl(sRow, Cr, PrDt);
                    if (oInfo.Control != null)
                    {
                        oInfo.Control.Name = sRow["ControlName"].CString();
                        // The recursion uses the child's own Control_ID, so each child is fully
                        // loaded, together with its own children, before it is attached to this
                        // parent.
                        LoadControl(oInfo.Control, CrDt, PrDt, sRow["Control_ID"].CInt(), oInfo.Control.Name, oInfo.SCtp, Dsnr, LcSource);
                        // A grid binds the child by its FieldName, an image tree adds it to its
                        // own list, and anything else goes onto the design surface; check boxes
                        // are brought to the front so siblings do not cover them.
                        if (rDesigntime)
                            if (Cr is DesignGridBox) AddControlToGrid((DesignGridBox)Cr, oInfo.Control, PrDt, sRow["Control_ID"].CInt()); else
                                if (Cr is DesignTreeImages) ((DesignTreeImages)Cr).AddControl(oInfo.Control); else
                                {
                                    Dsnr.AddToDesign(oInfo.Control, Cr, !rDesigntime); if (oInfo.Control is DesignCheckBox) oInfo.Control.BringToFront();
                                }
                    }
                }
                // After all children are attached, the grid resets its texts.
                if (Ctp == ControlType.Grid)
                {
                    ((DesignGridBox)Cr).ResetTexts();
                }
            }
        }
        /// <summary>
        /// Creates or finds the control for one row. Externel stays true for newly created controls
        /// and is set false when an existing control is found by name under MainCr; types not
        /// handled leave Control null, which LoadControl skips.
        /// </summary>
        static LoadDesignInfo GetControl(DataRow FromRow, Control MainCr, DataTable PrDt)
        {
            LoadDesignInfo chX = new LoadDesignInfo();
			chX.Externel = true;
			chX.SCtp = (ControlType)FromRow["ControlType"].CInt();
			var bnWv = chX.SCtp;
			switch (bnWv)
			{
				case ControlType.DesignListImages:
					chX.Control = new DesignTreeImages();
					chX.Control.BackgroundImage = FromRow["Image"].CImage();
					break;
				case ControlType.Label:
					chX.Control = new DesignLabel();
					break;
				case ControlType.Button:
					// An existing control with this name is reused; only when the lookup gives no
					// text is a new XtrButton created.
					chX.Control = FromRow["CONTROLNAME"].CString().FindControl(MainCr);
					if (chX.Control.NoText()) chX.Control = new Controls.XtraControls.XtrRibbon.XtrButton(); else chX.Externel = false;
					break;
				case ControlType.Search:
					chX.Control = new DesignFindBox();
					((DesignFindBox)chX.Control).ValueType = (ValueType)chX.SCtp.CInt();
					break;
				case ControlType.TextBox:
				case ControlType.NumberBox:
				case ControlType.DateBox:
				case ControlType.POPUPWindow:
				case ControlType.Time:
				case ControlType.ItemUnit:
					// The new box's ValueType is the ControlType's number cast to ValueType, so
					// TextBox, NumberBox, DateBox, POPUPWindow, Time and ItemUnit each keep their
					// own kind.
					chX.Control = new DesignTextBox();
					((DesignTextBox)chX.Control).ValueType = (ValueType)chX.SCtp.CInt();
					break;
				case ControlType.ButtonControl:
					chX.Control = new DesignButton();
					break;
				case ControlType.Image:
					chX.Control = new DesignImageBox();
					break;
				case ControlType.CheckBox:
					chX.Control = new DesignCheckBox();
					break;
				case ControlType.TabControl:
					chX.Control = new Dalratra.Controls.Customize.SpTabControl();
					PrepareTabPages((Dalratra.Controls.Customize.SpTabControl)chX.Control);
					break;
				case ControlType.Custom:
					if (chX.Control == null)
					{
						// Custom controls are never created here; they are looked up by name under
						// MainCr and marked as not external.
						chX.Control = FromRow["CONTROLNAME"].CString().FindControl(MainCr);
						chX.Externel = false;
					}
					break;
				case ControlType.GroupBox:
					// A group box becomes a control only under a tab control, as a new page;
					// CancelSetleft is false while the page is added and is set to true
					// afterwards.
					if (MainCr is Dalratra.Controls.Customize.SpTabControl)
					{
						((Dalratra.Controls.Customize.SpTabControl)MainCr).CancelSetleft = false;
						chX.Control = AddPageToTab(FromRow["Control_ID"].CString(), (Dalratra.Controls.Customize.SpTabControl)MainCr, PrDt);
						((Dalratra.Controls.Customize.SpTabControl)MainCr).CancelSetleft = true;
					}
					break;
				case ControlType.Grid:
					chX.Control = new DesignGridBox();
					break;
				case ControlType.SpToolDynamic:
					chX.Control = new SpDinamicTool();
					break;
			}
			return chX;
        }

        /// <summary>
        /// Binds a child control to a grid column: the first FieldName property row of the child
        /// gives the field, and the grid's LocalSource is passed along. A child with no FieldName
        /// row is not added.
        /// </summary>
        static void AddControlToGrid(DesignGridBox Gr, Control Cr, DataTable PrDt, int CrID)
        {
            var sFilter = new DataView(PrDt);
            sFilter.RowFilter = @"ID_Control = " + CrID.ToString() + " and PropertyName = 'FieldName'";
            var wTb = sFilter.ToTable();
            if (wTb.Rows.Count > 0)
            {
                Gr.SetControl(Cr, wTb.Rows[0]["PropertyValue"].CString(), Gr.LocalSource);
            }
        }

        static void PrepareTabPages(Controls.Customize.SpTabControl Cr)
        {
				lt.Invoke(Cr, null);
        }
        /// <summary>
        /// For each property item, looks up a row with the same PropertyName and assigns the first
        /// match's value by index; items with no row keep their value.
        /// </summary>
        static void FillProperties(ref PropertiesCollection Prts, DataTable PrDt)
        {
            var sFilter = new DataView(PrDt);
            for (int i = 0; i < Prts.Items.Count; i++)
            {
                sFilter.RowFilter = "PropertyName='" + Prts.Items[i].Name + "'";
                if (sFilter.ToTable().Rows.Count > 0)
                    switch (Prts.Items[i].OpetionType)
                    {
                        default: Prts[i] = sFilter.ToTable().Rows[0]["PropertyValue"]; break;
                    }
            }
        }
        static void SetProperty(Control Cr, PropertyValue Pt)
        {
            if (!(Pt.Value.NoText()))
            {
            }
        }
        /// <summary>
        /// Only the lattinetext property is mapped, to LatinText; other names are ignored.
        /// </summary>
        static void SetFormProperties(DsnObdavoGroupBox Frm, DataRow Dr)
        {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant())
            {
                case "lattinetext": Frm.LatinText = Dr["PropertyValue"].ToString(); break;
            }
        }
        /// <summary>
        /// Applies form-level settings. Many options are stored as raw strings in KeysToSave under
        /// short keys, while the rest are converted to bool, int, enum or byte before assignment.
        /// </summary>
        static void SetFormProperties(XtrDataEntryDesigner Frm, DataRow Dr)
        {
            switch (Dr["PropertyName"].ToString().ToLowerInvariant())
            {
				case "autoloadimages": Frm.AutoLoadImages = Dr["PropertyValue"].CBoolean(); break;
				case "useenglishsource": {; Frm.KeysToSave["ENG"] = Dr["PropertyValue"].ToString(); break; }
				case "filteefarsionly": {; Frm.KeysToSave["P"] = Dr["PropertyValue"].ToString(); break; }
				case "filteenglishonly": {; Frm.KeysToSave["E"] = Dr["PropertyValue"].ToString(); break; }
				case "filtetimeonly": {; Frm.KeysToSave["T"] = Dr["PropertyValue"].ToString(); break; }
				case "filternumericonly": {; Frm.KeysToSave["N"] = Dr["PropertyValue"].ToString(); break; }
				case "filterimagesonly": {; Frm.KeysToSave["I"] = Dr["PropertyValue"].ToString(); break; }
				case "filtertextonly": {; Frm.KeysToSave["ET"] = Dr["PropertyValue"].ToString(); break; }
				case "datacondition": Frm.DataCondition = Dr["PropertyValue"].CString(); break;
				case "customdatasource": Frm.CustomDataSource = Dr["PropertyValue"].CString(); break;
				case "autosetdateboxcharsetname": {; Frm.KeysToSave["D"] = Dr["PropertyValue"].ToString(); break; }
				case "autosetallowdotboxcharsetname": {; Frm.KeysToSave["NHD"] = Dr["PropertyValue"].ToString(); break; }
				case "autoseteqcodecharsetname": {; Frm.KeysToSave["EQ"] = Dr["PropertyValue"].ToString(); break; }
				case "autoruncancel": {; Frm.KeysToSave["CK"] = Dr["PropertyValue"].ToString(); break; }
				case "autoruncheckdate": {; Frm.KeysToSave["CD"] = Dr["PropertyValue"].ToString(); break; }
				// The stored number is cast directly to DataViewType.
				case "viewtype": Frm.ViewType = (DataViewType)Dr["PropertyValue"].CInt(); break;
				case "autosetcontrolfocus": Frm.AutoSetControlFocus = Dr["PropertyValue"].ToString(); break;
				case "autosavedata": Frm.AutoSaveData = Dr["PropertyValue"].CBoolean(); break;
				case "delayevents": Frm.DelayEvents = Dr["PropertyValue"].CBoolean(); break;
				case "issizable": Frm.IsSizable = Dr["PropertyValue"].CBoolean(); break;
				case "fastreportmode": Frm.PrintByFast = Dr["PropertyValue"].CBoolean(); break;
				// The int is narrowed to byte without a range check, so in an unchecked context
				// 300 becomes 44.
				case "recalcallvaluesinform": Frm.RecalcAllValuesInForm = (byte)Dr["PropertyValue"].CInt(); break;
				case "timeisintegerform": {; Frm.KeysToSave["SUT"] = Dr["PropertyValue"].ToString(); break; }
				case "timeisstringform": {; Frm.KeysToSave["RUT"] = Dr["PropertyValue"].ToString(); break; }
			}
        }
        /// <summary>
        /// Adds a tab page for one group box. The control needs both a Text row, used as the page
        /// title, and a Name row; if either is missing it returns null. The page is the MyControl
        /// that AddItem returns, cast to DsnObdavoGroupBox. CrID goes into the filter unquoted, so
        /// it must be numeric text.
        /// </summary>
        static DsnObdavoGroupBox AddPageToTab(string CrID, Controls.Customize.SpTabControl Cr, DataTable PrTb)
        {
            var sFilter = new DataView(PrTb);
            string sTitle = "";
            sFilter.RowFilter = @"PropertyName = 'Text' and ID_Control = " + CrID;
            // A missing Text row ends here, before the Name row is looked up.
            var wTb = sFilter.ToTable();if (wTb == null) return null; if (wTb.Rows.Count<1) return null; 
            sTitle = wTb.Rows[0]["PropertyValue"].CString();

            sFilter.RowFilter = @"PropertyName = 'Name' and ID_Control = " + CrID;
            var sTb = sFilter.ToTable();
            if (sTb.Rows.Count > 0)
            {
                var sPg = (DsnObdavoGroupBox)Cr.AddItem(sTitle, sTb.Rows[0]["PropertyValue"].CString(), null).MyControl; 
                return sPg;
            }
            return null;
        }
    }
}
