/*
 * Configures a designed card for normal accounts. It sets the guide field, table and card type
 * that the base class uses to generate codes, and marks the form as card-level security. After the
 * form loads, it fills a second key with the closing account found for the account's code.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Strings = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class AccountsTools : DesignedCardTools
    {
        private readonly DataFormDesignLoader Frm;

        public AccountsTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
            MainGuideField = Strings.qZdWvqGMnV(109766);
            MyTable = Strings.qZdWvqGMnV(109750);
            MyCardType = ICardType.NormalAccounts;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName = Strings.qZdWvqGMnV(924);
            Frm = ForFrm;
            Frm.FormLoaded += ForFrm_FormLoaded;
        }

        private void ForFrm_FormLoaded(object sender, EventArgs e)
        {
            string ACode = Frm.KeysToSave[Strings.qZdWvqGMnV(109766)];
            // The lookup runs only when the main key holds text, so an empty key leaves the second
            // key unchanged.
            if (!SpFun.NoText(ACode))
                Frm.KeysToSave[Strings.qZdWvqGMnV(110046)] = DatabaseValues.AccountClosingAccount(ACode);
        }


    }
}
