// Declarations of Dalratra.Classes that the program uses and that were lost: small value holders, only the members the callers use.

using Dalratra;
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

namespace Dalratra.Classes
{
    /// <summary>
    /// Pairs a flag with a list of Strings5AndInt. The constructor sets nothing, so List stays null
    /// and BoolValue stays false until a caller assigns them.
    /// </summary>
    public class BoolAnd5StringsInt
    {
        /// <summary>
        /// A list must be assigned here before callers add to it or iterate it, or the access
        /// throws NullReferenceException.
        /// </summary>
        public System.Collections.Generic.List<Strings5AndInt> List;
        public bool BoolValue;

        public BoolAnd5StringsInt()
        {

        }
    }

    /// <summary>
    /// CalcCol is a struct, so every assignment or pass by value copies it, and changing a field of
    /// a copy leaves the original unchanged. A default CalcCol has three null column names and a
    /// Rate of 0.
    /// </summary>
    public struct CalcCol
    {
        public string BalanceCol;
        public string Necative;
        public string PosetiveCol;
        public double Rate;
    }

    /// <summary>
    /// Holds the parts of a connection. The constructor is empty, so WinAth and Restricted read
    /// false and the three strings stay null until set.
    /// </summary>
    public class ConnectionDetails
    {
        public bool WinAth;
        public string ServerName;
        public string UserName;
        public string Password;
        public bool Restricted;

        public ConnectionDetails()
        {

        }
    }

    /// <summary>
    /// There is no constructor of its own, so new DateLength() gives Count 0 and DateType
    /// default(DateType), the enum value 0.
    /// </summary>
    public class DateLength
    {
        public int Count;
        public DateType DateType;
    }

    /// <summary>
    /// All four numbers start at 0. The field source is the only one in lower case, and callers
    /// must write it that way.
    /// </summary>
    public class PrinterData
    {
        public int Size;
        public int Duplex;
        public int Orientation;
        public int source;

        public PrinterData()
        {

        }
    }

    /// <summary>
    /// This is a struct, so a default one has Date equal to DateTime.MinValue, Double 0 and Text
    /// null, and every assignment copies all three.
    /// </summary>
    public struct StringDateAndDouble
    {
        public System.DateTime Date;
        public double Double;
        public string Text;
    }

    /// <summary>
    /// Value2 is declared before Value1, but the order has no effect because callers reach each
    /// field by name. Number starts at 0 and Type at the ValueColType value 0.
    /// </summary>
    public class ThreeStringsAndType
    {
        public string Value2;
        public string Value1;
        public string Value3;
        public int Number;
        public ValueColType Type;

        public ThreeStringsAndType()
        {

        }
    }

    /// <summary>
    /// Four strings, each null until a caller sets it. The class has no constructor of its own.
    /// </summary>
    public class iTmcOl
    {
        public string Col;
        public string Item;
        public string Col2;
        public string Col3;
    }

}
