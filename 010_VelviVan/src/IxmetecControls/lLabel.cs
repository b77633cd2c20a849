namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// Text label of the library's forms (the notification's message); a plain Label that wraps
    /// its text inside its bounds.
    /// </summary>
    public class lLabel : System.Windows.Forms.Label
    {
    }
}
