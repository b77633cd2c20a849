using Elegant.Ui;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Control = System.Windows.Forms.Control;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Classes {
    /// <summary>
    /// کلاس مشخصات ردیف در حال ویرایش و روندهای جنبی آن
    /// </summary>
    public class RowSaveInfo : List<Forms.DataEntry.Warehouses.RelatedTools.SerialDetails> {
        /// <summary>
        /// در صورت رخداد پیشفاکتور درست می‌شود
        /// </summary>
        public bool IsOffer = false;
        /// <summary>
        /// در صورت رخداد پیشفاکتور شامل بندها را درج می‌کند
        /// </summary>
        public Forms.DataEntry.Warehouses.OfferCardClass OfferOfCurrentRow;
        public List<Forms.DataEntry.Warehouses.ItemInfo> RelatedRowsInOffer;
        public void SetRelatedRowsInOffer(List<Forms.DataEntry.Warehouses.ItemInfo> Lst) {
            RelatedRowsInOffer = Lst;
        }
    }

    /// <summary>
    /// کلاس رخدادهای فرم ثبت
    /// </summary>
    public class EventDetails : List<DataFormEvent> {
        /// <summary>
        /// رخداد را بر اساس نام‌های فرم یا شماره آن پیدا می‌کند
        /// </summary>
        /// <param name="Evnt">شماره یا نام رخداد</param>
        public DataFormEvent this[EventType Evnt] {
            // Lookup by type returns the first match; a type with no entry yields a fresh empty
            // event (empty statement and message, message type 0) that is not added to the list,
            // so reads never grow it.
            get {
                foreach (var ev in this) {
                    if (ev.EventType == Evnt) return ev;
                }
                return new DataFormEvent(Evnt, "", "", 0);
            }
            // Setting keeps at most one entry per type: an existing entry is replaced in place,
            // otherwise a copy is appended. Only the value's statement, message and message type
            // are copied; its own event type is ignored in favour of the index.
            set {
                for (int j = 0; j < Count; j++) {
                    if (this[j].EventType == Evnt) {
                        this[j] = new DataFormEvent(Evnt, value.Statement, value.Message, value.MessageType);
                        return;
                    }
                }
                Add(new DataFormEvent(Evnt, value.Statement, value.Message, value.MessageType));
            }
        }
        /// <summary>
        /// Names are turned into an event type first, so lookup by name and by type reach the same
        /// entry.
        /// </summary>
        public DataFormEvent this[string Evnt] {
            get {
                return this[SpFun.StringToEvent(Evnt)];
            }
            set {
                this[SpFun.StringToEvent(Evnt)] = value;
            }
        }
    }

    public class DesignMainValue {
        public List<Control> Controls;
        public string Name;
        public int CardType = 0;
        public string TextValue01;
        public string TextValue02;

        public DesignMainValue(string CardName, int ForCardType, string Txt01, List<Control> Items) {
            Controls = Items;
            // Both text values start out equal to the one given text.
            TextValue01 = TextValue02 = Txt01;
            Name = CardName;
            CardType = ForCardType;
        }
        /// <summary>
        /// This overload leaves the card type at 0 and the name empty.
        /// </summary>
        public DesignMainValue(string Txt01, List<Control> Items) {
            Controls = Items;
            TextValue01 = TextValue02 = Txt01;
            Name = "";
        }
    }
    /// <summary>
    /// کلاس ویژه نوشتن اطلاعات مربوط به اجزای فرم در اسمبلی
    /// </summary>
    public class FormRelatedObject {
        public List<RelatedObject> Items;

        public FormRelatedObject() {
            Items = new List<RelatedObject>();
        }
    }
}
