namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// Plain transparent box that lTabControl.AddHolder puts in a page to hold other controls;
    /// it starts at the page's box width, like a group.
    /// </summary>
    public class lControlHolder : lGroupBackGround
    {
        public lControlHolder(lTabControl _mp) : base(_mp)
        {
            Size = new System.Drawing.Size(_mp.BoxWidth, 100);
        }
    }
}
