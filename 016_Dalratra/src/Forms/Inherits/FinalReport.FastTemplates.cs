using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Forms.Inherits
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.Explorer;
    using Dalratra.Controls.GenaralControls;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.ElnoRa;
    using Dalratra.Controls.ViewData;
    using Dalratra.Forms.DataEntry.Custumize;
    using Dalratra.Controls.Report;
    using Dalratra.Controls.Report.ForFastReport;

    public partial class FinalReport : Dalratra.Controls.Forms.XtraForm
    {
        public void RunCommand(int _cmd)
        {
            CurTmrComand = _cmd;
            if (CmdTmr == null)
            {
                CmdTmr = new Timer();
                CmdTmr.Tick += new EventHandler(CmdTmr_Tick);
                CmdTmr.Interval = 200;
            }
            CmdTmr.Start();
        }
        void CmdTmr_Tick(object sender, EventArgs e)
        {
            CmdTmr.Stop();
            switch (CurTmrComand)
            {
                case 1:
                    TabMain.IsExpand = false;
                    BtLoad_Click(null, null);
                    break;
                default:
                    break;
            }
        }
       
        private void TbPrinting_Click(object sender, EventArgs e)
        {
        }

        private void TxPNear_VisibleChanged(object sender, EventArgs e)
        {
            NmbTextBorder.Visible = DrpLines.Visible = TxPNear.Visible;
        }

        private void NmbTextBorder_ValueChanged(object sender, EventArgs e)
        {
            Tv.TextBorderWidth = (float)NmbTextBorder.Value;
        }
        private void RbMainBt_SizeChanged(object sender, EventArgs e)
        {
            SetSizes();
        }

        private void BtViewTemplate_Click(object sender, EventArgs e)
        {
            if (!Fv.ReadyForLoad)return;
            RunDefaultTemplate();
        }

        private void TbPrintTemplates_Click(object sender, EventArgs e)
        {
            Fv.MakeReadyForLoad();
        }
        internal event EventHandler BeforeFastPreview { add { BeforeFastPreviewHandler += value; } remove { BeforeFastPreviewHandler -= value; } }
        void RunDefaultTemplate()
        {
            if (BeforeFastPreviewHandler != null) BeforeFastPreviewHandler(null, null);
            if (FrstTemplateSelect)
            {
                Fv.PrepareForReport(eTv, Text);
                FrstTemplateSelect = false;
            }
            Fv.LoadGeneralTemplate(FooterPreviewData);
        }
        private void TbPrintTemplates_Enter(object sender, EventArgs e)
        {
            Fv.MakeReadyForLoad();
            RunDefaultTemplate();
        }
        private void obdavoButton1_Click_1(object sender, EventArgs e)
        {
            ReloadFastView();
        }
        public void StartLoadFastReport(bool ForceReload)
        {
            if (Fpv == null||Fv.FirstLoad)
            {
                Fpv = new yFastReportViewLoader(this);
            }
            if (!ForceReload && CmbFastTemplates.SelectedIndex > 0)
            {
                Fv.UpdateData(FooterPreviewData, eTv);
                CmbFastTemplates_SelectedIndexChanged(null, null);
            }
            else
                Fpv.Reload();
        }
        internal DataTable GetPrintFooterDB()
        {
            DataTable tb = new DataTable();
            List<TowStringsValue> cols = new List<TowStringsValue>();
            foreach (EvteRio.Windows.iGridLib.iGCol col in eTv.Footer.Cols)
            {
                cols.Add(new TowStringsValue(col.Key, col.Text.CString()));
                tb.Columns.Add(col.Text.CString());
            }
            for (int i = 0; i < eTv.Footer.Rows.Count; i++)
            {
                tb.Rows.Add();
                foreach (var item in cols)
                {
                    tb.Rows[tb.Rows.Count - 1][item.Value2] = eTv.Footer.Cells[tb.Rows.Count - 1, item.Value1].Value;
                }
            }
            tb.TableName = "FieldsTable";
            return tb;
        }
        void ReloadFastView()
        {
            if (BeforeFastPreviewHandler != null) BeforeFastPreviewHandler(null,null);
            if (Fpv == null||Fv.FirstLoad) Fpv = new yFastReportViewLoader(this);
            if (FastFooterLoadType == FastFooterType.CustomTableData) Fpv.MyTools.CustomFooterData = GetPrintFooterDB();
            object obj = null;
            if (CmbFastTemplates.SelectedIndex > 0 && !InLoad) obj = SpFun.GetObject("Select Template from NewPrintTemplates where ID=" + CmbFastTemplates.Value, DataAccessingType.Encripted);
            if (Visible)
            {
                Fpv.FooterLoadType = FastFooterLoadType;
                Fpv.Reload(obj);
            }
        }
        private void BtImportFastTemplate_Click(object sender, EventArgs e)
        {
            LoadExternal();
        }
        public string LoadExternal()
        {
            try
            {
                string FileName = SpFun.BrowseFile("Fast Report File", new string[] { "Fast Report File|*.fr3", "XML File|*.xml" });
                if (Fpv == null) Fpv = new yFastReportViewLoader(this);
                Fpv.Reload(FileName);
                return FileName;
            }
            catch
            {
                return "";
            }
        }
        private void BtFastPaperSetup_Click(object sender, EventArgs e)
        {
            if (Fpv == null) return;
            Fv.ShowSetup();
        }

        private void BtFastDesign_Click(object sender, EventArgs e)
        {
            Fv.DesignCurrentDocument();
        }

        private void BtSaveFastTemplate_Click(object sender, EventArgs e)
        {
            StringAndBool sb = SpFun.InpuBox("ادخل اسم الوصف");
            if (sb.BoolValue)
            {
                byte[] arr = Fv.GetCurrenctDocument();
                SpFun.InsertValues(150, "NewPrintTemplates", "TemplateType=4,TemplateName='"+Name+"-" + sb.StringValue.Replace("'","''")+"',TemplateFileStr=" + SpFun.ConvertBytesToString(arr));
            }
            LoadFastTemplates(true);
        }
        void LoadFastTemplates(bool ToLastIx)
        {
            InLoad = true;
            CmbFastTemplates.Items.Clear();
            CmbFastTemplates.AddItem(null, "﻿-----");
            TBReader db = SpFun.GetTBReader("Select ID,TemplateName from NewPrintTemplates WHERE TemplateType=4 AND TemplateName LIKE '" + Name + "-%'", DataAccessingType.Encripted);
            while (db.Read())
                CmbFastTemplates.AddItem(db.GetInt("ID"), db.GetString("TemplateName"), null);
            if (ToLastIx) InLoad = false;
            CmbFastTemplates.SelectedIndex = ToLastIx ? CmbFastTemplates.Items.Count - 1 : 0;
            BtSaveCurrentTemplate.Visible=BtDeleteFastTemplate.Visible = db.Count > 0;
            InLoad = false;
        }
        private void CmbFastTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadFastView();
        }

        private void BtDeleteFastTemplate_Click(object sender, EventArgs e)
        {
            if (!SpFun.BooleanMessegeYesNo("هل تريد حذف النموذج الحالي")) return;
            DataFunctions.ExcuteThis("delete from NewPrintTemplates where ID=" + CmbFastTemplates.Value);
            LoadFastTemplates(false);
        }

        private void BtSaveCurrentTemplate_Click(object sender, EventArgs e)
        {
            SaveCurrentFastTemplate();
        }
        private void SaveCurrentFastTemplate()
        {
            byte[] arr = Fv.GetCurrenctDocument();
            DataFunctions.ExcuteThis("UPDATE NewPrintTemplates SET TemplateFileStr=" + SpFun.ConvertBytesToString(arr) + " WHERE ID=" + CmbFastTemplates.Value);
        }

        private void GrOthers_ExpandClick(object sender, EventArgs e)
        {
        }

        private void GrOthers_Resize(object sender, EventArgs e)
        {
            if (FormLoaded&&GrOthers.Expand&&TabMain.Expand)
            {
                if (!TbPrinting.Expand && !TbConditions.Expand)
                {
                    if (TbConditions.Visible) TbConditions.IsExpand = true;
                    else TbPrinting.IsExpand = true;
                }
            }
        }

        private void RbMainBt_CurrentTabPageChanged(object sender, EventArgs e)
        {
            if (RbMainBt.CurrentTabPage == TbPrintTemplates) Fv.MakeReadyForLoad();
        }
        private void TabMain_Resize(object sender, EventArgs e)
        {
            if (TbConsts.IsExpand)
            {
                if (StartCrConsts == null)
                {
                    foreach (Control con in TbConsts.Controls)
                    {
                        if (con is Elegant.Ui.TextBox)
                        {
                            if (StartCrConsts == null || con.Top < StartCrConsts.Top) StartCrConsts = con;
                        }
                    }
                }
                if (StartCrConsts!=null)StartCrConsts.Select();
            }
        }

        private void obdavoToolStripItem1_Click(object sender, EventArgs e)
        {
            TabMain.IsExpand = !TabMain.IsExpand;
        }
        private void BtPrintTemplate_Click(object sender, EventArgs e)
        {
            Fv.Print();
        }

        private void BtSetAsDefault_Click(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis("UPDATE NewPrintTemplates SET IsPossible=0 WHERE " + ExCondition("IsPossible = 1"));
            DataFunctions.ExcuteThis("UPDATE NewPrintTemplates SET IsPossible=1 WHERE ID=" + CmbFastTemplates.Value);
            SpFun.InsertValues(53, "PrintDefaults", "DefName='" + MyTemplateName + "',CurrentVal='" + CmbFastTemplates.Value + "'");
        }
        public string MyTemplateName { get { return Name; } }
        string ExCondition(string Ext)
        {
            if (!Ext.NoText()) Ext = " And " + Ext;
            string st = "TemplateType=4 AND TemplateName like '" + MyTemplateName + "-%'" + Ext;
            return st;
        }
        private void Fv_Ready(object sender, EventArgs e)
        {
            int id = (int)SpFun.GetNumber("Select ID from NewPrintTemplates where " + ExCondition("IsPossible = 1") + ";", DataAccessingType.Normal);
            if (id > 0)
            {
                CmbFastTemplates.SetValue(id);
            }
        }
        public void SetFieldReadOnly(string ImName,bool _readOnly)
        {
            if(ChkFields.Items[ImName] is SpListViewItem)((SpListViewItem)ChkFields.Items[ImName]).ReadOnly = _readOnly;
        }
        public void SetFieldForceValue(string ImName, SpBoolean _value)
        {
            if (ChkFields.Items[ImName] is SpListViewItem) ((SpListViewItem)ChkFields.Items[ImName]).ForceValue = _value;
        }

        private void GrpCustomize_VisibleChanged(object sender, EventArgs e)
        {
            if (GrpCustomize.Visible)LoadReportFields();
        }
        private void FinalReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (nCmdTimer != null) nCmdTimer.Stop();
        }

        private void BtViewPivot_Click(object sender, EventArgs e)
        {
            if (_grPTv != null)
            {
                _grPTv.ReloadData();
            }
        }

        private void BtPrintPivot_Click(object sender, EventArgs e)
        {
            if (_grPTv == null) return;
            Forms.Reports.Controls.FrmFastPrint Printer = new Forms.Reports.Controls.FrmFastPrint();
            Printer.PrintThis(_grPTv.ReportGrd,"تقرير موقف الموارد والمصاريف");
        }
        private void BtViewColors_Click(object sender, EventArgs e)
        {
            ColorReport();
        }
        void ColorReport()
        {
            ReportFieldsOptions.ResetRead();
            int Option = 0;
            List<string> detailsFields = new List<string>();
            foreach (EvteRio.Windows.iGridLib.iGCol col in eTv.Details.Cols)
            {
                detailsFields.Add(col.Key.CString());
            }
            while (ReportFieldsOptions.Read())
            {
                Option = ReportFieldsOptions.GetInt("ReportColor");
                if (Option != 0)
                {
                    Color col = Color.FromArgb(Option);
                    string GridCol = ReportFieldsOptions.GetString("GridColumn");
                    if (eTv.Details.Cols.KeyExists(GridCol))
                    {
                        if (ReportFieldsOptions["BtColorStatement"].NoText())
                        {
                            eTv.Details.Cols[GridCol].CellStyle.BackColor = col;
                        }
                        else
                        {
                            string st = "";
                            for (int i = 0; i < eTv.Details.Rows.Count; i++)
                            {
                                st = ReportFieldsOptions.GetString("BtColorStatement");
                                foreach (string fd in detailsFields)
                                {
                                    st = DataEntry.Custumize.Tools.StatementsTools.Replace(st, "$" + fd + "#", EscapeStatementValue(eTv.Details.Cells[i, fd].Value.IsEmpty("0").CString()));
                                }
                                st = "if("+st + ",1,0)";
                                if (SpFun.GetNumber(st, DataAccessingType.Normal) > 0)
                                    eTv.Details.Cells[i, GridCol].BackColor = col;
                            }

                        }

                    }
                }
            }
        }

        private static string EscapeStatementValue(string value)
        {
            if (value == null) return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void FinalReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            SpFun.AllowUsingOfflineFiles = true;
            DatabaseStaticTools.PauseActions = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
