/*
 * Drives a tree-based guide of data forms. Choosing a node whose key is longer than five
 * characters rebuilds the grid `Tv` for that form's card type: its save table, parent field,
 * search columns, recalculated columns and any fixed extra values. `LastLoadedType` and
 * `LastLoadedKey` record what was loaded, and the save, new-row and value-change handlers all read
 * them. `Ldr` is created in the FormLoaded handler and used by node selection, so selection
 * depends on that handler having run first.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using StringAndBool = StaticClasses.StringAndBool;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.ViewData
{
    public class FormsGuide : XtrDataTreeView
    {
        /// <summary>
        /// Both are reset on every node change. `LastLoadedType` is set whenever the card type row
        /// is read. `LastLoadedKey` is set only for the card types handled in the first switch and
        /// stays "" for the rest.
        /// </summary>
        private ICardType LastLoadedType; string LastLoadedKey;
        private GridLoader Ldr;
        /// <summary>
        /// Captions of the columns flagged Recalculation = 1 for the current save table. It stays
        /// null until a form node has loaded, and `Tv_ValueChanged` skips recalculation while it is
        /// null.
        /// </summary>
        private List<string> RecCols;
        private System.ComponentModel.IContainer components = null;
        public FormsGuide()
        {
            InitializeComponent();
            LastLoadedType = ICardType.None; LastLoadedKey = "";
            DoNotGetRowKey = true;
            SpMnTreeView.Visible = false;
        }
        /// <summary>
        /// Marks the guide as the DesignForm card type and hooks the node-change, new-row and
        /// before-save handlers to this form and its grid.
        /// </summary>
        private void FormsGuide_FormWillBeLoad(object sender, EventArgs e)
        {
            CardType = ICardType.DesignForm;
            this.SelectedNodeChanged += new StringAndBoolEventHandler(FormsGuide_SelectedNodeChanged);
            NewRowWillBeAdded += new StringAndBoolEventHandler(FormsGuide_NewRowWillBeAdded);
            Tv.RowReadyToSave += new CancelRowEventHandler(Tv_RowReadyToSave);
            Tv.AfectRowSaveEvent = true;
        }

        /// <summary>
        /// Every new row gets the parent key of the loaded form. It is empty when the loaded type
        /// set no key.
        /// </summary>
        private void FormsGuide_NewRowWillBeAdded(ref StringAndBool e) { e.StringValue = LastLoadedKey; }

        /// <summary>
        /// Before an agent card row is saved, makes sure it has an account. If the account cell's
        /// AuxValue is empty, a new agent account is created from the row's name cell under
        /// `LastLoadedKey`. An empty result cancels the save with a translated message. Otherwise
        /// the new account is written back and `ResetSave` is set.
        /// </summary>
        private void Tv_RowReadyToSave(object sender, CancelRowEventArgs e)
        {
            ICardType tp = LastLoadedType;
            if (tp != ICardType.AgentsCards) return;
            string r = SpFun.CString(Tv.Cells[e.RowIndex, "الحساب"].AuxValue);
            if (SpFun.NoText(r))
            {
                r = DatabaseValues.AddAgentAccount(SpFun.CString(Tv.Cells[e.RowIndex, "الاســـــــم"].Value), "", LastLoadedKey);
                if (SpFun.NoText(r)) { e.CancelMessage = Translator.Term("حدث خطأ فى إدخال حساب الوكيل الجديد"); return; }
                Tv["الحساب", e.RowIndex] = r;
                e.ResetSave = true;
            }
        }

        /// <summary>
        /// Adds a text column "CODE" for five card types. The `KeyExists` guard keeps an existing
        /// column. For Branches, for example, the CODE search column added during node selection
        /// stays and no second one is created.
        /// </summary>
        private void AddCodeField()
        {
            switch (LastLoadedType)
            {
                case ICardType.CostCenters:
                case ICardType.Branches:                
                case ICardType.Projects:
                case ICardType.ItemsGroups:
                case ICardType.Items:
                    if (!Tv.Cols.KeyExists("CODE")) Tv.AddTextColumn("CODE", "الكود", 100, true);
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the grid for the chosen node and reports the parent key through `e`.
        /// `e.BoolValue` starts false and becomes true only in the handled cases. A key such as
        /// "12" (length 2) leaves the grid untouched, but `ReloadAccessing` still runs.
        /// </summary>
        private void FormsGuide_SelectedNodeChanged(ref StringAndBool e)
        {
            Tv.ExtraValuesToSave.Clear();
            string key = SelectedNode;
            e.BoolValue = false; LastLoadedType = ICardType.None; LastLoadedKey = "";
            if (key.Length > 5)  //Normal Forms
            {
                Tv.Rows.Clear();
                Tv.Cols.Clear();
                Tv.RecordGuideField = "الإسم";
                XtrGridTools.SetNumberCol(Tv);
                // A null CardType reads as -1, which matches none of the cases below.
                TBReader Rdr = SpFun.GetTBReader("SELECT IFNULL(CardType,-1) CardType,IFNULL(EmptyCardView,-1) EmptyCardView FROM CardTypesGuide WHERE CardPk=" + key + " ", DataAccessingType.QueryBuilder);                
                // When no guide row is found, the grid stays cleared with only its number column,
                // but it still gets a window key and loads its style.
                if (Rdr.Read())
                {
                    CustomType = LastLoadedType = (ICardType)Rdr.GetInt("CardType");
                    // `Value1` is the table rows are saved to and `Value2` the field linking a row
                    // to its parent. Both are used in the PK lookup below.
                    ThreeStringsValues L = SpFun.GetFormToGrid(LastLoadedType);
                    Tv.SaveinTable = L.Value1;
                    Tv.MainField = L.Value2;
                    // Each handled type adds a search column for its parent and looks up the PK of
                    // the save-table row whose parent field equals the node key. That PK becomes
                    // `LastLoadedKey` and is returned in `e.StringValue`.
                    switch (LastLoadedType)
                    {
                        case ICardType.MainAccounts:
                        case ICardType.NormalAccounts:
                        case ICardType.AllAccounts:
                            Tv.AddSearchColumn(Tv.MainField, "الحساب الرئيسى", true, ICardType.MainAccounts);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.AgentsCards:
                            Tv.AddSearchColumn(Tv.MainField, "مجموعة الوكيل", true, ICardType.AgentsGroups);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.CostCenters:
                            Tv.AddSearchColumn("النوع الأساسى", "نوع مركز التكلفة", true, ICardType.CostCenters);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.Projects:
                            Tv.AddSearchColumn("الكود", "حساب المشروع", true, ICardType.Projects);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.Branches:
                            Tv.AddSearchColumn("CODE", "الرقم الميكنة", true, ICardType.Branches);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.Items:
                            Tv.AddSearchColumn("الحساب تكلفة المبيعات", "مجموعة الصنف", true, ICardType.ItemsGroups);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.ArchiveCards:
                            Tv.AddSearchColumn("القسم", "نوع الأرشيفة", true, ICardType.ArchiveTypes);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.ItemsGroups:
                            Tv.AddSearchColumn("الكود", "مجموعة الصنف", true, ICardType.ItemsGroups);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                        case ICardType.Users:
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            // Removing the handler before adding it keeps one subscription when
                            // Users nodes are selected again and again.
                            Tv.RowSaved -= new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(Tv_RowSaved);
                            Tv.RowSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(Tv_RowSaved);
                            Tv.RecordGuideField = "إسم_المستخدم";
                            e.BoolValue = true;
                            break;
                        case ICardType.Category:
                            Tv.AddSearchColumn("نـــــــوعــه", "قسم النوع", true, ICardType.CategoriesTypes);
                            e.StringValue = LastLoadedKey = SpFun.GetString("SELECT PK FROM " + L.Value1 + " WHERE " + L.Value2 + "=" + key + " ", DataAccessingType.QueryBuilder).ToString();
                            e.BoolValue = true;
                            break;
                    }

                    // Builds the grid columns from the stored definition of the save table and
                    // keeps the captions of columns to recalculate. Quotes in the table name are
                    // doubled to stay inside the SQL literal.
                    RecCols = Ldr.PrepareGrid("SELECT GridColumns.Caption FROM GridCords INNER JOIN GridColumns ON GridColumns.FormsGridLink = GridCords.GridPK WHERE GridColumns.Recalculation = 1 AND GridCords.SaveTable = '" + SqlText(L.Value1) + "'");

                    AddCodeField();
                    // Cleared for every form. Only archive cards fill it below.
                    ExtrCndt = "";
                    switch (LastLoadedType)
                    {
                        case ICardType.AgentsCards:
                            // The agent account column, not required, is added only when the grid
                            // definition lacks it. `Tv_RowReadyToSave` reads and fills it.
                            if (!Tv.Cols.KeyExists("الحساب")) Tv.AddSearchColumn("الحساب", "صفة الوكيل", false, ICardType.NormalAccounts);
                            break;
                        case ICardType.ArchiveCards:
                            TBReader ArcRdr = SpFun.GetTBReader("SELECT PropertyKey,PropertyValue FROM TypeProperties WHERE GuideType=" + key + " AND TypeProperties.PropertyValue IS NOT NULL ", DataAccessingType.QueryBuilder);
                            while (ArcRdr.Read())
                            {
                                // The length test skips the comma before the first pair. With
                                // properties A=x and B=y, the result is " A='x' , B='y' ".
                                if (ExtrCndt.Length > 2) ExtrCndt += ",";
                                ExtrCndt += " " + ArcRdr.GetString("PropertyKey") + "='" + SqlText(ArcRdr.GetString("PropertyValue")) + "' ";
                                // The same pairs are saved as text values with every row, so saved
                                // archive cards carry the properties that filter them.
                                Tv.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text, ArcRdr.GetString("PropertyKey"), ArcRdr.GetString("PropertyValue")));
                            }
                            break;
                    }
                    XtrGridTools.CheckShowStatement(Tv);
                }
                // Gives each form node its own window key, so `LoadStyle` works per form rather
                // than per guide.
                Tv.WindowKey = this.Name + "_" + key;
                Tv.LoadStyle();
            }
            ReloadAccessing();
        }
        /// <summary>
        /// After a user row is saved, stores a new password hash. The PassCode is the user's Expire
        /// date as an OLE Automation number followed by the PK. With a dot decimal separator,
        /// 45000.5 and PK 7 give "45000.57". The hash of an empty password with that code is
        /// written to Pass. Then the group is updated with the BWUsers UpdatedDate, also as an OLE
        /// Automation number.
        /// </summary>
        private void Tv_RowSaved(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
            if (LastLoadedType != ICardType.Users) return;
            // Returns when there is no current cell, no PK or a type other than Users.
            if (Tv.CurCell == null) return;
            string pk = Tv.Rows[e.RowIndex].Key;
            if (SpFun.NoText(pk)) return;
            System.Data.DataTable TTT = SpFun.GetTable("SELECT * FROM Users WHERE PK=" + pk + " ", DataAccessingType.Administration);
            string PassCode = Convert.ToDateTime(TTT.Rows[0]["Expire"]).ToOADate().ToString() + pk;
            DataFunctions.ExcuteThis("UPDATE Users SET Pass = '" + SqlText(SpFun.GetPass("", PassCode)) + "' WHERE PK=" + pk + " ");            
            DatabaseVoids.UpdateGruop(Convert.ToDateTime(SpFun.GetObject("SELECT UpdatedDate FROM BWUsers WHERE PK=" + pk + " ", DataAccessingType.BWDatabase)).ToOADate().ToString(), LastLoadedKey, pk);
        }
        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal, so "a'b" becomes
        /// "a''b". Null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Creates the grid loader used by node selection, without an image column, and hooks cell
        /// edits to recalculation.
        /// </summary>
        private void FormsGuide_FormLoaded(object sender, EventArgs e)
        {
            Ldr = new GridLoader(Tv);
            Ldr.LoadImageCol = false;
            Tv.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(Tv_ValueChanged);
        }

        /// <summary>
        /// Any cell change recomputes every recalculated column in that row, whichever column
        /// changed.
        /// </summary>
        private void Tv_ValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            if (RecCols != null)
            {
                foreach (string x in RecCols)
                {
                    Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.RecalcCell(Tv, x, e.RowIndex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's size and title and wires the before-load and after-load handlers that
        /// configure the guide.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "FormsGuide";
            this.Text = "دليل النماذج";
            Word = "دليل النماذج";
            FormWillBeLoad += new System.EventHandler(FormsGuide_FormWillBeLoad);
            FormLoaded += new System.EventHandler(FormsGuide_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
