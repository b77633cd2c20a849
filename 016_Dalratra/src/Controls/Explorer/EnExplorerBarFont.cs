/*
 * Builds the option groups shown in an explorer-style side pane: two font-and-size editors, a list
 * of ordered checkboxes, and the task pane that hosts them. XtrFontOptions and ObdavoFontOptions
 * do the same job on different base controls. Each holds a width input, a height input and a
 * button whose Font the user picks in a FontDialog, and stores these per form as two rows in the
 * DsSt table, keyed by SaveValue. SaveData deletes and rewrites both rows, while LoadButtonData
 * reads them back and falls back to DefaultValueSize and the group's own Font when a row is
 * missing or short. ObdavoUnderControl.PrepareMe walks its child controls, prepares each known
 * group type with a reference to itself, then applies a theme chosen from the main form's style
 * list.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.XtraControls.XtrRibbon;
namespace Dalratra.Controls.Explorer
{
    public partial class XtrFontOptions : ObdavoGroupBox
    {

        #region Public Varaibles

        /// <summary>
        /// Prefix for the VrNm keys: SaveValue "X" gives the keys "X Wdth_Hgth" and "X Font", so
        /// two groups on one form need different values to keep their rows apart.
        /// </summary>
        string _saveValue = "";
        FontDialog FntDg = new FontDialog();
        /// <summary>
        /// Fallback width and height, used by LoadNew and by LoadButtonData when no stored size is
        /// found.
        /// </summary>
        Size _defSize = new Size(75, 52);
        XtrDataNumeric BtWidth = new XtrDataNumeric();
        XtrDataNumeric BtHight = new XtrDataNumeric();
        XtrButton Fnt = new XtrButton();

        public string SaveValue
        {
            get { return _saveValue; }
            set { _saveValue = value; }
        }


        #endregion


        #region Constructors

        public XtrFontOptions()
        {
            //Prepare Local Strings...............
            InitializeComponent();
            // Both inputs cap at 500 and start at the same 75 by 52 as _defSize; LoadNew or
            // LoadButtonData later overwrite these values.
            BtWidth.Maximum = BtHight.Maximum = 500;
            BtWidth.Value = 75;
            BtHight.Value = 52;
            BtWidth.Location = new Point(20, 20);
            BtHight.Location = new Point(20, 50);
            BtHight.Size = BtWidth.Size = new Size(200, 21); ;
            BtHight.Word = "ارتفاع المعادلة";
            BtWidth.Word = "عرض المعادلة";
            BtHight.LabelAreaWidthTemplate = BtWidth.LabelAreaWidthTemplate = "";
            Fnt.Word = "تغيير نوع الخط";
            //-----------------------------------

            this.Controls.Add(BtWidth);
            this.Controls.Add(BtHight);
            Fnt.Location = new Point(20, 85);
            Fnt.Size = new Size(220, 35);
            Fnt.Click += new EventHandler(Fnt_Click);
            Controls.Add(Fnt);
        }
        /// <summary>
        /// Opens the FontDialog seeded with the button's current font and keeps the pick only on
        /// OK, so the button's Font is where SaveData reads the chosen font from. Any exception
        /// from the dialog is caught and a message is shown instead.
        /// </summary>
        void Fnt_Click(object sender, EventArgs e)
        {
            try
            {
                FntDg.Font = Fnt.Font;
                if (FntDg.ShowDialog() == DialogResult.OK)
                {
                    Fnt.Font = FntDg.Font;
                }
            }
            catch { Classes.SpFun.MsgBox("لا يوجد خطوظ في النظام"); }
        }
        public Size DefaultValueSize
        {
            get { return _defSize; }
            set { _defSize = value; }

        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        /// <summary>
        /// Resets to defaults without touching the database: the size comes from DefaultValueSize
        /// and the font from this group's own Font.
        /// </summary>
        public void LoadNew()
        {
            BtWidth.Value = _defSize.Width;
            BtHight.Value = _defSize.Height;
            Fnt.Font = this.Font;
        }
        /// <summary>
        /// The DELETE runs first so each form and key keeps a single row. The two inserts then
        /// write VlVr as "width;height", e.g. "75;52", and as "name;size;bold;italic", with the
        /// flags turned into 0 or 1 by Convert.ToByte, e.g. "Tahoma;8.25;1;0". The current user
        /// goes into VrdTp.
        /// </summary>
        public void SaveData(string FormName)
        {
            Classes.DataFunctions.ExcuteThis("DELETE FROM DsSt WHERE DSFl='" + SqlText(FormName) + "' AND VrNm IN ('" + SqlText(_saveValue) + " Wdth_Hgth','" + SqlText(_saveValue) + " Font')");
            //Save width and height for the whole formulae buttons
            Classes.SpFun.InsertValues(52, "DSFl,VrNm,VrdTp,VlVr", "'" + SqlText(FormName) + "','" + SqlText(_saveValue) + " Wdth_Hgth" + "','" + Classes.Statics.CurrentUser + "','" + BtWidth.Value.ToString() + ";" + BtHight.Value.ToString() + "'", true);
            //Save font name, size,  bold and italic................
            Classes.SpFun.InsertValues(52, "DSFl,VrNm,VrdTp,VlVr", "'" + SqlText(FormName) + "','" + SqlText(_saveValue) + " Font" + "','" + Classes.Statics.CurrentUser + "','" + SqlText(Fnt.Font.Name) + ";" + Fnt.Font.Size.ToString() + ";" + Convert.ToByte(Fnt.Font.Bold).ToString() + ";" + Convert.ToByte(Fnt.Font.Italic).ToString() + "'", true);
        }

        /// <summary>
        /// Reads both rows back with the same keys SaveData writes. A missing row yields a single
        /// part after Split, which fails the length test and falls back to _defSize or this.Font.
        /// </summary>
        public void LoadButtonData(string FormName)
        {
            string[] LTemp = Classes.SpFun.GetString("Select VlVr from DsSt where DSFl='" + SqlText(FormName) + "' AND VrNm ='" + SqlText(_saveValue) + " Wdth_Hgth';", DataAccessingType.ADONET).Split(new char[] { ';' });
            // Needs at least two parts: width first, then height.
            if (LTemp.Length > 1)
            {
                BtWidth.Value = Convert.ToDecimal(Classes.EnCoding.Val(LTemp[0]));
                BtHight.Value = Convert.ToDecimal(Classes.EnCoding.Val(LTemp[1]));
            }
            else
            {
                BtWidth.Value = _defSize.Width;
                BtHight.Value = _defSize.Height;
            }
            LTemp = Classes.SpFun.GetString("Select VlVr from DsSt where DSFl='" + SqlText(FormName) + "' AND VrNm ='" + SqlText(_saveValue) + " Font';", DataAccessingType.ADONET).Split(';');
            // Needs the four parts name, size, bold and italic; e.g. "Tahoma;8.25;1;1" gives size
            // 8.25 with both flags above zero, so the style becomes Bold | Italic.
            if (LTemp.Length > 3)
            {
                FontStyle Ftl = FontStyle.Regular;
                bool I = false;
                bool B = false;
                B = Classes.EnCoding.Val(LTemp[2]) > 0;
                I = Classes.EnCoding.Val(LTemp[3]) > 0;
                if (B & I) Ftl = FontStyle.Bold | FontStyle.Italic;
                else if (B) Ftl = FontStyle.Bold;
                else if (I) Ftl = FontStyle.Italic;

                Fnt.Font = new System.Drawing.Font(LTemp[0], (float)Classes.EnCoding.Val(LTemp[1]), Ftl);

            }
            else
            {
                Fnt.Font = this.Font;
            }
        }

        #endregion

    }

    public partial class ObdavoFontOptions : ObdavoExpando
    {

        #region Public Varaibles

        string _saveValue = "";
        FontDialog FntDg = new FontDialog();
        EnterNumberData BtWidth = new EnterNumberData();
        EnterNumberData BtHight = new EnterNumberData();
        ObdavoButton Fnt = new ObdavoButton();
        Size _defSize = new Size(75, 52);
        public string SaveValue
        {
            get { return _saveValue; }
            set { _saveValue = value; }
        }


        #endregion


        #region Constructors

        /// <summary>
        /// The number inputs are added here but get their format, size, position and label only in
        /// LocalPrepare. The button width follows the group's Width at construction time, less 20
        /// to leave a 10-pixel margin on each side.
        /// </summary>
        public ObdavoFontOptions()
        {
            //Prepare Local Strings...............
            InitializeComponent();
            Controls.Add(BtWidth);
            Controls.Add(BtHight);
            Fnt.Location = new Point(10, 90);
            Fnt.Size = new Size(this.Width - 20, 45);
            Fnt.Click += new EventHandler(Fnt_Click);
            Controls.Add(Fnt);
        }
        void Fnt_Click(object sender, EventArgs e)
        {
            try
            {
                FntDg.Font = Fnt.Font;
                if (FntDg.ShowDialog() == DialogResult.OK)
                {
                    Fnt.Font = FntDg.Font;
                }
            }
            catch { Classes.SpFun.MsgBox("لا يوجد خطوظ في النظام"); }
        }


        /// <summary>
        /// Formats a number box to one decimal place and places it, with a 50-wide label, on row
        /// Tpp. The box is this.Width - 80 wide. With RightToLeft.Yes the box starts at 10 and the
        /// label follows right after it; otherwise the label starts at 10 and the box at 60. For a
        /// Width of 250 the box is 170 wide, so the right-to-left label sits at 180.
        /// </summary>
        void SetBt(ref EnterNumberData Nmb, int Tpp, string Txt)
        {
            Nmb.NumberCustomFormat = "0.0";
            Nmb.Formatetype = IFormatetype.Custom;
            Elegant.Ui.Label LbBt = new Elegant.Ui.Label();
            LbBt.TextAlignment = ContentAlignment.MiddleCenter;
            LbBt.Size = new Size(50, 22);

            Nmb.RightToLeft = this.RightToLeft;
            LbBt.RightToLeft = this.RightToLeft;

            Nmb.Size = new Size(this.Width - 80, 22);
            LbBt.Text = Translator.Term(Txt);

            if (this.RightToLeft == RightToLeft.Yes)
            {
                LbBt.Location = new Point(Nmb.Width + 10, Tpp);
                Nmb.Location = new Point(10, Tpp);
            }
            else
            {
                LbBt.Location = new Point(10, Tpp);
                Nmb.Location = new Point(60, Tpp);
            }

            // Only the label is added here; the number box was already added in the constructor.
            Controls.Add(LbBt);
        }

        /// <summary>
        /// SetBt runs after PrepareMe and reads this.Width and this.RightToLeft at that point,
        /// laying out the rows at y 30 and 60 above the button at y 90.
        /// </summary>
        public void LocalPrepare(ObdavoUnderControl Ess)
        {
            PrepareMe(Ess);
            SetBt(ref BtWidth, 30, "عرض المعادلة");
            SetBt(ref BtHight, 60, "ارتفاع المعادلة");
            Fnt.Text = Translator.Term("تغيير نوع الخط");
        }
        public Size DefaultValueSize
        {
            get { return _defSize; }
            set { _defSize = value; }

        }

        static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        public void LoadNew()
        {
            BtWidth.Number = _defSize.Width;
            BtHight.Number = _defSize.Height;
            Fnt.Font = this.Font;
        }
        /// <summary>
        /// Uses the same row format as XtrFontOptions.SaveData, but the size comes from the Number
        /// values of the inputs.
        /// </summary>
        public void SaveData(string FormName)
        {
            Classes.DataFunctions.ExcuteThis("DELETE FROM DsSt WHERE DSFl='" + SqlText(FormName) + "' AND VrNm IN ('" + SqlText(_saveValue) + " Wdth_Hgth','" + SqlText(_saveValue) + " Font')");
            //Save width and height for the whole formulae buttons
            Classes.SpFun.InsertValues(52, "DSFl,VrNm,VrdTp,VlVr", "'" + SqlText(FormName) + "','" + SqlText(_saveValue) + " Wdth_Hgth" + "','" + Classes.Statics.CurrentUser + "','" + BtWidth.Number.ToString() + ";" + BtHight.Number.ToString() + "'", true);
            //Save font name, size,  bold and italic................
            Classes.SpFun.InsertValues(52, "DSFl,VrNm,VrdTp,VlVr", "'" + SqlText(FormName) + "','" + SqlText(_saveValue) + " Font" + "','" + Classes.Statics.CurrentUser + "','" + SqlText(Fnt.Font.Name) + ";" + Fnt.Font.Size.ToString() + ";" + Convert.ToByte(Fnt.Font.Bold) + ";" + Convert.ToByte(Fnt.Font.Italic) + "'", true);
        }

        /// <summary>
        /// Uses the same parsing and fallbacks as XtrFontOptions.LoadButtonData; the parsed values
        /// go straight into Number without a decimal conversion.
        /// </summary>
        public void LoadButtonData(string FormName)
        {
            string[] LTemp = Classes.SpFun.GetString("Select VlVr from DsSt where DSFl='" + SqlText(FormName) + "' AND VrNm ='" + SqlText(_saveValue) + " Wdth_Hgth';", DataAccessingType.ADONET).Split(new char[] { ';' });
            if (LTemp.Length > 1)
            {
                BtWidth.Number = Classes.EnCoding.Val(LTemp[0]);
                BtHight.Number = Classes.EnCoding.Val(LTemp[1]);
            }
            else
            {
                BtWidth.Number = _defSize.Width;
                BtHight.Number = _defSize.Height;
            }
            LTemp = Classes.SpFun.GetString("Select VlVr from DsSt where DSFl='" + SqlText(FormName) + "' AND VrNm ='" + SqlText(_saveValue) + " Font';", DataAccessingType.ADONET).Split(';');
            if (LTemp.Length > 3)
            {
                FontStyle Ftl = FontStyle.Regular;
                bool I = false;
                bool B = false;
                B = Classes.EnCoding.Val(LTemp[2]) > 0;
                I = Classes.EnCoding.Val(LTemp[3]) > 0;
                if (B & I) Ftl = FontStyle.Bold | FontStyle.Italic;
                else if (B) Ftl = FontStyle.Bold;
                else if (I) Ftl = FontStyle.Italic;

                Fnt.Font = new System.Drawing.Font(LTemp[0], (float)Classes.EnCoding.Val(LTemp[1]), Ftl);

            }
            else
            {
                Fnt.Font = this.Font;
            }
        }

        #endregion
    }
    /// <summary>
    /// Task pane that hosts the option groups. PrepareMe must be called after its children are
    /// added, because the constructor does not prepare them.
    /// </summary>
    public class ObdavoUnderControl : XPExplorerBar.TaskPane
    {
        public ObdavoUnderControl()
        {
            this.UseCustomTheme(Dalratra.Properties.Resources.home);
            this.UseCustomTheme(Dalratra.Properties.Resources.home);
            this.RightToLeft = RightToLeft.Inherit;
            this.Dock = DockStyle.Left;
        }

        /// <summary>
        /// Matches on the exact runtime type name, so a subclass of a listed group is skipped and
        /// controls of any other type are ignored.
        /// </summary>
        private void PrepareTerms()
        {
            foreach (Control Ct in this.Controls)
            {
                string TypeName = Ct.GetType().Name;
                switch (TypeName)
                {
                    case "ObdavoCheckboxesTabControls":
                        ((ObdavoCheckboxesTabControls)Ct).PrepareMe(this);
                        break;
                    case "ObdavoFontOptions":
                        ((ObdavoFontOptions)Ct).LocalPrepare(this);
                        break;
                    case "ObdavoUpDownCheckboxes":
                        ((ObdavoUpDownCheckboxes)Ct).LocalPrepare(this);
                        break;
                    case "ObdavoColorOptions":
                        ((ObdavoColorOptions)Ct).PrepareMe(this);
                        break;
                }

            }
        }
        /// <summary>
        /// Prepares the children before applying the theme, then lets the user drag the groups.
        /// </summary>
        public void PrepareMe()
        {
            PrepareTerms();
            PrepareStyle();
            this.AllowExpandoDragging = true;
        }
        private void PrepareStyle()
        {

            // Style indexes map in pairs to four themes: 0 and 5, 2 and 7, 1 and 6, 3 and 4. Any
            // other index, including -1 when nothing is selected, falls back to the classic theme.
            switch (Program.MainForm.CmbStyle.SelectedIndex)
            {
                case 0:
                case 5:
                    this.UseCustomTheme(Dalratra.Properties.Resources.ie7); break;
                case 2:
                case 7:
                    this.UseCustomTheme(Dalratra.Properties.Resources.home); break;
                case 1:
                case 6:
                    this.UseCustomTheme(Dalratra.Properties.Resources.passion); break;
                case 3:
                case 4:
                    this.UseCustomTheme(Dalratra.Properties.Resources.all_white_Even); break;
                default:
                    this.UseClassicTheme(); break;
            }
        }
    }

    /// <summary>
    /// Collapsible group that wraps an UpDownCheckboxes view. Each list item carries a Name key, a
    /// translated Text and a check mark.
    /// </summary>
    public class ObdavoUpDownCheckboxes : ObdavoExpando
    {
        public UpDownCheckboxes MyView;
        ObdavoUnderControl MyMain;
        /// <summary>
        /// The view fills the group and follows its RightToLeft through the handler below; the
        /// expanded height is fixed at 200.
        /// </summary>
        public ObdavoUpDownCheckboxes()
        {
            MyView = new Dalratra.Controls.Explorer.UpDownCheckboxes();
            this.Controls.Add(MyView);
            MyView.Dock = DockStyle.Fill;
            this.ExpandedHeight = 200;
            this.RightToLeftChanged += new EventHandler(ObdavoUpDownCheckboxes_RightToLeftChanged);
        }
        /// <summary>
        /// Appends one item at the end of the list. The Name is the key that Value uses, and ITerm
        /// is passed through Translator.Term to give the visible text.
        /// </summary>
        public ListViewItem AddChoice(string IName, string ITerm, bool Checek)
        {
            ListViewItem LV = new ListViewItem();
            LV.Name = IName;
            LV.Text = Translator.Term(ITerm);
            LV.Checked = Checek;
            MyView.MyView.Items.Add(LV);
            return LV;
        }
        /// <summary>
        /// Comma-separated Names of the checked items in list order; e.g. items a, b and c with a
        /// and c checked give "a,c", and none checked gives an empty string.
        /// </summary>
        public string Value
        {
            get
            {
                string L = "";
                foreach (ListViewItem I in MyView.MyView.Items) if (I.Checked)
                    {
                        if (L.Length > 0) L += ",";
                        L += I.Name;
                    }
                return L;
            }
            set
            {
                // Position J in the list is paired with part J of the value. A non-empty part is
                // looked up by name, and the item at J is checked. An empty part, or a position
                // past the last part, is unchecked. An empty value splits into one empty part, so
                // every item is unchecked. A name not in the list makes Items[name] return null
                // and throws, and a null value throws at Split.
                string[] P = value.Split(',');
                for (int J = 0; J < MyView.MyView.Items.Count; J++)
                {
                    if (J < P.Length)
                    {
                        if (P[J].Length > 0)
                        {
                            // When the named item sits at another index, that index is passed with
                            // J to MyView.ReplaceItems before the item at J is checked.
                            if (J != MyView.MyView.Items[P[J]].Index) MyView.ReplaceItems(J, MyView.MyView.Items[P[J]].Index);
                            MyView.MyView.Items[J].Checked = true;
                        }
                        else MyView.MyView.Items[J].Checked = false;
                    }
                    else
                    {
                        MyView.MyView.Items[J].Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces all items with copies of Tv's items that take only Name and Text, so every copy
        /// starts unchecked.
        /// </summary>
        public void CopyItems(ListView Tv)
        {
            MyView.MyView.Items.Clear();
            for (int I = 0; I < Tv.Items.Count; I++)
            {
                ListViewItem L = new ListViewItem();
                L.Name = Tv.Items[I].Name;
                L.Text = Tv.Items[I].Text;
                MyView.MyView.Items.Add(L);
            }
        }

        void ObdavoUpDownCheckboxes_RightToLeftChanged(object sender, EventArgs e)
        {
            MyView.RightToLeft = this.RightToLeft;
        }
        /// <summary>
        /// Keeps the pane so the StateChanged handler can reach the sibling groups, sets the title
        /// from Word, and prepares the view.
        /// </summary>
        public void LocalPrepare(ObdavoUnderControl MainCr)
        {
            MyMain = MainCr;
            this.Text = Translator.Term(Word);
            MyView.PrepareMe();

            StateChanged += new XPExplorerBar.ExpandoEventHandler(ObdavoExpando_StateChanged);

        }
        /// <summary>
        /// Expanding this group collapses every other group on the pane, so at most one stays open.
        /// The foreach casts each pane control to ObdavoExpando, so the pane must hold only ObdavoExpando
        /// controls. Groups are told apart by Name, so one sharing this Name is left open.
        /// </summary>
        void ObdavoExpando_StateChanged(object sender, XPExplorerBar.ExpandoEventArgs e)
        {
            if (!e.Collapsed)
            {
                foreach (ObdavoExpando Exr in MyMain.Controls)
                {
                    if (Exr.Name != this.Name) Exr.Collapse();
                }
            }
        }
    }
}
