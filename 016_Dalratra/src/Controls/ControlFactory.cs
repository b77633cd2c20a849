using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dalratra.Controls
{
    /// <summary>Makes copies of controls.</summary>
    public static class ControlFactory
    {
        /// <summary>
        /// A new control of the same type with the designer-visible properties of the source copied
        /// (a property the new control refuses is left as it is), and a copy of each child control.
        /// Event handlers are not copied.
        /// </summary>
        public static Control CloneCtrl(Control Src)
        {
            if (Src == null) return null;
            Control Rt = (Control)Activator.CreateInstance(Src.GetType());
            foreach (PropertyDescriptor P in TypeDescriptor.GetProperties(Src))
            {
                if (P.IsReadOnly || !P.IsBrowsable || P.Name == "Parent" || P.Name == "WindowTarget") continue;
                if (P.SerializationVisibility == DesignerSerializationVisibility.Hidden) continue;
                try { P.SetValue(Rt, P.GetValue(Src)); }
                catch (Exception) { }
            }
            if (Rt.Controls.Count == 0)
                foreach (Control C in Src.Controls)
                    Rt.Controls.Add(CloneCtrl(C));
            return Rt;
        }
    }
}
