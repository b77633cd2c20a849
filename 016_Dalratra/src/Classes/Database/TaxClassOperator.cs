/*
 * Runs database maintenance that depends on the tax method given to the constructor. CheckTaxRules
 * handles the Jordan method by rebuilding opening-balance rows for the branch. AllowRules handles
 * the Syria method through AllowRulesSyrian, which takes counts of problem bill lines from
 * NonsetBills, opens up to three data-entry dialogs, imports card designs from a downloaded file
 * and writes registry values. SQL is built by concatenating strings, and most text values pass
 * through SqlText first.
 */
using Dalratra.Controls.ElnoRa;
using Dalratra.Forms.Reports;
using StaticClasses;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace Dalratra.Classes.Database
{
    public class TaxClassOperator
    {


        /// <summary>
        /// Set once in the constructor and read by CheckTaxRules, AllowChange and AllowRules.
        /// </summary>
        yTaxMethod TaxType;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Only the Jordan method has work here; every other method returns without touching the
        /// database.
        /// </summary>
        public void CheckTaxRules()
        {
            switch (TaxType)
            {
                case (yTaxMethod.Jordan):
                    CheckJordanMethod();
                    break;
            }
        }

        /// <summary>
        /// When a branch guide is already stored, a DELETE of the BeginBalance rows keyed by it is
        /// put before the insert, so a rerun replaces those rows instead of adding a second set.
        /// When no guide is stored, a new one is created and saved, so later runs find it. Both
        /// statements go to the database as one batch.
        /// </summary>
        void CheckJordanMethod()
        {
            string Guide = DatabaseProperties.GeneralProperties.GetKey(DatabaseGeneralProperties.PropertiesBranchGuide);
            string Query = "";
            if (!Guide.NoText())
            {
                Query = Query + "DELETE  FROM dbo.BeginBalance WHERE P='" + SqlText(Guide) + "' ";
            }
            else
            {
                Guide = SpFun.NewGuide();
                DatabaseProperties.GeneralProperties.SetKey(DatabaseGeneralProperties.PropertiesBranchGuide, Guide);
            }
            // The insert groups vwAccounts by BranchGuide, leaving out the listed account guides,
            // and keeps only groups whose Ex debits minus Ex credits are nonzero. D, C and M are
            // the sums of PriceDrBasic, PriceCrBasic and PriceDrEx. Each group row is repeated
            // once for every row in Config. The branch name and currency terms are concatenated as
            // they are, without SqlText.
            Query = Query + "insert into BeginBalance(P,D,M,C,U,GeneralGuide,Currency,CurrencyEx) " + "select '"
           + SqlText(Guide) + "' AS P,S.D,S.M,S.C,'" + ProgramLanguage.Term(ProgramValues.BranchName) + "' as U,GeneralGuide ," 
           + ProgramLanguage.Term(AccountsIDs.BasicCurrency) + " Currency, " + ProgramLanguage.Term(AccountsIDs.BasicCurrency) + " CurrencyEx from " +
            "  (SELECT   BranchGuide, sum(PriceDrBasic) AS D, sum(PriceCrBasic) AS C , sum(PriceDrEx) AS M " +
            "FROM         dbo.vwAccounts  where AccountGuide not in('0e1dd802-6107-46e6-ae01-56f646d20432'," +
            "    '165e3cb9-1a26-4eac-85aa-e985195ace17','1f7b765c-0557-426d-9c8c-cc5fa84f402b','2e78a3fa-f30f-42d7-b20a-875e4b9580c0'," +
            " '5402b1a7-8c3f-4967-a46f-72110d3b7ea5','610e1290-a4da-4c76-9da1-0272f663c0e4')  GROUP BY   BranchGuide " 
            +"HAVING   (sum(PriceDrEx) - sum(PriceCrEx) <> 0)) AS S CROSS JOIN dbo.Config AS Config_2";
            DataFunctions.ExcuteThis(Query);
        }

        public bool AllowChange()
        {
            // Returns false only for the Syria method.
            return TaxType != yTaxMethod.Syria;
        }

        public TaxClassOperator(yTaxMethod Ix)
        {
            // This None value is overwritten straight away by Ix.
            TaxType = yTaxMethod.None;
            TaxType = Ix;
        }

        /// <summary>
        /// Only Syria runs extra checks; every other method is allowed at once.
        /// </summary>
        public bool AllowRules()
        {
            switch (TaxType)
            {
                case (yTaxMethod.Syria):
                    return AllowRulesSyrian();
                default:
                    return true;
            }
        }

        /// <summary>
        /// NonsetBills leaves at most one of its three counts nonzero. If any count is nonzero, the
        /// dialogs run and Int1 is then reset. So the final check passes when the nonzero count was
        /// Int1 or when all were zero. For example, Int1=5 can still end in true, but Int2=3 ends
        /// in false.
        /// </summary>
        public bool AllowRulesSyrian()
        {
            yDataTable dr = null;
            ThreeIntsAndString obj = NonsetBills();
            if ((obj.Int1 + obj.Int2 + obj.Int3) > 0)
            {
                // One row for each bill type with MType 9100. The Guid column is read-only, and
                // the user picks a print type for each row.
                dr = new yDataTable(SpFun.GetTable("SELECT GUID,Name FROM dbo.OneTypes WHERE MType=9100", DataAccessingType.WorkTable));
                SpDetailsColCollection pp = new SpDetailsColCollection();
                SpDetailsCol sp = pp.AddSearchCol("Guid", "Guid", true, ICardType.BillsTypes);
                sp.ReadOnly = true;

                // Combo options G and N, filled with the active print types whose PrintType is 3.
                // CurrentRowIndex gives the target row.
                yDataTable Ip = new yDataTable();
                Ip.AddColumn("G", "", OptionType.Number);
                Ip.AddColumn("N", "", OptionType.Text);

                if ((obj.Int1 + obj.Int2) > 0)
                {
                    TBReader tb = SpFun.GetTBReader("SELECT GUID AS G,NemaAar AS N " +
                    "FROM dbo.Printype WHERE PrintType=3 AND ACTIVE=1", DataAccessingType.SystemTable);
                    while (tb.Read())
                    {
                        Ip[tb.CurrentRowIndex, "G"] = tb["G"];
                        Ip[tb.CurrentRowIndex, "N"] = tb["N"];
                    }
                    pp.AddCombo("NonSetPrintTypeBillsGuide", "النموذج للفواتير التي نوعها", true, Ip, "G", "N");
                    DataBoxResault pk = SpFun.EnterData(dr, pp, "Guid");

                    // For each row, the procedure gets the chosen print type guid first and the
                    // bill type guid second.
                    if (pk.Accepted)
                    {
                        for (int i = 0; i < pk.Data.RowsCount; i++)
                        {
                            DataFunctions.ExcuteThis("dbo.bsp_xSetNewPrintTypeOnBill N'" +
                           SqlText(SpFun.CString(pk.Data[i, "NonSetPrintTypeBillsGuide"]))
                           + "',N'" + SqlText(SpFun.CString(pk.Data[i, "Guid"])) + "'"
                           );
                        }
                    }
                }

                // Lists AcMzan rows with HesabON=0 and Rotb>0; the dialog appears only if there is
                // at least one such row.
                dr = new yDataTable(SpFun.GetTable("Select Guid,Nemauzn AS Name FROM dbo.AcMzan WHERE HesabON=0 AND Rotb>0", DataAccessingType.WorkTable));
                if (dr.RowsCount > 0)
                {
                    pp = new SpDetailsColCollection();
                    sp = pp.AddSearchCol("Guid", "Guid", true, ICardType.POSTypes);
                    sp.ReadOnly = true;
                    pp.AddSearchCol("MzanLest", "قائمة المركز", true, ICardType.Templates, "", "", "", "PriceList");
                    DataBoxResault ds = SpFun.EnterData(dr, pp, "PosType");
                    if (ds.Accepted)
                    {
                        for (int i = 0; i < ds.Data.RowsCount; i++)
                        {
                            DataFunctions.ExcuteThis("dbo.bsp_xSetNewPriceListOnPOS N'" +
                           SqlText(SpFun.CString(ds.Data[i, "MzanLest"]))
                           + "',N'" + SqlText(SpFun.CString(ds.Data[i, "Guid"])) + "'"
                           );
                        }
                        // Runs only when this dialog is accepted.
                        CheckPrintTypes();
                    }
                }



                // The rounding combo gets three options: a blank value, 2 and 3.
                dr = new yDataTable(SpFun.GetTable("SELECT Guid,Name FROM dbo.OneTypes WHERE MType=1110000", DataAccessingType.WorkTable));
                if (dr.RowsCount > 0)
                {
                    pp = new SpDetailsColCollection();
                    sp = pp.AddSearchCol("Guid", "Guid", true, ICardType.Currency);
                    sp.ReadOnly = true;
                    yDataTable h = new yDataTable();
                    h[0, "G"] = "";
                    h[0, "N"] = "";
                    h[1, "G"] = "2";
                    h[1, "N"] = "2";
                    h[2, "G"] = "3";
                    h[2, "N"] = "3";

                    pp.AddCombo("RoundValue", "تقريب السعر الى", true, h, "G", "N");
                    DataBoxResault ds = SpFun.EnterData(dr, pp, "Guide,RoundValue");
                    if (ds.Accepted)
                    {
                        for (int i = 0; i < ds.Data.RowsCount; i++)
                        {
                            // One statement is sent for each accepted row, built from that row's
                            // RoundValue and Guid.
                            DataFunctions.ExcuteThis("UPDATE  dbo.OneTypes SET setting.modify('delete /Settings') WHERE Guid=N'"
                                + SqlText(SpFun.CString(ds.Data[i, "RoundValue"])) + "',N'"
                                + SqlText(SpFun.CString(ds.Data[i, "RoundValue"])) + "',N'"
                                + SqlText(SpFun.CString(ds.Data[i, "Guid"])) + "'");
                        }
                    }
                }

                // Clearing Int1 means only Int2 or Int3 can make the final check fail.
                obj.Int1 = 0;
            }
            string iUrl = ProgramValues.DownloadFile("SyriaTaxCardDesign/", ProgramLanguage.Term("الرجاء تحديد مسار حفظ الملف في حاسوبك ثم إضغط موافق"));
            // If no path is chosen, the method returns false before any import or registry write.
            if (iUrl.NoText())
            {
                SpFun.MsgBox("يجب إختيار مسار الملف لتنفيذ العملية");
                return false;
            }

            // For each print type of type 7100 or 3100, a card design is imported from the file,
            // and then REPORTFILENAME is set to the print type's own Guid.
            TBReader tvb = SpFun.GetTBReader("SELECT GUID AS G FROM dbo.PrintTypes WHERE type=7100 OR Type=3100", DataAccessingType.WorkTable);
            while (tvb.Read())
            {
                ReportsTools.ImportFromFile(iUrl, "206270",
                     tvb.GetString(0), XMLFileType.CardDesign, ProgramLanguage.Term(" العمليات التلقائية الضريبة السورية"));
                DataFunctions.ExcuteThis("UPDATE  Printtypes SET REPORTFILENAME=Guid WHERE Guid=N'"
                   + SqlText(tvb.GetString(0)) + "'");
            }

            // This is the only path that returns true.
            if ((obj.Int1 + obj.Int2 + obj.Int3) == 0)
            {
                if (SpFun.BooleanMessege(" عملية التجميع لم تعمل يجب إغلاق البرنامج والدخول مرة اخرى للتعلم هل تريد إغلاق البرنامج الان؟"))
                {
                    // Done only when the user agrees to the prompt: the current database is marked
                    // to be opened quickly next time.
                    ProgramProperties.QuickOpenDatabase = DatabaseProperties.DatabaseName;
                }

                // Writes to two keys under the current user's hive, both built from the database
                // name, the second with an extra subkey. Both store the remember-password flag and
                // the value from SpFun.GetPass. Only the second also sets ActiveLanguage.
                string Key = "HKEY_CURRENT_USER\\Software\\VELMETO-SCALE\\Xtra\\"
                   + DatabaseProperties.DatabaseName + "\\";
                StaticClasses.RegTools.SetValueRegestry(Key, "RemeberPassword", "True");
                StaticClasses.RegTools.SetValueRegestry(Key, "DatabasePassword", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName));
                Key = @"HKEY_CURRENT_USER\Software\VELMETO-SCALE\Xtra\"
                   + DatabaseProperties.DatabaseName + @"\-2546585785";
                StaticClasses.RegTools.SetValueRegestry(Key, "DatabasePassword", SpFun.GetPass(Statics.DataConnection.ConnectionString, DatabaseProperties.DatabaseName));
                StaticClasses.RegTools.SetValueRegestry(Key, "RemeberPassword", "True");
                StaticClasses.RegTools.SetValueRegestry(Key, "ActiveLanguage", "1");

                return true;
            }
            else return false;
        }




        /// <summary>
        /// Changes type-7100 print types whose ReportFileName is OrderReceipt to type 32100 and
        /// changes their ReportFileName. After that they no longer match, so a second run changes
        /// nothing.
        /// </summary>
        public void CheckPrintTypes()
        {
            DataFunctions.ExcuteThis("UPDATE dbo.Printtypes SET   type=32100,reportName='OrderReceipt'," +
                "reportFileName=N'تقريب للأقرب' WHERE Type=7100 and  ReportFileName=N'OrderReceipt'");
        }

        /// <summary>
        /// The counts run as a cascade. Int1 counts Bills_Detail lines with a null NonProperty. If
        /// that is zero, Int1 is replaced by the same count for POSBills_Details. Int2 is counted
        /// only when Int1 is zero, and Int3 only when both are zero, so at most one count is
        /// nonzero. The string is always empty.
        /// </summary>
        ThreeIntsAndString NonsetBills()
        {
            ThreeIntsAndString Obj = new ThreeIntsAndString((int)SpFun.GetNumber
                ("SELECT COUNT(*) AS X FROM dbo.Bills_Detail WHERE  NonProperty IS NULL",
        DataAccessingType.WorkTable), 0, 0, "");
            if (Obj.Int1 > 0) SpFun.MsgBox("تم إعادة إحتساب ضريبة القيمة المضافة على عدد " +
            " سطر, و الرجاء الدخول الى كل فاتورة كانت جدول الضريبة فيها مخالف"
            + "\n" + "وعلى الفواتير التي جدول الضريبة فيها مخالف ضع نقطتين على الحرف (س)، وإحفظها قبل الخروج منها");

            if (Obj.Int1 == 0)
            {
                Obj = new ThreeIntsAndString((int)SpFun.GetNumber
                    ("SELECT COUNT(*) AS X FROM dbo.POSBills_Details WHERE  NonProperty IS NULL",
            DataAccessingType.WorkTable), 0, 0, "");
                if (Obj.Int1 > 0) SpFun.MsgBox("تم إعادة إحتساب ضريبة القيمة المضافة للفوتورة صالة العرض");
            }


            if (Obj.Int1 == 0)
            {
                // Counts bill lines whose Quantity plus Gifts differs from RemainQuantity, leaving
                // out bill type 9124.
                Obj.Int2 = (int)SpFun.GetNumber
                    ("SELECT COUNT(*) AS X FROM dbo.Bills_Detail WHERE  Quantity+Gifts<>RemainQuantity AND BillType<>9124",
            DataAccessingType.WorkTable);
                if (Obj.Int2 > 0) SpFun.MsgBox(ProgramLanguage.Term("الكمية المتبقية") + "" +
                  ProgramLanguage.Term("يوجد إختلاف بين كمية الفواتير و" ) + "" +
                   ProgramLanguage.Term("يرجى مراسلة شركة الحسابات للحل"));


            }



            if (Obj.Int2 + Obj.Int1 == 0)
            {
                // Counts lines of bill type 9141.
                Obj.Int3 = (int)SpFun.GetNumber
                    ("SELECT COUNT(*) AS X FROM dbo.Bills_Detail WHERE  BillType=9141 ",
            DataAccessingType.WorkTable);
                if (Obj.Int3 > 0) SpFun.MsgBox("تم إعادة فتح صرف مخزون و تحويل مستودع لعدد "
                +
              " سطر");

            }

            return Obj;
        }


    }





}
