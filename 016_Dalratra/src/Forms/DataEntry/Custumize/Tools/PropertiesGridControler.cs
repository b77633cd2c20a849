/*
 * Binds a property grid to a control designer so that selecting controls loads their properties
 * into the grid, and edits in the grid are written back to the selected controls. The constructors
 * keep the grid in Tv and the designer in CnD or CndV2. They attach grid handlers for commits, key
 * presses, ellipsis clicks and value changes, and they attach designer selection handlers that
 * call LoadProperties. Row edits go through SetValue. The public Set methods raise this class's
 * events so that outside code can react when properties load or change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using System.ComponentModel;
using Dalratra.Controls.Customize;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class PropertiesGridControler : MultiChoicesPrepare
    {
        public bool ForceAddCaption = false;
        #region 物件
      
        ControlType Crtp = ControlType.TextBox;





        #region 事件處理類別
        /// <summary>
        /// These events are raised only through the Set methods below. The first constructor
        /// subscribes an empty handler to each of them.
        /// </summary>
        public event EventHandler PropertiesLoaded;
        public event EventHandler PropertiesWillBeLoad;
        public event ControlStringObjectEventHandler PropertyChanged;

      
        #endregion
        #endregion
        /// <summary>
        /// 設計工具箱的成員
        /// </summary>
        /// <param name="Grd">屬性Grid</param>
        /// <param name="Dns">操作控制項</param>
        public PropertiesGridControler(Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid Grd, ControlDesignTools Dns)
        {
            

            Tv = Grd;
            CnD = Dns;
            Tv.AfterCommitEdit +=new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.KeyUp += new KeyEventHandler(Tv_KeyUp);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
            Tv.BeforeCommitEdit += new iGBeforeCommitEditEventHandler(Tv_BeforeCommitEdit);
            Tv.ValueChanged += new yRowEventHandler(Tv_ValueChanged);

            // A selection change on the designer rebuilds the grid for the new selection.
            CnD.SelectionChanged += new EventHandler(CnD_SelectionChanged);

            CnD.ControlsAdded += new EventHandler(CnD_ControlsAdded);
            CnD.ControlsDeleted += new EventHandler(CnD_ControlsDeleted);
            PropertiesLoaded += new EventHandler(PropertiesForm_PropertiesLoaded);
            PropertiesWillBeLoad += new EventHandler(PropertiesGridControler_PropertiesWillBeLoad);
            PropertyChanged += new ControlStringObjectEventHandler(PropertiesGridControler_PropertyChanged);
        }




      
        void Tv_ValueChanged(int Rw)
        {
            SetValue(Rw, true);
        }
        void Tv_KeyUp(object sender, KeyEventArgs e)
        {
            // Without a current cell there is no row to act on, so every key is ignored.
            if (Tv.CurCell == null) return;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete clears the row's value and resets column 1 to the system Control
                    // colour. It then pushes the cleared value through SetValue so the selected
                    // controls receive it too.
                    Tv[Tv.CurCell.RowIndex] = null;
                    Tv.Cells[Tv.CurCell.RowIndex, 1].BackColor = Color.FromName("Control");
                    SetValue(Tv.CurCell.RowIndex, true);
                    break;
                default:
                    // Any other key is matched against the row key after lower-casing, so a row
                    // keyed "DefaultValue" matches "defaultvalue".
                    string Nm = Tv.CurCell.RowKey.CString().ToLowerInvariant();
                    switch (Nm)
                    {
                        case "defaultvalue":
                            switch (e.KeyCode)
                            {
                                case Keys.F8:
                                    // F8 writes a date-time format pattern into both the first
                                    // selected control and the grid cell. The cast requires that
                                    // control to be a DesignTextBox.
                                    Tv[Tv.CurCell.RowIndex] = ((DesignTextBox)CnD.SelectedControls[0]).DefaultValue = "yyyy年M月d日 tt h時m分s秒";
                                    break;
                            }
                            break;


                    }
                    break;
            }
        }

        void PropertiesGridControler_PropertiesWillBeLoad(object sender, EventArgs e)
        {

        }
        void PropertiesGridControler_PropertyChanged(Control Cr, string Prp, object Vlu)
        {

        }
        void PropertiesForm_PropertiesLoaded(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 手動引動屬性更改程序，作用為傳遞給外界
        /// </summary>
        public void SetPropertyChanged(Control Cr, string Prp, object Vlu)
        {
            // The handler receives the control, the property name and the value; no sender is
            // passed.
            if (PropertyChanged != null) PropertyChanged(Cr, Prp, Vlu);
        }
        public void SetPropertiesLoaded(object sndr)
        {
            // Subscribers receive null instead of an EventArgs instance.
            if (PropertiesLoaded != null) PropertiesLoaded(sndr, null);
        }
        public void SetPropertiesWillBeLoad(object sndr)
        {
            if (PropertiesWillBeLoad != null) PropertiesWillBeLoad(sndr, null);
        }
        /// <summary>
        /// Only the commit and ellipsis handlers are attached here. No designer selection loads
        /// properties, and key presses and ValueChanged are not handled.
        /// </summary>
        public PropertiesGridControler(Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid Grd)
        {
            Tv = Grd;
            Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
            Tv.BeforeCommitEdit += new iGBeforeCommitEditEventHandler(Tv_BeforeCommitEdit);
        }
        public PropertiesGridControler(Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid Grd, Dalratra.Controls.Customize.ResizeBoxTools Dns)
        {
            Tv = Grd;
            CndV2 = Dns;
            Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
            Tv.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(Tv_EllipsisButtonClick);
            Tv.BeforeCommitEdit += new iGBeforeCommitEditEventHandler(Tv_BeforeCommitEdit);
            // Each selection on the ResizeBoxTools reloads the grid.
            Dns.AfterSelect += new Dalratra.Controls.Customize.ControlEventHandler(Dns_AfterSelect);
        }

        /// <summary>
        /// The passed list is not used; LoadProperties is called with no arguments.
        /// </summary>
        void Dns_AfterSelect(List<Control> SelectedControls)
        {
            LoadProperties();
        }

        void CnD_ControlsDeleted(object sender, EventArgs e)
        {

        }

        void CnD_ControlsAdded(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Clicking a row's ellipsis button sends that row through SetValue.
        /// </summary>
        void Tv_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            SetValue(e.RowIndex, true);
        }
        void Tv_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            // The designer selection is cleaned before the edit commits. Only CnD is cleaned here;
            // CndV2 is not, unlike in ClearSelection.
            if (CnD != null)
                CnD.CleanSellection();
        }

        /// <summary>
        /// Clears whichever designer is attached, checking each one for null.
        /// </summary>
        private void ClearSelection()
        {
            if (CnD != null)
                CnD.CleanSellection();
            if (CndV2 != null)
                CndV2.ClearSelections();
        }


        void CnD_SelectionChanged(object sender, EventArgs e)
        {         
                LoadProperties();                
        }
      


    


        public void ReLoad()
        {
            // The rows are emptied first and refilled only when something is selected, so with no
            // selection the grid stays empty.
            Tv.Rows.Clear();
            if (SelectedControls.Count > 0) LoadProperties();
        }


    



        List<string> _tbList = null;
        /// <summary>
        /// Routes a text value to one property of a design control, chosen by the control's type
        /// and the property name. Type checks run in order and the first match wins. For example, "
        /// Caption " becomes "caption" and sets DblCaption on a DesignFindBox. A DesignTextBox
        /// sends any unrecognised name to ValueEquation. A DesignImageBox ignores the name. A
        /// DesignCheckBox ignores "caption". Any other type is left unchanged.
        /// </summary>
        private void SetEquation(string Vl, Control Cr, string pNname)
        {
            pNname = pNname.Trim().ToLowerInvariant();
            if (Cr is DesignFindBox)
            {
                switch (pNname)
                {
                    case "caption": ((DesignFindBox)Cr).DblCaption = Vl; break;
                    case "valueequation": ((DesignFindBox)Cr).ValueEquation = Vl; break;
                }
            }
            else if (Cr is DesignTextBox)
            {
                switch (pNname)
                {
                    case "dialogscript": ((DesignTextBox)Cr).DialogScript = Vl; break;
                    case "autocomplatestatement": ((DesignTextBox)Cr).AutoComplateStatement = Vl; break;
                    default: ((DesignTextBox)Cr).ValueEquation = Vl; break;
                }
            }
            else if (Cr is DesignImageBox)
                ((DesignImageBox)Cr).MyFunction = Vl;
            else if (Cr is DesignCheckBox)
            {
                switch (pNname)
                {
                    case "caption":
                        break;
                    case "valueequation":
                        ((DesignCheckBox)Cr).ValueEquation = Vl;
                        break;
                }
            }
        }

        private void SetImage(int Rw)
        {
            // Asks the user for an image and applies it to every selected control only if one was
            // returned. The grid cell is set either way, so a null result writes null into row Rw.
            Image Im = SpFun.BrowseImage();
            if (Im != null)
            {
                foreach (Control Cr in SelectedControls)
                    Cr.BackgroundImage = Im;
            }
            Tv[Rw] = Im;
        }
    }
}
