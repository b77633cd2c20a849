/*
 * Helpers on the static ProgramValues class. One turns a list of value items into a yDataTable,
 * adding one column per item. One strips the file name from a backslash path. Two overloads pass a
 * source to a new FrmFileDownloader and return whatever its DownloadThis gives back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes
{
    public static partial class ProgramValues
    {
        public static yDataTable GetTableFromControls(List<ValueItem> ODb)
        {
            yDataTable oTb = new yDataTable();
            OptionType type = OptionType.None;
            // SearchType is set only by Search items and is declared outside the loop, so every
            // later column also gets the last search card type seen.
            ICardType SearchType = ICardType.None;
            foreach (ValueItem v in ODb)
            {
                switch (v.ItemType)
                {
                    case ValueType.CheckBox:
                        type = OptionType.Boolean;
                        break;
                    case ValueType.Date:
                        type = OptionType.Date;
                        break;
                    case ValueType.Search:
                        type = OptionType.DataSearch;
                        SearchType = v.SearchIn;
                        break;
                    case ValueType.Number:
                        type = OptionType.Number;
                        break;
                    case ValueType.Image:
                        type = OptionType.Image;
                        break;
                    case ValueType.Table:
                        type = OptionType.Table;
                        break;
                    default:
                        type = OptionType.Text;
                        break;
                }
                var c = oTb.AddColumn(v.Name, v.Caption, type);
                c.CardType = SearchType;
                c.Option1 = v.Statics;
                var i = oTb.Cols.Count;
                for (var r = 0; r < v.Values.Count; r++) oTb[r][i] = v.Values[r];
            }
            return oTb;
        }

        #region FileLocation
        public static string FileLocation(string fLc)
        {
            // Walks forward to the last backslash. For C:\a\b.txt that is index 4, giving C:\a. A
            // path with no backslash leaves i at -1, and Substring then throws.
            int i = fLc.IndexOf(@"\");
            while (fLc.IndexOf(@"\", i + 1) > i) i = fLc.IndexOf(@"\", i + 1);

            return fLc.Substring(0, i);
        }
        #endregion

        #region File download
        public static string DownloadFile(string Src)
        {
            // Uses an empty Txt for the two-argument overload.
            return DownloadFile(Src, "");
        }

        public static string DownloadFile(string Src, string Txt)
        {
            FrmFileDownloader file = new FrmFileDownloader();

            return file.DownloadThis(Src, Txt);
        }
        #endregion
    }
}
