/*
 * Keeps a fixed catalog of numbered file entries and a per-table cache of "extra field"
 * definitions, which are read from SQL Server metadata and saved back through SQL statements. The
 * indexer and GetTableExtraFields look up a collection stored under the key "tb" plus the table
 * number in MyProperties, and they call ExtraFields to build it on first use. ExtraFields joins a
 * table named from the table number with sys.tables, sys.columns and sys.types, and it drops
 * leading rows and the column names that ExeptField lists. The cache is emptied whenever
 * Program.DatabaseOpened fires, so the next request reads the newly opened database again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dalratra.Classes;

namespace Dalratra
{
	public class DatabaseStructure
    {
		private List<IntAndString> _flInfo;
		/// <summary>
		/// Builds a new list on every call, with fresh copies of only the catalog entries numbered
		/// below 100; with the current catalog that is the 15 entries from 1 to 15.
		/// </summary>
		public List<IntAndString> GeneralFileInfos
        {
			get
            {
				List<IntAndString> Info = new List<IntAndString>();
				foreach (IntAndString flInfo in FileInfos)
				{
					if (flInfo.IntValue < 100)
                        Info.Add(new IntAndString(flInfo.IntValue, flInfo.StringValue));
				}
				return Info;
			}
        }
		/// <summary>
		/// Built once, on first access, and returned as the same list afterwards; entry 211's text
		/// is put together from ProgramLanguage.Term at that moment and is not rebuilt later.
		/// </summary>
		public List<IntAndString> FileInfos
        {
			get
            {
				if (_flInfo == null)
                {
					_flInfo = new List<IntAndString>();
					_flInfo.Add(new IntAndString(1, "Area"));
					_flInfo.Add(new IntAndString(2, "City"));
					_flInfo.Add(new IntAndString(3, "Region"));
					_flInfo.Add(new IntAndString(4, "Population"));
					_flInfo.Add(new IntAndString(5, "OrganizationType"));
					_flInfo.Add(new IntAndString(6, "OrganizationChart"));
					_flInfo.Add(new IntAndString(7, "OrganizationChartByOU"));
					_flInfo.Add(new IntAndString(8, "OrganizationUnits"));
					_flInfo.Add(new IntAndString(9, "CertificationLevel"));
					_flInfo.Add(new IntAndString(10, "CertificationCenter"));
					_flInfo.Add(new IntAndString(11, "Competency"));
					_flInfo.Add(new IntAndString(12, "ResponsibleLevel"));
					_flInfo.Add(new IntAndString(13, "PlansAccounts"));
					_flInfo.Add(new IntAndString(14, "Aging"));
					_flInfo.Add(new IntAndString(15, "Career"));
					_flInfo.Add(new IntAndString(100, "ErrorDescription"));
					_flInfo.Add(new IntAndString(201, "SofewareUsers"));
					_flInfo.Add(new IntAndString(202, "SoftTableFileds"));
					_flInfo.Add(new IntAndString(207, "TableDefaultInfo"));
					_flInfo.Add(new IntAndString(211, $"{Classes.ProgramLanguage.Term("f_RC_0220")}: 2008/2013/{Classes.ProgramLanguage.Term("f_External_2")} 1 & 2"));
				}
				return _flInfo;
			}
        }

		/// <summary>
		/// Lazily created cache of loaded field collections, keyed "tb" plus the unpadded table
		/// number, for example "tb28"; Program_DatabaseOpened clears it.
		/// </summary>
		private StringAndObjectCollection _prp;
		private StringAndObjectCollection MyProperties
        {
            get
            {
				if (_prp == null) _prp = new StringAndObjectCollection();
				return _prp;
            }
        }


		/// <summary>
		/// A number below 200, including a negative one, is passed to GetTableExtraFields, so
		/// this[28] returns table 28's fields; any number from 200 up, such as 211, gives null
		/// without touching the cache.
		/// </summary>
		public object this[int Prp]
		{
			get
			{
				if (Prp < 200)
					return GetTableExtraFields(Prp);
				else
					return null;
			}
		}


		public FieldInfoCollection GetTableExtraFields(int Tb)
		{
			// The cache key is not zero-padded, while ExtraFields uses a padded table name, so
			// table 28 is cached as "tb28" but read from "tb0028".
			string Saf_The = "tb" + Tb.ToString();
			lFastComponent Item = MyProperties.GetItem(Saf_The);
			FieldInfoCollection Result = null;
			// An item whose ValueType is None counts as not yet loaded: it is filled from the
			// database, named, marked as Attachment and added to the cache, so later calls reuse
			// it until the cache is cleared.
			if (Item.ValueType == XtrColType.None)
			{
				Item.Value = ExtraFields(Tb);
				Item.Name = Saf_The;
				Item.ValueType = XtrColType.Attachment;
				MyProperties.Items.Add(Item);
			}
			// If the stored value is not a FieldInfoCollection, the caller gets null instead of a
			// cast exception.
			if (Item.Value is FieldInfoCollection)
				Result = (FieldInfoCollection)Item.Value;
			return Result;
		}




		public DatabaseStructure()
        {
			_flInfo = null;
			_prp = null;
			// Each instance subscribes to the static event, so every opened database drops cached
			// fields that were read from the one before.
			Program.DatabaseOpened += Program_DatabaseOpened;
        }

        private void Program_DatabaseOpened(object sender, EventArgs e)
        {
			MyProperties.Clear();
        }

        /// <summary>
        /// Returns seven field types in a fixed order, each paired with its display label; the
        /// integer is the XtrColType value cast to int.
        /// </summary>
        public List<IntAndString> GetFieldsTypes()
        {
			List<IntAndString> Result = new List<IntAndString>();
			Result.Add(new IntAndString((int)XtrColType.PlainTxt, "متنی ساده"));
			Result.Add(new IntAndString((int)XtrColType.Flag, "مقادیر پرچم"));
			Result.Add(new IntAndString((int)XtrColType.Number, "عددی"));
			Result.Add(new IntAndString((int)XtrColType.Decimal, "عددی با دقت اعشار"));
			Result.Add(new IntAndString((int)XtrColType.Group, "لیست مقادیر ایستا"));
			Result.Add(new IntAndString((int)XtrColType.ComputedField, "محاسباتی"));
			Result.Add(new IntAndString((int)XtrColType.DateTime, "تاریخ-عدد"));
			return Result;
		}


		/// <summary>
		/// Replaces a table's stored field definitions: first all MultiReplacements rows for the
		/// table are deleted, then each field gets one MultiReplacements row and one
		/// SoftTableFileds row, and any old row with the same key is deleted before the insert so
		/// it does not appear twice.
		/// </summary>
		public void SaveExtraFields(int Tbl, FieldInfoCollection Flds)
        {
			Classes.DataFunctions.ExcuteThis("DELETE FROM MultiReplacements WHERE TableID = " + Tbl.ToString());
			string FrTb = "Tb" + Tbl.ToString("0000");
			foreach (TableFieldInfo FlInfo in Flds)
			{
				// A null name becomes empty, and each single quote is doubled so the name can sit
				// inside a SQL string literal.
				string FldName = (FlInfo.Name ?? "").Replace("'", "''");
				Classes.SpFun.InsertValues(124, "MultiReplacements", Tbl.ToString()+",'"+FldName+"'", true);
				// For table 28 and a field Age with term 1 "Years", the columns become
				// "TableField, Term_01" and the values become "'Tb0028|Age','Years'".
				string OrgCS1 = "'" + FrTb + "|" + FldName + "'";
				string MRepCS = "TableField";
				foreach (IntAndString iasTrm in FlInfo.Terms.Items)
                {
					// Blank terms are skipped for both lists together, so each column name added
					// below always matches exactly one value.
					if (!Classes.SpFun.NoText(iasTrm.StringValue))
					{
						OrgCS1 += ",'" + iasTrm.StringValue.Replace("'", "''") + "'";
						// The "00" format pads term numbers below 10, so term 3 becomes the column
						// Term_03.
						MRepCS += ", Term_" + iasTrm.IntValue.ToString("00");
					}
				}
				Classes.DataFunctions.ExcuteThis("DELETE FROM SoftTableFileds WHERE TableField = '" + FrTb + "|" + FldName + "'");
				Classes.SpFun.InsertValues(36, MRepCS, OrgCS1, true);
			}
        }



		/// <summary>
		/// Reads the extra fields of a table.
		/// </summary>
		/// <param name="Tbl">Table number</param>
		/// <returns>Names and field info; empty if the table has no extra fields. Values depend on field type.</returns>
		public FieldInfoCollection ExtraFields(int Tbl)
		{
			FieldInfoCollection Result = new FieldInfoCollection();
			// The table number is zero-padded to four digits, so table 28 reads from tb0028.
			string Fr_Part = "tb" + Tbl.ToString("0000");
			int ExceptLimit = 0;
			// Only tables 23, 28 and 38 set a nonzero limit; for any other table the query is
			// never run and an empty collection is returned.
			switch (Tbl)
			{
				case 28:
					ExceptLimit = 39;

					break;
				case 23:
					ExceptLimit = 42;
					break;
				case 38:
					ExceptLimit = 54;
					break;
				default:
					break;
			}
			if  (ExceptLimit > 0)
            {
				// Returns one row for each column of every active user table whose
				// TableExtensionFields equals Tbl, with that table's definition columns attached
				// and rows ordered by TableID.
				string Query = "SELECT     SysC.name, SysTp.name AS CellType, " + Fr_Part + ".* " +
					"FROM         " + Fr_Part + " INNER JOIN sys.tables AS SysT ON " + Fr_Part + ".TableName = SysT.name INNER JOIN " +
					"sys.columns AS SysC ON SysT.object_id = SysC.object_id INNER JOIN " +
					"sys.types AS SysTp ON SysC.user_type_id = SysTp.user_type_id " +
					"WHERE     (" + Fr_Part + ".Active = 1) AND (TableExtensionFields = " + Tbl.ToString() + ") AND (SysT.type = 'U') " +
					"ORDER BY " + Fr_Part + ".TableID";
				TBReader Datas = Classes.SpFun.GetTBReader(Query, DataAccessingType.MVC_SQL);
				// Counts every row read, from 1, whether it is kept or not, so for table 28 rows 1
				// to 39 are always skipped and row 40 is the first one checked against ExeptField.
				int fldCnt = 1;
				while (Datas.Read())
				{
					if((fldCnt > ExceptLimit) && (!ExeptField(Datas.GetString("name"), Tbl)))
                    {
						IntAndStringCollection FlTrms = new IntAndStringCollection();
						foreach (DataColumn FlnDt in Datas.Columns)
                        {
							// A column counts as a term when its name starts with "term_" in any
							// letter case and its value is not blank; the text after the
							// five-character prefix, converted by EnCoding.Val, becomes the key,
							// so Term_03 is stored under 3.
							if ((FlnDt.ColumnName.ToLowerInvariant().StartsWith("term_")) && (!Classes.SpFun.NoText(Datas[FlnDt.ColumnName])))
							{
								FlTrms[(int)Classes.EnCoding.Val(FlnDt.ColumnName.Substring(5))] = Datas.GetString(FlnDt.ColumnName);
							}
						}
						// Each kept row becomes one field: its column name, its SQL type name
						// mapped by GetSQLFieldType, the collected terms, a source type taken from
						// SourceTable, and the NumSort flag.
						TableFieldInfo FlInfo = new TableFieldInfo(Datas.GetString("name"), Classes.SpFun.GetSQLFieldType(Datas.GetString("CellType")), FlTrms,
							Classes.DatabaseValues.GetSourceType(Datas.GetString("SourceTable")), Datas.GetBoolean("NumSort"), "");
						Result.Add(FlInfo);
					}
					fldCnt++;
				}
			}
			return Result;
		}


		/// <summary>
		/// Compares the name in lower case, so "Caption" and "CAPTION" are treated alike; tables 23
		/// and 28 share a single list of names, and table 38 has its own.
		/// </summary>
		public bool ExeptField(string Fd, int Tbl)
        {
			Fd = Fd.ToLowerInvariant();
            switch (Tbl)
            {
				case 23:
				case 28:
					switch (Fd)
					{
						case "":
						case "acc]_ag_]_subname":
						case "acc]_prt_]_subname":
						case "acc_ag_subname":
						case "acc_ag_subname1":
						case "acc_prt_subname":
						case "afterfld1":
						case "afterfld3":
						case "beforefld1":
						case "beforefld4":
						case "caption":
						case "captionname":
						case "captionrowname":
						case "captionshortname":
						case "captionshownname":
						case "captionuniqname":
						case "status":
						case "catnodname1":
						case "catnodorname":
						case "catnodpartcaptionname":
						case "cc_prt_lvlsubname":
						case "code":
						case "codeofaccnodes":
						case "count_personnelpatientpopulationsinfo":
						case "displayintext":
						case "eec]_pti_]_name":
						case "eec_pti_cat2name":
						case "eec_pti_catname":
						case "eec_tbl_name1":
						case "eec_tblcolname":
						case "epc_patientdescription":
						case "exf_tbl_name":
						case "importcolumnname":
						case "inactive":
						case "isrepeatableconst":
						case "linktable_extcolname":
						case "mvc_name":
						case "mvcrtbl_name":
						case "name":
						case "ninco":
						case "nincotitle":
						case "numsort":
						case "org_org_unt_unitname":
						case "orgname":
						case "partcode":
						case "parttitle":
						case "patientid":
						case "prs_fpname":
						case "prscarcertcenter":
						case "prscarcomp":
						case "prscarcomt":
						case "prscertificationinformation":
						case "prscode":
						case "prscomputerprg":
						case "prscomputerslf":
						case "prsname":
						case "recordstatustitle":
						case "refsadrstext":
						case "sel_tbl_name":
						case "selectrefstable":
						case "srt_name":
						case "statustitle":
						case "stcaption":
						case "stcaptiondescription":
						case "stpartdescription":
						case "table_tablename":
						case "tag":
						case "tag2":
						case "tb_ttb_cat_catcaption":
						case "tb96_frcap_name":
						case "tb96_lredesc_name":
						case "tb96_rcap_extdes":
						case "tb96_rptdesc_name":
						case "tb96_tbl_tblname":
						case "tbc]_cnt_]_tablename":
						case "tbc_cnt_captionname":
						case "tbl_coltitle":
						case "tbl_tablename":
						case "terms":
						case "title":
						case "tpc_cnt_typename":
						case "tpc_cnt_statustitle":
						case "tpc_ort_pattitle":
						case "uid":
							return true;
						default:
							break;
					}
					break;
				// The names for table 38 are checked only for table 38; a name found in only one
				// of the two lists is kept for the other tables.
				case 38:
					switch (Fd)
					{
						case "1cs":
						case "2cs":
						case "3cs":
						case "4cs":
						case "5cs":
						case "acc_nam":
						case "contractdesc":
						case "contractnumber":
						case "cstr_cnt_oprname":
						case "cslr_url_copref":
						case "finalexamination":
						case "issurenumber":
						case "kar_acc_comname":
						case "lastterminationdate":
						case "lecrptmetname":
						case "lecrrpname":
						case "ntl_con_ntlname":
						case "ord_prt_dsc":
						case "otc_ord_tocname":
						case "prs_nam":
						case "prt_deb_asscode":
						case "scrstrord_tctrt":
						case "si_carcenetrep":
						case "si_carcepaydbt":
						case "si_carcetaxdbt":
						case "si_carhpnetrep":
						case "si_carhppaydbt":
						case "si_carhptaxdbt":
						case "si_carmisnetrep":
						case "si_carmispaydbt":
						case "si_carmistaxdbt":
						case "si_caroutnetrep":
						case "si_caroutpaydbt":
						case "si_caroutright":
						case "si_carouttax":
						case "si_casnetrep":
						case "si_litnetrep":
						case "si_litrightcretest":
						case "si_litrighttax":
						case "si_prrelease":
						case "tenantendphonenumber":
						case "tenantphonenumber":
						case "tenantsendwork":
						case "tenantsfromcs":
						case "tpc_cnt_frtdate":
						case "tpc_cnt_frtendtime":
						case "tpc_cnt_frttime":
						case "tpc_cnt_tobendtime":
						case "tpc_cnt_totime":
						case "tpc_cnt_toytime":
						case "tpc_cre_corshtname":
						case "tslforewagedate":
						case "yea_cal_yearnumbr":
							return true;
						default:
							break;
					}
					break;
				default:
					break;
			}

			// Reached for any table other than 23, 28 or 38, and for any name missing from its
			// table's list, so that field is kept.
			return false;


        }
    }
}
