// Declarations that the program uses and that were lost (added with issue 19): the Constants each part of the program reads.

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>Names of the grid columns and settings these classes read.</summary>
    public static class Constants
    {
        public const string ItemSNShortName = "ItemSNShortName";
        public const string Quantity = "Quantity";
        public const string Multip = "Multip";
        public const string UnitPrice = "UnitPrice";
        public const string ValueDiscountRatio = "ValueDiscountRatio";
        public const string ItemGenerlaDiscountRatio = "ItemGenerlaDiscountRatio";
        public const string NetLineValue = "NetLineValue";
        public const string TaxAmount = "TaxAmount";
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
        public const string BankCardTypesid = "";
        public const string Tnm2Tn = "";
        public const string BankCardTypedesid = "";
        public const string LSsks = "";
        public const string LSSs = "";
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
        public const string LstFeild = "";
        public const string qualmt116 = "";
        public const string debm = "";
        public const string EMM3 = "";
        public const string LstField1 = "";
        public const string EMM4 = "";
        public const string LstField2 = "";
        public const string EMM5 = "";
        public const string del_LstField1 = "";
        public const string EMM6 = "";
        public const string del_LstField2 = "";
        public const string EMM7 = "";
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
        public const string cQuot = "'";
        public const string RBPackage = "RBPackage";
        public const string RBQuantity = "RBQuantity";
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
