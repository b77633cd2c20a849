/*
 * Stores and loads job definitions as XML files with a ".job" extension in the program's data
 * folder. SaveJob writes a root "s.Settings" element holding one "Items" element per job,
 * recursing into child jobs. ReadJob(string) turns a name or path into that file, loads it and
 * hands the first element under the root to ReadJob(XmlNode), which maps child elements back onto
 * SpJob fields. GetJobs runs ReadJob over every file in the folder and keeps the ones marked
 * Accepted. The connection string is encoded with PassCode on write and decoded with RePassCode on
 * read, both keyed by DBName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TransactionsController.Classes
{
    public static class JobsTools
    {
        /// <summary>
        /// Returns an empty list when the data folder does not exist; unreadable or malformed files
        /// are silently left out because ReadJob marks them not accepted.
        /// </summary>
        public static List<SpJob> GetJobs()
        {
            List<SpJob> Items = new List<SpJob>();
            string FolderName = ProgramProperties.GetLocationFor(ProgramFolders.Data);
            if (Directory.Exists(FolderName))
            {
                // The folder path is normalised to end in a backslash before its files are listed.
                if (!FolderName.EndsWith("\\")) FolderName += "\\";
                foreach (string Idname in FolderName.GetFilesInFolder())
                {
                    SpJob Mem = ReadJob(Idname);
                    if (Mem.Accepted) Items.Add(Mem);
                }
            }
            return Items;
        }        
        public static SpJob ReadJob(string JpID)
        {
            SpJob Mem = new SpJob();
            // Accepts a bare ID, a file name or a full path: ".job" and any leading folders are
            // stripped, so "Data\abc.job" becomes "abc", and the path is then rebuilt under the
            // data folder.
            JpID = JpID.Trim().RemovePart(".job", "");
            while (JpID.VPosOF("\\") > -1) JpID = JpID.Substring(JpID.VPosOF("\\") + 1);
            string FolderName = ProgramProperties.GetLocationFor(ProgramFolders.Data);
            if (!FolderName.EndsWith("\\")) FolderName += "\\";
            FolderName = FolderName + JpID + ".job";
            if (!(File.Exists(FolderName)))
            {
                Mem.Accepted = false;
                return Mem;
            }
            try
            {
                XmlDocument XMLDC = new XmlDocument();
                XMLDC.Load(FolderName);
                // The first child of "s.Settings" is the job's top-level "Items" element written
                // by WriteOneSpList.
                XmlNodeList XMLNODELIST = XMLDC.GetElementsByTagName("s.Settings");
                if (XMLNODELIST == null || XMLNODELIST.Item(0).ChildNodes.Count < 1)
                {
                    Mem.Accepted = false;
                    return Mem;
                }
                XmlNode XmlND = XMLNODELIST.Item(0).FirstChild;
                if (XmlND == null)
                {
                    Mem.Accepted = false;
                    return Mem;
                }
                Mem = ReadJob(XmlND);
                // JopID is set from the file name, not from the XML, because SaveJob never writes
                // the ID into the file.
                Mem.JopID = JpID;
                Mem.Accepted = true; 
            }
            catch (Exception)
            {
                // Any load or parse exception gives a rejected job instead of propagating, so one
                // bad file does not stop GetJobs.
                Mem.Accepted = false;
                return Mem;
            }
            return Mem;
        }        
        /// <summary>
        /// Element names not in the switch are ignored, and fields with no matching element keep
        /// SpJob's defaults, such as RunningMethod when the writer omitted it.
        /// </summary>
        public static SpJob ReadJob(XmlNode Nd)
        {
            SpJob Mem = new SpJob();
            foreach (XmlNode myNode in Nd.ChildNodes)
            {
                string ThNaMe = myNode.Name.Trim();
                if (ThNaMe == null)
                    continue;
                switch (ThNaMe)
                {
                    case "Name": Mem.Name = myNode.InnerText; break;
                    // The writer stores the flag as 0 or 1, so any positive number reads back as
                    // true.
                    case "Stopped": Mem.Stopped = Functions.ParseDecimalString(myNode.InnerText) > 0; break;
                    case "SourceType": Mem.SourceType = (int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "DataType": Mem.DataType = (int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "JobType": Mem.JobType = (int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "DurationType": Mem.DurationType = (DurationType)(int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "DurationLength": Mem.DurationLength = (int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "DBName": Mem.DBName = myNode.InnerText; break;
                    case "Command": Mem.Command = myNode.InnerText; break;
                    case "ConnectionString":
                        // Decoding uses Mem.DBName, so it depends on the DBName element coming
                        // earlier in the same node; WriteOneSpList writes DBName before
                        // ConnectionString.
                        Mem.ConnectionString = ServiceTools.RePassCode(Mem.DBName, myNode.InnerText); break;
                    case "Items":
                        // The child "Items" is a wrapper: each of its children is itself a job
                        // "Items" element, parsed recursively into Mem.Items.
                        if (myNode.ChildNodes != null)
                        {
                            Mem.Items = new List<SpJob>();
                            foreach (XmlNode Nd2 in myNode.ChildNodes)
                                Mem.Items.Add(ReadJob(Nd2));
                        }
                        break;
                    case "StartAt": Mem.StartAt = (int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "StopAt": Mem.StopAt = (int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "RunningMethod": Mem.RunningMethod = (RunningMethod)(int)Functions.ParseDecimalString(myNode.InnerText); break;
                    case "TextOption1": Mem.TextOption1 = myNode.InnerText; break;
                }
            }
            return Mem;
        }        
        public static void SaveJob(SpJob Jp)
        {
            // A fresh GUID becomes the file name, so each call creates a new file rather than
            // updating an existing job.
            SaveJob(Guid.NewGuid().ToString(), Jp);
        }          
        public static void SaveJob(string JpID, SpJob Jp)
        {
            // An empty ID also falls back to a new GUID.
            if (JpID.VLength() < 1) JpID = Guid.NewGuid().ToString();
            string FolderName = ProgramProperties.GetLocationFor(ProgramFolders.Data);
            if (!(Directory.Exists(FolderName)))
            {
                FolderName.VcreateFolder();
            }
            if (!FolderName.EndsWith("\\")) FolderName += "\\";
            FolderName = FolderName + JpID + ".job";
            // An existing file with the same ID is deleted first, so saving replaces the job
            // rather than merging with it.
            if (File.Exists(FolderName)) FolderName.DeleteFile();
            XmlWriter XmlWR = XmlWriter.Create(FolderName);
            XmlWR.WriteStartElement("s.Settings");
            WriteOneSpList(XmlWR, Jp);
            XmlWR.WriteEndElement();
            XmlWR.Close();
        }        
        private static void WriteOneSpList(XmlWriter XmlWR, SpJob MyJob)
        {
            XmlWR.WriteStartElement("Items");
            // RunningMethod and TextOption1 are written only for a positive method, so a zero
            // value leaves them out of the file.
            if ((int)MyJob.RunningMethod > 0)
            {
                XmlWR.WriteElementString("RunningMethod", ((int)MyJob.RunningMethod).ToString());
                XmlWR.WriteElementString("TextOption1", MyJob.TextOption1);
            }
            XmlWR.WriteElementString("Name", MyJob.Name);
            // Stopped is written as 1 or 0, matching the "> 0" test on read.
            XmlWR.WriteElementString("Stopped", Convert.ToByte(MyJob.Stopped).ToString());
            XmlWR.WriteElementString("JobType", Convert.ToByte(MyJob.JobType).ToString());
            XmlWR.WriteElementString("SourceType", MyJob.SourceType.ToString());
            XmlWR.WriteElementString("DataType", MyJob.DataType.ToString());
            XmlWR.WriteElementString("DurationType", Functions.CString((int)MyJob.DurationType));
            XmlWR.WriteElementString("DurationLength", MyJob.DurationLength.ToString());
            // StartAt and StopAt are omitted when null, and reading them back leaves the fields
            // unset.
            if (MyJob.StartAt != null) XmlWR.WriteElementString("StartAt", ((int)MyJob.StartAt).ToString());
            if (MyJob.StopAt != null) XmlWR.WriteElementString("StopAt", ((int)MyJob.StopAt).ToString());
            XmlWR.WriteElementString("DBName", MyJob.DBName);
            XmlWR.WriteElementString("Command", MyJob.Command);
            XmlWR.WriteElementString("ConnectionString", ServiceTools.PassCode(MyJob.DBName, MyJob.ConnectionString));
            if (MyJob.Items != null && MyJob.Items.Count > 0)
            {
                // Child jobs are nested as "Items" wrapper > one "Items" per child, the shape
                // ReadJob(XmlNode) expects.
                XmlWR.WriteStartElement("Items");
                foreach (SpJob Mem in MyJob.Items) WriteOneSpList(XmlWR, Mem);
                XmlWR.WriteEndElement();
            }
            XmlWR.WriteEndElement();
        }
    }
}
