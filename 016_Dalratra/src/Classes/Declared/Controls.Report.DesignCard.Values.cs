// Declarations of Dalratra.Controls.Report.DesignCard that the program uses and that were lost: small value holders, only the members the callers use.

using Dalratra;
using Dalratra.Classes;
using Dalratra.Classes.Customize;
using Dalratra.Classes.Database;
using Dalratra.Classes.Devices;
using Dalratra.Classes.Methods;
using Dalratra.Classes.Program_Classes;
using Dalratra.Classes.Reporting;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Compares;
using Dalratra.Controls.Customize;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterData.RatedForms;
using Dalratra.Controls.EnterData.ViewData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.Events;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Grid.Cells;
using Dalratra.Controls.HandleReportException;
using Dalratra.Controls.NewSearchBox;
using Dalratra.Controls.Report.DesignCard.GridProperties;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Trees;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.ViewData.HjDayView;
using Dalratra.Controls.ViewData.ObdavoReportView;
using Dalratra.Controls.XtraControls.XtrCalculator;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.Base;
using Dalratra.Forms.BaseForms;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Assets;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.DataEntrySite;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.DataEntry.Manufacture;
using Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs;
using Dalratra.Forms.DataEntry.SP.Education;
using Dalratra.Forms.DataEntry.Service;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.POS3Components;
using Dalratra.Forms.DataEntry.Warehouses.POSItems;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.DataEntry.Warehouses.TouchPOS;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra.HTMLPrint;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.GlobalObjects;
using Dalratra.Helpers;

namespace Dalratra.Controls.Report.DesignCard
{
    /// <summary>
    /// Describes one column: its key, header text, width, format, font, alignment and value types.
    /// All fields are public and the constructor sets none, so a new instance has null strings,
    /// zero numbers, ValueCol false and the ValueColType value 0 in both type fields.
    /// </summary>
    public class eColInfo
    {
        public int ClWidth;
        public string ClKey;
        public string MainParamtrCol;
        public string ClFormat;
        /// <summary>
        /// ValueType and ValueType2 are independent fields of the same enum, so setting one leaves
        /// the other at its own value.
        /// </summary>
        public ValueColType ValueType;
        public string HeaderTxt;
        public string FunName;
        public string StringOption1;
        /// <summary>
        /// TextAlign is a plain int rather than an alignment enum, so any integer is accepted here.
        /// </summary>
        public int TextAlign;
        public bool ValueCol;
        /// <summary>
        /// RtlControl and ClFont hold references. Assigning one shares the same Control or Font
        /// object with whoever else holds it, so disposing that object elsewhere affects this
        /// column too.
        /// </summary>
        public System.Windows.Forms.Control RtlControl;
        public ValueColType ValueType2;
        public System.Drawing.Font ClFont;

        public eColInfo()
        {

        }
    }

}
