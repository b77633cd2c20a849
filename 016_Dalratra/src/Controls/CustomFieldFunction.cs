/*
 * Holds, as a value type, a field name, build event, field text, message query and integer message
 * type, each set unchanged by the constructor.
 */
namespace Dalratra.Controls
{
    public struct CustomFieldFunction
    {
        public string FieldName, BuildEvent, FieldText, MessageQuery;
        public int MessageType;
        public CustomFieldFunction(string _fieldName, string _buildEvent, string _fieldText, string _messageQuery, int _messageType)
        {
            FieldName = _fieldName;
            BuildEvent = _buildEvent;
            FieldText = _fieldText;
            MessageQuery = _messageQuery;
            MessageType = _messageType;
        }
    }
}
