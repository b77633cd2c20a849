/*
 * Drives a permission grid with one row per record and one column per permission field. Columns
 * come in five kinds: check boxes, combos, numbers, search columns and security-level drop-downs.
 * Each Add method records its field name in a list for that kind, and SetLevel, LoadData and
 * AllFields use those lists to turn a single level into a value for every column. PrepareIDField
 * must run before loading: it fills the rows, sets each row's Key and stores a RowScInfo in each
 * row's Tag, which caps the level that can be written to that row. SaveData deletes the group's
 * stored rows and then writes one statement per grid row; admin groups skip the table on both load
 * and save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using Dalratra.Properties;

namespace Dalratra.Controls.EnterDataXtra
{
	public partial class AthDataGridD:XtrEnterDataGrid
	{
		/// <summary>
		/// Base images for the level drop-down, in a fixed order: index 0 is Ix and indices 1 to 4
		/// are I1 to I4.
		/// </summary>
		private ImageList Imgs;
		private iGDropDownList _defLst;
		/// <summary>
		/// Check-box fields, which SetLevel sets to 1 for any positive level and to 0 otherwise.
		/// </summary>
		private List<string> CheckFlds;
		/// <summary>
		/// Combo fields, each stored with the value for a positive level (Int1) and the value for
		/// level zero or below (Int2).
		/// </summary>
		private List<TowIntAndString> CmbsFlds;
		/// <summary>
		/// Number fields, each stored with the largest value SetLevel may write into it.
		/// </summary>
		private List<StringAndDouble> NmbsFlds;
		/// <summary>
		/// Security-level fields, which always receive the level after it is capped to the row's
		/// maximum.
		/// </summary>
		private List<string> _fields;
		/// <summary>
		/// Search fields, which are cleared to null whenever a row's levels are reset or loaded.
		/// </summary>
		private List<string> _fndFields;
        /// <summary>
        /// Holds the containing form once MyForm has looked it up.
        /// </summary>
        private Dalratra.Forms.InheritsXtra.DataForm _myFrm;
		
		public AthDataGridD()
		{
			//---------
			//----- Initiate New Instance of AthDataGridD
			//---------
			Imgs = null;
			_defLst = null;
			_fields = null;
			_fndFields = null;
            _myFrm = null;
			//---------
			AutoLoadData = AutoSaveData = AllowDeleteRows = AllowAddRows = false;
			AfectRowSaveEvent = true;
			//---------
			Imgs = new ImageList();
			ImageList=Imgs;
            // The order of these Add calls gives each level from 0 to 4 the image whose index
            // equals that level.
            Imgs.Images.Add(Resources.Ix);
            Imgs.Images.Add(Resources.I1);
            Imgs.Images.Add(Resources.I2);
            Imgs.Images.Add(Resources.I3);
            Imgs.Images.Add(Resources.I4);
            //---------------
		}

		public void PrepareMe()
		{
			base.PrepareMe();
			//------
		}

        /// <summary>
        /// Builds one shared drop-down for levels 0 to 4 the first time it is called and returns
        /// the same instance after that. Each item's image index equals its level, which relies on
        /// the order in which the constructor filled Imgs.
        /// </summary>
        private iGDropDownList DefaultList()
        {
            if (_defLst == null)
            {
                _defLst = new iGDropDownList();
                _defLst.Items.Add(0, ProgramLanguage.Term("No Permission"), 0);
                _defLst.Items.Add(1, ProgramLanguage.Term("Just View Records"), 1);
                _defLst.Items.Add(2, ProgramLanguage.Term("Edit Existing and New Record"), 2);
                _defLst.Items.Add(3, ProgramLanguage.Term("Delete Records"), 3);
                _defLst.Items.Add(4, ProgramLanguage.Term("Edit Records Features (Cards Only)"), 4);
                _defLst.ImageList = Imgs;
            }
            return _defLst;
        }
	
		/// <summary>
		/// Add new column to grid - (CheckBox Column)
		/// </summary>
		/// <param name="FldName">(String) Represents the field to use to save change</param>
		/// <param name="Trm">(String) Represents the text to display in the header (This text will be send to ProgramLanguage class to get is from database - Text with ~ is like #)</param>
		public void AddCheckBox(string FldName, string Trm)
		{
            this.AddCheckBox(FldName, Trm, false);
		}


        /// <summary>
        /// Add new column to grid - (CheckBox Column)
        /// </summary>
        /// <param name="FldName">(String) Represents the field to use to save change</param>
        /// <param name="Trm">(String) Represents the text to display in the header (This text will be send to ProgramLanguage class to get is from database - Text with ~ is like #)</param>
        /// <param name="R90">(Boolean) true if we need 90 degree to the header else with default angle</param>
        public void AddCheckBox(string FldName, string Trm, bool R90)
        {
            // The list is created on first use, so SetLevel and AllFields treat a null list as
            // having no check-box columns.
            if (CheckFlds == null) CheckFlds = new List<string>();
            //----------------
            var tk = this.AddBoolean(FldName, Trm);
            //---------------
            if(R90)
            {
                // A vertical, word-wrapped header lets a narrow 50-pixel column still show a long
                // term.
                iGColHdrStyle iGStHd = new iGColHdrStyle();
                iGStHd.TextFormatFlags = iGStringFormatFlags.WordWrap | iGStringFormatFlags.DirectionVertical;
                iGStHd.TextAlign = iGContentAlignment.MiddleCenter;
                tk.CellStyle.TypeFlags = iGCellTypeFlags.AllStyles;
                tk.ColHdrStyle = iGStHd;
                tk.Width = 50;
            }
            //----
            CheckFlds.Add(FldName);
            //-------
        }

        /// <summary>
		/// Add new column to grid - (Combo Column)
		/// </summary>
		/// <param name="FldName">(String) Represents the field to use to save change</param>
		/// <param name="Trm">(String) Represents the text to display in the header (This text will be send to ProgramLanguage class to get it from database - Text with ~ is like #)</param>
        /// <param name="nLst">(List IntAndString) Represents the list of integer and string to use</param>
        /// <param name="MxItm">(Integer) the Max number to save in field</param>
        /// <param name="LwItm">(Integer) the low number to save in field</param>
		public void AddCombo(string FldName, string Trm,List<IntAndString> nLst,int MxItm,int LwItm)
		{
			//---------
			if(CmbsFlds==null) CmbsFlds=new List<TowIntAndString>();
			// The combo helper takes pairs of strings, so each integer value becomes the item's
			// key text.
			List<TowStringsValue> iLst=new List<TowStringsValue>();
			//---------
            foreach (IntAndString v in nLst)
                iLst.Add(new TowStringsValue(v.IntValue.ToString(), v.StringValue));
			//---------
            XtrGridTools.AddComo(this, FldName, Trm, 120, iLst, false);
            // Records the combo's high and low values here, and SetLevel picks one of them
            // depending on whether the level is positive.
            CmbsFlds.Add(new TowIntAndString(MxItm, LwItm, FldName));
		}
		
		
		/// <summary>
		/// Add new column to grid - (number Column)
		/// </summary>
		/// <param name="FldName">(String) Represents the field to use to save change</param>
		/// <param name="Trm">(String) Represents the text to display in the header (This text will be send to ProgramLanguage class to get it from database - Text with ~ is like #)</param>
		/// <param name="Frmt">(String) The display format of the number</param>
		/// <param name="MaxDf">(Double) The Max number default value of this item.</param>
		public void AddNumber(string FldName, string Trm,string Frmt,double MaxDf)
		{
            if (NmbsFlds == null) NmbsFlds = new List<StringAndDouble>();
			//----------
            this.AddNumber(FldName, Trm, false, "", "", Frmt);
            // SetLevel writes the smaller of the requested level and MaxDf. For example, with
            // MaxDf 5, a level of 1000 stores 5 and a level of 2 stores 2.
            NmbsFlds.Add(new StringAndDouble(FldName, MaxDf));
            //------------
		}


        /// <summary>
		/// Add find column to grid
		/// </summary>
		/// <param name="FldName">(String) Represents the field to use to save change</param>
		/// <param name="Trm">(String) Represents the text to display in the header (This text will be send to ProgramLanguage class to get it from database - Text with ~ is like #)</param>
        /// <param name="cTP">(ICardType) the relative card type</param>
        /// <returns>the new column</returns>
		public iGCol AddFindColumn(string FldName, string Trm,ICardType cTP)
		{
			if(_fndFields==null) _fndFields=new List<string>();
            // Registering the field here is what makes SetLevel and LoadData clear this column to
            // null.
            _fndFields.Add(FldName);
            //-------
            return AddSearchColumn(FldName, Trm, false, cTP);
			//---------
		}

		/// <summary>
		/// Add new column to grid (For View Only)
		/// </summary>
		/// <param name="FldName">(String) Represents the field to use to save change</param>
		/// <param name="Trm">(String) Represents the text to display in the header (This text will be send to ProgramLanguage class to get it from database - Text with ~ is like #)</param>
		/// <returns>the new column</returns>
		public iGCol AddSecurityField(string FldName, string Trm)
		{
			//--------
			iGCol tk=XtrGridTools.AddComo(this, FldName, Trm, 100, null, false);
			// The combo is created with no items and is then given the shared level list, so every
			// row shows levels 0 to 4 unless SetComboFromList replaces that row's drop-down.
			tk.CellStyle.DropDownControl = DefaultList();
			// Adding the name to FieldsName makes this column receive the capped level and makes
			// LoadData go through SetLevel for it.
			FieldsName.Add(FldName);
			//-------
			return tk;
		}

		/// <summary>
		/// Prepare ID Field to show a list of records with the name of the card
		/// </summary>
		/// <param name="Rd">(TBReader class) represents the reader of the columns to display</param>
		/// <param name="IDFld">(String) represents the ID Field in the "Reader"</param>
		/// <param name="TxFld">(String) represents the Name Field in the "Reader"</param>
		/// <param name="TxFld2">(String) represents the second Name Field in the "Reader"</param>
		/// <param name="IsTrm">(Boolean) true if name field is available in terms</param>
		/// <param name="WithCardType">(Boolean) true if to get card type from field</param>
		/// <param name="Tp">(ICardType) the type we need to use to get items</param>
		/// <param name="CrdID">(String) the field for card type in the "Reader"</param>
		public void PrepareIDField(TBReader Rd, string IDFld, string TxFld, string TxFld2, bool IsTrm, bool WithCardType, ICardType Tp,string CrdID)
		{
			//---------
			this.Cols[0].Width = 150;
			// Sizes the grid to the reader's row count, so Rd.CurrentRowIndex can address a grid
			// row directly while reading.
			XtrGridTools.SetRowsCount(Rd.Count, this);
			ShowNumbers = false;
			//---------
			string ky = "";
			//--------------
            CurCellChanged += new EventHandler(AthDataGridD_CurCellChanged);
            //--------
            
			while(Rd.Read())
			{
				// Column 0 holds the display name. With IsTrm it is the translated TxFld. Without
				// TxFld2 it is the raw TxFld. Otherwise both fields go to SpFun.IsNull, with
				// TxFld2 first in the second language and TxFld first in the other.
				this.Cells[Rd.CurrentRowIndex,0].Value=(IsTrm?ProgramLanguage.Term(Rd.GetString(TxFld)):(SpFun.NoText(TxFld2)?Rd[TxFld]: (ProgramLanguage.IsSecondLang?SpFun.IsNull(Rd[TxFld2], Rd[TxFld]):SpFun.IsNull(Rd[TxFld],Rd[TxFld2]))));
				// The row Key is the record id that LoadData matches against stored rows and
				// SaveData passes to the save statement.
				this.Rows[Rd.CurrentRowIndex].Key=Rd.GetString(IDFld);
				//-----------
				ky="";
				// With WithCardType, Tp is replaced for each row from the CrdID column and ky
				// stays empty. Otherwise the lookup key is the row's id.
				if(WithCardType) Tp=DatabaseValues.GetTypeBySourceIndex(Rd.GetInt(CrdID));
				else if(!SpFun.NoText(IDFld)) ky=Rd.GetString(IDFld);
                //-----------
                if(Tp!=ICardType.None)
                {
                    // When the lookup returns custom levels, the row gets its own drop-down and
                    // cap. Otherwise it falls back to SetNormalRow, which caps it at 4.
                    Dalratra.Forms.DataEntry.Tools.RelatedForm.SecurityItemCoolection Lst = Dalratra.Forms.DataEntry.Tools.RelatedForm.PermissionsStaticTools.FormSecurityLevels(Tp, ky);
                    if (Lst.Count > 0) SetComboFromList(Rd.CurrentRowIndex, Lst);
                    else SetNormalRow(Rd.CurrentRowIndex);
                }
                else SetNormalRow(Rd.CurrentRowIndex);

			}
			//--------
		}

        /// <summary>
        /// Marks a row as using the default levels: RowScInfo(null) gives a MaxLevel of 4.
        /// </summary>
        private void SetNormalRow(int Rw)
        {
            this.Rows[Rw].Tag = new RowScInfo(null);
        }
        /// <summary>
        /// Returns the highest level allowed for a row. Rows tagged by PrepareIDField use their
        /// RowScInfo, so the default is 4 and a custom list gives its last Level. An untagged row
        /// gives 4 only when Fw names a column with a list drop-down, and 1 otherwise.
        /// </summary>
        private int GetMaxLevel(int Rw,string Fw)
        {

            //---------------
            if(Rows[Rw].Tag is RowScInfo) return ((RowScInfo)Rows[Rw].Tag).MaxLevel;
            else if(!SpFun.NoText(Fw) && Cols[Fw].CellStyle.DropDownControl is iGDropDownList)
            {
                return 4;
            }
            //----------
            return 1;
        }

        /// <summary>
        /// Mark a specific level in grid
        /// </summary>
        /// <param name="Rw">(Integer) The Row Index to mark</param>
        /// <param name="Fd">(String) The Field of row to mark</param>
        /// <param name="Lvl">(Integer) The level to mark</param>
        public void SetLevel(int Rw, string Fd, int Lvl)
        {
            // A requested level above the row's maximum is lowered to that maximum. For example,
            // on a row whose custom list ends at level 2, asking for 3 writes 2.
            int MnLvl= GetMaxLevel(Rw,"");
            if (MnLvl < Lvl) Lvl = MnLvl;
            //--------
            this[Fd, Rw] = Lvl;
        }

        /// <summary>
        /// Mark all levels in grid in specific row
        /// </summary>
        /// <param name="Rw">(Integer) The Row Index to mark</param>
        /// <param name="Lvl">(Integer) The level to mark</param>
        public void SetLevel(int Rw, int Lvl)
        {
            int MnLvl;
            //-------
            if (CheckFlds != null)
            {
                // Each kind of field gets its own value for the same requested level, using the
                // list it was registered in.
                foreach (string fa in CheckFlds)this[fa, Rw] = (Lvl > 0 ?  1 : 0);
            }
            if (CmbsFlds != null)
            {
                foreach(TowIntAndString fa in CmbsFlds) this[fa.Text, Rw] = (Lvl > 0 ? fa.Int1 : fa.Int2);
            }
            //-------------
            if (NmbsFlds != null)
            {
                // Number fields compare against the uncapped Lvl, because the row cap is applied
                // only further down.
                foreach (StringAndDouble fa in NmbsFlds) this[fa.Txt, Rw] = (Lvl > fa.Value ? fa.Value :Lvl);
            }
            //-------------
            if (FindFields != null)
            {
                // Search columns are always cleared, whatever the level.
                foreach (string fa in FindFields)this[fa, Rw] = null;
            }
            //----------
            MnLvl = GetMaxLevel(Rw,"");
            if (MnLvl < Lvl) Lvl = MnLvl;

            foreach (string fa in FieldsName)
            {
                this[fa, Rw] = Lvl;
            }
        }

        /// <summary>
        /// Mark all rows with itdeal level
        /// </summary>
        /// <param name="Lvl">(Integer) The level to mark</param>
        public void SetAllLevel(int Lvl)
        {
            // Passing a large level such as 1000 sets every field of every row to its own maximum.
            for (int i = 0; i < Rows.Count; i++) SetLevel(i, Lvl);
        }
		/// <summary>
		/// Replaces one row's drop-down with its own item list and image list, then tags the row
		/// with that list so GetMaxLevel returns the last item's Level.
		/// </summary>
		private void SetComboFromList(int Rw,Dalratra.Forms.DataEntry.Tools.RelatedForm.SecurityItemCoolection Lst)
		{
			//--------
			ImageList Imx=new ImageList();
            // The row's image list starts with Ix at index 0 for the fixed "No Permission" item at
            // level 0.
            Imx.Images.Add(Resources.Ix);
			//-------
			iGDropDownList Lsx=new iGDropDownList();
			Lsx.ImageList=Imx;
			Lsx.Items.Add(0,ProgramLanguage.Term("No Permission"),0);
			//-----
			int ImsInd=0;
			Rows[Rw].CellStyle.ImageList=Imx;
			for(int i=0;i<Lst.Count;i++)
			{
				//----
				Dalratra.Forms.DataEntry.Tools.RelatedForm.SecurityItem tx = Lst[i];
                System.Drawing.Image im = null;
                // An item with a non-zero Color gets an image made from that color. Otherwise the
                // first four items take I1 to I4 by position, and later items without a color get
                // no image (-1).
                if (tx.Color != 0) im = Dalratra.Forms.DataEntry.Tools.RelatedForm.PermissionsStaticTools.IGlColor(System.Drawing.Color.FromArgb(tx.Color));
				else
				{
                    switch (i + 1)
                    {
                        case 1: im = Resources.I1; break;
                        case 2: im = Resources.I2; break;
                        case 3: im = Resources.I3; break;
                        case 4: im = Resources.I4; break;
                    }
				}
				if(im!=null)
				{
					// ImsInd advances only when an image is added, so it stays equal to that
					// image's index in Imx. For example, with items [no color, color, no color],
					// the images I1, the colored one and I3 land at indices 1, 2 and 3.
					ImsInd++;
					Imx.Images.Add(im);
					
				}
				//----
				Lsx.Items.Add(tx.Level,tx.Name,(im!=null?ImsInd:-1));
			}
			//--------
			
			//--------
			Rows[Rw].CellStyle.DropDownControl=Lsx;
            // GetMaxLevel reads this tag to cap the levels written to this row.
            Rows[Rw].Tag = new RowScInfo(Lst);
			//----------
        }
		/// <summary>
		/// Creates the search-field list on first use, so callers can loop over it without a null
		/// check.
		/// </summary>
		private List<string> FindFields
		{
			get
			{
				if(_fndFields==null) _fndFields=new List<string>();
				return _fndFields;
			}
		}
		
		/// <summary>
		/// Returns the security-level field list, and replaces it with a new empty list whenever it
		/// is null or has no entries.
		/// </summary>
		private List<string> FieldsName
		{
			get
			{
				if((_fields==null)||(_fields.Count==0))
				{
					_fields=new List<string>();
				}
				return _fields;
			}
		}
		
        /// <summary>
        /// Save Data Client Permissions
        /// </summary>
        /// <param name="CurGuide">(String) Represents the user who will edit permissions</param>
		public void SaveData(string CurGuide)
		{
            //-------------------
            this.SaveData(CurGuide, "");
		}


        /// <summary>
        /// Save Data Client Permissions
        /// </summary>
        /// <param name="CurGuide">(String) Represents the user who will edit permissions</param>
        /// <param name="DeleteStatement">(String) Represents the delete statement before save new records, If not set will be create(if statement is not empty) than will be delete client records before insert new records</param>
        public void SaveData(string CurGuide,string DeleteStatement)
        {
            //---------
            if (DatabaseValues.GroupIsAdmin(CurGuide)) return;
            //-------
            string stx="";
            // With no caller statement, builds a delete for this group's rows and appends one "
            // and Table.Key=Value" condition for each KeysToSave pair. For example, with table T,
            // main field G, guide 5 and one pair (A, 1), the text is "Delete from T where G=5\n
            // and T.A=1\t\t".
            if(SpFun.NoText(DeleteStatement))
            {
            	//-----
            	string KeyFlds="";
            	if(KeysToSave!=null) KeyFlds=KeysToSave.Aggregate(KeyFlds, (current, s) => current + (" and " + SaveinTable + "." + s.Value1 + "=" + s.Value2 + "\t"));
            	//-------
            	stx="Delete from " + SaveinTable + " where " + MainField + "=" + CurGuide + "\n" + KeyFlds + "\t";
            }
            else stx=DeleteStatement;
            //--------
            DataFunctions.ExcuteThis(stx);
            //--------
			for(int i=0;i<Rows.Count;i++)
			{
            	// The delete above runs before these statements, so each grid row's save replaces
            	// the group's previous records instead of adding to them.
            	stx = XtrGridTools.GetSaveStatement(this, i, CurGuide, Rows[i].Key, false);
				DataFunctions.ExcuteThis(stx);
			}
			//--------
		}

        private Dalratra.Forms.InheritsXtra.DataForm MyForm
        {
            get
            {
                // Looks up the containing form once and caches it; the cast assumes that form is a
                // DataForm.
                if (_myFrm == null) _myFrm = (Dalratra.Forms.InheritsXtra.DataForm)FindForm();
                return _myFrm;
            }
        }
        private List<string> _allFields;
        /// <summary>
        /// Builds a new list on every access with all registered field names, in this order: check
        /// boxes, combos, numbers, security levels, search fields.
        /// </summary>
        private List<string> AllFields
        {
            get
            {
                _allFields = new List<string>();
                if (CheckFlds != null)
                {
                    foreach(string f in CheckFlds)_allFields.Add(f);
                   
                }
                if (CmbsFlds != null)
                {
                    foreach (TowIntAndString f in CmbsFlds) _allFields.Add(f.Text);
                }
                //-------------
                if (NmbsFlds != null)
                {
                    foreach (StringAndDouble f in NmbsFlds) _allFields.Add(f.Txt);
                }
                if (FieldsName != null)
                {
                    foreach (string f in FieldsName) _allFields.Add(f);
                }
                if (FindFields != null)
                {
                    foreach (string f in FindFields) _allFields.Add(f);
                }

                return _allFields;
            }
        }
        private bool IsSecurityLevel(string Fld)
        {
            // True when the field was added with AddSecurityField.
            return FieldsName.IndexOf(Fld) > -1;
        }

        /// <summary>
        /// Load client Permissions
        /// </summary>
        /// <param name="CurGuide">(String) Represents the user who will edit permissions</param>
		public void LoadData(string CurGuide)
		{
			//-----------
            if (DatabaseValues.GroupIsAdmin(CurGuide))
            {
                // Admin groups are not read from the table: every field of every row is set to its
                // cap.
                SetAllLevel(1000);
                return;
            }
            // Reads all stored rows for the group at once, and each grid row is then matched
            // against them by record id.
            var Rd = SpFun.GetTBReader("select * from " + SaveinTable + " Where " + MainField + "=" + CurGuide + "", DataAccessingType.ReadOnly);
			//-----------
			if(!Rd.Read())
			{
                // When the group has no stored rows, every row is reset to level 0.
                SetAllLevel(0);
                return;
			}
			//---------
            foreach (iGRow r in Rows)
			{
                if (FindFields != null)
                {
                    // Clears search columns before applying stored values, so a row with no stored
                    // match keeps its other values but has empty search fields.
                    foreach (string fa in FindFields) this[fa, r.Index] = null;
                }
                // Filters the stored rows by this grid row's Key, and only the first match is
                // applied.
                var tx = Rd.GetTable(RecordGuideField + "=" + r.Key + "");
                if (tx != null && tx.Rows.Count > 0)
                {
                    var R9 = tx.Rows[0];
                    foreach (string f in AllFields)
                    {
                        // Stored security levels pass through SetLevel, which lowers them to the
                        // row's current cap. All other fields are copied unchanged.
                        if (IsSecurityLevel(f))SetLevel(r.Index, f, SpFun.CInt(R9[f]));
                        else this[f, r.Index] = R9[f];
                    }
                }
			}
			//--------------
		}

        /// <summary>
        /// Keeps the current cell out of column 0, which holds the row's name, by moving it to
        /// column 1 of the same row.
        /// </summary>
        private void AthDataGridD_CurCellChanged(object sender, EventArgs e)
        {
            if (CurCell != null)
            {
                if (CurCell.ColIndex < 1) CurCell = Cells[CurCell.RowIndex, 1];
            }
            //------
        }
	}
}
