/*
 * Holds four values that identify a record for event history: a card type plus key, guide and type
 * strings. The constructor only copies its arguments into the public fields, with no checks or
 * defaults.
 */
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.DataEntryTools
{
    public struct EventHistoryInfo
    {
        public ICardType CardType;
        public string RecordKey;
        public string RecordGuide;
        public string RecordType;
        /// <summary>
        /// سازناده 
        /// برای سیستم آرشیو الکترونیکی
        /// </summary>
        /// <param name="_cardType"></param>
        /// <param name="_recordKey"></param>
        /// <param name="_recordGuide"></param>
        /// <param name="_recordType"></param>
        public EventHistoryInfo(ICardType _cardType,string _recordKey, string _recordGuide,string _recordType)
        {
            CardType = _cardType ;
            RecordKey = _recordKey  ;
            RecordGuide = _recordGuide ;
            RecordType = _recordType   ;
        }
    }
}
