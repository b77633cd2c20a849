// Declarations of Dalratra.Controls.Report.DesignCard.GridProperties that the program uses and that were lost: the brackets and the control/column separator of a card equation, and the operation keys and term names, each worked out from its uses; the operation marks whose text nothing shows keep the text of their name.

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public static class ControlCalculateOperations
    {
        public const string CalculationStayText = "CalculationStayText";
        public const string CalculateOpratorSubDirectory = ".";
        public const string LoadFromIDCode = "LoadFromIDCode";
        public const string GetText = "GetText";
        public const string LessDate = "LessDate";
        public const string BiggerDate = "BiggerDate";
        public const string ValueText = "ValueText";
        public const string StayText = "StayText";
    }

    public static class SpecialWords
    {
        public const string NoneText = "NoneText";
        public const string StayText = "StayText";
        public const string StayPlusText = "StayPlusText";
        public const string AddNewText = "AddNewText";
        public const string CalculateLoadFromIDCode = "CalculateLoadFromIDCode";
        public const string CalculationStayText = "CalculationStayText";
        public const string CalculationGet = "CalculationGet";
        public const string CalculationLessDate = "CalculationLessDate";
        public const string CalculationMorDate = "CalculationMorDate";
        public const string CalculationEqual = "CalculationEqual";
        public const string CalculateOpratorUp = "[";
        public const string CalculationStayText_End = "]";
    }

}
