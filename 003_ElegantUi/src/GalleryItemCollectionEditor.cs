/*
 * Property-grid collection editor for GalleryItem objects that allows several items to be selected
 * at once and any item to be removed.
 */
using System;
using System.ComponentModel.Design;

namespace Elegant.Ui
{
    public class GalleryItemCollectionEditor : CollectionEditor
    {
        public GalleryItemCollectionEditor(Type type) : base(type) {}

        protected override Type CreateCollectionItemType()
        {
          return typeof(GalleryItem);
        }

        protected override object CreateInstance(Type itemType)
        {
            // The requested itemType is ignored; a new GalleryItem is always created, matching
            // CreateCollectionItemType.
            return new GalleryItem();
        }

        protected override bool CanSelectMultipleInstances()
        {
            return true;
        }

        protected override bool CanRemoveInstance(object value)
        {
            return true;
        }
    }
}
