/*
 * Shows a modal tree picker over card records and returns the guide keys of the picked nodes.
 * SearchThisAnyWay is the entry point: it reads the source, view fields and order from the card
 * type, sets the starting text, then shows the dialog. The Shown handler loads every card once
 * into LoadedCards and builds the tree from it. Each row points to its parent through mFldName, so
 * roots are rows without a parent and children are looked up by their parent's guide. Typing
 * rebuilds the tree from the matching rows plus their ancestors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.Tools.Messages
{
    public class FrmInputByTree : Controls.Forms.FormOKCancel
    {
        private string FrmKey = "";
        private Form Frm = null;
        private ICardType Ctp = ICardType.None;
        private string ExtrCondition = "";
        private CustomSecurityFilter CmFilter = CustomSecurityFilter.None;
        /// <summary>
        /// LoadData fills this only while it is null; FindText and LoadNodes then filter it rather
        /// than building the query again.
        /// </summary>
        private TBReader LoadedCards = null;
        private string CardGuideField = "CardGuide";
        private string CardMainField = "mFldName";
        private string CardViewField = "mFldViewName";
        private string CardOrder = "";
        private string CardSource = "";
        private System.ComponentModel.IContainer components = null;
        private Controls.ViewData.CompleteTree Tv;
        private Controls.EnterDataXtra.XtrDataText TxtSearch;

        public FrmInputByTree(Form _frm, ICardType _ctp, string _frmKey, string _extrCondition, CustomSecurityFilter _cmFilter)
        {
            InitializeComponent();
            Frm = _frm;
            Ctp = _ctp;
            ExtrCondition = _extrCondition;
            CmFilter = _cmFilter;
            FrmKey = _frmKey;
            // Stays disabled until Tv_AfterSelect sees a selected node.
            this.BtAccept.Enabled = false;
        }

        public string[] SearchThisAnyWay(string TxtToFind, bool _multiSelect)
        {
            LoadOptions();
            Tv.CheckBoxes = _multiSelect;
            this.TxtSearch.Text = TxtToFind;
            // The handler is attached after the text is set, so setting the text does not search
            // before the Shown handler has loaded the data.
            TxtSearch.TextChanged += TxtSearch_TextChanged;
            ShowMeAsDialog();
            // Runs once the dialog has closed.
            return GetValues().ToArray();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            FindText(TxtSearch.Text);
        }

        private void FrmInputByTree_Shown(object sender, EventArgs e)
        {
            // LoadData must run first because FindText reads LoadedCards.
            LoadData();
            FindText(TxtSearch.Text);
        }

        private void FindText(string Txt)
        {
            Tv.Nodes.Clear();
            Txt = Txt.NetText();
            // With no search text, the whole tree is built unexpanded.
            if (Txt.NoText())
            {
                LoadNodes(null, LoadedCards, false);
            }
            else
            {
                string Qr = "";
                foreach (string Wr in Txt.Split(' '))
                {
                    if (Qr.Length > 1) Qr += " AND ";
                    // Every word must appear in the name or the view name, and single quotes are
                    // doubled. For example, "ab cd" gives two such clauses joined by AND.
                    Qr += "(mFldName LIKE '%" + Wr.Replace("'", "''") + "%' OR mFldViewName LIKE '%" + Wr.Replace("'", "''") + "%')";
                }
                if (!string.IsNullOrEmpty(ExtrCondition)) Qr += " AND (" + ExtrCondition + ")";
                TBReader mRd = LoadedCards.GetTBReader(Qr);
                // When nothing matches, the tree stays empty.
                if (mRd.Count < 1) return;

                Qr = "";
                int Lv = 0;
                int Cn = 0;
                // Only the first 25 matches are used. Lv stays 0, so each match starts its own
                // ancestor walk.
                while (mRd.Read() && Cn < 25)
                {
                    Qr = MainCondition(mRd.GetString("CardGuide"), Qr, Lv);
                    Cn++;
                }
                // The reader now holds the matches and their ancestors, so their roots are present
                // and the tree expands down to each match.
                LoadNodes(null, LoadedCards.GetTBReader(Qr), true);

            }
        }

        /// <summary>
        /// Adds the guide, looks up its parent in mFldName and recurses, with at most 10 guides per
        /// chain. For example, match C under B under A gives C OR B OR A.
        /// </summary>
        private string MainCondition(string Gd, string Qr, int Lv)
        {
            Lv++;
            if (!Qr.NoText()) Qr += " OR ";
            Qr += "(CardGuide=CONVERT(uniqueidentifier,'" + Gd + "'))";
            Gd = LoadedCards.GetDataString("(CardGuide=CONVERT(uniqueidentifier,'" + Gd + "'))", "mFldName");
            if (Lv < 10 && !Gd.NoText()) Qr = MainCondition(Gd, Qr, Lv);
            return Qr;
        }

        private void LoadData()
        {
            if (LoadedCards == null)
            {
                string mTmp = "";
                if (CardViewField.Contains(",")) mTmp += ",mFldGrCode,mFldRalaNo";
                // ImageIndex is 1 when the row's mFldName equals some CardGuide, meaning the row
                // has a parent, and 0 otherwise. View fields "Code,Name" become Code+' - '+Name
                // for display and Code+' '+Name for search.
                string Qr = "SELECT CONVERT(nvarchar(50),T.CardGuide) AS " + CardGuideField + ",T." + CardMainField + " AS mFldName" + mTmp + "," + CardViewField.Replace(",", "+' - '+") + " AS mFldViewName," + CardViewField.Replace(",", "+' '+") + " AS mFldSearchName,CONVERT(int,CASE WHEN P.CardGuide IS NULL THEN 0 ELSE 1 END) AS ImageIndex FROM " + CardSource + " AS T LEFT JOIN (SELECT CardGuide FROM " + CardSource + ") AS P ON T." + CardMainField + "=P." + CardGuideField + " ";
                if (!string.IsNullOrEmpty(ExtrCondition)) Qr += " WHERE " + ExtrCondition;
                Qr += " ORDER BY " + CardOrder;
                // Depends on LoadOptions having set CardSource and CardOrder.
                LoadedCards = Qr.GetTBReader(DataAccessingType.ClosedReader);
            }
        }

        private void LoadNodes(TreeNode Nd, TBReader MRd, bool ExpandND)
        {
            if (MRd == null) return;
            // At the top level this takes the parentless rows; below that, the rows whose parent
            // is this node's guide.
            TBReader Rd = MRd.GetTBReader((Nd == null) ? "ImageIndex=0" : "mFldName=CONVERT(uniqueidentifier,'" + Nd.Name + "')");
            if (Rd == null) return;
            while (Rd.Read())
            {
                // Each node's key is its CardGuide, which the child lookup and GetValues both
                // read. Subtrees are built depth first.
                if (Nd == null)
                    LoadNodes(Tv.Nodes.Add(Rd.GetString("CardGuide"), Rd.GetString("mFldViewName"), 0, 0), MRd, ExpandND);
                else
                    LoadNodes(Nd.Nodes.Add(Rd.GetString("CardGuide"), Rd.GetString("mFldViewName"), 0, 0), MRd, ExpandND);
            }
            // Expands a node only after its children have been added, and only for search results.
            if ((Nd != null) & ExpandND) Nd.Expand();
        }

        private void LoadOptions()
        {
            // Must run before LoadData, which builds its query from these fields.
            CardMainField = Ctp.GetMainField();
            CardViewField = Ctp.GetSearchInformation().Value1;
            CardSource = Ctp.DefaultTreeSearchSource();
            foreach (string Wr in Ctp.DefaultSearchOrder())
            {
                if (CardOrder.Length > 0) CardOrder += ",";
                CardOrder += Wr;
            }
        }

        public List<string> GetValues()
        {
            List<string> Vls = new List<string>();
            if (Tv.CheckBoxes)
            {
            }
            else if (Tv.SelectedNode != null)
                Vls.Add(Tv.SelectedNode.Name);
            // In single-select mode the result is the selected node's Name, its CardGuide.
            return Vls;
        }

        private bool ValueSelected
        {
            get
            {
                return (Tv.SelectedNode != null);
            }
        }

        private void Tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            BtAccept.Enabled = ValueSelected;
        }

        private void Tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            SetAccepted();
        }

        #region Windows generated values ...

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer layout. The CheckBoxes value set here is replaced by
        /// SearchThisAnyWay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Controls.ViewData.CompleteTree mTV = new Controls.ViewData.CompleteTree();
            this.Tv = mTV;
            Controls.EnterDataXtra.XtrDataText mText = new Controls.EnterDataXtra.XtrDataText();
            this.TxtSearch = mText;
            ((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
            this.SuspendLayout();
            // 
            // TV
            // 
            this.Tv.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Tv.AutoCheck = true;
            this.Tv.AutoFillData = true;
            this.Tv.CardGuide = "CardGuide";
            this.Tv.CheckBoxes = true;
            this.Tv.DefaultChecked = false;
            this.Tv.FullAutoLoad = false;
            this.Tv.GrupBy = "";
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(8, 8);
            this.Tv.MainField = "mFldName";
            this.Tv.Name = "Tv";
            this.Tv.OrderColumn = "mFldName";
            this.Tv.SaveCardField = "";
            this.Tv.SaveInTable = "";
            this.Tv.SaveMainField = "mFldName";
            this.Tv.SaveMainGroupField = "";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(400, 282);
            this.Tv.SlaveCardGuide = "";
            this.Tv.SlaveMainField = "";
            this.Tv.SlaveSaveCardField = "";
            this.Tv.SlaveSaveInTable = "";
            this.Tv.SlaveSaveMainField = "";
            this.Tv.Slavetable = "";
            this.Tv.SlaveTextField1 = "";
            this.Tv.SlaveTextField2 = "";
            this.Tv.TabIndex = 3;
            this.Tv.TableName = "";
            this.Tv.TextField1 = "mFldName";
            this.Tv.TextField2 = "mFldViewName";
            this.Tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Tv_NodeMouseDoubleClick);
            this.Tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tv_AfterSelect);
            // 
            // TxtSearch
            // 
            this.TxtSearch.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.TxtSearch.CharsList = "";
            this.TxtSearch.ClearOnNew = true;
            this.TxtSearch.Id = "SearchWord";
            this.TxtSearch.IsNeeded = false;
            this.TxtSearch.IsUnique = false;
            this.TxtSearch.LabelAreaWidthTemplate = "9";
            this.TxtSearch.LabelText = "جست&وجو:";
            this.TxtSearch.Location = new System.Drawing.Point(8, 296);
            this.TxtSearch.MaxLength = 256;
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.RelatedLabel = null;
            this.TxtSearch.ReserveWord = "";
            this.TxtSearch.SaveInField = "";
            this.TxtSearch.Size = new System.Drawing.Size(400, 21);
            this.TxtSearch.TabIndex = 4;
            this.TxtSearch.TextEditorWidth = 295;
            this.TxtSearch.ValueEquation = "";
            this.TxtSearch.Word = "جست&وجو:";
            // 
            // FrmInputByTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 363);
            this.Controls.Add(this.TxtSearch);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmInputByTree";
            this.Text = "جست&وجو:";
            this.Word = "جست&وجو:";
            this.Shown += new System.EventHandler(this.FrmInputByTree_Shown);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.TxtSearch, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
