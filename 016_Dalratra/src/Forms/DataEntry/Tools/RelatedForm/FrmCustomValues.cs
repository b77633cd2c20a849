/*
 * Shows a side window that sits beside an owner XtrForm and lists that form's entries from
 * Custom_Values in a grid, where each entry can be edited, deleted, counted as clicked or applied
 * to the owner. ShowMeF subscribes to the owner's move and resize events, fills the category combo
 * and shows the window. On FormLoaded the window takes the owner's height, positions itself and
 * loads the rows. LocalSet and InLocationChange decide whether the window keeps following the
 * owner: moves made by SetCol are ignored, while any other move stops the following. Typing a
 * search or choosing a category reloads the grid through LoadValues(TBReader), but only once the
 * first load has set CurrentData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.DataEntryTools;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class FrmCustomValues : XtrForm
    {
        public FrmCustomValues()
        {
            this.MyForm = null;
            this.InLocationChange = false;
            this.LocalSet = false;
            this.CurrentData = null;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Entry point that must be used instead of ShowMe, because every handler below reads
        /// MyForm, which is assigned only here.
        /// </summary>
        public void ShowMeF(XtrForm ForForm)
        {
            this.MyForm = ForForm;
            this.MyForm.LocationChanged += new EventHandler(this.MyForm_LocationChanged);
            this.MyForm.SizeChanged += new EventHandler(this.MyForm_SizeChanged);
            TBReader tBReader = SpFun.GetTBReader("SELECT Category,'' Category FROM Custom_Categories", DataAccessingType.InDepth);
            while (tBReader.Read())
            {
                // Each item's value and text both come from the first column, the category name.
                this.CmbCategory.AddItem(tBReader[0], tBReader.GetString(0), null);
            }
            this.CmbCategory.Editable = false;
            this.LocationChanged += new EventHandler(this.FormSearcher_LocationChanged);
            // Subscribed after MyForm is set, since the handler reads the owner's height.
            FormLoaded += new EventHandler(this.FrmCustomValues_FormLoaded);
            base.ShowMe(this.MyForm);
        }

        private void FrmCustomValues_FormLoaded(object sender, EventArgs e)
        {
            base.Height = this.MyForm.Height;
            // Skips repositioning if the user has already moved the window.
            if (!this.LocalSet)
            {
                this.SetCol();
            }
            this.LoadValues();
        }

        private void FormSearcher_LocationChanged(object sender, EventArgs e)
        {
            // Only moves that SetCol did not make count as the user's. Nothing in this class
            // resets LocalSet, so after one such move the window no longer follows the owner's
            // position or height.
            if (!this.InLocationChange)
            {
                this.LocalSet = true;
            }
        }

        private void MyForm_LocationChanged(object sender, EventArgs e)
        {
            if (!this.LocalSet)
            {
                this.SetCol();
            }
        }

        /// <summary>
        /// Places the window 5 pixels beside the owner, top-aligned. For example, with
        /// right-to-left, owner Left 100 and Width 400, X becomes 505, to the right of the owner.
        /// Otherwise, with this window 251 wide, X becomes 100 - 256 = -156, to the left of the
        /// owner.
        /// </summary>
        private void SetCol()
        {
            // Keeps the LocationChanged event raised by the assignment below from setting
            // LocalSet.
            this.InLocationChange = true;
            if (ProgramLanguage.IsRightToLeft)
            {
                base.Location = new Point(this.MyForm.Left + this.MyForm.Width + 5, this.MyForm.Top);
            }
            else
            {
                base.Location = new Point(this.MyForm.Left - (base.Width + 5), this.MyForm.Top);
            }
            this.InLocationChange = false;
        }

        private void MyForm_SizeChanged(object sender, EventArgs e)
        {
            if (!this.LocalSet)
            {
                base.Height = this.MyForm.Height;
            }
        }

        private void LoadValues()
        {
            this.LoadValues(null);
        }

        /// <summary>
        /// With a null ForDb, reloads the owner's rows and stores the reader in CurrentData. With a
        /// reader passed in, shows that reader and leaves CurrentData unchanged. Rows with a
        /// non-empty Val_Key or Val_Restrict are always excluded.
        /// </summary>
        private void LoadValues(TBReader ForDb)
        {
            this.Tv.Rows.Clear();
            string name = this.MyForm.Name;
            TBReader tBReader;
            if (ForDb == null)
            {
                this.CurrentData = (tBReader = SpFun.GetTBReader("SELECT ((Val_Category)),((Val_word)),((Val_Value)),Val_RowKey From Custom_Values Where (Val_ScreenName)='" + name + "' and (Val_Key is null OR Val_Key = '') and (Val_Restrict is null OR Val_Restrict = '')", DataAccessingType.InDepth));
            }
            else
            {
                tBReader = ForDb;
            }
            // The rows are created up front so the cells addressed by CurrentRowIndex exist during
            // the read loop.
            this.Tv.Rows.Count = tBReader.Count;
            while (tBReader.Read())
            {
                this.Tv.Cells[tBReader.CurrentRowIndex, "Val_word"].Value = tBReader["Val_word"];
                this.Tv.Cells[tBReader.CurrentRowIndex, "Val_Value"].Value = tBReader["Val_Value"];
                this.Tv.Cells[tBReader.CurrentRowIndex, "Val_Category"].Value = tBReader["Val_Category"];
                // The row key carries Val_RowKey, which the menu and double-click handlers use to
                // target the database row.
                this.Tv.Rows[tBReader.CurrentRowIndex].Key = tBReader.GetString("Val_RowKey");
            }
        }

        private void Tv_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            if (this.Tv.CurCell == null)
            {
                return;
            }
            string text = SpFun.CString(this.Tv.CurCell.RowKey);
            if (SpFun.NoText(text))
            {
                return;
            }
            // Applies the chosen entry to the owner form. Rows without a key are ignored above.
            FormCustomValues.SetCustomValues(this.MyForm, text);
        }

        private void FrmCustomValues_FormWillBeLoad(object sender, EventArgs e)
        {
            // The column keys match Custom_Values column names because the Edit handler writes
            // ColKey directly as the column being updated.
            this.Tv.Cols.Add("Val_word", ProgramLanguage.Term("Property"), 200);
            this.Tv.Cols.Add("Val_Value", ProgramLanguage.Term("Val_Value"), 200);
            this.Tv.Cols.Add("Val_Category", ProgramLanguage.Term("Val_Category"), 200);
            this.Tv.FrozenArea.ColCount = 1;
            this.Tv.AddMenuItem("Edit", ProgramLanguage.Term("Edit")).Click += this.FrmCustomValues_Edit_Click;
            this.Tv.AddMenuItem("Delete", ProgramLanguage.Term("Delete")).Click += this.FrmCustomValues_Delete_Click;
            this.Tv.AddMenuItem("Click", ProgramLanguage.Term("Click")).Click += this.FrmCustomValues_Click;
            this.Tv.CellDoubleClick += this.Tv_CellDoubleClick;
            this.Tv.KeyDown += this.Tv_KeyDown;
        }

        private void FrmCustomValues_Click(object sender, EventArgs e)
        {
            if (this.Tv.CurCell == null)
            {
                return;
            }
            // Counts a use of the entry by incrementing Val_Click, then hands the row to
            // SaveValues for the owner.
            DataFunctions.ExcuteThis("update Custom_Values Set Val_Click=Val_Click+1 Where Val_RowKey=" + this.Tv.CurCell.RowKey + "");
            FormCustomValues.SaveValues(this.MyForm, this.Tv.CurCell.RowKey);
        }

        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Reloads the owner's list without any search or category filter.
                this.LoadValues();
            }
        }

        private void FrmCustomValues_Delete_Click(object sender, EventArgs e)
        {
            if (this.Tv.CurCell == null)
            {
                return;
            }
            if (SpFun.BooleanMessege("Delete?"))
            {
                // The database delete runs first, then the grid row at the current cell is
                // removed.
                DataFunctions.ExcuteThis("Delete from Custom_Values Where Val_RowKey=" + this.Tv.CurCell.RowKey + "");
                this.Tv.Rows.RemoveAt(this.Tv.CurCell.RowIndex);
            }
        }

        private void FrmCustomValues_Edit_Click(object sender, EventArgs e)
        {
            if (this.Tv.CurCell == null)
            {
                return;
            }
            // If the input is cancelled (BoolValue false), nothing changes. The typed text
            // replaces the current cell's column, with single quotes doubled. A null input is
            // stored as an empty string, while the grid cell receives the raw value.
            StringAndBool stringAndBool = SpFun.InpuBox("Input");
            if (stringAndBool.BoolValue)
            {
                DataFunctions.ExcuteThis("update Custom_Values Set " + this.Tv.CurCell.ColKey + "='" + (stringAndBool.StringValue ?? "").Replace("'", "''") + "' Where Val_RowKey=" + this.Tv.CurCell.RowKey + "");
                this.Tv.CurCell.Value = stringAndBool.StringValue;
            }
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Does nothing until the first load has set CurrentData.
            if (this.CurrentData != null)
            {
                string text = SpFun.SearchRandomFields(TxtSearch.Text, new string[] { "Val_word", "Val_Value", "Val_Category" });
                // The condition is joined with " and " only when it is non-empty, so an empty
                // search lists every row that passes the key and restrict filters.
                if (!SpFun.NoText(text))
                {
                    text = " and " + text;
                }
                TBReader forDb = SpFun.GetTBReader("SELECT ((Val_Category)),((Val_word)),((Val_Value)),Val_RowKey From Custom_Values Where (Val_Key is null OR Val_Key = '') and (Val_Restrict is null OR Val_Restrict = '')" + text, DataAccessingType.InDepth);
                this.LoadValues(forDb);
            }
        }

        private void CmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CurrentData != null)
            {
                // Filters the owner's rows by the selected category text, with single quotes
                // doubled.
                this.LoadValues(SpFun.GetTBReader("SELECT ((Val_Category)),((Val_word)),((Val_Value)),Val_RowKey From Custom_Values Where (Val_ScreenName)='" + this.MyForm.Name + "' and (Val_Key is null OR Val_Key = '') and (Val_Restrict is null OR Val_Restrict = '') and (Val_Category = '" + this.CmbCategory.Text.Replace("'", "''") + "')", DataAccessingType.InDepth));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tv = new xGrid();
            this.xGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.TxtSearch = new XtrDataText();
            this.CmbCategory = new XtrDataCombo();
            ((ISupportInitialize)this.Errp).BeginInit();
            ((ISupportInitialize)this.Tv).BeginInit();
            base.SuspendLayout();
            this.Tv.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = SystemColors.WindowText;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 20;
            this.Tv.Location = new Point(5, 38);
            this.Tv.Name = "Tv";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.Size = new Size(241, 312);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.TxtSearch.ClearOnNew = true;
            this.TxtSearch.Id = "Val_word";
            this.TxtSearch.IsNeeded = false;
            this.TxtSearch.IsUnique = false;
            this.TxtSearch.LabelAreaWidthTemplate = "31313313";
            this.TxtSearch.LabelText = "Val_word";
            this.TxtSearch.Location = new Point(6, 8);
            this.TxtSearch.MaxLength = 256;
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.RelatedLabel = null;
            this.TxtSearch.ReserveWord = "";
            this.TxtSearch.SaveInField = "";
            this.TxtSearch.Size = new Size(235, 21);
            this.TxtSearch.TabIndex = 2;
            this.TxtSearch.TextEditorWidth = 190;
            this.TxtSearch.ValueEquation = "";
            this.TxtSearch.Word = "Val_word";
            this.TxtSearch.TextChanged += new EventHandler(this.TxtSearch_TextChanged);
            this.CmbCategory.ClearOnNew = false;
            this.CmbCategory.DataValue = "";
            this.CmbCategory.DefaultValue = null;
            this.CmbCategory.DisplayMemberIsTerm = false;
            this.CmbCategory.DrawMode = DrawMode.Normal;
            this.CmbCategory.DroppedDown = false;
            this.CmbCategory.FormatInfo = null;
            this.CmbCategory.FormatString = "";
            this.CmbCategory.FormattingEnabled = false;
            this.CmbCategory.Id = "Val_Category";
            this.CmbCategory.IsNeeded = false;
            this.CmbCategory.LabelAreaWidthTemplate = "31313313";
            this.CmbCategory.LabelText = "Val_Category";
            this.CmbCategory.Location = new Point(274, 8);
            this.CmbCategory.Name = "CmbCategory";
            this.CmbCategory.OrderField = "orderby";
            this.CmbCategory.ReserveWord = "";
            this.CmbCategory.SaveInField = "";
            this.CmbCategory.SearchCondition = "";
            this.CmbCategory.Size = new Size(235, 21);
            this.CmbCategory.Sorted = false;
            this.CmbCategory.SourceStatement = "";
            this.CmbCategory.TabIndex = 3;
            this.CmbCategory.TextEditorWidth = 168;
            this.CmbCategory.ValueMemberType = XtrValueMemberType.String;
            this.CmbCategory.ValueType = XtrComboValueType.Text;
            this.CmbCategory.Word = "Val_Category";
            this.CmbCategory.SelectedIndexChanged += new EventHandler(this.CmbCategory_SelectedIndexChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(251, 356);
            base.Controls.Add(this.CmbCategory);
            base.Controls.Add(this.TxtSearch);
            base.Controls.Add(this.Tv);
            base.Font = new Font("Verdana", 8.5f);
            base.Name = "FrmCustomValues";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Custom Values";
            base.Word = "Custom Values";
            base.FormWillBeLoad += new EventHandler(this.FrmCustomValues_FormWillBeLoad);
            ((ISupportInitialize)this.Errp).EndInit();
            ((ISupportInitialize)this.Tv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The owner window. It is null until ShowMeF runs.
        /// </summary>
        public XtrForm MyForm;

        /// <summary>
        /// True only while SetCol is assigning Location.
        /// </summary>
        private bool InLocationChange;

        /// <summary>
        /// Becomes true once the user moves this window, and stops it following the owner.
        /// </summary>
        private bool LocalSet;

        /// <summary>
        /// The reader from the last unfiltered load. A non-null value marks that the first load has
        /// happened.
        /// </summary>
        private TBReader CurrentData;

        private IContainer components;

        private xGrid Tv;

        private iGCellStyle xGrid1DefaultCellStyle;

        private iGColHdrStyle xGrid1DefaultColHdrStyle;

        private iGCellStyle xGrid1RowTextColCellStyle;

        private XtrDataText TxtSearch;

        private XtrDataCombo CmbCategory;
    }
}
