/*
 * Gives an item card its own account in the accounts table and stores that account's id on the
 * item row. After an insert, BuildItemAccount finds or creates the account, and UpdateAc writes
 * its id into Items.AccountID. Before an update, the current id is kept in TempAc so that the
 * update handler can reuse it. TempAc is state shared by the DataWillBeUpdated and
 * DataUpdateSuccessfully handlers, which must fire in that order.
 */
using System;
using System.Text;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class ItemAccountLocker
    {
        DataForm Frm;
        string TempAc;
        string InAcc;
        XtrDataText ImCr;
        XtrSearchData GrCr;
        

        /// <summary>
        /// Use this for donot allowing change in AccountStructure
        /// </summary>
        public ItemAccountLocker(DataForm AssetsCard, XtrDataText nItemNameText, XtrSearchData SrhGroup)
        {
            TempAc = "";
            InAcc = "";
            GrCr = SrhGroup;
            // Default item account from the general options, used as the fallback site and as the
            // parent for new account codes.
            InAcc = DatabaseProperties.GetGuidOption(Strings.GeneralAccounting_ItemAccount);
            ImCr = nItemNameText;
            Frm = AssetsCard;
            Frm.DataWillBeUpdated += new EventHandler(Frm_DataWillBeUpdated);
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);
            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
        }

        private static string SqlText(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }

        private string BuildItemAccount()
        {
            string site = SpFun.GetString("SELECT     " + CField.TableItemGroups.AccSite + " FROM         ItemGroups WHERE AccountID = '" +
                SqlText(GrCr.Value) + "'", DataAccessingType.Remote);
            // The item group's site takes priority. Without one the default account is used, and
            // with neither no account is built; the empty result then makes UpdateAc do nothing.
            if (SpFun.NoText(site)) site = InAcc;
            if (SpFun.NoText(site)) return "";
            string Id = ImCr.Text;
            string Ret = "";
            // Unless the option to use account numbers as ids is set, an item whose Code equals
            // the typed text lends its existing account id instead of a new account being created.
            if (!DatabaseProperties.GeneralProperties.GetBoolean(Strings.ItemAccountNoAsID))
                Ret = SpFun.GetString("SELECT     " + CField.TableItem.AccountID + " FROM         Items WHERE     (" +
                    CField.TableItem.Code + " = N'" + SqlText(Id) + "')", DataAccessingType.Remote);
            if (SpFun.NoText(Ret))
            {
                // A new account gets a fresh GUID, the closing account and the next code under the
                // default account, the typed text as its name and the resolved site.
                Ret = Guid.NewGuid().ToString();
                string AcWithThis = DatabaseValues.AccountClosingAccount(InAcc);
                string ClsName = DatabaseValues.NewAccountCode(InAcc, 1);
                DataFunctions.ExcuteThis("INSERT INTO " + Dalratra.Properties.GeneralProperties.AccountsTableName +
                    " VALUES('" + SqlText(Ret) + "', '" + SqlText(AcWithThis) + "', N'" + SqlText(ClsName) + "', N'" + SqlText(Id) + "', '" + SqlText(site) + "')");
            }
            return Ret;
        }

        string GetCurrentAccountID()
        {
            if (SpFun.NoText(Frm.CurrentGuide)) return "";
            else return SpFun.GetString("SELECT     " + CField.Items.AccountID + " FROM         Items WHERE Guide = N'" +
                SqlText(Frm.CurrentGuide) +"'", DataAccessingType.Remote);
            
        }

        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Acts only when the saved item has no account id yet. It then reuses the id captured
            // before the update or, if that is also empty, builds a new one; an item that already
            // has an account is left unchanged.
            string AccIDNamme = GetCurrentAccountID();
            if (SpFun.NoText(AccIDNamme))
            if (SpFun.NoText(TempAc)) UpdateAc ( BuildItemAccount() );
            else UpdateAc(TempAc);
        }

        private void UpdateAc(string GD)
        {
            // Nothing is written unless there is both an account id and a current record guide.
            if (SpFun.NoText(GD)
                || SpFun.NoText(Frm.CurrentGuide)) return;
            DataFunctions.ExcuteThis("UPDATE     Items SET AccountID = N'" + SqlText(GD) + "' "
                    + "WHERE     (Guide = N'" + SqlText(Frm.CurrentGuide) + "')");
        }

        void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            UpdateAc ( BuildItemAccount());
        }

       


        void Frm_DataWillBeUpdated(object sender, EventArgs e)
        {
            TempAc = GetCurrentAccountID();
        }

    }
}
