using System;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>
    /// Design-time find box that stores lookup settings for a data-entry screen; every string field
    /// starts empty rather than null.
    /// </summary>
    public class DesignFindBox : DesignTextBox
    {
        /// <summary>
        /// نوع الشاشة المراد البحث لها
        /// </summary>
        public ICardType SearchFor;
        /// <summary>
        /// تحديد مصدر البيانات المراد البحث منها في حالة البحث في مجموعة من الملفات
        /// </summary>
        private string _searchSource;
        public string SearchSource
        {
            get
            {
                return _searchSource;
            }
            set
            {
                // Whitespace is trimmed before the length check, so padded input still counts only
                // its visible characters.
                string val = SpFun.CString(value).Trim();
                // A value longer than 25 characters after trimming is silently ignored, so the
                // previous source is kept.
                if (val.Length > 25)
                {
                    return;
                }
                _searchSource = val;
            }
        }
        public string MainID;
        public string MainID2;
        public string MainID3;
        /// <summary>
        /// شرط البحث
        /// </summary>
        public string Condition;
        public byte ControlType;

        public DesignFindBox()
        {
            SearchFor = ICardType.None;
            MainID = "";
            MainID2 = "";
            MainID3 = "";
            Condition = "";
            ControlType = 0;
            _searchSource = "";
        }
    }
}
