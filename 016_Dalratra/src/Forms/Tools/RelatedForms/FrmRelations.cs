/*
 * Shows, in a grid, the records in other tables that refer to a given card, and lets the user open
 * any one of them. ShowMe(DataForm, string) records the calling form's table and card ID. Before
 * loading, FrmRelations_FormWillBeLoad builds the columns and groups the grid by the group-caption
 * column. FrmRelations_FormLoaded then fills the grid through LoadDetails, which runs one query
 * per relation and tags each row with a card type. The current row's tag and key decide whether
 * BtOpen is enabled, and BtOpen_Click passes them to DatabaseVoids.RunCommand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Forms.InheritsXtra;
using XtrGrid = Dalratra.Controls.XtraControls.XtrGrid;
using XtrRibbon = Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmRelations : XtrForm
    {
        /// <summary>
        /// Type name of the form passed to ShowMe(DataForm, string).
        /// </summary>
        private string Tp = string.Empty;
        /// <summary>
        /// Card identifier placed inside the From clause of every relation query, so it must be set
        /// before LoadDetails runs.
        /// </summary>
        private string CrdID = string.Empty;
        private string DtFrmt = string.Empty;

        //Register Table
        private int TBL = 1;

        #region Init

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid with one row per related record; each row's Tag holds an ICardType and its Key
        /// holds the record's DataCode.
        /// </summary>
        private XtrGrid.xGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private XtrRibbon.XtrButton BtOpen;
        private XtrRibbon.XtrButton BtClose;

        #endregion

        #region New ,Init , Load

        public FrmRelations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are added and grouped before CurCellChanged is subscribed, so filling the grid does
        /// not run the button-enabling handler.
        /// </summary>
        private void FrmRelations_FormLoaded(object sender, EventArgs e)
        {
            LoadDetails();
            Tv.Group();
            Tv.CurCellChanged += Tv_CurCellChanged;
        }

        /// <summary>
        /// BtOpen changes only when SpFun.NoText reports that the row's Tag has text; its Enabled
        /// then follows whether the row key has text. Otherwise the button keeps its earlier state,
        /// which starts as disabled.
        /// </summary>
        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell != null)
            {
                if (!SpFun.NoText(Tv.Rows[Tv.CurCell.RowIndex].Tag)) BtOpen.Enabled = !SpFun.NoText(Tv.CurCell.RowKey);
            }
        }

        /// <summary>
        /// Builds the five columns before loading, because LoadDetails writes cells by these same
        /// column names. The MixCode column also gets DG_MixCode_Format as its format string.
        /// </summary>
        private void FrmRelations_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.Cols.Add(DG_Group_Caption, Translator.Term(DG_Group_Caption), 150);
            Tv.Cols.Add(DG_Title_AR, Translator.Term(DG_Title_AR), 150);
            Tv.Cols.Add(DG_Title_EN, Translator.Term(DG_Title_EN), 150);
            Tv.Cols.Add(DG_Code, Translator.Term(DG_Code), 150);
            var x = Tv.Cols.Add(DG_MixCode, Translator.Term(DG_MixCode), 130);
            x.CellStyle.FormatString = DG_MixCode_Format;

            //Group
            Tv.GroupObject.Add(DG_Group_Caption);

            //DateFormat
            DtFrmt = DatabaseProperties.DateFormat;
        }

        #endregion

        #region SQL

        /// <summary>
        /// Reads each relation of table TBL. For each one it builds a select statement, runs it on
        /// the branch connection, and adds one grid row per returned record.
        /// </summary>
        private void LoadDetails()
        {
            var xT = string.Empty;

            var Fx = SpFun.GetRelationsForTable(TBL);
            var Sobj = "";
            var snd = 0;
            while (Fx.Read())
            {
                if (xT.ToLowerInvariant() != Fx.GetString("t2"))
                {
                    // The t2 field is read as a numeric code. It picks both the select statement
                    // and, in the switch below, the card type used for opening.
                    snd = (int) EnCoding.Val(Fx.GetString("t2"));
                    Sobj = GetShowStatement((int) snd, Fx.GetString("f2"));
                    // Example: t2 "7" and f2 "3" append " as T7F3 From (<card ID>)" to the
                    // statement, and the switch tags the rows as Items. An empty statement stays
                    // empty, so no alias is added.
                    if (Sobj.Length > 0) Sobj += " as T" + Fx.GetString("t2") + "F" + Fx.GetString("f2") + " From (" + CrdID + ")";
                }

                // Statements of five characters or fewer are skipped, so no rows are added for
                // that relation.
                if (Sobj.Length > 5)
                {
                    var Db = SpFun.GetTBReader(Sobj, DataAccessingType.Branch);
                    var AbType = ICardType.None;

                    // Codes not listed here leave the rows tagged as ICardType.None.
                    switch (snd)
                    {
                        case 1: //Currency
                            AbType = ICardType.Currency;

                            break;
                        case 2: //Accounts
                            AbType = ICardType.ClosingAccounts;

                            break;
                        case 4:
                            AbType = ICardType.AllAccounts;

                            break;
                        case 5: //CoCen
                            AbType = ICardType.CostCenters;

                            break;
                        case 6: //Grou
                        case 77:
                            AbType = ICardType.ItemsGroups;

                            break;
                        case 7: //Itm
                        case 63:
                            AbType = ICardType.Items;

                            break;
                        case 8: //Sto
                            AbType = ICardType.Stores;

                            break;
                        case 10: //EnBD
                        case 38:
                            AbType = ICardType.EntryBonds;

                            break;
                        case 11:
                        case 12:
                            AbType = ICardType.Entries;

                            break;
                        case 15:
                        case 71:
                            AbType = ICardType.AssetsGroups;

                            break;
                        case 16:
                            AbType = ICardType.AgentsCards;

                            break;
                        case 22:
                        case 23:
                        case 24:
                            AbType = ICardType.EntryBills;

                            break;
                        case 49:
                            AbType = ICardType.Projects;

                            break;
                        case 50:
                            AbType = ICardType.Branches;

                            break;
                        case 68:
                            AbType = ICardType.NormalBonds;

                            break;
                        case 75:
                        case 76:
                            AbType = ICardType.DynamicAccounts;

                            break;
                        case 78:
                        case 79:
                        case 80:
                            AbType = ICardType.MunefactureMethod;

                            break;
                        case 85:
                        case 93:
                            AbType = ICardType.ArchiveCards;

                            break;
                    }

                    while (Db.Read())
                    {
                        var xIt = Tv.Rows.Add();
                        xIt.Tag = AbType;
                        xIt.Sortable = true;
                        // The DataCode becomes the row key, which BtOpen_Click passes to
                        // RunCommand as the record to open.
                        xIt.Key = Db.GetString("DataCode");
                        xIt.Cells[DG_Group_Caption].Value = Db[DG_Group_Caption];
                        xIt.Cells[DG_Title_AR].Value = Db[DG_Title_AR];
                        xIt.Cells[DG_Title_EN].Value = Db[DG_Title_EN];
                        xIt.Cells[DG_Code].Value = Db[DG_Code];
                        xIt.Cells[DG_MixCode].Value = Db[DG_MixCode];
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Sets the card ID, the form type name and the table before calling ShowMe(Frm). If this
        /// overload is not used, TBL keeps its starting value of 1.
        /// </summary>
        public void ShowMe(DataForm Frm, string CardID)
        {
            Tp = Frm.GetType().Name;
            CrdID = CardID;
            TBL = Frm.MyTable;
            ShowMe(Frm);
        }

        /// <summary>
        /// Does nothing when no cell is current. Otherwise the row's card type decides which
        /// RunCommand argument receives the key.
        /// </summary>
        private void BtOpen_Click(object sender, EventArgs e)
        {
            if (Tv.CurCell != null)
                switch ((ICardType)Tv.Rows[Tv.CurCell.RowIndex].Tag)
                {
                    // For AllBonds, Entries and EntryBills, the key goes in the third argument and
                    // the second is left empty.
                    case ICardType.AllBonds:
                        DatabaseVoids.RunCommand(ICardType.AllBonds, string.Empty, Tv.CurCell.RowKey.ToString());
                        break;
                    case ICardType.Entries:
                        DatabaseVoids.RunCommand(ICardType.Entries, string.Empty, Tv.CurCell.RowKey.ToString());
                        break;
                    case ICardType.EntryBills:
                        DatabaseVoids.RunCommand(ICardType.EntryBills, string.Empty, Tv.CurCell.RowKey.ToString());
                        break;
                    // For every other card type, the key goes in the second argument and the third
                    // is left empty.
                    default:
                        DatabaseVoids.RunCommand((ICardType)Tv.Rows[Tv.CurCell.RowIndex].Tag, Tv.CurCell.RowKey.ToString(), string.Empty);
                        break;
                }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid and the two buttons. BtOpen starts disabled, and BtClose returns
        /// DialogResult.Cancel. The method also wires both form events, which provide the load
        /// order described above.
        /// </summary>
        private void InitializeComponent()
        {
            Tv = new XtrGrid.xGrid();
            xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            BtOpen = new XtrRibbon.XtrButton();
            BtClose = new XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
            SuspendLayout();
            // 
            // Tv
            // 
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            Tv.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            Tv.ForeColor = SystemColors.WindowText;
            Tv.GroupBox.Visible = true;
            Tv.Header.Height = 19;
            Tv.Location = new Point(7, 7);
            Tv.Name = "Tv";
            Tv.RowTextCol.CellStyle = xGrid1RowTextColCellStyle;
            Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            Tv.Size = new Size(636, 299);
            Tv.TabIndex = 1;
            Tv.TreeCol = null;
            Tv.TreeLines.Color = SystemColors.WindowText;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // 
            // BtOpen
            // 
            BtOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtOpen.Enabled = false;
            BtOpen.Id = "BtOpen";
            BtOpen.ImageAlign = ContentAlignment.MiddleLeft;
            BtOpen.Location = new Point(417, 313);
            BtOpen.MyCommand = FormCommand.None;
            BtOpen.Name = "BtOpen";
            BtOpen.Size = new Size(107, 30);
            BtOpen.TabIndex = 9;
            BtOpen.Text = "فتح";
            BtOpen.Word = "فتح";
            BtOpen.Click += BtOpen_Click;
            // 
            // BtClose
            // 
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "BtClose";
            BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            BtClose.Location = new Point(534, 313);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = "BtClose";
            BtClose.Size = new Size(107, 30);
            BtClose.TabIndex = 10;
            BtClose.Text = "غلق";
            BtClose.Word = "غلق";
            // 
            // FrmRelations
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(650, 352);
            Controls.Add(BtOpen);
            Controls.Add(BtClose);
            Controls.Add(Tv);
            Name = "FrmRelations";
            Text = "العلاقات الداخلية";
            Word = "العلاقات الداخلية";
            FormLoaded += FrmRelations_FormLoaded;
            FormWillBeLoad += FrmRelations_FormWillBeLoad;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)Tv).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
