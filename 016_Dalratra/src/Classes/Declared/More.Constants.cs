// Declarations that the program uses and that were lost: the Constants each part of the program reads:
// quotes, separators and the service bill's statement parts worked out from their uses; the grid column, option and term keys,
// whose value nothing shows, keep the text of their name; the hidden texts are empty.

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>Names of the grid columns and settings these classes read.</summary>
    public static class Constants
    {
        /// <summary>
        /// Each key's text equals its member name, so nameof(Constants.ItemSNShortName) and
        /// Constants.ItemSNShortName give the same string. Constants in Dalratra.Classes and
        /// Dalratra.Forms.ViewData share this simple name, so a file that imports two of these
        /// namespaces and writes Constants unqualified does not compile. Such a file needs a
        /// qualified name or an alias.
        /// </summary>
        public const string ItemSNShortName = "ItemSNShortName";
        /// <summary>
        /// This has the same text as Quantity in Dalratra.Forms.Reports.Strings, but the two are
        /// separate constants, so changing one leaves the other as it is.
        /// </summary>
        public const string Quantity = "Quantity";
        public const string Multip = "Multip";
        public const string UnitPrice = "UnitPrice";
        public const string ValueDiscountRatio = "ValueDiscountRatio";
        /// <summary>
        /// The value reproduces the identifier letter for letter, so under a case-sensitive
        /// comparison it finds only a column or setting spelt exactly the same way.
        /// </summary>
        public const string ItemGenerlaDiscountRatio = "ItemGenerlaDiscountRatio";
        public const string NetLineValue = "NetLineValue";
        public const string TaxAmount = "TaxAmount";
        /// <summary>
        /// TaxAmount and LineTaxAmount are distinct whole texts. A search that matches keys by
        /// suffix rather than by equality would treat LineTaxAmount as a TaxAmount match.
        /// </summary>
        public const string LineTaxAmount = "LineTaxAmount";
        public const string LineDiscountAmount = "LineDiscountAmount";
        public const string NetLinePrice = "NetLinePrice";
        public const string PNameIndex = "PNameIndex";
    }
}

namespace Dalratra.Forms.ViewData
{
    /// <summary>Texts kept hidden and read through EncryptAndDecrypt: none is in this build, so each is empty.</summary>
    public static class Constants
    {
        /// <summary>
        /// Every member is a compile-time constant, so any of them can be a case label, an
        /// attribute argument or a default parameter value. C# rejects two case labels with equal
        /// text in one switch, so members that share a value cannot be labels of the same switch.
        /// </summary>
        public const string TermProgramBuildingGuide = "";
        public const string TableTreeOption1 = "";
        public const string Kcode = "";
        public const string ViewAgentTreeXtra = "";
        public const string AgTreeGN = "";
        public const string AgTreeGt = "";
        public const string AgTreeGF = "";
        public const string AgTreeTN = "";
        public const string AgTreeTT = "";
        public const string AgTreeTAut = "";
        public const string AgTreeTnn = "";
        public const string AgTreeTtn2 = "";
        public const string AgTreaEns = "";
        public const string ViewAgentTree5 = "";
        public const string ViewAgentTreeTag = "";
        public const string GenCName = "";
        public const string AgTreeTz = "";
        public const string AgTreeTx = "";
        /// <summary>
        /// VALTerm9 and VAlTerm10 (below) differ in the case of their second and third letters. C#
        /// identifiers are case-sensitive, so each must be written exactly as declared.
        /// </summary>
        public const string VALTerm9 = "";
        public const string AgTreea3 = "";
        public const string AgTreea4 = "";
        public const string VAlTerm10 = "";
        public const string AgTreaB3 = "";
        public const string AgTreaB4 = "";
        public const string AgTrea23 = "";
        public const string AgTrea24 = "";
        public const string clActivity = "";
        public const string AgTreaAg1 = "";
        public const string AgTreaAg = "";
        public const string AgTreaAg1NewET = "";
        public const string dbBranch = "";
        public const string AgTreaB5 = "";
        public const string AgTree2B = "";
        public const string AgTree2T = "";
        public const string dbTree = "";
        public const string AgTree3T = "";
        public const string AgTreea6 = "";
        public const string AgTree46 = "";
        public const string AgTreaTc = "";
        public const string AgTreaTw = "";
        public const string AgTreaTt2 = "";
        public const string BooksTypeclm = "";
        public const string AgTreaAdw = "";
        public const string AgTreaATt2 = "";
        public const string AtTreea = "";
        public const string AgTreaAt = "";
        public const string AgTreea5 = "";
        public const string AgTrezT = "";
        public const string TzkH1 = "";
        public const string TzkH2 = "";
        public const string DATGRD19 = "";
        public const string BankCardEBId = "";
        public const string FChk25 = "";
        public const string CostCenterFType = "";
        public const string DATGRD25 = "";
        public const string DATGRD26 = "";
        public const string CompanyClient = "";
        public const string TnmStr = "";
        public const string dbcostTime = "";
        public const string tnMTnm = "";
        public const string dbFileDown = "";
        public const string TnmTn2 = "";
        /// <summary>
        /// BankCardTypesid and BankCardTypedesid differ only by a few letters in the middle. Both
        /// are strings, so the compiler cannot catch one written in place of the other.
        /// </summary>
        public const string BankCardTypesid = "";
        public const string Tnm2Tn = "";
        public const string BankCardTypedesid = "";
        public const string LSsks = "";
        public const string LSSs = "";
        /// <summary>
        /// AgGd members mostly come in N and T pairs that share a kind and a number. The two
        /// members of a pair are separate constants, so editing one leaves its partner unchanged.
        /// </summary>
        public const string AgGdBoolN0 = "";
        public const string AgGdBoolT0 = "";
        public const string AgGdDateN0 = "";
        public const string AgGdDateT0 = "";
        public const string AgGdTextN0 = "";
        public const string AgGdTextN1 = "";
        public const string AgGdTextT1 = "";
        public const string AgGdRatioN = "";
        public const string AgGdRatioT = "";
        public const string AgGdTextN2 = "";
        public const string AgGdTextN3 = "";
        public const string LPP1 = "";
        public const string dbp1 = "";
        public const string LPl0 = "";
        public const string DataBaseMpss = "";
        public const string LPl8 = "";
        public const string DataBaseMplils = "";
        public const string KDgLVch = "";
        public const string xtraCaptionsdStatusxtraCaptionsD2Now = "";
        public const string LLVdre = "";
        public const string del_vald5 = "";
        public const string KLCodtodf = "";
        public const string IzLDAwD = "";
        public const string LLVdofd5 = "";
        public const string REFDODA = "";
        public const string LLVdofd8 = "";
        public const string REFDODA2 = "";
        public const string KChkch = "";
        public const string FKOD = "";
        /// <summary>
        /// The second Date pair sits here, apart from AgGdDateN0 and AgGdDateT0. Members are not
        /// grouped by name, so search the whole class before adding a new number.
        /// </summary>
        public const string AgGdDateN1 = "";
        public const string AgGdDateT1 = "";
        public const string KChkchL = "";
        public const string ZavkMms15 = "";
        public const string KChks1 = "";
        public const string ZavkMms13 = "";
        public const string KChks2 = "";
        public const string ZavkMms14 = "";
        public const string KChks3 = "";
        public const string Zavkms9 = "";
        public const string KChks5 = "";
        public const string Zavkms10 = "";
        public const string KChsk6 = "";
        public const string Zavkms11 = "";
        public const string KChks7 = "";
        public const string Zavkms16 = "";
        public const string AgGdBoolN1 = "";
        public const string AgGdBoolT1 = "";
        public const string AgGdBoolN2 = "";
        public const string AgGdBoolT2 = "";
        public const string NkCh1 = "";
        public const string CLErrVal9 = "";
        public const string NkCh2 = "";
        public const string CLErrVal10 = "";
        public const string Nkch3 = "";
        public const string CLErrVal11 = "";
        public const string NkCN5 = "";
        public const string CLErrVal12 = "";
        public const string NjCA6 = "";
        public const string CLErrVal13 = "";
        public const string NkCh7 = "";
        public const string Error14 = "";
        public const string NKCh8 = "";
        public const string ZavkMms21 = "";
        public const string FCchCN = "";
        public const string txtLnkThis2196 = "";
        public const string N2NK = "";
        public const string CLErrVal168 = "";
        public const string N2NV = "";
        public const string CurrDepm252 = "";
        public const string N2NL = "";
        public const string PirsmPs131 = "";
        public const string N2NS = "";
        public const string Guid23 = "";
        /// <summary>
        /// Text pairs 4 to 11 have both an N and a T member. For the earlier numbers 0, 2 and 3,
        /// the class declares only an N member.
        /// </summary>
        public const string AgGdTextN4 = "";
        public const string AgGdTextT4 = "";
        public const string AgGdTextN5 = "";
        public const string AgGdTextT5 = "";
        public const string AgGdTextN6 = "";
        public const string AgGdTextT6 = "";
        public const string AgGdTextN7 = "";
        public const string AgGdTextT7 = "";
        public const string AgGdTextN8 = "";
        public const string AgGdTextT8 = "";
        public const string AgGdTextN9 = "";
        public const string AgGdTextT9 = "";
        public const string AgGdTextN10 = "";
        public const string AgGdTextT10 = "";
        public const string AgGdTextN11 = "";
        public const string AgGdTextT11 = "";
        public const string MMxcdh = "";
        public const string MMxBCb = "";
        public const string StateCardx = "";
        public const string Ems9 = "";
        /// <summary>
        /// LstFeild and LstField1 are different identifiers, so a reference must use the exact
        /// spelling that is declared.
        /// </summary>
        public const string LstFeild = "";
        public const string qualmt116 = "";
        public const string debm = "";
        public const string EMM3 = "";
        public const string LstField1 = "";
        public const string EMM4 = "";
        public const string LstField2 = "";
        public const string EMM5 = "";
        /// <summary>
        /// The del_ prefix is part of the identifier. del_LstField1 and del_LstField2 are constants
        /// of their own, apart from LstField1 and LstField2, and editing one changes nothing in the
        /// other.
        /// </summary>
        public const string del_LstField1 = "";
        public const string EMM6 = "";
        public const string del_LstField2 = "";
        public const string EMM7 = "";
        /// <summary>
        /// Txd16, NoteCardx, Pic22, Pic23 and Pic25 each pair with a member of the same name plus a
        /// T, and each member of a pair holds its own text.
        /// </summary>
        public const string Txd16 = "";
        public const string Txd16T = "";
        public const string NoteCardx = "";
        public const string NoteCardxT = "";
        public const string Pic22 = "";
        public const string Pic22T = "";
        public const string Pic23 = "";
        public const string Pic23T = "";
        public const string Pic25 = "";
        public const string Pic25T = "";
        public const string PwCompla = "";
        public const string PwCompla1 = "";
        public const string VATB27 = "";
        public const string cmn1 = "";
        /// <summary>
        /// Tviragh and Tviragh0 to Tviragh5 form a run of seven constants. A const member cannot be
        /// reached by a computed name without reflection, so selecting one by number needs an
        /// explicit mapping such as a switch.
        /// </summary>
        public const string Tviragh = "";
        public const string Tviragh0 = "";
        public const string Tviragh1 = "";
        public const string Tviragh2 = "";
        public const string Tviragh3 = "";
        public const string Tviragh4 = "";
        public const string Tviragh5 = "";
        public const string XtraDataTreeViewXtraC = "";
        public const string AgGdFormName = "";
        public const string AgGdWord = "";
    }
}

namespace Dalratra.Classes
{
    /// <summary>Names of the grid columns and settings these classes read.</summary>
    public static class Constants
    {
        /// <summary>
        /// A single apostrophe with the same text as Q.SQMarc. Placed on both sides of a value, it
        /// quotes that value: cQuot + "A1" + cQuot gives 'A1'.
        /// </summary>
        public const string cQuot = "'";
        /// <summary>
        /// From here on, each value equals its member name, unlike cQuot, which holds punctuation.
        /// </summary>
        public const string RBPackage = "RBPackage";
        public const string RBQuantity = "RBQuantity";
        /// <summary>
        /// Remarks1 to Remarks8 are eight fixed keys. No member is built from a number, so a ninth
        /// remark key needs a constant of its own.
        /// </summary>
        public const string Remarks1 = "Remarks1";
        public const string Remarks2 = "Remarks2";
        public const string Remarks3 = "Remarks3";
        public const string Remarks4 = "Remarks4";
        public const string Remarks5 = "Remarks5";
        public const string Remarks6 = "Remarks6";
        public const string Remarks7 = "Remarks7";
        public const string Remarks8 = "Remarks8";
        public const string RemarksBasedOnForm = "RemarksBasedOnForm";
        public const string IsMasterAccount = "IsMasterAccount";
        public const string ExpiredDatesByWH = "ExpiredDatesByWH";
    }
}

namespace Dalratra.Forms.Reports
{
    /// <summary>Column keys and term keys of the sales profitability report.</summary>
    public static class Strings
    {
        /// <summary>
        /// Three other classes in this document share the simple name Strings: Gym, the
        /// RelatedTools one and the one in Dalratra.Classes. A file that imports two of these
        /// namespaces must qualify the name. Every value here equals its member name except
        /// RatioSeparator and RatioSuffix.
        /// </summary>
        public const string BryStore = "BryStore";
        public const string BryStoreKey = "BryStoreKey";
        public const string ClientKey = "ClientKey";
        /// <summary>
        /// cost and Cost differ only in letter case. They stay distinct only where keys are
        /// compared case-sensitively; under a case-insensitive comparison they name the same
        /// column.
        /// </summary>
        public const string cost = "cost";
        public const string Cost = "Cost";
        /// <summary>
        /// The sale, saleRet, purs and wast families each have Curr, Qty and Val forms, while cost
        /// has Curr, Percentage and Val. Every form is a separate constant, so a new form needs a
        /// new member in each family.
        /// </summary>
        public const string costCurr = "costCurr";
        public const string costPercentage = "costPercentage";
        public const string costVal = "costVal";
        public const string CostValues = "CostValues";
        public const string currentRow = "currentRow";
        public const string Detail = "Detail";
        public const string DetailImage = "DetailImage";
        public const string DetailKey = "DetailKey";
        public const string ExtraKey1 = "ExtraKey1";
        public const string ExtraKey2 = "ExtraKey2";
        public const string ExtraName1 = "ExtraName1";
        public const string ExtraName2 = "ExtraName2";
        public const string GroupKey = "GroupKey";
        public const string Income = "Income";
        public const string IncomeCalc = "IncomeCalc";
        public const string IncomeCalcStatus = "IncomeCalcStatus";
        public const string IncomePercentage = "IncomePercentage";
        public const string IncomeQty = "IncomeQty";
        public const string IncomeVal = "IncomeVal";
        public const string IsDetail = "IsDetail";
        public const string IsDetailKey = "IsDetailKey";
        /// <summary>
        /// Each of Level1 to Level5 pairs with a LevelNName key. These members fix the count at
        /// five, so a sixth level needs both Level6 and Level6Name.
        /// </summary>
        public const string Level1 = "Level1";
        public const string Level1Name = "Level1Name";
        public const string Level2 = "Level2";
        public const string Level2Name = "Level2Name";
        public const string Level3 = "Level3";
        public const string Level3Name = "Level3Name";
        public const string Level4 = "Level4";
        public const string Level4Name = "Level4Name";
        public const string Level5 = "Level5";
        public const string Level5Name = "Level5Name";
        public const string MasterImage = "MasterImage";
        public const string MasterKey = "MasterKey";
        public const string Net = "Net";
        public const string NetProfit = "NetProfit";
        public const string NetRatio = "NetRatio";
        public const string PercentageCost = "PercentageCost";
        public const string PercentageImage = "PercentageImage";
        public const string PercentageStatus = "PercentageStatus";
        public const string PercentBalance = "PercentBalance";
        public const string ProductKey = "ProductKey";
        public const string purs = "purs";
        public const string pursCurr = "pursCurr";
        public const string pursQty = "pursQty";
        public const string pursVal = "pursVal";
        /// <summary>
        /// This has the same text as Constants.Quantity in the RelatedTools namespace, yet it is
        /// declared separately, so each copy must be kept in step by hand.
        /// </summary>
        public const string Quantity = "Quantity";
        public const string QuantityBalance = "QuantityBalance";
        public const string QuantityMovement = "QuantityMovement";
        public const string QuantityRatio = "QuantityRatio";
        public const string QuantityStatus = "QuantityStatus";
        public const string Ratio = "Ratio";
        public const string RatioCol = "RatioCol";
        /// <summary>
        /// The value starts with a space. Written between two texts with RatioSuffix after them,
        /// "250" and "12.5%" read "250 (12.5%)".
        /// </summary>
        public const string RatioSeparator = " (";
        /// <summary>
        /// This closes the bracket that RatioSeparator opens, so using one without the other leaves
        /// an unbalanced bracket in the text.
        /// </summary>
        public const string RatioSuffix = ")";
        public const string Remainder = "Remainder";
        public const string RemainderRatio = "RemainderRatio";
        public const string sale = "sale";
        public const string saleCurr = "saleCurr";
        public const string saleQty = "saleQty";
        public const string saleRet = "saleRet";
        public const string saleRetCurr = "saleRetCurr";
        public const string saleRetQty = "saleRetQty";
        public const string saleRetVal = "saleRetVal";
        /// <summary>
        /// Sales and SalesRet differ from sale and saleRet in more than case, so they stay apart
        /// even under a case-insensitive match. Wastage and wast are likewise apart.
        /// </summary>
        public const string Sales = "Sales";
        public const string SalesRet = "SalesRet";
        public const string saleVal = "saleVal";
        public const string SubGroup = "SubGroup";
        public const string SubGroupKey = "SubGroupKey";
        public const string TotalCost = "TotalCost";
        public const string TotalIncome = "TotalIncome";
        public const string TotalMovement = "TotalMovement";
        public const string ValuesBalance = "ValuesBalance";
        public const string ValuesMovement = "ValuesMovement";
        public const string ValuesStatus = "ValuesStatus";
        public const string wast = "wast";
        public const string Wastage = "Wastage";
        public const string wastCurr = "wastCurr";
        public const string wastQty = "wastQty";
        public const string wastVal = "wastVal";
    }
}

namespace Dalratra.Forms.DataEntry.Gym
{
    /// <summary>Setting names of the gym screens.</summary>
    public static class Strings
    {
        /// <summary>
        /// Each value equals its member name letter for letter. A setting saved under any other
        /// spelling or casing is not found by these keys when the comparison is exact.
        /// </summary>
        public const string AttendaceBond = "AttendaceBond";
        public const string AttendancesSubscriptionCategory = "AttendancesSubscriptionCategory";
        /// <summary>
        /// The three card category captions are fixed by these three members. The number sits
        /// inside each name, so a fourth caption needs a new constant.
        /// </summary>
        public const string CardCategor1Cap = "CardCategor1Cap";
        public const string CardCategor2Cap = "CardCategor2Cap";
        public const string CardCategor3Cap = "CardCategor3Cap";
        public const string CashAccount = "CashAccount";
        public const string CoachesGroup = "CoachesGroup";
        public const string DefaultDevice = "DefaultDevice";
        public const string DevicesManager = "DevicesManager";
        public const string EmployeeNumber = "EmployeeNumber";
        public const string GymDefaultSport = "GymDefaultSport";
        public const string GymFeeAccount = "GymFeeAccount";
        public const string GymPlayersGroup = "GymPlayersGroup";
        public const string GymRevenueAccount = "GymRevenueAccount";
        public const string RelatedDeviceStatus = "RelatedDeviceStatus";
    }
}

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>Bill grid column keys, setting names and message keys of the bill checks.</summary>
    public static class Strings
    {
        /// <summary>
        /// This class shares its namespace with the Constants class above, so code in that
        /// namespace reaches both without a using. Each value equals its name.
        /// </summary>
        public const string EmptyExpDate = "EmptyExpDate";
        public const string GeneralAccounting_ItemAccount = "GeneralAccounting_ItemAccount";
        public const string ItemAccountNoAsID = "ItemAccountNoAsID";
        public const string ItemName = "ItemName";
        public const string NotEnough = "NotEnough";
        /// <summary>
        /// Quan is a different text from Constants.Quantity, so the two keys are not
        /// interchangeable.
        /// </summary>
        public const string Quan = "Quan";
    }
}

namespace Dalratra.Classes
{
    /// <summary>Texts of the reports' and the service bill's statements: L(text) gives the text as written; the rest are the statement parts the service bill joins.</summary>
    public static class Q
    {
        /// <summary>
        /// Returns its argument itself, so L(x) is x for every x, null included. Wrapping a text in
        /// L changes nothing the caller sees.
        /// </summary>
        public static string L(string Text)
        {
            return Text;
        }

        /// <summary>Start of the service item read; the unit number follows each rate column (SrvsRt2, KlTl2 …).</summary>
        public const string TablePartItems = "SELECT AdPrc, ItmNm, SrvsRt";
        /// <summary>
        /// Each part after TablePartItems starts with its own comma or space, so the parts are
        /// joined with no separator. Joining SQLProperties, Srq, SDsCnt and Scommisssion in order
        /// gives a column list that ends in " FROM PartItems".
        /// </summary>
        public const string SQLProperties = ", KlTl";
        public const string Srq = ", MGForSl";
        public const string SDsCnt = ", Cmmssn";
        public const string Scommisssion = " FROM PartItems";
        /// <summary>
        /// This part ends with an opening apostrophe. The item code goes right after it and SQMarc
        /// closes it, so code A1 gives " WHERE ItmCd = 'A1'".
        /// </summary>
        public const string SQItemCode = " WHERE ItmCd = '";
        /// <summary>
        /// This has the same text as Constants.cQuot. Either one closes the literal opened by
        /// SQItemCode or PartOption2.
        /// </summary>
        public const string SQMarc = "'";
        /// <summary>
        /// A complete statement up to the opening quote. Adding a form name and a closing
        /// apostrophe for form Bill gives SELECT * FROM PartOptions WHERE FrmName = 'Bill'.
        /// </summary>
        public const string PartOption2 = "SELECT * FROM PartOptions WHERE FrmName = '";
        /// <summary>
        /// A whole statement with no WHERE part, so it reads every row of PayMethods, two columns
        /// each.
        /// </summary>
        public const string TablePayMethods = "SELECT PyMthd, PMthdDsc FROM PayMethods";
        public const string SChr58 = ":";
        /// <summary>
        /// A .NET custom numeric format that shows at most two decimals, rounds at the second place
        /// and drops trailing zeros. 7.258 gives 7.26, 12.5 gives 12.5, 12 gives 12 and 0.25 gives
        /// 0.25, using the culture's decimal separator.
        /// </summary>
        public const string SoFormSt = "0.##";
    }
}
