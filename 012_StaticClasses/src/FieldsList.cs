/*
 * Keeps an ordered list of field descriptions and looks them up by name without regard to case.
 * AddField lowercases each key before storing it, and the indexer lowercases both sides before
 * comparing them. A lookup that finds nothing hands back a placeholder and leaves Items unchanged.
 */
using System;
using System.Collections.Generic;

namespace StaticClasses
{
  public  class FieldsList
  {
      public List<FieldInfo> Items;

      public string SourceName;
      
      #region constructor
        public FieldsList()
        {
            Items = null;
            SourceName = "";
            Items = new List<FieldInfo>();
        }
        #endregion

        #region methods
        public void AddField(string _fKey, FieldType _tp, bool _needed)
        {
            // The key is lowercased here, so keys that differ only in case are stored as separate
            // entries that the indexer cannot tell apart. A null key throws.
            this.Add(new FieldInfo(_fKey.ToLowerInvariant(), _tp, _needed));
        }
        private void Add(FieldInfo fld)
        {
            this.Items.Add(fld);
        }
        #endregion

        #region properties

        public FieldInfo this[string FldName] {
            get { 
                FldName = FldName.ToLowerInvariant();
                // The scan is linear and stops at the first match, so with duplicate names the
                // earliest added entry wins.
                foreach (FieldInfo v in Items) { 
                   if (FldName == v.Name.ToLowerInvariant())
                      return v;  
                }
                // This placeholder is not added to Items, so each miss builds a new object.
                return new FieldInfo(FldName , FieldType.NotSet, false);
            }
        }
        #endregion
  }
}
