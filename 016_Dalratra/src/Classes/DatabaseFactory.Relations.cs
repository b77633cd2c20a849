namespace Dalratra.Classes
{
    public partial class DatabaseFactory
    {
        /// <summary>
        /// Adds the relations recorded for the table at TBLIndex (those of the schema the database
        /// is built from, kept in ExtraRelations: child table index, parent index, their fields and
        /// the relation's name). With Check, a relation that already exists is left as it is.
        /// </summary>
        public void AddRelation(int TBLIndex, bool Check)
        {
            if (ExtraRelations == null) return;
            bool Was = CheckRelationIfExists;
            CheckRelationIfExists = Check;
            try
            {
                foreach (Strings6Int3 Rl in ExtraRelations)
                    if (Rl.Number1 == TBLIndex)
                        AddRelation(Rl.Number2, Rl.Number1, Rl.Value4, Rl.Value3, RelationType.Normal, Rl.Value5);
            }
            finally { CheckRelationIfExists = Was; }
        }
    }
}
