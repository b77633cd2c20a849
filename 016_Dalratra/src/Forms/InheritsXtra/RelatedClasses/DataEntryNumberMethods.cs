/*
 * Keeps a form's numeric record number field (Cr) filled with the next free number, optionally
 * scoped by the job, project and branch search boxes that the user's group filters on. The
 * constructor wires the form's new-record and before-insert events, and the value change of each
 * enabled search box, to SetDataNumberNewValue. That method queries the table's maximum and writes
 * the result without leaving the form marked as changed. When any filter is enabled, insert and
 * update hooks also record which group card the saved row belongs to.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Classes.Database;
using System.ComponentModel;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class DataEntryNumberMethods
    {
        XtrDataNumber Cr;
        DataForm Frm;

        XtrSearchData SrhJob;
        XtrSearchData SrhProject;
        XtrSearchData SrhBranch;

        /// <summary>
        /// The filter hooks depend on the group flags at construction time, so changing
        /// UserProperties.Group afterwards neither adds nor removes handlers.
        /// </summary>
        public DataEntryNumberMethods(XtrDataNumber _Cr, DataForm _Frm,
            XtrSearchData _SrhJob, XtrSearchData _SrhProject, XtrSearchData _SrhBranch)
        {
            Cr = _Cr;
            Frm = _Frm;

            SrhJob = _SrhJob;
            SrhProject = _SrhProject;
            SrhBranch = _SrhBranch;

            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            Frm.BeforeDataInsert += new CancelEventHandler(Frm_BeforeDataInsert);

            bool InSearching = false;
            if (UserProperties.Group.InFilterFormDataCostCenter)
            {
                SrhJob.ValueChanged += new EventHandler(SrhJob_ValueChanged);
                InSearching = true;
            }
            if (UserProperties.Group.InFilterFormDataProject)
            {
                SrhProject.ValueChanged += new EventHandler(SrhProject_ValueChanged);
                InSearching = true;
            }
            if (UserProperties.Group.InFilterFormDataBranch)
            {
                SrhBranch.ValueChanged += new EventHandler(SrhBranch_ValueChanged);
                InSearching = true;
            }
            if (InSearching)
            {
                Frm.DataWillBeInserted += new BooleanEventHandler(Frm_DataWillBeInserted);
                Frm.DataWillBeUpdated += new EventHandler(Frm_DataWillBeUpdated);
            }
        }

        /// <summary>
        /// Picks the group for the saved row in the order job, then project, then branch, taking
        /// the first enabled filter whose box is not empty. With none, the row gets
        /// Statics.CurrentGroup. SetDataNumberNewValue resolves GrToSave the other way round, where
        /// the last applied filter wins.
        /// </summary>
        void CheckDataBeforeSave()
        {
            string Sb = "";
            if (UserProperties.Group.InFilterFormDataCostCenter && !SrhJob.IsEmpty) Sb = SrhJob.Value;
            else if (UserProperties.Group.InFilterFormDataProject && !SrhProject.IsEmpty) Sb = SrhProject.Value;
            else if (UserProperties.Group.InFilterFormDataBranch && !SrhBranch.IsEmpty) Sb = SrhBranch.Value;

            if (!SpFun.NoText(Sb))
                Frm.ExtraToSave["txtprogramGroupIDCard"] = UserProperties.Group.GetCardGroupID(Sb);
            else Frm.ExtraToSave["txtprogramGroupIDCard"] = Statics.CurrentGroup;
        }

        void Frm_DataWillBeUpdated(object sender, EventArgs e)
        {
            CheckDataBeforeSave();
        }

        void Frm_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            CheckDataBeforeSave();
        }

        void SrhBranch_ValueChanged(object sender, EventArgs e)
        {
            SetDataNumberNewValue();
        }

        void SrhProject_ValueChanged(object sender, EventArgs e)
        {
            SetDataNumberNewValue();
        }

        void SrhJob_ValueChanged(object sender, EventArgs e)
        {
            SetDataNumberNewValue();
        }

        void Frm_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            SetDataNumberNewValue();
        }

        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            SetDataNumberNewValue();
        }

        public void SetDataNumberNewValue()
        {
            // Returns at once while the form is showing data. The Cr.Value assignment below raises
            // InShowData, so any handler that checks it, including this one, skips that change.
            if (Frm.InShowData) return;
            string GrToSave = Statics.CurrentGroup;

            ThreeStringsValues V = default(ThreeStringsValues);

            string Con = DataEntryMethods.FormDataCondition(Frm, false, null);
            // PCon keeps the condition without filters for the duplicate check further down.
            string PCon = Con;
            bool InSpacefield = false;

            if (!SrhJob.IsEmpty && UserProperties.Group.InFilterFormDataCostCenter)
            {
                InSpacefield = true;
                if (!SpFun.NoText(Con)) Con += " AND ";
                // Single quotes in the value are doubled inside the SQL literal. Each later filter
                // overwrites GrToSave, so with job J1 and branch B2 both set, B2 is used.
                Con += SrhJob.SaveInField + "='" + SrhJob.Value.Replace("'", "''") + "' ";
                GrToSave = SrhJob.Value;
            }

            if (!SrhProject.IsEmpty && UserProperties.Group.InFilterFormDataProject)
            {
                InSpacefield = true;
                if (!SpFun.NoText(Con)) Con += " AND ";
                Con += SrhProject.SaveInField + "='" + SrhProject.Value.Replace("'", "''") + "' ";
                GrToSave = SrhProject.Value;
            }

            if (!SrhBranch.IsEmpty && UserProperties.Group.InFilterFormDataBranch)
            {
                InSpacefield = true;
                if (!SpFun.NoText(Con)) Con += " AND ";
                Con += SrhBranch.SaveInField + "='" + SrhBranch.Value.Replace("'", "''") + "' ";
                GrToSave = SrhBranch.Value;
            }

            V.Value1 = Cr.SaveInField;
            V.Value3 = Con;
            if (Con.Length > 0) Con = "(" + Con + ") ";
            V.Value2 = Cr.SaveInField + "= " + Cr.Text + Con;

            // Saved so that setting Cr.Value below leaves DataChanged as it was; it is restored at
            // the end.
            bool InChanging = Frm.DataChanged;
            int i = UserProperties.Group.GetGroupStartNumber(GrToSave);

            // Runs only when the field uses group start numbers and the group has a positive
            // start. The next number is the table maximum under Con plus one, with the start minus
            // one passed to IsNoNumber as the fallback. For example, a start of 1000 with no
            // matching rows gives 1000, and an existing maximum of 1042 gives 1043.
            if (Cr.UseGroupStartNumber && (i > 0))
            {
                i = (Cr.UseGroupStartNumber && (i > 0)) ? UserProperties.Group.GetGroupStartNumber(GrToSave) - 1 : 0;
                i = (int)SpFun.IsNoNumber(SpFun.GetObject(KeyData.GetMaxValLog + Cr.SaveInField +
                    KeyData.GetMaxValTable + Frm.SaveInTable + (SpFun.NoText(Con) ? "" : " WHERE " + Con), DataAccessingType.UserAccessingType), i) + 1;
                if (i == 0) i = 1;

                Frm.InShowData = true;
                Cr.Value = i;
                Frm.InShowData = false;
            }

            // When a filter took part, the number is checked against the condition without
            // filters. If a row there already holds it, the number becomes that wider maximum plus
            // one. For example, branch B2 yields 5, but another branch already has 5 and the
            // overall maximum is 9, so 10 is used.
            if (InSpacefield)
            {
                Con = PCon;
                if (!SpFun.NoText(Con)) Con += " AND ";
                Con += Cr.SaveInField + "= " + ((int)SpFun.IsNoNumber(Cr.Value, 0)).ToString();
                Con = "(" + Con + ") ";

                if (SpFun.GetNumber("SELECT Count(*) FROM " + Frm.SaveInTable + " WHERE " + Con,
                    DataAccessingType.UserAccessingType) > 0)
                {
                    V.Value3 = PCon;
                    if (!SpFun.NoText(PCon)) PCon = "(" + PCon + ") ";

                    i = (int)SpFun.GetNumber(KeyData.GetMaxValLog + Cr.SaveInField + KeyData.GetMaxValTable + Frm.SaveInTable + (SpFun.NoText(PCon) ? "" : " WHERE " + PCon),
                        DataAccessingType.UserAccessingType) + 1;
                    Cr.Value = i;
                }
            }

            Frm.DataChanged = InChanging;
        }
    }
}
