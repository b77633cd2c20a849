namespace StaticClasses
{
    /// <summary>
    /// Three states, with NotSet at zero so the default is neither true nor false.
    /// </summary>
    public enum SpBoolean : byte
    {
        NotSet = 0,
        True = 1,
        False = 2
    }
}
