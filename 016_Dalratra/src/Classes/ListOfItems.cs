/*
 * A list of StringAndObjectCollection items with its own Properties collection, created in the
 * constructor, and an Accepted flag that starts false.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Forms.InheritsXtra;
using System.Data.SqlClient;

namespace Dalratra.Classes{
	public class ListOfItems:List<StringAndObjectCollection>{
		public StringAndObjectCollection Properties;
		public bool Accepted=false;
		public ListOfItems():base(){
			Properties=new StringAndObjectCollection();
		}

	}
}
