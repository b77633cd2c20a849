namespace StaticClasses
{
    /// <summary>
    /// No member has the value 2, so casting 2 yields an unnamed value.
    /// </summary>
    public enum TypeProgram: byte
    {
        GarlaTro = 0,
        Xtra = 1,
        Mini_Xtra = 3,
        GarlaTro_Mini = 4,
        Qawi = 5,
        GarlaTro_Lab = 6,
        Dalratra = 7,
        Quadaren = 8
    }
}
