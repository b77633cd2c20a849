/*
 * Parses scanned bill barcodes against layouts stored in the database, and attaches a few small
 * input rules to WinForms controls. BillBarcodeFinder loads one layout per barcode type into its
 * Item list. Each layout is a header from BillBarcodeType plus ordered field rows from
 * BillBarcodeTypeDetails. FindThis then cuts a barcode string into those fields: lot, serial and
 * date fields are read directly, and the others are resolved with scalar queries. FormSelectionLoc
 * moves focus past controls not on its list, ControlsNeededControler keeps two search fields
 * mutually exclusive while requiring one, and TextCharsLocker drops keystrokes outside an allowed
 * character set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls
{
    public class BillBarcodeFinder
    {
        /// <summary>
        /// Card type of the most recently loaded layout. It is one value shared by every layout in
        /// Item, so when several types are loaded the last one decides whether FindThis requires
        /// every field to match (value 1).
        /// </summary>
        int CardType;
        /// <summary>
        /// One CustomBarcodeFinder per successfully loaded barcode type, in load order. It stays
        /// null until PrepareBillBarcodeFinder receives a type name of at least 10 characters, and
        /// FindThis(string) reports that state as null.
        /// </summary>
        List<CustomBarcodeFinder> Item;

        #region New

        /// <summary>
        /// Loads a set of barcode descriptions for a set of item types (groups)
        /// </summary>
        /// <param name="GroupsToLoad">Specifies the types of items to load the descriptions for</param>
        public BillBarcodeFinder(List<string> GroupsToLoad)
        {
            CardType = 0;
            string SqlStmnt = "SELECT BType FROM BarcodeFinder ";
            // A null or empty group list loads every type. Otherwise each group becomes a prefix
            // match: groups A and B give WHERE BType Like 'A%' Or BType Like 'B%' Or BCode=''
            // ORDER BY BarcodeID, where the trailing condition closes the chain of Or.
            if (GroupsToLoad == null || GroupsToLoad.Count == 0)
            {
                //Do nothing, let it load all
                SqlStmnt += " ORDER BY BarcodeID";
            }
            else
            {
                SqlStmnt += "Where ";
                foreach (string S in GroupsToLoad)
                    SqlStmnt += "BType Like '" + (S ?? "").Replace("'", "''") + "%' Or ";
                SqlStmnt += " BCode='' ORDER BY BarcodeID";
            }
            // Each returned type name is loaded in BarcodeID order, which is also the order in
            // which FindThis tries the layouts.
            TBReader Rd = SpFun.GetTBReader(SqlStmnt, DataAccessingType.Scalar);
            while (Rd.Read())
                PrepareBillBarcodeFinder(Rd.GetString(0));
        }

        /// <summary>
        /// Loads the barcode definitions for 1 specific barcode type.
        /// </summary>
        /// <param name="BType">The barcode type to load the definition for.</param>
        public BillBarcodeFinder(string BType)
        {
            CardType = 0;
            PrepareBillBarcodeFinder(BType);
        }

        /// <summary>
        /// Loads the barcode definitions for 1 specific barcode type.
        /// </summary>
        /// <param name="BType">The barcode type to load the definition for.</param>
        public void PrepareBillBarcodeFinder(string BType)
        {
            // Type names shorter than 10 characters are ignored without creating or touching Item.
            if (BType.Length < 10)
                return;
            if (Item == null)
                Item = new List<CustomBarcodeFinder>();
            TBReader Rd = SpFun.GetTBReader("SELECT DTFormat,CardType FROM BillBarcodeType WHERE BCode='" + BType.Replace("'", "''") + "'", DataAccessingType.ExecuteReader);
            // An unknown type adds no layout, although Item may already have been created empty.
            if (!Rd.Read())
                return;
            CustomBarcodeFinder Local = new CustomBarcodeFinder();
            Local.DateFormat = Rd.GetString("DTFormat");
            CardType = Rd.GetInt("CardType");
            string Source = "";
            Rd = SpFun.GetTBReader("SELECT * FROM BillBarcodeTypeDetails WHERE BCode='" + BType.Replace("'", "''") + "' ORDER BY BNumber", DataAccessingType.ExecuteReader);
            if (Local.AfterLoad == null)
                Local.AfterLoad = new List<Strings4AndInt2>();
            // Each detail row becomes one field: Value1 is the field name, Value2 its data type,
            // Value3 a query condition, Value4 the source column from GetFieldSource, Number the
            // 1-based start and Number2 the length.
            while (Rd.Read())
            {
                Source = GetFieldSource(Rd.GetString("Fld"));
                Local.Add(new Strings4AndInt2(Rd.GetString("Fld"), Rd.GetString("FldDataType"), GetCondition(Source, Rd.GetString("Val")), Source, Rd.GetInt("StartPoint"), Rd.GetInt("Length")));
                // BarcodeLength tracks the last 1-based position any field covers. A field at
                // start 1 with length 5 gives 5; a later one at start 6 with length 3 gives 8, so
                // FindThis then accepts only 8-character barcodes.
                if (Rd.GetInt("StartPoint") + Rd.GetInt("Length") > Local.BarcodeLength)
                    Local.BarcodeLength = Rd.GetInt("StartPoint") + Rd.GetInt("Length") - 1;
                Strings4AndInt2 Itm = Local[Local.Count - 1];
                // Date fields are also copied into AfterLoad, with the layout's date format placed
                // in Value4.
                if (Itm.Value1 == "FullDate")
                {
                    Local.AfterLoad.Add(new Strings4AndInt2(Itm.Value1, Itm.Value2, Itm.Value3, Local.DateFormat, Itm.Number, Itm.Number2));
                }
            }
            Item.Add(Local);
        }

        /// <summary>
        /// Sets the value for the condition of a column.
        /// </summary>
        /// <param name="nLst">The list column types</param>
        /// <param name="Fld">The column to check for</param>
        /// <param name="Cnd">The set value to the condition.</param>
        public void SetFieldValue(List<Strings4AndInt2> nLst, string Fld, string Cnd)
        {
            SetFieldValue(nLst, Fld, Cnd, 0);
        }

        /// <summary>
        /// Builds the extra condition for a detail row. It is empty when the row has no value, and
        /// it wraps Vlu only when Src is blank. GetFieldSource never returns blank, so rows loaded
        /// by PrepareBillBarcodeFinder always get an empty condition.
        /// </summary>
        private string GetCondition(string Src, string Vlu)
        {
            if (SpFun.NoText(Vlu))
                return "";
            switch (Src.Trim().ToLowerInvariant())
            {
                case "":
                    return "' And = '" + Vlu + "'";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Sets the value for the condition of a column.
        /// </summary>
        /// <param name="nLst">The list of columns</param>
        /// <param name="Fld">The column to check for</param>
        /// <param name="Cnd">The set value of the condition.</param>
        /// <param name="VTp">if = 1 , The condition will be copied to value 4</param>
        public void SetFieldValue(List<Strings4AndInt2> nLst, string Fld, string Cnd, int VTp)
        {
            // Matching on Value1 is trimmed and case-insensitive, and only the first matching
            // entry is changed. With no match the list stays as it was.
            Fld = Fld.Trim().ToLowerInvariant();
            for (int c = 0; c < nLst.Count; c++)
            {
                if (nLst[c].Value1.Trim().ToLowerInvariant() == Fld)
                {
                    switch (VTp)
                    {
                        // VTp 1 replaces Value4, the column FindThis selects; any other VTp
                        // replaces Value3, the condition FindThis appends after And. The entry is
                        // rebuilt with all its other parts carried over.
                        case 1:
                            nLst[c] = new Strings4AndInt2(nLst[c].Value1, nLst[c].Value2, nLst[c].Value3, Cnd, nLst[c].Number, nLst[c].Number2);
                            break;
                        default:                        
                            nLst[c] = new Strings4AndInt2(nLst[c].Value1, nLst[c].Value2, Cnd, nLst[c].Value4, nLst[c].Number, nLst[c].Number2);
                            break;
                    }
                    return;
                }
            }
        }
        #endregion

        #region Find
        /// <summary>
        /// Finds a bill type detail from the specified text.
        /// </summary>
        /// <param name="Txt">The text to find the details for.</param>
        /// <returns>Generated device information</returns>
        public List<StringAndObject> FindThis(string Txt)
        {
            // Null means no layout was ever loaded. An empty list instead means no layout matched
            // the text.
            if (Item == null)
                return null;
            List<StringAndObject> Cln = new List<StringAndObject>();
            // Layouts are tried in load order, and the first one yielding any value wins; later
            // layouts are not consulted.
            foreach (CustomBarcodeFinder Lst in Item)
            {
                foreach (StringAndObject K in FindThis(Lst, Txt))
                {
                    Cln.Add(K);
                }
                if (Cln.Count > 0)
                    return Cln;
            }
            return Cln;
        }
        /// <summary>
        /// Finds a bill type detail from the specified text.
        /// </summary>
        /// <param name="nLst">list of custom barcode types</param>
        /// <param name="Txt">The barcode text to find the details for</param>
        /// <returns>Generated device information</returns>
        public List<StringAndObject> FindThis(CustomBarcodeFinder nLst, string Txt)
        {
            List<StringAndObject> Cln = new List<StringAndObject>();
            // Only text whose length equals the layout's BarcodeLength is parsed; any other text
            // yields an empty list.
            if (nLst.BarcodeLength > 0 && Txt.Length == nLst.BarcodeLength)
            {
                string Resp = "";
                string Qry = "";
                foreach (Strings4AndInt2 K in nLst)
                {
                    switch (K.Value1)
                    {
                        // Positions are 1-based, so StartPoint 3 with Length 4 on AB1234XY takes
                        // 1234.
                        case "LotNo":
                        case "SerialNo":
                            Cln.Add(new StringAndObject(K.Value1, Txt.Substring(K.Number - 1, K.Number2)));
                            break;
                        case "FullDate":
                            // The date slice is converted using the layout's DateFormat.
                            Cln.Add(new StringAndObject(K.Value1, SpFun.GetDateFromFormatText(Txt.Substring(K.Number - 1, K.Number2),nLst.DateFormat)));
                            break;
                        default:                        
                            // Other fields need both a column (Value4) and a table (Value2) and
                            // are resolved by a scalar query on the sliced text, with quotes
                            // doubled. A start of 0 reads from the first character, and a field
                            // whose query returns nothing is left out.
                            if (K.Value4.Length > 0 && K.Value2.Length > 0)
                            {
                                Qry = "SELECT " + K.Value4 + " FROM " + K.Value2 + " WHERE '" + Txt.Substring(K.Number > 0 ? K.Number - 1 : 0, K.Number2).Replace("'", "''") + "'";
                                if (K.Value3.Length > 0)
                                    Qry += " And " + K.Value3;
                                Resp = SpFun.GetString(Qry, DataAccessingType.Scalar);
                                if (Resp.Length > 0)
                                {
                                    Cln.Add(new StringAndObject(K.Value1, Resp));
                                }
                            }
                            break;
                    }
                }
            }
            // Card type 1 is all-or-nothing: the result is cleared unless every field of the
            // layout produced a value.
            if (CardType == 1 && Cln.Count != nLst.Count)
                Cln.Clear();
            return Cln;
        }
        /// <summary>
        /// Maps the field codes spc and spd (trimmed, any case) to the GiftId and SampId columns;
        /// every other field reads BarCode.
        /// </summary>
        private string GetFieldSource(string Fld)
        {
            switch (Fld.Trim().ToLowerInvariant())
            {
                case "spc":
                    return "GiftId";
                case "spd":
                    return "SampId";
                default:
                    return "BarCode";
            }
        }
        #endregion
    }
    /// <summary>
    /// Restricts focus on a form to the controls listed in Items. Any other control that receives
    /// focus passes it on with a Tab keystroke.
    /// </summary>
    public class FormSelectionLoc
    {
        /// <summary>
        /// Form to control that on entering items, the only allowed ones are those that are added into the Items variable
        /// </summary>
        public List<string> Items;
        Dalratra.Controls.Forms.XtrForm Frm;
        /// <summary>
        /// Form to control that on entering items, the only allowed ones are those that are added into the Items variable
        /// </summary>
        /// <param name="mFrm"></param>
        public FormSelectionLoc(Dalratra.Controls.Forms.XtrForm mFrm)
        {
            Items = new List<string>();
            Frm = mFrm;
            AddToEvent(Frm);
        }

        /// <summary>
        /// Hooks Enter on the control and, recursively, on its children. An unnamed control is
        /// skipped together with everything inside it.
        /// </summary>
        void AddToEvent(System.Windows.Forms.Control Cr)
        {
            if (Classes.SpFun.NoText(Cr.Name))
                return;
            Cr.Enter += new EventHandler(Cr_Enter);
            foreach (System.Windows.Forms.Control Kr in Cr.Controls)
                AddToEvent(Kr);
        }

        void Cr_Enter(object sender, EventArgs e)
        {
            if (!InRange(((System.Windows.Forms.Control)sender)))
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Items holds trimmed lower-case names, so entries added directly to the public list must
        /// use that form to match.
        /// </summary>
        bool InRange(System.Windows.Forms.Control Cr)
        {
            string Nm = Cr.Name.ToLowerInvariant().Trim();
            return Items.IndexOf(Nm) > -1;
        }
        /// <summary>
        /// Adds a control into locking it
        /// </summary>
        /// <param name="Cr">control to allow pause</param>
        public void AddControl(System.Windows.Forms.Control Cr)
        {
            Items.Add(Cr.Name.ToLowerInvariant().Trim());
        }

    }
    /// <summary>
    /// Links two search fields so that one and only one of them is expected to hold a value.
    /// </summary>
    public class ControlsNeededControler
    {
        Dalratra.Controls.EnterDataXtra.XtrSearchData Srh1;
        Dalratra.Controls.EnterDataXtra.XtrSearchData Srh2;
        DataForm Frm;
        /// <summary>
        /// Prepares to handle that either values are needed or those are not
        /// </summary>
        public ControlsNeededControler(DataForm _frm, Dalratra.Controls.EnterDataXtra.XtrSearchData _srh1, Dalratra.Controls.EnterDataXtra.XtrSearchData _srh2)
        {
            Srh1 = _srh1;
            Srh2 = _srh2;
            Srh1.ValueChanged += new EventHandler(Srh1_ValueChanged);
            Srh2.ValueChanged += new EventHandler(Srh2_ValueChanged);
            // Without a form the check still runs on every value change, but not on save.
            if (_frm != null)
            {
                Frm = _frm;
                Frm.SaveButtonClicked += new EventHandler(Frm_SaveButtonClicked);
            }
        }

        /// <summary>
        /// When saving has been clicked
        /// </summary>
        void Frm_SaveButtonClicked(object sender, EventArgs e)
        {
            CheckValueNeeded();
        }

        void Srh2_ValueChanged(object sender, EventArgs e)
        {
            if (!SpFun.NoText(Srh2.Value))
                Srh1.Value = "";
            CheckValueNeeded();
        }

        void Srh1_ValueChanged(object sender, EventArgs e)
        {
            if (!SpFun.NoText(Srh1.Value))
                Srh2.Value = "";
            CheckValueNeeded();
        }
        /// <summary>
        /// Each field is required only while the other is empty. Both empty makes both required;
        /// filling Srh1 clears Srh2, which leaves Srh1 required and Srh2 optional.
        /// </summary>
        void CheckValueNeeded()
        {
            Srh2.IsNeeded = SpFun.NoText(Srh1.Value);
            Srh1.IsNeeded = SpFun.NoText(Srh2.Value);
        }
    }
    /// <summary>
    /// Class to allow only certain chars to be entered on usre inputs.
    /// </summary>
    public class TextCharsLocker
    {
        System.Windows.Forms.Control Cr;
        /// <summary>
        /// the string of Chars that are allowed to be typed in. Separation is not needed.
        /// </summary>
        public string CharsList;
        /// <summary>
        /// Prepares a control on which only selected chars are can be entered.
        /// </summary>
        /// <param name="_cr">The control to check</param>
        /// <param name="_charsList">the string of Chars that are allowed to be typed in. Separation is not needed.</param>
        public TextCharsLocker(System.Windows.Forms.Control _cr, string _charsList)
        {
            CharsList = "";
            Cr = _cr;
            CharsList = _charsList;
            Cr.KeyPress += new KeyPressEventHandler(Cr_KeyPress);
        }

        void Cr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace, which is always allowed so the user can still delete.
            if (e.KeyChar == 8)
                return;
            // Each allowed character is compared through SpFun.IsEqualString. An empty CharsList
            // blocks everything but backspace.
            foreach (char Itm in CharsList)
                if (SpFun.IsEqualString(e.KeyChar, Itm))
                    return;
            // Unlisted characters are replaced with the null character so they are not entered.
            e.KeyChar = '\0';
        }
    }
}
