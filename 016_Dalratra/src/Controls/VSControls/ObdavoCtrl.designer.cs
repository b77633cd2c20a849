using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Dalratra.Controls.VSControls
{
    internal static class SqlText
    {
        internal static string Escape(object Value)
        {
            return Convert.ToString(Value).Replace("'", "''");
        }
    }

    public class ObdavoList : System.Windows.Forms.ListBox
    {
        public System.Collections.Generic.List<string> Values = new System.Collections.Generic.List<string>();
        public void Add(string Itm)
        {
            this.AddItem(Itm, Translator.Term(Itm));
        }
        public void AddItem(string Ky, string Itm)
        {
            this.Values.Add(Ky);
            this.Items.Add(Itm);
        }
        public ObdavoList()
            : base()
        {
        }
    }


    public class ObdavoListView : System.Windows.Forms.ListView
    {
        public void Add(string Itm)
        {
            this.Items.Add(Itm, Translator.Term(Itm), 0);
        }
        public void Add(string Itm, string Ctption, bool iChecked)   
        {
            System.Windows.Forms.ListViewItem Iitm = this.Items.Add(Itm, Ctption, 0);
            Iitm.Checked = iChecked;
        }
        public void Add(System.Windows.Forms.ListViewItem Itm)
        {
            this.Items.Add(Itm);
        }
        public ObdavoListView()
            : base()
        {
        }
    }

    public class ObdavoSplitContainer : SplitContainer
    {
        private string _wrd1;
        private string _wrd2;

        public string Panel1Word
        {
            get
            {
                return this._wrd1;
            }
            set
            {
                this._wrd1 = value;
            }
        }
        public string Panel2Word
        {
            get
            {
                return this._wrd2;
            }
            set
            {
                this._wrd2 = value;
            }
        }
        public ObdavoSplitContainer()
            : base()
        {
            this._wrd1 = "";
            this._wrd2 = "";
            this.BackColor = System.Drawing.Color.Transparent;
        }
        public void SaveStyle(string FrmKy, System.String ForUser, System.Boolean CustomsAreSame)
        {
            Dalratra.Classes.DataFunctions.ExcuteThis("Insert Into tb_ControlSetting(FormName,Control,[Property]" +
                (CustomsAreSame == true ? "" : ",ForUser") + ",Value)values(" +
                "\'" + SqlText.Escape(FrmKy) + "\',\'" + SqlText.Escape(this.Name) + "\',\'Distance" +
                (CustomsAreSame == true ? "" : "\',\'" + SqlText.Escape(ForUser)) + "\',\'" + this.SplitterDistance.ToString() + "\')");

            foreach (System.Windows.Forms.Control cr in Panel1.Controls)
                Dalratra.Classes.DatabaseVoids.SaveControl(cr, FrmKy, ForUser, CustomsAreSame);

            foreach (System.Windows.Forms.Control cr in Panel2.Controls)
                Dalratra.Classes.DatabaseVoids.SaveControl(cr, FrmKy, ForUser, CustomsAreSame);
        }
        public void LoadStyle(string FrmKy, System.Boolean CustomsAreSame)
        {
            string Srr = Dalratra.Classes.SpFun.GetString("select Value from tb_ControlSetting where FormName=\'" + SqlText.Escape(FrmKy) + "\'" + " and Control=\'" + SqlText.Escape(this.Name) + "\' and [Property]='Distance'" +
                  (CustomsAreSame == true ? "" : " and  ForUser ='" + SqlText.Escape(Dalratra.Classes.Statics.CurrentUser) + "'"), DataAccessingType.LocalDatabase);
            if (!Dalratra.Classes.SpFun.NoText(Srr))
            {
                this.FindForm().Shown += delegate(object sender, EventArgs e)
                {
                    this.SplitterDistance = (int)Dalratra.Classes.EnCoding.Val(Srr);
                };
            }

        }
    }

    public class ObdavoStyledList : ListView
    {
        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
        }
        public ObdavoStyledList()
            : base()
        {
        }
    }

    public class TranparentListView : ListView
    {
        public void PrepareMe()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
        public TranparentListView()
            : base()
        {
        }
    }

    public class StyledTreeView : TreeView
    {
        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleBackgroundColor;
        }
        public StyledTreeView()
            : base()
        {
        }
    }

    public class StyledIconTreeView : TreeView
    {
        System.Windows.Forms.ImageList Lst;
        bool _stlColor;

        public StyledIconTreeView()
        {
            this._stlColor = true;
            this.Lst = new ImageList();
            this.ImageList = this.Lst;
        }
        public System.Drawing.Size ImageSize
        {
            get
            {
                return this.Lst.ImageSize;
            }
            set
            {
                this.Lst.ImageSize = value;
            }
        }
        public System.Windows.Forms.ImageList.ImageCollection Images
        {
            get
            {
                if (Lst != null)
                    return Lst.Images;
                else
                    return null;
            }
        }
        public void AddIcon(System.Drawing.Image Icn)
        {
            this.Lst.Images.Add(Icn);
        }
        public System.Windows.Forms.TreeNode AddItem(string iKy, string iText)
        {
            return AddItem(iKy, iText, 0);
        }
        public System.Windows.Forms.TreeNode AddItem(string iKy, string iText, int ImgIx)
        {
            return AddItem(iKy, "", iText, ImgIx);
        }
        public System.Windows.Forms.TreeNode AddItem(string iKy, string MainKy, string iText, int ImgIx)
        {
            if (Dalratra.Classes.SpFun.NoText(MainKy))
                return this.Nodes.Add(iKy, iText, ImgIx, ImgIx);
            else
            {
                System.Windows.Forms.TreeNode[] Srr = this.Nodes.Find(MainKy, true);
                if (Srr != null && Srr.Length > 0)
                    return Srr[0].Nodes.Add(iKy, iText, ImgIx, ImgIx);
                else
                    return this.Nodes.Add(iKy, iText, ImgIx, ImgIx);
            }
        }
        public Dalratra.Controls.ElnoRa.SpTreeNode AddItem(string iKy, string MainKy, string iText, int ImgIx,SpBoolean _forceValue)
        {
            if (Dalratra.Classes.SpFun.NoText(MainKy))
                return this.AddItemByMain(iKy, null, iText, ImgIx, _forceValue);
            else
            {
                System.Windows.Forms.TreeNode[] Srr = this.Nodes.Find(MainKy, true);
                if (Srr != null && Srr.Length > 0)
                    return this.AddItemByMain(iKy, Srr[0], iText, ImgIx, _forceValue);
                else
                    return this.AddItemByMain(iKy, null, iText, ImgIx, _forceValue);
            }
        }
        public Dalratra.Controls.ElnoRa.SpTreeNode AddItemByMain(string ItmName, System.Windows.Forms.TreeNode MainItem, string ItmText, int ImgIndex, SpBoolean _forceValue)
        {
            Dalratra.Controls.ElnoRa.SpTreeNode N = new ElnoRa.SpTreeNode();
            N.Name = ItmName;
            N.Text = ItmText;
            N.ImageIndex = N.SelectedImageIndex = ImgIndex;
            if (MainItem != null)
                MainItem.Nodes.Add(N);
            else
                this.Nodes.Add(N);
            if (_forceValue != SpBoolean.NotSet)
                N.ForceValue = _forceValue;
            return N;
        }
        public bool StyledColor
        {
            get
            {
                return this._stlColor;
            }
            set
            {
                this._stlColor = value;
            }
        }
        public System.Windows.Forms.TreeNode this[int Itm]
        {
            get
            {
                return this.Nodes[Itm];
            }
        }
        public System.Windows.Forms.TreeNode this[string Itm]
        {
            get {
                System.Windows.Forms.TreeNode[] Srr = this.Nodes.Find(Itm, true);
                if (Srr != null && Srr.Length > 0)
                    return Srr[0];
                else
                    return null;
            }
        }
        public bool IsChecked(string Itm)
        {
            System.Windows.Forms.TreeNode Srr = this[Itm];
            if (Srr != null)
                return Srr.Checked;
            else
                return false;
        }
       
        public void PrepareMe()
        {
            this.RightToLeftLayout = Dalratra.Classes.ProgramLanguage.IsRightToLeft;
            this.RightToLeft = Dalratra.Classes.ProgramProperties.RightToLeft;
            
            if(_stlColor)
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
        }
    }

    public class ObdavoToolStrip : System.Windows.Forms.ToolStrip
    {
        public ObdavoToolStrip()
            : base()
        {
            this.AllowItemReorder = false;
        }
        public void Prepare()
        {
            Color CC = Dalratra.Classes.ProgramProperties.StyleFormColor;
            this.BackColor = CC;
            foreach (System.Windows.Forms.ToolStripItem itm in Items)
            {
                Dalratra.Classes.Voids.PrepareToolStripItem(itm);
            }
        }

    }

    public class ObdavoToolStripComboBox : ToolStripComboBox
    {
        private string _dataStatement;
        private string _displayMember;
        private string _valueMember;
        public DataTable DataSource;

        public string DataStatement
        {
            get
            {
                return _dataStatement;
            }
            set
            {
                this._dataStatement = value;
            }
        }
        public string DisplayMember
        {
            get
            {
                return _displayMember;
            }
            set
            {
                _displayMember = value;
            }
        }
        public string ValueMember
        {
            get
            {
                return _valueMember;
            }
            set
            {
                _valueMember = value;
            }
        }
        public object SelectedValue
        {
            get
            {
                if (Items.Count > 0 && SelectedIndex >= 0)
                    return DataSource.Rows[SelectedIndex][_valueMember];
                else
                    return null;
            }
        }
        public string CurID;
        public void FillData()
        {
            Items.Clear();
            DataSource = Dalratra.Classes.SpFun.GetTable(this._dataStatement,DataAccessingType.AutoSelect);
            foreach (DataRow dr in DataSource.Rows)
            {
                Items.Add(dr[_displayMember]);   
            }
            if (Items.Count > 0)
            {
                if(CurID.Length>0)
                {
                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (DataSource.Rows[i][_valueMember].ToString().ToLowerInvariant() == CurID.ToLowerInvariant())
                        { SelectedIndex = i; return; }
                    }
                }
                else
                    SelectedIndex = 0;
            }
        }
        public void FillData(string Stmnt)
        {
            this._dataStatement = Stmnt;
            FillData();
        }
        public ObdavoToolStripComboBox()
            : base()
        {
            this._dataStatement = "";
            this._displayMember = "";
            this._valueMember = "";
            this.CurID = "";
        }
    }

    public class ToolStripNumberBox : ToolStripTextBox
    {
        public ToolStripNumberBox()
            : base()
        {
            this.LostFocus += new EventHandler(ToolStripNumberBox_LostFocus);
        }
        void ToolStripNumberBox_LostFocus(object sender, EventArgs e)
        {
            this.Text = Dalratra.Classes.EnCoding.Val(this.Text).ToString();
        }
        public double Value
        {
            get
            {
                return Dalratra.Classes.EnCoding.Val(this.Text);
            }
            set
            {
                this.Text = value.ToString();
            }

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '.':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case '\b':
                    break;
                default:
                    e.KeyChar = '\0';
                    break;
            }
            base.OnKeyPress(e);
        }
    }

    public class ObdavoToolStripButton : System.Windows.Forms.ToolStripButton
    {
        private string _word;
        private bool _autoSetTerm;
        public string Word
        {
            get
            {
                return this._word;
            }
            set
            {
                this._word = value;
                this.Text = this._word;
            }
        }
        public bool AutoSetText
        {
            get
            {
                return _autoSetTerm;
            }
            set
            {
                _autoSetTerm = value;
            }
        }
        public void Prepare()
        {
            this.ToolTipText = Translator.Term(this._word);
            if (_autoSetTerm)
                this.Text = this.ToolTipText;
        }
        public ObdavoToolStripButton()
            : base()
        {
            this._word = "";
            _autoSetTerm = false;
        }
    }

    public class ObdavoToolStripLabel : ToolStripLabel
    {
        private string _word;
        public string Word
        {
            get
            {
                return this._word;
            }
            set
            {
                this._word = value;
            }
        }
        public void Prepare()
        {
            this.Text = Translator.Term(this._word);
        }
        public ObdavoToolStripLabel()
            : base()
        {
            this._word = "";
        }
    }

    [System.Windows.Forms.Design.ToolStripItemDesignerAvailabilityAttribute(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip)]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class ToolStripCheckBox : ToolStripControlHost
    {
        string wrd;
        public string Word
        {
            get
            {
                return this.wrd;
            }
            set
            {
                this.wrd = value;
                this.Text = this.wrd;
            }
        }
        public void PrepareMe()
        {
            this.Text = Translator.Term(this.wrd);
        }
        
        public CheckBox CheckBoxControl
        {
            get { return Control as CheckBox; }
        }

        public bool Checked
        {
            get { return CheckBoxControl.Checked; }
            set { CheckBoxControl.Checked = value; }
        }
        public event System.EventHandler CheckedChanged;
        public void OnCheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(sender, e);
            }
        }

        protected override void
            OnSubscribeControlEvents(Control control)
        {
            // Call the base so the base events are connected.
            base.OnSubscribeControlEvents(control);            
            // Cast the control to a CheckBox control.            
            CheckBox checkBox = control as CheckBox;            
            // Add the event.            
            checkBox.CheckedChanged +=
                new EventHandler(OnCheckedChanged);
        }
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(control);

            // Cast the control to a CheckBox control.
            CheckBox checkBox = control as CheckBox;
            // Unsubscribe the event.
            checkBox.CheckedChanged -= OnCheckedChanged;
        }
    }
    public class FlowGridPanel : Dalratra.Controls.Ribbon.ObdavoGroupBox
    {
        public FlowLayoutPanel myPanel;
        private string _saveValue;
        private Size defSize;
        public Font DefaultButtonFont;
        public FlowGridPanel()
        {
            myPanel = new FlowLayoutPanel();
            _saveValue = "";
            defSize = new System.Drawing.Size(75, 52);
            DefaultButtonFont = new Font("Tahoma", 8.0f);

            myPanel.BackColor = Color.Transparent;
            this.Controls.Add(myPanel);
          
            SizeChanged += new System.EventHandler(FlowGridPanel_SizeChanged);
            LocationChanged += new System.EventHandler(FlowGridPanel_LocationChanged);
            myPanel.Size = this.Size;
            myPanel.Dock = DockStyle.Fill;
        }
        public string SaveValue
        {
            get { return _saveValue; }
            set { _saveValue = value; }
        }
        public void LoadButtonData(string FormName)
        {
            string[] itms = Dalratra.Classes.SpFun.GetString("Select Value from tb_ControlSetting where FormName ='" + SqlText.Escape(FormName) + "' and [Control] = '" + SqlText.Escape(this._saveValue) + "' and [Property] = 'FlowGridSize'", DataAccessingType.LocalDatabase).Split(new char[] { ';' });
            if (itms.Length > 1)
            {
                defSize = new Size((int)Dalratra.Classes.EnCoding.Val(itms[0])  , (int)Dalratra.Classes.EnCoding.Val(itms[1]) );
            }

            
            string[] Fnt = Dalratra.Classes.SpFun.GetString("Select Value from tb_ControlSetting where FormName ='" + SqlText.Escape(FormName) + "' and [Control] = '" + SqlText.Escape(this._saveValue) + "' and [Property] = 'Font'", DataAccessingType.LocalDatabase).Split(new char[] { ';' });
            if (Fnt.Length > 3)
            {
                FontStyle FStyle = FontStyle.Regular;
                bool IsItalic = false, IsBold = false;
                IsBold = Dalratra.Classes.EnCoding.Val(Fnt[2]) > 0;
                IsItalic = Dalratra.Classes.EnCoding.Val(Fnt[3]) > 0;
                if (IsBold && IsItalic)
                    FStyle = FontStyle.Bold | FontStyle.Italic;
                else if (IsBold)
                    FStyle = FontStyle.Bold;
                else if (IsItalic)
                    FStyle = FontStyle.Italic;
                DefaultButtonFont = new Font(Fnt[0] , (float )Dalratra.Classes.EnCoding.Val(Fnt[1]) , FStyle);
                
            }
      
        }
        void ResetPanel()
        {
            myPanel.Location = new Point(0, 15);
            myPanel.Size = new Size(this.Width - 10, this.Height);
        }
        void FlowGridPanel_LocationChanged(object sender, EventArgs e)
        {
            ResetPanel();
        }
        void FlowGridPanel_SizeChanged(object sender, EventArgs e)
        {
            ResetPanel();
        }
        public Size DefaultButtonSize
        {
            get { return defSize; }
            set { defSize = value; }
        }
        public System.Windows.Forms.Control AddButton(string Ky, string Txt,System.Drawing.Color BckColor)
        {
            return AddButton(Ky, Txt, BckColor, 0);
        }
        public System.Windows.Forms.Control AddButton(string Ky, string Txt, System.Drawing.Color BckColor, int Pnd)
        {
            System.Windows.Forms.Control U = new Elegant.Ui.Button();
            if(BckColor!=System.Drawing.Color.Empty && BckColor != this.BackColor)
                U = new Button();
                
            U.Name = Ky;
            U.Size = defSize;
            U.Text = Txt;
            U.Padding = new Padding(0);
            U.Margin = new Padding(Pnd);
            U.Font = DefaultButtonFont;
            if (BckColor != System.Drawing.Color.Empty && BckColor != this.BackColor)
            {
                U.BackColor = BckColor;
            }
            myPanel.Controls.Add(U);
            return U;
        }
        public void Clear()
        {            
            myPanel.Controls.Clear();
        }
    }
}
