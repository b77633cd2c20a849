namespace Dalratra.Classes
{
    partial class FormsTools
    {
        /// <summary>Removes the ignored fields of a guide, keyed by the class of the method that asks (its screen).</summary>
        public void RemoveIgnoredFields(Forms.InheritsXtra.XtrDataTreeView Frm, System.Reflection.MethodBase M)
        {
            RemoveIgnoredFields(Frm, M == null || M.DeclaringType == null ? Frm.Name : M.DeclaringType.Name);
        }
    }
}
