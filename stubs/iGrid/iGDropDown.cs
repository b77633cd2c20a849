// Stand-in for the drop-down part of the iGrid control (EvteRio.Windows.iGridLib): the
// IiGDropDownControl contract a cell drop-down fulfils, and iGDropDownList, the plain list of
// value/text items the product puts into combo cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    public interface IiGDropDownControl
    {
        Control GetDropDownControl(iGrid grid, Font font, Type interfaceType);
        object GetItemByValue(object value, bool firstByOrder);
        object GetItemByText(string text);
        void OnShow();
        void OnHide();
        int Width { get; }
        ImageList ImageList { get; }
        int MinWidth { get; }
        object SelectedItem { get; set; }
        bool Sizeable { get; }
        int Height { get; }
        int MaxWidth { get; }
        int GetItemImageIndex(object item);
        bool CommitOnHide { get; }
        object GetItemValue(object item);
        bool AutoSubstitution { get; }
        bool CloseButton { get; }
        bool HideColHdrDropDown { get; }
        void OnShowing();
        void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint);
        string Text { get; }
    }

    public class iGDropDownListItem
    {
        public iGDropDownListItem() { }
        public iGDropDownListItem(object value, string text) { Value = value; Text = text; }
        public iGDropDownListItem(object value, string text, int imageIndex) { Value = value; Text = text; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public string Text { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Text; }
    }

    public class iGSearchAsType
    {
        public iGMatchRule MatchRule { get; set; }
    }

    /// <summary>A list of value/text items shown in a list box under the cell.</summary>
    public class iGDropDownList : IiGDropDownControl
    {
        public class iGDropDownListItemCollection : IEnumerable<iGDropDownListItem>
        {
            private readonly List<iGDropDownListItem> fItems = new List<iGDropDownListItem>();
            public int Count { get { return fItems.Count; } }
            public iGDropDownListItem this[int index] { get { return fItems[index]; } }
            public iGDropDownListItem Add(iGDropDownListItem item) { fItems.Add(item); return item; }
            public iGDropDownListItem Add(object value) { return Add(new iGDropDownListItem(value, Convert.ToString(value))); }
            public iGDropDownListItem Add(string text, int value) { return Add(new iGDropDownListItem(value, text)); }
            public iGDropDownListItem Add(object value, string text) { return Add(new iGDropDownListItem(value, text)); }
            public iGDropDownListItem Add(object value, string text, int imageIndex) { return Add(new iGDropDownListItem(value, text, imageIndex)); }
            public void Clear() { fItems.Clear(); }
            public IEnumerator<iGDropDownListItem> GetEnumerator() { return fItems.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        private ListBox fListBox;
        private iGrid fGrid;

        public iGDropDownListItemCollection Items { get; } = new iGDropDownListItemCollection();
        public ImageList ImageList { get; set; }
        public int MaxVisibleRowCount { get; set; } = 8;
        public iGSearchAsType SearchAsType { get; } = new iGSearchAsType();
        public object SelectedItem { get; set; }
        public object ItemSelected { get { return SelectedItem; } }

        public Control GetDropDownControl(iGrid grid, Font font, Type interfaceType)
        {
            fGrid = grid;
            if (fListBox == null)
            {
                fListBox = new ListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
                // A click on an item picks it and commits it to the cell.
                fListBox.Click += delegate
                {
                    if (fListBox.SelectedIndex < 0) return;
                    SelectedItem = Items[fListBox.SelectedIndex];
                    fGrid.CommitEditCurCell();
                };
                fListBox.KeyDown += delegate (object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Enter && fListBox.SelectedIndex >= 0)
                    {
                        SelectedItem = Items[fListBox.SelectedIndex];
                        fGrid.CommitEditCurCell();
                    }
                    else if (e.KeyCode == Keys.Escape) fGrid.CancelEditCurCell();
                };
            }
            fListBox.Font = font;
            fListBox.Items.Clear();
            foreach (iGDropDownListItem item in Items) fListBox.Items.Add(item.Text ?? Convert.ToString(item.Value));
            fListBox.SelectedIndex = SelectedItem is iGDropDownListItem ? FindIndex((iGDropDownListItem)SelectedItem) : -1;
            return fListBox;
        }

        private int FindIndex(iGDropDownListItem item)
        {
            int i = 0;
            foreach (iGDropDownListItem it in Items) { if (it == item) return i; i++; }
            return -1;
        }

        /// <summary>The first item whose value equals value (compared as text when the types differ).</summary>
        public object GetItemByValue(object value, bool firstByOrder)
        {
            if (value == null) return null;
            foreach (iGDropDownListItem item in Items)
                if (object.Equals(item.Value, value) || (item.Value != null && item.Value.ToString() == value.ToString())) return item;
            return null;
        }

        public object GetItemByText(string text)
        {
            foreach (iGDropDownListItem item in Items)
                if (string.Equals(item.Text, text, StringComparison.CurrentCultureIgnoreCase)) return item;
            return null;
        }

        public void OnShow() { if (fListBox != null) fListBox.Focus(); }
        public void OnHide() { }
        public int Width { get { return -1; } }
        public int MinWidth { get { return -1; } }
        public int MaxWidth { get { return -1; } }
        public bool Sizeable { get { return false; } }
        public int Height { get { return (fListBox != null ? fListBox.ItemHeight : 16) * Math.Max(1, Math.Min(Items.Count, MaxVisibleRowCount)) + 2; } }
        public int GetItemImageIndex(object item) { return item is iGDropDownListItem ? ((iGDropDownListItem)item).ImageIndex : -1; }
        public bool CommitOnHide { get { return false; } }
        public object GetItemValue(object item) { return item is iGDropDownListItem ? ((iGDropDownListItem)item).Value : item; }
        public bool AutoSubstitution { get { return true; } }
        public bool CloseButton { get { return false; } }
        public bool HideColHdrDropDown { get { return false; } }
        public void OnShowing() { }
        public void SetTextRenderingHint(System.Drawing.Text.TextRenderingHint textRenderingHint) { }
        public string Text { get { return SelectedItem is iGDropDownListItem ? ((iGDropDownListItem)SelectedItem).Text : null; } }
    }
}
