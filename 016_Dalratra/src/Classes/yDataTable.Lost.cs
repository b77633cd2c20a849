namespace Dalratra.Classes
{
    partial class yDataTable
    {
        /// <summary>The value at a row and a column number; writing to a column past the last adds the columns up to it.</summary>
        public object this[int Rw, int Cl]
        {
            get { return Cl >= 0 && Cl < ColsCount ? this[Rw, Cols[Cl].Name] : null; }
            set
            {
                while (ColsCount <= Cl) AddColumn(ColsCount.ToString(), ColsCount.ToString(), OptionType.None);
                this[Rw, Cols[Cl].Name] = value;
            }
        }

        /// <summary>
        /// Writes this table as one offline-data file (the form saves' XML exchange file): the
        /// header names the table, the guide field (the first column holding OnGuide) and the caption.
        /// </summary>
        public bool ExportOfflineData(Database.OfflineEventType Cmd, string OnGuide, string Caption)
        {
            string GuideFld = "";
            for (int i = 0; i < ColsCount && GuideFld == ""; i++)
                if (SpFun.IsEqualString(SpFun.CString(this[0, Cols[i].Name]), OnGuide)) GuideFld = Cols[i].Name;
            yDataSet Ds = new yDataSet();
            yDataTable Hd = new yDataTable();
            Hd.TableName = "_MainInformatin_";
            Hd[0, "SourceUser"] = Statics.CurrentUser;
            Hd[0, "USerGroup"] = Statics.CurrentGroup;
            Hd[0, "SaveInTable"] = Name;
            Hd[0, "GuideFld"] = GuideFld;
            Hd[0, "OnGuide"] = OnGuide;
            Hd[0, "cptn"] = Caption;
            Ds.Tables.Add(Hd);
            Ds.Tables.Add(this);
            return Forms.InheritsXtra.RelatedClasses.DataEntryMethods.OfflineTools.ExportData(Ds, Cmd, null, "", ICardType.None, false);
        }
    }
}
