// Stands in for the integer-keyed holders of hidden text that 016 reads through (the obfuscator's
// decoders l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto, FV, StringTable, EncodedStrings, StringPool,
// TextTable, EncryptedStrings, StringStore, StringDecryptor, Lng, Crd, CTexts, StringLengthKeeper,
// ConstantValues, StringCipher, com, UpForControls, VsVbExtenstions) and for the obfuscator's start-up calls: the text
// is not recovered, so every id gives "" and the start-up calls do nothing.

public static class FV
{
    public static string qZdWvqGMnV(int id) { return ""; }
}

public static class StringTable
{
    public static readonly Table Instance = new Table();
    public static string Get(int id) { return ""; }
    public static string Te(int id) { return ""; }

    public sealed class Table
    {
        public string Get(int id) { return ""; }
    }
}

public static class EncodedStrings
{
    public static string Get(int id) { return ""; }
}

public static class EncryptedStrings
{
    public static string Get(int id) { return ""; }
    public static string Decrypt(int id) { return ""; }
}

public static class StringDecryptor
{
    public static string Decrypt(int id) { return ""; }
}

public static class Lng
{
    public static string trans(int id) { return ""; }
}

public static class Crd
{
    public static string Dec(int id) { return ""; }
}

public static class CTexts
{
    public static string Get(int id) { return ""; }
}

public static class StringLengthKeeper
{
    public static string lengthKeeper(int id) { return ""; }
}

public static class com
{
    public static string GetTableTreeGroup(int id) { return ""; }
}

namespace l2vD8Fitdl8qSVEp19
{
    public static class mEqmoE9UxRmX9ogcto
    {
        public static string qZdWvqGMnV(int id) { return ""; }
    }
}

namespace CO5sEPhCP6SpH4XhV2
{
    public static class NJOADhoFiIhdt67r9V
    {
        public static void c7qQbgazhIZnZ() { }
    }
}

namespace Dalratra.Methods
{
    public static class StringTable
    {
        public static string Get(int id) { return ""; }
    }
}

namespace Dalratra.Classes
{
    public static class ConstantValues
    {
        public static string Decode(int id) { return ""; }
    }
}

namespace StringProtection
{
    public static class EncryptedStrings
    {
        public static string Get(int id) { return ""; }
        public static string Decrypt(int id) { return ""; }
    }

    public static class StringStore
    {
        public static string Get(int id) { return ""; }
    }
}

namespace EncodedText
{
    public static class TextTable
    {
        public static string Get(int id) { return ""; }
    }

    public static class AppRuntime
    {
        public static class Bootstrap
        {
            public static void Initialize() { }
        }
    }
}

namespace Xtra.Common
{
    public static class StringPool
    {
        public static string Get(int id) { return ""; }
    }
}

namespace Xtra.CheckerObjects.RelatedClasses
{
    public static class StringCipher
    {
        public static string Decode(string cipherText) { return ""; }
    }
}

namespace SupportingFiles
{
    public static class UpForControls
    {
        public static readonly Texts s = new Texts();

        public sealed class Texts
        {
            public string DB_Optimiz { get { return ""; } }
            public string CountMonitoredPersons { get { return ""; } }
        }
    }
}

namespace VsVbExtenstion
{
    public static class VsVbExtenstions
    {
        public static string GetString(int id) { return ""; }
    }
}
