/*
 * Turns a data-entry form into a read-only viewer for a history record and highlights where it
 * differs from the form it was opened from. The constructor does nothing unless
 * FormCustomValues.TempHistoryID is set; otherwise it marks the form as history data and hooks
 * four form events. Before load, PrepareSource walks the controls, rewriting table sources through
 * GetSource and GetMainField and disabling or hiding editing controls. After load, the form's
 * guide becomes the history ID and the insert, update, new and delete buttons are hidden. After
 * each record load, same-named controls on FormCustomValues.MainHistoryForm are compared and
 * differences are colored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.DataEntryTools
{
   public class HistoryDataView
    {
       /// <summary>
       /// Set only when a history ID exists, and read by every handler below.
       /// </summary>
       FormDataEntryXtra Frm;
       public HistoryDataView(FormDataEntryXtra xFrm)
        {
            // The early return leaves the form unchanged with no handlers attached.
            if ( FormCustomValues.TempHistoryID.NoText()) return;
            Frm = xFrm;
            
            Frm.FormDataType = yFormDataType.HistoryData;
            xFrm.FormWillBeLoad +=
                new System.EventHandler(xFrm_FormWillBeLoad);
            xFrm.FormLoaded +=
                new System.EventHandler(xFrm_FormLoaded);
            xFrm.DataRecordLoaded +=
                new System.EventHandler(xFrm_DataRecordLoaded);
            xFrm.DataRecordWillBeLoad +=
                new System.EventHandler(XFrm_DataRecordWillBeLoad);
        }

       private void XFrm_DataRecordWillBeLoad(object sender, System.EventArgs e)
        {
        }

       private void xFrm_DataRecordLoaded(object sender, System.EventArgs e)
       { 
           // The control returned by GetTsRecord is disabled again on every record load.
           Frm.GetTsRecord().Enabled = false;
           // The comparison runs only when SetLoadHistory supplied a source form.
           if(FormCustomValues.MainHistoryForm != null)
           {
               LoadDiffrenaces();
           }
       }

       private void LoadDiffrenaces()
       {
           foreach (Control c in Frm.Controls)
               LoadDiffrenaces(c);
       }

       private void LoadDiffrenaces(Control Cr)
       {
           // Split containers are not paired by name; both of their panels are walked instead.
           if(Cr is SplitContainer)
           {
               foreach(Control c in ((SplitContainer)Cr).Panel1.Controls)
                   LoadDiffrenaces(c);
               foreach(Control c in ((SplitContainer)Cr).Panel2.Controls)
                   LoadDiffrenaces(c);
           }
           else
           {
               // Each control is paired with the control of the same name that FindControl finds
               // on MainHistoryForm.
               Control c = SpFun.FindControl(Cr.Name, FormCustomValues.MainHistoryForm);
               if (c != null)
               {
                   // Once a pair is a grid or shows a difference, its children are not walked.
                   // Equal non-grid pairs and unpaired controls continue into their children.
                   if (ShowDiffrences(Cr, c)) return;
               }
               foreach (Control c1 in Cr.Controls)
                   LoadDiffrenaces(c1);
           }
       }

       /// <param name="Cr"></param>
       /// <param name="mCr"></param>
       /// <returns>
       /// اگر درست بر گرداند یعنی از ادامه جستجو بگذر چون یافته است
       /// </returns>
       private bool ShowDiffrences(Control Cr, Control mCr)
       {
           // This cast requires that the same-named control on the other form is also a grid;
           // otherwise it throws InvalidCastException.
           if (Cr is XtrEnterDataGrid)
           {
               ShowDiffrences((XtrEnterDataGrid)Cr, (XtrEnterDataGrid)mCr);
               return true;
           }
           else
           {
               // Both values are compared as strings through CrValue. Only Elegant.Ui controls on
               // both sides are colored, but any difference still ends the descent.
               string mValue = SpFun.CrValue(Cr, "");
               string mValue1 = SpFun.CrValue(mCr, "");
               if (!SpFun.IsEqualString(mValue, mValue1))
               {
                   if (Cr is Elegant.Ui.Control && mCr is Elegant.Ui.Control)
                   {
                       ColorControls((Elegant.Ui.Control)Cr, System.Drawing.Color.LightGoldenrodYellow);
                       ColorControls((Elegant.Ui.Control)mCr, System.Drawing.Color.LightGoldenrodYellow);
                   }
                   return true;
               }
               else
                   return false;
           }
       }
        private void ColorControls(Elegant.Ui.Control Cr, System.Drawing.Color FCr)
        {
            // The themed background is turned off before BackColor is set to the given color.
            Cr.UseVisualThemeForBackground = false;
            Cr.BackColor = FCr;
        }
        /// <summary>
        /// For Get View What Value Has Changes
        /// </summary>

        private void ShowDiffrences(XtrEnterDataGrid Cr, XtrEnterDataGrid mCr)
       {
           // Rows are matched as a multiset. A row counts as unchanged when some remaining row in
           // the other grid has equal text in every shared column, and each match removes one row
           // from each list. Rows left over on either side are colored.
           string mCol = "";
           List<int> mListFirst = new List<int>();
           List<int> mListLast = new List<int>();
           List<string> mListColumns = new List<string>();
           // Only column keys present in both grids are compared, and ms_dimmensions is always
           // skipped.
           for(int i = 0;i<Cr.Cols.Count;i++)
           {
               mCol = SpFun.CString(Cr.Cols[i].Key);
               switch(mCol.ToLowerInvariant())
               {
                    case "ms_dimmensions":
                       continue;
                   default:
                       if(mCr.Cols.KeyExists(mCol)) mListColumns.Add(mCol);
                       break;
               }
           }
           // Only rows that RowIsreadyForSave accepts take part in the comparison.
           for (int i = 0; i < Cr.Rows.Count; i++)
           {
               if ( XtrGridTools.RowIsreadyForSave(i, Cr))
                   mListFirst.Add(i);
           }
           for (int i = 0; i < mCr.Rows.Count; i++)
           {
               if (XtrGridTools.RowIsreadyForSave(i, mCr))
                   mListLast.Add(i);
           }
           int J1 = 0;
           int J2=-1;
           bool mCanCancel = false;
           // The loop runs backwards so RemoveAt(i) cannot shift entries not yet visited, while
           // Remove(J2) drops the matched index by value. For example, with first [0,1] and last
           // [0,2], if Cr row 1 equals mCr row 2, both are removed, leaving [0] and [0].
           for(int i = mListFirst.Count-1;i>=0;i--)
           {
               J1 = mListFirst[i];
               mCanCancel = false;
               J2 = -1;
               foreach(int x in mListLast)
               {
                   bool mSame = true;
                   foreach(string sx in mListColumns)
                   {
                       if (!SpFun.IsEqualString(Cr.Cells[J1, sx].Text,mCr.Cells[x, sx].Text))
                       {
                           mSame = false;
                           break;
                       }
                   }
                   if (!mSame) continue;
                   J2 = x;
                   mCanCancel = true;
                   break;
               }
               if (mCanCancel)
               {
                   mListFirst.RemoveAt(i);
                   mListLast.Remove(J2);
               }
           }
           // The same matching runs from the MainHistoryForm grid's side, and any pair it finds is
           // removed from both lists in the same way.
           for (int i = mListLast.Count - 1; i >= 0; i--)
           {
               J1 = mListLast[i];
               mCanCancel = false;
               J2 = -1;
               foreach(int x in mListFirst)
               {
                   bool mSame = true;
                   foreach(string sx in mListColumns)
                   {
                       if (!SpFun.IsEqualString(mCr.Cells[J1, sx].Text,Cr.Cells[x, sx].Text))
                       {
                           mSame = false;
                           break;
                       }
                   }
                   if (!mSame) continue;
                   J2 = x;
                   mCanCancel = true;
                   break;
               }
               if (mCanCancel)
               {
                   mListLast.RemoveAt(i);
                   mListFirst.Remove(J2);
               }
           }
           // Rows still listed have no equal counterpart in the other grid, and both sides are
           // colored PaleVioletRed.
           foreach(int i in mListFirst)
           {
               XtrGridTools.SetRowColor(Cr.Rows[i], System.Drawing.Color.PaleVioletRed);
           }
           foreach(int i in mListLast)
           {
               XtrGridTools.SetRowColor(mCr.Rows[i], System.Drawing.Color.PaleVioletRed);
           }
       }
        void xFrm_FormLoaded(object sender, System.EventArgs e)
        {
            // The form's CurrentGuide becomes the history ID, and the editing buttons are hidden
            // so the record can only be viewed.
            Frm.CurrentGuide = FormCustomValues.TempHistoryID;
            Frm.BtnInsert.Visible = Frm.BtnUpdate.Visible = Frm.BtnNew.Visible = Frm.BtnDelete.Visible = false;
        }

        void xFrm_FormWillBeLoad(object sender, System.EventArgs e)
        {
            PrepareSource(Frm);
        }

        void PrepareSource(Control Cr)
        {
            // A DataForm's table source is rewritten by GetSource, and its GuideField is set to
            // RecordGuide.
            if (Cr is DataForm)
            {
                ((DataForm)Cr).SaveInTable = FormCustomValues.GetSource(((DataForm)Cr).SaveInTable);
                ((DataForm)Cr).GuideField = "RecordGuide";
            }
            else
            if (Cr is XtrEnterDataGrid)
            {
                // The old table name is captured in lowercase before the rewrite so that its
                // occurrences in ExtraOnShowStatement can be replaced with the new source. The
                // whole statement is lowercased in the process.
                string mTblForSearch = ((XtrEnterDataGrid)Cr).SaveinTable.ToLowerInvariant();
                ((XtrEnterDataGrid)Cr).SaveinTable = FormCustomValues.GetSource(((XtrEnterDataGrid)Cr).SaveinTable);
                ((XtrEnterDataGrid)Cr).MainField = FormCustomValues.GetMainField(((XtrEnterDataGrid)Cr).MainField);
                ((XtrEnterDataGrid)Cr).ReadOnly = true;
                ((XtrEnterDataGrid)Cr).ExtraOnShowStatement =
                    ((XtrEnterDataGrid)Cr).ExtraOnShowStatement.ToLowerInvariant().Replace(mTblForSearch, ((XtrEnterDataGrid)Cr).SaveinTable);
                XtrGridTools.CheckShowStatement((XtrEnterDataGrid)Cr);
            }
            else
                if (Cr is XtrRelatedWindow)
                {
                    ((XtrRelatedWindow)Cr).SaveInTable = FormCustomValues.GetSource(((XtrRelatedWindow)Cr).SaveInTable);
                    ((XtrRelatedWindow)Cr).DataMainGuideField = FormCustomValues.GetMainField(((XtrRelatedWindow)Cr).DataMainGuideField);
                }
                else
                    if (Cr is XtrButton)
                    {
                        // Only a button whose command is SeeHistoryData stays enabled. Toggle,
                        // Obdavo and data buttons, Elegant.Ui text boxes and navigation bars below
                        // return without visiting their children.
                        if (((XtrButton)Cr).MyCommand != FormCommand.SeeHistoryData) Cr.Enabled = false;
                    }
                    else
                        if (Cr is XtrToggleButton)
                        { Cr.Enabled = false; return; }
                        else
                            if (Cr is ObdavoButton)
                            { Cr.Enabled = false; return; }
                            else
                                if (Cr is XtrDataButton)
                                { Cr.Visible = false; return; }
                                else
                                    if (Cr is Elegant.Ui.TextBox)
                                    { ((Elegant.Ui.TextBox)Cr).ReadOnly = true; return; }
                                    else
                                        if (Cr is SplitContainer || Cr is SplitterPanel)
                                        { }
                                        else
                                            if (Cr is ObdavoNavigationBar)
                                            { return; }
                                            else
                                                if (Cr is SpTabControl)
                                                {
                                                    // The tab control and its pages stay enabled so
                                                    // pages can still be switched. Only ObdavoGroupBox
                                                    // pages are processed further, and the return skips
                                                    // the general walk below.
                                                    Cr.Enabled = true;
                                                    foreach (Control cr in Cr.Controls)
                                                    {
                                                        if (cr is ObdavoGroupBox) PrepareSource(cr);
                                                        cr.Enabled = true;
                                                    }
                                                    return;
                                                }
            // This loop is reached by DataForm, grids, related windows, XtrButton, split
            // containers and panels, and any unmatched control.
            foreach (Control cr in Cr.Controls)
                PrepareSource(cr);
        }
    }
}
