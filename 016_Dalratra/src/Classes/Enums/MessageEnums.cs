// Value sets of the program's messages, input boxes, file dialogs and rounding, as their callers name them.
namespace Dalratra.Classes
{
    public enum MyMessageBoxStyle
    {
        OKOnly,
        YesNo,
        OKCancel
    }

    public enum MyMessageBoxResult
    {
        Ok,
        Cancel,
        OK = Ok
    }

    public enum RoundType
    {
        Normal,
        Up,
        Down
    }

    public enum spFileType
    {
        None,
        All,
        AllFiles,
        Image,
        AllImages,
        AttachmentImage,
        Multiple_Image,
        Word,
        WordDocument,
        Doc,
        Excel,
        ExcelDocument,
        PDF,
        PDFDocument,
        Zip,
        Rar,
        Report,
        FastReport,
        Reg,
        License,
        Language,
        Exe,
        Multiple_Files,
        MultiFileTypes
    }
}

namespace Dalratra.Forms.Tools.Messages
{
    /// <summary>Kind of value an input box asks for.</summary>
    public enum ValueType
    {
        NotSet,
        String,
        Text,
        Number,
        Date,
        Time,
        DatePeriod,
        Combo,
        CheckBox,
        Search,
        Table,
        Image,
        Location,
        Script,
        ItemUnit,
        POPUPWindow,
        Alpha,
        Hidden
    }
}
