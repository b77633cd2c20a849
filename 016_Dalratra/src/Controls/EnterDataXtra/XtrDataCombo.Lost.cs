namespace Dalratra.Controls.EnterDataXtra
{
    partial class XtrDataCombo
    {
        /// <summary>The term shown as the control's tip (the designer sets it).</summary>
        public string LabelTip { get; set; } = "";
    }
}
