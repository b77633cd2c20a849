// Declarations of Dalratra.Forms.Inherits that the program uses and that were lost: the cards cross report's column, field and term
// keys and a report's condition level, each worked out from its uses; those whose value nothing shows keep the text of their name.

namespace Dalratra.Forms.Inherits
{
    public static class EndWord
    {
        public const string _YekMahFarsiDoFarsi = "_YekMahFarsiDoFarsi";
        public const string _YekMahFarsiDoMiladi = "_YekMahFarsiDoMiladi";
    }

    public static class FieldsKeys
    {
        public const string Number = "Number";
        public const string NameOfCostumer = "NameOfCostumer";
        public const string Name = "Name";
        public const string OcrCodeName = "OcrCodeName";
        public const string PrjName = "PrjName";
        public const string BPLName = "BPLName";
        public const string OcrCode = "OcrCode";
        public const string PrjCode = "PrjCode";
        public const string BPLid = "BPLid";
        public const string NameOfCostumer2 = "NameOfCostumer2";
        public const string Prefix = "Prefix";
        public const string TelNumber = "TelNumber";
        public const string HouseNum = "HouseNum";
        public const string CityAuto = "CityAuto";
        public const string ZipCode = "ZipCode";
        public const string Country = "Country";
        public const string Fax = "Fax";
        public const string GroupCodeName = "GroupCodeName";
        public const string AGPCode = "AGPCode";
        /// <summary>A column of the report's SQL, also compared with lower-cased keys, so written in lower case.</summary>
        public const string GroupCode = "groupcode";
        public const string Cat1 = "Cat1";
        public const string Cat2 = "Cat2";
        public const string CardCode = "CardCode";
        public const string Cat3 = "Cat3";
        public const string Cat4 = "Cat4";
        public const string Cat5 = "Cat5";
        public const string CardStatus = "CardStatus";
        public const string Balance = "Balance";
        public const string CardName = "CardName";
        public const string CardType = "CardType";
        public const string Currency = "Currency";
        public const string Notes = "Notes";
        public const string DocDate = "DocDate";
    }

    public static class StaticType
    {
        /// <summary>The condition level of a report's fields read by their number (the common level 0).</summary>
        public const byte Number = 0;
    }

    public static class TermEN
    {
        public const string Country = "Country";
        public const string NameOfCostumer = "NameOfCostumer";
        public const string NameOfCostumer2 = "NameOfCostumer2";
        public const string Name = "Name";
        public const string Prefix = "Prefix";
        public const string TelNumber = "TelNumber";
        public const string HouseNum = "HouseNum";
        public const string CityAuto = "CityAuto";
        public const string ZipCode = "ZipCode";
    }

    public static class TypeHeadersText
    {
        public const string Number = "Number";
    }

}
