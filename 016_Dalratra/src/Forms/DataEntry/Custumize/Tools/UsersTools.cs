/*
 * Sets the users form's security card name. After a new user is inserted, it stores a value
 * derived from the user's row and updates the user's group.
 */
using System;
using Dalratra.Classes;
using Strings = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class UsersTools
    {
        private readonly DataFormDesignLoader Frm;

        public UsersTools(DataFormDesignLoader ForFrm)
        {
            Frm = ForFrm;
            Frm.FormLoaded += Frm_FormLoaded;
            Frm.DataInsertedSuccessfully += Frm_DataInsertedSuccessfully;
            Frm.DataRecordLoaded += Frm_DataRecordLoaded;
            Frm.SecurityCardName = Strings.qZdWvqGMnV(34442);
        }

        private void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
        }

        private void Frm_FormLoaded(object sender, EventArgs e)
        {
        }

        private void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            string CardCode = Frm.CurrentGuide;
            var Dt = SpFun.GetTable(Strings.qZdWvqGMnV(21614) + CardCode + Strings.qZdWvqGMnV(12));
            // The input for SpFun.GetPass is a date from the inserted row, as an OLE Automation
            // date, followed by the card code. For example, 45000.5 and code "7" give "45000.57".
            // Rows[0] needs the query to return that row.
            string pass = Convert.ToDateTime(Dt.Rows[0][Strings.qZdWvqGMnV(32180)]).ToOADate() + CardCode;
            DataFunctions.ExcuteThis(Strings.qZdWvqGMnV(122764) + SpFun.GetPass("", pass) + Strings.qZdWvqGMnV(122834) + CardCode + Strings.qZdWvqGMnV(12));
            // UpdateGruop receives a second date, read by a scalar query and converted to an OLE
            // Automation date string, along with a form property as a string and the card code.
            DatabaseVoids.UpdateGruop(Convert.ToDateTime(SpFun.GetObject(Strings.qZdWvqGMnV(122872) + CardCode + Strings.qZdWvqGMnV(12), DataAccessingType.TBScalar)).ToOADate().ToString(), SpFun.CString(Frm.GetProperty(Strings.qZdWvqGMnV(20124))), CardCode);
        }
    }
}
