namespace Dalratra
{
    /// <summary>The moments of a data screen at which a designed screen runs its own statement.</summary>
    public enum EventType
    {
        None,
        OnFirstLoading,
        OnLoad,
        OnFirstDrawing,
        BeforeDataEntry,
        AfterDataEntry,
        OnBreakingDataEntry,
        BeforeSave,
        Insert,
        AfterInsert,
        Updating,
        Updated,
        AfterUpdate,
        Deleting,
        BeforeDelete,
        AfterAccept,
        ChangingStatus,
        StatusChanged,
        OnControlStateChanging,
        OnControlStateChanged,
        RelatedToAnotherTableBeforeSelect,
        RelatedToAnotherTableWillUseRelatedObject
    }
}

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>A statement a designed screen runs at one of its events, with the message it shows.</summary>
    public class DataFormEvent
    {
        public EventType EventType;
        public string Statement;
        public string Message;
        public int MessageType;

        public DataFormEvent(EventType Evnt, string Stm, string Msg, int MsgType)
        {
            EventType = Evnt;
            Statement = Stm ?? "";
            Message = Msg ?? "";
            MessageType = MsgType;
        }
    }
}
