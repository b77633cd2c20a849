namespace StaticClasses
{
    /// <summary>Fixed texts the program writes into its data.</summary>
    public static class ProgramText
    {
        /// <summary>The mark before a control's source that makes it a calculation (card printing evaluates sources starting with "=").</summary>
        public const string ControlShowCalculate = "=";
    }
}
