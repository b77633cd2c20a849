/*
 * TreeGrid turns the EGrid into a tree whose rows load level by level from the database.
 * PrepareThis adds the columns, sets the grid options and may read a user right level, then
 * LoadData clears the grid and loads the root rows, those whose parent field is NULL. When a row
 * is about to change state, CheckAndLoad fetches its children only if none are loaded yet.
 * Children come from DatabaseValues.UserGroupList when FunNumber, QryNumber and UserLevel are all
 * set, and otherwise from a query on DataSource by parent key. GridPrintTools fills #key@ tokens
 * in a print footer.
 */
namespace Dalratra.Controls.ViewData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls.ForProgram;
    using Xtra.Reports;
    using Dalratra.Controls;

    //-----------------------------------
    //----- Grid Extension
    //-----------------------------------
    public class TreeGrid : EGrid
    {
        #region Properties

        //============================================
        //=== We will return data table (master key)
        //=== with this class properties.
        //============================================
        private string _dataSource
            = "";
        /// <summary>
        /// Table or view name placed after FROM in the queries built by LoadNodes; LoadData does
        /// nothing while it is empty.
        /// </summary>
        public string DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        //============================================
        //=== if you entered a field name, it will be
        //=== filled  with children count or nodes 
        //=== count, if nodes count equal zero means
        //=== tis node is an end node 
        //============================================
        private string _kidFld
            = "";
        /// <summary>
        /// Column read as the child count of each row and also used as the key of the second grid
        /// column; a count above zero makes the row expandable.
        /// </summary>
        internal string KidsCountField
        {
            get { return _kidFld; }
            set { _kidFld = value; }
        }

        //============================================
        //=== The master data key fund 
        //============================================
        private string _mainField
            = "";
        /// <summary>
        /// Parent key column: root rows have NULL here, and child rows hold their parent row's key.
        /// </summary>
        internal string MainField
        {
            get { return _mainField; }
            set { _mainField = value; }
        }

        //============================================
        //=== The data key field 
        //============================================
        private string _idField
            = "";
        /// <summary>
        /// Its value in each data row becomes the grid row key, and the first grid column, keyed by
        /// this name, shows the text built from TextFields.
        /// </summary>
        internal string IDField
        {
            get { return _idField; }
            set { _idField = value; }
        }

        //============================================
        //=== The data Fills 
        //============================================
        private string[] _rtvlu
            = new string[0];
        /// <summary>
        /// Columns whose values are joined with " - " to build each row's display text; an empty
        /// name adds only the separator.
        /// </summary>
        internal string[] TextFields
        {
            get { return _rtvlu; }
            set { _rtvlu = value; }
        }
        #endregion

        /// <summary>
        /// Image indexes of -1 mean that no image is set yet; SortColumn "2" orders queries by the
        /// second selected column.
        /// </summary>
        internal TreeGrid()
        {
            this.AutoLoadCols
                = true;
            this._autoLoad
                = true;
            this._childimg
                = -1;
            this._mainimg
                = -1;
            this._mnwdr
                = "";
            this._kdwdr
                = "";
            this.UserLevel
                = -1;
            this.CardNameForPremations
                = "";
            OFlds
                = new List<string>();
            SortColumn
                = "2";

            FunNumber
                = -1;
            QryNumber
                = -1;


            AutoFillColumnSize = false;


            this.GridLines.Mode = iGGridLinesMode.None;
            this.LocalInitializeComponent();
        }

        /// <summary>
        /// Columns must exist before LoadData runs, because AddNode writes cells by the IDField,
        /// KidsCountField and OFlds column keys.
        /// </summary>
        internal void PrepareThis()
        {
            if (AutoLoadCols)
            {
                base.Cols.Add(_idField, Translator.Term(_mnwdr), 225);
                base.Cols.Add(_kidFld, Translator.Term(_kdwdr), 75);
                for (int i = 0; i < OFlds.Count; i++)
                {
                    base.Cols.Add(OFlds[i], Translator.Term(OFlds[i]));
                }
            }

            this.SortByLevels = true;
            this.BeforeRowStateChanged += new iGBeforeRowStateChangedEventHandler(this.TreeGrid_BeforeRowStateChanged);

            this.DefaultRow.Height = 21;
            this.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.SingleRow;
            this.RowMode = true;
            this.ReadOnly = true;
            // UserLevel is read only for non-admin groups with a card name; otherwise it stays -1,
            // so LoadNodes falls back to the plain table query.
            if ((CardNameForPremations.Length > 0) && (!DatabaseValues.IsAdminGroup))
                UserLevel = (int)SpFun.GetNumber(
                        "SELECT * FROM FUN_USERGROUPRIGHT_I(" + Statics.CurrentGroup + ",'" + CardNameForPremations.Replace("'", "''") + "')", DataAccessingType.Scalar);

            // Load Controls
            PrepareMe();

            // AutoLoadData is true by default, so the tree loads here unless a caller turned it
            // off first.
            if (_autoLoad) LoadData();
        }

        public bool AutoLoadData
        {
            get { return _autoLoad; }
            set { _autoLoad = value; }
        }

        /// <summary>
        /// Children are taken as loaded when the next row is deeper; for example, if row 3 is at
        /// level 0 and row 4 at level 1, nothing is fetched. A last row always loads.
        /// </summary>
        public void CheckAndLoad(int Rw)
        {
            if (Rw < Rows.Count - 1)
            {
                if (Rows[Rw + 1].Level <= Rows[Rw].Level) LoadNodes(Rows[Rw]);
            }
            else
                LoadNodes(Rows[Rw]);
        }
        
        private void TreeGrid_BeforeRowStateChanged(
            object sender, 
            iGBeforeRowStateChangedEventArgs e)
        {
            if (!AutoLoadData) return;

            CheckAndLoad(e.RowIndex);
        }

        #region Opearte Nodes
        private int _childimg;
        internal int ChildImage
        {
            get { return _childimg; }
            set { _childimg = value; }
        }

        private int _mainimg;
        internal int MainImage
        {
            get { return _mainimg; }
            set { _mainimg = value; }
        }

        private string _mnwdr;
        internal string MainFieldWord
        {
            get { return _mnwdr; }
            set { _mnwdr = value; }
        }

        private string _kdwdr;
        internal string KidsCountWord
        {
            get { return _kdwdr; }
            set { _kdwdr = value; }
        }

        /// <summary>
        /// Adds a row for one data row: Text1 goes in the IDField column, Kids in the count column,
        /// and each OFlds column takes the same-named value from Dw.
        /// </summary>
        internal void AddNode(
            string nKey,
            string MainKey,
            string Text1,
            int Kids,
            string Text2,
            int ImgKey,
            DataRow Dw)
        {
            int Idx = 0;
            int DpLt = 0;
            iGRow rw;
            // A child goes after its parent and its earlier children, one level deeper, so MainKey
            // must already be a row key. An empty MainKey adds a level-0 row at the end.
            if (MainKey.Length > 0)
            {
                // Example: parent at index 2, level 0, with children at 3 and 4 at level 1 and
                // another root at 5; Idx skips 3 and 4 and the new row goes in at 5 with level 1.
                Idx = Rows[MainKey].Index + 1;
                DpLt = Rows[MainKey].Level + 1;
                while (Idx < Rows.Count && Rows[Idx].Level >= DpLt) Idx++;
                rw = Rows.Insert(Idx);
            }
            else
            {
                rw = Rows.Add();
            }

            rw.Key = nKey;
            rw.Level = DpLt;
            rw.Cells[_idField].Value = Text1;
            rw.Cells[_kidFld].Value = Kids;

            // An explicit image wins; otherwise rows with children get MainImage and start
            // collapsed so that expanding them triggers a load, while childless rows hide their
            // tree button.
            if (ImgKey > -1)
                rw.Cells[0].ImageIndex = ImgKey;
            else
            {
                if (Kids > 0)
                {
                    rw.Cells[0].ImageIndex = _mainimg;
                    rw.Expanded = false;
                }
                else
                {
                    rw.Cells[0].ImageIndex = _childimg;
                    rw.TreeButton = iGTreeButtonState.Hidden;
                }
            }
            if (OFlds.Count > 0)
            {
                for (int i = 0; i < OFlds.Count; i++)
                {
                    // The first extra column repeats the image from the first cell.
                    if (i == 0)
                        rw.Cells[OFlds[i]].ImageIndex
                                   = rw.Cells[0].ImageIndex;
                    rw.Cells[OFlds[i]].Value = Dw[OFlds[i]];
                }
            }
        }

        /// <summary>
        /// Adds a text-only row with no expand button, using image 2 when none is given, and
        /// returns it so the caller can set more cells.
        /// </summary>
        internal iGRow AddNode(
            string nKey,
            string MainKey,
            string Txt,
            int ImgKey)
        {
            int Idx = 0;
            int DpLt = 0;
            iGRow rw;
            if (MainKey.Length > 0)
            {
                Idx = Rows[MainKey].Index + 1;
                DpLt = Rows[MainKey].Level + 1;
                while (Idx < Rows.Count && Rows[Idx].Level >= DpLt) Idx++;
                rw = Rows.Insert(Idx);
            }
            else
            {
                rw = Rows.Add();
            }

            if (ImgKey > -1)
                rw.Cells[0].ImageIndex = ImgKey;
            else
            {
                rw.Cells[0].ImageIndex = 2;
            }
            rw.TreeButton = iGTreeButtonState.Hidden;

            rw.Key = nKey;
            rw.Level = DpLt;
            rw.Cells[0].Value = Txt;
            return rw;
        }
        #endregion

        /// <summary>
        /// A null row loads the roots; otherwise the row's key selects its children, which AddNode
        /// places under it.
        /// </summary>
        private void LoadNodes(iGRow Dr)
        {
            string MnKy = "";
            DataTable Dt;
            if ((FunNumber > -1) && (QryNumber > -1) && (UserLevel > -1))
            {
                if (Dr == null)
                {
                    Dt = DatabaseValues.UserGroupList(FunNumber, UserLevel, null, QryNumber);
                    MnKy = "";
                }
                else
                {
                    MnKy = Dr.Key;
                    Dt = DatabaseValues.UserGroupList(FunNumber, UserLevel, MnKy, QryNumber);
                }
            }
            else
            {
                if (Dr == null)
                {
                    Dt = SpFun.GetTable(
                            "SELECT * FROM " + _dataSource + " WHERE " + _mainField +
                            " IS NULL ORDER BY " + SortColumn, DataAccessingType.Query);
                    MnKy = "";
                }
                else
                {
                    MnKy = Dr.Key;
                    Dt = SpFun.GetTable(
                            "SELECT * FROM " + _dataSource + " WHERE " + _mainField + "='" + (MnKy ?? "").Replace("'", "''") + "' ORDER BY " + SortColumn, DataAccessingType.Query);
                }
            }
            string Txt = "";
            foreach (DataRow Dw in Dt.Rows)
            {
                Txt = "";
                // Example: TextFields {"Code","","Name"} with values A1 and Box gives "A1 -  -
                // Box".
                for (int i = 0; i < _rtvlu.Length; i++)
                {
                    if (i > 0) Txt += " - ";
                    if (_rtvlu[i].Length > 0) Txt += Dw[_rtvlu[i]].ToString();
                }
                AddNode(Dw[_idField].ToString(), MnKy, Txt, SpFun.CInt(Dw[_kidFld]), "", -1, Dw);
            }
        }

        /// <summary>
        /// Get returns an empty string when no cell is current; set ignores an empty key and
        /// otherwise needs a key already in Rows.
        /// </summary>
        public string SelectedKey
        {
            get
            {
                if (CurCell != null)
                    return CurCell.RowKey;
                else
                    return "";
            }

            set
            {
                if (value.Length > 0)
                {
                    CurRow = Rows[value];
                }
            }
        }


        private void LoadTree()
        {
            this.Rows.Clear();

            LoadNodes(null);
        }

        /// <summary>
        /// With any of DataSource, IDField or MainField empty, the existing rows are left
        /// untouched.
        /// </summary>
        public void LoadData()
        {
            if ((_dataSource.Length > 0) && (_idField.Length > 0) &&
                (_mainField.Length > 0))
            {
                LoadTree();
            }
        }

        #region HideWhatINeedToIt
        public ImageList Img;
        private IContainer components;
        public bool AutoLoadCols;
        private bool _autoLoad;
        /// <summary>
        /// Extra column names shown after the first two; each must also be a column of the loaded
        /// data.
        /// </summary>
        public List<string> OFlds;
        /// <summary>
        /// Text placed after ORDER BY as it stands.
        /// </summary>
        public string SortColumn;

        /// <summary>
        /// FunNumber, QryNumber and UserLevel must all be above -1 for LoadNodes to use the
        /// rights-based list.
        /// </summary>
        public int FunNumber;
        public int QryNumber;
        public int UserLevel;
        public string CardNameForPremations;

        /// <summary>
        /// Img, at 16 by 16, becomes the grid's ImageList, so every image index set by AddNode
        /// refers to an entry in it.
        /// </summary>
        private void LocalInitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Img = new ImageList(this.components);

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.ColorDepth = ColorDepth.Depth8Bit;
            this.Img.ImageSize = new Size(16, 16);
            this.Img.TransparentColor = Color.Transparent;
            // 
            // TV
            // 
            this.BorderStyle = iGBorderStyle.Flat;
            this.DefaultRow.TreeButton = iGTreeButtonState.Visible;
            this.Header.Height = 20;
            this.ImageList = this.Img;
            this.TreeLines.Color = SystemColors.WindowText;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    public static class GridPrintTools
    {
        /// <summary>
        /// Replaces each #key@ token whose key is page, shortdate or longdate, in any case; for
        /// example, "Page #page@" on page 3 gives "Page 3".
        /// </summary>
        public static string GetFooterForPrint(ObdavoDocumentPrinter Tv)
            {
                string Txt = Tv.PageFooter;
                string Ky = "";
                string Dt="";
                int St = 0;
                while (Txt.IndexOf("#", St) > -1)
                {
                    int Hs = Txt.IndexOf("#", St);
                    int At = Txt.IndexOf("@", Hs);
                    // A # with no @ after it ends the scan and leaves the rest of the text as it
                    // is.
                    if (At < 0) break;
                    Ky = Txt.Substring(Hs + 1, At - Hs - 1);
                    Dt = "";
                    switch (Ky.ToLowerInvariant())
                    {
                        case "page":
                            Dt = Tv.CurrentPage.ToString();
                            break;
                        case "shortdate":
                            Dt = DateTime.Now.Date.ToString(DatabaseProperties.ShortDateFormat);
                            break;
                        case "longdate":
                            Dt = DateTime.Now.ToString("dddd d MMMM yyyy");
                            break;
                    }
                    if (Dt.Length > 0)
                    {
                        Txt = Txt.Substring(0, Hs) + Dt + Txt.Substring(At + 1);
                        // The scan resumes after the inserted value, so that value is never read
                        // as a token; an unknown key is left as it is and scanning moves one
                        // character past its #.
                        St = Hs + Dt.Length;
                    }
                    else
                        St = Hs + 1;
                }
                return Txt;
            }

    }
}
