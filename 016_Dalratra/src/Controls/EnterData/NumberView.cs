/*
 * Read-only text box that shows a number computed from other controls and formats it by kind.
 * ReCalc takes its input from MyControl1. A grid supplies the total of its MyField column,
 * optionally divided by an EnterNumberData in MyControl2, and a NumberView supplies MyControl1
 * minus MyControl2. Setting Number stores the value and rewrites Text. After each recalculation
 * RatedControl is recalculated too, so dependent views form a chain. Nothing is computed or stored
 * while ProgramProperties.ProgramLoaded is false.
 */
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.EnterData
{
    public class NumberView : ObdavoTextBox
    {
        /// <summary>
        /// Chooses the display format in SetNumber: Ammount, Quantity and Rate use the database
        /// formats, and any other value uses NumberCustomFormat.
        /// </summary>
        private IFormatetype _frmtTp;
        private string _numberFormat;
        private Control _mGrid1;
        private Control _mGrid2;
        private string _reserveWord;
        private string _nmbField;
        private NumberView _ratedControl;
        /// <summary>
        /// Raw value behind Text; other code in the assembly that writes this field directly
        /// bypasses SetNumber, so Text is not refreshed.
        /// </summary>
        internal double _mNumber;
        private bool _allowPart;

        public NumberView()
        {
            this._frmtTp = IFormatetype.Custom;
            this._numberFormat = "{0:0}";
            this._reserveWord = "";
            this._nmbField = "";
            this._mNumber = 0;
            this._allowPart = true;
            this.ReadOnly = true;
        }
        public IFormatetype Formatetype
        {
            get { return this._frmtTp; }
            set{this._frmtTp = value;}
        }
        public string NumberCustomFormat
        {
            get { return this._numberFormat; }
            set 
            {
                // In Custom mode the format is stored as given. Otherwise a value containing a
                // closing brace is rebuilt with a zero pattern cut to DatabaseProperties.ZeroCount
                // characters; for example, a count of 4 gives "0.00".
                if (this._frmtTp == IFormatetype.Custom) this._numberFormat = value;
                else
                {
                    if (value.IndexOf("}") > -1)
                    {
                        this._numberFormat = value.Substring(0, value.IndexOf("}") - 1) +
                            ":" + "0.0000000000000000000000000000".Substring(0, DatabaseProperties.ZeroCount);
                    }
                    else
                        this._numberFormat = value;
                }
            }
        }
        public Control MyControl1
        {
            get { return this._mGrid1; }
            set{this._mGrid1 = value;}
        }
        public string ReserveWord
        {
            get { return this._reserveWord; }
            set { this._reserveWord = value; }
        }
        public Control MyControl2
        {
            get { return this._mGrid2; }
            set { this._mGrid2 = value; }
        }
        public string MyField
        {
            get { return this._nmbField; }
            set { this._nmbField = value; }
        }
        public void ReCalc()
        {
            if (!ProgramProperties.ProgramLoaded)return ;
            // Dispatch is by runtime type name, so only these two exact types are handled and any
            // other control is ignored.
            if (!SpFun.NoText(this._mGrid1))
            {
                string  MOpt = this._mGrid1.GetType().Name;
                if (MOpt == "EnterDataGrid")
                {
                    this.ReCalc((EnterDataGrid) this._mGrid1);
                }
                else if (MOpt == "NumberView")
                {
                    this.ReCalc((NumberView)this._mGrid1);
                }
            }
            // Runs even when MyControl1 is empty, so a chained view is still refreshed.
            if (this._ratedControl != null) this._ratedControl.ReCalc();
        }
        public NumberView RatedControl
        {
            get { return this._ratedControl; }
            set { this._ratedControl = value; }
        }
        public double Number
        {
            get { return this._mNumber; }
            set { this.SetNumber(value); }
        }
        public bool AllowPart
        {
            get { return this._allowPart; }
            set{this._allowPart = value;}
        }
        private void SetNumber(double NVlu)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            // Without AllowPart the int cast truncates toward zero: 7.9 gives 7 and -2.5 gives -2.
            if (this._allowPart) this._mNumber = NVlu;
            else this._mNumber = (int)NVlu;
            switch (this._frmtTp)
            {
                case IFormatetype.Ammount:
                    this.Text = this._mNumber.ToString(DatabaseProperties.ValuesFormat);
                    break;
                case IFormatetype.Quantity:
                    this.Text = this._mNumber.ToString(DatabaseProperties.QuantityFormat);
                    break;
                case IFormatetype.Rate:
                    this.Text = this._mNumber.ToString(DatabaseProperties.RateFormat);
                    break;
                default:
                    // A format containing a brace is used as a composite format, so "{0:0}" with
                    // 12.6 gives "13". Without a brace it is passed to ToString as a numeric
                    // format string.
                    if (this._numberFormat != null && this._numberFormat.IndexOf("{") > -1)
                        this.Text = string.Format(this._numberFormat, this._mNumber);
                    else
                        this.Text = this._mNumber.ToString(this._numberFormat);
                    break ;
            }
        }
        private void ReCalc(EnterDataGrid Cnt)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            if (this._mGrid2 == null)
            {
                this.Number = Cnt.Total(Cnt.Cols[this.MyField].Index);
            }
            else
            {
                string  MOpt = this._mGrid2.GetType().Name;
                if (MOpt == "EnterNumberData")
                {
                    // A positive EnterNumberData divides the column total, so 1200 / 12 gives 100.
                    // Zero or a negative number leaves the plain total and avoids division by
                    // zero. A MyControl2 of any other type leaves Number unchanged.
                    if (((EnterNumberData)this._mGrid2).Number > 0)
                        this.Number = Cnt.Total(Cnt.Cols[this.MyField].Index) / ((EnterNumberData)this._mGrid2).Number;
                    else
                        this.Number = Cnt.Total(Cnt.Cols[this.MyField].Index);
                }            
            }
        }
        private void ReCalc(NumberView Cnt)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            // Shows the difference of the two views; for example, 500 - 120 gives 380. With no
            // MyControl2, Number is left as it was. The Cnt argument only selects this overload.
            if (this._mGrid2 != null)
            {
                Number = ((NumberView)_mGrid1).Number - ((NumberView)this._mGrid2).Number;
            }
        }
    }
}
