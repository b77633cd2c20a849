/*
 * Text entry box with a caption area that keeps entry settings such as minimum length, uniqueness,
 * a target field and a term word. It positions itself to the right of the caption width.
 * TextChanged is forwarded as ValueChanged, and on losing focus Text is rewritten through
 * SpFun.NetText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.EnterData;

public class EnterTextData : ObdavoTextBox
{
   private int mnLng;
   private bool _isUnique;
   private string _myField;
   private bool _isNeeded;
   internal string wrd;
   private int _lngth;

   public event EventHandler ValueChanged;

   private int wdth;

   public int MinLength
   {
      get
      {
         return mnLng;
      }

      set
      {
         mnLng = value;
      }
   }

   public bool IsUnique
   {
      get
      {
         return _isUnique;
      }

      set
      {
         _isUnique = value;
      }
   }

   public string SaveInField
   {
      get
      {
         return _myField;
      }

      set
      {
         _myField = value;
      }
   }

   public bool IsNeeded
   {
      get
      {
         return _isNeeded;
      }

      set
      {
         _isNeeded = value;
      }
   }

   public string Word
   {
      get
      {
         return wrd;
      }

      set
      {
         wrd = value;
      }
   }

   public EnterTextData()
   {
      mnLng = 0;
      _isUnique = false;
      _myField = "";
      _isNeeded = false;
      wrd = "";
      _lngth = 18;
      wdth = 125;
      Text = "";
      this.TextChanged += MyText_TextChanged;
      // This empty handler keeps ValueChanged non-null, which MyText_TextChanged relies on because
      // it raises the event without a null check.
      ValueChanged += EnterTextData_Change;
      LostFocus += EnterTextData_LostFocus;
      LoadMe();
   }

   public int CaptionLenght
   {
      get
      {
         return _lngth;
      }

      set
      {
         _lngth = value;
         // The value must be from 0 to 29, the length of the template string, or Substring throws.
         LabelAreaWidthTemplate = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWW".Substring(0, value);
      }
   }

   private void EnterTextData_LostFocus(object sender, EventArgs e)
   {
      Text = SpFun.NetText(Text);
   }

   private void MyText_TextChanged(object sender, EventArgs e)
   {
      ValueChanged(this, e);
   }

   private void EnterTextData_Change(object sender, EventArgs e)
   {
   }

   private void SetTerm()
   {
      // The label is refreshed only here, through PrepareThis, so setting Word alone does not
      // change it.
      LabelText = Translator.Term(wrd);
   }

   public void PrepareThis()
   {
      SetTerm();
   }

   public char PassChar
   {
      get
      {
         return PasswordChar;
      }

      set
      {
         PasswordChar = value;
      }
   }

   private void LoadMe()
   {
      SetText();
      MinimumSize = new Size(100, 21);
   }

   private void SetText()
   {
      // Each call subtracts the caption width again. A box 300 wide gets Width 175 and Left 125 at
      // construction, and later setting CaptionWidth to 50 gives Width 125.
      Width += -wdth;
      Left = wdth;
   }

   public string Value
   {
      get
      {
         // Surrounding spaces are trimmed on read, but a written value is stored as given.
         return Text.Trim();
      }

      set
      {
         Text = value;
      }
   }

   public int CaptionWidth
   {
      get
      {
         return wdth;
      }

      set
      {
         wdth = value;
         SetText();
      }
   }
}
