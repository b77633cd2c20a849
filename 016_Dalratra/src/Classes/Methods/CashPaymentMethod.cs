/*
 * Blocks saving a bill whose selected cash box takes payment by card device (Pay_Method 1) until
 * that device confirms the payment. The constructor subscribes to the form's BeforeDataSave event,
 * and the handler calls DataReadyToSave. DataReadyToSave reads the net total, looks up the cash
 * box row by the search control's value, and builds an encoded value from the device fields
 * through a web link and database functions. It then asks for a second password and a payment
 * code, and sends each through a web call and dbo.Direct_Deform. Any refused prompt, empty reply
 * or mismatch returns false, which cancels the save.
 */
using System;
using System.ComponentModel;
using StaticClasses;

namespace Dalratra.Classes.Methods
{
    public class CashPaymentMethod
    {
        Forms.InheritsXtra.DataForm Frm;
        Controls.EnterDataXtra.XtrSearchData Cr = null;
        /// <summary>
        /// Set the first time GetNetValue finds a FrmBill, and null otherwise.
        /// </summary>
        Controls.EnterDataXtra.XtrDataNumber NmbNetCr = null;
        public CashPaymentMethod(Forms.InheritsXtra.DataForm _frm, Controls.EnterDataXtra.XtrSearchData _cr)
        {
            Frm = _frm;
            Cr = _cr;
            Frm.BeforeDataSave += Frm_BeforeDataSave;
        }
        /// <summary>
        /// Cancel is only set when no earlier handler has already cancelled, so an earlier cancel
        /// is never undone.
        /// </summary>
        void Frm_BeforeDataSave(object sender, CancelEventArgs e)
        {
            if (!e.Cancel) e.Cancel = !DataReadyToSave();
        }

        /// <summary>
        /// Forms other than FrmBill give 0.0, which DataReadyToSave then rejects as a zero net
        /// value; the lookup is retried on each call while the field is null.
        /// </summary>
        double GetNetValue()
        {
            if (NmbNetCr == null)
            {
                if (Frm is Forms.DataEntry.Warehouses.FrmBill)
                    NmbNetCr = ((Forms.DataEntry.Warehouses.FrmBill)Frm).NmbNetTotal;
            }

            return (NmbNetCr == null)?0.0:NmbNetCr.Value;
        }

        /// <summary>
        /// Turns six percent-escapes back into characters. %25 is replaced after %26, %3D, %3F and
        /// %23, so "%2526" becomes "%26" and not "&amp;".
        /// </summary>
        string NetForSend(object iURL)
        {
            string SelURL = SpFun.CString(iURL);

            SelURL = SelURL.Replace("%26", "&");
            SelURL = SelURL.Replace("%3D", "=");
            SelURL = SelURL.Replace("%3F", "?");
            SelURL = SelURL.Replace("%23", "#");
            SelURL = SelURL.Replace("%25", "%");             
            SelURL = SelURL.Replace("%2F", "/");

            return SelURL;
        }

        /// <summary>
        /// Lets a value into the SQL text only when it is non-empty and made of letters or digits;
        /// anything else becomes the literal NULL, e.g. "ab-1" gives NULL.
        /// </summary>
        private static string SqlToken(string value)
        {
            if (string.IsNullOrEmpty(value)) return "NULL";
            foreach (char c in value)
                if (!char.IsLetterOrDigit(c)) return "NULL";
            return value;
        }

        /// <summary>
        /// Returns true, allowing the save, when no cash box is chosen, its row is not found, or
        /// its Pay_Method is not 1.
        /// </summary>
        public bool DataReadyToSave()
        {
            if (Cr.IsEmpty) return true;
            string StrResult = "";

            double NetValue = GetNetValue();

            // Totals under 0.5 are rejected; they would format as "0" in the whole-number value
            // sent below.
            if (NetValue < 0.5)
            {
                SpFun.MsgBox("ارزش خالص صفر است ...");
                return false;
            }

            TBReader TB = SpFun.GetTBReader("Select Pay_Method from Cash where CashCode=" + Cr.Value + ";");
            if (!TB.Read()) return true;
            int Pay_Method = TB.GetInt("Pay_Method");


            if (Pay_Method!=1) return true;

            // The same row is read again for the device fields; a missing row or any blank field
            // stops the save.
            TB = SpFun.GetTBReader("Select devId,devKey,devCode from Cash where CashCode=" + Cr.Value + ";");
            if (!TB.Read())
            {
                SpFun.MsgBox("این تعریف صندوق ببرای استفاده از این امکان مستعد نمی باشد ...");
                return false;
            }

            if (SpFun.NoText(TB["devId"]) ||
                SpFun.NoText(TB["devKey"]) ||
                SpFun.NoText(TB["devCode"])
                )
            {
                SpFun.MsgBox("این تعریف صندوق ببرای استفاده از این امکان مستعد نمی باشد ...");
                return false;
            }

            Forms.DataEntry.Tools.RelatedForm.EnterNumber enI = new Forms.DataEntry.Tools.RelatedForm.EnterNumber();
            enI.Text = "رمز مرحله دوم دستگاه پوز";
            enI.Word = "رمز مرحله دوم دستگاه پوز";

            StringAndBool sb = enI.ShowMe();
            // Cancelling the password prompt cancels the save.
            if (!sb.BoolValue) return false;
            string passw = sb.StringValue;

            // The web reply has "00" collapsed to "0" before SqlToken. Replace makes one pass, so
            // "000" becomes "00".
            string LocEnCode = SpFun.GetString("SELECT dbo.EnValue(" +
                           SqlToken(WebAppTools.ExecuteWebLink("http://Reports.Ixmetec.example/Xtra/IntTools/PayTools/GetEncodedData.php?devId=" +
                                                                 SpFun.CString(TB["devId"]) + "&devKey=" +
                                                                 NetForSend(TB["devKey"]) + "&devCode=" +
                                                                 NetForSend(TB["devCode"]), false).Replace("00", "0")) +
                          ")"
                          , DataAccessingType.Text);

            if (SpFun.NoText(LocEnCode))
            {
                SpFun.MsgBox("این تعریف صندوق ببرای استفاده از این امکان مستعد نمی باشد ...");
                return false;
            }
            // A password without a leading "*" loses its leading zeros and gains the "*", e.g.
            // "0042" becomes "*42" and "000" becomes "*".
            if (!passw.StartsWith("*"))
            {
                while (passw.StartsWith("0"))
                    passw = passw.Substring(1);

                passw = "*" + passw;
            }

            string LocEnPass = LocEnCode;
            // Both rounds below use the same NewGuide, taken from the form's CurrentGuide with a
            // new Guid as the fallback.
            string NewGuide = SpFun.IsEmpty(Frm.CurrentGuide, Guid.NewGuid());

            // NetValue.ToString("0") rounds to a whole number, e.g. 1234.6 is sent as "1235".
            LocEnCode = "Select dbo.EnValue(" + LocEnPass + "," + passw 
                              + "," + NetValue.ToString("0")
                              + "," + NewGuide
                              ;

            LocEnCode = WebAppTools.ExecuteWebLink(LocEnCode, false);
            LocEnCode =
                SpFun.GetString("SELECT dbo.Direct_Deform(" + SqlToken(LocEnCode.Replace("00", "0")) + ")", DataAccessingType.Text);

            // Only a result equal to "True" lets the flow go on to the payment code.
            if (!SpFun.IsEqualString(LocEnCode, "True"))
            {
                SpFun.MsgBox("این تعریف صندوق ببرای استفاده از این امکان مستعد نمی باشد ...");
                return false;
            }


            enI = new Forms.DataEntry.Tools.RelatedForm.EnterNumber();
            enI.Text = "کد پرداخت دستگاه پوز";
            enI.Word = "کد پرداخت دستگاه پوز";

            sb = enI.ShowMe("", '*');
            if (!sb.BoolValue) return false;

            // The second round sends the payment code with the first-round encoded value LocEnPass
            // and the same NewGuide.
            LocEnCode = "Select dbo.EnValue(" + LocEnPass
                               + "," + sb.StringValue
                               + "," + NewGuide
                               ;

            LocEnCode = WebAppTools.ExecuteWebLink(LocEnCode, false);

            LocEnCode = SpFun.GetString("SELECT dbo.Direct_Deform(" + SqlToken(LocEnCode.Replace("00", "0")) + ")", DataAccessingType.Text);
            StrResult = LocEnCode;

            // Any non-empty reply from Direct_Deform counts as a confirmed payment.
            return !SpFun.NoText(LocEnCode);
        }
    }
}
