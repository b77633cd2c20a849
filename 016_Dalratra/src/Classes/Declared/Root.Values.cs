// Declarations of Dalratra that the program uses and that were lost: small value holders, only the members the callers use.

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
using Dalratra.Controls.Report.DesignCard;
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

namespace Dalratra
{
    /// <summary>
    /// A boolean paired with a number, built with the boolean only.
    /// </summary>
    public class BoolAndInt
    {
        public int Number;
        public bool Bool;

        public BoolAndInt(bool p0)
        {
            // Number is not set here, so it stays 0 until a caller assigns it.
            Bool = p0;
        }
    }

    /// <summary>A field of a report's field list (the list item FinalReport.AddField returns).</summary>
    public class ReportQueryColumn
    {
        /// <summary>
        /// The wrapper keeps a reference to the list item, so changes made through it show on that
        /// item in its ListView.
        /// </summary>
        public readonly System.Windows.Forms.ListViewItem Item;

        public ReportQueryColumn(System.Windows.Forms.ListViewItem Item)
        {
            this.Item = Item;
        }

        /// <summary>
        /// Lets code return or assign a ListViewItem where a ReportQueryColumn is expected; every
        /// conversion builds a new wrapper around the same item.
        /// </summary>
        public static implicit operator ReportQueryColumn(System.Windows.Forms.ListViewItem Item)
        {
            return new ReportQueryColumn(Item);
        }

        public string ToolTipText
        {
            // A null Item reads as empty text instead of throwing.
            get { return Item == null ? "" : Item.ToolTipText; }
            // With a null Item the write is dropped.
            set { if (Item != null) Item.ToolTipText = value; }
        }
    }

    /// <summary>
    /// A value type, so passing or storing it copies both fields; changing a copy leaves the
    /// original as it was.
    /// </summary>
    public struct StringAndDouble
    {
        public string Txt;
        public double Value;

        public StringAndDouble(string p0, double p1)
        {
            Txt = p0;
            Value = p1;
        }
    }

    /// <summary>
    /// A struct: edits made to a copy taken from a list or array do not reach the stored element
    /// unless it is written back.
    /// </summary>
    public struct ValueCol
    {
        public string ColName;
        public string ColText;
        public string MainColParameter;
        public string ColFunction;
        public ValueColType MyType;
        public string Fotmat;
        public System.Windows.Forms.Control RelatedParamter;
        public string Term;
        /// <summary>
        /// A second ValueColType alongside MyType; both start at the enum's zero value when not
        /// set.
        /// </summary>
        public ValueColType MyType2;

    }

    /// <summary>
    /// A large struct of per-column settings; a default instance has null strings, arrays and
    /// controls, false flags, zero numbers and DateTime's default value, and every assignment
    /// copies all fields.
    /// </summary>
    public struct XtrColInformations
    {
        public XtrColType ColType;
        public string StringParametr1;
        public bool IsNeeded;
        public ICardType CardType;
        public string StringParametr3;
        public string StringParametr2;
        public bool BoolParametr1;
        public System.Windows.Forms.Control EmptyValueControl;
        public string SourceNameInShowStatement;
        public string Term;
        public string StringParametr4;
        public string Parametrs;
        public string[] ListParametr1;
        public string RecalcCols;
        public bool BoolParametr2;
        public string StringParametr7;
        public double NumberParametr1;
        public object ObjectValue1;
        public string StringParametr5;
        public System.DateTime DateValue1;
        public string StringParametr9;
        public string ReplaceValue;
        public ICardType CardType2;
        public string StringParametr8;
        public string StringParametr6;
        public bool BoolParametr3;
        public bool ForceRecalc;
        public string ReplaceText;
        /// <summary>
        /// A byte, so it only holds 0 to 255.
        /// </summary>
        public byte IntValue1;
        public bool SearchFormAsTree;
        /// <summary>
        /// A float, unlike NumberParametr1, which is a double.
        /// </summary>
        public float NumberParametr2;
        public string AutoNewValue;

    }

}
