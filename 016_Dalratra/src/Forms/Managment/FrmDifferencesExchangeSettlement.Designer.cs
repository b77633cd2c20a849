using System.Windows.Forms;
using System;
using System.Drawing;
using Dalratra.Classes;
using Xtra.Common;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Properties;
using Xtra.Reports;
using Str = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.Managment
{
 partial class FrmDifferencesExchangeSettlement
 {
  private System.ComponentModel.IContainer components=null;
  private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAc;
  private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraAc;
  private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
  private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
  private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
  private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
  private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
  private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
  private Dalratra.Controls.Ribbon.XtrCheckBox ChkExchangeRateByDate;
  private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;

  protected override void Dispose(bool disposing)
  {
   if(disposing&&components!=null)
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
   this.SrhAc=new Dalratra.Controls.EnterDataXtra.XtrSearchData();
   this.SrhContraAc=new Dalratra.Controls.EnterDataXtra.XtrSearchData();
   this.Tv=new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
   this.xtrEnterDataGrid1DefaultCellStyle=new EvteRio.Windows.iGridLib.iGCellStyle(true);
   this.xtrEnterDataGrid1DefaultColHdrStyle=new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
   this.xtrEnterDataGrid1RowTextColCellStyle=new EvteRio.Windows.iGridLib.iGCellStyle(true);
   this.BtAccept=new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
   this.BtClose=new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
   this.ChkExchangeRateByDate=new Dalratra.Controls.Ribbon.XtrCheckBox();
   this.BtRefresh=new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
   ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
   this.SuspendLayout();
   // 
   // SrhAc
   // 
   this.SrhAc.ClearOnNew=true;
   this.SrhAc.CostomFilter=CustomSecurityFilter.NeedToSet;
   this.SrhAc.DefaultValue="";
   this.SrhAc.Id=Str.qZdWvqGMnV(1019452);
   this.SrhAc.IsNeeded=false;
   this.SrhAc.IsUnique=false;
   this.SrhAc.LabelAreaWidthTemplate=Str.qZdWvqGMnV(1019528);
   this.SrhAc.LabelText=Str.qZdWvqGMnV(101270);
   this.SrhAc.Location=new System.Drawing.Point(10,9);
   this.SrhAc.MaxLength=256;
   this.SrhAc.Name=Str.qZdWvqGMnV(492074);
   this.SrhAc.RelatedLabel=null;
   this.SrhAc.SaveInField="";
   this.SrhAc.SearchAutoType=ICardType.NormalAccounts;
   this.SrhAc.SearchCondition="";
   this.SrhAc.SearchType=Dalratra.Controls.SearchType.Normal;
   this.SrhAc.Size=new System.Drawing.Size(291,21);
   this.SrhAc.TabIndex=1;
   this.SrhAc.Text=Str.qZdWvqGMnV(3296);
   this.SrhAc.TextEditorWidth=198;
   this.SrhAc.Value="";
   this.SrhAc.ValueEquation="";
   this.SrhAc.Word=Str.qZdWvqGMnV(101270);
   this.SrhAc.ValueChanged+=new System.EventHandler(this.SrhAc_ValueChanged);
   // 
   // SrhContraAc
   // 
   this.SrhContraAc.ClearOnNew=true;
   this.SrhContraAc.CostomFilter=CustomSecurityFilter.NeedToSet;
   this.SrhContraAc.DefaultValue="";
   this.SrhContraAc.Id=Str.qZdWvqGMnV(1019560);
   this.SrhContraAc.IsNeeded=false;
   this.SrhContraAc.IsUnique=false;
   this.SrhContraAc.LabelAreaWidthTemplate=Str.qZdWvqGMnV(1019528);
   this.SrhContraAc.LabelText=Str.qZdWvqGMnV(330908);
   this.SrhContraAc.Location=new System.Drawing.Point(10,41);
   this.SrhContraAc.MaxLength=256;
   this.SrhContraAc.Name=Str.qZdWvqGMnV(1019636);
   this.SrhContraAc.RelatedLabel=null;
   this.SrhContraAc.SaveInField="";
   this.SrhContraAc.SearchAutoType=ICardType.NormalAccounts;
   this.SrhContraAc.SearchCondition="";
   this.SrhContraAc.SearchType=Dalratra.Controls.SearchType.Normal;
   this.SrhContraAc.Size=new System.Drawing.Size(291,21);
   this.SrhContraAc.TabIndex=2;
   this.SrhContraAc.Text=Str.qZdWvqGMnV(3296);
   this.SrhContraAc.TextEditorWidth=198;
   this.SrhContraAc.Value="";
   this.SrhContraAc.ValueEquation="";
   this.SrhContraAc.Word=Str.qZdWvqGMnV(330908);
   this.SrhContraAc.ValueChanged+=new System.EventHandler(this.SrhContraAc_ValueChanged);
   // 
   // Tv
   // 
   this.Tv.AfectRowSaveEvent=false;
   this.Tv.AllowAddRows=false;
   this.Tv.AllowDeleteRows=true;
   this.Tv.AllowUserToSortData=true;
   this.Tv.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
   |System.Windows.Forms.AnchorStyles.Left)
   |System.Windows.Forms.AnchorStyles.Right)));
   this.Tv.AutoLoadData=true;
   this.Tv.AutoRecalculate=true;
   this.Tv.AutoSaveData=true;
   this.Tv.BackColorEvenRows=System.Drawing.Color.LemonChiffon;
   this.Tv.BorderStyle=EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
   this.Tv.ClearOnNew=true;
   this.Tv.CurrencyField="";
   this.Tv.CustomShowSource="";
   this.Tv.DefaultCol.CellStyle=this.xtrEnterDataGrid1DefaultCellStyle;
   this.Tv.DefaultCol.ColHdrStyle=this.xtrEnterDataGrid1DefaultColHdrStyle;
   this.Tv.ForeColor=System.Drawing.SystemColors.WindowText;
   this.Tv.Header.Height=19;
   this.Tv.IsNeeded=true;
   this.Tv.Location=new System.Drawing.Point(10,75);
   this.Tv.MainField="";
   this.Tv.MinRowsCount=0;
   this.Tv.Name=Str.qZdWvqGMnV(105910);
   this.Tv.NeedToSetChange=true;
   this.Tv.ProcessEnter=false;
   this.Tv.ProcessTab=false;
   this.Tv.RecordGuideField="";
   this.Tv.RowTextCol.CellStyle=this.xtrEnterDataGrid1RowTextColCellStyle;
   this.Tv.SaveinTable="";
   this.Tv.SelectionMode=EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
   this.Tv.ShowControlsInAllCells=false;
   this.Tv.ShowNumbers=true;
   this.Tv.Size=new System.Drawing.Size(592,210);
   this.Tv.TabIndex=3;
   this.Tv.TreeCol=null;
   this.Tv.TreeLines.Color=System.Drawing.SystemColors.WindowText;
   this.Tv.UseProgramStyle=true;
   this.Tv.WindowKey="";
   this.Tv.Word="";
   // 
   // BtAccept
   // 
   this.BtAccept.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right)));
   this.BtAccept.Enabled=false;
   this.BtAccept.Id=Str.qZdWvqGMnV(1019662);
   this.BtAccept.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.BtAccept.Location=new System.Drawing.Point(499,293);
   this.BtAccept.MyCommand=FormCommand.None;
   this.BtAccept.Name=Str.qZdWvqGMnV(129402);
   this.BtAccept.Size=new System.Drawing.Size(107,30);
   this.BtAccept.TabIndex=6;
   this.BtAccept.Text=Str.qZdWvqGMnV(153228);
   this.BtAccept.Word=Str.qZdWvqGMnV(153228);
   this.BtAccept.Click+=new System.EventHandler(this.BtAccept_Click);
   // 
   // BtClose
   // 
   this.BtClose.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right)));
   this.BtClose.DialogResult=System.Windows.Forms.DialogResult.Cancel;
   this.BtClose.Id=Str.qZdWvqGMnV(1019738);
   this.BtClose.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.BtClose.Location=new System.Drawing.Point(383,293);
   this.BtClose.MyCommand=FormCommand.CloseForm;
   this.BtClose.Name=Str.qZdWvqGMnV(129498);
   this.BtClose.Size=new System.Drawing.Size(107,30);
   this.BtClose.TabIndex=7;
   this.BtClose.Text=Str.qZdWvqGMnV(94836);
   this.BtClose.Word=Str.qZdWvqGMnV(94836);
   // 
   // ChkExchangeRateByDate
   // 
   this.ChkExchangeRateByDate.Id=Str.qZdWvqGMnV(1019814);
   this.ChkExchangeRateByDate.Location=new System.Drawing.Point(362,9);
   this.ChkExchangeRateByDate.Name=Str.qZdWvqGMnV(1019890);
   this.ChkExchangeRateByDate.Size=new System.Drawing.Size(240,23);
   this.ChkExchangeRateByDate.TabIndex=8;
   this.ChkExchangeRateByDate.Text=Str.qZdWvqGMnV(28354);
   this.ChkExchangeRateByDate.Word=Str.qZdWvqGMnV(28354);
   // 
   // BtRefresh
   // 
   this.BtRefresh.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right)));
   this.BtRefresh.DialogResult=System.Windows.Forms.DialogResult.Cancel;
   this.BtRefresh.Id=Str.qZdWvqGMnV(1019936);
   this.BtRefresh.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.BtRefresh.Location=new System.Drawing.Point(362,36);
   this.BtRefresh.MyCommand=FormCommand.None;
   this.BtRefresh.Name=Str.qZdWvqGMnV(429908);
   this.BtRefresh.Size=new System.Drawing.Size(240,30);
   this.BtRefresh.TabIndex=7;
   this.BtRefresh.Text=Str.qZdWvqGMnV(44638);
   this.BtRefresh.Word=Str.qZdWvqGMnV(44638);
   this.BtRefresh.Click+=new System.EventHandler(this.BtRefresh_Click);
   // 
   // FrmDifferencesExchangeSettlement
   // 
   this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
   this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize=new System.Drawing.Size(614,331);
   this.Controls.Add(this.ChkExchangeRateByDate);
   this.Controls.Add(this.BtAccept);
   this.Controls.Add(this.BtClose);
   this.Controls.Add(this.BtRefresh);
   this.Controls.Add(this.Tv);
   this.Controls.Add(this.SrhContraAc);
   this.Controls.Add(this.SrhAc);
   this.Font=new System.Drawing.Font(Str.qZdWvqGMnV(106784),8.5F);
   this.Name=Str.qZdWvqGMnV(1020012);
   this.Text=Str.qZdWvqGMnV(1020080);
   this.Word=Str.qZdWvqGMnV(1020080);
   this.FormWillBeLoad+=new System.EventHandler(this.FrmDifferencesExchangeSettlement_FormWillBeLoad);
   ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
   this.ResumeLayout(false);
   this.PerformLayout();
  }
 }
}
