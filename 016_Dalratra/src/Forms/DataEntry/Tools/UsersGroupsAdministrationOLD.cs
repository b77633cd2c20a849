/*
 * Holds the references to the controls of a data-entry form, as one part of a partial class whose
 * other parts build and use them. A navigation bar carries toggle buttons set apart by separators.
 * Group boxes are paired by name with AuthGrid tables, and two styled tree views sit in split
 * containers next to labels. Only the declarations are here, so controls are added or renamed by
 * keeping these fields in step with the code that creates them.
 */
using Elegant.Ui;
using StaticClasses;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterData.ViewData.Tree;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;


namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class UsersGroupsAdministrationOLD : Inherits.FormDataEntry
    {
        /// <summary>
        /// Boolean flag that starts false on every new instance.
        /// </summary>
        private bool InCheack = false;

        /// <summary>
        /// Container of the kind Windows Forms designer code uses to hold non-visual components so
        /// that they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Separator separator1;
        private ObdavoToggleButton toggleButton1;
        private Separator separator2;
        private ObdavoToggleButton toggleButton2;
        private Separator separator3;
        private ObdavoToggleButton toggleButton3;
        private Separator separator4;
        private ObdavoToggleButton obdavoToggleButton1;
        private Separator separator5;
        private ObdavoToggleButton obdavoToggleButton2;
        private Separator separator6;
        private EnterTextData enterTextData2;
        private EnterTextData enterTextData1;
        private ObdavoGroupBox GrProcesses;
        private ObdavoGroupBox GrCards;
        private ObdavoGroupBox GrBills;
        private ObdavoGroupBox GrAdministration;
        private ObdavoGroupBox GrEntries;
        private AuthGrid eGAdministration;
        /// <summary>
        /// iGrid style objects in three sets, each with a default cell style, a default
        /// column-header style and a row-text column cell style.
        /// </summary>
        private iGCellStyle enterDataGrid1DefaultCellStyle;
        private iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private iGCellStyle enterDataGrid1RowTextColCellStyle;
        private iGCellStyle authGrid1DefaultCellStyle;
        private iGColHdrStyle authGrid1DefaultColHdrStyle;
        private iGCellStyle authGrid1RowTextColCellStyle;
        private AuthGrid eGEntries;
        private iGCellStyle authGrid1DefaultCellStyle1;
        private iGColHdrStyle authGrid1DefaultColHdrStyle1;
        private iGCellStyle authGrid1RowTextColCellStyle1;
        private AuthGrid eGCards;
        private AuthGrid eGBills;
        private ObdavoToggleButton obdavoToggleButton3;
        private Separator separator7;
        private ObdavoGroupBox GrReports;
        private AuthGrid eGReports;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private HjStyledTreeView TvOptn;
        private ObdavoLabel obdavoLabel1;
        private HjStyledTreeView TvMnus;
        private ObdavoLabel obdavoLabel2;
        private ObdavoToggleButton obdavoToggleButton4;
        private Separator separator8;
        private ObdavoGroupBox GrPrices;
        private AuthGrid eGPrices;
        /// <summary>
        /// Label and AuthGrid for the points of sale, set beside the other grids.
        /// </summary>
        private ObdavoLabel LpPointsOfSales;
        private AuthGrid eGPOS;
        private ObdavoLabel obdavoLabel3;
        private ObdavoSplitContainer obdavoSplitContainer2;
        private ObdavoGroupBox GrManufactureBills;
        private AuthGrid eGOperationsBills;
        private ObdavoToggleButton obdavoToggleButton5;
        private Separator separator9;
    }
}
