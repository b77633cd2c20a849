/*
 * Loads the date selector from a TBReader row: when SaveInField is non-empty, that column's value
 * goes through SpFun.CDate into Value.
 */
using System.Windows.Forms;
using Dalratra.Classes;


namespace Dalratra.Controls.VSControls

{
   public class DataDateSelector : DateSelector 
    {

        string _fld = "";
       public string SaveInField
        {
           get { return _fld; }
           set { _fld = value; }
       }


       public void SetValue(TBReader Ord)
       {
           if (SaveInField.Length > 0)
               Value = SpFun.CDate(Ord[SaveInField]);
       }
       
    }
}
