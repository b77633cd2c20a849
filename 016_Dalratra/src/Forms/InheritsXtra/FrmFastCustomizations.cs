/*
 * A dialog that edits the rows stored for one DataForm, keyed by the form's type name and its
 * Name. CustomizeForm stores the form in Frm and then shows the dialog. Before the form loads,
 * LoadGrid builds the grid columns and the view-all checkbox is shown or hidden. After it loads,
 * the grid gets a new record and LoadData fills it from a query. On accept, SaveCustomizations
 * runs one statement for the same key and then calls SpFun.InsertValues once for each grid row
 * whose first column has text.
 */
namespace Dalratra.Forms.InheritsXtra
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Ribbon;

    public class FrmFastCustomizations : FormOKCancel
    {
        /// <summary>
        /// The form being customized. Only CustomizeForm sets it, and every load and save step
        /// reads it, so it must be set before the dialog is shown.
        /// </summary>
        private DataForm Frm;
        private IContainer components;
        private XtrCheckBox ChkViewAll;
        private XtrEnterDataGrid Tv;

        public FrmFastCustomizations()
        {
            CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            this.Frm = null;
            this.components = null;
            this.InitializeComponent();
        }

        private void FrmFastCustomizations_FormLoaded(object sender, EventArgs e)
        {
            // NewRecord runs before LoadData, after FormWillBeLoad has added the columns, so the
            // loaded values land in a grid prepared for a new record.
            Tv.NewRecord();
            LoadData();
        }

        private void FrmFastCustomizations_FormWillBeLoad(object sender, EventArgs e)
        {
            // The checkbox shows only when the form's Name differs from its class name. For
            // example, a form of type X named X hides it, while one named X2 shows it.
            ChkViewAll.Visible = Frm.GetType().Name != Frm.Name;
            LoadGrid();
        }

        private void FrmFastCustomizations_Accepted(object sender, CancelEventArgs e)
        {
            SaveCustomizations();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the cell with the current culture and writes it with the invariant culture, so
        /// the decimal separator is a dot. For example, "1,5" in a comma culture becomes "1.5".
        /// Text that is not a number makes Convert throw.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void LoadData()
        {
            // The query key is the form's type name plus its Name passed through Sql, the same
            // pair SaveCustomizations uses.
            TBReader t = Dalratra.Classes.SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027754) + Frm.GetType().Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027946) + Sql(Frm.Name) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1026886), (DataAccessingType)((byte)2));
            // The grid gets five more rows than the reader returned, leaving empty rows where the
            // user can add entries.
            XtrGridTools.SetRowsCount(t.Count + 5, this.Tv);
            while (t.Read())
            {
                // Each reader row is copied into the grid row with the same index. The first two
                // cells read reader columns under other names, and the remaining four use the same
                // name on both sides.
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1026798), t.CurrentRowIndex] = t[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864)];
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(554), t.CurrentRowIndex] = t[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322480)];
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027984), t.CurrentRowIndex] = t[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027984)];
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124), t.CurrentRowIndex] = t[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124)];
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028006), t.CurrentRowIndex] = t[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028006)];
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297940), t.CurrentRowIndex] = t[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297940)];
            }
        }

        private void LoadGrid()
        {
            // The column keys here must match the keys LoadData writes and SaveCustomizations
            // reads, or cells end up unfilled or unsaved.
            Tv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1026798), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286), true, ICardType.FastTemplate);
            Tv.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(554), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(554), false, "", "", l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728));
            Tv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027984), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(133260), false, ICardType.Users);
            Tv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(754982), false, ICardType.UsersGroups);
            var coms = new System.Collections.Generic.List<TowStringsValue>();
            TBReader t = Dalratra.Classes.SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028022), (DataAccessingType)((byte)2));
            while (t.Read()) coms.Add(new TowStringsValue(t.GetString(0), t.GetString(0)));
            XtrGridTools.AddComo(Tv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028006), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(237016), 100, coms, false);
            coms = new System.Collections.Generic.List<TowStringsValue>();
            // This combo lists the names of the printers installed on the running machine.
            foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters) coms.Add(new TowStringsValue(s, s));
            XtrGridTools.AddComo(Tv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297940), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(326814), 100, coms, false);
        }

        public void CustomizeForm(DataForm _frm)
        {
            // Frm is assigned before the dialog is shown because the load events raised while
            // showing read it.
            this.Frm = _frm;
            this.ShowMeAsDialog();
        }

        private void SaveCustomizations()
        {
            // This statement runs once with the same key as LoadData, before any per-row insert.
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028128) + Frm.GetType().Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027946) + Sql(Frm.Name) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1026886));
            for (int r = 0; r < Tv.Rows.Count; r++)
            {
                // A row with an empty first column is skipped entirely, even if its other cells
                // hold values.
                if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1026798), r]))
                {
                    // t1 collects column names and t2 the matching values. Each optional cell adds
                    // to both only when it has text, so the two lists stay aligned. Text cells are
                    // escaped with Sql, and the number cell is formatted by SqlNumber.
                    string t1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
                    string t2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + Sql(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1026798), r])) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(554), r]))
                    {
                        t1 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028316);
                        t2 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10616) + SqlNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(554), r]);
                    }
                    if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027984), r]))
                    {
                        t1 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(277912);
                        t2 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15642) + Sql(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1027984), r])) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    }
                    if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124), r]))
                    {
                        t1 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028342);
                        t2 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15642) + Sql(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20124), r])) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    }
                    if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028006), r]))
                    {
                        t1 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028368);
                        t2 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24258) + Sql(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028006), r])) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    }
                    if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297940), r]))
                    {
                        t1 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028386);
                        t2 += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24258) + Sql(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297940), r])) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
                    }
                    SpFun.InsertValues(161, t1, t2);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ChkViewAll = new XtrCheckBox();
            this.Tv = new XtrEnterDataGrid();
            this.Errp.BeginInit();
            this.Tv.BeginInit();
            this.SuspendLayout();
            this.ChkViewAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ChkViewAll.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028414);
            this.ChkViewAll.Location = new System.Drawing.Point(9, 275);
            this.ChkViewAll.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(136246);
            this.ChkViewAll.Size = new System.Drawing.Size(140, 30);
            this.ChkViewAll.TabIndex = 7;
            this.ChkViewAll.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(136270);
            this.ChkViewAll.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(136270);
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.ForeColor = SystemColors.WindowText;
            this.Tv.Header.Height = 0x13;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(5, 5);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 20;
            this.Tv.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105910);
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(0x1e6, 0x109);
            this.Tv.TabIndex = 6;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(236962);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x1f0, 0x13a);
            base.Controls.Add(this.ChkViewAll);
            base.Controls.Add(this.Tv);
            this.Font = new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5f);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028490);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
            Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
            this.FormWillBeLoad += new EventHandler(this.FrmFastCustomizations_FormWillBeLoad);
            this.Accepted += new CancelEventHandler(this.FrmFastCustomizations_Accepted);
            this.FormLoaded += new EventHandler(this.FrmFastCustomizations_FormLoaded);
            base.Controls.SetChildIndex(this.Tv, 0);
            base.Controls.SetChildIndex(this.ChkViewAll, 0);
            this.Errp.EndInit();
            this.Tv.EndInit();
            this.ResumeLayout(false);
        }
    }
}
