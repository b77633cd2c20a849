/*
 * Builds the working copies of TBL015 and TBL016 from the tables in Ds, picking how rows are
 * gathered from the import type GetImportType returns for each table. Each method then walks its
 * rebuilt table. For every row with a NUM001 value, it passes the NUM001 and STR001 strings to
 * ReplaceValue on columns of related tables, then overwrites STR001 with NUM001. The methods share
 * the form's table fields and the Moved collection, which each clears before its pass.
 */
using System.Windows.Forms;
using System.Data ;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using System.Media;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : XtrForm

    {
        void SetTBL015()
        {
            // Only IntKey picks the branch; any value other than 0 or 1 leaves TBL015 as it
            // already was when the loop below runs.
            IntAndInt TypeOfImport = GetImportType(15);

            switch (TypeOfImport.IntKey)
            {
                case 0:

                    #region تطبيق مجمع

                    // Clone keeps the schema but no rows, so rows come only from the AddValues
                    // calls that follow.
                    TBL015     = Ds.Tables["TBL015"].Clone() ;

                    // The while loop after this call passes a snapshot from Copy as its source, so
                    // TBL015 can grow while being read; it repeats until AddValues returns zero or
                    // less.
                    AddValues(ref TBL015 , TBL016 , Ds.Tables["TBL015"] , "STR002" , "STR001" ) ;


                    while (AddValues(ref TBL015 , TBL015.Copy(), Ds.Tables["TBL015"], "STR006"  , "STR001") > 0) ;

                    #endregion تطبيق مجمع

                   
                    break;

                case 1:


                    #region جمع جميع الصفوف في جدول واحد
                    
                    TBL015 = Ds.Tables["TBL015"].Clone();

                    CopyRows(Ds.Tables["TBL015"], ref TBL015);

                    #endregion جمع جميع الصفوف في جدول واحد
                 
                    break;
            }

            Moved.Clear();
            foreach (DataRow Row1 in TBL015.Rows)
            {
                  if (Row1["NUM001"].NoText())
                    continue;

                // ReplaceValue reads this row's STR001, so these calls must come before the
                // assignment below overwrites it.
                ReplaceValue(ref TBL015, "STR006", Row1["NUM001"].CString(), Row1["STR001"].CString());

                ReplaceValue(ref TBL016, "STR002", Row1["NUM001"].CString(), Row1["STR001"].CString());

                Row1["STR001"] = Row1["NUM001"];
            }
           
            TBL015.TableName = "TBL015";  
        }

        void SetTBL016()
        {
            IntAndInt TypeOfImport = GetImportType(16);

            switch (TypeOfImport.IntKey)
            {
                case 0:

                    #region تطبيق مجمع

                    TBL016     = Ds.Tables["TBL016"].Clone();

                    AddValues(ref TBL016, TBL010, Ds.Tables["TBL016"], "STR004", "STR001" );
            
                    AddValues(ref TBL016, TBL010, Ds.Tables["TBL016"], "NUM016", "STR001" );
                    
                    AddValues(ref TBL016, TBL022, Ds.Tables["TBL016"], "STR004" , "STR001" );
                    
                    #endregion تطبيق مجمع

                    break;

                case 1:

                    #region جمع جميع الصفوف في جدول واحد

                    TBL016     = Ds.Tables["TBL016"].Clone();

                    CopyRows(Ds.Tables["TBL016"], ref TBL016);

                    #endregion جمع جميع الصفوف في جدول واحد

                    break;
            }

            Moved.Clear();
            foreach (DataRow Row1 in TBL016.Rows)
            {
                  if (Row1["NUM001"].NoText())

                    continue;
                 
                ReplaceValue(ref TBL010, "STR004", Row1["NUM001"].CString(), Row1["STR001"].CString());

                // TBL016 is both the table being looped over and a ReplaceValue target here.
                ReplaceValue(ref TBL016, "INT013", Row1["NUM001"].CString(), Row1["STR001"].CString());

                ReplaceValue(ref TBL010, "NUM016", Row1["NUM001"].CString(), Row1["STR001"].CString());

                ReplaceValue(ref TBL022, "STR004", Row1["NUM001"].CString(), Row1["STR001"].CString());

                Row1["STR001"] = Row1["NUM001"];
            }

            TBL016.TableName = "TBL016";

        }
    }
}
