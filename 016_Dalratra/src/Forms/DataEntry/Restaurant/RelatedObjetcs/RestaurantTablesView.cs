/*
 * Lays out a restaurant hall: a picture box whose background image and clickable table tiles come
 * from design tables named after the prefix Gd. LoadDesign reads the detail rows and their
 * property rows and builds one TableSelector for each qualifying detail row. Each tile's
 * ItemSelected is routed to this control's SelectionChanged. CurrentItem, SelectedItems and Value
 * then query the tiles' Selected flags in Controls order.
 */
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Forms.DataEntry.Custumize.Tools;

    public class RestaurantTablesView : PictureBox
    {
        private Font fnt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler myEvent;
        private string Gd;
        private int MainID;

        /// <summary>
        /// This uses the same lock-free compare-and-swap loop as the other event accessors. It
        /// retries until no other thread changed myEvent between the read and the swap.
        /// </summary>
        public event EventHandler SelectionChanged
        {
            add
            {
                EventHandler local;
                EventHandler eventArgs = this.myEvent;
                do
                {
                    local = eventArgs;
                    EventHandler d = (EventHandler) Delegate.Combine(local, value);
                    eventArgs = Interlocked.CompareExchange<EventHandler>(ref this.myEvent, d, local);
                }
                while (eventArgs != local);
            }
            remove
            {
                EventHandler local;
                EventHandler eventArgs = this.myEvent;
                do
                {
                    local = eventArgs;
                    EventHandler d = (EventHandler) Delegate.Remove(local, value);
                    eventArgs = Interlocked.CompareExchange<EventHandler>(ref this.myEvent, d, local);
                }
                while (eventArgs != local);
            }
        }

        public RestaurantTablesView()
        {
            this.fnt = null;
            // The empty handler keeps myEvent non-null, so Gp_ItemSelected can raise
            // SelectionChanged without a null check.
            this.SelectionChanged += new EventHandler(this.RestaurantTablesView_SelectionChanged);
        }

        private void Gp_ItemSelected(object sender, EventArgs e)
        {
            // The sender passed on is the TableSelector that was clicked, not this view.
            this.myEvent(sender, e);
        }

        /// <summary>
        /// A positive _mainID takes the background from the SpRestaurantHall row with that id.
        /// Otherwise a non-empty _gd takes it from the &lt;gd&gt;_Design_Main table. The tiles are
        /// always read from the _gd tables. Set ItemsFont before calling this, because the font is
        /// applied only while the tiles are created.
        /// </summary>
        public void LoadDesign(string _gd, int _mainID)
        {
            this.Gd = _gd;
            this.MainID = _mainID;
            if (this.MainID > 0)
            {
                this.Image = SpFun.GetImage("select ImageOrdinery from SpRestaurantHall where id = " + this.MainID.ToString());
            }
            else if (!SpFun.NoText(this.Gd))
            {
                this.Image = SpFun.GetImage("select ImageOrdinery from " + this.Gd + "_Design_Main");
            }
            TBReader reader = null;
            TBReader reader2 = null;
            if (!SpFun.NoText(this.Gd))
            {
                // Both readers are filled together, so reader2 is non-null whenever the loop body
                // reaches it.
                reader = SpFun.GetTBReader("select * from " + this.Gd + "_Design_Details order by TabIndex", DataAccessingType.AFAR_AxaptaRecordDataTable);
                reader2 = SpFun.GetTBReader("select * from " + this.Gd + "_Design_PropertyValues order by TabIndex, ID", DataAccessingType.AFAR_AxaptaRecordDataTable);
            }
            while ((reader != null) && reader.Read())
            {
                bool flag = false;
                int num = 0;
                int num2 = reader.GetInt("ControlType");
                // Only detail rows whose ControlType is 19 become table tiles; every other row is
                // skipped.
                if (num2 != 0x13)
                {
                    continue;
                }
                TableSelector item = new TableSelector(this.Gd, reader.GetInt("ID"));
                item.Properties = new StringAndObjectCollection();
                // Property rows are tied to a detail row by their TabIndex column holding the
                // detail's ID. Names are compared in lower case, so "Left" and "LEFT" both set the
                // position.
                foreach (DataRow row in reader2.GetTable("TabIndex = " + reader.GetString("ID")).Rows)
                {
                    string str2 = SpFun.CString(row["PropertyName"]).ToLowerInvariant();
                    switch (str2)
                    {
                        case "left":
                            item.Left = SpFun.CInt(row["PropertyValue"]);
                            break;

                        case "top":
                            item.Top = SpFun.CInt(row["PropertyValue"]);
                            break;

                        case "width":
                            item.Width = SpFun.CInt(row["PropertyValue"]);
                            break;

                        case "height":
                            item.Height = SpFun.CInt(row["PropertyValue"]);
                            break;

                        case "gd_panel":
                            // The gd_panel property becomes the control's Name instead of being
                            // kept in Properties.
                            item.Name = SpFun.CString(row["PropertyValue"]);
                            break;

                        case "text":
                            if (!SpFun.NoText(row["PropertyValue"]))
                            {
                                item.SetText(SpFun.CString(row["PropertyValue"]));
                            }
                            break;

                        case "item_id":
                            // item_id only records the id here. The item data is loaded after all
                            // properties are read, and only when the id is positive.
                            flag = true;
                            num = SpFun.CInt(row["PropertyValue"]);
                            break;

                        default:
                            // Unrecognised properties are stored in Properties under their
                            // original-case name, with the raw cell value.
                            item.Properties[SpFun.CString(row["PropertyName"])] = SpFun.NoText(row["PropertyValue"]) ? row["PropertyValue"] : row["PropertyValue"];
                            break;
                    }
                }
                if (flag && (num > 0))
                {
                    // The batch returns the item row and its price rows. A price counts if today
                    // falls in [StartFrom, ExpireIn). Otherwise it counts if it has the latest
                    // StartFrom for the item and no ExpireIn, so an open-ended latest price still
                    // qualifies.
                    item.Data = CustomizeTools.GetInfoTable(SpFun.GetTable("declare @ItemID int = " + num.ToString() + "\r\n\r\nselect * from Restaurant_Items where id = @ItemID\r\n\r\nselect * from Restaurant_Item_Prices where ItemID = @ItemID and ( ( getdate() >= StartFrom and getdate() < ExpireIn ) or ( not ( getdate() >= StartFrom and getdate() < ExpireIn) and StartFrom = ( select max(StartFrom) from Restaurant_Item_Prices where ItemID = @ItemID ) and ExpireIn is null) )", DataAccessingType.AFAR_AxaptaRecordDataTable));
                }
                if (this.fnt != null)
                {
                    item.Font = this.fnt;
                }
                // Every tile starts visible with selected opacity 200. Its ItemSelected is wired
                // to Gp_ItemSelected before it joins Controls.
                item.SelectedOpacity = 200;
                item.Visible = true;
                item.ItemSelected += new EventHandler(this.Gp_ItemSelected);
                base.Controls.Add(item);
            }
        }

        private void RestaurantTablesView_SelectionChanged(object sender, EventArgs e)
        {
        }

        public System.Drawing.Font ItemsFont
        {
            get
            {
                return this.fnt;
            }
            set
            {
                this.fnt = value;
            }
        }
        
        public Control CurrentItem
        {
            get
            {
                // Returns the first selected tile in Controls order, or null when none is
                // selected.
                List<Control> selectedItems = this.SelectedItems;
                if (selectedItems.Count > 0)
                {
                    return selectedItems[0];
                }
                return null;
            }
        }

        public List<Control> SelectedItems
        {
            get
            {
                // A new list is built on each access. It is empty when no tile is selected, and it
                // may hold several tiles.
                List<Control> list = new List<Control>();
                foreach (Control control in this.Controls)
                {
                    if ((control is TableSelector) && ((TableSelector)control).Selected)
                    {
                        list.Add(control);
                    }
                }
                return list;
            }
        }

        public RestaurantTablesViewValue Value
        {
            get
            {
                // These defaults give not-selected, null properties and empty text when no tile is
                // selected. Otherwise only the first selected tile in Controls order is reported.
                StringAndObjectCollection data = null;
                bool selected = false;
                string text = "";
                foreach (Control control in this.Controls)
                {
                    if ((control is TableSelector) && ((TableSelector)control).Selected)
                    {
                        data = ((TableSelector)control).Properties;
                        selected = true;
                        text = control.Text;
                        break;
                    }
                }
                return new RestaurantTablesViewValue(selected, data, text);
            }
        }
    }
}
