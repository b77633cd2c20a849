/*
 * A text box for equations that accepts only digits, the four arithmetic operators, the decimal
 * point and backspace as typed characters.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Controls.Equations
{
  class EquationTextBox : Dalratra.Controls.Ribbon.ObdavoTextBox
  {
    public EquationTextBox()
    {
      base.KeyPress += new KeyPressEventHandler(EquationTextBox_KeyPress);
    }

    /// <summary>
    /// Any other character is replaced by the null character, which drops the keystroke. Pasted
    /// text does not pass through KeyPress.
    /// </summary>
    void EquationTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      switch (e.KeyChar)
      {
        case '0': break;
        case '1': break;
        case '2': break;
        case '3': break;
        case '4': break;
        case '5': break;
        case '6': break;
        case '7': break;
        case '8': break;
        case '9': break;
        case '*': break;
        case '/': break;
        case '+': break;
        case '-': break;
        case '.': break;
        case '\b': break;
        default: e.KeyChar = Convert.ToChar(0); break;
          
      }
    }
  }
}
