/*
 * Keeps a CreditAccountLoc reference, and DenyChanges returns false for both updates and inserts.
 */
using Dalratra.Classes;
using Dalratra.Controls;
using System.Windows.Forms;

namespace Dalratra.Controls
{
	public class spDetailsCreditRules
	{
		private CreditAccountLoc MainClass;

		public spDetailsCreditRules(CreditAccountLoc _mainClass)
		{
			MainClass = _mainClass;
		}

		public bool DenyChanges(bool IsUpdate)
		{
			return false;
		}
	}
}
