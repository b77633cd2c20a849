namespace Dalratra
{
    /// <summary>An event whose handlers may set the flag (e.g. to stop an insert).</summary>
    public delegate void BooleanEventHandler(object sender, BooleanEventArgs e);

    /// <summary>An event that passes a number and a text.</summary>
    public delegate void IntAndStringEventHandler(IntAndStringEventArgs e);

    /// <summary>An event whose handlers fill in a text and say whether it was given.</summary>
    public delegate void StringAndBoolEventHandler(ref StaticClasses.StringAndBool e);

    /// <summary>A row of a grid is concerned.</summary>
    public delegate void yRowEventHandler(int Rw);

    /// <summary>An event that passes a text (a script, a message).</summary>
    public delegate void StringEventHandler(string Txt);
}

namespace Dalratra.Classes
{
    /// <summary>A finger was read by the fingerprint reader.</summary>
    public delegate void mFingerEventHandler(mFingerEventArgs Fngr);
}

namespace Dalratra.Classes.Devices
{
    /// <summary>The iris camera took a picture.</summary>
    public delegate void PictureEventHandler(System.Drawing.Image Pc, long IrID);
}

namespace Dalratra.Controls.Customize
{
    /// <summary>A group box was added to the tab control.</summary>
    public delegate void GroupAddedEventHandler(Dalratra.Controls.Ribbon.ObdavoGroupBox sender);

    /// <summary>A tab button of the tab control was chosen.</summary>
    public delegate void TabEventHandler(SpToggleButton Cr);

    /// <summary>A see-through control is being painted in the given rectangle.</summary>
    public delegate void PainControlEventHandler(System.Drawing.Graphics G, System.Drawing.Rectangle Rc);

    /// <summary>The controls chosen in the designer changed.</summary>
    public delegate void ControlEventHandler(System.Collections.Generic.List<System.Windows.Forms.Control> SelectedControls);
}

namespace Dalratra.Controls.ElnoRa
{
    /// <summary>The button is being painted.</summary>
    public delegate void SpPaintEventHandler(System.Drawing.Graphics G);
}

namespace Dalratra.Forms.Inherits
{
    /// <summary>The report's options are about to be loaded from the table.</summary>
    public delegate void BeforeOptionsLoadHandler(System.Data.DataTable Dt);
}

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>A property of a designed control was set.</summary>
    public delegate void ControlStringObjectEventHandler(System.Windows.Forms.Control Cr, string Prp, object Vlu);

    public delegate void ValueChangedEventHandler(ValueChangedEventArg e);

    public delegate void SelectionChangedEventHandler(System.Collections.Generic.List<System.Windows.Forms.Control> Crs);

    public delegate void DrawComplatedEventHandler(DrawComplatedEventArgs e);
}

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    /// <summary>A page of the HTML print is being filled; the handler sets Value when another page is needed.</summary>
    public delegate void HTMLPrintEventHandler(Dalratra.Classes.SpHtmlElement CurrentPage, BooleanEventArgs e);
}

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    /// <summary>The grid's table was loaded.</summary>
    public delegate void TableDataLoadedEventHandler(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, System.Data.DataTable Dt);
}

namespace Dalratra.Controls.EnterDataXtra
{
    public delegate void FindEventHandler(Dalratra.Classes.ValuesCollection l);

    public delegate void BeforeChangeClickEventHandler(System.Collections.Generic.List<Dalratra.Controls.CustomFieldFunction> Prmt);

    /// <summary>The search results are about to be accepted; the handler may cancel and give other values.</summary>
    public delegate void SearchEventsHandler(SearchEventsArgs e);
}

namespace Dalratra.Controls.EnterData
{
    public delegate void RowDateChangedEventHandler(object sender, RowDateChangedEventArgs e);
}

namespace Dalratra.Controls.ViewData.HjDayView
{
    public delegate void ResolveAppointmentsEventHandler(object sender, ResolveAppointmentsEventArgs args);
}


namespace Dalratra.Controls.Forms.FormRelatedControls
{
    /// <summary>The phone line reported a caller.</summary>
    public delegate void CallRecivedEventHandler(PhoneInfoEventArg CallInfo);
}

namespace Dalratra.Controls.Report.TimeSchedule
{
    public delegate void ScCellEventHandler(ScCell Cell);
}

namespace Dalratra.Forms.DataEntry.Service.Components
{
    public delegate void ServiceEventHandler(ServiceControl Sv);

    public delegate void PlanEventHandler(string Sndr, Elegant.Ui.Button Btn, PlanAdjusted e);

    /// <summary>The plan selector asks for the plans to show.</summary>
    public delegate void PlaneSelectorEventHandler(out Dalratra.Classes.yDataTable CurrentData);
}

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    /// <summary>A bill tile was added to a split table.</summary>
    public delegate void ExtraSplitTableEventHandler(ExtraSplitTable Cr);
}

namespace Dalratra.Classes.Methods
{
    /// <summary>Kinds of answer of the activation server.</summary>
    public enum lpResponeType
    {
        LogIn = 1
    }

    /// <summary>The activation server answered a command.</summary>
    public delegate void lpServerResponeHandler(lpResponeType tp, string rsp);
}
