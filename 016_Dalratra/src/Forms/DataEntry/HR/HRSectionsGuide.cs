/*
 * Sets up a grid editor for section records in the HREmployeesGroupGuide table and keeps each
 * section's linked Agents account in step with it. All columns are registered in the
 * FormWillBeLoad handler, which wires two grid events only after every column exists. Before a
 * serial-number or section-name cell changes, the current pair is captured in LstAgName. When a
 * row is about to be saved, a row with no account gets one created and the save is reset. A row
 * that has an account is compared with the Agents record, and after confirmation that record is
 * updated with the row's values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// Data-entry form built on XtrDataTreeView. Its grid, Tv, is configured and hooked up at load
    /// time rather than at construction.
    /// </summary>
    public class HRSectionsGuide : InheritsXtra.XtrDataTreeView
    {
        /// <summary>
        /// Used when a agent is been change
        /// </summary>
        private TowStringsValue? LstAgName = null;

        /// <summary>
        /// Designer container, released in Dispose only when non-null. The InitializeComponent
        /// shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only registers the load handler. No columns exist until FormWillBeLoad fires, so code in
        /// the constructor cannot look up cells by key.
        /// </summary>
        public HRSectionsGuide() 
        {
            LstAgName = null;
            InitializeComponent();
            FormWillBeLoad += XtrAgentsGuide_FormWillBeLoad;
            InNewTerm = "HR Sections guide";
            AllowRecoding = false; 
        }

        /// <summary>
        /// Builds the whole grid layout in one pass. Rows are read through DataCondition and
        /// written to SaveinTable, with every column added here.
        /// </summary>
        private void XtrAgentsGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            var vl = HRStaticsTools.EmployeesGroupGuide;
            // Setup goes on only when HRStaticsTools.EmployeesGroupGuide has a length of at least
            // 10. Otherwise the method returns before any column or event is added, and the grid
            // stays empty.
            if (vl.Length < 10) return;

            // Saved rows go to HREmployeesGroupGuide, with AgentGroup as the main field.
            Tv.SaveinTable = "HREmployeesGroupGuide";
            Tv.MainField = "HREmployeesGroupGuide.AgentGroup";
            CardType = ICardType.HRSectionsGuide;

            // Every saved row also writes Published = 1, even though the Published column below is
            // hidden.
            Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Number, "HREmployeesGroupGuide.Published", 1));
            
            // Only rows whose GuideType is 'SectionGuide' are loaded, so other kinds of guide rows
            // in the same table never appear here.
            DataCondition = "HREmployeesGroupGuide.GuideType = 'SectionGuide'";

            // This number column is keyed by the bare table name and kept visible, unlike the
            // hidden fields further down.
            Tv.AddNumber("HREmployeesGroupGuide", Translator.Term("Section"), false, "","","0").Visible = true;
            // The keys "HREmployeesGroupGuide.SerialNumber" and "SectionName" are looked up by
            // string in both event handlers. Renaming either here would break those lookups.
            Tv.AddTextColumn("HREmployeesGroupGuide.SerialNumber", "SerialNumber", 150, true, false);
            
            Tv.AddTextColumn("SectionName", "Section Code", 150, false, false);
            // Numeric columns share DatabaseProperties.ValuesFormat for display.
            Tv.AddNumber("HREmployeesGroupGuide.RequiredOrdinaryMinstoWorkingHours", "RequiredOrdinaryMinstoWorkingHours", false, "","", DatabaseProperties.ValuesFormat);
            Tv.AddNumber("HREmployeesGroupGuide.UExDayETHmS", "UExDayETHmS", false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber("HREmployeesGroupGuide.UExNighETHmS", "UExNighETHmS", false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber("HREmployeesGroupGuide.UExDayHDayPrice", "UExDayHDayPrice", false, "", "", DatabaseProperties.ValuesFormat);
            Tv.AddNumber("HREmployeesGroupGuide.UExNighHDayPrice", "UExNighHDayPrice", false, "", "", DatabaseProperties.ValuesFormat);

            // Per-day text columns. Some pass the full key as the caption and some a short name,
            // so the heading text differs between them.
            Tv.AddTextColumn("HREmployeesGroupGuide.MandatoryClockInDays", "HREmployeesGroupGuide.MandatoryClockInDays", 150, false, false);
            Tv.AddTextColumn("HREmployeesGroupGuide.OrdinaryClockInDays", "HREmployeesGroupGuide.OrdinaryClockInDays", 150, false);
            Tv.AddTextColumn("HREmployeesGroupGuide.ShortHoursClockInDays", "ShortHoursClockInDays", 150, false);
            Tv.AddTextColumn("HREmployeesGroupGuide.HvakidimClockInDays", "HREmployeesGroupGuide.HvakidimClockInDays", 150, false);
            Tv.AddTextColumn("HREmployeesGroupGuide.HoterClockInDays", "HoterClockInDays", 150, false);
            Tv.AddTextColumn("HREmployeesGroupGuide.IrregularClockInDays", "IrregularClockInDays", 150, false);
            Tv.AddTextColumn("HREmployeesGroupGuide.CannotSendSMS", "HREmployeesGroupGuide.CannotSendSMS", 150, false);

            // Date columns use DatabaseProperties.ShortDateFormat at a width of 100.
            Tv.AddDateColumn("HREmployeesGroupGuide.FirstValueDate", "FirstValueDate", 100, false, DatabaseProperties.ShortDateFormat);
            Tv.AddDateColumn("HREmployeesGroupGuide.SecondValueDate", "SecondValueDate", 100, false, DatabaseProperties.ShortDateFormat);
            Tv.AddDateColumn("HREmployeesGroupGuide.ThirdValueDate", "ThirdValueDate", 100, false, DatabaseProperties.ShortDateFormat);
            Tv.AddTextColumn("HREmployeesGroupGuide.NoPermits", "HREmployeesGroupGuide.NoPermits", 150, false);

            // Search columns open a lookup of the given card type. PeymentTerm searches
            // HRPermanenceCards and DefaultVacationTypeCode searches HRVacation_Types.
            Tv.AddSearchColumn("HREmployeesGroupGuide.PeymentTerm", "PeymentTerm", false, ICardType.HRPermanenceCards);
            Tv.AddSearchColumn("HREmployeesGroupGuide.DefaultVacationTypeCode", "DefaultVacationTypeCode", false, ICardType.HRVacation_Types);

            
            // Entitlement flags are added but hidden. They stay part of the row without being
            // shown.
            Tv.AddBoolean("HREmployeesGroupGuide.HaveVacationFromNow", "HaveVacationFromNow").Visible=false;
            Tv.AddBoolean("HREmployeesGroupGuide.HaveSickDays", "HaveSickDays").Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.HaveSickDaysToRecover", "HaveSickDaysToRecover").Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.HaveReserveDays", "HaveReserveDays").Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.HaveClamingDays", "HaveClamingDays").Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.HaveChildcareDays", "HaveChildcareDays").Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.HaveAdditionalDays", "HaveAdditionalDays").Visible = false;
           
           
            // These keys use other table names or aliases (Table_1, Espn, Table_3) rather than
            // HREmployeesGroupGuide.
            Tv.AddSearchColumn("Table_1", "CCC", false, ICardType.CostCenters);
            Tv.AddSearchColumn("Table_1.ProjectCode", "Table_1.ProjectCode", false, ICardType.Projects);
            Tv.AddSearchColumn("Espn.BranchCode", "Espn.BranchCode", false, ICardType.Branches);
            
            Tv.AddSearchColumn("Table_3", "BonusCostCenter", false, ICardType.CostCenters);
            // The AuxValue of this cell is passed to DatabaseValues.AddAgentAccount when a row has
            // no account yet.
            Tv.AddSearchColumn("HREmployeesGroupGuide.AgentGroup", "AgentGroup", true, ICardType.AgentsGroups);
            // The AuxValue of this cell is the account code that Tv_RowReadyToSave checks. An
            // empty value triggers account creation.
            Tv.AddSearchColumn("Agents.DebitCredit", "DebitCredit", false, ICardType.NormalAccounts);

            //--Additional--
            Tv.AddTextColumn("HREmployeesGroupGuide.HREmployeesGroupGuide").Visible = false;
            // Hidden columns carry the remaining fields of the row without showing them.
            Tv.AddTextColumn("HREmployeesGroupGuide.SectionName").Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.LeaveDescription", "LeaveDescription", 125, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.Adress").Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.City", "City", 125, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.PostalCode").Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.First1Second0").Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.ManagerCode", "ManagerCode", 125, false).Visible = false;
            Tv.AddTextColumn("ZIKARON").Visible = false;
            Tv.AddTextColumn("WorkPlace").Visible = false;
            Tv.AddTextColumn("Agents.Agent").Visible = false;
            Tv.AddTextColumn("Agents.AgentCode", "AgentCode", 125, false).Visible = false;
            Tv.AddTextColumn("Agents.CostCenterAlmost", "CostCenterAlmost", 125, false).Visible = false;
            Tv.AddTextColumn("Table_1.ClassificationCode", "ClassificationCode", 125, false).Visible = false;
            

            // Hidden checkbox for the same field that ExtraValuesToSave always sets to 1.
            Tv.AddBoolean("HREmployeesGroupGuide.Published", Translator.Term("Published")).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.FirstWorkingDay", Translator.Term("First Working Day"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.WhenBirthday").Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.Comments").Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.FromDate", Translator.Term("From date"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.LastAlert1", Translator.Term("Last Alert 1"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.LastAlert2", Translator.Term("Last Alert 2"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.LastAlert3", Translator.Term("Last Alert 3"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.LastAlert4", Translator.Term("Last Alert 4"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.LastAlert5", Translator.Term("Last Alert 5"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddDateColumn("HREmployeesGroupGuide.LastAlert6", Translator.Term("Last Alert 6"), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.UsingTimeClock", Translator.Term("Using Time Clock")).Visible = false;
            Tv.AddBoolean("HREmployeesGroupGuide.OnlyTimeClock", Translator.Term("Only Time Clock")).Visible = false;
            Tv.AddNumber("HREmployeesGroupGuide.VacationWorkDaysDevision", Translator.Term("Vacation Work Days Devision"), false,"","",DatabaseProperties.ValuesFormat).Visible = false;
            Tv.AddNumber("HREmployeesGroupGuide.VacationDeviseBy", Translator.Term("Vacation Devise By"), false, "", "", DatabaseProperties.ValuesFormat).Visible = false;
            Tv.AddNumber("HREmployeesGroupGuide.ReportToSectionCode", Translator.Term("ReportToSectionCode"), false, "", "", DatabaseProperties.ValuesFormat).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.SectionHebName", Translator.Term("SectionHebName"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.SectionEngName", Translator.Term("SectionEngName"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.ButtonName", Translator.Term("ButtonName"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.ApproverEmail", Translator.Term("ApproverEmail"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.ApproverReplacementID", Translator.Term("ApproverReplacementID"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText1", Translator.Term("AdditionalText1"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText2", Translator.Term("AdditionalText2"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText3", Translator.Term("AdditionalText3"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText4", Translator.Term("AdditionalText4"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText5", Translator.Term("AdditionalText5"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText6", Translator.Term("HREmployeesGroupGuide.AdditionalText6"), 100, false).Visible = false;
            Tv.AddTextColumn("HREmployeesGroupGuide.AdditionalText7", Translator.Term("AdditionalText7"), 100, false).Visible = false;
            // Employee and manager references search AgentsCards and stay hidden.
            Tv.AddSearchColumn("HREmployeesGroupGuide.Employee_RID", Translator.Term("Employee_RID"), false, ICardType.AgentsCards).Visible = false;
            Tv.AddSearchColumn("HREmployeesGroupGuide.Manager_RID", Translator.Term("Manager_RID"), false, ICardType.AgentsCards).Visible = false;
            
            //--Additional 2--
            Tv.AddSearchColumn("Agents.Classification1Code", Translator.Term("Classification1Code"), false, ICardType.Category).Visible = false;
            // Together with the line above, ten hidden Category lookups cover
            // Agents.Classification1Code through Classification10Code.
            Tv.AddSearchColumn("Agents.Classification2Code", Translator.Term("Classification2Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification3Code", Translator.Term("Classification3Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification4Code", Translator.Term("Classification4Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification5Code", Translator.Term("Classification5Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification6Code", Translator.Term("Classification6Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification7Code", Translator.Term("Classification7Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification8Code", Translator.Term("Classification8Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification9Code", Translator.Term("Classification9Code"), false, ICardType.Category).Visible = false;
            Tv.AddSearchColumn("Agents.Classification10Code", Translator.Term("Classification10Code"), false, ICardType.Category).Visible = false;

           
            // Handlers are attached last, after every column key they read has been added.
            Tv.RowReadyToSave += Tv_RowReadyToSave;
            Tv.AddShowCardMenu = false;
            Tv.BeforeCellValueChange += Tv_BeforeCellValueChange;
        }

        /// <summary>
        /// Captures the row's current serial number and section name before either one is edited.
        /// </summary>
        private void Tv_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            // Edits to any other column are ignored.
            var gheader = Tv.Cols[e.ColIndex].Key;
            if (gheader != "HREmployeesGroupGuide.SerialNumber" && gheader != "SectionName") return;

            // Runs before the change, so the pair holds the old values.
            LstAgName = new TowStringsValue(SpFun.CString(Tv.Cells[e.RowIndex, "HREmployeesGroupGuide.SerialNumber"].Value), SpFun.CString(Tv.Cells[e.RowIndex, "SectionName"].Value));
        }

        /// <summary>
        /// Makes a value safe to embed in a quoted SQL literal by doubling single quotes, for
        /// example O'Brien becomes O''Brien. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs before a row is saved. With no account code, it creates an account and resets the
        /// save. With a code, it syncs a changed serial number or section name back to the Agents
        /// record.
        /// </summary>
        void Tv_RowReadyToSave(object sender, CancelRowEventArgs e)
        {
            // The account code is taken from AuxValue, not the displayed Value.
            var at = SpFun.CString(Tv.Cells[e.RowIndex, "Agents.DebitCredit"].AuxValue);
            if (SpFun.NoText(at))
            {
                // Creates an account from the row's serial number, section name and the AgentGroup
                // code.
                at = DatabaseValues.AddAgentAccount(SpFun.CString(Tv.Cells[e.RowIndex, "HREmployeesGroupGuide.SerialNumber"].Value),
                SpFun.CString(Tv.Cells[e.RowIndex, "SectionName"].Value), SpFun.CString(Tv.Cells[e.RowIndex, "HREmployeesGroupGuide.AgentGroup"].AuxValue));
                if (SpFun.NoText(at))
                {
                    // Setting CancelMessage and returning stops this save and shows the message.
                    e.CancelMessage = Translator.Term("אי אפשר ליצור חשבון חדש עבור קבוצה זו. אנא ליצור חשבון לקבוצה זו באופן ידני");
                    return;
                }

                // Stores the new code so the next save of this row takes the lookup branch below
                // instead of creating another account.
                Tv["Agents.DebitCredit", e.RowIndex] = at;

                // Sets ResetSave and returns without comparing names, since the new account
                // already holds the row's values.
                e.ResetSave = true;
                return;
            }

            // Reads the values currently stored on the agent for this account code. The code is
            // escaped with SqlText.
            var aag = SpFun.GetTBReader("select HREmployeesGroupGuide ,SectionName from Agents where AgentCode='" + SqlText(at) + "'", DataAccessingType.Sql);
            // No matching agent means nothing to compare, and the save continues.
            if (!aag.Read()) return;

            // Overwrites the snapshot from Tv_BeforeCellValueChange with the stored database
            // values.
            LstAgName = new TowStringsValue(aag.GetString("HREmployeesGroupGuide"), aag.GetString("SectionName"));
            // A mismatch in either field starts the confirmation path.
            if (LstAgName.Value.Value1 != SpFun.CString(Tv.Cells[e.RowIndex, "HREmployeesGroupGuide.SerialNumber"].Value) ||
                LstAgName.Value.Value2 != SpFun.CString(Tv.Cells[e.RowIndex, "SectionName"].Value))
            {
                // Asks the user to confirm. Declining skips the update, but the snapshot is still
                // cleared below.
                if (SpFun.BooleanMessege("האם אתה בטוח ששם המשתמש השתנה? זה יגרור השינוי גם במקור של המשתמש"))
                {
                    // The update runs only when exactly one section row has this code, so zero or
                    // several matches leave Agents untouched. This count uses
                    // DataAccessingType.Access, while the read above uses Sql.
                    if (SpFun.GetNumber("select count(*) from HREmployeesGroupGuide where SectionCode='" + SqlText(at) + "'", DataAccessingType.Access) == 1)
                    {
                        // The serial number is always written, even when it is empty.
                        var sql = "Update Agents set HREmployeesGroupGuide='" + SqlText(SpFun.CString(Tv.Cells[e.RowIndex, "HREmployeesGroupGuide.SerialNumber"].Value)) + "'";
                        // SectionName is added only when the cell has text, so a blank name never
                        // erases the stored one.
                        if (!SpFun.NoText(Tv.Cells[e.RowIndex, "SectionName"].Value)) sql += ", SectionName='" + SqlText(SpFun.CString(Tv.Cells[e.RowIndex, "SectionName"].Value)) + "'";
                        sql += " where AgentCode='" + SqlText(at) + "'";
                        // Runs the assembled UPDATE for this single agent.
                        DataFunctions.ExcuteThis(sql);
                    }
                }
                // Clears the snapshot once a mismatch has been handled. It is left set when the
                // values matched.
                LstAgName = null;
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Errp initialization and layout are suspended around the property sets,
        /// with a client size of 672x469 and a minimum of 600x450.
        /// </summary>
        private void InitializeComponent()
        {
            (this.Errp as System.ComponentModel.ISupportInitialize).BeginInit();
            this.SuspendLayout();
            // 
            // HRSectionsGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.Font = new System.Drawing.Font("Arial", 8.5F);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "HRSectionsGuide";
            this.Text = "HRSectionsGuide";
            this.Word = "HRSectionsGuide";
            (this.Errp as System.ComponentModel.ISupportInitialize).EndInit();
            this.ResumeLayout(false);

        }
    }
}
