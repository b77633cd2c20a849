/*
 * Shows a dialog where a card is picked from a list of buttons, its currency is looked up, and an
 * amount is typed. ShowMe opens the dialog and returns a collection that the Accepted handler
 * fills. Each data control's value is stored under its SaveInField name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    public partial class FrmSelectCredit : FormOKCancel
    {
        FormExtraEvents Evnts;
        StringAndObjectCollection Rt;

        public FrmSelectCredit()
        {
            Rt = null;
            InitializeComponent();
            // Automatic button placement is off, so the close button is moved 50 pixels left and
            // 10 up, and accept is placed 10 pixels to its right on the same row.
            AutoSetButtons = false;
            BtAccept.Font = BtClose.Font = new Font(Font.Name, 14);
            BtAccept.Size = BtClose.Size = new Size(120, 49);
            BtClose.Location = new Point(BtClose.Left - 50, BtClose.Top - 10);
            BtAccept.Location = new Point(BtClose.Left + BtClose.Width + 10, BtClose.Top);
            // Buttons span the group's width less 2 (for example 188 for the 190-wide group), so
            // each card button fills one row of the scrolling group.
            GrCards.DefaultButtonSize = new Size(GrCards.Width-2, 75);
            Evnts = new FormExtraEvents(this);
            Evnts.AffectCurrentChanged();
            // Whenever the current control changes, focus is sent back to the amount field.
            Evnts.CurrentControlChanged += delegate 
            {
                NmbValue.Select();
            };
        }

        public StringAndObjectCollection ShowMe()
        {
            Rt = new StringAndObjectCollection();
            // Rt is a fresh, empty collection for each call and holds only what
            // FrmSelectCredit_Accepted writes into it.
            ShowMeAsDialog();
            return Rt;
        }

        private void FrmSelectCredit_Accepted(object sender, CancelEventArgs e)
        {
            // Fixed entries are written first. Then each top-level data control with a non-null
            // value adds that value under its SaveInField key, such as CreditCard, Currency and
            // Value here.
            Rt["IsValueOk"] = true; 
            Rt["TypePay"] = 3;
            

            foreach (Control cnt in Controls)
            {
                object o = null;
                string save = "";
                if (cnt is XtrDataNumber) {o=((XtrDataNumber)cnt).Value; save = ((XtrDataNumber)cnt).SaveInField;}
                else if (cnt is XtrSearchData){o=((XtrSearchData)cnt).Value;save= ((XtrSearchData)cnt).SaveInField;}
                else if (cnt is XtrDataCombo){o=((XtrDataCombo)cnt).Value;save= ((XtrDataCombo)cnt).SaveInField;}
                if (o != null) Rt[save] = o;
            }
            
        }

        private void FrmSelectCredit_FormLoaded(object sender, EventArgs e)
        {
            TBReader Rd = SpFun.GetTBReader("Select * From Cards Where cState=32 and cType=2", DataAccessingType.UserConnection);
            // One button is added per row returned by the query, with cCaption as its text and cID
            // passed alongside it.
            while (Rd.Read()) 
            GrCards.AddButton(Rd.GetString("cCaption"), Rd.GetString("cID"), Color.Empty).Click += FrmSelectCredit_Click;
        }

        void FrmSelectCredit_Click(object sender, EventArgs e)
        {
            // The clicked button's Name is copied into the card search field.
            SrhCreditCard.Value = ((Control)sender).Name;
        }

        private void SrhCreditCard_ValueChanged(object sender, EventArgs e)
        {
            long cardId;
            // An empty or non-numeric card value clears the currency. Otherwise a card value of
            // "17" parses to 17, the query uses ccCard=17, and its ccCurrency fills the currency
            // field.
            if (SpFun.NoText(SrhCreditCard.Value)) SrhCurrency.Value = "";
            else if (!long.TryParse(Convert.ToString(SrhCreditCard.Value), out cardId)) SrhCurrency.Value = "";
            else SrhCurrency.Value = SpFun.GetString("Select ccCurrency From CardsCurrencys Where ccCard=" + cardId + "", DataAccessingType.UserConnection);
        }
    }
}
