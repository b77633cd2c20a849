/*
 * Loads a self-referencing table into a tree grid. Each row's parent code sits in the column named
 * by MnField, and a CNT column holds its child count. Set CardType (or TBL/ViewSource) before
 * PrepareMe, which builds the columns and the SELECT, GROUP BY and ORDER BY fragments, then loads
 * the top level. With FullLoadOnStart the whole filtered result is read once into RDt and children
 * are filtered from it in memory; otherwise each parent's children are queried as needed.
 * Expanding a row loads the children of its child rows, and RowLoaded fires after each parent's
 * children are inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;

namespace Dalratra.Controls.XtraControls.XtrGrid
    {
    public class xTreeGrid:xGrid
        {
        /// <summary>
        /// When true, one query fetches every level and later child lookups filter the cached
        /// reader instead of querying again.
        /// </summary>
        private bool _fullLoad;

        public bool FullLoadOnStart {
            get { return _fullLoad; }
            set { _fullLoad = value; }
        }
        public bool MainISTerm=false;
        public string ShowStatament="";
        public string OrderStatement="";
        public string GroupStatement = "";
        public string TBL = "";
        public string MnFLD = "";
        public string _cndT="";
        public string ColImage2="";

        public string DataCondition { get { return _cndT; } set { _cndT = value; }}

        public string ExtraloadCondition;

        /// <summary>
        /// Loads the whole tree depth-first down to Lvl source levels. Passing zero or less loads
        /// every level.
        /// </summary>
        public void LoadAll(int Lvl)
            {
            if (SpFun.NoText(ViewSource)) return;
            Rows.Clear();
            TBReader Rd = SpFun.GetTBReader(GetLoadStatement(false));
           
            LoadAllRow(null,Rd,1, Lvl);
            }

        private void LoadAllRow(TBReader CRd,TBReader mRd, int Lvl,int MaxLvl)
            {
            string cnd = "";
            // Level-1 rows are the roots, with a null parent. Deeper calls filter the full reader
            // by the Code of the row the parent reader is on.
            if (Lvl > 1) cnd = MnField + @"='" + CRd.GetString(@"Code") + "'"; else cnd = MnField  + @" is null";
            TBReader SRd = mRd.GetTBReader(cnd);
            iGRow TR = null;
            while (SRd.Read())
                {
                // Appending right before recursing places each parent's children directly beneath
                // it. Source level 1 maps to grid level 0.
                TR = AddRow(Lvl - 1, SRd.CurrentRow,-1);
                // With MaxLvl=2, level-1 rows recurse and stay expanded. Level-2 rows also recurse
                // (2<=2) but are then collapsed. Level-3 rows don't recurse because 3<=2 fails, so
                // three levels are loaded.
                if (SRd.GetInt(@"CNT") > 0 && (MaxLvl <= 0 || Lvl <= MaxLvl)) {
                 LoadAllRow(SRd, mRd, Lvl + 1, MaxLvl);
                    if (MaxLvl > 0 &&  Lvl >= MaxLvl)
                        TR.Expanded = false;
                 }
                }
            }
        private ICardType _Tp = ICardType.None;

        public ICardType CardType {
            get { return _Tp; }
            set { _Tp = value; }
        }

        public event RowEventHandler SelectedRowChanged;

        public new void PrepareMe()
            {
            InitializeCols();
            base.PrepareMe();
            DatabaseValues.AddtreeGeneralTools(this);
            LoadTree();
            }

        /// <summary>
        /// Key of the current cell's row, falling back to the current row. Returns "" when neither
        /// exists.
        /// </summary>
        public string CurrentValue
            {
            get
                {
                int Rx = -1;
                if (CurCell != null) Rx = CurCell.RowIndex;
                else if (CurRow != null) Rx = CurRow.Index;
                if (Rx > -1) return Rows[Rx].Key;
                return "";
                }
            }

        public void InitializeCols()
            {
            // With no card type, nothing here is derived, so columns and statements stay as set by
            // hand.
            if (_Tp == ICardType.None) return;
            if (SpFun.NoText(TBL)) TBL = DatabaseValues.DefaultSearchSource(_Tp);
            // Any source name ending in "trview", in any case, is replaced by exactly "TrView".
            switch (SpFun.RightChars(TBL, 6).ToLowerInvariant())
                {
                case "trview": TBL = "TrView"; break;
                }
            if (SpFun.NoText(MnField)) MnField = DatabaseValues.GetMainField(_Tp);
            Cols.Clear();
            if (LoadCols == null)
                {
                LoadCols = DatabaseValues.TreeLoadCols(_Tp);
                foreach (ThreeStringsValues V in LoadCols)
                    {
                    iGCol iC = Cols.Add(V.Value1, V.Value3, 250);
                    // Only the first column is visible; the others are hidden but still receive
                    // their data values.
                    iC.Visible = iC.Index < 1;
                    }
                // CNT is added last; AddRow reads Dr["CNT"] for every row, so the show statement
                // must return that column.
                Cols.Add("CNT",Translator.Term("CNT"),100);
                }
            if (SpFun.NoText(ShowStatament)) ResitStatement();
            }
        public void ResitStatement()
            {
            ThreeStringsValues Vx = DatabaseValues.GetTreeShowStatement(ViewSource, MnField,LoadCols);
            ShowStatament = Vx.Value1;GroupStatement=Vx.Value2;OrderStatement=Vx.Value3;
            }

        private void xTreeGrid_RowLoaded(object sender, RowEventArgs e)
            {
            
            }


        /// <summary>
        /// Idx below zero appends; an Idx past the end also appends; otherwise the row is inserted
        /// at Idx.
        /// </summary>
        private iGRow AddRow(int Lvl,DataRow Dr,int Idx)
            {
            return AddRow(Lvl, Dr, Idx, false);
            }


        private iGRow AddRow(int Lvl, DataRow Dr, int Idx, bool AsTerm)
            {
            iGRow RW=null;
            if (Idx < 0) RW = Rows.Add();
            else
                {
                if (Idx< Rows.Count) RW = Rows.Insert(Idx);
                else RW = Rows.Add();
                }
            RW.TreeButton = iGTreeButtonState.Absent;
            RW.Key = SpFun.CString(Dr["Code"]);
            RW.Level = Lvl;
            foreach (iGCol C in Cols)
                {
                // AsTerm passes each cell's text through Translator.Term. LoadTree uses it for
                // root rows when MainISTerm is set.
                if (AsTerm) RW.Cells[C.Index].Value = Translator.Term(SpFun.CString(Dr[C.Key.ToString()]));
                else RW.Cells[C.Index].Value = Dr[C.Key.ToString()];
                // A positive value in the ColImage2 column overrides the icon with index 2.
                // Otherwise non-CNT cells get 0 (group) when CNT>0 and 1 (empty card) when not,
                // and only then is the tree button shown.
                if (ColImage2.Length > 0 && SpFun.CNumber(Dr[ColImage2]) > 0)
                    {
                    RW.Cells[C.Index].ImageIndex = 2;
                    }
                else if (C.Key != "CNT")
                    if (SpFun.CNumber(Dr["CNT"]) > 0)
                        {
                        RW.TreeButton = iGTreeButtonState.Visible;
                        RW.Cells[C.Index].ImageIndex = 0;
                        }
                    else RW.Cells[C.Index].ImageIndex = 1;
               }
            if (ColImage2.Length > 0 && SpFun.CNumber(Dr[ColImage2]) > 0)
                {
                // For such rows the CNT cell shows the ColImage2 value instead of the child count.
                RW.Cells["CNT"].Value = Dr[ColImage2];
                }
            return RW;
            }

        /// <summary>
        /// Adds a row not backed by data: only the first cell gets a caption and an image, and the
        /// key is Gd.
        /// </summary>
        public iGRow AddRow(int Lvl, string Gd,string Txt, int Idx, int ImgIx)
            {
            iGRow RW=null;
            if (Idx < 0) RW = Rows.Add();
            else
                {
                if (Idx< Rows.Count) RW = Rows.Insert(Idx);
                else RW = Rows.Add();
                }
            RW.TreeButton = iGTreeButtonState.Absent;
            RW.Key = Gd;
            RW.Level = Lvl;
            RW.Cells[0].Value = Txt;
            RW.Cells[0].ImageIndex = ImgIx;
            return RW;
            }



        public string ViewSource
            {
            get
                {
                // An empty source falls back to the card type's default, then to TBL. The result
                // is kept in Src so later reads reuse it.
                if (SpFun.NoText(Src))
                    {
                    Src = DatabaseValues.DefaultSearchSource(_Tp);
                    if (SpFun.NoText(Src)) Src = TBL;
                    }
                return Src;
                }
            set { Src = value; }
            }

        private string GetLoadStatement(bool withMain)
            {
            string SCND = _cndT;
            // In full-load mode neither the root filter nor ExtraloadCondition is added, so RDt
            // holds every level for the in-memory child lookups.
            if (!_fullLoad)
                {
                    if (withMain)
                        {
                        if (SCND.Length > 0) SCND += " AND ";
                        SCND += ViewSource + "." + MnField + " is null";
                        }
                if (!SpFun.NoText(ExtraloadCondition))
                {
                    if (SCND.Length > 0) SCND += " AND ";
                    SCND += " (" + ExtraloadCondition + ") ";
                }
   
                }
            //Security Level Check
            if (!Statics.IsAdminGroup && (_Tp != ICardType.DesignForm) && (_Tp != ICardType.None))
                {
                if (!SpFun.NoText(SCND)) SCND += " AND ";
                // Non-admins only see rows whose SecLev equals their card security level;
                // DesignForm and None skip this check.
                SCND = SCND + ViewSource + ".SecLev=" + DatabaseValues.CardSecurityLevel(_Tp).ToString();
                }
            if (!SpFun.NoText(SCND)) SCND = " WHERE " + SCND;
            // Example with an empty DataCondition, partial load, withMain, view V, parent field P
            // and a non-admin user: SELECT {show} WHERE V.P is null AND V.SecLev=n GROUP BY
            // {group} ORDER BY V.P DESC,{order}.
            return "SELECT " + this.ShowStatament + SCND + " GROUP BY "+this.GroupStatement+" ORDER BY " + ViewSource + "."+MnField+" DESC,"+OrderStatement;
                }

        public List<ThreeStringsValues> LoadCols;
        public string MnField = "";
        private string Src="";
        public ImageList Imgs = new ImageList();
        private TBReader RDt=null;
        //Load All or Not
        public void LoadTree()
            {
            if (SpFun.NoText(ViewSource)) return;
            Rows.Clear();
            
            RDt = SpFun.GetTBReader(GetLoadStatement(true));
            

            // In full-load mode the roots are filtered out of the cached reader; otherwise the
            // query already returned only roots.
            TBReader TB = _fullLoad ?RDt.GetTBReader(MnField + @" is null"):RDt; 

            while (TB != null && TB.Read())
                {
                // Codes already in the grid are skipped, so a code returned twice yields one root
                // row.
                if (!Rows.KeyExists(TB.GetString(@"Code")))
                    LoadThisRow(AddRow(0, TB.CurrentRow, -1,MainISTerm),(int)SpFun.CNumber(TB["CNT"]));
                }
            }
        public bool AutoLoadGroupDetails = true;


        public void ReLoad(string Nd)    {
            LoadTree();SelectThisRow(Nd);
            }
        public void SelectThisRow(string Nd)
            {
            // The node may sit under parents whose children are not yet loaded. The whole table's
            // Code/parent pairs are read and the parent chain is walked upward.
            if (!Rows.KeyExists(Nd)) //Maybe it is not Loaded, so we Load the Group Of it
                {
                List<string> PrtLd = new List<string>();
                DataTable Dt =
                    SpFun.GetTable(@"SELECT Code, " + this.MnField + @" FROM " + this.TBL);
                DataView Dv = new DataView(Dt);Dv.RowFilter = "Code='"+Nd+"'";
                // Ancestors are inserted at the front, giving a root-first list. With C under B
                // under A, the walk collects B, then A, giving [A,B]. It stops at an empty parent,
                // a missing code, or 255 ancestors.
                while (PrtLd.Count<255 && Dv.ToTable().Rows.Count > 0 && !SpFun.NoText(Dv.ToTable().Rows[0][this.MnField]))
                    {
                    PrtLd.Insert(0, SpFun.CString(Dv.ToTable().Rows[0][this.MnField]));
                    Dv.RowFilter = "Code='" + PrtLd[0] + "'";
                    }
                for (int i = 0; i < PrtLd.Count; i++)
                    {
                    if (Rows.KeyExists(PrtLd[i]))
                        {
                        iGRow PR = Rows[PrtLd[i]];
                        // An ancestor whose next row is deeper already has children, so it is only
                        // expanded; otherwise its children are loaded and left expanded. Going
                        // root-first, A's load inserts B, and B's load then inserts C.
                        if (PR.Index + 1 < Rows.Count && Rows[PR.Index + 1].Level > PR.Level) PR.Expanded = true;
                        else LoadThisRow(PR, 1, true);
                        }
                    }
                }
            if (Rows.KeyExists(Nd))
                {
                int Ri = GetRowIndex(Nd);
                if (Ri> -1)
                    {
                    CurRow= Rows[Ri];
                    }
                }

            }


        private void LoadThisRow(iGRow Rw,int Cnt)
            {
            LoadThisRow(Rw,Cnt,false);
            }
        public event RowEventHandler RowLoaded; 
        private void LoadThisRow(iGRow Rw, int Cnt, bool Expand)
            {
            if (Cnt >  0)
                {
                // In-memory filters on RDt use bare column names, while SQL queries qualify them
                // with the view name.
                string PRf = _fullLoad ? "" : ViewSource + ".";
                Rw.Expanded = true;
                string SCND = _cndT;
                if (SCND.Length > 0) SCND += " AND ";
                // Single quotes in the parent key are doubled so the key stays a valid string
                // literal.
                SCND= SCND+ PRf + MnField + "='"+SpFun.CString(Rw.Key).Replace("'", "''")+"'";
                //Security Level Check
                if ((!Statics.IsAdminGroup) && (_Tp!= ICardType.None) && (_Tp != ICardType.DesignForm))
                    {
                    SCND = SCND + " AND " + PRf + "SecLev=" + DatabaseValues.CardSecurityLevel(_Tp).ToString();
                    }

                TBReader RD = _fullLoad ? RDt.GetTBReader(SCND) : SpFun.GetTBReader("SELECT " + this.ShowStatament + " WHERE "+SCND+" GROUP BY "+this.GroupStatement+" ORDER BY " + OrderStatement);
                int Lc = 0;
                while (RD != null&&RD.Read())
                    {
                    Lc++;
                    // Children go directly below the parent in result order: the first at Index+1,
                    // the next at Index+2, and so on.
                    AddRow(Rw.Level + 1,RD.CurrentRow, Rw.Index+Lc);
                    }
                // The event carries the index of the last inserted child, or the parent's own
                // index when none were read, and the parent's key; the sender is null.
                if (RowLoaded != null) RowLoaded(null,new RowEventArgs(Rw.Index+Lc, SpFun.CString(Rw.Key)));
                Rw.Expanded = Expand;
                }
            else if (RowLoaded != null) RowLoaded(null,new RowEventArgs(Rw.Index, SpFun.CString(Rw.Key)));

            
            }
        public xTreeGrid()
            {
            GridLines.Mode = iGGridLinesMode.None;
            SelectedRowChanged += new RowEventHandler(xTreeGrid_SelectedRowChanged);
            CurCellChanged += new EventHandler(xTreeGrid_CurCellChanged);
            // Image 0 is the group icon and image 1 the empty card, matching the indexes AddRow
            // assigns.
            Imgs.Images.Add(ProgramResource.Group1);
            Imgs.Images.Add(ProgramResource.EmptyCard);
            ImageList = Imgs;
            AfterRowStateChanged += new iGAfterRowStateChangedEventHandler(xTreeGrid_AfterRowStateChanged);
            KeyDown += new KeyEventHandler(xTreeGrid_KeyDown);
            RowLoaded += new RowEventHandler(xTreeGrid_RowLoaded);
            }

        void xTreeGrid_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Escape)
                while (SelectedCells.Count > 0) SelectedCells[0].Selected = false;
            }

        /// <summary>
        /// When a row expands, its child rows that have no children loaded yet get theirs loaded
        /// (collapsed) from their CNT, so their tree buttons and counts are ready.
        /// </summary>
        private void xTreeGrid_AfterRowStateChanged(object sender, iGAfterRowStateChangedEventArgs e)
            {
            if (!this.AutoLoadGroupDetails) return;
            if (e.Expanded)
                {
                int rLvl = Rows[e.RowIndex].Level;
                int Idx = e.RowIndex + 1;
                while (Idx < this.Rows.Count - 1 && this.Rows[Idx].Level == rLvl + 1) Idx++;
                int i = Math.Min(Idx, this.Rows.Count - 1);
                // Walking backwards means rows inserted below index i never shift the rows still
                // to be visited.
                while (i > e.RowIndex)
                    {
                    if (Rows[i].Level > rLvl)
                        {
                        if (i < this.Rows.Count - 1 && this.Rows[i].Level < this.Rows[i + 1].Level)
                            {

                            }
                        else
                            {
                            LoadThisRow(Rows[i], SpFun.CInt(this.Cells[i, "CNT"].Value));
                            }
                        }
                    i--;
                    }
                }
            }

        void xTreeGrid_SelectedRowChanged(object sender, RowEventArgs e)
            {
           }
        void xTreeGrid_CurCellChanged(object sender, EventArgs e)
            {
            if (CurCell != null)
                {
                // The constructor subscribes an empty handler, so this raise never meets a null
                // delegate.
                SelectedRowChanged(sender, new RowEventArgs(CurCell.RowIndex, SpFun.CString(CurCell.RowKey)));
                }
            }
        }
    }
