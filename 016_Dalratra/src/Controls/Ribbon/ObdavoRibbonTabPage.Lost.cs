using System.Collections.Generic;
using System.Linq;
using Elegant.Ui;

namespace Dalratra.Controls.Ribbon
{
    partial class ObdavoRibbonTabPage
    {
        /// <summary>The tab's groups.</summary>
        public IEnumerable<RibbonGroup> Groups
        {
            get { return Controls.OfType<RibbonGroup>(); }
        }
    }
}
