/*
 * A text box that picks one or more records of one table, either by checking nodes in a popup tree
 * opened by a separate "..." button or by typing, which opens a popup search list filtered by the
 * text. The selected keys sit in SelectedItems and are mirrored as dash-joined Text. Loaded and
 * InSearch stop TextChanged from reopening the search while code rewrites Text. LocalLoad has to
 * run once the box is on its form: it places the button, hooks form events that hide both popups
 * and finally sets Loaded. LoadCondition turns the keys into an SQL condition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Controls.EnterData.ViewData.Tree;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;
using XPExplorerBar;

namespace Dalratra.Controls.EnterData.ViewData
{
    public class TreeComboBox : EnterTextData
    {
        /// <summary>
        /// Starts as Accounts, which SetType has no case for, so the popups then keep the settings
        /// they were built with.
        /// </summary>
        private SearchControlType myType;
        /// <summary>
        /// Container whose Top is added to the popup top and which receives the button instead of
        /// the form panel.
        /// </summary>
        private Control _myCr;
        private Elegant.Ui.Button MyBtn;
        private PopupAccountsTree MyView;
        private PopupAccountsSearch MySearch;
        /// <summary>
        /// Names of the checked nodes or list items, rebuilt or appended together with Text by the
        /// selection handlers, AddItem and the MyItems setter.
        /// </summary>
        private List<string> SelectedItems;
        /// <summary>
        /// While false, typing does not open the search list; cleared around every programmatic
        /// Text change and first set by LocalLoad.
        /// </summary>
        public bool Loaded;
        /// <summary>
        /// True while TextChanged is driving the search list, so checks raised meanwhile are
        /// ignored and GotFocus skips reactivation.
        /// </summary>
        public bool InSearch;
        private ObdavoRibbonForm MyFrm;
        private string _vlueKey;
        /// <summary>
        /// Read only inside LocalLoad, so setting it afterwards has no effect.
        /// </summary>
        private bool _autoSetLoc;
        /// <summary>
        /// Extra pixels added to the top of both popups.
        /// </summary>
        private int _cmTop;
        private int _ctmLft;


        public SearchControlType ControlsType
        {
            get { return myType; }
            set { SetType(value); }
        }

        /// <summary>
        /// Each case points the tree and the search list at the same table and name field and sets
        /// the Word that LocalLoad translates into the label, so it must be set before LocalLoad.
        /// Any other value only records the type.
        /// </summary>
        private void SetType(SearchControlType mTp)
        {
            switch (mTp)
            {
                case SearchControlType.Stors:
                    MyView.MyView.DefaultItemImage = "200";
                    MyView.MyView.DefaultMainItemImage = "200";
                    MyView.MyView.MainField = "SHELF_ID";
                    MyView.MyView.TableName = "IQ_SHELFS";
                    MyView.MyView.TextFields =new[] { "CODE", "RESLT_NAME" };
                    MySearch.NameFld = "RESLT_NAME";
                    MySearch.Tbl = "IQ_SHELFS";
                    Word = "17921";
                    break;
                case SearchControlType.Groups:
                    MyView.MyView.DefaultItemImage = "200";
                    MyView.MyView.DefaultMainItemImage = "200";
                    MyView.MyView.MainField = "ITEM_GROUP_ID";
                    MyView.MyView.TableName = "IQ_ITEM_GROUPS";
                    MyView.MyView.TextFields =new[] { "CODE", "GROUP_NAME" };
                    MySearch.NameFld = "GROUP_NAME";
                    MySearch.Tbl = "IQ_ITEM_GROUPS";
                    Word = "200";
                    break;
                case SearchControlType.Branches:
                    MyView.MyView.DefaultItemImage = "200";
                    MyView.MyView.DefaultMainItemImage = "200";
                    MyView.MyView.MainField = "BRANCH_ID";
                    MyView.MyView.TableName = "IQ_BRANCHS";
                    MyView.MyView.TextFields =new[] { "CODE", "BRANCH_NAME" };
                    MySearch.NameFld = "BRANCH_NAME";
                    MySearch.Tbl = "IQ_BRANCHS";
                    Word = "335";
                    break;
                case SearchControlType.Projects:
                    MyView.MyView.DefaultItemImage = "200";
                    MyView.MyView.DefaultMainItemImage = "200";
                    MyView.MyView.MainField = "PROJECT_ID";
                    MyView.MyView.TableName = "IQ_PROJECTS";
                    MyView.MyView.TextFields =new[] { "CODE", "PROJECT_NAME" };
                    MySearch.NameFld = "PROJECT_NAME";
                    MySearch.Tbl = "IQ_PROJECTS";
                    Word = "304";
                    break;
                case SearchControlType.CostCenters:
                    MyView.MyView.DefaultItemImage = "200";
                    MyView.MyView.DefaultMainItemImage = "200";
                    MyView.MyView.MainField = "COST_ID";
                    MyView.MyView.TableName = "IQ_COSTS";
                    MyView.MyView.TextFields =new[] { "CODE", "COST_NAME" };
                    MySearch.NameFld = "COST_NAME";
                    MySearch.Tbl = "IQ_COSTS";
                    Word = "17139";
                    break;
            }
            myType = mTp;
        }

        public Control MainControl
        {
            get { return _myCr; }
            set { _myCr = value; }
        }

        public TreeComboBox()
        {
            myType = SearchControlType.Accounts;
            MyBtn = new Elegant.Ui.Button();
            MyView = new PopupAccountsTree();
            MySearch = new PopupAccountsSearch();
            SelectedItems = new List<string>();
            Loaded = false;
            InSearch = false;
            _vlueKey = "";
            _autoSetLoc = false;
            _cmTop = 0;
            _ctmLft = 0;

            // Button height is taken from the box height at construction.
            MyBtn.Size = new Size(25, Height);
            MyView.MyView.AfterCheck += MyView_AfterCheck;
            TextChanged += AccountsComboBox_TextChanged;
            LostFocus += AccountsComboBox_LostFocus;
            MySearch.Tv.ItemChecked += Tv_ItemChecked;
            MySearch.Shown += MySearch_Shown;
            VisibleChanged += TreeComboBox_VisibleChanged;
        }

        /// <summary>
        /// The button lives in another container, so its visibility is mirrored by hand.
        /// </summary>
        void TreeComboBox_VisibleChanged(object sender, EventArgs e)
        {
            MyBtn.Visible = Visible;
        }

        void MySearch_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Guards keys before they are spliced into SQL text in the MyItems setter and
        /// LoadCondition.
        /// </summary>
        private static bool IsNumericKey(string key)
        {
            decimal num;
            return decimal.TryParse(key, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out num);
        }

        public List<string> MyItems
        {
            get
            {
                // An emptied box also drops its stored keys.
                if(Text.Length == 0)
                    SelectedItems.Clear();

                return SelectedItems;
            }
            set
            {
                // Ignored until the program has finished loading.
                if(!ProgramProperties.ProgramLoaded)
                    return;

                // Loaded is restored afterwards so the rebuilt Text never opens the search list.
                // For each key the display fields are joined into one SQL expression: TextFields
                // {"CODE","GROUP_NAME"} gives CODE+'-'+GROUP_NAME, queried from TableName where
                // MainField equals the key.
                var wasLoaded = Loaded;
                Loaded = false;
                Text = "";
                SelectedItems.Clear();
                if(value != null)
                {
                    foreach(var row in value)
                    {
                        SelectedItems.Add(row);
                        var mFrm = "";
                        foreach(var ss in MyView.MyView.TextFields)
                        {
                            if(ss.Length > 0)
                            {
                                if(mFrm.Length > 0)
                                    mFrm += "+'-'+";
                                mFrm += ss;
                            }
                        }

                        if(Text.Length > 0)
                            Text += "-";
                        // A non-numeric key is still stored but adds no text, though the "-"
                        // separator above is already written.
                        if(IsNumericKey(row))
                            Text += SpFun.GetString("select " + mFrm + " from " + MyView.MyView.TableName + " where " + MyView.MyView.MainField + "=" + row+" ", DataAccessingType.Online);
                    }
                }
                Loaded = wasLoaded;
            }
        }

        /// <summary>
        /// Rebuilds the whole selection from every checked list item, not just the one that
        /// changed.
        /// </summary>
        private void Tv_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (InSearch) return;

            Loaded = false;
            SelectedItems.Clear();
            Text = "";
            foreach(ListViewItem row in MySearch.Tv.CheckedItems)
            {
                SelectedItems.Add(row.Name);
                if(Text.Length > 0) Text += "-";
                Text += row.Text;
            }

            Loaded = true;
        }

        private void AccountsComboBox_LostFocus(object sender, EventArgs e)
        {
            // Only the tree popup is hidden here.
            MyView.Hide();
        }

        private void AccountsComboBox_TextChanged(object sender, EventArgs e)
        {
            // Runs only for typing by the user, not for Text set by code.
            if(!Loaded || InSearch) return;
            
            // The cast requires the box to sit on an ObdavoRibbonForm.
            var mFrm = (ObdavoRibbonForm)FindForm();
            MySearch.RightToLeftLayout = mFrm.RightToLeftLayout;
            MySearch.RightToLeft = mFrm.RightToLeft;
            InSearch = true;
            if(!MySearch.Visible)
            {
                var lft = 0;
                // Puts the popup below the box: form Top 100, box Top 40, Height 20, CustomTop 0
                // gives 195, plus the container Top if one is set.
                var tp = mFrm.Top + Top + Height + 35 + _cmTop;
                if(_myCr != null) tp += _myCr.Top;

                // lft is always 0 here, so DefLeft always decides the left edge.
                if(lft == 0)
                {
                    if(MainControl == null)
                        lft = DefLeft(mFrm);
                    else
                        lft = DefLeft(MainControl);
                }

                // Reads MyFrm, which only LocalLoad assigns.
                MySearch.SetColor(MyFrm.obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor);
                MySearch.Location = new Point(lft, tp);
                // Matches the box plus button and gap; the single column is 40 pixels narrower.
                MySearch.Width = Width + MyBtn.Width + 3;
                MySearch.Tv.Columns[0].Width = MySearch.Width - 40;
                MySearch.Visible = true;
                MySearch.Visible = true;
                // Focus goes back to the form and the caret is moved to the end of the text.
                FindForm().Select();
                if(Text.Length > 0)
                    SelectionStart = Text.Length;
            }

            // Filters the list on every keystroke, whether the popup was just opened or already
            // visible.
            MySearch.SearchTxt(Text);
            InSearch = false;
        }

        /// <summary>
        /// Joins "SaveInField=key " with " or ". With keys "3", "x", "8" and SaveInField ACCOUNT_ID
        /// it returns "ACCOUNT_ID=3 or ACCOUNT_ID=8 ". It returns "" for empty Text or when no key
        /// is numeric.
        /// </summary>
        public string LoadCondition()
        {
            if(Text.Length == 0) return "";

            var cond = "";
            if(SelectedItems.Count > 0)
            {
                foreach(var row in SelectedItems)
                {
                    if(row.Length > 0 && IsNumericKey(row))
                    {
                        if(cond.Length > 0)
                            cond += " or ";
                        cond += SaveInField + "=" + row + " ";
                    }
                }
            }

            return cond;
        }

        private void MyView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Returns at once while the tree's InChk is set.
            if (MyView.MyView.InChk) return;

            Loaded = false;
            SelectedItems.Clear();
            Text = "";
            foreach(TreeNode row in MyView.MyView.ChechedItems)
            {
                SelectedItems.Add(row.Name);
                if(Text.Length > 0) Text += "-";
                Text += row.Text;
            }

            Loaded = true;
        }

        /// <summary>
        /// Appends without checking for a duplicate key and always leaves Loaded true.
        /// </summary>
        public void AddItem(string Txt, string aKey)
        {
            Loaded = false;
            SelectedItems.Add(aKey);
            if(Text.Length > 0) Text += "-";
            Text += Txt;
            Loaded = true;
        }

        public bool TakeAll
        {
            // Passed straight through to the tree's AllSelect.
            get { return MyView.MyView.AllSelect; }
            set { MyView.MyView.AllSelect = value; }
        }

        /// <summary>
        /// Must run once the box sits on an ObdavoRibbonForm, because FindForm is cast to one.
        /// </summary>
        public void LocalLoad()
        {
            MyView.PrepareMe();
            MySearch.LocalLoad();
            MyFrm = (ObdavoRibbonForm)FindForm();
            // Loaded is still false on the first call, so this handler is attached then.
            if(!Loaded)
            {
                MyFrm.LostFocus += MyFrm_LostFocus;
            }

            MySearch.RightToLeftLayout = MyFrm.RightToLeftLayout;
            MySearch.RightToLeft = MyFrm.RightToLeft;

            // The button sits 3 pixels right of the box, in the box's own parent coordinates, so
            // it lines up only if MainControl or the form panel is that parent.
            MyBtn.Top = Top;
            MyBtn.Text = "...";
            MyBtn.Left = Left + Width + 3;
            MyBtn.TabStop = false;
            if(MyFrm != null)
            {
                MyFrm.RightToLeftChanged += AccountsComboBox_RightToLeftChanged;
                MyFrm.FormClosed += MyFrm_FormClosed;
                GotFocus += TreeComboBox_GotFocus;
                LoadAnchor();
                if (MainControl == null)
                {
                    MyFrm.obdavoPanel1.Controls.Add(MyBtn);
                }
                else
                {
                    MainControl.Controls.Add(MyBtn);
                    if (MainControl.GetType() == typeof(ObdavoGroupBox))
                    {
                        // In a right-to-left ObdavoGroupBox the button moves to the left of the
                        // box.
                        if (MainControl.RightToLeft == RightToLeft.Yes)
                        {
                            MyBtn.Left = Left - MyBtn.Width - 3;
                        }
                    }
                }
                if (_autoSetLoc)
                {
                    MyFrm.LocationChanged += MyFrm_LocationChanged;
                    MyFrm.SizeChanged += MyFrm_SizeChanged;
                }
                MyFrm.Click += MyFrm_Click;
                MyFrm.SomethingHapend += MyFrm_SomethingHapend;
            }

            MyBtn.Click += MyBtn_Click;

            Classes.Voids.PrepareForLanguage(MyView);
            Classes.Voids.PrepareForLanguage(MySearch);
            // Text is cleared and the tree reloaded before Loaded is set, so neither opens the
            // search list.
            Text = "";
            LabelText = Translator.Term(Word);
            MyView.MyView.ReLoadMe();
            Loaded = true;
        }

        void TreeComboBox_GotFocus(object sender, EventArgs e)
        {
            if (!InSearch)
                MyFrm.ReCallActivation();
        }

        void MyFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyView.Close();
            MySearch.Close();
        }

        public string ValueKey
        {
            get { return _vlueKey; }
            set { _vlueKey = value; }
        }

        void MyFrm_SizeChanged(object sender, EventArgs e)
        {
            HideAll();
        }

        void MyFrm_LocationChanged(object sender, EventArgs e)
        {
            HideAll();
        }

        private void MyFrm_SomethingHapend(object sender, EventArgs e)
        {
            HideAll();
        }

        private void MyFrm_Click(object sender, EventArgs e)
        {
            HideAll();
        }

        /// <summary>
        /// Called when the form is clicked, moved, resized, loses focus or raises SomethingHapend.
        /// </summary>
        private void HideAll()
        {
            MyView.Hide();
            MySearch.Hide();
        }

        private void MyFrm_LostFocus(object sender, EventArgs e)
        {
            HideAll();
        }

        private void MyBtn_Click(object sender, EventArgs e)
        {
            // Uses the same position arithmetic as TextChanged.
            var mFrm = (ObdavoRibbonForm)FindForm();
            MyView.RightToLeftLayout = mFrm.RightToLeftLayout;
            MyView.RightToLeft = mFrm.RightToLeft;
            var lft = 0;
            var tp = mFrm.Top + Top + Height + 35 + _cmTop;
            if (_myCr != null) tp += _myCr.Top;

            if (lft == 0)
            {
                if (MainControl == null)
                    lft = DefLeft(mFrm);
                else
                    lft = DefLeft(MainControl);
            }

            MyView.SetColor(mFrm.obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor);
            MyView.Location = new Point(lft, tp);
            MyView.Width = Width + MyBtn.Width + 3;

            // The MyItems getter empties the keys when Text is empty, so a cleared box opens the
            // tree with nothing checked.
            if(MyItems.Count == 0)
                MyView.ClearSelected();

            MyFrm.ReCallActivation();
            MyView.Show();
        }

        public bool AutoSetButtonLocation
        {
            get { return _autoSetLoc; }
            set { _autoSetLoc = value; }
        }

        public int CustomTop
        {
            get { return _cmTop; }
            set { _cmTop = value; }
        }

        public int CustomLeft
        {
            get { return _ctmLft; }
            set { _ctmLft = value; }
        }


        /// <summary>
        /// A CustomLeft above 0 overrides the computed position. In right-to-left layout inside an
        /// ObdavoPanel, the position is mirrored from the panel width. For example, form Left 200,
        /// panel Width 600, box Left 100, Width 150, button 25 gives 200 + (600 - 100 - 150 - 25) =
        /// 525.
        /// </summary>
        private int DefLeft(Control MnCr)
        {
            // Only positive values override; 0 means use the computed position.
            if (_ctmLft > 0) return _ctmLft;
            if (RightToLeft == RightToLeft.Yes)
            {
                // An exact type check, so subclasses of ObdavoPanel take the other path.
                if (MnCr.GetType() ==
                    typeof (ObdavoPanel))
                {
                    return FindForm().Left + (MnCr.Width - Left - Width - MyBtn.Width);
                }
                // Right-to-left in other containers: container Left plus box Left, without the
                // form offset.
                return MnCr.Left + Left;
            }
            // Left-to-right: form Left 200, box Left 50 directly on the form gives 200 + 0 + 50 +
            // 10 = 260.
            return FindForm().Left + (MnCr is Form ? 0 : MnCr.Left) + Left + 10;
        }

        private void LoadAnchor()
        {
            // The button anchors to the right only when the box's anchor is exactly Top|Right or
            // Top|Left|Right; any other combination, such as Top|Bottom|Right, anchors it
            // Top|Left.
            if (Anchor == (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right))
            {
                MyBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            else if (Anchor == (AnchorStyles.Top | AnchorStyles.Right))
                MyBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            else
            {
                MyBtn.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
        }

        private void AccountsComboBox_RightToLeftChanged(object sender, EventArgs e)
        {
            // Re-applies the anchor from the box's Anchor whenever the form's RightToLeft changes.
            LoadAnchor();
        }


    }
}
