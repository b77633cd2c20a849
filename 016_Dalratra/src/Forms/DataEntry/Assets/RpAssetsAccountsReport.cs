/*
 * Builds an assets report. When the form is ready, LocalLoad registers twelve named grid columns.
 * When the report is about to load, LoadData runs the SQL from GetStatement and copies each result
 * row into the eTv.Details grid. The column keys in AddField, the aliases in the SQL and the field
 * list in LoadData are the same twelve names, so a column added or renamed in one place must
 * change in all three. The SQL unions rows from Setting, filtered by the date range and the
 * checked fields, with rows from HSetting that get none of those filters.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry.Assets
{
    public partial class RpAssetsAccountsReport : FinalReport
    {
        /// <summary>
        /// Besides the handlers wired here, InitializeComponent hooks FormReady to
        /// RpAssetsAccountsReport_FormReady, which calls LocalLoad.
        /// </summary>
        public RpAssetsAccountsReport()
        {
            InitializeComponent();
            ReportWillBeLoad += RpAssetsAccountsReport_ReportWillBeLoad;
            Shown += RpAssetsAccountsReport_Shown;
        }

        void RpAssetsAccountsReport_Shown(object sender, EventArgs e)
        {
            // Hides the TbMoreOptions panel each time the form is shown.
            TbMoreOptions.Visible = false;
        }

        /// <summary>
        /// Runs before the report loads; e is never set to cancel here, so loading always goes on
        /// to fill the grid.
        /// </summary>
        void RpAssetsAccountsReport_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Reads the statement's results read-only and writes each row's twelve values into the
        /// grid cell whose row is tbRd.CurrentRowIndex and whose column has the same name as the
        /// result field.
        /// </summary>
        void LoadData()
        {
            var exeSt = GetStatement();
            var tbRd = SpFun.GetTBReader(exeSt, DataAccessingType.ReadOnly);
            // The row count is set before reading so that every row index the reader reports
            // already exists in the grid; with no results the grid is left with zero rows.
            eTv.Details.Rows.Count = tbRd.Count;
            while (tbRd.Read())
            {
                foreach (var field in new[] { "FAssetCode", "FAssetName", "F1", "F17", "F21", "F2", "F5", "F15", "Fv.EasyCode", "Fv.Name", "F49", "F16" })
                {
                    if (field == "FAssetCode" || field == "FAssetName")
                    {
                        eTv.Details.Cells[tbRd.CurrentRowIndex, field].Value = tbRd[field];
                    }
                    else
                    {
                        eTv.Details.Cells[tbRd.CurrentRowIndex, field].Value = tbRd[field];
                    }
                }
            }
        }

        bool ItemSelected
        {
            get
            {
                return ChkFields["Fv.EasyCode"].Checked || ChkFields["Fv.Name"].Checked;
            }
        }

        /// <summary>
        /// Returns the report SQL as text. Two column names taken from the general properties are
        /// added, quoted, as extra d. columns in both halves of the union and, through addF, as
        /// extra ORDER BY keys.
        /// </summary>
        string GetStatement()
        {
            var codeF = DatabaseProperties.GeneralProperties.GetKey("Assets_EasyGroupCodeField");
            var nameF = DatabaseProperties.GeneralProperties.GetKey("Assets_EasyGroupNameField");
            var addF = "";
            // Example: with code field C and name field N, addF becomes "C","N" and then
            // ,d."C","N"; with only N it ends as ,d."N"; with neither it stays empty and nothing
            // is appended.
            if (!SpFun.NoText(codeF)) addF = "\"" + codeF + "\"";
            if (!SpFun.NoText(nameF))
            {
                if (!SpFun.NoText(addF)) addF += ",";
                addF += "\"" + nameF + "\"";
            }
            if (!SpFun.NoText(addF))
            {
                addF = @",d.{0}".FormatWith(addF);
            }
            // Both SELECTs must give the same number of columns for the UNION, so the optional d
            // columns are appended to each in the same order. Only the first SELECT gets the date
            // range, an inclusive BETWEEN on yyyy-MM-dd literals from EDFDate and EDToDate, plus
            // the extra conditions that depend on which fields are checked.
            var exeSt = @"SELECT ifnull(s.{0}x,7) as OrdF,t.FAssetCode,t.FAssetName
,ifnull(Fv.EasyCode,'') as `Fv.EasyCode`,ifnull(Fv.Name,'') as `Fv.Name`,ifnull(F49.Value,'') as F49
,Fs.Name as F1,t.F2n as F2,ifnull(F2.Value,'') AS F5
, ifnull(x1.Value,s.F23) AS F16,ifnull(x2.Value,s.F24) AS F15
, s.F22 as F17,ifnull(x3.Value,s.F43) as F21"
                + (!SpFun.NoText(codeF) ? ",d.\"" + codeF + "\"" : "")
                + (!SpFun.NoText(nameF) ? ",d.\"" + nameF + "\"" : "")
                + @"
from Setting s
left join codes x1 on x1.KeyId=s.F23 AND x1.idx=0
left join codes x2 on x2.KeyId=s.F24 AND x2.idx=0
LEFT JOIN codes AS x3 ON x3.KeyId=s.F43 AND x3.idx=0
inner JOIN codes AS F49 ON F49.KeyId=s.F49 AND F49.idx=0
inner JOIN Fss AS Fs ON Fs.StructID=s.F1 and Fs.typ=17
inner JOIN FV AS Fv ON Fv.UniID=s.F2n AND Fv.type=1
left join Fv AS F2 ON F2.UniID=s.F2n AND F2.type=3
LEFT join FAssets as d on d.UniID=t.FAssetID
where date(FDate) between ('" + EDFDate.DateValue.ToString("yyyy-MM-dd") + "') and ('" + EDToDate.DateValue.ToString("yyyy-MM-dd") + "') "
                + (ChkFields["Fv.EasyCode"].Checked || ChkFields["Fv.Name"].Checked ? @"AND (Fv.UniID=fsF16 and Fv.type=1 and Fv.EasyCode>=s.F12 and Fv.EasyCode<=s.F13)
AND (F2.UniID=fsF15 and F2.type=3 and F2.EasyCode>=s.F14 and F2.EasyCode<=s.F15)" : "")
                + " "
                + (ChkFields["FAssetCode"].Checked || ChkFields["FAssetName"].Checked ? @"AND (t.FAssetID>0 and Fv.EasyCode>=s.F20 and Fv.EasyCode<=s.F21)" : "")
                + @"
group by t.AutoIndexx
union
SELECT ifnull(s.{0}x,7) as OrdF,'' as FAssetCode,'' as FAssetName
,ifnull(Fv.EasyCode,'') as `Fv.EasyCode`,ifnull(Fv.Name,'') as `Fv.Name`,ifnull(F49.Value,'') as F49
,Fs.Name as F1,t.F2n as F2,ifnull(F2.Value,'') AS F5
,ifnull(x1.Value,s.F23) AS F16,ifnull(x2.Value,s.F24) AS F15
, s.F22 as F17, ifnull(x3.Value,s.F43) as F21"
                + (!SpFun.NoText(codeF) ? ",d.\"" + codeF + "\"" : "")
                + @"
"
                + (!SpFun.NoText(nameF) ? ",d.\"" + nameF + "\"" : "")
                + @"
from HSetting s
left join Codes x1 on x1.KeyId=s.F23 AND x1.idx=0
left join Codes x2 on x2.KeyId=s.F24 AND x2.idx=0
LEFT JOIN Codes AS x3 ON x3.KeyId=s.F43 AND x3.idx=0
inner JOIN Codes AS F49 ON F49.KeyId=s.F49 AND F49.idx=0
inner JOIN Fss AS Fs ON Fs.StructID=s.F1 and Fs.typ=17
inner JOIN FV AS Fv ON Fv.UniID=s.F2n AND Fv.type=1
left join Fv AS F2 ON F2.UniID=s.F2n AND F2.type=3
LEFT join FAssets as d on d.UniID=t.FAssetID
group by t.AutoIndexx ORDER BY OrdF, IFNULL(s.F43n,0),s.F1n,Fv.LevelNo DESC,ifnull(Fv.EasyCode,''),Fv.Name,ifnull(s.F49n,0),Norder"
                + addF
                + @" ;
";
            return exeSt;
        }

        void RpAssetsAccountsReport_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
        }

        /// <summary>
        /// Captions come from resource strings except F2, which is built from two Term lookups, and
        /// F5, whose caption is the literal CreditorGroup; those two use the AddField overload with
        /// an extra flag.
        /// </summary>
        void LocalLoad()
        {
            AddField("FAssetCode", ResStaticClasses.FAssetCode, false, DatabaseProperties.ValuesFormat);
            AddField("FAssetName", ResStaticClasses.FAssetName, false, DatabaseProperties.ValuesFormat);
            AddField("Fv.EasyCode", ResCommonlyWords.Code, false, DatabaseProperties.ValuesFormat);
            AddField("Fv.Name", ResCommonlyWords.Name, true, DatabaseProperties.ValuesFormat);
            AddField("F1", ResCommonlyWords.Group, true, DatabaseProperties.ValuesFormat);
            AddField("F2", Term("CreditorGroup") + " " + Term(ResCommonlyWords.Group), true, false, DatabaseProperties.ValuesFormat);
            AddField("F21", ResCommonlyWords.CurrencyUnit, true, DatabaseProperties.ValuesFormat);
            AddField("F16", ResOthers.Debit, true, DatabaseProperties.ValuesFormat);
            AddField("F17", ResStaticClasses.Description, true, DatabaseProperties.ValuesFormat);
            AddField("F5", "CreditorGroup", true, true, DatabaseProperties.ValuesFormat);
            AddField("F49", ResStaticClasses.VoucherType, true, DatabaseProperties.ValuesFormat);
            AddField("F15", ResCommonlyWords.Ticket, true, DatabaseProperties.ValuesFormat);
        }
    }
}
