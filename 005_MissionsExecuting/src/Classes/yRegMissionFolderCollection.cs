/*
 * Holds mission folders in a plain list and gathers jobs to run: yWorkJobs keeps yJobToWork
 * entries built by the AddJob overloads, where the shorter ones pass null for the related object
 * and yStaticMissionType.None for the static type.
 */
using System.Collections.Generic;
using Microsoft.Win32;

namespace MissionsExecuting.Classes
{
    public class yRegMissionFolderCollection : List<yRegMissionFolder>
    {
    }

    public class yWorkJobs
    {
        public List<yJobToWork> Items = null;

        public yWorkJobs()
        {
            Items = new List<yJobToWork>();
        }

        public void AddJob(CommandType _tp, string _lc, yRegMissionFolder _sbKp, double _srtID)
        {
            AddJob(_tp, _lc, _sbKp, _srtID, null);
        }
        public void AddJob(CommandType _tp, string _lc, yRegMissionFolder _sbKp, double _srtID, object _relatedObject)
        {
            AddJob(_tp, _lc, _sbKp, _srtID, _relatedObject, yStaticMissionType.None);
        }

        /// <summary>
        /// Each call appends one new entry, so the order is call order; SortNumber is stored here
        /// but nothing in this class sorts by it.
        /// </summary>
        public void AddJob(CommandType _tp, string _lc, yRegMissionFolder _sbKp, double _srtID, object _relatedObject, yStaticMissionType _stTp)
        {
            yJobToWork p = new yJobToWork();
            p.CommandType = _tp;
            p.Location = _lc;
            p.MySubKey = _sbKp;
            p.SortNumber = _srtID;
            p.RelatedObject = _relatedObject;
            p.StaticMissionType = _stTp;
            Items.Add(p);
        }
        public int Count { get { return Items.Count; } }
    }
}
