/*
 * Adds optional side panels to the search grid of an XtrSearchClass form, picked by the names in
 * the option array. Each panel is built by placing xGrdSearch inside a new split container that
 * takes the grid's place and putting the panel in the other half. The grid's row and cell change
 * events are then hooked so the panel follows the current row. In the alternatives list, a
 * double-click or a key-up hands the chosen keys back to Frm.AcceptThis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.VSControls;
using System.Drawing;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class SearchDataExtraProperties
    {
        XtrSearchClass Frm;
        string[] ExtraOptions;

        public xGrid AlTv;

        /// <summary>
        /// With null or empty options the constructor returns at once and Frm and ExtraOptions stay
        /// null.
        /// </summary>
        public SearchDataExtraProperties(XtrSearchClass _frm, string[] _extraOptions)
        {
            if (_extraOptions == null || _extraOptions.Length == 0) return;

            Frm = _frm;
            ExtraOptions = _extraOptions;
        }

        public void LoadOptions()
        {
            // Matching ignores case and unknown names are skipped; options run in array order, and
            // each one wraps the grid again, so a second panel nests inside the first split's
            // Panel1, where the grid was docked Fill.
            foreach (string S in ExtraOptions)
            {
                switch (S.ToLowerInvariant())
                {
                    case "loadalternativeslist":
                        LoadAlternativesList();
                        break;

                    case "loadcardimage":
                        LoadCardImage();
                        break;

                    case "loadinformation":
                        LoadInformation();
                        break;
                }
            }
        }

        System.Windows.Forms.Control LoadMainTools()
        {
            ObdavoSplitContainer ESpk1 = new ObdavoSplitContainer();
            Frm.xGrdSearch.Parent.Controls.Add(ESpk1);
            // The container copies the grid's bounds, anchor and dock before the grid is moved, so it
            // takes the grid's place in the grid's current parent.
            ESpk1.Location = Frm.xGrdSearch.Location;
            ESpk1.Size = Frm.xGrdSearch.Size;
            ESpk1.Anchor = Frm.xGrdSearch.Anchor;
            ESpk1.Dock = Frm.xGrdSearch.Dock;
            ESpk1.Orientation = Orientation.Vertical;
            // Leaves about 200 pixels of width for Panel2: with an 800-pixel-wide grid the
            // splitter sits at 600.
            ESpk1.SplitterDistance = ESpk1.Width - 200;

            // The grid can have only one parent, so adding it here removes it from its previous parent.
            ESpk1.Panel1.Controls.Add(Frm.xGrdSearch);
            Frm.xGrdSearch.Dock = DockStyle.Fill;
            return ESpk1.Panel2;
        }

        void LoadInformation()
        {
            Control CP = LoadMainTools();

            xGrid GGrid = new xGrid();
            CP.Controls.Add(GGrid);
            GGrid.Dock = DockStyle.Fill;

            // The column keys are used exactly as written here.
            GGrid.Cols.Add("Một", Frm.Term("Name A"));
            GGrid.Cols.Add("Hai", Frm.Term("Name B"));
            GGrid.SetColsWidth();

            Frm.xGrdSearch.SetColsWidth();
            Frm.xGrdSearch.CurRowChanged += new EventHandler(Information_CurRowChanged);
        }

        void LoadCardImage()
        {
            Control CP = LoadMainTools();

            PictureBox CrImg = new PictureBox();
            CP.Controls.Add(CrImg);
            CrImg.Dock = DockStyle.Fill;
            CrImg.SizeMode = PictureBoxSizeMode.Zoom;

            Frm.xGrdSearch.SetColsWidth();
            Frm.xGrdSearch.CurRowChanged += new EventHandler(
                delegate(object sender, EventArgs e)
                {
                    // With no current row, or a null or empty key, the previous image stays shown.
                    if (Frm.xGrdSearch.CurRow == null) return;

                    string Ky = SpFun.CString(Frm.xGrdSearch.CurRow.Key);
                    if (SpFun.NoText(Ky)) return;

                    // The image path is built from the search source and the row key: source Items
                    // and key A12 give Cards\Items\A12.jpg.
                    CrImg.Image = SpFun.GetImage("Cards\\" + Frm.SearchSource + "\\" + Ky + ".jpg");
                });
        }

        void LoadAlternativesList()
        {
            ObdavoSplitContainer ESpk1 = new ObdavoSplitContainer();
            Frm.xGrdSearch.Parent.Controls.Add(ESpk1);
            ESpk1.Location = Frm.xGrdSearch.Location;
            ESpk1.Size = Frm.xGrdSearch.Size;
            ESpk1.Anchor = Frm.xGrdSearch.Anchor;
            ESpk1.Dock = Frm.xGrdSearch.Dock;
            ESpk1.Orientation = Orientation.Horizontal;
            // Leaves about 100 pixels of height for the alternatives grid: with a 500-pixel-high
            // grid the splitter sits at 400.
            ESpk1.SplitterDistance = ESpk1.Height - 100;

            ESpk1.Panel1.Controls.Add(Frm.xGrdSearch);

            AlTv = new xGrid();
            ESpk1.Panel2.Controls.Add(AlTv);
            AlTv.Dock = DockStyle.Fill;

            // These column keys must match the field names that LoadItemAlternatives copies into
            // cells, because cells are addressed by key.
            AlTv.Cols.Add("Code", Frm.Term("Code"), 150);
            AlTv.Cols.Add("Name", Frm.Term("Name"), 150);
            AlTv.Cols.Add("Units", Frm.Term("Units"), 150);
            AlTv.Cols.Add("UnitsID", Frm.Term("UnitsID"), 150);

            XtrGridTools.AddColumn(AlTv, "New quantity", Frm.Term("New quantity"), 100, DatabaseProperties.QuantityFormat);
            XtrGridTools.AddColumn(AlTv, "Price", Frm.Term("Price"), 100, DatabaseProperties.QuantityFormat);
            XtrGridTools.AddColumn(AlTv, "Value", Frm.Term("Value"), 100, DatabaseProperties.ValuesFormat);
            XtrGridTools.AddColumn(AlTv, "Discount0", Frm.Term("Discount 0"), 100, DatabaseProperties.ValuesFormat);
            XtrGridTools.AddColumn(AlTv, "Discount1", Frm.Term("Discount 1"), 100, DatabaseProperties.ValuesFormat);
            XtrGridTools.AddColumn(AlTv, "Discount2", Frm.Term("Discount 2"), 100, DatabaseProperties.ValuesFormat);
            XtrGridTools.AddColumn(AlTv, "Discount3", Frm.Term("Discount 3"), 100, DatabaseProperties.ValuesFormat);
            XtrGridTools.AddColumn(AlTv, "Tax",  Frm.Term("Tax"), 100, DatabaseProperties.ValuesFormat);
            
            // The name is the form's StyleName plus AlT, so StyleName Items gives ItemsAlT; it is
            // set before LoadStyle is called.
            AlTv.Name = Frm.StyleName + "AlT";
            AlTv.RowMode = true;
            AlTv.LoadStyle();
            AlTv.DoubleClick += new EventHandler(AlTv_DoubleClick);
            AlTv.KeyUp += new KeyEventHandler(AlTv_KeyUp);

            // Both events reload the list, so one move can reload it twice; each reload clears the
            // rows first, so rows are not duplicated.
            Frm.xGrdSearch.CurCellChanged += new EventHandler(xGrdSearch_CurCellChanged);
            Frm.xGrdSearch.CurRowChanged += new EventHandler(xGrdSearch_CurRowChanged);

            Frm.xGrdSearch.Dock = DockStyle.Fill;
        }

        void AlTv_KeyUp(object sender, KeyEventArgs e)
        {
            SetAlternativesList();
        }

        void AlTv_DoubleClick(object sender, EventArgs e)
        {
            SetAlternativesList();
        }

        void SetAlternativesList()
        {
            // Every key is passed with a quantity of 0.
            List<StringAndDouble> Lst = new List<StringAndDouble>();

            // Selected rows take precedence over the current row; with neither, nothing is
            // accepted.
            if (AlTv.SelectedRows.Count > 0)
            {
                for (int I = 0; I < AlTv.SelectedRows.Count; I++)
                    Lst.Add(new StringAndDouble(SpFun.CString(AlTv.SelectedRows[I].Key), 0));

                Frm.AcceptThis(Lst);
            }
            else
                if (AlTv.CurRow != null)
                {
                    Lst.Add(new StringAndDouble(SpFun.CString(AlTv.CurRow.Key), 0));
                    Frm.AcceptThis(Lst);
                }
        }

        void xGrdSearch_CurRowChanged(object sender, EventArgs e)
        {
            if (Frm.xGrdSearch.CurRow == null) return;

            LoadItemAlternatives(Frm.xGrdSearch.CurRow.Index);
        }

        void xGrdSearch_CurCellChanged(object sender, EventArgs e)
        {
            if (Frm.xGrdSearch.CurCell == null) return;

            LoadItemAlternatives(Frm.xGrdSearch.CurCell.RowIndex);
        }

        void LoadItemAlternatives(int Rw)
        {
            // The previous row's alternatives are removed before the new ones are loaded.
            AlTv.Rows.Clear();

            string Cod = Frm.xGrdSearch.Rows[Rw].Key;

            // The table name is the search source plus P, so Items reads ItemsP. Quotes in the
            // code are doubled so the value stays one literal: O'B becomes 'O''B'. A null key is
            // turned into an empty string.
            TBReader Rdr = SpFun.GetTBReader("SELECT * FROM " + Frm.SearchSource + "P WHERE Code = '" + (Cod ?? "").Replace("'", "''") + "'", DataAccessingType.Remote);
            // All rows are created up front and then filled by the reader's current row index.
            AlTv.Rows.Count = Rdr.Count;

            while (Rdr.Read())
            {
                // The row key is the Commercial field, which SetAlternativesList later passes to
                // AcceptThis.
                AlTv.Rows[Rdr.CurrentRowIndex].Key = Rdr.GetString("Commercial");
                foreach (string S in new string[] { "Code", "Name", "Units", "New quantity", "Price", "Value", "Discount0", "Discount1", "Discount2", "Discount3", "Tax", "UnitsID"})
                {
                    AlTv.Cells[Rdr.CurrentRowIndex, S].Value = Rdr[S];
                }
            }
        }

        void Information_CurRowChanged(object sender, EventArgs e)
        {
            if (Frm.xGrdSearch.CurRow == null) return;

            string Ky = SpFun.CString(Frm.xGrdSearch.CurRow.Key);
            if (SpFun.NoText(Ky)) return;

        }
    }
}
