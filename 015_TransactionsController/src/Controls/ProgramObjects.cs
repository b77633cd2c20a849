/*
 * Small input controls: a text box that accepts only digits, a point and backspace and exposes its
 * text as a number, a subclass that carries data settings as plain strings, and a check box whose
 * caption is a translatable key.
 */
#region Using directives



using System;






using System.Windows.Forms;






using TransactionsController.Classes;

using TransactionsController.Forms;



#endregion



namespace TransactionsController.Controls

{
    public class SpNumberBox : TextBox

    {

        /// <summary>
        /// The setter formats with three decimals, so 2.5 becomes "2.500"; the getter parses Text
        /// back through ParseDecimalString.
        /// </summary>
        public double Value

        {

            set

            {

                this.Text = value.ToString("0.000");

            }

            get

            {

                return TransactionsController.Classes.Functions.ParseDecimalString(this.Text);

            }

        }



        public SpNumberBox()

        {

            this.KeyPress += new KeyPressEventHandler(SpNumberBox_KeyPress);

        }



        void SpNumberBox_KeyPress(object sender, KeyPressEventArgs e)

        {

            // Minus signs, commas and letters fall to default, so negative values cannot be typed,
            // while several points are still accepted.
            switch (e.KeyChar)

            {

                case '.':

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

                case '\b':

                    break;

                default:

                    // The key is swapped for '\0' instead of being passed through.
                    e.KeyChar = '\0';

                    break;

            }



        }

    }



    public class SpDataNumberBox : SpNumberBox

    {

        SpKeyActivationType _SpKeyType;

        String _SpData;

        String _KeyLocation;



        public SpKeyActivationType KeyType

        {

            set

            {

                _SpKeyType = value;

            }

            get

            {

                return _SpKeyType;

            }

        }



        public String DataSource

        {

            set

            {

                _SpData = value;

            }

            get

            {

                return _SpData;

            }

        }



        public String KeyLocation

        {

            set

            {

                _KeyLocation = value;

            }

            get

            {

                return _KeyLocation;

            }

        }



        public SpDataNumberBox()

        {

            // Defaults to NotSet with an empty source and location, so the strings are never null
            // before assignment.
            _SpKeyType = SpKeyActivationType.NotSet;

            _SpData = "";

            _KeyLocation = "";

        }

    }



    public class SbCheckBox : CheckBox

    {

        String _Word;



        public String Word

        {

            set

            {

                _Word = value;

                this.Text = _Word;

            }

            get

            {

                return _Word;

            }

        }



        /// <summary>
        /// Reads from Word rather than Text, so repeated calls translate the same key instead of an
        /// already translated caption.
        /// </summary>
        public void PrepareMe()

        {

            this.Text = Translator.Term(_Word);

        }



        public SbCheckBox()

        {

            _Word = "";

        }

    }

}
