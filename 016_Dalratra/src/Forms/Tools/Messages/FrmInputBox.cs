using Elegant.Ui;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Tools.Messages
{
    public partial class FrmInputBox : Controls.Forms.XtrForm
    {
        /// <summary>
        /// Static, so every instance shares it. Each ShowMe call overwrites it before the dialog
        /// opens.
        /// </summary>
        private static string RtValue = "";
        private bool IsNumber , ValueAct , AllowEmpty ;
        private string MyText = "";
        private ValueType ReturnAs = ValueType.String;

        public FrmInputBox() => InitializeComponent();

        /// <summary>
        /// نمایش پیغام دریافت مقدار به صورت متنی
        /// </summary>
        /// <param name="Msg">پیغام</param>
        /// <param name="Title">عنوان پنجره</param>
        /// <param name="DefValue">مقدار پیش فرض</param>
        public StringAndBool ShowMe(string Msg, string Title, string DefValue) =>
            this.ShowMe(Msg, Title, DefValue, ValueType.String, false);

        /// <summary>
        /// نمایش پیغام دریافت مقدار
        /// </summary>
        /// <param name="Msg">پیغام</param>
        /// <param name="Title">عنوان پنجره</param>
        /// <param name="DefValue">مقدار پیش فرض</param>
        /// <param name="Vtp">نوع مقدار</param>
        /// <param name="AllowNull">آیا اجازه درج مقدار خالی</param>
        public StringAndBool ShowMe(string Msg, string Title, string DefValue, ValueType Vtp, bool AllowNull) => 
            this.ShowMe(Msg, Title, DefValue, Vtp, AllowNull, null);

        /// <summary>
        /// نمایش پیغام دریافت مقدار
        /// </summary>
        /// <param name="Msg">پیغام</param>
        /// <param name="Title">عنوان پنجره</param>
        /// <param name="DefValue">مقدار پیش فرض</param>
        /// <param name="Vtp">نوع مقدار</param>
        /// <param name="AllowNull">آیا اجازه درج مقدار خالی</param>
        /// <param name="Lst">لیست مقادیر والد موردنظر</param>
        public StringAndBool ShowMe(string Msg, string Title, string DefValue, ValueType Vtp, bool AllowNull, List<StringAndObject> Lst) => ShowMe(Msg, Title, DefValue, Vtp, AllowNull, Lst, false);

        /// <summary>
        /// نمایش پیغام دریافت مقدار
        /// </summary>
        /// <param name="Msg">پیغام</param>
        /// <param name="Title">عنوان پنجره</param>
        /// <param name="DefValue">مقدار پیش فرض</param>
        /// <param name="Vtp">نوع مقدار</param>
        /// <param name="AllowNull">آیا اجازه درج مقدار خالی</param>
        /// <param name="Lst">لیست مقادیر والد موردنظر</param>
        /// <param name="PassChar">استفاده از متن رمزدار</param>
        public StringAndBool ShowMe(string Msg, string Title, string DefValue, ValueType Vtp, bool AllowNull, List<StringAndObject> Lst, bool PassChar)
        {
            this.ReturnAs = Vtp;
            this.AllowEmpty = AllowNull;
            RtValue = DefValue;
            MyText = Title;
            this.Lpl.Text = Msg;
            this.Txt.Text = DefValue;
            // The mask applies only to Txt; Combo and Date inputs ignore PassChar.
            if (PassChar) this.Txt.PasswordChar = '*';
            switch (Vtp)
            {
                case ValueType.Combo:
                    if (Lst != null) foreach (StringAndObject i in Lst) this.Cmb.AddItem(i.Value, i.Name, null);
                    this.Cmb.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
                    this.Cmb.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
                    this.Txt.Visible = false;
                    this.Cmb.Visible = true;
                    break;
                case ValueType.Date:
                    this.Txt.Visible = false;
                    this.eDt.Visible = true;
                    break;
                case ValueType.Number:
                    // The key filter is attached only in Number mode, so other text modes accept
                    // any character.
                    Txt.KeyPress += Txt_KeyPress;
                    this.IsNumber = true;
                    // Number mode returns "0" instead of DefValue unless OK is pressed, even
                    // though Txt still shows DefValue. Cancel keeps this "0" because
                    // BtCancel_Click clears only non-number results.
                    RtValue = "0";
                    break;
                case ValueType.Location:
                    // Txt stays editable, so a path may be typed as well as browsed.
                    this.BtBrowse.Visible = true;
                    break;
            }
            this.ShowMeAsDialog();
            // ValueAct is true only if an OK path ran.
            return new StringAndBool(RtValue, ValueAct);
        }

        #region ...Events...
        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case '.':
                // Digits, '.' and backspace (char 8) pass. Any other key becomes '\0', which drops
                // the keystroke.
                case (char)(8): break;
                default: e.KeyChar = Convert.ToChar(0); break;
            }
        }

        private void BtCancel_Click(object sender, System.EventArgs e)
        {
            if (!IsNumber) RtValue = "";
            Close();
        }

        private void BTOK_Click(object sender, System.EventArgs e)
        {
            switch (this.ReturnAs)
            {
                // Combo and Date results are accepted without an emptiness check.
                case ValueType.Combo:
                    ValueAct = true;
                    RtValue = Cmb.Value;
                    Close();
                    break;
                case ValueType.Date:
                    ValueAct = true;
                    // DateValue is a double (the designer sets 43705D), so this returns numeric
                    // text rather than a formatted date.
                    RtValue = eDt.DateValue.ToString();
                    Close();
                    break;
                default:
                    // The normalized text is written back to Txt first, so the emptiness test and
                    // the returned value both use it.
                    this.Txt.Text = Classes.SpFun.NetText(Txt.Text);
                    // Empty input is accepted only when AllowEmpty is set. Otherwise the dialog
                    // stays open and shows an error.
                    if (Txt.Text.Length > 0 || AllowEmpty)
                    {
                        ValueAct = true;
                        RtValue = Txt.Text;
                        Close();
                    }
                    else { ShowError(Txt); }
                    break;
            }
        }
        #endregion
        #region ...Methodes...

        private void FrmInputBox_FormLoaded(object sender, System.EventArgs e)
        {
            this.Text = MyText;
            Txt.Select();
            switch (ReturnAs)
            {
                case ValueType.Combo:
                    Cmb.Editable = false;
                    // Preselecting the first item gives Cmb a value before OK. With an empty or
                    // null list, nothing is selected.
                    if (Cmb.Items.Count > 0) Cmb.SelectedIndex = 0;
                    break;
                case ValueType.Date:
                    // The date box takes a value only once it is prepared, so the default is set here.
                    if (!Classes.SpFun.NoText(RtValue)) eDt.Value = Classes.SpFun.CDate(RtValue);
                    break;
                default:
                    break;
            }
        }

        #endregion

        private void BtBrowse_Click(object sender, System.EventArgs e)
        {
            StringAndObject SO = Classes.SpFun.GetLocalFile("", "");
            // Txt changes only when NoText is false for the result.
            if (!Classes.SpFun.NoText(SO)) Txt.Text = SO.Name;
        }

    }
}
