/*
 * Looks up named values for one row of a table, identified by MainTable and the key value
 * CurrentGuide, and keeps each result in Properties. The first request for a name builds a query
 * from the table, the key column and the key value, then stores the returned object. Later
 * requests for that name are answered from Properties without another read, and the typed getters
 * convert the stored object.
 */
using System;
using Dalratra.Classes;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra
{
    public class TreePropertiesClass
    {
        public string MainTable, CurrentGuide, GuideField;
        public ValuesCollections Properties;

        public TreePropertiesClass(string Tbl, string MyID)
        {
            // GuideField is fixed here, so every instance matches rows on the same key column;
            // only MainTable and CurrentGuide differ between instances.
            GuideField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
            MainTable = Tbl;
            CurrentGuide = MyID;
            Properties = new ValuesCollections();
        }

        public double GetHeadDoubleProperty(string pName)
        {
            return SpFun.CNumber(GetHeadProperty(pName));
        }
        public string GetHeadTextProperty(string pName)
        {
            return SpFun.CString(GetHeadProperty(pName));
        }
        public object GetHeadProperty(string pName)
        {
            // PropertyExists compares names ignoring case, so a name already cached under another
            // casing is not fetched again; a value that comes back null is still cached and not
            // re-read.
            if (!PropertyExists(pName))
                Properties[pName] = new SingleValue(pName, ValueType.NotSet, SpFun.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15204) + pName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19970) + MainTable + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19986) + GuideField + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + UserInfoTools.SqlText(CurrentGuide) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.CashThenDataBase));
            return Properties[pName].Value;
        }
        bool PropertyExists(string pName)
        {
            pName = pName.ToLowerInvariant();
            foreach (SingleValue v in Properties.Items)
                if (v.Name.ToLowerInvariant() == pName) return true;
            return false;
        }
    }
}
