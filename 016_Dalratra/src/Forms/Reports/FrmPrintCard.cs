/*
 * Previews, prints and exports card layouts for a source form. LoadDataSource fills the TsReport
 * combo box with the cards from vwForms whose CardType matches FrmType. Choosing a card sets
 * CurGuide and the printer's CardGuide and CardID. LoadPreview then reads that card's page
 * properties from tblCardListView_Properties, sizes the page on Prnt, and re-renders it in the
 * preview control Tv. A ShowMe or LocalPrepare call has to set myFrm, FrmType and IsOldForm before
 * ShowDialog, because the toolbar handlers, the designer launch and the permission check all read
 * that shared state.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Controls.Report.DesignCard.GridProperties;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.HTMLPrint;
using Dalratra.Forms.Tools.HTMLPrint;
using Dalratra.Properties;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.VSControls;

#endregion

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// Modal window built around one CardPrenter document (Prnt) shown in Tv. IsOldForm selects the
    /// ribbon-form path or the XtrForm path for every action that uses myFrm.
    /// </summary>
    public class FrmPrintCard : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// Sets only the source form; it does not reload the card list the way the ShowMe and
        /// LocalPrepare methods do.
        /// </summary>
        public void SetSourceForm(Form _frm)
        {
            myFrm = _frm;
        }

        #region Designer

        /// <summary>
        /// The calling form. It is cast to ObdavoRibbonForm when IsOldForm is true and to XtrForm
        /// or DataForm otherwise, and most handlers dereference it, so it must be set before the
        /// window is used.
        /// </summary>
        private System.Windows.Forms.Form myFrm;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer
            obdavoSplitContainer1;

        private Dalratra.Controls.VSControls.ObdavoToolStrip obdavoToolStrip1;
        public Dalratra.Controls.VSControls.ObdavoToolStripComboBox TsReport;
        private CardPrenter Prnt;
        public ObdavoToolStripItem BtNew;
        public ObdavoToolStripItem BTDesign;
        public ObdavoToolStripItem BtDelete;
        private ObdavoToolStripItem BtReafresh;
        private ObdavoToolStripItem BtPrint;
        private ToolStripTextBox TxCurPg;
        private ObdavoToolStripItem BtPrev;
        private ObdavoToolStripItem BtNext;
        private ToolStripDropDownButton BtSaveAll;
        private ObdavoToolStripItem BtSaveToImage;
        private ObdavoToolStripItem BtSaveToPDF;
        private ToolStripDropDownButton BtTemplatesTools;
        private ObdavoToolStripItem BtSave;
        private ObdavoToolStripItem BtImport;
        private ObdavoToolStripItem BtGetTemplate;
        private ObdavoToolStripItem BtNewPrint;
        private ObdavoToolStripItem BtFastPreview;
        private ObdavoPrintPreviewControl Tv;

        /// <summary>
        /// Builds the layout. The splitter's Panel1 is collapsed so the preview fills the window,
        /// and BtPrev/BtNext start disabled until SetCrPag sets them.
        /// </summary>
        private void InitializeComponent()
        {
            var resources =

                new System.ComponentModel.ComponentResourceManager(
                    typeof (FrmPrintCard));
            obdavoSplitContainer1 = new ObdavoSplitContainer();
            Tv = new ObdavoPrintPreviewControl();
            obdavoToolStrip1 = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            BtNew = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtDelete = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            TsReport = new Dalratra.Controls.VSControls.ObdavoToolStripComboBox();
            BTDesign = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtPrint = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtReafresh = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtPrev = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            TxCurPg = new ToolStripTextBox();
            BtNext = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtSaveAll = new ToolStripDropDownButton();
            BtSaveToImage = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtSaveToPDF = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtTemplatesTools = new ToolStripDropDownButton();
            BtSave = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtImport = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtGetTemplate = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtNewPrint = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            BtFastPreview = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            Prnt = new CardPrenter();
            ((System.ComponentModel.ISupportInitialize) (Errp)).BeginInit();
            obdavoSplitContainer1.Panel2.SuspendLayout();
            obdavoSplitContainer1.SuspendLayout();
            obdavoToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            obdavoSplitContainer1.BackColor = Color.Transparent;
            obdavoSplitContainer1.Dock = DockStyle.Fill;
            obdavoSplitContainer1.Location = new Point(0, 44);
            obdavoSplitContainer1.Name = EncodedStrings.Get(160622);
            obdavoSplitContainer1.Panel1Collapsed = true;
            obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            obdavoSplitContainer1.Panel2.Controls.Add(Tv);
            obdavoSplitContainer1.Panel2Word = "";
            obdavoSplitContainer1.Size = new Size(842, 437);
            obdavoSplitContainer1.SplitterDistance = 182;
            obdavoSplitContainer1.SplitterWidth = 5;
            obdavoSplitContainer1.TabIndex = 0;
            // 
            // Tv
            // 
            Tv.Dock = DockStyle.Fill;
            Tv.Location = new Point(0, 0);
            Tv.Name = EncodedStrings.Get(105910);
            Tv.Size = new Size(842, 437);
            Tv.TabIndex = 0;
            // 
            // obdavoToolStrip1
            // 
            obdavoToolStrip1.AutoSize = false;
            obdavoToolStrip1.BackColor = Color.Transparent;
            obdavoToolStrip1.Font = new Font(EncodedStrings.Get(104858), 9F);
            obdavoToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            obdavoToolStrip1.ImageScalingSize = new Size(40,40);
            obdavoToolStrip1.Items.AddRange(
                new ToolStripItem[]
                {
                    BtNew,
                    BtDelete,
                    TsReport,
                    BTDesign,
                    BtPrint,
                    BtReafresh,
                    BtPrev,
                    TxCurPg,
                    BtNext,
                    BtSaveAll,
                    BtTemplatesTools
                });
            obdavoToolStrip1.Location = new Point(0, 0);
            obdavoToolStrip1.Name = EncodedStrings.Get(399782);
            obdavoToolStrip1.Size = new Size(842, 44);
            obdavoToolStrip1.TabIndex = 2;
            obdavoToolStrip1.Text = EncodedStrings.Get(399782);
            // 
            // BtNew
            // 
            BtNew.AutoSize = false;
            BtNew.BackgroundImageLayout = ImageLayout.Stretch;
            BtNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtNew.Image = ((Image) (resources.GetObject(EncodedStrings.Get(579766))));
            BtNew.ImageTransparentColor = Color.Magenta;
            BtNew.Name = EncodedStrings.Get(295440);
            BtNew.Size = new Size(43, 41);
            BtNew.Text = EncodedStrings.Get(32746);
            BtNew.Word = EncodedStrings.Get(32746);
            BtNew.Click += BtNew_Click;
            // 
            // BtDelete
            // 
            BtDelete.AutoSize = false;
            BtDelete.BackgroundImageLayout = ImageLayout.Stretch;
            BtDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtDelete.Image = ((Image) (Dalratra.Properties.Resources.BtDelete));
            BtDelete.ImageTransparentColor = Color.Magenta;
            BtDelete.Name = EncodedStrings.Get(94692);
            BtDelete.Size = new Size(43, 41);
            BtDelete.Text = EncodedStrings.Get(107032);
            BtDelete.Word = EncodedStrings.Get(107032);
            BtDelete.Click += BtDelete_Click;
            // 
            // TsReport
            // 
            TsReport.AutoSize = false;
            TsReport.DataStatement = "";
            TsReport.AutoToolTip = true;
            TsReport.DisplayMember = EncodedStrings.Get(106910);
            TsReport.DropDownStyle = ComboBoxStyle.DropDownList;
            TsReport.DropDownWidth = 300;
            TsReport.Name = EncodedStrings.Get(579792);
            TsReport.Size = new Size(250, 23);
            TsReport.ValueMember = EncodedStrings.Get(1246);
            TsReport.SelectedIndexChanged += TsReport_SelectedIndexChanged;
            // 
            // BTDesign
            // 
            BTDesign.AutoSize = false;
            BTDesign.BackgroundImageLayout = ImageLayout.Stretch;
            BTDesign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BTDesign.Image = ((Image) (resources.GetObject(EncodedStrings.Get(579812))));
            BTDesign.ImageTransparentColor = Color.Magenta;
            BTDesign.Name = EncodedStrings.Get(579844);
            BTDesign.Size = new Size(43, 41);
            BTDesign.Text = EncodedStrings.Get(5220);
            BTDesign.Word = EncodedStrings.Get(5220);
            BTDesign.Click += BTDesign_Click;
            // 
            // BtPrint
            // 
            BtPrint.AutoSize = false;
            BtPrint.BackgroundImageLayout = ImageLayout.Stretch;
            BtPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtPrint.Image = ((Image) (resources.GetObject(EncodedStrings.Get(579864))));
            BtPrint.ImageScaling = ToolStripItemImageScaling.None;
            BtPrint.ImageTransparentColor = Color.Magenta;
            BtPrint.Name = EncodedStrings.Get(135970);
            BtPrint.Size = new Size(43, 41);
            BtPrint.Text = EncodedStrings.Get(236962);
            BtPrint.Word = EncodedStrings.Get(236962);
            BtPrint.Click += BtPrint_Click;
            // 
            // BtReafresh
            // 
            BtReafresh.AutoSize = false;
            BtReafresh.BackgroundImageLayout = ImageLayout.Stretch;
            BtReafresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtReafresh.Image = ((Image) (resources.GetObject(EncodedStrings.Get(239854))));
            BtReafresh.ImageScaling = ToolStripItemImageScaling.None;
            BtReafresh.ImageTransparentColor = Color.Magenta;
            BtReafresh.Name = EncodedStrings.Get(239890);
            BtReafresh.Size = new Size(43, 41);
            BtReafresh.Text = EncodedStrings.Get(44638);
            BtReafresh.Word = EncodedStrings.Get(44638);
            BtReafresh.Click += BtReafresh_Click;
            // 
            // BtPrev
            // 
            BtPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtPrev.Enabled = false;
            BtPrev.Image = ((Image) (resources.GetObject(EncodedStrings.Get(579894))));
            BtPrev.ImageTransparentColor = Color.Magenta;
            BtPrev.Name = EncodedStrings.Get(45568);
            BtPrev.RightToLeftAutoMirrorImage = true;
            BtPrev.Size = new Size(52, 44);
            BtPrev.Text = EncodedStrings.Get(29638);
            BtPrev.Word = EncodedStrings.Get(29638);
            BtPrev.Click += BtPrev_Click;
            // 
            // TxCurPg
            // 
            TxCurPg.Font = new Font(EncodedStrings.Get(104858), 11F);
            TxCurPg.Name = EncodedStrings.Get(579922);
            TxCurPg.ReadOnly = true;
            TxCurPg.Size = new Size(60, 44);
            TxCurPg.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // BtNext
            // 
            BtNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtNext.Enabled = false;
            BtNext.Image = ((Image) (resources.GetObject(EncodedStrings.Get(579940))));
            BtNext.ImageTransparentColor = Color.Magenta;
            BtNext.Name = EncodedStrings.Get(579968);
            BtNext.RightToLeftAutoMirrorImage = true;
            BtNext.Size = new Size(52, 44);
            BtNext.Text = EncodedStrings.Get(155708);
            BtNext.Word = EncodedStrings.Get(155708);
            BtNext.Click += BtNext_Click;
            // 
            // BtSaveAll
            // 
            BtSaveAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtSaveAll.DropDownItems.AddRange(new ToolStripItem[] {BtSaveToImage, BtSaveToPDF});
            BtSaveAll.Image = ((Image) (Dalratra.Properties.Resources.Pic100));
            BtSaveAll.ImageTransparentColor = Color.Magenta;
            BtSaveAll.Name = EncodedStrings.Get(579984);
            BtSaveAll.Size = new Size(53, 41);
            // 
            // BtSaveToImage
            // 
            BtSaveToImage.Image = ((Image) (Dalratra.Properties.Resources.Pic016));
            BtSaveToImage.Name = EncodedStrings.Get(580006);
            BtSaveToImage.Size = new Size(131, 46);
            BtSaveToImage.Text = EncodedStrings.Get(24094);
            BtSaveToImage.Word = EncodedStrings.Get(24094);
            BtSaveToImage.Click += BtSaveToImage_Click;
            // 
            // BtSaveToPDF
            // 
            BtSaveToPDF.Image = ((Image) (Dalratra.Properties.Resources.Pic054));
            BtSaveToPDF.Name = EncodedStrings.Get(580036);
            BtSaveToPDF.Size = new Size(131, 46);
            BtSaveToPDF.Text = EncodedStrings.Get(295880);
            BtSaveToPDF.Word = EncodedStrings.Get(295880);
            BtSaveToPDF.Click += BtSaveToPDF_Click;
            // 
            // BtTemplatesTools
            // 
            BtTemplatesTools.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BtTemplatesTools.DropDownItems.AddRange(new ToolStripItem[] {BtSave, BtImport, BtGetTemplate, BtNewPrint, BtFastPreview});
            BtTemplatesTools.Image = ((Image) (Dalratra.Properties.Resources.Pic029));
            BtTemplatesTools.ImageTransparentColor = Color.Magenta;
            BtTemplatesTools.Name = EncodedStrings.Get(580062);
            BtTemplatesTools.Size = new Size(53, 41);
            // 
            // BtSave
            // 
            BtSave.Image = ((Image) (resources.GetObject(EncodedStrings.Get(580098))));
            BtSave.ImageTransparentColor = Color.Magenta;
            BtSave.Name = EncodedStrings.Get(94766);
            BtSave.Size = new Size(186, 46);
            BtSave.Text = EncodedStrings.Get(580126);
            BtSave.Word = EncodedStrings.Get(580126);
            BtSave.Click += BtSave_Click;
            // 
            // BtImport
            // 
            BtImport.Image = ((Image) (resources.GetObject(EncodedStrings.Get(580158))));
            BtImport.ImageTransparentColor = Color.Magenta;
            BtImport.Name = EncodedStrings.Get(295060);
            BtImport.Size = new Size(186, 46);
            BtImport.Text = EncodedStrings.Get(580190);
            BtImport.Word = EncodedStrings.Get(580190);
            BtImport.Click += BtImport_Click;
            // 
            // BtGetTemplate
            // 
            BtGetTemplate.BackgroundImageLayout = ImageLayout.Stretch;
            BtGetTemplate.Image = ((Image) (Dalratra.Properties.Resources.Pic048));
            BtGetTemplate.ImageTransparentColor = Color.Magenta;
            BtGetTemplate.Name = EncodedStrings.Get(580226);
            BtGetTemplate.Size = new Size(186, 46);
            BtGetTemplate.Text = EncodedStrings.Get(296890);
            BtGetTemplate.Word = EncodedStrings.Get(296890);
            BtGetTemplate.Click += BtGetTemplate_Click;
            // 
            // BtNewPrint
            // 
            BtNewPrint.Image = ((Image) (resources.GetObject(EncodedStrings.Get(580256))));
            BtNewPrint.ImageTransparentColor = Color.Magenta;
            BtNewPrint.Name = EncodedStrings.Get(580292);
            BtNewPrint.Size = new Size(186, 46);
            BtNewPrint.Text = EncodedStrings.Get(580316);
            BtNewPrint.Word = EncodedStrings.Get(580316);
            BtNewPrint.Click += BtNewPrint_Click;
            // 
            // BtFastPreview
            // 
            BtFastPreview.Image = ((Image) (Dalratra.Properties.Resources.Preview));
            BtFastPreview.Name = EncodedStrings.Get(580344);
            BtFastPreview.Size = new Size(186, 46);
            BtFastPreview.Text = EncodedStrings.Get(580374);
            BtFastPreview.Word = EncodedStrings.Get(580374);
            BtFastPreview.Click += BtFastPreview_Click;
            // 
            // Prnt
            // 
            Prnt.ColsCount = 1;
            Prnt.ReportLanguage = -1;
            Prnt.RowsCount = 1;
            // 
            // FrmPrintCard
            // 
            ClientSize = new Size(842, 481);
            Controls.Add(obdavoSplitContainer1);
            Controls.Add(obdavoToolStrip1);
            Font = new Font(EncodedStrings.Get(106784), 8.5F);
            Name = EncodedStrings.Get(580404);
            Text = EncodedStrings.Get(236962);
            Word = EncodedStrings.Get(236962);
            Load += FrmPrintCard_Load;
            FormLoaded += FrmPrintCard_FormLoaded;
            ((System.ComponentModel.ISupportInitialize) (Errp)).EndInit();
            obdavoSplitContainer1.Panel2.ResumeLayout(false);
            obdavoSplitContainer1.ResumeLayout(false);
            obdavoToolStrip1.ResumeLayout(false);
            obdavoToolStrip1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing unless the list has a selected card. The export is keyed by the selected
        /// value, and myFrm must be an XtrForm.
        /// </summary>
        private void BtSaveToPDF_Click(object sender, EventArgs e)
        {
            if (TsReport.Items.Count < 1 ||
                TsReport.SelectedIndex < 0)
                return;
            FastExport.ExportCardFoFile(SpFun.CString(TsReport.SelectedValue), (Dalratra.Controls.Forms.XtrForm) myFrm, "");
        }


        /// <summary>
        /// Reloads the list after the import window returns so that newly fetched templates appear
        /// in TsReport.
        /// </summary>
        private void BtGetTemplate_Click(object sender, EventArgs e)
        {
            new ImportDesignFromWeb().ShowMe(FrmTypeID, myFrm.Name);
            LoadDataSource();
        }

        #endregion Designer

        #region Globals

        /// <summary>
        /// Matched against the CardType column of vwForms to choose which cards are listed.
        /// </summary>
        public string FrmType = "";
        /// <summary>
        /// The ribbon ShowMe overload sets this true and the XtrForm paths set it false. It decides
        /// which designer entry point, cast and permission check apply.
        /// </summary>
        public bool IsOldForm = true;

        #endregion Globals

        #region Constructor

        /// <summary>
        /// Custom paper and zero margins are only starting defaults; LoadPreview later replaces the
        /// paper size with the card's stored values.
        /// </summary>
        public FrmPrintCard()
        {
            InitializeComponent();
            ObdavoPaperSize p = new ObdavoPaperSize();
            p.Kind = PaperKind.Custom;
            Prnt.DefaultPageSettings.PaperSize = p;
            Prnt.DefaultPageSettings.Margins.Bottom = 0;
            Prnt.DefaultPageSettings.Margins.Left = 0;
            Prnt.DefaultPageSettings.Margins.Right = 0;
            Prnt.DefaultPageSettings.Margins.Top = 0;
            // After a print pass ends, the view goes back to the first page.
            Prnt.EndPrint +=Prnt_EndPrint;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Zero-based page shown in Tv. Setting it goes through SetCrPag, so the Prev/Next handlers
        /// depend on its range handling and button updates.
        /// </summary>
        private int CurrentPage
        {
            get { return Tv.StartPage; }
            set { SetCrPag(value); }
        }

        #endregion Properties

        #region Methods.Event

        /// <summary>
        /// Moves the preview and updates navigation. For example, with PagesCount 3 and Pg 1,
        /// StartPage becomes 1, both buttons are enabled and the box shows "2".
        /// </summary>
        private void SetCrPag(int Pg)
        {
            // Pg == 0 is accepted even when PagesCount is 0, so an empty document still shows page
            // 0.
            if (Pg < Prnt.PagesCount && Pg > -1)
                Tv.StartPage = Pg;
            else if (Pg == 0)
                Tv.StartPage = Pg;
            else
                CurrentPage = 0;
            if (Pg > 0)
                BtPrev.Enabled = true;
            else
                BtPrev.Enabled = false;
            if (Pg < Prnt.PagesCount - 1)
                BtNext.Enabled = true;
            else
                BtNext.Enabled = false;
            // The page box is one-based and is formatted with invariant culture.
            TxCurPg.Text = (Pg + 1).ToString(CultureInfo.InvariantCulture);
        }



        private void Prnt_EndPrint(Object sender, PrintEventArgs e)
        {
            CurrentPage = 0;
        }

        private void ReafreshView()
        {
        }

        #endregion Methods.Event

        #region MethodsShow

        /// <summary>
        /// Uses the ribbon path with no grid source, so only the stored card layouts are previewed.
        /// </summary>
        public void ShowMe(Dalratra.Controls.Forms.ObdavoRibbonForm Frm, string FrmTp)
        {
            IsOldForm = true;
            ShowMe(Frm, FrmTp, null);
        }

        private bool _rt = false;

        /// <summary>
        /// Returns _rt, which is true only if BtPrint_Click finished a print while the dialog was
        /// open.
        /// </summary>
        public bool ShowMe(string FrmTp, Dalratra.Controls.Forms.XtrForm Frm, iGrid RPSource)
        {
            PrepareMe();
            IsOldForm = false;
            LocalPrepareXtrForm(Frm, FrmTp);
            // Rows from the grid become the report source. Print and refresh are enabled only when
            // at least one row was loaded.
            if (RPSource != null)
            {
                Prnt.LoadFromGrid(RPSource);
                LoadPreview();
                if (Prnt.MyReportSource.Rows.Count > 0)
                {
                    BtPrint.Enabled = true;
                    BtReafresh.Enabled = true;
                }
            }
            if (TsReport.Items.Count > 0)
                TsReport.SelectedIndex = DataEntryMethods.TempID < TsReport.Items.Count ? DataEntryMethods.TempID : 0;
            ShowDialog(Frm);
            return _rt;
        }

        /// <summary>
        /// Ribbon path. Unlike the XtrForm overload, it reports no print result and leaves
        /// IsOldForm as it is.
        /// </summary>
        public void ShowMe(Dalratra.Controls.Forms.ObdavoRibbonForm Frm, string FrmTp, iGrid RPSource)
        {

            LocalPrepare(Frm, FrmTp);
            if (RPSource != null)
            {
                Prnt.LoadFromGrid(RPSource);
                LoadPreview();
                if (Prnt.MyReportSource.Rows.Count > 0)
                {
                    BtPrint.Enabled = true;
                    BtReafresh.Enabled = true;
                }
            }
            ShowDialog(Frm);
        }

        /// <summary>
        /// IsOldForm, myFrm and FrmType are set before LoadDataSource. The query needs FrmType, and
        /// the selection it makes can reach CheckPremissions, which casts myFrm.
        /// </summary>
        public void LocalPrepareXtrForm(Dalratra.Controls.Forms.XtrForm Frm, string FrmTp)
        {
            IsOldForm = false;
            Voids.PrepareForLanguage(this);
            myFrm = Frm;
            FrmType = FrmTp;
            LoadDataSource();
            Prnt.MyForm = Frm;
            Prnt.IsOldForm = IsOldForm;
        }

        public void LocalPrepare(Dalratra.Controls.Forms.ObdavoRibbonForm Frm, string FrmTp)
        {
            Voids.PrepareForLanguage(this);
            // A null Frm keeps any form set earlier, for example through SetSourceForm.
            if (Frm != null) myFrm = Frm;
            FrmType = FrmTp;
            LoadDataSource();
            Prnt.MyForm = Frm;
            Prnt.IsOldForm = IsOldForm;
        }

        #endregion MethodsShow

        #region Methods.onClick

        /// <summary>
        /// Remembers the selected index, runs the designer for the selected card, then reloads and
        /// reselects so the edited card stays current.
        /// </summary>
        private void BTDesign_Click(object sender, EventArgs e)
        {
            int i = TsReport.SelectedIndex;
            var fr = new Dalratra.Controls.Report.DesignCard.FrmCardDesign();
            if (IsOldForm)
                fr.ShowMe(
                    (Dalratra.Controls.Forms.ObdavoRibbonForm) myFrm, this,
                    TsReport.SelectedValue.ToString(),
                    TsReport.SelectedItem.ToString());
            else
                fr.ShowMeForXtr(
                    (Dalratra.Controls.Forms.XtrForm) myFrm, this,
                    TsReport.SelectedValue.ToString(),
                    TsReport.SelectedItem.ToString());
            LoadDataSource();
            TsReport.SelectedIndex = i;
        }

        /// <summary>
        /// Copy of DataEntryMethods.TempID, taken when the list is reloaded.
        /// </summary>
        private int TmpID;
        /// <summary>
        /// Guid of the card being previewed. It is empty until the first selection or a LoadFrom
        /// call, and LoadPreview, BtSave and the selection handler all read it.
        /// </summary>
        private string CurGuide = "";
        public string CardTypaName = "";

        /// <summary>
        /// Converts with invariant culture and doubles single quotes so the value can sit inside a
        /// quoted SQL literal; for example, O'Neil becomes O''Neil. Null gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''");
        }

        /// <summary>
        /// Setting SelectedIndex raises TsReport_SelectedIndexChanged, which loads the preview. If
        /// FrmType has no cards, the card actions are disabled and the preview is cleared.
        /// </summary>
        private void LoadDataSource()
        {
            string Q = "Select CardID,CardName,CardType from vwForms where CardType='" + SqlText(FrmType) + "'";
            TsReport.CurID = CurGuide;         
            TsReport.FillData(Q);
            if (TsReport.Items.Count > 0)
            {
                TmpID = DataEntryMethods.TempID;
                if (TmpID < TsReport.Items.Count)
                    TsReport.SelectedIndex = TmpID;
                else
                    TsReport.SelectedIndex = 0;
            }
            else
            {
                BTDesign.Enabled = false;
                Tv.Document = null;
                BtDelete.Enabled = false;
                BtReafresh.Enabled = false;
                BtPrint.Enabled = false;
            }
        }

        /// <summary>
        /// The default name is the source form's text plus "-" and the next number, so with two
        /// cards it ends in "-3". After the reload, the last item is selected as the new card.
        /// </summary>
        private void BtNew_Click(object sender, EventArgs e)
        {
            var fr = new Dalratra.Controls.Report.DesignCard.FrmCardDesign();
            if (IsOldForm)
                fr.ShowMe((Dalratra.Controls.Forms.ObdavoRibbonForm) myFrm, this, "", myFrm.Text + "-" + (TsReport.Items.Count + 1));
            else
                fr.ShowMeForXtr((Dalratra.Controls.Forms.XtrForm) myFrm, this, "", myFrm.Text + "-" + (TsReport.Items.Count + 1));

            LoadDataSource();
            TsReport.SelectedIndex = TsReport.Items.Count - 1;
        }

        /// <summary>
        /// Only after the confirmation prompt, the card row with the selected guid is deleted and
        /// the list is reloaded.
        /// </summary>
        private void BtDelete_Click(object sender, EventArgs e)
        {
            if (SpFun.BooleanMessege("هل أنت متأكد من حذف العنصر الحالي؟"))
            {
                DataFunctions.ExcuteThis("delete from tblCardListView where CardGuide='" +
                                         SqlText(TsReport.SelectedValue.ToString()) + "'");
                LoadDataSource();
            }
        }

        private void BtReafresh_Click(object sender, EventArgs e)
        {
            if (TsReport.SelectedIndex > -1)
            {
                // Clears image-save mode so this render is an ordinary preview.
                _CardPrintType = 0;
                LoadPreview();
            }
        }

        #endregion Methods.onClick

        #region Methods

        /// <summary>
        /// Sets the card without reloading the list. Guids shorter than 2 characters stop before
        /// the CardID lookup and before Tv gets the document.
        /// </summary>
        public void LoadFrom(string RpID)
        {
            Prnt.CardGuide = RpID;
            CurGuide = RpID;
            if (CurGuide.Length < 2)
                return;

            Prnt.CardID = (int) SpFun.GetNumber("Select CardID from tblCardListView where CardGuide='" +
                                                SqlText(Prnt.CardGuide) + "'");
            Tv.Document = Prnt;
        }

        /// <summary>
        /// Admins keep the current button state. For other users, each button is enabled when the
        /// card's group level w is at most the form's access level for that action; for example, w
        /// 2 and ModelPrint 3 enable printing. New depends only on ModelInsert being above zero.
        /// </summary>
        private void CheckPremissions(DataForm GFrm)
        {
            if (!Statics.IsAdminGroup)
            {
                int w =
                    (int)
                    EnCoding.Val(
                        SpFun.GetObject(
                            "Select Top 1 GroupType from tblCardListView_Premissions where CardType='" + Prnt.CardID +
                            EncodedStrings.Get(580688)));
                BtPrint.Enabled = w <= GFrm.AccessLevel.ModelPrint;
                BtDelete.Enabled = w <= GFrm.AccessLevel.ModelDelete;
                BTDesign.Enabled = w <= GFrm.AccessLevel.ModelUpdate;
                BtNew.Enabled = GFrm.AccessLevel.ModelInsert > 0;
            }
        }


        private void TsReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection ends a pending image save.
            _CardPrintType = 0;
            if (TsReport.SelectedIndex <=
                -1)
                return;
            // On the first pick, or once the form has loaded, the combo box value becomes the
            // current card and its CardID is looked up.
            if (SpFun.NoText(CurGuide) || LocalFormLoaded)
            {
                Prnt.CardGuide =
                    TsReport.SelectedValue.ToString();
                CurGuide = TsReport.SelectedValue.ToString();
                Prnt.CardID = (int) SpFun.GetNumber(
                                        "Select CardID from tblCardListView where CardGuide='" +
                                        SqlText(Prnt.CardGuide) + "'");
            }
            else if (CurGuide.Length > 5)
            {
                for (int i = 0; i < TsReport.Items.Count; i++)
                {
                    if (SpFun.CString(TsReport.DataSource.Rows[i][TsReport.ValueMember]) == CurGuide)
                        TsReport.SelectedIndex = i;
                }
            }
            // Only the XtrForm path checks permissions, because the check casts myFrm to DataForm.
            if(!IsOldForm)
                CheckPremissions((DataForm)myFrm);
            LoadPreview();
        }

        /// <summary>
        /// Page defaults are 850 by 1100 in PaperSize's hundredths of an inch. Each stored property
        /// is read by changing the DataView filter, and guids shorter than 5 characters leave the
        /// preview unchanged.
        /// </summary>
        private void LoadPreview()
        {
            int Width = 850;
            int Height = 1100;
            if (CurGuide.Length == 0)
                CurGuide = SpFun.CString(TsReport.SelectedValue);
            if (CurGuide.Length < 5)
                return;
            DataTable dt =
                SpFun.GetTable("Select CardGuide,PropertyKey,PropertyValue from tblCardListView_Properties where CardGuide='" +
                               SqlText(CurGuide) + "'");

            DataView dv = new DataView(dt);

            dv.RowFilter = "PropertyKey='Param_Landscape'";
            if (dv.ToTable().Rows.Count > 0)
                Prnt.DefaultPageSettings.Landscape = EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]) > 0;

            dv.RowFilter = "PropertyKey='Param_Width'";
            if (dv.ToTable().Rows.Count > 0)
                Width = (int) EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
            string l = "العهد الفادم";
            dv.RowFilter = "PropertyKey='Param_Size'";
            if (dv.ToTable().Rows.Count > 0)
                l = dv.ToTable().Rows[0]["PropertyValue"].ToString();
            // Height is read only when SpFun.IsStaticSize rejects the size name; otherwise the
            // 1100 default stays.
            if (!SpFun.IsStaticSize(l))
            {
                dv.RowFilter = "PropertyKey='Param_Height'";
                if (dv.ToTable().Rows.Count > 0)
                    Height = (int) EnCoding.Val(dv.ToTable().Rows[0]["PropertyValue"]);
            }
            // Landscape swaps the dimensions: width 850 and height 1100 give PaperSize(l, 1100,
            // 850).
            if (Prnt.DefaultPageSettings.Landscape)
            {
                Prnt.DefaultPageSettings.PaperSize = new PaperSize(l, Height, Width);
            }
            else
                Prnt.DefaultPageSettings.PaperSize = new PaperSize(l, Width, Height);
            // The printer changes only when the card stores one.
            dv.RowFilter = "PropertyKey='Param_Printer'";
            if (dv.ToTable().Rows.Count > 0)
                Prnt.PrinterSettings.PrinterName = SpFun.CString(dv.ToTable().Rows[0]["PropertyValue"]);
            // The document is attached once; later calls only invalidate so the preview re-renders
            // with the new settings.
            if (Tv.Document == null)
                Tv.Document = Prnt;
            InvalidatePrint();
        }

        /// <summary>
        /// Exceptions from re-rendering are swallowed so they do not leave the calling handler.
        /// </summary>
        private void InvalidatePrint()
        {
            try
            {
                Tv.InvalidatePreview();
            }
            catch
            {
            }
        }


        /// <summary>
        /// رصد الحركات في داخل النظام
        /// </summary>
        private void BtPrint_Click(object sender, EventArgs e)
        {
            // For a DataForm, event type 4 is recorded against its current guid and table before
            // the rule check. CardTypeName is used as the label, or the form name when it is
            // empty.
            if(myFrm is DataForm)
            {
                string showna = ((DataForm) myFrm).CardTypeName;
                if (showna.Length == 0) showna = myFrm.Name;
                DatabaseVoids.AddEventToData(((DataForm) myFrm).CurrentGuide, 4, ((DataForm)myFrm).MyTable,
                                             showna);
            }
            // Printing stops here when DatabaseValues.AllowByConttryRules refuses RecordPrint.
            if (!DatabaseValues.AllowByConttryRules(myFrm, FormCommand.RecordPrint, true))
                return;
            Prnt.PrinterSettings.PrinterName = DatabaseProperties.GetPrinterNameForType(SpFun.CString(TsReport.SelectedValue));
            Prnt.PrinterSettings.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0,0,0,0);
          // The -25 offset is used for the real print and set back to 0 before the preview is
          // rebuilt.
          Prnt.OverOnLeft = -25;
            if (!Prnt.PrintWithDialog())
                return;
            Prnt.OverOnLeft = 0;
            LoadPreview();
            // This result is what the XtrForm ShowMe overload returns.
            _rt = true;
        }

        /// <summary>
        /// Prints the card with guid TpKy with no dialog. LoadPreview runs first so the stored
        /// paper and printer settings apply. Any failure is shown with its message and gives false.
        /// </summary>
        public bool QueckPrint(string TpKy)
        {
            try
            {
              
                Prnt.CardGuide = TpKy;
                Prnt.PrinterSettings.PrinterName = DatabaseProperties.GetPrinterNameForType(TpKy);
                CurGuide = TpKy;
                Prnt.CardID = (int)SpFun.GetNumber("Select CardID from tblCardListView where CardGuide='" +
                                        SqlText(Prnt.CardGuide) + "'");
                LoadPreview();
                Prnt.OverOnLeft = -25;
                Prnt.Print();
                Prnt.OverOnLeft = 0;
                return true;
            }
            catch (Exception ex)
            {
                SpFun.MsgBox(Translator.Term("لم تنجح عملية الطباعة السريعة") + Environment.NewLine +
                             ex.Message);
                return false;
            }
        }

        private void BtPrev_Click(object sender, EventArgs e)
        {
            // Decrementing below 0 is handled by SetCrPag.
            CurrentPage--;
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            // Going past the last page is handled by SetCrPag.
            CurrentPage++;
        }

        /// <summary>
        /// The type key is the related form's name when myFrm is an XtrForm with a RelatedForm, and
        /// CardTp otherwise. The list is reloaded even when the dialog is cancelled.
        /// </summary>
        private void ImportFromFile()
        {
            var op = new OpenFileDialog();

            Voids.PrepareFileDialog(op, "Xml Files", "*.Xml");
            if (op.ShowDialog() == DialogResult.OK)
            {
                if (myFrm is Dalratra.Controls.Forms.XtrForm && ((Dalratra.Controls.Forms.XtrForm) myFrm).RelatedForm != null)
                    ReportsTools.ImportFromFile(op.FileName, FrmTypeID,
                                                ((Dalratra.Controls.Forms.XtrForm) myFrm).RelatedForm.Name);
                else
                    ReportsTools.ImportFromFile(op.FileName, FrmTypeID, CardTp);
            }
            LoadDataSource();
        }

        /// <summary>
        /// Old forms: no form gives FrmTypeID, a FormDataEntry gives its MyType, a ListPreview
        /// gives FrmTypeID, and any other form gives null. New forms always give myFrm.Name.
        /// </summary>
        private string CardTp
        {
            get
            {
                if (IsOldForm)
                {
                    if (myFrm == null)
                        return FrmTypeID;
                    if (myFrm is FormDataEntry)
                        return
                            ((FormDataEntry) myFrm).
                                MyType;
                    if (myFrm is ListPreview)
                        return FrmTypeID;
                    return null;
                }
                return myFrm.Name;
            }
        }

        /// <summary>
        /// When frmTpGd is shorter than 2 characters, the source form's class name is stored in it
        /// and returned from then on.
        /// </summary>
        public string FrmTypeID
        {
            get
            {
                if (frmTpGd.Length < 2)
                    frmTpGd = myFrm.GetType().Name;
                return frmTpGd;
            }
            set { frmTpGd = value; }
        }

        public string frmTpGd = "";

        private void BtSave_Click(object sender, EventArgs e)
        {
            // The combo value is used, falling back to CurGuide when nothing is selected. Only
            // guids longer than 5 characters are exported.
            string d = SpFun.NoText(TsReport.SelectedValue) ? CurGuide : TsReport.SelectedValue.ToString();
            if (d.Length > 5)
            {
                var save = new SaveFileDialog();
                Voids.PrepareFileDialog(save, "Xml Files", "*.Xml");
                if (save.ShowDialog() == DialogResult.OK)
                    ReportsTools.ExportToFile(save.FileName, d, FrmTypeID);
            }
        }

        private void BtImport_Click(object sender, EventArgs e)
        {
            ImportFromFile();
        }

        #endregion Methods

        /// <summary>
        /// LocalFormLoaded makes later selection changes take the combo box value instead of
        /// keeping a preset guid.
        /// </summary>
        private void FrmPrintCard_Load(object sender, EventArgs e)
        {
            Prnt.PagePrinted += Prnt_PagePrinted;
            LocalFormLoaded = true;
        }

        private void BtNewPrint_Click(object sender, EventArgs e)
        {
            // Opens the HTML preview with the same report rows as Prnt, casting myFrm to XtrForm.
            new FrmHTMLPrintPreview(myFrm).ShowMe((Dalratra.Controls.Forms.XtrForm)myFrm,FrmType, Prnt.MyReportSource);
        }

        private bool LocalFormLoaded = false;
        /// <summary>
        /// 0 means an ordinary preview and 1 means image-save mode set by BtSaveToImage. Refresh
        /// and selection changes reset it to 0.
        /// </summary>
        private int _CardPrintType = 0;
        private string _SaveToFile = "";
        private string _SaveToFolder = "";
        private string _SaveFileExt = "";

        /// <summary>
        /// Cancelling the location prompt leaves the mode unchanged. Otherwise, mode 1 is set and
        /// the preview is re-rendered so Prnt_PagePrinted sees the save mode. Exceptions are
        /// swallowed.
        /// </summary>
        private void BtSaveToImage_Click(object sender, EventArgs e)
        {
            if (TsReport.SelectedIndex < 0)
                return;
            try
            {

                _SaveToFile = SpFun.GetSaveImageLocation();
                if (SpFun.NoText(_SaveToFile))
                    return;
                _SaveToFolder = "";
                _CardPrintType = 1;
                LoadPreview();
            }
            catch
            {
            }
        }

        private void FrmPrintCard_FormLoaded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only in save mode and from the second page onward. If the chosen file does not
        /// exist, save mode ends; otherwise the file's extension is kept when the folder or
        /// extension is still empty.
        /// </summary>
        private void Prnt_PagePrinted(object sender, PrintPageEventArgs e)
        {
            if (_CardPrintType < 1)
                return;
            if (Prnt.CurrentPage > 1)
            {
                if (!File.Exists(_SaveToFile))
                {
                    _CardPrintType = 0;
                    return;
                }
                if (SpFun.NoText(_SaveToFolder) || SpFun.NoText(_SaveFileExt))
                {
                    FileInfo fi = new FileInfo(_SaveToFile);
                    _SaveFileExt = fi.Extension;
                }
            }
        }
        /// <summary>
        /// Opens the fast preview loaded with the same report rows as Prnt.
        /// </summary>
        private void BtFastPreview_Click(object sender, EventArgs e)
        {
            var pfr=new FrmFastPreview(myFrm);
            pfr.LoadSourceFromGrid(Prnt.MyReportSource);
            pfr.ShowPreview();
        }
    }
}
