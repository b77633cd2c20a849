/*
 * Lets the user pick an image by clicking; a chosen image becomes both the large and small
 * picture, and ImageChanged is raised.
 */
using System;
using System.Drawing;

namespace Dalratra.Controls.Report.DesignCard {
    [System.ComponentModel.DefaultEvent("ImageChanged")]
    public class XtrImgButton : Elegant.Ui.Button {
        public XtrImgButton() {
            Text = "  ";
            Click += XtrImgButton_Click;
            // The empty handler keeps ImageChanged non-null, so raising it on click needs no null
            // check.
            ImageChanged += XtrImgButton_ImageChanged;
        }
        private void XtrImgButton_ImageChanged(object sender, EventArgs e) {
        }
        public event EventHandler ImageChanged;
        private void XtrImgButton_Click(object sender, EventArgs e) {
            Image im = Classes.SpFun.BrowseImage();
            if (im != null) {
                DefaultLargeImage = im;
                DefaultSmallImage = im;
                // Handlers receive null instead of an EventArgs instance.
                ImageChanged(this, null);
            }
        }
        public void PrepareMe() {
            Text = Translator.Term("  ");
            TextAlign = ContentAlignment.MiddleCenter;
        }
    }
}
