/*
 * Collection editor for popup menu items whose Add choices are limited to Button, ToggleButton,
 * DropDown, Separator and Gallery.
 */
using System;
using System.ComponentModel.Design;

namespace Elegant.Ui
{
    public class PopupMenuItemsEditor : CollectionEditor
    {
        public PopupMenuItemsEditor(Type type)
            : base(type)
        {
        }

        protected override Type[] CreateNewItemTypes()
        {
            return new Type[] { typeof(Button), typeof(ToggleButton), typeof(DropDown), typeof(Separator), typeof(Gallery) };
        }
    }
}
