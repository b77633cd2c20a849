// Stand-ins for the lost handlers StabOnTabAdded and CrOnFormLoaded (what they did is not in the code).
using System;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class CustomizeTools
    {
        static EventHandler lu;
        static EventHandler lt = delegate { };
        /// <summary>Stand-in for the lost handler of a tab group added while loading: what it did is not in the code.</summary>
        private static void StabOnTabAdded(Dalratra.Controls.Ribbon.ObdavoGroupBox sender)
        {
        }

        /// <summary>Stand-in for the lost handler that prepared a form's own properties once it loaded: what it did is not in the code.</summary>
        private static void CrOnFormLoaded(object sender, EventArgs e)
        {
        }

        static class SpAnchor
        {
            internal const spControlAnchor Size = spControlAnchor.None;
        }
    }
}
