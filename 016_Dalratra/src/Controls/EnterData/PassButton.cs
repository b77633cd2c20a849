/*
 * Button that asks for a password in FrmPass and stores the result in Value. When MyCoding is set,
 * the old password entered is encoded with SpFun.GetPass and compared with Value, except for
 * admin-group users. The new password is then kept in encoded form. When MyCoding is empty, the
 * new password is stored exactly as typed.
 */
using System.Windows.Forms;
 
using Dalratra.Classes;
using Dalratra.Controls.EnterData.RatedForms;
using Dalratra.Controls.Ribbon;
using Dalratra.Properties;

namespace Dalratra.Controls.EnterData
{
    public class PassButton:ObdavoButton
    {
        private FrmPass MyFrm;
        public string MyCoding;
        public string Value;
        public PassButton()
        {
            this.MyCoding = "";
            this.Value = "";
            this.Click+=new System.EventHandler (PassButton_Click);
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.DefaultLargeImage = Resources.BtPass;
            this.DefaultSmallImage = Resources.BtPass;
        }

        private void PassButton_Click(object sender, System.EventArgs e)
        {
            this.MyFrm = new FrmPass();
            PassRt MPs = MyFrm.PassInfo(this.MyCoding.Length>0);
            // Null entries become empty strings, so GetPass and the stored Value always receive
            // text.
            if (MPs.OldPass == null) MPs.OldPass = "";
            if (MPs.NewPass == null) MPs.NewPass = "";
            if (this.MyCoding.Length > 0)
            {
                // On a mismatch, a message box is shown and Value stays unchanged.
                if (!Statics.IsAdminGroup && SpFun.GetPass(MPs.OldPass, this.MyCoding) != Value)
                {
                    SpFun.MsgBox("الكلمة السريعة القديمة غير متطابقة");
                }
                else
                {
                    this.Value = SpFun.GetPass(MPs.NewPass, this.MyCoding);
                }
            }
            else this.Value= MPs.NewPass;
        }
    }
}
