/*
 * Describes one field of an import mapping as a mutable value type that holds the field's
 * identity, display name, position, requirement flags and lookup settings. Each of the four
 * constructors sets every field, with defaults of text value type, not required, no lookup type,
 * index 0 and empty key and lookup id. All but the last derive the display name from the term by
 * removing asterisks. Clone builds a new value through the two-argument constructor and then
 * copies the remaining fields, so the copy keeps the source's FieldName rather than deriving it
 * again.
 */
using System;
using Dalratra.Forms.DataEntry;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes.Database
{
    public struct ImportFieldType
    {
        public int FieldID;
        public int FieldIndex;
        public string FieldName;
        public string FieldKey;
        public string FieldTerm;
        public bool IsNeeded;
        public int OrNeedField;
        public ValueType ValueType;
        public ICardType SearshType;
        public string SearshMainID;

        /// <summary>
        /// Copies member by member, so a field added to the struct must also be copied here;
        /// otherwise the copy keeps the constructor's default for it.
        /// </summary>
        public ImportFieldType Clone()
        {
            ImportFieldType _returned = new ImportFieldType(FieldID, FieldTerm);
            _returned.FieldName = FieldName;
            _returned.IsNeeded = IsNeeded;
            _returned.OrNeedField = OrNeedField;
            _returned.ValueType = this.ValueType;
            _returned.SearshType = SearshType;
            _returned.SearshMainID = SearshMainID;
            _returned.FieldIndex = FieldIndex;
            _returned.FieldKey = FieldKey;
            return _returned;
        }

        public ImportFieldType(int _fieldID, string _fieldTerm)
        {
            FieldID = _fieldID;
            FieldTerm = _fieldTerm;
            // For example, the term "Name*" gives the FieldName "Name". A null term throws here,
            // and the same holds for the next two constructors.
            FieldName = _fieldTerm.Replace("*", "");
            ValueType = ValueType.Text;
            IsNeeded = false;
            OrNeedField = 0;
            SearshType = ICardType.None;
            SearshMainID = "";
            FieldIndex = 0;
            FieldKey = "";
        }
        /// <summary>
        /// Same defaults as the two-argument constructor, except that the required flag and
        /// OrNeedField come from the caller.
        /// </summary>
        public ImportFieldType(int _fieldID, string _fieldTerm, bool _isneeded, int _orneedField)
        {
            FieldID = _fieldID;
            FieldTerm = _fieldTerm;
            FieldName = _fieldTerm.Replace("*", "");
            ValueType = ValueType.Text;
            IsNeeded = _isneeded;
            OrNeedField = _orneedField;
            SearshType = ICardType.None;
            SearshMainID = "";
            FieldIndex = 0;
            FieldKey = "";
        }
        public ImportFieldType(int _fieldID, string _fieldTerm, ValueType _valueType)
        {
            FieldID = _fieldID;
            FieldName = _fieldTerm.Replace("*", "");
            FieldTerm = _fieldTerm;
            ValueType = _valueType;
            IsNeeded = false;
            OrNeedField = 0;
            SearshType = ICardType.None;
            SearshMainID = "";
            FieldIndex = 0;
            FieldKey = "";
        }
        /// <summary>
        /// FieldName is used exactly as given, without removing asterisks, so the name and the term
        /// can differ freely.
        /// </summary>
        public ImportFieldType(int _fieldID, string _fieldName, string _fieldTerm, ValueType _valueType)
        {
            FieldID = _fieldID;
            FieldName = _fieldName;
            FieldTerm = _fieldTerm;
            ValueType = _valueType;
            IsNeeded = false;
            OrNeedField = 0;
            SearshType = ICardType.None;
            SearshMainID = "";
            FieldIndex = 0;
            FieldKey = "";
        }
    }
}
