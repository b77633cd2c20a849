/*
 * Moves card designs between the database and XML files, and records events. ExportToFile writes a
 * card's Cards_Designs rows and their Cards_Properties rows under a root element named after the
 * program. ImportFromFile reads such a file back and checks its FileInfo type and Guide before
 * inserting a new card under a fresh GUID. The import re-inserts each control, reads back the
 * newest IDField, points later controls' Ord references at that ID, stores base64 image data and
 * attaches the control's properties. SaveControl forwards to an overload with an empty third
 * argument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using Elegant.Ui;
using System.ComponentModel;
using FastReport;
using FastColoredTextBoxNS;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Classes
{
    /// <summary>
    /// Includes methods of <see cref="T:Xtra.Classes.DatabaseVoids"/> class.
    /// </summary>
    public static partial class DatabaseVoids
    {
        /// <summary>
        /// Adds a new event to data.
        /// This can be used to remember all entries and edits of user.
        /// </summary>
        static int AddMaxEventToData(string CID, string Qry, int EventID, int ObjectID, string FormName, string FormKey)
        {
            #region Description
            /* Summary: 
             * This methodis used for storing all events in programm.
             
             */
            #endregion
            String Q = "";
            // Builds a parenthesized value list: the event and object IDs, CID both quoted and
            // unquoted, the query and form name with single quotes doubled, the form key as a
            // Unicode literal, getdate(), a flag of 1 when ServerVersion is at least 9 and 0
            // otherwise, the session's ObjectRef looked up by @@SPID, the current user and
            // SYSTEM_USER. The form name is left out entirely when it is empty.
            Q = "(" + EventID.ToString() + "," + ObjectID.ToString() + ",'" + CID + "'," + CID + ",'" + (Qry ?? "").Replace("'", "''") + "'" + (FormName.Length > 0 ? ",'" + FormName.Replace("'", "''") + "'" : "") + ",N'" + (FormKey ?? "").Replace("'", "''") + "',getdate()" + (DatabaseProperties.ServerVersion >= 9 ? ",1" : ",0") + ",(Select ObjectRef from LoginSessions where SSID=@@SPID)"+ ",'" + Statics.CurrentUser + "',SYSTEM_USER)";
            // Passes the ThrowException style and returns the integer that ExcuteThis gives.
            return DataFunctions.ExcuteThis(Q, ExecuteStyle.ThrowException);
        }

        /// <summary>
        /// Imports card design from Xtra file.
        /// </summary>
        /// <param name="FileLoc">Location of file.</param>
        public static void ImportFromFile(string FileLoc, string FrmTypeID)
        {
            /* Summary:
             * This function was designed for card design importing.
             * A valid xml file is required.
             */


            XmlDocument X = new XmlDocument();
            // Load runs before the try block, so a missing file or malformed XML raises an
            // exception to the caller.
            X.Load(FileLoc);
            XMLFileProperties XProp = XMLFileProperties.LoadFrom(X);
            // Files of any other type are ignored without a message. Only a card design with a
            // different Guide shows "Invalid File!".
            if (XProp.FileType == XMLFileType.CardDesign)
            {
                // The Guide must equal the target form type, so a design is only imported into the
                // form type named in its FileInfo.
                if (XProp.Guide == FrmTypeID)
                {
                    try
                    {
                        // Three paths are tried in turn, starting with the one under SpecialData.
                        // Each later path is used only when the previous search found no first
                        // node.
                        XmlNodeList XX = X.SelectNodes("(//" + ProgramProperties.ProgamName + "/SpecialData/CardData)");
                        if (SpFun.NoText(XX[0]))
                            XX = X.SelectNodes("(//" + ProgramProperties.ProgamName + "/CardData)");
                        if (SpFun.NoText(XX[0]))
                            XX = X.SelectNodes(ProgramProperties.ProgamName + "/CardData");
                        // The second child of the found node supplies the parts passed on. Any
                        // error during lookup or import is caught and ignored by the empty catch.
                        ImportFromFile(XX[0].ChildNodes[1].ChildNodes, FrmTypeID);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    SpFun.MsgBox("Invalid File!");
                }
            }

        }

        /// <summary>
        /// Imports card design from XmlNodeList.
        /// </summary>
        /// <param name="Doc">Source <see cref="T:System.Xml.XmlNodeList"/>.</param>
        private static void ImportFromFile(XmlNodeList Doc,string CardTp)
        {

            // Part 0 is the card's own data, and its first cell is offered as the default name in
            // the dialog.
            DataTable D = SpFun.GetTableFromXML(Doc[0].ChildNodes);
            if (D.Rows.Count == 0) return;
            String CrName = SpFun.CString(D.Rows[0][0]);
            CrName = SpFun.InpuBox("Save As...","Name:",CrName).StringValue;
            // An empty name from the input box cancels the import before anything is written.
            if (CrName.Length == 0) return;
            // A new GUID becomes the CardID, so the imported card is added as a new row.
            String NewCardID = System.Guid.NewGuid().ToString();
            // The description, form key and theme color are read by position from children 2, 3
            // and 4 of the card data part, with single quotes doubled in each.
            SpFun.InsertValues(33, "(CardID,FormTypeID,Name,Descr,FormKey,ThemeColor)", "('" + NewCardID + "'," + CardTp + ",N'" + CrName.Replace("'", "''") + "','" + Doc[0].ChildNodes[2].InnerText.Replace("'", "''") + "','"+ Doc[0].ChildNodes[3].InnerText.Replace("'", "''") + "',N'" + Doc[0].ChildNodes[4].InnerText.Replace("'", "''") + "')",false);
            // Parts 1 and 2 hold the control rows and the property rows.
            DataTable Cr = SpFun.GetTableFromXMLWithGuide(Doc[1].ChildNodes);//Controls part
            DataTable Pp = SpFun.GetTableFromXMLWithGuide(Doc[2].ChildNodes,"CardID");//Properties part
            DataView DvC = new DataView(Pp);
            String CrNm = "";
            // Image and Ord columns are optional in the file, so their presence is checked once
            // before the loop.
            Boolean HasPic = Cr.Columns.IndexOf("ImageData") > -1;
            string Qry = "";
            string QryHeader = "";
            int IDF = 0;
            Boolean HasOrd = Cr.Columns.IndexOf("Ord") > -1;
            for (int I = 0; I < Cr.Rows.Count; I++)
            {
                // The text after the first underscore in ControlName is the key for matching
                // properties and Ord references. A name without an underscore throws here.
                CrNm = SpFun.CString(Cr.Rows[I]["ControlName"]).Split('_')[1];
                Qry = "(CardID,ControlName,ControlType";
                QryHeader = "('" + NewCardID + "','"+SpFun.CString(Cr.Rows[I]["ControlName"]).Replace("'", "''") + "','" +SpFun.CString(Cr.Rows[I]["ControlType"]).Replace("'", "''") +"'";
                if (HasOrd)
                {
                    Qry += ",Ord";
                    QryHeader = QryHeader + ",'" + SpFun.CString(Cr.Rows[I]["Ord"]).Replace("'", "''") + "'";
                }
                SpFun.InsertValues(34, Qry + ")", QryHeader + ")", true);
                // The highest IDField in Cards_Designs is taken as the ID of the control just
                // inserted.
                IDF = (int)SpFun.GetNumber("Select Max(IDField) from Cards_Designs", DataAccessingType.Script);
                // Later controls whose Ord names this control get the new IDField in its place
                // before they are inserted. For example, an Ord of "panel1" becomes 57 if panel1
                // was given IDField 57.
                for(int B = I + 1; B < Cr.Rows.Count; B++)
                {
                    if (SpFun.CString(Cr.Rows[B]["Ord"]).ToLowerInvariant() != "nothing" && SpFun.CString(Cr.Rows[B]["Ord"]).Trim().ToLowerInvariant() == CrNm.ToLowerInvariant())
                        Cr.Rows[B]["Ord"] = IDF;
                }
                if (HasPic)
                {
                    if (!SpFun.NoText(Cr.Rows[I]["ImageData"]))
                    {
                        // Image data is decoded from base64 and saved to the new row, found by its
                        // IDField.
                        SpFun.SaveValue(Convert.FromBase64String(SpFun.CString(Cr.Rows[I]["ImageData"])), 34, "ImageData", "IDField=" + IDF.ToString());
                    }
                }
                // Properties are selected by the same key, with quotes doubled for the filter
                // expression.
                DvC.RowFilter = "ControlName = '" + CrNm.Replace("'", "''") + "'";
                DataTable Nt = DvC.ToTable();
                for (int B = 0; B < Nt.Rows.Count;B++)
                {
                    // Each property is linked to its control by storing the control's IDField in
                    // the CardID column.
                    SpFun.InsertValues(35,"(CardID,PropertyName,PropertyValue,ExtraData,Value)", "(" + IDF.ToString() +",'"+SpFun.CString(Nt.Rows[B]["PropertyName"]).Replace("'","''")+"','"+ SpFun.CString(Nt.Rows[B]["PropertyValue"]).Replace("'","''")+"','"+SpFun.CString(Nt.Rows[B]["ExtraData"]).Replace("'","''") +"',"+SpFun.CNumber(Nt.Rows[B]["Value"]) +")",true);
                }

            }
        }

        /// <summary>
        /// Exports card design.
        /// </summary>
        /// <param name="XFileName">Destination file name.</param>
        /// <param name="PrntID">Card ID of exported card design.</param>
        public static void ExportToFile(string XFileName, string PrntID,string FrmTp)
        {
            /* Summary:
             * This function was designed for Xtra file format of card designs.
             */
            if (!XFileName.EndsWith(".xtr"))
            {
                // The .xtr extension is added when missing; the check is case-sensitive.
                XFileName += ".xtr";
            }
            // An existing file is deleted first. If deletion fails, the user is told and nothing
            // is written.
            if (File.Exists(XFileName))
            {
                try
                {
                    File.Delete(XFileName);
                }
                catch
                {
                    SpFun.MsgBox("File couldn't be replaced, Perhaps it's opened in another program.");
                    return;

                }
            }
            XmlWriter X = XmlWriter.Create(XFileName);
            X.WriteStartElement(ProgramProperties.ProgamName);
            X.WriteStartElement("FileInfo");
            X.WriteElementString("Type", "CardDesign");
            X.WriteElementString("Guide", FrmTp);
            X.WriteEndElement();
            String TempCardID = PrntID;
            X.WriteStartElement("CardDesign");
            X.WriteStartElement("CardData");
            // Each card field is read with its own query on the same CardID.
            X.WriteElementString("Name", SpFun.GetString("Select Name from Cards_Designs where CardID=" + TempCardID + "",  DataAccessingType.Script));
            X.WriteElementString("ID", SpFun.GetNumber("Select CardID from Cards_Designs where CardID=" + TempCardID + "",  DataAccessingType.Script).ToString("0"));
            X.WriteElementString("Descr", SpFun.GetString("Select Descr from Cards_Designs where CardID=" + TempCardID + "",  DataAccessingType.Script));
            X.WriteElementString("FormKey", SpFun.GetString("Select FormKey from Cards_Designs where CardID=" + TempCardID + "",  DataAccessingType.Script));
            X.WriteElementString("ThemeColor", SpFun.GetNumber("Select ThemeColor from Cards_Designs where CardID=" + TempCardID + "", DataAccessingType.Script).ToString("0"));
            X.WriteEndElement();
            // Column 0 of each control row is used as the control's ID, both in element names and
            // for the property lookup.
            DataTable Ctrlsss = SpFun.GetTable("Select * from Cards_Designs where CardID=" + TempCardID + "", DataAccessingType.Script);
            List<String> ID = new List<string>();
            X.WriteStartElement("Controls");
            object A; 
            for (int I = 0; I < Ctrlsss.Rows.Count; I++)
            {
                ID.Add(SpFun.CString(Ctrlsss.Rows[I][0]));
                X.WriteStartElement("Control_" + SpFun.CString(Ctrlsss.Rows[I][0]));
                X.WriteElementString("ControlName", SpFun.CString(Ctrlsss.Rows[I]["ControlName"]));
                X.WriteElementString("ControlType", SpFun.CString(Ctrlsss.Rows[I]["ControlType"]));
                X.WriteElementString("Ord", SpFun.CString(Ctrlsss.Rows[I]["Ord"]));
                A = Ctrlsss.Rows[I]["ImageData"];
                // ImageData is written as base64 only when it is present.
                if (!SpFun.NoText(A))
                {
                    byte[] ImgData = (byte[])A;
                    X.WriteElementString("ImageData", Convert.ToBase64String(ImgData));
                }
                X.WriteEndElement();
            }
            X.WriteEndElement();
            X.WriteStartElement("SpecialData");
            for (int I = 0; I < ID.Count; I++)
            {
                if(!SpFun.NoText(ID[I]))
                {
                    // Properties are fetched per control ID, and each property row becomes its own
                    // Properties_ element carrying that ID.
                    Ctrlsss = SpFun.GetTable("Select * from Cards_Properties where CardID = " + ID[I] + "", DataAccessingType.Script);
                    for (int B = 0; B < Ctrlsss.Rows.Count; B++)
                    {
                        X.WriteStartElement("Properties_" + ID[I]);
                        X.WriteElementString("PropertyName", SpFun.CString(Ctrlsss.Rows[B]["PropertyName"]));
                        X.WriteElementString("PropertyValue", SpFun.CString(Ctrlsss.Rows[B]["PropertyValue"]));
                        X.WriteElementString("ExtraData", SpFun.CString(Ctrlsss.Rows[B]["ExtraData"]));
                        X.WriteElementString("Value", SpFun.CString(Ctrlsss.Rows[B]["Value"]));
                        X.WriteEndElement();
                    }
                }
            }
            // Closes SpecialData, then CardDesign, then the root element, in that order.
            X.WriteEndElement();
            X.WriteEndElement();
            X.WriteEndElement();
            // Closing flushes the writer and releases the file.
            X.Close();
        }
        /// <summary>
        /// Saves <see cref="T:System.Windows.Forms.Control"/> to database.
        /// </summary>
        /// <param name="Cr">Source control.</param>
        /// <param name="FrmKy">FormKey parameter of control.</param>
        /// <param name="CustomsAreSame">If true, properties of controls isn't checked before insertion to database.</param>
        public static void SaveControl(Control Cr, string FrmKy, Boolean CustomsAreSame)
        {
            SaveControl(Cr, FrmKy, "", CustomsAreSame);
        }
    }
}
