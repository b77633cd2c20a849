namespace Dalratra.Controls
{
    /// <summary>The borrow bill's button that searches the fast item list; the designer code that placed it is lost.</summary>
    public class BtSearchInFastItemList : Ribbon.ObdavoButton
    {
    }
}
