using System;
using System.Collections.Generic;
using System.Text;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class SecurityItemCoolection : List<SecurityItem>
    {
        public ICardType CardType;
        public string CardID;
        public SecurityItem CurrentSecurity;

        public void Add(string _Name, string _LatinName, int _Level, int _Color)
        {
            // Items are tied to the card type, so adding one before the type is set throws instead
            // of storing an untyped item.
            if (CardType == ICardType.None) throw new System.Exception("ترتیب کارت را مشخص کنید");

            Add(new SecurityItem(CardType, CardID, _Name, _LatinName, _Level, _Color));
        }

        /// <summary>
        /// تشکیل مجموعه از سطوح امنیت موجود
        /// </summary>
        /// <param name="Tp">ترتیب کارت</param>
        /// <param name="FrmKy">کلید کلی فرم که امنیت اختصاص داده شده است</param>
        public SecurityItemCoolection(ICardType Tp, string FrmKy)
        {
            CardType = ICardType.None;
            CardID = "";
            // ترتیب کارت را مشخص می کنیم
            CardType = Tp;
            CardID = FrmKy;
            int Table = DatabaseValues.GetCardSourceTableNumber(Tp);
            string Sql = "Select * From Table_054_PersonnelSecurities Where cSecurityTable = " + Table.ToString();
            // Without a GUID form key, every security level of the source table is loaded, not
            // just this form's.
            if (SpFun.IsGuid(FrmKy))
            {
                Sql += " And cSecurityCode = '" + FrmKy + "'";
            }
            Sql += " Order By cSecurityLevel";
            TBReader tbr = SpFun.GetTBReader(Sql, DataAccessingType.UseSaveDBViolentlyAndShowError);
            while (tbr.Read())
            {   // امنیت هر ردیف اطلاعات
                // Each item takes its stored cSecurityLevel; no colour is stored, so _Color is 0 (none).
                Add(tbr.GetString("cSecurityName"), "", tbr.GetInt("cSecurityLevel"), 0);
            }
        }
    }
}
