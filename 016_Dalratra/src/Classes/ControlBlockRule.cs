/*
 * Holds the display and editing rules for one named form control: hiding, locking, required state,
 * disallowed duplicates, caption, filter hiding and sorting, plus optional string conditions. The
 * simple constructor sets every condition string to empty and ActiveLockColor to false, while the
 * full constructor takes them as arguments. Being a struct, it is copied on assignment, but a
 * RelatedItems list, once assigned, is shared by reference between copies.
 */
namespace Dalratra.Classes
{
    public struct ControlBlockRule
    {
        public string Name, Function, LockCondition, RowLockCondition, Caption, DataValidation, RelatedKey;
        public bool Hide, Lock, Needed, DisallowDoublicate, IsChildControl, HideFilters, ActiveLockColor, UnSortable;
        /// <summary>
        /// Neither constructor sets Control, RelatedItems, RelatedKey or IsChildControl from
        /// arguments, so they keep null, empty or false until assigned afterwards.
        /// </summary>
        public System.Windows.Forms.Control Control;
        public System.Collections.Generic.List<string> RelatedItems;
        /// <summary>
        /// Конструктор с простыми условиями
        /// </summary>
        public ControlBlockRule(string _Name, bool _Hide, bool _Lock, bool _Needed, bool _DisallowDoublicate, string _Caption,bool _hideFilters,bool _unSortable)
        {
            Name = _Name;
            Hide = _Hide;
            Lock = _Lock;
            Needed = _Needed;
            DisallowDoublicate = _DisallowDoublicate;
            Caption = _Caption;
            // Unused conditions are empty strings here, not null.
            Function = "";
            LockCondition = "";
            RowLockCondition = "";
            DataValidation = "";
            Control = null;
            RelatedItems = null;
            RelatedKey = "";
            IsChildControl = false;
            HideFilters = _hideFilters;
            ActiveLockColor = false;
            UnSortable = _unSortable;
        }
        /// <summary>
        /// Конструктор со сложными условиями
        /// </summary>
        public ControlBlockRule(string _Name, bool _Hide, bool _Lock, bool _Needed, string _function, string _lockCondition,string _rowLockCondotion, string _dataValidation, bool _DisallowDoublicate, string _Caption, bool _hideFilters,bool _activeLockColor,bool _unSortable)
        {
            Name = _Name;
            Hide = _Hide;
            Lock = _Lock;
            Needed = _Needed;
            DisallowDoublicate = _DisallowDoublicate;
            Caption = _Caption;
            Function = _function;
            LockCondition = _lockCondition;
            RowLockCondition = _rowLockCondotion;
            DataValidation = _dataValidation;
            Control = null;
            RelatedItems = null;
            RelatedKey = "";
            IsChildControl = false;
            HideFilters = _hideFilters;
            ActiveLockColor = _activeLockColor;
            UnSortable = _unSortable;
        }
    }
}
