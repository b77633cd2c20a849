// Declarations of Dalratra.Controls.Explorer that the program uses and that were lost: the setting, image and placeholder names the options and list screens read, and event and table numbers, each worked out from its uses; the price-table query, the statements that empty the file database, that database's name and the select limiter, whose text nothing shows, keep the text of their name.

namespace Dalratra.Controls.Explorer
{
    public static class DatabasesCaptions
    {
        public static class PriceTbl
        {
            public const string TblNam = "TblNam";
        }
    }

    /// <summary>Kinds of database object an insert is logged under (the table number of SpFun.InsertValues).</summary>
    public static class DbObjType
    {
        public const int Tables = 1;
        public const int TableFields = 2;
        public const int TableFieldsData = 3;
        public const int TableValues = 4;
    }

    public static class EventLog
    {
        public const int PostAndRebuildEntries = 1;
    }

    public static class RandomConstants
    {
        public const string _SelectedGuideValue = "_SelectedGuideValue";
        public const string _limiterSelect_ = "_limiterSelect_";
    }

    public static class StaticConsts
    {
        public static class FileDbRecources
        {
            public const string Accounts_Images = "Accounts_Images";
            public const string Batch_Images = "Batch_Images";
            public const string Customers_Images = "Customers_Images";
            public const string Items_Images = "Items_Images";
            public const string LoginFiles = "LoginFiles";
            public const string LoginFiles_Images = "LoginFiles_Images";
            public const string ProductCategories_Images = "ProductCategories_Images";
            public const string Serial_Images = "Serial_Images";
        }
        public static class OtherValues
        {
            public const string Accounts_Balance_Will_Close_Automatically = "Accounts_Balance_Will_Close_Automatically";
            public const string Accounts_Will_Be_Clean_Automatically = "Accounts_Will_Be_Clean_Automatically";
            public const string Allow_Negative_Stock = "Allow_Negative_Stock";
            public const string Allow_Repetition_Of_Items_Name = "RepetitionOfItemsName";
            public const string Balance_Will_Close_Automatically = "Balance_Will_Close_Automatically";
            public const string NextProductCode = "NextProductCode";
            public const string Price_Decimal_size = "Price_Decimal_size";
            public const string Quantity_Decimal_size = "Quantity_Decimal_size";
            public const string Rate_Decimal_size = "Rate_Decimal_size";
        }
        public static class Keys
        {
            public static class Program
            {
                public const string Image = "Image";
            }
        }
        public static class FileDbType
        {
            public const string EmptyDb = "EmptyDb";
        }
    }

}
