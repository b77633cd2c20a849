/*
 * Shows a column summary tip once the mouse rests on a column header. Entering a header records
 * the column and starts a one-second timer, and leaving stops it. On the tick, ShowPOPUp walks
 * every row of that column, totals numeric values or counts filled or checked cells, and passes
 * the text to the host FormDataEntryXtra's ShowTip. The host form and the localized labels are
 * looked up once, through the Frm property.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using System.Data;
using EvteRio.Windows.iGridLib;
using System.Threading;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class GridViewColInformations
    {
        private XtrEnterDataGrid Tv;
        private System.Windows.Forms.Timer Tmr;
        private int ColID = -1;
        /// <summary>
        /// Stays NotSet until Frm is first read, then holds True or False for the life of this
        /// object.
        /// </summary>
        private SpBoolean AllowPOPUp = SpBoolean.NotSet;
        private Dalratra.Forms.InheritsXtra.FormDataEntryXtra _xFrm;
        private TowStringsValueCollection Trms = null; 

        
        public GridViewColInformations(XtrEnterDataGrid Grd)
        {
            Tv = Grd;

            Tv.ColHdrMouseEnter += new EvteRio.Windows.iGridLib.iGColHdrMouseEnterLeaveEventHandler(Tv_ColHdrMouseEnter);
            Tv.ColHdrMouseLeave += new EvteRio.Windows.iGridLib.iGColHdrMouseEnterLeaveEventHandler(Tv_ColHdrMouseLeave);

            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += new EventHandler(Tmr_Tick);
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per hover. A new tip needs the mouse to
            // enter a header again.
            Tmr.Stop();
            if (  ! DatabaseProperties.GeneralProperties.GetBoolean("NOColInfrmSbars"))
            ShowPOPUp(ColID);
        }

        void Tv_ColHdrMouseLeave(object sender, iGColHdrMouseEnterLeaveEventArgs e)
        {
            Tmr.Stop();
        }

        void Tv_ColHdrMouseEnter(object sender, iGColHdrMouseEnterLeaveEventArgs e)
        {
            // Remembered for the tick, which reads it up to a second later, so only the last
            // column entered is summarized.
            ColID = e.ColIndex;
            Tmr.Start();
        }

        private Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm
        {
            get
            {
                // The form is looked up only on the first read. If no FormDataEntryXtra holds the
                // grid at that moment, including when the grid is not yet on any form, the
                // property returns null from then on.
                if (AllowPOPUp == SpBoolean.NotSet)
                {
                    Form Lp = Tv.FindForm();
                    if (Lp is Dalratra.Forms.InheritsXtra.FormDataEntryXtra)
                    {
                        AllowPOPUp = SpBoolean.True;

                        _xFrm = (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)Lp;
                        Trms = new TowStringsValueCollection();
                        Trms["total"] = ProgramLanguage.Term("total");
                        Trms["max="] = ProgramLanguage.Term("max=");
                        Trms["min="] = ProgramLanguage.Term("min=");
                        Trms["Avrg"] = ProgramLanguage.Term("Avrg");
                        Trms["count"] = ProgramLanguage.Term("count");
                         

                    }
                    else
                        AllowPOPUp = SpBoolean.False;
                }
                return _xFrm;

            }
        }

        private void ShowPOPUp(int Col)
        {
            if (Frm == null)
                return;
            if ( ! (Tv.Cols[Col].Tag is XtrColInformations))
                return ; 
            XtrColInformations Xt = (XtrColInformations)Tv.Cols[Col].Tag;

            bool IsFirst = true;
            int Count = 0;
            double Total = 0;
            double Max = 0;
            double Min = 0;
            double Avrg = 0;

            // NotSet means the column type does not decide. The first non-blank value is tested
            // with SpFun.IsNumber instead.
            SpBoolean IsNumber = SpBoolean.NotSet;
            SpBoolean IsBool = SpBoolean.False;
            switch (Xt.ColType)
            {
                case XtrColType.Number:
                case XtrColType.NumberView:
                case XtrColType.SearchNumber:
                    IsNumber = SpBoolean.True;
                    break;
                case XtrColType.CheckBox:
                    IsBool = SpBoolean.True;
                    IsNumber = SpBoolean.False;
                    break;
                case  XtrColType.Text:
                case  XtrColType.SearshData:
                case  XtrColType.ItemUnit:
                case  XtrColType.Date:
                case  XtrColType.MultiChoices:
                case  XtrColType.SearchOnly:
                case  XtrColType.Script:
                case  XtrColType.Como:
                case  XtrColType.Image:
                case  XtrColType.TimeAndDate:
                case XtrColType.DateView:
                case XtrColType.TowValues:
                case XtrColType.Color:
                case XtrColType.TimeOnly:
                    IsNumber = SpBoolean.False;
                    break;
                case  XtrColType.Package:
                case XtrColType.ItemBarCode:
                case  XtrColType.ItemCode:
                case  XtrColType.ItemName:
                case XtrColType.MoneyAcZone:
                    IsNumber = SpBoolean.NotSet;
                    break;
                default:
                    IsNumber = SpBoolean.NotSet;
                    break;
            }
            

            
            double u= 0;
            object EvlObj = null;
            // Every row is visited, hidden or not, and blank cells are skipped entirely.
            for (int iRw = 0; iRw < Tv.Rows.Count; iRw++)
            {
                if ( ! SpFun.NoText(Tv.Cells[iRw, Col].Value))
                {
                    // The grid's indexer takes the column first, then the row.
                    EvlObj = Tv[Col, iRw];
                    if (IsNumber == SpBoolean.NotSet)
                    {
                        if (SpFun.IsNumber(EvlObj))
                            IsNumber = SpBoolean.True;
                        else
                            IsNumber = SpBoolean.False;
                    }

                    if (IsNumber == SpBoolean.True)
                    {
                        try
                        {
                            u = SpFun.CNumber(EvlObj);
                        }
                        catch
                        {
                            IsNumber = SpBoolean.False;
                        }
                        Total += u;
                        // IsFirst makes the first numeric value seed both Max and Min, so a column
                        // of only negative values does not report a maximum of 0.
                        if (u > Max | IsFirst)
                            Max = u;
                        if (u < Min | IsFirst)
                        {
                            Min = u;
                            IsFirst = false;
                        }
                        // Only non-zero values are counted. For the values 3, 0 and 5, the total
                        // is 8, max 5, min 0 and count 2, and Ratio receives 8 and 2.
                        if (u != 0)
                            Count += 1;
                    }
                    else
                    {
                        // Checkbox columns count checked cells, and other non-numeric columns
                        // count every non-blank cell.
                        if (IsBool == SpBoolean.True)
                        {
                            if (Convert.ToBoolean(EvlObj))
                                Count += 1;
                        }
                        else
                            Count += 1;
                    }
                }
            }
            Avrg = 0;
            string SumTTT = "";
            if (IsNumber == SpBoolean.True)
            {
                // The format comes from SpFun.IsEmpty applied to the column's StringParametr2 and
                // the database ValuesFormat.
                string FrmT = SpFun.IsEmpty( Xt.StringParametr2 , DatabaseProperties.ValuesFormat);
                SumTTT = Trms["total"] + "=" + Total.ToString(FrmT) + "\t" +
                Trms["max="] + "=" + Max.ToString(FrmT) + "\t" + Trms["min="] + "=" + Min.ToString(FrmT) + "\t" +
                Trms["Avrg"] + "=" + SpFun.Ratio(Total, Count).ToString(FrmT) + "\t";
            }
            // The count is shown for every column type; total, max, min and average appear only
            // for numeric ones.
            SumTTT += Trms["count"] + "=" + Count.ToString() + "\t";

            // The tip is placed at the column's left edge, just below the header.
            Frm.ShowTip(Tv, new Point(Tv.Cols[Col].X, Tv.Header.Height), SumTTT);
        }
    
    }



}
