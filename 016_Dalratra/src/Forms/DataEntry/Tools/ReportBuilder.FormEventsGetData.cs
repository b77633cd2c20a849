/*
 * Supports a report designer form whose tree grid Tv describes a report as nested rows: table rows
 * keep their settings in the row Tag, and the rows one and two levels below them hold fields and
 * sub-tables. GetData walks those rows recursively into an ObjectsTree, and SaveData replaces what
 * was stored for CurrentGuide with that tree. The view-type combo switches between the grid editor
 * and the script editor Rc. Each time Rc gains focus, a timer rebuilds its keyword list from the
 * field grids and the current user's data. Other helpers give lookup tables localized captions,
 * edit a row's custom script and check names against the Fld table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra.HTMLPrint;
using StringAndBool = StaticClasses.StringAndBool;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class ReportBuilder : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Compares the lower-cased name, so any letter case matches. The original name stays in
        /// front of the localized caption: "LP_Genders" gives "LP_Genders " followed by the term
        /// for "Genders". A name not in the list comes back unchanged, with no caption.
        /// </summary>
        private string GetTerm(string Tbl)
        {
            var LT=Tbl.ToLowerInvariant();
            if (LT == "lp__bookdiagnosis") { return Tbl + " " + ProgramLanguage.Term("Diagnoses"); }
            else if (LT == "lp_genders") { return Tbl + " " + ProgramLanguage.Term("Genders"); }
            else if (LT == "lp_mrs") { return Tbl + " " + ProgramLanguage.Term("Marital Status"); }
            else if (LT == "lp_religions") { return Tbl + " " + ProgramLanguage.Term("Religions"); }
            else if (LT == "lp_nationalities") { return Tbl + " " + ProgramLanguage.Term("Nationalities"); }
            else if (LT == "lp_vocations") { return Tbl + " " + ProgramLanguage.Term("Vocations"); }
            else if (LT == "lp_treatingsources") { return Tbl + " " + ProgramLanguage.Term("Introduction sources"); }
            else if (LT == "lp_transitions") { return Tbl + " " + ProgramLanguage.Term("Departments' Moves"); }
            else if (LT == "lp_medicaltests") { return Tbl + " " + ProgramLanguage.Term("Medical tests"); }
            else if (LT == "lp_treatmenttypes") { return Tbl + " " + ProgramLanguage.Term("Types of treatment"); }
            else if (LT == "lp_diagnosistypes") { return Tbl + " " + ProgramLanguage.Term("Types of diagnosis"); }
            else if (LT == "lp_departments") { return Tbl + " " + ProgramLanguage.Term("Departments"); }
            else if (LT == "lp_specialties") { return Tbl + " " + ProgramLanguage.Term("Specialties"); }
            else if (LT == "lp_rayontypes") { return Tbl + " " + ProgramLanguage.Term("Types of section"); }
            else if (LT == "lp_enterways") { return Tbl + " " + ProgramLanguage.Term("Introduction causes"); }
            else if (LT == "lp_statuses") { return Tbl + " " + ProgramLanguage.Term("Statuses"); }
            else if (LT == "lp_doctoreditinglevels") { return Tbl + " " + ProgramLanguage.Term("Doctors' levels of edits"); }
            else if (LT == "lp_medicalprofessions") { return Tbl + " " + ProgramLanguage.Term("Medical Professions"); }
            else if (LT == "lp_medecaleveltypes") { return Tbl + " " + ProgramLanguage.Term("Kinds of medical evaluation"); }
            else if (LT == "lp_residencetypes") { return Tbl + " " + ProgramLanguage.Term("Residency rights"); }
            else if (LT == "lp_hospitals") { return Tbl + " " + ProgramLanguage.Term("Hospitals"); }
            else if (LT == "lp_enterwaydetailtypes") { return Tbl + " " + ProgramLanguage.Term("Types of details for the introduction causes"); }
            else if (LT == "lp_diseasecauses") { return Tbl + " " + ProgramLanguage.Term("Causes of diseases"); }
            else if (LT == "lp_hospitalusetypes") { return Tbl + " " + ProgramLanguage.Term("Usage types for the hospital bed"); }
            else if (LT == "lp_wounds") { return Tbl + " " + ProgramLanguage.Term("Wounds"); }
            else if (LT == "lp_rooms") { return Tbl + " " + ProgramLanguage.Term("Rooms"); }
            else if (LT == "lp_bedneedtypes") { return Tbl + " " + ProgramLanguage.Term("Bed requests"); }
            else if (LT == "lp_ijabenurseactiontypes") { return Tbl + " " + ProgramLanguage.Term("Titles of procedures"); }
            else if (LT == "lp_ijabenurseactiondetailtypes") { return Tbl + " " + ProgramLanguage.Term("Kinds of procedures"); }
            else if (LT == "lp_implodetypes") { return Tbl + " " + ProgramLanguage.Term("Implants"); }
            else if (LT == "lp__bookimplo") { return Tbl + " " + ProgramLanguage.Term("Booked Implants"); }
            else if (LT == "lp_pandamictreatmenttypes") { return Tbl + " " + ProgramLanguage.Term("Types of Support and nutrition"); }
            else if (LT == "lp_wardrobetypes") { return Tbl + " " + ProgramLanguage.Term("Wardrobe kinds"); }
            else if (LT == "lp_bookswardrobe") { return Tbl + " " + ProgramLanguage.Term("Booked wardrobe"); }
            else if (LT == "lp_labgrgroups") { return Tbl + " " + ProgramLanguage.Term("Groups of laboratory"); }
            else if (LT == "lp_roomtransactiontypes") { return Tbl + " " + ProgramLanguage.Term("Movements' types"); }
            else if (LT == "lp_advices") { return Tbl + " " + ProgramLanguage.Term("Advices"); }
            else if (LT == "lp_admittingemergenciestypes") { return Tbl + " " + ProgramLanguage.Term("Emergency admissions types"); }
            else if (LT == "lp_ensuringbirthitems") { return Tbl + " " + ProgramLanguage.Term("Ensuring births"); }
            else if (LT == "lp_annoying") { return Tbl + " " + ProgramLanguage.Term("Hazards"); }
            else if (LT == "lp_laboratoriesasx") { return Tbl + " " + ProgramLanguage.Term("Allied health laboratories"); }
            else if (LT == "lp_doctoraddictions") { return Tbl + " " + ProgramLanguage.Term("Medical specialties"); }
            else if (LT == "lp_hrjobnames") { return Tbl + " " + ProgramLanguage.Term("Job titles"); }
            else if (LT == "lp_hrjobtypes") { return Tbl + " " + ProgramLanguage.Term("Job types"); }
            else if (LT == "lp_rs_contracttypes") { return Tbl + " " + ProgramLanguage.Term("Contract types"); }
            else if (LT == "lp_hr_otypes") { return Tbl + " " + ProgramLanguage.Term("Overtime Types"); }
            else if (LT == "lp_tb_salaryadditiontypes") { return Tbl + " " + ProgramLanguage.Term("Types of salary additions"); }
            else if (LT == "lp_hrpayrepeattypes") { return Tbl + " " + ProgramLanguage.Term("Payment Repetition Method"); }
            else if (LT == "lp_tb_purcheseactions") { return Tbl + " " + ProgramLanguage.Term("Types of purchase actions"); }
            else if (LT == "lp_tb_purchesebudgettypes") { return Tbl + " " + ProgramLanguage.Term("Types of purchasing budgets"); }
            else if (LT == "lp_tb_salarydetailpaymenttypes") { return Tbl + " " + ProgramLanguage.Term("Payment types for the salary details"); }
            else if (LT == "lp_customers") { return Tbl + " " + ProgramLanguage.Term("Customers"); }
            else if (LT == "lp_cashes") { return Tbl + " " + ProgramLanguage.Term("Cashes"); }
            else return Tbl;
        }
        /// <summary>
        /// Leaves exactly one empty row at index 0. SaveData starts both GetData and GetSource from
        /// that index. Clearing _vChanged afterwards keeps this reset from counting as a user edit.
        /// </summary>
        private void ReportBuilder_DataRecordNew(object sender, EventArgs e)
        {
            Tv.Rows.Clear();
            this.Tv.AddRow(0, "", "", 0, 0);
            SetRowStateTable(Tv.Rows[0],null, "", "");
            _vChanged = false;
        }
        private void ReportBuilder_FormLoaded(object sender, EventArgs e)
        {
            Tv.ReadOnly = false;
            // Keys 0 to 3 are ordinary output views. Key 10 is the only value that
            // CmbViewType_SelectedIndexChanged treats as scripting mode.
            CmbViewType.AddItem(0, "Grid");
            CmbViewType.AddItem(1, "Html");
            CmbViewType.AddItem(2, "Label");
            CmbViewType.AddItem(3, ProgramLanguage.Term("Html") + "+" + ProgramLanguage.Term("Label"));
            CmbViewType.AddItem(10, ProgramLanguage.Term("Scripting"));
            CmbViewType.Editable = false;
            CmbViewType.DefaultValue = 0;
            CmbViewType.SelectedIndexChanged += new EventHandler(CmbViewType_SelectedIndexChanged);
            Rc.GotFocus+=new EventHandler(Rc_GotFocus);
            // All three template buttons hang under the one "Templates" popup created here, so the
            // popup must exist before the AddButton calls that name it.
            BtTemplates.AddPopup("Templates",ProgramLanguage.Term("Templates")).Enabled=true;
            BtTemplates.AddButton("P", "Templates", ProgramLanguage.Term("Default template")).Click += new EventHandler(ReportBuilder_ImportClick);
            BtTemplates.AddButton("E", "Templates", ProgramLanguage.Term("Export templates to files")).Click += new EventHandler(ReportBuilder_ExportClick);
            BtTemplates.AddButton("CloudDownload", "Templates", ProgramLanguage.Term("Import templates from web")).Click += new EventHandler(ReportBuilder_ImportFromWebClick);
        }

        private void ReportBuilder_ImportFromWebClick(object sender, EventArgs e)
        {
            // LID is loaded before the dialog opens. The downloaded design reaches this form only
            // through the FileDownloaded event, handled by F_FileDownloaded.
            LID= (int)SpFun.GetNumber("Select LID from Group", DataAccessingType.GetSystemFilesPath);
            ImportDesignFromWeb F = new InheritsXtra.HTMLPrint.ImportDesignFromWeb();
            F.FileDownloaded += new StringEventHandler(F_FileDownloaded);
            F.ShowMe("", "", "ReportBuilder/");

        }

        private void ReportBuilder_Custom_Commands_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Second half of the focus debounce: the keyword list is built once per timer run. The
        /// flag is cleared only after SetKeyWords finishes, so focus events raised while the
        /// keywords are being set are ignored.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            Rc.SetKeyWords(GetParams());
            InSetKeyWords = false;
        }

        /// <summary>
        /// Repeated focus while a refresh is pending returns at once. Otherwise the timer is
        /// restarted, so the keyword rebuild runs on the next tick instead of inside the focus
        /// event.
        /// </summary>
        private void Rc_GotFocus(object sender, EventArgs e)
        {
            if (InSetKeyWords) return;
            InSetKeyWords = true;
            if (Tmr.Enabled) Tmr.Stop();
            Tmr.Start();
        }


        private List<TowStringsValue> GetParams()
        {
       
            List<TowStringsValue> ParamsList = new List<TowStringsValue>();
            ParamsList.Add(new TowStringsValue("Row index", "CurRw%"));
            ParamsList.Add(new TowStringsValue("Total", "CurTotal%"));
            for (int iI = 0; iI < TvControls.Rows.Count; iI++)
            {
                if (!TvControls["TxFieldName", iI].NoText())
                {
                    var s = TvControls["TxFieldName", iI].CString();
                    ParamsList.Add(new TowStringsValue("@" + s + "@", s));
                }
            }

            for (int iI = 0; iI < TvRPO.Rows.Count; iI++)
            {
                if (!TvRPO["TxFieldName", iI].NoText())
                {
                    var s = TvRPO["TxFieldName", iI].CString();
                    ParamsList.Add(new TowStringsValue("@" + s + "@", s));
                }
            }
            for (int iI = 0; iI < TvFlds.Rows.Count; iI++)
            {
                if (!TvFlds["TxFieldName", iI].NoText())
                    ParamsList.Add(new TowStringsValue("@" + TvFlds["TxFieldName", iI].CString() + "@", TvFlds["TxFieldName", iI].CString() + ".text"));
            }
     // The current user's data items are offered in the same @name@ form, and their inserted text
     // starts with "Value(" followed by the item name.
     foreach (TowStringsValue Itm in Database.UserProperties.Group.CurrenctUserData.Items)
                 ParamsList.Add(new TowStringsValue("@" + Itm.Value1 + "@", "Value(" + Itm.Value1));
            return ParamsList;
        }

        private void CmbViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only key 10 switches to scripting. It returns early, so the table list of the
            // TxFieldName column is reloaded only when leaving or staying out of scripting mode.
            if (CmbViewType.Value.Val() != 10)
            {
              
            }
            else
            {
                //البرمجة المخصصة 
                IsCustomScript = true;
                return;
            }
            IsCustomScript = false;
            Tv.Cols["TxFieldName"].ResitComboList(GetTables(),false);
        }

        /// <summary>
        /// The getter reads Rc.Visible, while the setter shows or hides PnlRc, TvControls and the
        /// grid-side controls as two opposite groups. It also relabels the caption between engine
        /// rules and data entry.
        /// </summary>
        private bool IsCustomScript
        {
            get { return Rc.Visible; }
            set
            {
                TvControls.Visible = PnlRc.Visible = value;
                ChkTotals.Visible = TvExFields.Visible = Tv.Visible = !value;
                obdavoLabel1.Text = ProgramLanguage.Term(value ? "Rules of the &engine" : "Enter data");
            }
        }

        /// <summary>
        /// An empty cell is passed to the editor as "". The editor gets the fixed keyword list from
        /// GetList and the row's source table from GetSource. The cell is overwritten only when the
        /// editor's BoolValue is true, so a cancelled edit leaves the old script.
        /// </summary>
        private void SetSecript(int Rw)
        {
            string Scr = Tv.Cells[Rw, "Script"].Value.CString();
            if (Scr.NoText()) Scr = "";
            StringAndBool V = new DataEntry.Custumize.FormScriptEditor(GetList(Rw)).ShowMe(ProgramLanguage.Term("Custom function of the row"), ProgramLanguage.Term("Custom function of the row"), Scr,"", GetSource(Rw));
            if (V.BoolValue) Tv.Cells[Rw, "Script"].Value = V.StringValue;
        }

        /// <summary>
        /// Walks upward from Rw, starting with Rw itself, to the nearest row IsTable accepts, and
        /// returns that row's first cell. With a table at row 0 and fields at rows 1 and 2,
        /// GetSource(2) checks rows 2, 1 and 0 and returns row 0's value. It returns "" if no table
        /// row is found down to row 0.
        /// </summary>
        private string GetSource(int Rw)
        {
            while(Rw >- 1)
            {
                if (IsTable(Rw)) return Tv.Cells[Rw, 0].Value.CString();
                Rw--;
            }
            return "";
        }
        private List<TowStringsValue> GetList(int Rw)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            Lst.Add(new TowStringsValue("Rows.Count", "RowsCount%"));
            Lst.Add(new TowStringsValue("Row index", "CurRw%"));
            Lst.Add(new TowStringsValue("Total", "CurTotal%"));
            return Lst;
        }
       

        private void ChkTotals_CheckedChanged(object sender, EventArgs e)
        {
            Tv.Cols["TxTotal"].Visible = ChkTotals.Checked;
        }

        /// <summary>
        /// Only a row whose Tag is a StringAndObjectCollection gathers children. The scan stops at
        /// the first following row that is not deeper than Rw, which marks the end of Rw's subtree.
        /// </summary>
        private ObjectsTree GetData(int Rw)
        {
            ObjectsTree XData = new ObjectsTree();
            StringAndObjectCollection CData;
            //نستدعي التابع بالارتباط لإضافة أشياء للشجرة المتبقية كعناصر من العناصر
            //التي يحتوي عليها عنصر الشجرة للجدول
            if (Tv.Rows[Rw].Tag is StringAndObjectCollection)
            {
                int I = Rw + 1;
                while (I < Tv.Rows.Count && Tv.Rows[I].Level > Tv.Rows[Rw].Level)
                {
                    if (Tv.Rows[I].Level - Tv.Rows[Rw].Level > 0)
                    {
                        switch (Tv.Rows[I].Level - Tv.Rows[Rw].Level)
                        {
                            // A row two levels deeper is a nested table. Its own subtree is built
                            // by the recursive call and added as a child item, and an empty nested
                            // table (null) is dropped. Rows three or more levels deeper match no
                            // case here because the recursion for their table covers them.
                            case 2:
                                {
                                    if (XData != null)
                                    {
                                        //تابع بالارتباط لإحضار الصف
                                        ObjectsTree Cll = GetData(I);
                                        if (Cll != null)
                                        {
                                            if (XData.Items == null) XData.Items = new List<ObjectsTree>();
                                            XData.Items.Add(Cll);
                                        }
                                    }
                                    break;
                                }
                            // A field row one level deeper is kept only if at least one of these
                            // settings is set: sub-table flag, read-last-record flag, total,
                            // script or form field name. Its non-empty cells are then copied,
                            // keyed by column Key, so empty cells never appear as properties.
                            case 1:
                                {
                                    ObjectsTree M1 = new ObjectsTree();
                                    if (Tv.Cells[I, "AxSubTable"].Value.CBoolean() || Tv.Cells[I, "ReadLastRec"].Value.CBoolean() || !Tv.Cells[I, "TxTotal"].Value.NoText() || !Tv.Cells[I, "Script"].Value.NoText() || !Tv.Cells[I, "TxFieldNameInForm"].Value.NoText())
                                    {
                                        for (int I2 = 0; I2 < Tv.Cols.Count; I2++)
                                        {
                                            if (!Tv.Cells[I, I2].Value.NoText())
                                                M1.Properties[Tv.Cols[I2].Key] = Tv.Cells[I, I2].Value;
                                        }
                                        //لتخزين خصائص الحقل كلها في هذا الصف بالذات
                                        //ثم تخزين هذا النص في العنصر الأساسي أي في البنية الشجرية الجديدة
                                        XData.AddItem(M1);
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        break;
                    }

                    I += 1;
                }
            }
            // A node that collected nothing is returned as null before the Tag is cast. This is
            // also the path for rows whose Tag is not a StringAndObjectCollection.
            if (XData.Properties.Count < 1)
            {
                if (XData.Items == null || XData.Items.Count < 1) return null;
            }

            //نمر على الحقول
            CData = (StringAndObjectCollection)Tv.Rows[Rw].Tag;
            // The table row's own components are written last, so a component name that equals a
            // column key overwrites the value copied earlier.
            foreach (lFastComponent Component in CData.Items)
            {
                XData.Properties[Component.Name] = Component.Value;
            }
            return XData;
        }
        //وظيفتها الفحص قبل أمر الحفظ التالي مباشرة
        private bool DataReadyToSave()
        {
 
            return true;
        }

        /// <summary>
        /// The list of base names is loaded from Fld once, lower-cased, and then reused for the
        /// life of the form. The argument is lower-cased and trimmed, so "  Name " matches a stored
        /// "name".
        /// </summary>
        private bool IsField(string Fd)
        {
            if (SvFields == null)
            {
                SvFields = new List<string>();
                foreach (var S in SpFun.GetList("Select distinct RdBaseName From Fld"))
                    SvFields.Add(S.ToLowerInvariant());
            }
            Fd = Fd.ToLowerInvariant().Trim() ;
            foreach (string Fdd in SvFields)
            {
                if (Fdd == Fd) return true;
            }
            return false;
        }

        /// <summary>
        /// The tree is built before anything is written. The old rows for this guide are deleted
        /// first, so saving again replaces the rows instead of adding to them.
        /// </summary>
        private void SaveData()
        {
            string Guide = CurrentGuide.CString().Replace("'", "''");
            DataFunctions.ExcuteThis("Delete from DisplayedDatasDuringPrinting where CurrentGuide='" + Guide + "'");
            ObjectsTree DataTree = GetData(0);
            // The header row stores the guide and the root table, joined by ";", in the Source
            // column. Single quotes in both are doubled, the same way as in the delete statement
            // above.
            SpFun.InsertValues("DisplayedDatasDuringPrinting", "Source", "'" + Guide + ";" + GetSource(0).Replace("'", "''") + "'");
            // The highest T_ID is taken as the id of the header row just inserted. Tr then links
            // every saved item to that header.
            int Tr = (int)SpFun.GetNumber("Select Top 1 T_ID from DisplayedDatasDuringPrinting order by T_ID desc", DataAccessingType.GetSystemFilesPath);
            if (DataTree != null)
            {
                if (DataTree.Items != null)
                {
                    // Only the root's child items are passed on, each with Tr. The root's own
                    // properties are not saved here. If GetData returned null, only the header row
                    // is written.
                    foreach (ObjectsTree I in DataTree.Items)
                    {
                        SaveData(I, Tr);
                    }
                }
            }
        }
    }
}
