/*
 * Shows images as list view items backed by one ImageList that serves as both the large and the
 * small image list, so each item's ImageIndex points into it. AddItem appends the image and
 * creates an item keyed by its trimmed, lowercased key. It can also place the item in a group,
 * records the image in RelatedImages, and returns an ImagesListItem that pairs the item with the
 * picture's bytes. The string indexer finds items by the same normalized key. A browse button can
 * be attached, and its clicks raise RelatedButtonClicked as a cancelable event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using System.ComponentModel;
using Dalratra.Properties;
using Dalratra.Controls.XtraControls.XtrRibbon;


namespace Dalratra.Controls.TransparentCrx
{
    public class ImagesListView : ListView
    {
        private ImageList IGs;
        private bool _setBackColor;
        public VelviVan.IxmetecControls.lFileinfoCollection RelatedImages;
        private XtrButton Btn;
        private bool lnkSave;
        private string svLnk;
        private string svLoc;
        public ImagesListView()
        {
            _setBackColor = false;
            RelatedImages = null;
            lnkSave = false;
            svLnk = "";
            svLoc = "";
            IGs = new ImageList();
            // Images are scaled to 256 by 256 unless ImageSize changes the shared list.
            IGs.ImageSize = new Size(256, 256);
            this.LargeImageList = this.SmallImageList = IGs;
            this.RightToLeftLayout = true;
            this.MultiSelect = false;
        }
        /// <summary>
        /// The image is taken from the shared list at the item's ImageIndex.
        /// </summary>
        public Image GetImage(ListViewItem Im)
        {
            return IGs.Images[Im.ImageIndex];
        }

        public Image GetImage(int ImIndex)
        {
            return GetImage(Items[ImIndex]);
        }

        public bool AutoSetBackColor
        {
            get { return _setBackColor; }
            set { _setBackColor = value; }
        }

        public void PrepareMe()
        {
            if (_setBackColor) this.BackColor = ProgramProperties.StyleFormColor;            
        }

        public Size ImageSize
        {
            get { return IGs.ImageSize; }
            set { IGs.ImageSize = value; }
        }

        public ImagesListItem  AddItem(string ImKey,string ImText,Image  Pic)
        {
            return AddItem(ImKey, ImText, Pic, "");
        }
        public ImagesListItem AddItem(string ImKey, string ImText, Image Pic, string GroupByName)
        {
            // A null picture is replaced with Resources.BtDelete before anything is stored.
            if (Pic == null) Pic = Resources.BtDelete;
            int Id = 0;
            if (Pic != null)
            {
                IGs.Images.Add(Pic);
                // The new image is last in the list, so with two images already stored the item
                // gets index 2.
                Id = IGs.Images.Count - 1;
            }
            ListViewItem I = new ListViewItem();
            // Keys are trimmed and lowercased here and in the indexer, so "Logo " and "logo"
            // address the same item.
            I.Name = ImKey.Trim().ToLowerInvariant();
            if (!SpFun.NoText(ImText)) I.Text = ImText;
            I.UseItemStyleForSubItems = true;
            I.ImageIndex = I.StateImageIndex = Id;
            #region Add Item
            // Without a group name, an item only gets the translated "Others" group in Tile view;
            // with a group name, the view is switched to Tile.
            if (SpFun.NoText(GroupByName))
            {
                if (this.View ==  View.Tile) I.Group = GetGroupByName(ProgramLanguage.Term("Others"));
                this.Items.Add(I);
            }
            else
            {
                I.Group = GetGroupByName(GroupByName);
                if (this.View != View.Tile) this.View = View.Tile;
                this.Items.Add(I);
            }
            #endregion
            #region Set Images
            if (RelatedImages == null) RelatedImages = new VelviVan.IxmetecControls.lFileinfoCollection();
            // The image is registered under the display text, not the key.
            RelatedImages.AddImage(ImText, Pic);            
            #endregion
            return new ImagesListItem( I, Pic, ImText);
        }

        /// <summary>
        /// Matches existing groups case-insensitively by name; a new group gets the lowercased name
        /// as key and the given name as header.
        /// </summary>
        private ListViewGroup GetGroupByName(string GName)
        {
            string G = GName.ToLowerInvariant();
            foreach (ListViewGroup pGp in this.Groups)
            {
                if (pGp.Name.ToLowerInvariant() == G) { return pGp; }
            }
            return this.Groups.Add(G,GName);
        }        
        public XtrButton BrowseButton
        {
            get { return Btn; }
            set { ResetButton(value); }
        }
        /// <summary>
        /// A non-null button gets the word "Open" and its Click wired to Btn_Click; null just
        /// clears the reference.
        /// </summary>
        private void ResetButton(XtrButton nBt)
        {
                Btn = nBt;
            if (nBt != null)
            {
                Btn.Word = "Open";
                Btn.Click += Btn_Click;
            }
        }
        #region Save Or Bind As Link
        [Category("VelvoNex")]
        public bool SaveAsLink
        {
            // True only when the flag is set and SaveLocation has text.
            get { return lnkSave && !SpFun.NoText(this.SaveLocation); }
            set { lnkSave = value; }
        }
        public string SaveLocation
        {
            get { return svLnk; }
            set { svLnk = value; }
        }
        public event System.ComponentModel.CancelEventHandler RelatedButtonClicked;
        /// <summary>
        /// Subscribers can set Cancel on the CancelEventArgs to stop the rest of the click
        /// handling.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            System.ComponentModel.CancelEventArgs CEA = new System.ComponentModel.CancelEventArgs();
            if (RelatedButtonClicked != null) RelatedButtonClicked(sender, CEA);
            if (CEA.Cancel) return;
            if (SaveAsLink)//We Opt For Saving as a link 
            {

            }
            else//We Save Image As SqlByte
            {

            }
        }                
        #endregion
        /// <summary>
        /// A missing key still returns an item, with a null Node and a Picture built from
        /// Resources.BtDelete, so callers must check Node.
        /// </summary>
        public ImagesListItem this[string ImKey]
        {
            get
            {
                ImKey = ImKey.Trim().ToLowerInvariant();
                if (this.Items.IndexOfKey(ImKey) > -1)
                {
                    ListViewItem Ig = Items[Items.IndexOfKey(ImKey)];
                    return new ImagesListItem(Ig, IGs.Images[Ig.ImageIndex], ImKey);
                }
                else return new ImagesListItem(null, null, ImKey);
            }
        }
        /// <summary>
        /// Images and items are cleared together so no remaining item keeps an ImageIndex into the
        /// emptied list.
        /// </summary>
        public void ClearItems()
        {
            this.IGs.Images.Clear();
            this.Items.Clear();
        }
    }

    /// <summary>
    /// Pairs a list item with an lFileinfo of type Image whose content is the picture's bytes from
    /// GeneralTools.ImageToBytes; a null image is stored as Resources.BtDelete.
    /// </summary>
    public struct ImagesListItem
    {
        public ListViewItem Node;
        public VelviVan.IxmetecControls.lFileinfo Picture;
        public ImagesListItem(ListViewItem Nd, Image Img,string fName)
        {
            Node = Nd;
            if (Img == null) Img = Resources.BtDelete;
            Picture= new VelviVan.IxmetecControls.lFileinfo(VelviVan.IxmetecControls.lFileType.Image, fName, VelviVan.IxmetecControls.GeneralTools.ImageToBytes(Img));
        }
    }
}
