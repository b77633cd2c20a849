/*
 * Turns a RichTextBox into a script editor with an autocomplete menu and colored keywords.
 * Construction runs LocalLoad, which detaches menus that earlier instances left in the box's Tag,
 * then fills a new menu with fixed terms, event parameters and field names read from a table, and
 * finally hooks TextChanged. Each text change recolors the caret's line through ReadLine, which
 * uses FindText to locate a whole-word match and SetTermText to color it. Parameters are pairs of
 * a script name and a bracketed display label: ReadAll swaps names for labels and ReturnScript
 * swaps them back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AutocompleteMenuNS;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa.SpScriptingText;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
  public class ScriptingControlSet
  {
    private string[] Stcs;
    /// <summary>
    /// Pairs of script name (Value1) and display label (Value2); after LocalLoad every Value2 is in
    /// its bracketed label form.
    /// </summary>
    private List<TowStringsValue> Prmnts;
    public AutocompleteMenu Mn;
    private RichTextBox Rc; 
    private ScriptingText mRc;
    private ImageList Img;
    private List<string> Flds;
    /// <summary>
    /// Set while SetTermText rewrites a selection, so the TextChanged that this causes is ignored
    /// instead of recoloring again.
    /// </summary>
    private Boolean InSetText;
    /// <summary>
    /// Replaces each display label with its script name, in list order. For example, if the label
    /// is "[Image_Path" and the name is "ImagePath", every "[Image_Path" in the box becomes
    /// "ImagePath" in the returned text.
    /// </summary>
    public string ReturnScript()
    {
      string scst;
      scst = Rc.Text;
      foreach (TowStringsValue val in this.Prmnts)
      {
        scst = scst.Replace(val.Value2, val.Value1);
      }
      return scst;
    }

    public ScriptingControlSet(RichTextBox cR, String EvntID, String TBL)
    {
      this.InSetText = false;
      this.LocalLoad(cR, EvntID, TBL, null);
    }
    public ScriptingControlSet(RichTextBox cR, String EvntID, String TBL, List<TowStringsValue> Paramts)
    {
      this.InSetText = false;
      this.LocalLoad(cR, EvntID, TBL, Paramts);
    }
    private void LocalLoad(RichTextBox cR, String EvntID, String TBL, List<TowStringsValue> Paramts)
    {
      Mn = new AutocompleteMenu();
      this.Flds = new List<string>();
      // The text is captured here and written back after setup, before the TextChanged handler is
      // attached, so restoring it does not trigger any recoloring.
      String scst = cR.Text;
      // Only the "guidfromquestion" event remaps the table, with "List" and "Table" becoming their
      // master-table names; any other input passes through unchanged.
      TBL = StaticsCustomizeTools.GetSaveInField(TBL, EvntID);
      Rc = cR;
      // Menus from an earlier load on this box are detached before Tag is replaced. An earlier
      // instance then no longer finds its own menu in Tag, so its handler unsubscribes.
      if (Rc.Tag is List<AutocompleteMenu>)
      {
        foreach (AutocompleteMenu mn in (List<AutocompleteMenu>)Rc.Tag)  mn.SetAutocompleteMenu(Rc, null);
      }
      Rc.Tag = new List<AutocompleteMenu>();
      Rc.RightToLeft = RightToLeft.No;
      Img = new ImageList();
      Img.Images.Add("ICON01",ProgramResource.ICON01);
      Img.Images.Add("ICON01", ProgramResource.ICON02);
      Img.Images.Add("ICON01", ProgramResource.ICON03);
      if (Paramts != null) Prmnts = Paramts; else Prmnts = StaticsCustomizeTools.GetParameters(EvntID);
      Mn.RightToLeft = RightToLeft.No;
      Mn.SetAutocompleteMenu(Rc, this.Mn);
      Mn.AllowsTabKey = true;
      Mn.ImageList = Img;
      // Characters that count as part of the fragment being completed; with a minimum fragment
      // length of 1, the menu can open after a single typed character.
      Mn.SearchPattern = @"[\w\.:;<>=]";
      Mn.MinFragmentLength = 1;
      Rc.Select();
      this.Stcs = StaticsCustomizeTools.GetTerms();
      foreach (String str in this.Stcs)
      {
        // Image index 0 marks fixed terms, 1 marks parameters and 2 marks fields.
        Mn.AddItem(new AutocompleteItem(str, 0));
      }
      String Desc = Translator.Term("Parameters");
      for (int i = 0; i < Prmnts.Count; i++)
      {
        // Builds the label by turning spaces into underscores and stripping "[" before adding one
        // leading "[", so "Question Index" becomes "[Question_Index". The list is rewritten in
        // place, which also changes a list that the caller passed in.
        Prmnts[i] = new TowStringsValue(Prmnts[i].Value1, "["+ Prmnts[i].Value2.Replace(" ", "_").Replace("[",""));
        Mn.AddItem(new AutocompleteItem(Prmnts[i].Value2, 1, null, null, Desc,Prmnts[i].Value1));
      }
      Desc = Translator.Term("Fields");
      // Reads the non-recycled rows of the table named "tb_dct_" plus TBL. Any "]" is doubled so
      // that the name stays inside the bracket quoting.
      TBReader TB = SpFun.GetTBReader("SELECT [t].* FROM [tb_dct_" + (TBL ?? "").Replace("]", "]]") + "] [t] WHERE [t].[Recycle] = 0", DataAccessingType.SO);
      while (TB.Read())
      {
        this.Flds.Add(TB.GetString("Field_Name"));
        Mn.AddItem(new AutocompleteItem(TB.GetString("Field_Name"), 2, null, null, Desc));
      }
      List<AutocompleteMenu> Ltgs = (List<AutocompleteMenu>)Rc.Tag;
      Ltgs.Add(this.Mn);
      Rc.Text = scst;
      Rc.TextChanged += Rc_TextChanged;
    }

    private void Rc_TextChanged(object sender, EventArgs e)
    {
      if (InSetText == true) return;
      // A later load on the same box replaces the menu list in Tag; this instance then stops listening.
      if (Rc.Tag is List<AutocompleteMenu> && !((List<AutocompleteMenu>)Rc.Tag).Contains(this.Mn))
      {
        Rc.TextChanged -= Rc_TextChanged;
        return;
      }
      // Recolors only the line holding the caret, not the whole text.
      this.ReadLine( Rc.GetLineFromCharIndex(Rc.GetFirstCharIndexOfCurrentLine()));
    }
    public void ReadAll()
    {
      string scst = ((RichTextBox)SpFun.IsNull(Rc, mRc)).Text;
      foreach (TowStringsValue val in this.Prmnts)
      {
        scst = scst.Replace(val.Value1, val.Value2);
      }
      ((RichTextBox)SpFun.IsNull(Rc, mRc)).Text = scst;
      // Colors every line once, after names have been swapped for labels, so the labels match the
      // parameter entries.
      int I;
      I = 0;
      if (Rc != null)
      {
        for (I = 0; I < Rc.Lines.Length; I++)
        {
          this.ReadLine(I);
        }
      }
    }

    /// <summary>
    /// Saves the caret, colors terms blue, parameter labels dark orange and fields dark green, and
    /// then restores the caret. The final black selection color makes newly typed text uncolored.
    /// Each FindText call yields one span, so each term is colored at most once per call.
    /// </summary>
    private void ReadLine(int Rw) 
    {
      int si;
      IntAndInt ted;
      si = Rc.SelectionStart;
      foreach (String stx in this.Stcs)
      {
        ted = FindText(Rw, stx);
        if (ted.IntKey > -1 && ted.IntValue > -1) SetTermText(Rw, ted, stx, Color.Blue);
      }
      foreach (TowStringsValue vlw in this.Prmnts)
      {
        ted = FindText(Rw, vlw.Value2);  
        if (ted.IntKey > -1 && ted.IntValue > -1) SetTermText(Rw, ted, vlw.Value2, Color.DarkOrange);
      }
      foreach (String fld in this.Flds)
      {
        ted = FindText(Rw, fld);  
        if (ted.IntKey > -1 && ted.IntValue > -1) SetTermText(Rw, ted, fld, Color.DarkGreen);
      }
      Rc.SelectionStart = si;
      Rc.SelectionColor = Color.Black;
    }

    /// <summary>
    /// Selects the span and checks it case-insensitively against the term. On a match it colors the
    /// span and rewrites it with the term's own casing, so a typed "true" becomes "True". The loop
    /// runs at most twice.
    /// </summary>
    private void SetTermText(int Rw, IntAndInt Rt, String Stx, Color Cr) 
    {
      InSetText = true;
      Boolean isd = true;
      while (true)
      {
        Rc.Select(Rt.IntKey, Rt.IntValue);
        if (Rc.SelectedText.ToLowerInvariant() == Stx.ToLowerInvariant()) 
        {
          Rc.SelectionColor = Cr;
          Rc.SelectedText = Stx;
          break;
        }
        if (isd == false) 
        {
          break;
        }
        isd = false;
      }
      InSetText = false;
    }

    /// <summary>
    /// Returns the absolute start index in IntKey and the length in IntValue, or -1 values when
    /// there is no usable match. A match counts only if the characters on both sides are the line's
    /// edge or a delimiter from AllowChar. For example, on the line "x = Count;" the term "Count"
    /// matches at i=4 between " " and ";", while "Counter" would fail because "e" follows.
    /// </summary>
    private IntAndInt FindText(int Ln, String Txt)
    {
      if (Rc.Lines.Length < 1) return new IntAndInt(-1, -1);
      IntAndInt ted;
      ted = new IntAndInt();
      ted.IntKey = -1;
      ted.IntValue = -1;
      // A line number past the end yields no match instead of an index error.
      if (Ln > Rc.Lines.Length - 1) return new IntAndInt(-1, -1); 
      string si = Rc.Lines[Ln].ToLowerInvariant();
      int I;
      I = Txt.Length;
      Txt = Txt.ToLowerInvariant();
      for (int i = 0; i < si.Length + 1 - I; i++)
      {
        if (si.Substring(i, I) == Txt)
        {
          if (i == 0 || AllowChar(si.Substring(i - 1, 1))) ted.IntKey = i + this.FirstCharIndex(Ln);
          if (i >= si.Length - I || AllowChar(si.Substring(i + I, 1))) ted.IntValue = I;
          if (ted.IntKey > -1 && ted.IntValue > -1) return ted;
        }
      }
      return ted;
    }

    private int FirstCharIndex(int Rw) 
    {
      int M = 0;
      for (int i = 0; i < Rw; i++)
      {
        M += Rc.Lines[i].Length + 1;
      }
      return M;
    }

    /// <summary>
    /// Word-boundary characters; letters, digits, "_" and square brackets are not among them, so a
    /// term inside a longer identifier is not matched.
    /// </summary>
    private Boolean AllowChar(string Cr) 
    {
      switch (Cr)
      {
        case "{":
        case "}":
        case "\n":
        case "\r":
        case "\t":
        case " ":
        case ")":
        case "(":
        case ".":
        case ",":
        case ";":
        case ":":
        case "<":
        case ">":
        case "=":
        case "%":
        case "&":
        case "-":
        case "/":
        case "+":
        case "*":
        case "?":
        case "^":
        case "|":
        case "~": return true;
      }
      return false;
    }
  }
  public static class StaticsCustomizeTools 
  {
    public static String GetSaveInField(String TBL, String EvntID) 
    {
      switch (EvntID.ToLowerInvariant())
      {
        case "guidfromquestion":
          switch (TBL) 
          {
            case "List": return "List_Masters";
            case "Table": return "Table_Masters";
          }
          return TBL;
      }
      return TBL;
    }

    public static ScriptingControlSet SetEditorTerms(RichTextBox Rc, String EvntID, String TBL, List<TowStringsValue> Paramts) 
    {
      ScriptingControlSet sts = new ScriptingControlSet(Rc, EvntID, TBL, Paramts);
      return sts;
    }
    /// <summary>
    /// The event ID is matched case-insensitively. Unknown IDs and "rbncustomlist" yield an empty
    /// list. Labels are raw translated text at this point, and LocalLoad later puts them in
    /// bracketed form.
    /// </summary>
    public static List<TowStringsValue> GetParameters(String EventID)
    {
      List<TowStringsValue> wks;
      wks = new List<TowStringsValue>();
      switch (EventID.ToLowerInvariant())
      {
        case "rbncustomlist":
          break;
        case "btngetfile":
        case "btnsavefile":
          wks.Add(new TowStringsValue("QuestionIndex", Translator.Term("Question_Index")));
          break;
        case "btnopenfileq":
          wks.Add(new TowStringsValue("QuestionIndex", Translator.Term("Question_Index")));
          break;
        case "rbnfixedstatuslist":
          wks.Add(new TowStringsValue("QuestionIndex", Translator.Term("Question_Index")));
          break;
        case "lockcaptionstatus":
          wks.Add(new TowStringsValue("QuestionIndex", Translator.Term("Question_Index")));
          break;
        case "setpictq":
          wks.Add(new TowStringsValue("QuestionIndex", Translator.Term("Question_Index")));
          wks.Add(new TowStringsValue("ImagePath", Translator.Term("Image_Path")));
          break;
        case "btnopenfilea":
          wks.Add(new TowStringsValue("QuestionIndex", Translator.Term("Question_Index")));
          break;
        case "guidfromquestion":
        case "rbnfilllist":
          wks.Add(new TowStringsValue("Deep", Translator.Term("Deep_Box")));
          wks.Add(new TowStringsValue("Width", Translator.Term("Width_Box")));
          wks.Add(new TowStringsValue("Height", Translator.Term("Height_Box")));
          wks.Add(new TowStringsValue("QIndex", Translator.Term("Question_Index")));
          wks.Add(new TowStringsValue("Slct", Translator.Term("Index_Setting")));
          wks.Add(new TowStringsValue("Rpotcalutfc", Translator.Term("Do_Changed_Value_Is")));
          wks.Add(new TowStringsValue("RafaPnoollutrpcn", Translator.Term("Descriptive_Text_With_Color_Legend")));
          wks.Add(new TowStringsValue("RafaPnoollutrpc", Translator.Term("Descriptive_Text_With_Color")));
          wks.Add(new TowStringsValue("OldIndex", Translator.Term("Pervious_Index")));
          wks.Add(new TowStringsValue("Value", Translator.Term("New_Value")));
          wks.Add(new TowStringsValue("Index", Translator.Term("Index")));
          wks.Add(new TowStringsValue("ControlID", Translator.Term("Control_ID")));
          break;
        default:
          break;
      }
      return wks;
    }

    /// <summary>
    /// A new array is built on each call, so an instance's later changes to its copy cannot affect
    /// other instances.
    /// </summary>
    public static String[] GetTerms()
    {
      String[] stcs = new String[] { "Connection", "TBReader", "Length","Count", "Read", "Next", "Getter", "ExecuteNonQuery", "Get", "False", "True", "DataEntry", "To", "SQLite", "SQLZero", "TEXT", "NULL", "If", "==", "or", "&&", "None", "", "Sentence", "Word", "Number", "Address" };
      return stcs;
    }
  }

}
