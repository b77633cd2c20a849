/*
 * Reads manufacture order categories and manufacturing stages from the tables named by two general
 * property keys, and finds the entry that follows a given code. Each table read yields code, name
 * and row index in read order. The two next-entry lookups walk that order, and the order form uses
 * the category lookup to decide where an order moves next. ManufacturingStages is a fixed,
 * localized status list that is rebuilt on each read.
 */
using Dalratra.Controls;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public static class ManufacturingTools
    {
        /// <summary>
        /// Walks the category list and returns the entry right after the first one whose Value1
        /// matches Gd. For example, with codes A, B, C and Gd "B" it returns C. With Gd "C", or a
        /// code not in the list, it returns an empty entry with index 0.
        /// </summary>
        public static TowStringsAndInt GetManufactureOrderNextCategories(string Gd)
        {

            bool Get = false;
            List<TowStringsAndInt> Lst = ManufacturingTools.GetManufactureOrderCategories();
            foreach (TowStringsAndInt O in Lst)
            {
                if (Get) return O;
                if (Gd.IsEqualString(O.Value1)) Get = true;
            }
            return new TowStringsAndInt("", "", 0);
        }

        /// <summary>
        /// Same walk as the category lookup, over the stage list, with the same empty entry when
        /// there is no match or no later stage.
        /// </summary>
        public static TowStringsAndInt GetManufacturingNextStage(string Gd)
        {
            bool Get = false;
            List<TowStringsAndInt> Lst = ManufacturingTools.GetManufacturingStagesCategories();
            foreach (TowStringsAndInt O in Lst)
            {
                if (Get) return O;
                if (Gd.IsEqualString(O.Value1)) Get = true;
            }
            return new TowStringsAndInt("", "", 0);
        }

        public static List<TowStringsAndInt> GetManufactureOrderCategories()
        {
            List<TowStringsAndInt> TowS = new List<TowStringsAndInt>();
            // The property value is a table name, and an empty value gives an empty list without
            // running a query.
            string ShtID = DatabaseProperties.GeneralProperties.GetKey("MnfctOrCa");
            if (!ShtID.NoText())
            {
                // Doubling "]" keeps the name inside the bracketed identifier. Rows are added in
                // the order read, which is the order the next-entry lookups follow.
                TBReader TbRD1 = SpFun.GetTBReader("Select * From [" + ShtID.Replace("]", "]]") + "]", DataAccessingType.AllSystemStyles);
                while (TbRD1.Read()) TowS.Add(new TowStringsAndInt(TbRD1.GetString("Code"), TbRD1.GetString("Na"),
                    TbRD1.CurrentRowIndex));
            }
            return TowS;
        }

        public static List<TowStringsAndInt> GetManufacturingStagesCategories()
        {
            List<TowStringsAndInt> TowS = new List<TowStringsAndInt>();
            string ShtID = DatabaseProperties.GeneralProperties.GetKey("MnfctOrStg");
            if (!ShtID.NoText())
            {
                TBReader TbRD1 = SpFun.GetTBReader("Select * From [" + ShtID.Replace("]", "]]") + "]", DataAccessingType.AllSystemStyles);
                while (TbRD1.Read()) TowS.Add(new TowStringsAndInt(TbRD1.GetString("Code"), TbRD1.GetString("Na"),
                    TbRD1.CurrentRowIndex));
            }
            return TowS;

        }

        /// <summary>
        /// Status numbers are 1 to 3, with Rejected as 0 and listed last.
        /// </summary>
        public static List<IntAndString> ManufacturingStages
        {
            get
            {
                List<IntAndString> IntS = new List<IntAndString>();
                IntS.Add(new IntAndString(1, ProgramLanguage.Term("Approved")));
                IntS.Add(new IntAndString(2, ProgramLanguage.Term("Booked")));
                IntS.Add(new IntAndString(3, ProgramLanguage.Term("Finished")));
                IntS.Add(new IntAndString(0, ProgramLanguage.Term("Rejected")));
                return IntS;
            }
        }

    }
}
