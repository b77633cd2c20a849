/*
 * Keeps named program settings in a list that ignores the case of names, and stores them in a text
 * file as "name:value" lines, with lines starting with an apostrophe treated as comments.
 * lDefaultSettings creates the collection and fills it from Settings.txt in its constructor.
 * SaveProperties writes the file back out. On load, each setting's type and description come from
 * fixed name tables, not from the file. Every lookup goes through GetIndex, which scans the list
 * and compares lower-cased keys.
 */
using System;
using System.Collections.Generic;


namespace StaticClasses
{

    /// <summary>
    /// One setting. Key is the lower-cased Name and is the only field used for lookups, so names
    /// that differ only in case refer to the same entry.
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
            // Name must be non-null or ToLowerInvariant throws. For example, "nInterval" gives the
            // key "ninterval".
            this.Key = Name.ToLowerInvariant();
            this.Value = Oj;
            this.ValueType = vtp;
            this.Description = dsc;
        }

        public override string ToString()
        {
            return Name + @" = " + Functions.CString(Value);
        }

    }

    public class lPropertyValueCollection : List<lPropertyValue>
    {

        public lPropertyValueCollection()
        {
        }

        /// <summary>
        /// Reading a name that is absent returns null. Writing a name that is absent adds it with
        /// type Undefined and an empty description.
        /// </summary>
        public object this[string vName]
        {
            get
            {
                return GetValue(vName);
            }
            set
            {
                SetValue(vName, value);
            }
        }

        public void SetValue(string vName, object Vu)
        {
            SetValue(vName, Vu, lValueType.Undefined, "");
        }

        /// <summary>
        /// The type and description are used only when a new entry is added. An existing entry
        /// keeps its own type and description and gets only the new value.
        /// </summary>
        public void SetValue(string vName, object Vu, lValueType vtp, string dsc)
        {
            int n = GetIndex(vName);
            if (n < 0)
                AddValue(vName, vtp, Vu, dsc);
            else
                SetValue(vName, n, Vu);
        }

        private void SetValue(string vName, int n, object Vu)
        {
            // lPropertyValue is a struct, so this[n] returns a copy. The changed copy has to be
            // stored back into the list, or the update is lost.
            var vp = this[n];
            // The value is checked against the stored type, not against any type the caller
            // passed. A rejected value becomes null, but the entry stays in the list.
            if (!Functions.AllowValueAs(vp.ValueType, Vu))
                Vu = null;
            vp.Value = Vu;
            this[n] = vp;
        }

        public void AddValue(string vName, lValueType vtp, object Vu, string dsc)
        {
            // Adds without checking for an existing name. If a duplicate is added, GetIndex only
            // ever finds the first one.
            if (!Functions.AllowValueAs(vtp, Vu))
                Vu = null;
            Add(new lPropertyValue(vName, Vu, vtp, dsc));
        }

        public object GetValue(string pName)
        {
            int n = GetIndex(pName);
            if (n < 0)
                return null;
            return this[n].Value;
        }

        public string GetString(string pName)
        {
            int n = GetIndex(pName);
            if (n < 0)
                return "";
            return Functions.CString(this[n].Value);
        }

        /// <summary>
        /// A missing name returns 0, so it cannot be told apart from a stored zero.
        /// </summary>
        public int GetInt(string pName)
        {
            int n = GetIndex(pName);
            if (n < 0)
                return 0;
            return Functions.CInt(this[n].Value);
        }

        public int GetIndex(string pName)
        {
            // A null name throws here.
            pName = pName.ToLowerInvariant();
            for (int i = 0; i < Count; i += 1)
            {
                if (this[i].Key == pName)
                    return i;
            }
            return -1;
        }

    }

    public class lDefaultSettings
    {
        private string _OptionFileLocation;
        private lPropertyValueCollection _PropertyValues;

        /// <summary>
        /// Built lazily whenever the field is empty. For example, a location of "C:\App" becomes
        /// "C:\App\Settings.txt".
        /// </summary>
        public string OptionFileLocation
        {
            get
            {
                if (string.IsNullOrEmpty(_OptionFileLocation))
                {
                    _OptionFileLocation = GeneralProperties.MyLocation;
                    if (!_OptionFileLocation.EndsWith(@"\"))
                        _OptionFileLocation += @"\";
                    _OptionFileLocation += "Settings.txt";
                }
                return _OptionFileLocation;
            }
        }

        public lDefaultSettings()
        {
            _OptionFileLocation = "";
            _PropertyValues = null;
            // The collection must exist before LoadProperties runs, because it calls Clear on it.
            _PropertyValues = new lPropertyValueCollection();
            LoadProperties();
        }

        public string GetString(string pName)
        {
            return Functions.CString(this[pName]);
        }

        public void SetString(string pName, string pValue, string pCaption)
        {
            _PropertyValues.SetValue(pName, pValue, lValueType.Text, pCaption);
        }

        public object this[string pName]
        {
            get
            {
                return _PropertyValues.GetValue(pName);
            }
        }

        public void LoadProperties()
        {
            // Clearing happens first, so the old values are gone even when the file is empty or
            // cannot be read.
            _PropertyValues.Clear();
            string txt = FileTools.TextFileRead(OptionFileLocation);
            if (string.IsNullOrEmpty(txt))
                return;
            string oV = "";
            string Nm = "";
            string Cp = "";
            foreach (var aln in txt.Split('\n'))
            {
                // Trim removes the trailing "\r" of CRLF lines as well as surrounding spaces.
                oV = aln.Trim();
                while (oV.Contains("\r\r"))
                    oV = oV.Replace("\r\r", "\r");
                if (!oV.StartsWith("\'"))
                {
                    if (oV.Contains(":"))
                    {
                        // The line is split at the first colon, so values that contain colons
                        // survive. For example, "hmlocation:C:\Media" gives the name "hmlocation"
                        // and the value "C:\Media". Lines without a colon are ignored.
                        Nm = oV.Substring(0, oV.IndexOf(":"));
                        Cp = oV.Substring(Nm.Length + 1);
                        var interimValue = GetType(Nm);
                        // If a name appears more than once in the file, the later line overwrites
                        // the earlier value.
                        _PropertyValues.SetValue(Nm, Cp, interimValue, GetDescription(Nm));
                    }
                }
            }
        }

        /// <summary>
        /// Only the names listed here get a description. Any other name gets an empty string, and
        /// on save that means no comment line is written above it.
        /// </summary>
        private string GetDescription(string pName)
        {
            string key = pName.ToLowerInvariant();
            switch (key)
            {
                case "ninterval":
                    {
                        return "BackupTask Interval";
                    }

                case "himagepath":
                    {
                        return "Photo Location";
                    }

                case "hmusicpath":
                    {
                        return "Audio Location";
                    }

                case "hvideopath":
                    {
                        return "Video Location";
                    }

                case "hmlocation":
                    {
                        return "MediaLocation";
                    }

                case "hmlocationbackup":
                    {
                        return "Backup Directory";
                    }

            }
            return "";
        }

        private object GetValueFromString(lValueType vtp, string txt)
        {
            switch (vtp)
            {
                case lValueType.Number:
                    {
                        return Functions.Val(txt);
                    }

                case lValueType.Text:
                    {
                        return txt;
                    }
            }
            return txt;
        }

        /// <summary>
        /// Only "ninterval" is typed as a number. Every other name is text.
        /// </summary>
        private lValueType GetType(string pName)
        {
            string nm = pName.ToLowerInvariant();
            switch (nm)
            {
                case "ninterval":
                    {
                        return lValueType.Number;
                    }
            }

            return lValueType.Text;
        }

        /// <summary>
        /// Writes a fixed comment header. Then, for each entry whose value has text, it writes the
        /// description as a comment line followed by the original-case name and the value.
        /// Descriptions in the file are only for readers, because loading takes them from
        /// GetDescription again.
        /// </summary>
        public void SaveProperties()
        {
            var StringBld = @"'StaticClasses -> Settings
'###########################
'File contains different properties for the program.
'Different usages depending on the properties.
'Location of the StaticClasses -> Properties File. This File can be changed according
'to the programmers wishes. This file did not effect the code so much like the code
'inside of the lDefaultSettings. Because this class has own kind of properties.
'Pllease try not to change the constructors of the Settings File Tree. Because the
'program wants to study the location from the BackupTask on the usb drive labled
'""LaTeX_++"".
";
            foreach (lPropertyValue prp in _PropertyValues)
            {
                // This newline is added before the value is checked, so entries with an empty
                // value still leave a blank line.
                StringBld += @"
";
                if (!Functions.NoText(prp.Value))
                {
                    // Description
                    if (!Functions.NoText(prp.Description))
                        StringBld += "\'" + prp.Description + @"
";
                    StringBld += prp.Name + ":" + Functions.CString(prp.Value);
                }
            }
            FileTools.TextFileSave(OptionFileLocation, StringBld);
        }

        private void SetValue(string vName, object Vu, lValueType vtp, string dsc)
        {
            _PropertyValues.SetValue(vName, Vu, vtp, dsc);
        }

    }
}
