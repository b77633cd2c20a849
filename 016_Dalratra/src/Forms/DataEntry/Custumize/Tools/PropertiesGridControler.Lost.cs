// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class PropertiesGridControler
    {
        const string CSQLCond = "CSQLCond";
        const string CisReadonly = "CisReadonly";
        const string DefaultControlName = "";
        const string PackText = "PackText";
        const string TLatinName = "TLatinName";
        const string TLatinText = "TLatinText";
        const string TNDataName = "TNDataName";
        const string TNeedProperties = "TNeedProperties";
        const string TNeedProperties2 = "TNeedProperties2";
        const string TReadableFiles = "TReadableFiles";
        const string TSqlCond = "TSqlCond";
        const string Tallowduplicate = "Tallowduplicate";
        const string Tallowduplicate2 = "Tallowduplicate2";
        const string Tdefaultlocation = "Tdefaultlocation";
        const string Tdefaultlocation2 = "Tdefaultlocation2";
        const string Tdirectcheckingrules = "Tdirectcheckingrules";
        const string Tfile = "Tfile";
        const string Tformat = "Tformat";
        const string Tgetfromscanner = "Tgetfromscanner";
        const string Tgetfromscanner2 = "Tgetfromscanner2";
        const string Tinserindex2 = "Tinserindex2";
        const string Tisreadonly = "Tisreadonly";
        const string TnInsertIndex = "TnInsertIndex";
        const string Tpackvalue = "Tpackvalue";
        const string Tpackvalue2 = "Tpackvalue2";
        const string Tpmainfield = "Tpmainfield";
        const string Tprimaryfield = "Tprimaryfield";
        const string Tsavemethod = "Tsavemethod";
        const string Tsavemethod2 = "Tsavemethod2";
        const string Tsortable = "Tsortable";
        const string Tsortable2 = "Tsortable2";
        const string Ttdirectcheck = "Ttdirectcheck";
        const string Ttext = "Ttext";
        const string Ttranslate = "Ttranslate";
        const string Twatchitem = "Twatchitem";
        const string Txtbefore = "Txtbefore";
    }
}
