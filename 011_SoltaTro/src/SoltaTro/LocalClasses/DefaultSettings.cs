/*
 * Keeps the program's settings as a name/value list loaded from a text file in the local folder,
 * plus a list of shared libraries. The constructor calls LoadProperties, which reads each
 * name=value line. It routes "local share X" and "global share X" entries into SharedExt through
 * AddAsExt, stores everything else in an lPropertyValueCollection, then scans the share folder.
 * Typed properties such as DefaultPort read and write that collection by lower-case key. Changes
 * stay in memory until SaveProperties writes the file back in the format LoadProperties reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WebSockets.LocalClasses;
namespace SoltaTro.LocalClasses
{
  public class DefaultSettings
  {
    /// <summary>
    /// Shared libraries parsed from share entries; names are unique ignoring case, and the first
    /// location seen is kept.
    /// </summary>
    public List<lShareLib> SharedExt;
    private List<TowStrings> sharedTypes;
    private string optionFileLocation;
    private string extentionFolder;
    private lPropertyValueCollection properties;
    /// <summary>
    /// Maps a file extension without the dot to its MIME type; the list is built once, on first
    /// read.
    /// </summary>
    public List<TowStrings> SharedTypes
    {
      get
      {
        if (sharedTypes == null)
        {
          sharedTypes = new List<TowStrings>();
          sharedTypes.Add(new TowStrings("css", "text/css"));
          sharedTypes.Add(new TowStrings("js", "application/javascript"));
          sharedTypes.Add(new TowStrings("png", "image/png"));
          sharedTypes.Add(new TowStrings("jpg", "image/jpeg"));
          sharedTypes.Add(new TowStrings("jpeg", "image/jpeg"));
          sharedTypes.Add(new TowStrings("gif", "image/gif"));
          sharedTypes.Add(new TowStrings("svg", "image/svg+xml"));
          sharedTypes.Add(new TowStrings("html", "text/html"));
          sharedTypes.Add(new TowStrings("pdf", "application/pdf"));
        }
        return sharedTypes;
      }
    }
    public string OptionFileLocation
    {
      get
      {
        // LocalFolder and the file name are joined directly, with no separator added.
        if (string.IsNullOrEmpty(optionFileLocation))
          optionFileLocation = PCTools.LocalFolder + "Location.txt";
        return optionFileLocation;
      }
    }
    public DefaultSettings()
    {
      SharedExt = null;
      sharedTypes = null;
      optionFileLocation = "";
      extentionFolder = "";
      properties = null;
      properties = new lPropertyValueCollection();
      SharedExt = new List<lShareLib>();
      this.LoadProperties();
    }
    public string ExtentionFolder
    {
      get
      {
        if (string.IsNullOrEmpty(extentionFolder))
          extentionFolder = PCTools.LocalFolder + "share";
        return extentionFolder;
      }
    }
    /// <summary>
    /// Rebuilds the properties from the settings file. SharedExt is not cleared, so on a reload
    /// libraries already present keep their first location. An empty or unreadable file returns
    /// early, leaving the collection empty and the share folder unscanned.
    /// </summary>
    public void LoadProperties()
    {
      properties.Clear();
      string source = PCTools.TextFileRead(this.OptionFileLocation);
      if (string.IsNullOrEmpty(source))
        return;
      string line = "";
      string name = "";
      string text = "";
      // Lines are split on '\n' and trimmed, so the "\r\n" endings SaveProperties writes parse
      // back cleanly.
      foreach (string rawLine in source.Split('\n'))
      {
        for (line = rawLine.Trim(); line.Contains("\b"); line = line.Replace("\b", "\v"))
          ;
        // Lines starting with "//" are comments, which is how SaveProperties writes descriptions;
        // lines without '=' are ignored.
        if (!line.StartsWith("//") && line.Contains("="))
        {
          // Splits at the first '=': "defaultport=9000" gives name "defaultport" and value "9000",
          // and the value may itself contain '='. Spaces around '=' are not trimmed and stay in
          // the name or value.
          name = line.Substring(0, line.IndexOf("="));
          text = line.Substring(name.Length + 1);
          if (!this.AddAsExt(name, text))
          {
            lValueType vt = this.GetValueType(name);
            this.properties.SetValue(name, text, vt, this.GetDescription(name));
          }
        }
      }
      this.LoadLocalExtentions();
    }
    /// <summary>
    /// Each file is offered to AddAsExt as "extention &lt;name&gt;", which does not start with
    /// local or global. It is therefore stored as a property whose name is the full path and whose
    /// value is the file name.
    /// </summary>
    public void LoadLocalExtentions()
    {
      string ExtFoldr = this.ExtentionFolder;
      if (!PCTools.DirectoryExists(ExtFoldr))
        return;
      string TmName = "";
      foreach (string file in PCTools.GetFilesInFolder(ExtFoldr))
      {
        TmName = PCTools.GetNameFromLocation(file);
        if (!this.AddAsExt("extention " + TmName, file))
        {
          lValueType vt = this.GetValueType(file);
          this.properties.SetValue(file, TmName, vt, this.GetDescription(file));
        }
      }
    }
    /// <summary>
    /// Returns true when Tn is a share entry, whether it was added or skipped as a duplicate, and
    /// false when the caller should store it as an ordinary property. Example: "Global share chat"
    /// with value p gives a Global lib named chat at p, and a later "local share CHAT" is ignored.
    /// A first word of "local" gives Local, and any second word other than "share" returns false.
    /// </summary>
    public bool AddAsExt(string Tn, string Tv)
    {
      string lower = Tn.ToLowerInvariant();
      lShareLib lShareLib = new lShareLib(lShareLibType.Bit, "", "");
      if ((lower.StartsWith("local ") || lower.StartsWith("global ")) && Tn.Split(' ').Length > 2)
      {
        lShareLib.ShareType = !(Tn.Split(' ')[0].ToLowerInvariant() == "global") ? lShareLibType.Local : lShareLibType.Global;
        if (Tn.Split(' ')[1].ToLowerInvariant() != "share")
          return false;
        lShareLib.ShareName = Tn.Split(' ')[2];
        lShareLib.LibLocation = Tv;
        // Walks the list until a name matches ignoring case, which keeps the existing entry, or
        // until the end, which appends the new one.
        using (List<lShareLib>.Enumerator enumerator = SharedExt.GetEnumerator())
        {
          lShareLib current;
          do
          {
            if (!enumerator.MoveNext())
            {
              SharedExt.Add(lShareLib);
              return true;
            }
            current = enumerator.Current;
          }
          while (!(current.ShareName.ToLowerInvariant() == lShareLib.ShareName.ToLowerInvariant()));
          return true;
        }
      }
      else
        return false;
    }
    /// <summary>
    /// Help text written as a "//" line above known settings; unknown names get none.
    /// </summary>
    private string GetDescription(string lname)
    {
      switch (lname.ToLowerInvariant())
      {
        case "eventslogtype":
          return "0 = no savings,\r\n          1 = save erors,\r\n          100 = save all";
        case "portsharelib":
          return "Low level lib, dont modify tis.";
        case "serversharelib":
          return "Low level lib, dont modify this";
        case "defaultwebroot":
          return "Default websever folder";
        case "connectiontimeout":
          return "Connection conuter time to any copuden connection";
        case "hs256sharelib":
          return "HS256 low lever lib";
        default:
          return "";
      }
    }
    private object GetValueAs(lValueType vType, string s)
    {
      switch (vType)
      {
        case lValueType.Number:
          return ValueHelpers.CNumber(s);
        case lValueType.Text:
          return s;
        default:
          return s;
      }
    }
    /// <summary>
    /// Every property loaded from the file or folder is typed Text, and later updates keep the type
    /// set on first insertion.
    /// </summary>
    private lValueType GetValueType(string lname)
    {
      return lValueType.Text;
    }
    /// <summary>
    /// Writes one line per property, preceded by its description as a "//" line. A "//extentions"
    /// section follows, with "&lt;Type&gt; share &lt;Name&gt;=&lt;Location&gt;" lines that AddAsExt
    /// parses back. Bit libraries are skipped, and property names keep their original case.
    /// </summary>
    public void SaveProperties()
    {
      string str = "";
      foreach (lPropertyValue lPropertyValue in this.properties)
      {
        str += Environment.NewLine;
        if (!ValueHelpers.NoText(lPropertyValue.Description))
          str = str + "//" + lPropertyValue.Description + "\r\n";
        str = str + lPropertyValue.Name + "=" + ValueHelpers.CString(lPropertyValue.Value);
      }
      if (this.SharedExt.Count > 0)
      {
        str += "\r\n//extentions\r\n";
        foreach (lShareLib lShareLib in this.SharedExt)
        {
          if (lShareLib.ShareType != lShareLibType.Bit)
            str = str + "\r\n" + lShareLib.ShareType.ToString() + " share " + lShareLib.ShareName + "=" + lShareLib.LibLocation;
        }
      }
      PCTools.TextFileSave(this.OptionFileLocation, str);
    }
    private void SetValue(string Pname, object Vvalue, lValueType Vtype, string Vdicription)
    {
      this.properties.SetValue(Pname, Vvalue, Vtype, Vdicription);
    }
    /// <summary>
    /// Setters only change the in-memory collection, so SaveProperties must be called to persist
    /// them. Lookups ignore case through GetIndex.
    /// </summary>
    public int EventsLogType
    {
      get
      {
        return ValueHelpers.CInt(this.properties["eventslogtype"]);
      }
      set
      {
        this.SetValue("eventslogtype", value, lValueType.Number, this.GetDescription("eventslogtype"));
      }
    }
    public int ConnectionTimeOut
    {
      get
      {
        return ValueHelpers.CInt(this.properties["connectiontimeout"]);
      }
      set
      {
        // The setter writes to LocalProperties as well as to the stored settings, while the getter
        // reads only the stored settings.
        LocalProperties.ConnectionTimeOut = value;
        this.SetValue("connectiontimeout", value, lValueType.Number, this.GetDescription("connectiontimeout"));
      }
    }
    public bool PreventShareFiles
    {
      get
      {
        return ValueHelpers.CBool(this.properties["preventsharefiles"]);
      }
      set
      {
        this.SetValue("preventsharefiles", value, lValueType.Number, this.GetDescription("preventsharefiles"));
      }
    }
    public int DefaultPort
    {
      get
      {
        int OLDint = ValueHelpers.CInt(this.properties["defaultport"]);
        // A missing or zero port falls back to 8132.
        if (OLDint == 0)
          OLDint = 8132;
        return OLDint;
      }
      set
      {
        this.SetValue("defaultport", value, lValueType.Number, this.GetDescription("defaultport"));
      }
    }
    public string DefaultCertificateFile
    {
      get
      {
        return ValueHelpers.CString(this.properties["defaultcertificatefile"]);
      }
      set
      {
        this.SetValue("defaultcertificatefile", value, lValueType.Text, this.GetDescription("defaultcertificatefile"));
      }
    }
    public string DefaultCertificatePassword
    {
      get
      {
        return ValueHelpers.CString(this.properties["defaultcertificatepassword"]);
      }
      set
      {
        this.SetValue("defaultcertificatepassword", value, lValueType.Text, this.GetDescription("defaultcertificatepassword"));
      }
    }
    public string DefaultWebRoot
    {
      get
      {
        string OLDtext = ValueHelpers.CString(this.properties["defaultwebroot"]);
        // An empty root falls back to the WebServer folder under LocalFolder.
        if (ValueHelpers.NoText(OLDtext))
          OLDtext = PCTools.LocalFolder + "WebServer";
        return OLDtext;
      }
      set
      {
        this.SetValue("defaultwebroot", value, lValueType.Text, this.GetDescription("defaultwebroot"));
      }
    }
  }
  /// <summary>
  /// Value type, so SharedExt holds copies, and changing an entry means replacing it in the list.
  /// </summary>
  public struct lShareLib
  {
    public lShareLibType ShareType;
    public string LibLocation;
    public string ShareName;
    public lShareLib(lShareLibType _shareType, string _libLocation, string _shareName)
    {
      this.ShareType = _shareType;
      this.LibLocation = _libLocation;
      this.ShareName = _shareName;
    }
  }
  public struct TowStrings
  {
    public string Text1;
    public string Text2;
    public TowStrings(string t1, string t2)
    {
      this.Text1 = t1;
      this.Text2 = t2;
    }
  }
  /// <summary>
  /// Key is the lower-cased Name, fixed at construction and used for lookups; Name keeps its case
  /// for saving.
  /// </summary>
  public struct lPropertyValue
  {
    public string Key;
    public string Name;
    public object Value;
    public string Description;
    public lValueType ValueType;
    public lPropertyValue(string Nm, object Oj, lValueType vtp, string dsc)
    {
      this.Name = Nm;
      this.Key = this.Name.ToLowerInvariant();
      this.Value = Oj;
      this.ValueType = vtp;
      this.Description = dsc;
    }
    public override string ToString()
    {
      return this.Name + " = " + ValueHelpers.CString(this.Value);
    }
  }
  /// <summary>
  /// Client details stored in a property collection under the keys ipadress and port, with no
  /// descriptions.
  /// </summary>
  public class Clientinfo : lPropertyValueCollection
  {
    public string IPAdress
    {
      get
      {
        return ValueHelpers.CString(this["ipadress"]);
      }
      set
      {
        this.SetValue("ipadress", value, lValueType.Text, "");
      }
    }
    public int PORT
    {
      get
      {
        return ValueHelpers.CInt(this["port"]);
      }
      set
      {
        this.SetValue("port", value, lValueType.Number, "");
      }
    }
  }
  /// <summary>
  /// Name/value list with lookups that ignore case; a missing name reads as null.
  /// </summary>
  public class lPropertyValueCollection : List<lPropertyValue>
  {
    public object this[string vName]
    {
      get
      {
        return this.GetValue(vName);
      }
      set
      {
        this.SetValue(vName, value);
      }
    }
    /// <summary>
    /// A new entry gets the enum's default value type and no description.
    /// </summary>
    public void SetValue(string vName, object Vu)
    {
      this.SetValue(vName, Vu, default(lValueType), "");
    }
    /// <summary>
    /// Adds the entry with vtp and dsc if absent; an existing entry keeps its type and description,
    /// and only its value changes.
    /// </summary>
    public void SetValue(string vName, object Vu, lValueType vtp, string dsc)
    {
      int valueIndex = this.GetIndex(vName);
      if (valueIndex < 0)
        this.AddValue(vName, vtp, Vu, dsc);
      else
        this.SettValueIn(vName, valueIndex, Vu);
    }
    /// <summary>
    /// List elements are structs, so the entry is copied out, changed and written back, since
    /// assigning this[vIndex].Value directly would not compile. A value that AllowValueAs rejects
    /// for the stored type is stored as null instead of raising an error.
    /// </summary>
    private void SettValueIn(string vName, int vIndex, object V)
    {
      lPropertyValue lPropertyValue = this[vIndex];
      if (!ValueHelpers.AllowValueAs(lPropertyValue.ValueType, V))
        V = null;
      lPropertyValue.Value = V;
      this[vIndex] = lPropertyValue;
    }
    public void AddValue(string vName, lValueType vtp, object Vu, string dsc)
    {
      if (!ValueHelpers.AllowValueAs(vtp, Vu))
        Vu = null;
      this.Add(new lPropertyValue(vName, Vu, vtp, dsc));
    }
    public object GetValue(string pName)
    {
      int index = this.GetIndex(pName);
      if (index >= 0)
        return this[index].Value;
      else
        return null;
    }
    /// <summary>
    /// Linear scan for the first entry whose Key equals the lowered name; returns -1 when none
    /// matches.
    /// </summary>
    public int GetIndex(string pName)
    {
      pName = pName.ToLowerInvariant();
      for (int Index = 0; Index < this.Count; ++Index)
      {
        if (this[Index].Key == pName)
          return Index;
      }
      return -1;
    }
  }
}
