/*
 * Numeric entry box on top of the text entry control. It keeps a double in _mNumber and shows it
 * in Text using the format that Formatetype selects. Typed text becomes the number only when Enter
 * is pressed or focus is lost, each time through EnCoding.Val and SetNumber. SetNumber stores the
 * value, formats it and raises the events, but it touches Text and the events only after
 * ProgramProperties.ProgramLoaded is true.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterData;

public class EnterNumberData : EnterTextData
{
   public int MaxLevel;
   private IFormatetype _frmtTp;
   private bool _newNumber;
   private bool _clearOnNew;
   private bool _allowPart;
   internal double _mNumber;
   private string _reserveWord;

   public event EventHandler BeforeNumberChange;

   public event EventHandler NumberChanged;

   public bool StaticZeroCount;
   private string _numberFormat;

   public bool AutoNumber
   {
      get
      {
         return _newNumber;
      }

      set
      {
         _newNumber = value;
      }
   }

   public bool ClearOnNew
   {
      get
      {
         return _clearOnNew;
      }

      set
      {
         _clearOnNew = value;
      }
   }

   /// <summary>
   /// Reading returns the stored number, not Text, while writing changes only Text; the number
   /// catches up on the next Enter or focus loss.
   /// </summary>
   public new string Value
   {
      get
      {
         return Number.ToString();
      }

      set
      {
         base.Value = value;
      }
   }

   public EnterNumberData()
   {
      MaxLevel = 10;
      _frmtTp = IFormatetype.Custom;
      _newNumber = false;
      _clearOnNew = false;
      _allowPart = true;
      _mNumber = 0;
      _reserveWord = "";
      StaticZeroCount = true;
      _numberFormat = "0";
      TextAlign = HorizontalAlignment.Center;
      // The base constructor subscribed its own LostFocus handler first, so SpFun.NetText rewrites
      // Text before this handler parses it.
      LostFocus += MyText_LostFocus;
      KeyDown += EnterNumberData_KeyDown;
      BeforeNumberChange += EnterNumberData_BeforeNumberChange;
      NumberChanged += EnterNumberData_NumberChanged;
      // If the program has not loaded yet, this only stores 0 and leaves Text and the events
      // alone.
      SetNumber(_mNumber);
   }

   private void EnterNumberData_NumberChanged(object sender, EventArgs e)
   {
   }

   private void EnterNumberData_BeforeNumberChange(object sender, EventArgs e)
   {
   }

   private void EnterNumberData_KeyDown(object sender, KeyEventArgs e)
   {
      if (e.KeyCode == Keys.Return)
         SetNumber(EnCoding.Val(Text));
   }

   public IFormatetype Formatetype
   {
      get
      {
         return _frmtTp;
      }

      set
      {
         _frmtTp = value;
      }
   }

   private void MyText_LostFocus(object sender, EventArgs e)
   {
      SetNumber(EnCoding.Val(Text));
   }

   public bool AllowPart
   {
      get
      {
         return _allowPart;
      }

      set
      {
         _allowPart = value;
      }
   }

   public double Number
   {
      get
      {
         return _mNumber;
      }

      set
      {
         SetNumber(value);
      }
   }

   public string ReserveWord
   {
      get
      {
         return _reserveWord;
      }

      set
      {
         _reserveWord = value;
      }
   }

   public string NumberCustomFormat
   {
      get
      {
         return _numberFormat;
      }

      set
      {
         if (value.IndexOf("Z") > -1)
         {
            // Drops the character just before the first Z, then appends Z and the first
            // DatabaseProperties.ZeroCount characters of "0.0000". For example, "#,##0 Z" with
            // ZeroCount 3 gives "#,##0Z0.0".
            _numberFormat = value.Substring(0, value.IndexOf("Z") - 1) + "Z" + "0.0000".Substring(0, DatabaseProperties.ZeroCount);
         }
         else
            _numberFormat = value;
      }
   }

   public void SetNumber(double NVlu)
   {
      // Both events are raised with a null sender and null arguments, so handlers get neither the
      // control nor any data from them.
      if (ProgramProperties.ProgramLoaded)
         BeforeNumberChange?.Invoke(null, null);
      // When fractions are not allowed, the int cast truncates toward zero, so 3.7 becomes 3 and
      // -3.7 becomes -3.
      if (_allowPart)
         _mNumber = NVlu;
      else
         _mNumber = (int)NVlu;
      if (!ProgramProperties.ProgramLoaded)
         return;
      else
      {
         // Ammount, Quantity and Rate use the shared formats from DatabaseProperties; Custom and
         // any other type use NumberCustomFormat.
         switch (_frmtTp)
         {
            case IFormatetype.Ammount:
               Text = _mNumber.ToString(DatabaseProperties.ValuesFormat);
               break;

            case IFormatetype.Quantity:
               Text = _mNumber.ToString(DatabaseProperties.QuantityFormat);
               break;

            case IFormatetype.Rate:
               Text = _mNumber.ToString(DatabaseProperties.RateFormat);
               break;

            default:
               Text = _mNumber.ToString(_numberFormat);
               break;
         }
         if (ProgramProperties.ProgramLoaded)
            NumberChanged?.Invoke(null, null);
      }
   }
}
