/*
 * Adds two toolbar helpers for an xGrid. A drop-down shows a checkbox list of the grid's columns
 * and turns each column on or off as it is ticked. A button runs the shared grid search.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui;


using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
	public class XtrGridColumnsHider:Elegant.Ui.DropDown
	{
		 xGrid MyGrid;
		 ListView Tv;
         PopupMenu PPn=null;
		public XtrGridColumnsHider(xGrid Grd)
		{
            // When this check returns true, the constructor stops early, leaving no grid and no
            // popup attached.
            if (DatabaseValues.OperationIsAllowedAllow("M158", false)) return;
			MyGrid=Grd;
            PPn = new Elegant.Ui.PopupMenu();
            Popup = PPn;
			Size=new System.Drawing.Size(225,21);
			MinimumSize=Size;
			Text = Translator.Term("M129");
			PPn.Showing+=new EventHandler(PPn_Showing);
			if (Grd.LockSjowHideColomns) Enabled=false;
           
		}
		
		/// <summary>
		/// The column key is lower-cased before the lookup, so the forbidden list only matches
		/// entries that are stored in lower case.
		/// </summary>
		bool ForceHideField(string Fd)
		{
			if (MyGrid.ForbiddenFields == null) return false;
			return (MyGrid.ForbiddenFields.IndexOf(Fd.ToLowerInvariant()) >= 0);
		}
		
		void PPn_Showing(object sender, EventArgs e)
		{
			// The list is built on first opening only. Columns added to the grid later will not
			// appear in it, but the font is refreshed on every opening.
			if (Tv == null)
			{
				Tv=new ListView();
                Tv.RightToLeftLayout = ProgramLanguage.IsRightToLeft;

				Tv.RightToLeft = ProgramProperties.RightToLeft ;
				Tv.CheckBoxes=true;
				Tv.Size= new System.Drawing.Size(Width - 10, 200);
				Tv.MaximumSize = Tv.Size;
				Tv.MinimumSize = Tv.Size;
				Tv.View=View.List; 
				Tv.HotTracking=true;
				Tv.BackColor = ProgramProperties.StyleFormColor;
				for (int i=0;i<MyGrid.Cols.Count;i++)
				{
					// Columns with no key, forbidden columns and the WWExtraCond column are left
					// out of the list. A column starts ticked only if it is both visible and wider
					// than zero.
					if (!SpFun.NoText(MyGrid.Cols[i].Key) && !ForceHideField(MyGrid.Cols[i].Key))
                    {
                        string k = SpFun.CString(MyGrid.Cols[i].Key);
                        if (k == "WWExtraCond")
                        {
                        }
                        else
                        {
                            var ttt = Tv.Items.Add(SpFun.CString(MyGrid.Cols[i].Key), SpFun.CString(MyGrid.Cols[i].Text), 0);
                            ttt.Checked = MyGrid.Cols[i].Width > 0 && MyGrid.Cols[i].Visible;
                        }
					}
				}

				PPn.Items.Add(Tv);
				// The handler is attached after the initial ticks are set, so building the list
				// does not change any column.
				Tv.ItemChecked += new ItemCheckedEventHandler(Tv_ItemChecked);
				PPn.Closed+=new EventHandler(PPn_Closed);
			} 
			Tv.Font=MyGrid.Font;
		}
		
		void PPn_Closed(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Ticking a zero-width column also gives it a width of 50 so it can be seen. Either way,
		/// the grid is then told which column changed.
		/// </summary>
		void Tv_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (e.Item.Checked)
			{
				MyGrid.Cols[e.Item.Name].Visible=true;
				if (MyGrid.Cols[e.Item.Name].Width == 0) MyGrid.Cols[e.Item.Name].Width  = 50;
			} else
			{
				MyGrid.Cols[e.Item.Name].Visible=false;
			}

			MyGrid.ColVisibilityChanged (e.Item.Name);
		}
	}

    /// <summary>
    /// A button that runs XtrGridTools.SearchinGrid on the grid it was given.
    /// </summary>
    public class XtrGridSearcher:Elegant.Ui.Button
    {
        xGrid MyGrid;
        public XtrGridSearcher(xGrid Grd)
		{
			MyGrid=Grd;
            Click += new EventHandler(XtrGridSearcher_Click);
		}

        void XtrGridSearcher_Click(object sender, EventArgs e)
        {
            XtrGridTools.SearchinGrid(MyGrid);
        }
    }
}
