/*
 * Builds a data-entry form whose grid lists the parts of a barcode card. Each row picks a part
 * kind in the Code column, then a Type and a Value from lists that depend on that kind. Before the
 * form loads, PrepareGrid adds the grid columns and hooks the record-load and save handlers.
 * Loading a record rebuilds each row's lists through SetRowFields and then restores the saved Type
 * and Value. Committing an edit in the Code column rebuilds that row's lists. Saving is cancelled
 * when DataReady finds the same part kind in more than one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FastReport.Utils;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.EnterData;

    public partial class BarcodeCard : FormDataEntryXtra
    {
        public BarcodeCard()
        {
            InitializeComponent();
            SecurityType = SecurityType.ByLevel;
        }

        /// <summary>
        /// Runs on FormWillBeLoad, so the grid columns exist before any record is loaded into them.
        /// </summary>
        private void BarcodeCard_FormWillBeLoad(object sender, EventArgs e)
        {
            PrepareGrid();
        }

        private void PrepareGrid()
        {
            // Value1 is the key stored in the cell; Value2 is the label shown in the drop-down.
            var objectList = new List<TowStringsValue>
            {
                new TowStringsValue("TxtCode", "نص ثابت"),
                new TowStringsValue("Text", "نص متغير"),
                new TowStringsValue("Date", "تاريخ الإصدار"),
                new TowStringsValue("Period", "فترة الصلاحية بالسنوات"),
                new TowStringsValue("BeneficiaryNo", "رقم المستفيد"),
                new TowStringsValue("SentenceNo", "رقم الحكم"),
                new TowStringsValue("SentenceFileNo", "رقم ملف الحكم"),
                new TowStringsValue("SentenceFileDate", "تاريخ ملف الحكم"),
                new TowStringsValue("SentenceYear", "سنة صدور الحكم"),
                new TowStringsValue("CrimineAccusedNo", "CrimineAccusedNo"),
            };

            XtrGridTools.AddComo(Tv, "Code", "الجزء", 125, objectList, true);
            XtrGridTools.AddComo(Tv, "Type", "القيمة", 125, new List<TowStringsValue>(new TowStringsValue[]
            {
                new TowStringsValue("yyyy/M/d", "yyyy/M/d"),
            }), true);
            // Starts with an empty list; SetRowFields gives each row its own Value list later.
            XtrGridTools.AddComo(Tv, "Value", "الثابت", 125, new List<TowStringsValue>(), false);
            Tv.AddNumber("Width", "العرض", false, "", "", "");
            Tv.AddNumber("Start", "بدء من", true, "", "", "");
            Tv.AddTextColumn("الملاحظات");

            // These handlers are attached here rather than in the designer, so PrepareGrid must
            // run only once; each further call would add another subscription and run each handler
            // again.
            DataRecordLoaded += BarcodeCard_DataRecordLoaded;
            BeforeDataSave += BarcodeCard_BeforeDataSave;
        }

        private void BarcodeCard_BeforeDataSave(object sender, CancelEventArgs e)
        {
            // Setting Cancel to true stops the save whenever DataReady reports a repeated part.
            e.Cancel = !DataReady();
        }

        bool DataReady()
        {
            // Counts rows per non-blank Code value; blank rows are skipped. For example, two rows
            // set to "Date" give that key a count of 2.
            StringAndDoubleCollection codes = new StringAndDoubleCollection();

            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (SpFun.NoText(Tv["Code", i])) continue;
                codes[Tv.GetString(i, "Code")]++;
            }

            foreach (StringAndDouble str in codes.Items)
            {
                if (str.Value > 1)
                {
                    // Stops at the first repeated key and shows the tip on the grid.
                    ShowTip(Tv, ProgramLanguage.Term("لا يمكنك تكرار اسم الجزء") + "؛ " + SpFun.CString(Tv.Cols["Code"].Text));
                    return false;
                }
            }

            return true;
        }

        private void BarcodeCard_DataRecordLoaded(object sender, EventArgs e)
        {
            // Loads the parts saved under the current record, matched on the grid's MainField.
            // Result row n is written to grid row n.
            TBReader TBR = SpFun.GetTBReader("select Code,Type,Value from " + Tv.SaveinTable + " where " + Tv.MainField + "='" + SpFun.OnSqlInjection(CurrentGuide) + "'", DataAccessingType.ODBC);

            while (TBR.Read())
            {
                // Passing false leaves Start untouched. SetRowFields resets Type to the first
                // option and clears Value, so the saved values are written back after it.
                SetRowFields(TBR.CurrentRowIndex, false);
                Tv["Type", TBR.CurrentRowIndex] = TBR["Type"];
                Tv["Value", TBR.CurrentRowIndex] = TBR["Value"];
            }
        }

        /// <summary>
        /// Rebuilds the Type list from GetObjectFields and selects its first entry. It clears Value
        /// and fills the Value list from the database only when the kind starts with "object".
        /// </summary>
        private void SetRowFields(int Rw, bool WithStart)
        {
            string TypeWord = SpFun.CString(Tv["Code", Rw]);
            iGDropDownList List1 = new iGDropDownList();
            List<TowStringsValue> GetObjectField = GetObjectFields(TypeWord);
            foreach (TowStringsValue O in GetObjectField)
                List1.Items.Add(O.Value1, ProgramLanguage.Term(O.Value2));
            Tv.Cells[Rw, "Type"].DropDownControl = List1;
            if (GetObjectField.Count > 0)
                Tv["Type", Rw] = GetObjectField[0].Value1;
            List1 = new iGDropDownList();
            Tv["Value", Rw] = null;
            if (TypeWord.ToLowerInvariant().Trim().StartsWith("object"))
            {
                TBReader TBR = SpFun.GetTBReader("Select  [BarcodeCardParts].Code as ID, BarcodeCardParts.Namaa as Namaa from [BarcodeCards],BarcodeCardParts WHERE [BarcodeCards].Code=[BarcodeCardParts].BarcodeCardCode And [BarcodeCards].Type=0", DataAccessingType.ODBC);
                while (TBR.Read())
                    List1.Items.Add(TBR["ID"], TBR.GetString("Namaa"));
            }
            Tv.Cells[Rw, "Value"].DropDownControl = List1;

            if (WithStart)
            {
                // MaxStart returns the row with the largest UsedNumbers above zero, or -1 if there
                // is none. For example, values 3, 7 and 5 pick the second row, so Start becomes 7.
                int Mx = MaxStart();
                if (Mx > -1)
                    Tv["Start", Rw] = Tv.GetNumber(Mx, "UsedNumbers");
            }
        }

        private int MaxStart()
        {
            int Mx = 0;
            int Rw = -1;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (Tv.GetNumber(i, "UsedNumbers") > Mx)
                {
                    Mx = (int)Tv.GetNumber(i, "UsedNumbers");
                    Rw = i;
                }
            }
            return Rw;
        }

        private List<TowStringsValue> GetObjectFields(string ObID)
        {
            List<TowStringsValue> LTS = new List<TowStringsValue>();
            // The kind is trimmed and lower-cased first, so " Invoice" matches "invoice". An
            // unmatched kind returns an empty list, and the row then gets no default Type.
            switch (ObID.Trim().ToLowerInvariant())
            {
                case "barcodecard":
                    LTS.Add(new TowStringsValue("Supporter", "Supporter"));
                    LTS.Add(new TowStringsValue("PractiseTitle", "صفة مزاولة المهنة"));
                    LTS.Add(new TowStringsValue("DefaultPeriod", "فترة الصلاحية"));
                    LTS.Add(new TowStringsValue("Code", "المعرف الآلي"));
                    LTS.Add(new TowStringsValue("Value", "Value"));
                    LTS.Add(new TowStringsValue("DateTime", "التاريخ"));
                    break;

                case "invoice":
                    LTS.Add(new TowStringsValue("Code", "المعرف الآلي"));
                    LTS.Add(new TowStringsValue("Value", "Value"));
                    LTS.Add(new TowStringsValue("DateTime", "التاريخ"));
                    break;

                case "cheque":
                case "object":
                    LTS.Add(new TowStringsValue("DateTime", "التاريخ"));
                    LTS.Add(new TowStringsValue("Namaa", "Value"));
                    break;
            }
            return LTS;
        }

        private void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
        }

        private void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            // Only a committed edit in the Code column of a real row rebuilds that row's lists. It
            // passes true, so Start is also filled in.
            if (e.RowIndex > -1 && e.ColIndex == Tv.Cols["Code"].Index)
                SetRowFields(e.RowIndex, true);
        }

        private void BarcodeCard_FormLoaded(object sender, EventArgs e)
        {
            // Clears any bound source before adding the single fixed date format as a plain item.
            this.CmbDateFormat.DataSource = null;
            this.CmbDateFormat.Items.Add("yyyy/M/d");
        }
    }
}
