/*
 * Builds an employee information report grid from an employee query over tblAgents with several
 * lookup joins. The FormReady handler registers the fixed columns, extra columns read from a
 * settings table, one option and three replacement parameters. When the report is about to load,
 * LoadData opens a reader over the statement from MyStatement and starts a 10 ms timer. Each tick
 * advances that reader, and LoadRow turns the current record into one grid row, adding
 * detail-table text, an attendance count and mutual-value columns. The reader Rd is shared by
 * LoadData, Tmr_Tick and LoadRow, so LoadData has to run before the timer ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Reports;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// اطلاعات کارکنان
    /// </summary>
    public class FrmEmployeesInformations : FinalReport
    {
        /// <summary>
        /// Drives row loading one record per tick on the UI thread, so the form handles other
        /// messages between rows.
        /// </summary>
        private Timer Tmr;
        private ObdavoLabel obdavoLabel2;
        private XtrSearchData SrhEmployee;
        private ObdavoLabel obdavoLabel1;
        private XtrSearchData SrhSection;
        private IContainer components;

        public FrmEmployeesInformations()
        {
            // Reset here and recomputed each time MyStatement is read.
            WithExtraFields = false;
            components = null;
            InitializeComponent();
            Tmr = new Timer();
            // With a 10 ms interval each tick loads at most one employee, so rows appear one by
            // one.
            Tmr.Interval = 10;
            Tmr.Tick += new EventHandler(Tmr_Tick);
        }

        /// <summary>
        /// Placeholder-to-value pairs handed to GetExtraFielsStatement; the keys match the three
        /// parameters registered in FormReady, and the dates are passed as their numeric DateValue
        /// converted to text.
        /// </summary>
        List<TowStringsValue> RplsPrmts
        {
            get
            {
                List<TowStringsValue> Rpls = new List<TowStringsValue>();
                Rpls.Add(new TowStringsValue("!##Param&", ""));
                Rpls.Add(new TowStringsValue("!##FromDate&", EDFDate.DateValue.ToString()));
                Rpls.Add(new TowStringsValue("!##ToDate&", EDToDate.DateValue.ToString()));
                return Rpls;
            }
        }
        private bool WithExtraFields;


        /// <summary>
        /// Reader over the main query; LoadData replaces it, Tmr_Tick advances it and LoadRow reads
        /// its current record.
        /// </summary>
        private TBReader Rd;

        void Tmr_Tick(object sender, EventArgs e)
        {
            // When Read returns false the timer stops, so the grid receives one row per record the
            // query returned.
            if (!Rd.Read())
            {
                Tmr.Stop();
                return;
            }
            else
                LoadRow();

        }

        /// <summary>
        /// Joins display texts with a single space, skipping empty values; for example "" then
        /// "Ali" gives "Ali", an empty value leaves "Ali", then "Rezaei" gives "Ali Rezaei".
        /// </summary>
        private string AddDetail(string Qr, object Oj)
        {
            string z = Dalratra.Classes.SpFun.ValueToViewText(Oj);
            if (!Dalratra.Classes.SpFun.NoText(z))
            {
                if (!Dalratra.Classes.SpFun.NoText(Qr))
                    Qr += " ";
                Qr += z;
                
            }
            return Qr;
        }

        /// <summary>
        /// Adds one grid row for the record Rd is positioned on and fills it column by column.
        /// </summary>
        private void LoadRow()
        {
            iGRow R = eTv.Details.Rows.Add();
            // The employee's tblDetail rows in SortID order; Dt is also used below to read the
            // per-column tables.
            TBReader Dt = Dalratra.Classes.SpFun.GetTBReader("select * from tblDetail where idf="+Rd.GetString("Id")+" order by SortID", DataAccessingType.GetData);
            foreach (iGCol Cl in eTv.Details.Cols)
            {
                // These key columns of the detail data are never written into the row.
                if (Cl.Key.ToLowerInvariant() == "sortid" || Cl.Key.ToLowerInvariant() == "idf")
                    continue;
                // A GUID-keyed column gets the first row of table "tbl_" + key, joined as name,
                // last name, father name, birth date and birth place; the cell is left unset when
                // the employee has no tblDetail rows, and set to "" when that table is empty.
                if (Dalratra.Classes.SpFun.IsGuid(Cl.Key))
                {
                    if (Dt.Count > 0)
                    {
                        DataTable Tbl = Dt.GetTable("select * from tbl_" + Cl.Key);
                        string Spj = "";
                        if (Tbl.Rows.Count > 0)
                        {
                            Spj = AddDetail(Spj, Tbl.Rows[0]["name"]);
                            Spj = AddDetail(Spj, Tbl.Rows[0]["lastname"]);
                            Spj = AddDetail(Spj, Tbl.Rows[0]["fatherName"]);
                            Spj = AddDetail(Spj, Tbl.Rows[0]["BirthDate"]);
                            Spj = AddDetail(Spj, Tbl.Rows[0]["BirthPlace"]);
                        }
                        R.Cells[Cl.Index].Value = Spj;
                    }
                    continue;
                }
                // Other columns are copied only when the main query returned a column with the
                // same key; the rest, such as absentDays, stay empty here.
                if( Rd.Columns.IndexOf(Cl.Key) > -1 )
                R.Cells[Cl.Index].Value = Rd[Cl.Key];
            }
            // Absent days are queried only when that field's checkbox is ticked, which adds one
            // query per employee.
            if (ChkFields["absentDays"].Checked)
            {
                int D = (int)EDToDate.DateValue;
                // A to-date value below 5 is treated as unset and replaced by today's value; for
                // example 0 becomes today's date value.
                if (D < 5)
                    D = (int)Dalratra.Classes.SpFun.GetDateValue(Dalratra.Classes.SpFun.Today());
                // The same day is passed as both start and end, so Lacks covers a single day; an
                // empty statement leaves the cell unset.
                string Qry = HRStaticsTools.GeneralAttendanceStatement(D, D, null, "", Rd.GetString("Id"), "");
                if (!Dalratra.Classes.SpFun.NoText(Qry))
                {
                    TBReader tbr = Dalratra.Classes.SpFun.GetTBReader(Qry, DataAccessingType.GetData);
                    if (tbr.Read())
                        R.Cells["absentDays"].Value = tbr["Lacks"];
                }
            }




            // A non-empty MutualValues value adds one column per tblMutualValueFields row of this
            // employee, in sortID order.
            if (!Dalratra.Classes.SpFun.NoText(Rd["MutualValues"]))
            {
                TBReader tb = Dalratra.Classes.SpFun.GetTBReader("select * from tblMutualValueFields where Idf="+Rd.GetString("Id")+" order by sortID", DataAccessingType.GetData);
                while (tb.Read())
                {
                    object ILkg = null;
                    // A blank FieldName leaves the value null, but AddValues still runs for it.
                    if (!Dalratra.Classes.SpFun.NoText(tb["FieldName"]))
                    {
                        // Each field's value comes from its own query over the From and To date
                        // range, so every field costs another database call.
                        string qr = Dalratra.Forms.Reports.ReportsTools.GetEmpQry(tb.GetString("FieldName"), Rd.GetString("Id"), (int)EDFDate.DateValue, (int)EDToDate.DateValue, null);
                        ILkg = Dalratra.Classes.SpFun.GetObject(qr, DataAccessingType.GetRequestResult);
                    }
                    AddValues(Dalratra.Classes.SpFun.CString(tb["FieldName"]), Dalratra.Classes.SpFun.CString(tb["FieldName"]), R, ILkg, ValueType.Number);
                }
            }
        }

        /// <summary>
        /// Creates the column on first use, with its caption looked up in tblMutualValue by key
        /// (single quotes doubled), then sets the cell; rows added before the column existed keep
        /// no value in it.
        /// </summary>
        private void AddValues(string Fd, string fKy, iGRow Rw, object vu, ValueType Tp)
        {
            if (!eTv.Details.Cols.KeyExists(Fd))
            {
                string Nm = Dalratra.Classes.SpFun.GetString("select * from tblMutualValue where Ky='" + Dalratra.Classes.SpFun.CString(fKy).Replace("'", "''") + "'", DataAccessingType.GetData);
                AddField(Fd, Nm, true, false);
            }
            Rw.Cells[Fd].Value = vu;
        }

        /// <summary>
        /// Columns must be registered here, before the query runs, because LoadRow iterates the
        /// grid's columns to fill each row.
        /// </summary>
        private void FrmEmployeesInformations_FormReady(object sender, EventArgs e)
        {
            #region درباره
            AddField("Number", "کد کارمندی", true);
            AddField("BillNumber", "شماره قبض", true);
            AddField("RealName", "اسم", true);
            AddField("RealLastName", "بخش", true);
            AddField("Position", "سمت", true);
            AddField("panelCode", "panelCode", true);
            AddField("RegEmpDate", "تاریخ ثبت نام", true, DatabaseProperties.ShortDateFormat);
            AddField("SendCaruDate", "تاریخ ثبت اتوماسیون", true, DatabaseProperties.ShortDateFormat);
            AddField("HireDate", "تاریخ استخدام", true, DatabaseProperties.ShortDateFormat);
            AddField("description", "description", true);
            AddField("phone", "تلفن تماس", true);
            AddField("mobile", "mobile", true);
            AddField("email", "پست الکترونیکی", true);
            AddField("BirthDate", "تاریخ تولد", true, DatabaseProperties.ShortDateFormat);
            AddField("Tag", "Tag", true, DatabaseProperties.BooleanFormat);
            AddField("idIssPlace", "محل صدور شناسنامه", true);
            AddField("BirthID", "شماره شناسنامه", true);
            AddField("Father", "Father", true);
            AddField("ReligionTitle", "ReligionTitle", true);
            AddField("national", "کد ملی", true);
            AddField("BirthPlaceText", "BirthPlaceText", true);
            AddField("idIssPlaceText", "idIssPlaceText", true);
            AddField("NationalityTitle", "ملیت", true);
            AddField("MilitaryServiceStateText", "MilitaryServiceStateText", true);
            AddField("TradeTitle", "شغل", true);
            AddField("MaritalStateTitle", "MaritalStateTitle", true);
            AddField("address", "address", true);
            AddField("Machines", "ساعت های حضور", true);
            #endregion
            #region کارت حضوری
            AddField("leave", "ترک", true, DatabaseProperties.ValuesFormat);
            AddField("befInTime", "ورود قبل از موعد", true, DatabaseProperties.ValuesFormat);
            AddField("MissedMission", "پاداش سوپروایزری عادی", true, DatabaseProperties.ValuesFormat);
            AddField("MutualValues", "پاداش سوپروایزری روز های تعطیل", true);
            AddField("MissedAbs", "پاداش ماه های با 31 روز", true);
            AddField("days_MaxOt1", "برخوردار بعد از ساعت 20", true, DatabaseProperties.ValuesFormat);
            AddField("days_MaxOt2", "برخوردار بعد از ساعت 22", true, DatabaseProperties.ValuesFormat);
            AddField("days_maxot4", "عزیمت حداقل دو ساعت قبل از پایان کار شیفت شب", true);
            // Unlike most fields above, absentDays, mission, the presence-window fields and neshan
            // are registered with false as the third argument.
            AddField("absentDays", "روز های غائب", false);
            AddField("faults", "faults", true);
            AddField("mission", "ساعات مأموریت", false);
            AddField("machine_presence", "زمان حضور(مدت زمانی از 4 دقیقه قبل از شروع شیفت الی 4 دقیقه بعد از شروع شیفت", false);
            AddField("define1", "زمان حضور(مدت زمانی از 5دقیقه قبل از شروع شیفت الی 5 دقیقه بعد از شروع شیفت", false);
            AddField("define2", "زمان حضور(مدت زمانی از 6 دقیقه قبل از شروع شیفت الی 6 دقیقه بعد از شروع شیفت)", false);
            AddField("define3", "زمان حضور(مدت زمانی از 7 دقیقه قبل از شروع شیفت الی 7 دقیقه بعد از شروع شیفت)", false);
            AddField("define4", "زمان حضور(مدت زمانی از 8 دقیقه قبل از شروع شیفت الی 8 دقیقه بعد از شروع شیفت)", false);
            AddField("neshan", "نشان", false);
            #endregion
            // Name of a settings table; each of its rows becomes a column keyed by its Id with its
            // Title as caption, and Ids that are GUIDs are filled by LoadRow from tbl_<Id>.
            string Ky = DatabaseProperties.GeneralProperties.GetKey("SettingsTB");
            if (!Dalratra.Classes.SpFun.NoText(Ky))
            {
                TBReader Dt = Dalratra.Classes.SpFun.GetTBReader("select * from " + Ky + " order by SortID", DataAccessingType.GetData);
                while (Dt.Read())
                    AddField(Dt.GetString("Id"), Dt.GetString("Title"), true, false);
            }
            eTv.Details.GroupBox.Visible = true;
            // Read back through this["onlyQuavivia"] in GetCondition.
            ChkOptions.AddChoice("onlyQuavivia", "فقط کارکنان هیأت علمی", false);
            // The three keys must stay equal to those in RplsPrmts, or the extra-field statement
            // keeps its placeholders.
            AddParametr("!##Param&", "پارامتر");
            AddParametr("!##FromDate&", "از تاریخ");
            AddParametr("!##ToDate&", "تا تاریخ");
        }

        /// <summary>
        /// Only starts loading; the cancel argument is not used.
        /// </summary>
        private void FrmEmployeesInformations_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // Replaces Rd each time, so a running timer continues on the new reader.
            Rd = Dalratra.Classes.SpFun.GetTBReader(MyStatement, DataAccessingType.GetData);
            Tmr.Start();
        }

        /// <summary>
        /// Builds the report SQL: extra-field expressions come before e.*, and the '' placeholder
        /// columns exist so LoadRow finds a matching reader column for those grid keys.
        /// </summary>
        private string MyStatement
        {
            get
            {
                // Reading this property also updates WithExtraFields as a side effect.
                WithExtraFields = ExtraFields.Length != 0;
                string ExtR = GetExtraFielsStatement(RplsPrmts);
                string qr = "select " + ExtR + @" e.*, Format( e.BirthDate, 'yyyy/MM/dd') as BirthDate, [p].[number] as [panelCode],[r].[BaseForHoursBonus] as [ReligionTitle],[s].[Title] as [NationalityTitle],[c].[Title] as [MilitaryServiceStateText],
                [t].[Title] as [TradeTitle],	[u].[Description] as [MaritalStateTitle],[b].[Description] as [BirthPlaceText],[v].[Description] as [idIssPlaceText]
                ,'' as Machines
                ,'' as outService,'' as absence,'' as faults,'' as leave,'' as befInTime,'' as MissedMission,'' as days_maxot3
                ,'' as MissedAbs,'' as days_MaxOt1,'' as days_MaxOt2,'' as days_maxot4,'' as missed_machine_presence,'' as missed_appreance,'' as NaghsEkhtiariBonus2,'' as neshan,'' as mission,'' as machine_presence,'' as define1,'' as define2,'' as define3,'' as define4

                FROM tblAgents e left join tblAgents p on [e].[PanelTableidf] = [p].[Id]
                left join [tblUploaddata] [r] on [e].[code_mazhab] = [r].[ID]
                left join [ED_HRTables].[dbo].[tblGeneralStatus] [s] on [e].[nationality] = [s].[Ky] and [s].[IntField] = 65
                left join [ED_HRTables].[dbo].[tblGeneralStatus] [c] on [e].[code_khedmat] = [c].[Ky] and [c].[IntField] = 66	
                left join [tblJob] [t] on [e].[cod_shoghl] = [t].cod_jobs
                left join [ED_HRTables].[dbo].[tblGeneraltable2] [u] on [e].[EhraPersonell_MaritalCode] = [u].[Ky] and [u].[IntField] = 65
                left join [tblsetstateperson] [b] on [e].[BirthState] = [b].[Id] and [b].[stateType] = 1
                left join [tblsetstateperson] [v] on [e].[codeostaniditshenasname] = [v].[Id] and [v].[stateType] = 1           
                 where 1=1 "
                + Term("PostT") + GetCondition() + " order by e.[BillNumber]";
                return qr;
            }
        }

        /// <summary>
        /// Returns AND clauses for the employee filter, the section filter and the option; with
        /// both filters empty and the option off it returns " and (shovroodTamin = 0)".
        /// </summary>
        private string GetCondition()
        {
            string st = "";
            // The employee value is quoted with single quotes doubled before it is put into the
            // SQL.
            if (!Dalratra.Classes.SpFun.NoText(SrhEmployee.Value))
                st += " and e.Id='" + Dalratra.Classes.SpFun.CString(SrhEmployee.Value).Replace("'", "''") + "'";
            // The section condition is built for the alias "e" used by MyStatement.
            if (!Dalratra.Classes.SpFun.NoText(SrhSection.Value))
                st += " and (" + Dalratra.Classes.DatabaseValues.AgentsGroupCondition(SrhSection.Value, "e") + ")";
            // The shovroodTamin restriction applies when the onlyQuavivia option is NOT checked.
            if (!this["onlyQuavivia"])
                st += " and (shovroodTamin = 0)";
            return st;
        }

        private void FrmEmployeesInformations_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops ticking so the reader is not advanced after the form has closed.
            Tmr.Stop();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhEmployee = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhSection = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhEmployee);
            this.TbConsts.Controls.Add(this.obdavoLabel1);
            this.TbConsts.Controls.Add(this.SrhSection);
            // 
            // TbConsts.CustomColors
            // 
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = Color.FromArgb(((byte)(184)), ((byte)(184)), ((byte)(184)));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 340);
            this.TbConsts.Controls.SetChildIndex(this.SrhSection, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhEmployee, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            // 
            // TbMoreOptions.CustomColors
            // 
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(((byte)(184)), ((byte)(184)), ((byte)(184)));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 154);
            this.GBx.Size = new System.Drawing.Size(852, 626);
            // 
            // TbConditions.CustomColors
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = Color.FromArgb(((byte)(184)), ((byte)(184)), ((byte)(184)));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 287);
            // 
            // GrOthers.CustomColors
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = Color.FromArgb(((byte)(184)), ((byte)(184)), ((byte)(184)));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(((byte)(153)), ((byte)(204)), ((byte)(255)));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(((byte)(194)), ((byte)(224)), ((byte)(255)));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(((byte)(248)), ((byte)(248)), ((byte)(248)));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(((byte)(252)), ((byte)(252)), ((byte)(252)));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            this.GrpCustomize.Size = new System.Drawing.Size(848, 504);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "S1zYvVTUd20";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 90);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel2.TabIndex = 39;
            this.obdavoLabel2.Text = "کارمند";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "کارمند";
            // 
            // SrhEmployee
            // 
            this.SrhEmployee.ClearOnNew = true;
            this.SrhEmployee.DefaultValue = "";
            this.SrhEmployee.Id = "mkr9HEoiQj8";
            this.SrhEmployee.IsNeeded = false;
            this.SrhEmployee.IsUnique = false;
            this.SrhEmployee.LabelAreaWidthTemplate = "";
            this.SrhEmployee.Location = new System.Drawing.Point(18, 111);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = "";
            this.SrhEmployee.SearchAutoType = ICardType.AgentsCards;
            this.SrhEmployee.SearchCondition = "";
            this.SrhEmployee.Size = new System.Drawing.Size(220, 21);
            this.SrhEmployee.TabIndex = 38;
            this.SrhEmployee.Text = "xtrSearchData1";
            this.SrhEmployee.TextEditorWidth = 214;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "MEBBc79e/UW";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 36);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel1.TabIndex = 37;
            this.obdavoLabel1.Text = "بخش";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "بخش";
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = true;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = "NB+wUAnmeeR";
            this.SrhSection.IsNeeded = false;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "";
            this.SrhSection.Location = new System.Drawing.Point(18, 57);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSection";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = "";
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.Size = new System.Drawing.Size(220, 21);
            this.SrhSection.TabIndex = 36;
            this.SrhSection.Text = "xtrSearchData1";
            this.SrhSection.TextEditorWidth = 214;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "";
            // 
            // FrmEmployeesInformations
            // 
            this.AllowAddField = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 780);
            this.LoadBills = false;
            this.LoadEnteries = false;
            this.Name = "FrmEmployeesInformations";
            this.Text = "اطلاعات کارکنان";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "12791";
            this.FormClosed += new FormClosedEventHandler(FrmEmployeesInformations_FormClosed);
            this.FormReady += new EventHandler(FrmEmployeesInformations_FormReady);
            this.ReportWillBeLoad += new CancelEventHandler(FrmEmployeesInformations_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
