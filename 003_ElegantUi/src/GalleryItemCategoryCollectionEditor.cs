/*
 * Property-grid collection editor for GalleryItemCategory objects that allows several items to be
 * selected at once and any item to be removed.
 */
using System;
using System.ComponentModel.Design;

namespace Elegant.Ui
{
    public class GalleryItemCategoryCollectionEditor : CollectionEditor
    {
        public GalleryItemCategoryCollectionEditor(Type type) : base(type) {}

        protected override Type CreateCollectionItemType()
        {
          return typeof(GalleryItemCategory);
        }

        protected override object CreateInstance(Type itemType)
        {
            // The requested itemType is ignored; a new GalleryItemCategory is always created,
            // matching CreateCollectionItemType.
            return new GalleryItemCategory();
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
