/*
 * Adds card-specific behaviour to a DataFormDesignLoader by subscribing to its lifecycle events
 * from the constructor. The constructor can prepare an extra XtrSearchData control (Srh) from the
 * column and property tables, and sets the form's security settings. The handlers share Srh and
 * one ExtraToSave entry: loading or starting a record resets that entry, and inserting fills it
 * using DatabaseValues.BuidAccount. Successful inserts and updates run a statement built around
 * Frm.CurrentGuide. Srh only joins the form when FormWillBeLoad fires, so the constructor must run
 * before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
#region Usings
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
#endregion

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class AgentCardTools
    {
        string MainAc = "";
        #region ctor

        /// <summary>
        /// Starts with IsVisible false, so it stays hidden on new records unless the constructor
        /// finds matching rows in both tables.
        /// </summary>
        XtrSearchData Srh = new XtrSearchData();
        DataFormDesignLoader Frm;

        public AgentCardTools(ref DataFormDesignLoader ForFrm, DataTable CrDt, DataTable PrDt, bool RightTLeft, bool ArLan)
		{
			Frm = ForFrm;
            Srh.IsVisible = false;
			
		    DataView v = new DataView( CrDt);
			// If no row of CrDt passes this filter, no control is prepared and the event wiring
			// below still runs.
			v.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584316);

		    DataTable t = v.ToTable();
			if (t.Rows.Count > 0)
			{
                // The cell is cast directly to int, so a DBNull or non-int value throws here.
                int IDC = (int)t.Rows[0][l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232)];
			    DataView nv = new DataView (PrDt);
                nv.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322762) + IDC.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584206);
				if (nv.ToTable().Rows.Count > 0)
				{
                    Srh.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338256);
                    Srh.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338368);
					
					// This replaces the IDC filter, so PrepareControl receives the PrDt rows that
					// match this second filter only.
					nv.RowFilter= l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584366);
					
					Srh.Location = new System.Drawing.Point(50, 50);
					Srh.Size = new Size(250, 21);
				    Srh.SearchAutoType = ICardType.MainAccounts;
					
					CustomizeTools.PrepareControl(IDC, Srh, Frm, CrDt, nv.ToTable(), RightTLeft, ArLan, ControlType.Custom);
                    // Records the visibility that PrepareControl left, so ForFrm_DataRecordNew can
                    // restore it after a loaded record has hidden the control.
                    Srh.IsVisible = Srh.Visible;
                }
                
            }

            #region Setting

            Frm.CardSecurityType = CardSecurityType.Card;
            Frm.SecurityCardName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032);

            Frm.FormWillBeLoad += new EventHandler(Frm_FormWillBeLoad);

            string CardNum = ForFrm.FormProperty(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362), Frm.PropertiesTbl);

            // The key is stored only when the form property holds text.
            if (!SpFun.NoText(CardNum)) ForFrm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362)] = CardNum;
			
            Frm.DataWillBeInserted += new BooleanEventHandler(Frm_DataWillBeInserted);

            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);

            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);

            ForFrm.DataRecordLoaded += ForFrm_DataRecordLoaded;
            ForFrm.DataRecordNew += ForFrm_DataRecordNew;

            ForFrm.DataDeletedSuccessfully += ForFrm_DataDeletedSuccessfully;


            ForFrm.BeforeDataUpdate += ForFrm_BeforeDataUpdate;

            #endregion
		}

		void ForFrm_BeforeDataUpdate(object sender, CancelEventArgs e)
		{
            // Clearing the entry before an update stops a value built for an insert from being
            // written again.
            Frm.ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = "";
		}

    

        void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115376) + Frm.CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
        }

        void ForFrm_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            string dp = Frm.MyReader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002));
            // The user is asked to confirm only when the deleted record held a value. A failure in
            // DeleteThis is caught and reported with a message box, so the form's delete still
            // stands.
            if (!SpFun.NoText(dp) && SpFun.BooleanMessegeYesNo(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314784)))
                try
                {
                    SpFun.DeleteThis(4, dp, false);
                }
                catch
                {
                    SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(384096));
                }
        }

        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115376) + Frm.CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
        }
        void Frm_FormWillBeLoad(object sender, EventArgs e)
        {
            Frm.Controls.Add(Srh);
        }

        void ForFrm_DataRecordNew(object sender, System.EventArgs e)
        {
            Frm.ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = "";
            // New records show Srh again if it was prepared; loaded records hide it.
            Srh.Visible = Srh.IsVisible;
        }

        void ForFrm_DataRecordLoaded(object sender, EventArgs e)
        {
            Frm.ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = "";
            Srh.Visible = false;
        }

        #endregion

        void Frm_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            // A typed search value takes priority over every fallback below.
            if (Srh.Value.Length > 0) Frm.ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = DatabaseValues.BuidAccount(SpFun.CString(Frm[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938)]), Srh.Value);
            else
            {
                Control c = SpFun.FindControlBySaveInField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002), Frm);
                string WLNum = "";

                // If another search control is bound to the same field and holds a value, the
                // ExtraToSave entry is removed so that control's own value is saved. The return
                // runs whenever this block is entered, even when indx is -1.
                if (c is XtrSearchData && !((XtrSearchData)c).IsEmpty)
                {
                    int indx = Frm.ExtraToSave.IndexOfValue1(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002));
                    if (indx > -1) Frm.ExtraToSave.Items.RemoveAt(indx); return;
                }

                if (!SpFun.NoText(WLNum))
                {
                    Frm.ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = WLNum;
                }
                else
                {


                    c = SpFun.FindControlBySaveInField(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362), Frm);

                    // The number comes from the search control bound to this key with one text
                    // removed, or, without such a control, from the KeysToSave value set in the
                    // constructor.
                    if (c is XtrSearchData) WLNum = SpFun.GetValue(c).Value1.Replace(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), ""); else WLNum = Frm.KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362)];
                    if (!SpFun.NoText(WLNum)) WLNum = SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314006) + WLNum + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.SqlServer);
                    // The entry is set even when no number was found, in which case BuidAccount
                    // receives an empty string.
                    Frm.ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = DatabaseValues.BuidAccount(SpFun.CString(Frm[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938)]), WLNum);
                }
            }
        }
    }
}
