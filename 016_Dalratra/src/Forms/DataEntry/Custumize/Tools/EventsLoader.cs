/*
 * Fills a properties grid with the script events of the control selected in a designer, and writes
 * edited scripts back to that control. On a selection change, the event list is built from the
 * control's kind and the designer's form type. A 500 ms timer then redraws the grid from that
 * list, so quick successive selections cause only one redraw. Grid edits go straight into the
 * event table of the first selected control. The timer is stopped when the grid's form closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class EventsLoader : MultiChoicesPrepare
    {
        /// <summary>
        /// The form hosting the grid. While it is hidden, no refresh is scheduled, and closing it
        /// stops the timer.
        /// </summary>
        private XtrForm pFrm;
        /// <summary>
        /// Events last built for the selection. The tick reads this field, so a newer selection
        /// made before the tick replaces what gets drawn.
        /// </summary>
        private List<DataFormEvent> Es;
        private Control CurControl;
        /// <summary>
        /// Stays null until LoadTmr first needs it, which is why the close handler checks for null.
        /// </summary>
        private Timer TmrWork;

        public EventsLoader(PropetiesGrid Grd, ControlDesignTools Dns)
        {
            Tv = Grd;
            CnD = Dns;
            // FindForm returns null when the grid is not on a form, and the cast fails for a
            // non-XtrForm host, so the grid must already sit on an XtrForm.
            pFrm = (XtrForm)Tv.FindForm();
            pFrm.FormClosed += pFrm_FormClosed;
            PrepareMe();
            ValueChanged += EventsGridControler_ValueChanged;
            SelectionChanged += EventsGridControler_SelectionChanged;
        }

        private void pFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (TmrWork != null) TmrWork.Stop();
        }

        private void EventsGridControler_SelectionChanged(List<Control> Crs)
        {
            if (Crs.Count > 0)
            {
                // The same control selected again leaves the grid as it is. An empty selection
                // leaves it as it is too.
                if (Crs[0] == CurControl) return;
            }
            else return;
            // When several controls are selected, only the first one is listed.
            Es = LoadEvents(Crs[0]);
            LoadTmr();
        }

        private void LoadTmr()
        {
            // While the form is hidden, Es is still replaced but the grid keeps its older rows
            // until a later selection happens while the form is visible.
            if (!pFrm.Visible) return;
            if (TmrWork == null)
            {
                TmrWork = new Timer { Interval = 500 };
                TmrWork.Tick += TmrWork_Tick;
            }
            // Stopping before starting restarts the 500 ms count. With selections 200 ms apart,
            // the redraw keeps being pushed back and only the last list is drawn.
            TmrWork.Stop();
            TmrWork.Start();
        }

        private void TmrWork_Tick(object sender, System.EventArgs e)
        {
            // Stopped first so that each scheduled refresh runs exactly once.
            TmrWork.Stop();
            ClearRows();
            foreach (var evnt in Es)
            {
                var groupIndex = 0;
                // The row name is the enum text. ValueChanged turns it back into an event through
                // StringToEvent, so that name must round-trip.
                var rw = AddRow(groupIndex, evnt.EventType.ToString(), GetEventTerm(evnt.EventType.ToString()), OptionType.Script, evnt.Statement);
               rw.Cells["Message"].Value = evnt.Message;
                rw.Cells["MessageType"].Value = evnt.MessageType;
            }
        }
        /// <summary>
        /// Each known event name is looked up under the identical term key. Any other name gets an
        /// empty caption.
        /// </summary>
        private string GetEventTerm(string Trm)
        {
            switch (Trm)
            {
                case "OnFirstDrawing":
                    return Translator.Term("OnFirstDrawing");
                case "OnFirstLoading":
                    return Translator.Term("OnFirstLoading");
                case "BeforeDataEntry":
                    return Translator.Term("BeforeDataEntry");
                case "AfterDataEntry":
                    return Translator.Term("AfterDataEntry");
                case "OnBreakingDataEntry":
                    return Translator.Term("OnBreakingDataEntry");
                case "OnLoad":
                    return Translator.Term("OnLoad");
                case "ChangingStatus":
                    return Translator.Term("ChangingStatus");
                case "StatusChanged":
                    return Translator.Term("StatusChanged");
                case "OnControlStateChanging":
                    return Translator.Term("OnControlStateChanging");
                case "OnControlStateChanged":
                    return Translator.Term("OnControlStateChanged");
                default:
                    return "";
            }
        }
        private void EventsGridControler_ValueChanged(ValueChangedEventArg e)
        {
            // Treats the first selected control as a FormDataEntryXtra. It reads the entry, sets
            // its Statement, and stores it back under the same key. Message and MessageType are
            // not written here.
            var evnt = ((FormDataEntryXtra)CnD.SelectedControls[0]).MyEvents[SpFun.StringToEvent(e.Name)];
            evnt.Statement = SpFun.CString(e.Value);
            ((FormDataEntryXtra)CnD.SelectedControls[0]).MyEvents[SpFun.StringToEvent(e.Name)] = evnt;
        }

        private void AddEventToList(ref List<DataFormEvent> Rt, EventType Evnt, DataForm Frm)
        {
            // Copies the Statement, Message and MessageType of the form's entry for that event
            // into a new item at the end of the list.
            Rt.Add(new DataFormEvent(Evnt, Frm.MyEvents[Evnt].Statement,Frm.MyEvents[Evnt].Message,Frm.MyEvents[Evnt].MessageType));
        }

        private void AddEventToList(ref List<DataFormEvent> Rt, EventType Evnt, DialogWindowDesigner Frm)
        {
            Rt.Add(new DataFormEvent(Evnt, Frm.MyEvents[Evnt].Statement, Frm.MyEvents[Evnt].Message, Frm.MyEvents[Evnt].MessageType));
        }

        /// <summary>
        /// Forms get five common events in a fixed order, plus extras chosen by the designer's form
        /// type.
        /// </summary>
        private List<DataFormEvent> LoadEvents(Control Cr)
        {
            var Rt = new List<DataFormEvent>();
            // Only the immediate base type is checked, so a control deriving from
            // FormDataEntryXtra through an extra level falls through to the
            // DialogWindowDesigner test.
            var TpCl = Cr.GetType().BaseType;
            if (TpCl.Name == "FormDataEntryXtra")
            {
                AddEventToList(ref Rt, EventType.OnFirstLoading, (DataForm)Cr);
                AddEventToList(ref Rt, EventType.OnLoad, (DataForm)Cr);
                AddEventToList(ref Rt, EventType.BeforeDataEntry, (DataForm)Cr);
                AddEventToList(ref Rt, EventType.AfterDataEntry, (DataForm)Cr);
                AddEventToList(ref Rt, EventType.OnBreakingDataEntry, (DataForm)Cr);
                // With no form type, or a name not listed below, only the five common events
                // appear. For example, FrmMultiTableDialog yields six rows: the five plus
                // ChangingStatus.
                if (CnD.FormType != null)
                {
                    switch (CnD.FormType.Name)
                    {
                        case "FrmTableDialog":
                        case "DialogMonoTable":
                        case "FrmMonoTableOneReturn":
                            AddEventToList(ref Rt, EventType.ChangingStatus, (DataForm)Cr);
                            AddEventToList(ref Rt, EventType.StatusChanged, (DataForm)Cr);
                            break;
                        case "FrmMultiTableDialog":
                            AddEventToList(ref Rt, EventType.ChangingStatus, (DataForm)Cr);
                            break;
                        case "Frm_SearchTableDalratra":
                            AddEventToList(ref Rt, EventType.StatusChanged, (DataForm)Cr);
                            AddEventToList(ref Rt, EventType.OnControlStateChanging, (DataForm)Cr);
                            AddEventToList(ref Rt, EventType.OnControlStateChanged, (DataForm)Cr);
                            break;
                    }
                }
            }
            else if (Cr is DialogWindowDesigner)
            {
                // Dialog designers get only OnFirstDrawing. Any other control yields an empty
                // list, which leaves the grid blank on the next tick.
                AddEventToList(ref Rt, EventType.OnFirstDrawing, (DialogWindowDesigner)Cr);
            }
            return Rt;
        }

        /// <summary>
        /// Returns a new empty list whatever control is passed.
        /// </summary>
        private List<TowStringsValue> LoadEvents(FormDataEntryXtra Cr)
        {
            var Rt = new List<TowStringsValue>();
            var TpCl = Cr.GetType().BaseType;
            return Rt;
        }
    }
}
