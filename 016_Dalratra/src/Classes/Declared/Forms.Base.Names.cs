// Declarations of Dalratra.Forms.Base that the program uses and that were lost: the sales profitability report's extra field keys and
// their caption terms; nothing shows other values, so each keeps the text of its name.

namespace Dalratra.Forms.Base
{
    public static class MyGeneral
    {
        public const string DIFF_YrCodeKey = "DIFF_YrCodeKey";
    }

    public static class SystemTables
    {
        public static class ItemGroup
        {
            public const string DIFF_GrCode = "DIFF_GrCode";
            public const string DIFF_GrEnName = "DIFF_GrEnName";
        }
        public static class ItemSubGroup
        {
            public const string DIFF_SubEnName = "DIFF_SubEnName";
            public const string DIFF_SubGrCode = "DIFF_SubGrCode";
        }
        public static class ItemDetail
        {
            public const string DIFF_DetCodeKey = "DIFF_DetCodeKey";
            public const string DIFF_DetEnName = "DIFF_DetEnName";
        }
        public static class ItemMaster
        {
            public const string DIFF_Code = "DIFF_Code";
            public const string DIFF_EnName = "DIFF_EnName";
        }
        public static class CostCenter
        {
            public const string DIFF_CstCode = "DIFF_CstCode";
            public const string DIFF_CstEnName = "DIFF_CstEnName";
        }
        public static class ItemColor
        {
            public const string DIFF_ColorCodeKey = "DIFF_ColorCodeKey";
            public const string DIFF_ColrEnName = "DIFF_ColrEnName";
        }
        public static class PosMachine
        {
            public const string DIFF_PosCodeKey = "DIFF_PosCodeKey";
            public const string DIFF_PosNameAr = "DIFF_PosNameAr";
        }
    }

}
