/*
 * A glass panel that highlights in dark orange when selected and carries a yDataTable of item
 * data.
 */
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    using System.Drawing;
    using Dalratra.Classes;
    using Dalratra.Forms.DataEntry.Service.Components;

    public class ItemSelector : GlassPanel
    {
        public yDataTable Data;

        public ItemSelector()
        {
            this.SelectGlassColor = System.Drawing.Color.DarkOrange;
        }
    }
}
