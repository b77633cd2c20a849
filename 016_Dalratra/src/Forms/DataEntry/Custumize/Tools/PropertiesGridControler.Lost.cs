// Lost declarations of PropertiesGridControler. The T* row keys that AddRow gives a property row
// are the keys SetValue's switches and the SetPropeties setters match (savesystem, saveon,
// getfromscanner, filetype, isnessary, readonly, checkrules, mainfield, filterindex, deaultfilter,
// VCard, xGrid_Bal, LatinText ...), each worked out from the setter that applies that property.
// Ttranslate, Tpackvalue, Tisreadonly and Tgetfromscanner each serve two control kinds whose
// setters wait for different keys; they take the key of their first use (image box, grid box).
// The captions and list texts (the *2 names, Tformat, Tfile, Ttext, Txtbefore, CisReadonly,
// CSQLCond, Tpmainfield, Ttdirectcheck, TNDataName, TLatinText) and Twatchitem, whose equation
// row any key serves, keep the text of their name; DefaultControlName stays "" (value lost).
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class PropertiesGridControler
    {
        const string CSQLCond = "CSQLCond";
        const string CisReadonly = "CisReadonly";
        const string DefaultControlName = "";
        const string PackText = "savesystem";
        const string TLatinName = "LatinText";
        const string TLatinText = "TLatinText";
        const string TNDataName = "TNDataName";
        const string TNeedProperties = "isnessary";
        const string TNeedProperties2 = "TNeedProperties2";
        const string TReadableFiles = "filetype";
        const string TSqlCond = "VCard";
        const string Tallowduplicate = "allowduplicate";
        const string Tallowduplicate2 = "Tallowduplicate2";
        const string Tdefaultlocation = "sourse";
        const string Tdefaultlocation2 = "Tdefaultlocation2";
        const string Tdirectcheckingrules = "checkrules";
        const string Tfile = "Tfile";
        const string Tformat = "Tformat";
        const string Tgetfromscanner = "getfromscanner";
        const string Tgetfromscanner2 = "Tgetfromscanner2";
        const string Tinserindex2 = "Tinserindex2";
        const string Tisreadonly = "readonly";
        const string TnInsertIndex = "filterindex";
        const string Tpackvalue = "deaultfilter";
        const string Tpackvalue2 = "Tpackvalue2";
        const string Tpmainfield = "Tpmainfield";
        const string Tprimaryfield = "mainfield";
        const string Tsavemethod = "savemethod";
        const string Tsavemethod2 = "Tsavemethod2";
        const string Tsortable = "xGrid_Bal";
        const string Tsortable2 = "Tsortable2";
        const string Ttdirectcheck = "Ttdirectcheck";
        const string Ttext = "Ttext";
        const string Ttranslate = "saveon";
        const string Twatchitem = "Twatchitem";
        const string Txtbefore = "Txtbefore";
    }
}
