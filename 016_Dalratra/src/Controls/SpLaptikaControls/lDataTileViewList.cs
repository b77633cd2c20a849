/*
 * A tile view list that adds a DataSource string and chooses an image per item: check items give
 * their own Icon, and every other item gets the BtDelete resource.
 */
using VelviVan.IxmetecControls;
using System.Drawing;
using VelviVan.IxmetecControls.lListView;

namespace Dalratra.Controls.SpLaptikaControls
{
    public class lDataTileViewList:lTileViewList
    {
        public string DataSource { get; set; }

        
        public void PrepareMe()
        {
        }

        public Image GetImage(lTileViewItem Im)
        {
            if (Im is lTileViewCheckItem) return (Im as lTileViewCheckItem).Icon;
            else
                return Dalratra.Properties.Resources.BtDelete;
        }

        
    }
}
