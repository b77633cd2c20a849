/*
 * Builds the saved views behind bills and sends text to a customer display. The three Build*Qry
 * methods read a bill's MovType from TB and turn it into a two-digit suffix that names the views.
 * They drop any view of that name and then create it again. Each takes an optional
 * DatabaseFactory: when it is null, work goes through SpFun and DataFunctions, otherwise through
 * that factory. OpenCustomerInterface configures the static CustSp port that Printtxt later opens
 * and closes on each write, and DataInsert sends one dataset table to a tree or a flat insert
 * routine.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Elegant.Ui;
using FastColoredTextBoxNS;
using FastReport;
using Microsoft.Win32;
using EvteRio.Windows.iGridLib;
using ComponentFactory.Krypton.Toolkit;
using DeviceManager;
using System.Management;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using FastReport.Utils;
using Dalratra.Classes.Devices;

namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {
#region   CodeRegion BuildIfNotExist
        /// <summary>
        /// Creates view "TB"+MovType holding the summed Nz(Cx) cost of bill BGuide.
        /// </summary>
        public static void BuildManufactureQry(string BGuide, DatabaseFactory nDb) {
			int nn = (int)(nDb == null 
				? SpFun.GetNumber("SELECT MovType FROM TB WHERE G="+BGuide+";", 
								  DataAccessingType.LocalPlusAnyEmptyString) 
				: nDb.GetNumber("SELECT MovType FROM TB WHERE G="+BGuide+";"));
			// Format "00" pads the number to two digits, so MovType 5 gives "TB05" and 12 gives
			// "TB12".
			string eTab = "TB"+nn.ToString("00");
			
			// The old view is dropped before CREATE VIEW so that the create does not meet a name
			// already in use.
			if (nDb == null) {
				if (SpFun.GetNumber(eTab+";", DataAccessingType.LocalOnly) > 0) {
					DataFunctions.ExcuteThis("DROP TABLE IF EXISTS "+eTab+";");
				}
			} else {
				if (nDb.GetNumber(eTab+";") > 0) {
					nDb.ExcuteThis("DROP TABLE IF EXISTS "+eTab+";");
				}
			}
			string s = "SELECT Nz(Sum(Nz(Cx,0)),0) AS TotCst FROM TB Where G=" + BGuide + ";";
			s = "CREATE VIEW " + eTab + " AS " + s;
			if (nDb == null) DataFunctions.ExcuteThis(s);
			else             nDb.ExcuteThis(s);
		}

        public static void BuildOperationBillsQry(string BGuide)
        {
            BuildOperationBillsQry(BGuide, null);
        }
        /// <summary>
        /// Builds View_AddTBnn, which holds one TB row per GroupFields group for bill BGuide.
        /// </summary>
        public static void BuildOperationBillsQry(string BGuide, DatabaseFactory nDb) {
			int nn = (int)(nDb == null 
				? SpFun.GetNumber("SELECT MovType FROM TB WHERE G="+BGuide+";", 
								  DataAccessingType.LocalPlusAny) 
				: nDb.GetNumber("SELECT MovType FROM TB WHERE G="+BGuide+";"));
			string tn = "TB"+nn.ToString("00");
			
			if (nDb == null) {
				if (SpFun.GetNumber("View_Add"+tn+";", DataAccessingType.LocalPlusAny) > 0) {
					DataFunctions.ExcuteThis("DROP TABLE IF EXISTS View_Add"+tn+";");
				}
				string gs = SpFun.GetString("SELECT GroupFields FROM TB WHERE G="+BGuide+";", 
										    DataAccessingType.LocalPlusAnyEmptyString);
				// With GroupFields "N" this gives " GROUP BY N,N, G". With no GroupFields the
				// subquery has no GROUP BY, so it returns one Min(Id) over all of TB.
				if (gs.Length > 0) gs = " GROUP BY "+gs+","+gs+", G";
				// For each group the subquery keeps the smallest Id whose group has Max(G) equal
				// to BGuide, and the outer filter keeps only rows of this bill.
				DataFunctions.ExcuteThis("CREATE VIEW View_Add"+tn+" AS SELECT * FROM TB Where G="+BGuide+" And Id IN "+
					  "(SELECT TOP 100 PERCENT Min(Id) As Id From TB"+gs+" HAVING Max(G)="+BGuide+");");
			} else {
				if (nDb.GetNumber("View_Add"+tn+";") > 0) {
					nDb.ExcuteThis("DROP TABLE IF EXISTS View_Add"+tn+";");
				}
				string gs = nDb.GetString("SELECT GroupFields FROM TB WHERE G="+BGuide+";");
				if (gs.Length > 0) gs = " GROUP BY "+gs+","+gs+", G";
				nDb.ExcuteThis("CREATE VIEW View_Add"+tn+" AS SELECT * FROM TB Where G="+BGuide+" And Id IN "+
					 "(SELECT TOP 100 PERCENT Min(Id) As Id From TB"+gs+" HAVING Max(G)="+BGuide+");");
			}			
		}

		public static void BuildNewBillsQry(string BGuide)
		{    
            BuildNewBillsQry(BGuide, null);
		}
        /// <summary>
        /// Builds the grouped View_Add view for a bill. Unless BillGroupType is 3, it then also
        /// builds the Bilnn_N and Bilnn_T views over TB.
        /// </summary>
        public static void BuildNewBillsQry(string BGuide, DatabaseFactory nDb) {
			int nn = (int)(nDb == null 
				? SpFun.GetNumber("SELECT MovType FROM TB WHERE G="+BGuide+";", 
								  DataAccessingType.LocalPlusAny) 
				: nDb.GetNumber("SELECT MovType FROM TB WHERE G="+BGuide+";"));
			int ga = (int)(nDb == null 
				? SpFun.GetNumber("SELECT BillGroupType FROM TB WHERE G="+BGuide+";", 
								  DataAccessingType.LocalPlusAny) 
				: nDb.GetNumber("SELECT BillGroupType FROM TB WHERE G="+BGuide+";"));
			// With MovType 5 and BillGroupType 3, Tn is "View_AddTB05", so the view dropped and
			// created below is named "View_AddView_AddTB05". Any other type gives
			// "ViewKep_AddTB05".
			string Tn = ((ga == 3) ? "View_AddTB":"ViewKep_AddTB")+nn.ToString("00");

			if (nDb == null) {
				if (SpFun.GetNumber("View_Add"+Tn+";", DataAccessingType.LocalPlusAny) > 0) {
					DataFunctions.ExcuteThis("DROP TABLE IF EXISTS View_Add"+Tn+";");
				}
			} else {
				if (nDb.GetNumber("View_Add"+Tn+";") > 0) {
					nDb.ExcuteThis("DROP TABLE IF EXISTS View_Add"+Tn+";");
				}
			}

			// If no TB row is read for BGuide, only the drop above takes effect and no view is
			// created.
			TBReader tbR = SpFun.GetTBReader("SELECT Bill_Hide_Fields_For_N, HideNewBillFooter, GroupFields, RangeOfHeaderQty FROM TB WHERE G="+BGuide+";", DataAccessingType.LocalPlusAnyEmptyString);
			if (tbR.Read()) {
				string TbVi;
				
				// When Bill_Hide_Fields_For_N is set, the grouping subquery reads
				// Bil_TB_HideFileds instead of TB.
				if (tbR.GetBoolean("Bill_Hide_Fields_For_N") == true) {
					TbVi = "Bil_TB_HideFileds";
				}
				else {
					TbVi = "TB";
				}
				string groupf = (nDb == null ? SpFun.GetString("SELECT GroupFields FROM TB WHERE G="+BGuide+";", DataAccessingType.LocalPlusAnyEmptyString) : nDb.GetString("SELECT GroupFields FROM TB WHERE G="+BGuide+";"));
				if (groupf.Length > 0) groupf = " GROUP BY "+groupf+","+groupf+", G";
				
				// Unlike BuildOperationBillsQry, a group is kept when either Max(G) or Min(G)
				// equals BGuide.
				string s = "CREATE VIEW View_Add"+Tn+" AS SELECT * FROM TB Where G="+BGuide+" And Id IN (SELECT TOP 100 PERCENT Min("+TbVi+".Id) As Id From "+TbVi+groupf+" HAVING Max(G)="+BGuide+" Or Min(G)="+BGuide+")";
				if (nDb == null) {
					DataFunctions.ExcuteThis(s);
				} 
				else nDb.ExcuteThis(s);

				// Bills of group type 3 stop here and get no Bil views.
				if (ga == 3) return;
				// The steps from here on run through DataFunctions and SpFun whatever nDb holds.
				s = "Bil"+nn.ToString("00")+"_N"; 
				DeleteView(s);
				string[] v;
				string Sqq="";
				string sm;
				v = SpFun.GetString("SELECT RangeOfHeaderQty FROM TB WHERE G="+BGuide+";", 
								    DataAccessingType.Local).ToLowerInvariant().Split(',');

				// v holds the lowercased, comma-split RangeOfHeaderQty entries. Each pair below
				// maps a TB column to the factor it is multiplied by when it is listed in v.
				foreach (ThreeStringsValues sa in new ThreeStringsValues[] {
					new ThreeStringsValues("QTY1","QTY1.Q1", ""),
					new ThreeStringsValues("QTY2","QTY1.Q2", ""),
					new ThreeStringsValues("QTY3","QTY1.Q3", ""),
					new ThreeStringsValues("QTY4","QTY1.Q4", ""),
					new ThreeStringsValues("D","QTY1.Q5", ""),
					new ThreeStringsValues("QTY5", "QTY1.Q6", ""),
					new ThreeStringsValues("H", "QTY2.Q1", ""),
					new ThreeStringsValues("L", "QTY2.Q2", ""),
					new ThreeStringsValues("W", "QTY2.Q3", ""),
					new ThreeStringsValues("Grp", "QTY2.Q4", ""),
					new ThreeStringsValues("Brn", "QTY2.Q5", ""),
					new ThreeStringsValues("Ext", "QTY2.Q6", ""),
					new ThreeStringsValues("Col", "QTY2.Q7", ""),
					new ThreeStringsValues("Siz", "QTY2.Q8", ""),
					new ThreeStringsValues("QTY6", "QTY1.Q7", ""),
					new ThreeStringsValues("V", "OverallQty.O1", "Vol"),
					new ThreeStringsValues("OverallQty", "OverallQty.O2", ""),
					new ThreeStringsValues("Pck", "OverallQty.O3", "Pack"),
					new ThreeStringsValues("Wgt", "OverallQty.O4", "Weight"),
					new ThreeStringsValues("Mdl", "OverallQty.O5", "Model"),
					new ThreeStringsValues("Brd", "OverallQty.O6", "Brand")
				}) {
					// A listed column is emitted as column*factor. Otherwise it becomes an Nz
					// default: Wgt becomes 1, H, L and W become 0, V, Grp, Brn, Ext, Col and Siz
					// become '', and the rest become 0.0. For example, RangeOfHeaderQty "QTY1"
					// adds ", QTY1*QTY1.Q1 AS …" and ", Nz(Wgt,1) As …". Each alias comes from
					// SpFun.IsEmpty of the third and first strings.
					if (SpFun.ArreyContainvalue(v, sa.Value1.ToLowerInvariant()))
						Sqq += ", "+sa.Value1+"*"+sa.Value2+" AS "+SpFun.IsEmpty(sa.Value3, sa.Value1);
					else if (SpFun.IsEqualString(sa.Value1, "Wgt"))
						Sqq += ", Nz("+sa.Value1+",1) As "+SpFun.IsEmpty(sa.Value3, sa.Value1);
					else if (SpFun.IsEqualString(sa.Value1, "H") || SpFun.IsEqualString(sa.Value1, "L") || SpFun.IsEqualString(sa.Value1, "W"))
						Sqq += ", Nz("+sa.Value1+",0) As "+SpFun.IsEmpty(sa.Value3, sa.Value1);
					else if (SpFun.IsEqualString(sa.Value1, "V") || SpFun.IsEqualString(sa.Value1, "Grp") || SpFun.IsEqualString(sa.Value1, "Brn") || 
							 SpFun.IsEqualString(sa.Value1, "Ext") || SpFun.IsEqualString(sa.Value1, "Col") || SpFun.IsEqualString(sa.Value1, "Siz"))
						Sqq += ", Nz("+sa.Value1+",'') As "+SpFun.IsEmpty(sa.Value3, sa.Value1);
					else
						Sqq += ", Nz("+sa.Value1+",0.0) As "+SpFun.IsEmpty(sa.Value3, sa.Value1);
				}

				// Bilnn_N renames the base TB columns with a 1 or other suffix and appends the Sqq
				// columns built above.
				DataFunctions.ExcuteThis("CREATE VIEW "+s+" AS SELECT G AS G1, N AS N1, Cx AS Cost, Price1 AS Price1, Stk AS Stk1, "+
					"TotCst AS TotC, 0 AS MinQty, AGP AS MinP, SGP As SMinP, "+
					"[AND] AS AND1, OB AS OB1, CORCHANGE, NZarib"+Sqq+" FROM TB;");
				sm = "Bil"+nn.ToString("00")+"_T";
				DeleteView(sm);
				// Bilnn_T selects from Bilnn_N, so it has to be created after that view exists.
				DataFunctions.ExcuteThis("CREATE VIEW "+sm+" AS SELECT * FROM "+s+" WHERE G1 IN (SELECT G1 FROM "+s+" GROUP BY G1);");
			}
		}

		/// <summary>
		/// Looks the name up in the Access MSysObjects catalog and drops the object only when the
		/// lookup returns a positive number.
		/// </summary>
		private static void DeleteView(string Vu) {
			if (SpFun.GetNumber("SELECT Name FROM MSysObjects WHERE Name='"+Vu+"';", DataAccessingType.Local) > 0) {
				DataFunctions.ExcuteThis("DROP TABLE IF EXISTS "+Vu+";");
			}			
		}

#endregion    //End Of CodeRegion BuildIfNotExist


#region   CodeRegion Form Open Customer Interface
		/// <summary>
		/// Configures the static CustSp serial port from the "Otanuma" device settings but does not
		/// open it. Nothing is set when no customer interface port is configured.
		/// </summary>
		public static void OpenCustomerInterface() {
			if (Statics.CustomerInterfacePort.Length > 0) {
				SerialInfo si = DevicesLibraries.GetDevice("Otanuma");
				// DataBits below 1 is taken to mean the device has no usable settings, and CustSp
				// is left as it was.
				if (si.DataBits < 1) return;
				CustSp = new System.IO.Ports.SerialPort();
				CustSp.BaudRate = si.BaudRate;
				CustSp.DataBits = si.DataBits;
				// If the device record has no port name, the port configured in Statics is used.
				CustSp.PortName = (SpFun.NoText(si.PortName)) ? Statics.CustomerInterfacePort : si.PortName;
				CustSp.Parity = si.Parity;
				CustSp.StopBits = si.StopBits;
				CustSp.ReadTimeout = si.TimeoutForReadAndWrite;
				CustSp.WriteTimeout = si.TimeoutForReadAndWrite;
			}

		}
		/// <summary>
		/// Writes one 20-character line to the customer display: text longer than 19 characters is
		/// cut to 19, then spaces fill the line up to 20.
		/// </summary>
		private static void Printtxt(string Txt, bool Nn) {
			if (Statics.CustomerInterfacePort.Length > 0 && CustSp != null) {
				string Say = "";
				for (byte f=0; f < 21; f++) {
					Say = Txt;
					if (Say.Length > 19) Say = Say.Remove(19);
				}
				// The port is opened and closed around each line, and it is closed on any
				// exception, so the next call can open it again.
				try {
					CustSp.Open();
					CustSp.Write(Say);
					// With "Total 12.50" (11 characters), nine spaces are written. A 25-character
					// text is cut to 19 characters and gets one space.
					for (int q = Say.Length; q < 20; q++) {
						CustSp.Write(" ");
					}
					CustSp.Close();
				} catch (Exception) {
					CustSp.Close();
				}
			}
		}
		
		/// <summary>
		/// Sends two lines in order, first Txt and then Txt2. This needs a port setting longer than
		/// one character, while Printtxt itself only needs a non-empty one.
		/// </summary>
		public static void PrintToCus(string Txt, string Txt2) {
			if (Statics.CustomerInterfacePort.Length > 1) {
				Printtxt(Txt, true);
				Printtxt(Txt2, false);
			}
		}


#endregion  //End Of CodeRegion Form Open Customer Interface

#region   CodeRegion Save Temporary Data
        /// <summary>
        /// Saves the dataset table named "Bill"+Dx in two-digit form, such as Dx 3 → "Bill03".
        /// Nothing happens if that table is absent.
        /// </summary>
        private static void DataInsert(int Dx, string MainFld, DataSet Ds, int NewIDFun, string Prmtr
            , string IDFld, string ExpFld, string DnDate
            , int SlvTBL, string SvlMnFld, int SlvTBL2, string SvlMnFld2, bool ChckData) {
			if (Ds.Tables.IndexOf("Bill"+Dx.ToString("00")) > -1) {
                // With a MainFld the rows go to TreeDataInsert, which shares one KList across
                // every call by ref. Without a MainFld the whole table goes to NormalInsert.
                if (MainFld.Length > 0) {
                    List<string> KList = new List<string>();
                    using (DataView dv = new DataView(Ds.Tables["Bill"+Dx.ToString("00")])) {
                        // Keeps only the rows whose MainFld is non-zero. If any exist, they are
                        // inserted as a single tree.
                        dv.RowFilter = MainFld + "<>0 And " + MainFld + "<>0.0";
                        DataTable dt = dv.ToTable();
                        if (dt.Rows.Count > 0) TreeDataInsert(0, Dx, dt, Ds.Tables["Bill" + Dx.ToString("00")], MainFld, ref KList);
                        else {
                            // When no row is non-zero, the distinct MainFld values are collected
                            // as string keys, so repeated values collapse into one.
                            StringAndDoubleCollection stCol = new StringAndDoubleCollection();
                            foreach (DataRow ddr in dv.Table.Rows) stCol[ddr[MainFld].ToString()] = 1;
                            foreach (StringAndDouble ssRow in stCol.Items) {
                                // Doubles single quotes so that a value such as O'Neil stays a
                                // valid filter literal. Each value's rows are then inserted as
                                // their own tree.
                                dv.RowFilter = MainFld + "='" + (ssRow.Txt ?? "").Replace("'", "''") + "'";
                                TreeDataInsert(0, Dx, dv.ToTable(), Ds.Tables["Bill" + Dx.ToString("00")], MainFld, ref KList);
                            }
                        }
                    }
                }
                else
                    NormalInsert(Ds, Dx, Ds.Tables["Bill" + Dx.ToString("00")], NewIDFun, Prmtr, IDFld, ExpFld, DnDate, SlvTBL, SvlMnFld, SlvTBL2, SvlMnFld2, ChckData);
			}
		}
#endregion     //End Of CodeRegion Save Temporary Data
    }
}
