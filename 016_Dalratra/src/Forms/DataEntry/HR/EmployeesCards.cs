/*
 * Implements an employee card data-entry form on top of FormDataEntryXtra, with its controls
 * declared as fields and its behaviour wired in the constructor. On a successful insert or update,
 * it runs account checks for the record's CurrentGuide and resets the GeneralSetAccountsAreAdded
 * flag in a salary table for that employee. The update path also calls
 * HRStaticsTools.CheckEmployee, and the insert path does not. In the weekday attendance grid,
 * ToTime stays empty and read-only while FrTime has no text. The vacations grid has a context-menu
 * command that runs a status routine for the selected row.
 */
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using StaticClasses;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.InheritsXtra;
using DataFunctions=Dalratra.Classes.DataFunctions;
using System;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class EmployeesCards : FormDataEntryXtra
    {
        #region Trick Functions

        /// <summary>
        /// Cached reader behind the RdVac property; it stays null until RdVac is first read and is
        /// reused after that.
        /// </summary>
        private TBReader _rdVac;

        #endregion

        #region Constructor
        private System.ComponentModel.IContainer components;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private XtrDataNumber xtrDataNumber1;
        private XtrDataText TxName;
        private SecurityComboBox securityComboBox1;
        private ObdavoGroupBox TbGeneral;
        private XtrDataText enterTextData7;
        private XtrDataText enterTextData4;
        private XtrDataText enterTextData3;
        private XtrDataText enterTextData2;
        private XtrDataText TxMail;
        private XtrSearchData TxAcc;
        private XtrDataText TxLatinName;
        private XtrSearchData SrhSection;
        private ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private ObdavoGroupBox GrSalary;
        private XtrDataDate xtrDataDate1;
        private ObdavoGroupBox obdavoGroupBox1;
        private XtrEnterDataGrid TvExtras;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator3;
        private XtrDataDate xtrDataDate3;
        private XtrDataDate eDBiginningDate;
        private EnterCheckBoxData ChkNotActive;
        private ObdavoGroupBox GrInformations;
        private XtrDataNumber NmbHourRebateAllowance;
        private XtrDataNumber NmbOvertimeHourSalary;
        private ObdavoButton BtBrowse;
        private EnterImageData enterImageData1;
        private XtrEnterDataGrid TvInfo;
        private ObdavoButton obdavoButton1;
        private EnterImageData ImgView;
        private XtrDataText TxtAdress;
        private XtrDataText xtrDataText3;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private XtrDataText xtrDataText4;
        private ObdavoLabel obdavoLabel1;
        private XtrDataText xtrDataText14;
        private XtrSearchData SrhPermanenceCards;
        private ObdavoGroupBox obdavoGroupBox2;
        private EnterCheckBoxData enterCheckBoxData1;
        private EnterCheckBoxData enterCheckBoxData7;
        private EnterCheckBoxData enterCheckBoxData5;
        private EnterCheckBoxData enterCheckBoxData6;
        private EnterCheckBoxData enterCheckBoxData3;
        private EnterCheckBoxData enterCheckBoxData4;
        private EnterCheckBoxData enterCheckBoxData2;
        private ObdavoToggleButton obdavoToggleButton4;
        private Elegant.Ui.Separator separator4;
        private ObdavoGroupBox GrSummary;
        private ObdavoGroupBox obdavoGroupBox3;
        /// <summary>
        /// Vacations grid; its extra menu item runs the status command for the row holding the
        /// current cell.
        /// </summary>
        private XtrEnterDataGrid TvVacations;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private ObdavoGroupBox obdavoGroupBox4;
        private XtrEnterDataGrid TvContracts;
        private XtrSearchData xtrSearchData1;
        private ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrDataRadio1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
        private XtrDataNumber NmbAbsenteeDayDiscount;
        private XtrDataNumber NmbExtraAttendanceDaySalary;
        private XtrDataNumber NmbBasicSalary;
        private XtrSearchData SrhVacationsObtainable;
        private ObdavoToggleButton obdavoToggleButton5;
        private Elegant.Ui.Separator separator6;
        private ObdavoGroupBox TvInialInfo;
        private ObdavoGroupBox obdavoGroupBox6;
        private XtrEnterDataGrid TvOLDVacations;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle2;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle2;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle2;
        private ObdavoGroupBox GrInsurance;
        private XtrEnterDataGrid TvInsurance;
        private ObdavoGroupBox GtGenAccounts;
        private ObdavoToggleButton obdavoToggleButton6;
        private ObdavoGroupBox GrOpAccounts;
        private XtrEnterDataGrid TvOpAccounts;
        private Elegant.Ui.Separator separator7;
        private EnterCheckBoxData enterCheckBoxData8;
        private XtrSearchData xtrSearchData5;
        private XtrSearchData xtrSearchData4;
        private XtrSearchData ShrCostCenter;
        private XtrDataDate xtrDataDate4;
        private ObdavoGroupBox obdavoGroupBox5;
        private XtrEnterDataGrid TvBiginning;
        private XtrDataDate eDExpDate;
        private XtrSearchData xtrSearchData2;
        private ObdavoToggleButton obdavoToggleButton7;
        private Elegant.Ui.Separator separator8;
        private XtrDataText xtrDataText5;
        private XtrSearchData SrhCategory01;
        private XtrSearchData SrhCategory05;
        private XtrSearchData SrhCategory04;
        private XtrSearchData SrhCategory03;
        private XtrSearchData SrhCategory02;
        private ObdavoGroupBox GrCustom;
        private ObdavoLabel obdavoLabel3;
        /// <summary>
        /// Weekday attendance grid; the two handlers wired in the constructor keep each row's
        /// ToTime tied to whether FrTime has text.
        /// </summary>
        private XtrEnterDataGrid TvAttByWeekday;
        private XtrSearchData xtrSearchData3;
        private XtrDataText TxIBAN;
        private XtrDataText xtrDataText17;
        private XtrDataText xtrDataText21;
        
        /// <summary>
        /// The constructor runs InitializeComponent before touching any control, because TxMail,
        /// TvVacations, TvAttByWeekday and BtnPrint are only created there and would be null before
        /// it.
        /// </summary>
        public EmployeesCards()
        {
            _rdVac = null;
            // This call is required by the designer.
            components = null;
            InitializeComponent();
            // Secound Add any initialization after the InitializeComponent() call.
            KeysToSave["DateAdded"] = "NOW()";
            CardSecurityType = CardSecurityType.Card; // Should be set first
            SecurityCardName = "15";
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;

            TxMail.LostFocus += TxMail_LostFocus;

            // These subscriptions attach the form's handlers to the base form's insert and update
            // lifecycle events; only the two success handlers below have their bodies in this
            // class.
            DataWillBeInserted += EmployeesCards_DataWillBeInserted;
            DataWillBeUpdated += EmployeesCards_DataWillBeUpdated;
            DataInsertedSuccessfully += EmployeesCards_DataInsertedSuccessfully;
            DataUpdateSuccessfully += EmployeesCards_DataUpdateSuccessfully;

            // Adds a context-menu item to the vacations grid with the shortcut "F5"; its Click
            // handler runs the status command for the current row.
            TvVacations.AddMenuItem("تحديث الحالة", "F5", true).Click += EmployeesCards_Click;
            TvVacations.AfectRowSaveEvent = true;
            TvAttByWeekday.CurCellChanged += TvAttByWeekday_CurCellChanged;
            TvAttByWeekday.AfterCellValueChanged += TvAttByWeekday_AfterCellValueChanged;

        }

        /// <summary>
        /// After any cell edit, clearing FrTime also clears ToTime on the current cell's row, so no
        /// row keeps an end time without a start time. Example: if FrTime in row 2 is emptied, row
        /// 2's ToTime becomes null.
        /// </summary>
        void TvAttByWeekday_AfterCellValueChanged(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            if (SpFun.NoText(TvAttByWeekday["FrTime", TvAttByWeekday.CurCell.RowIndex])) TvAttByWeekday["ToTime", TvAttByWeekday.CurCell.RowIndex] = null;
        }

        /// <summary>
        /// Each time the current cell moves, ToTime on that row is locked while FrTime has no text
        /// and unlocked once it has text; together with the value-changed handler, this keeps
        /// ToTime both empty and uneditable until a start time exists.
        /// </summary>
        void TvAttByWeekday_CurCellChanged(object sender, System.EventArgs e)
        {
            // CurCell is null when the grid has no current cell, and reading its RowIndex would
            // then throw.
            if (TvAttByWeekday.CurCell == null)return;
            TvAttByWeekday.Cells[TvAttByWeekday.CurCell.RowIndex, "ToTime"].ReadOnly = SpFun.NoText(TvAttByWeekday["FrTime", TvAttByWeekday.CurCell.RowIndex]) ? iGBool.True : iGBool.False;
        }

        /// <summary>
        /// Handler for the vacations grid menu item. It returns without doing anything when there
        /// is no current cell or the row has no key, such as a new unsaved row. Otherwise it calls
        /// DatabaseVoids.RunCommand with the command name, 0, the row key and an empty string.
        /// </summary>
        void EmployeesCards_Click(object sender, System.EventArgs e)
        {
            if (TvVacations.CurCell == null)return;
            if (SpFun.NoText(TvVacations.CurCell.RowKey))return;
            DatabaseVoids.RunCommand("VacationsObtainedStatus", 0, TvVacations.CurCell.RowKey, "");
        }
        /// <summary>
        /// Runs after an existing employee is saved. It re-checks the employee's accounts, zeroes
        /// GeneralSetAccountsAreAdded for that employee and then calls
        /// HRStaticsTools.CheckEmployee. The insert handler below skips the last step.
        /// </summary>
        private void EmployeesCards_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            DatabaseValues.CheckAllEmployeeAccount(this.CurrentGuide);
            // Adding an empty string turns a null CurrentGuide into "", and doubling single quotes
            // keeps the value inside the SQL literal. Example: a guide of ab'c is written as
            // 'ab''c'.
            DataFunctions.ExcuteThis(@"Update SatffListGeneralSalary set GeneralSetAccountsAreAdded=0 where EmployeeGuide='" + (CurrentGuide + "").Replace("'", "''") + "'");
            HRStaticsTools.CheckEmployee(CurrentGuide);
        }

        /// <summary>
        /// Runs after a new employee is saved. It zeroes the flag first and then checks accounts,
        /// which is the reverse of the order used in the update handler.
        /// </summary>
        void EmployeesCards_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            DataFunctions.ExcuteThis(@"Update SatffListGeneralSalary set GeneralSetAccountsAreAdded=0 where EmployeeGuide='" + (CurrentGuide + "").Replace("'", "''") + "'");
            DatabaseValues.CheckAllEmployeeAccount(this.CurrentGuide);
        }

        /// <summary>
        /// Lazily builds the reader on first access with the fixed query and
        /// DataAccessingType.CardStyle, then returns the same instance on every later access.
        /// </summary>
        private TBReader RdVac {
            get {
                if (_rdVac == null) _rdVac = SpFun.GetTBReader("Select * From [StaffListGeneralSalary] left outer join [vacationsObtainable] On [StaffListGeneralSalary].VacationsObtainable=[vacationsObtainable].Guide where (StaffListGeneralSalary.Guide='''1''')", DataAccessingType.CardStyle);
                return _rdVac;
            }
        }

        #endregion

        #region Create Functions
        /// <summary>
        /// Builds the autocomplete query from the control's SaveInField and the form's SaveInTable.
        /// Example: a SaveInField of Name and a SaveInTable of Staff give "SELECT DISTINCT Name
        /// FROM Staff Where Name", which is passed to ControlsLibraries.SetAutoComplate together
        /// with the control.
        /// </summary>
        private void SetAutoComplate(XtrDataText Cr) {
            ControlsLibraries.SetAutoComplate(Cr, "SELECT DISTINCT " + Cr.SaveInField + " FROM " + SaveInTable + " Where " + Cr.SaveInField);
        }
        #endregion
    }
}
