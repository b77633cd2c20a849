/*
 * Group box that collects the EnterDataGrid controls nested inside it and saves their rows under
 * one record identifier. PrepareMe walks the child tree once to fill ExtraControls and to prepare
 * each child's language. SaveData then passes CurrentGuide to every collected grid. LoadNew clears
 * CurrentGuide, and SaveData does nothing until a new identifier is assigned.
 */
using System.Windows.Forms;
 
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using System.Collections.Generic;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.EnterData
{
    public class EnterRelatedForm : ObdavoGroupBox
    {
        /// <summary>
        /// Filled by PrepareControls. Calling PrepareMe more than once adds the same grids again.
        /// </summary>
        public List<Control> ExtraControls;
        public List<ControlToSave> SaveSameControls;
        private string _tbl;
        public string CurrentGuide;
        private string _mnFld;
        private string _gdFld;        
 
        /// <summary>
        /// Pairs a control with the name of the field it is meant to be saved in, and stores the
        /// pair in SaveSameControls.
        /// </summary>
        public void AddControlForsave(Control Cr, string SaveInField)
        {
            ControlToSave MyControlToSave = new ControlToSave();
            MyControlToSave.Control = Cr;
            MyControlToSave.SaveInField = SaveInField;
            this.SaveSameControls.Add(MyControlToSave);
        }

        public void PrepareMe()
        {
            this.PrepareControls(this);
        }
        private void PrepareControls(Control MCr)
        {
            // The type must match exactly, so a class derived from EnterDataGrid is not collected.
            if (MCr.GetType() == typeof(EnterDataGrid)) this.ExtraControls.Add(MCr);
            for (int x = 0; x < MCr.Controls.Count; x++)
            {
                // A child's descendants are visited and prepared before PrepareForLanguage runs on
                // the child itself, with its parent passed along.
                this.PrepareControls(MCr.Controls[x]);
                Voids.PrepareForLanguage(MCr.Controls[x],MCr);
            }
        }

        public void LoadNew()
        {
            this.CurrentGuide = "";
        }

        public void SaveData()
        {
            for (int x = 0; x < ExtraControls.Count; x++)
            {
                string MOtp = ExtraControls[x].GetType().Name;
                if (MOtp == "EnterDataGrid")
                {
                    // An empty CurrentGuide, as after LoadNew or construction, skips the save for
                    // every grid.
                    if (this.CurrentGuide.Length > 0) 
                        ((EnterDataGrid)ExtraControls[x]).SaveData(CurrentGuide);
                }
            }
        }
        public string SaveInTable
        {
            get { return _tbl; }
            set { _tbl = value; }
        }
        public string MainField
        {
            get { return _mnFld; }
            set { _mnFld =value; }
        }
        public string CardGuide
        {
            get { return _gdFld; }
            set {_gdFld=value;}
        }
        public EnterRelatedForm()
        {
            this.ExtraControls = new List<Control>();
            this.SaveSameControls = new List<ControlToSave>();
            this._tbl = "";
            this.CurrentGuide = "";
            this._mnFld = "";
            this._gdFld = "";
        }
    }
}
