/*
 * Keeps a term list where Value1 is the lookup key, Value2 the non-Arabic text and Value3 the
 * Arabic text, matched by trimmed lower-case key. LoadFromXML fills it through the two-argument
 * setter, and both indexers read it back.
 */
using System.Collections.Generic;
using System.Xml;
using TransactionsController.Classes;
namespace TransactionsController {
	public class QuickTranslator {
		public List<ThreeStrings> Items;
		public QuickTranslator() {
			Items=new List<ThreeStrings>();
		}
		public void LoadFromXML(XmlNode Xm,ProgramLanguage Lng) {
			// Each Value child node's Name becomes the key and its Value the text for Lng.
			foreach(XmlNode N in Xm.Nodes("Value"))this[N.Attribute("Name"),Lng]=N.Attribute("Value");
		}
		public string this[string Trm,ProgramLanguage Lng] { get {
				Trm=Trm.Trim().ToLower();
				foreach(ThreeStrings R in Items) {
					// Falls back to the other language's text when the requested one reports
					// NoValue.
					if(Trm==R.Value1.Trim().ToLower()) return (Lng==ProgramLanguage.Arabic)?(R.Value3.NoValue()?R.Value2:R.Value3):(R.Value2.NoValue()?R.Value3:R.Value2);
				}
				// An unknown term comes back normalized, so " Save " returns "save".
				return Trm; } set {
				// Keys pass through NetIDValue before storing, which the getters do not apply.
				Trm=Trm.NetIDValue();
				Trm=Trm.Trim().ToLower();
				for(int i=0;i<Items.Count;i++) {
					if(Trm==Items[i].Value1.Trim().ToLower()) {
						if(Lng==ProgramLanguage.Arabic) Items[i]=new ThreeStrings(Items[i].Value1,Items[i].Value2,value);else Items[i]=new ThreeStrings(Items[i].Value1,value,Items[i].Value3);
						return;
					}
				}
				// A new key stores text only in the slot for Lng, leaving the other empty.
				if(Lng==ProgramLanguage.Arabic) Items.Add(new ThreeStrings(Trm,"",value));else Items.Add(new ThreeStrings(Trm,value,""));
			}
		}
		public string this[string Trm] { get {
				Trm=Trm.Trim().ToLower();
				foreach(ThreeStrings R in Items) {
					// Same lookup as above, using the program's current language.
					if(Trm==R.Value1.Trim().ToLower()) return (ProgramProperties.CurrentLanguage==ProgramLanguage.Arabic)?(R.Value3.NoValue()?R.Value2:R.Value3):(R.Value2.NoValue()?R.Value3:R.Value2);
				}
				return Trm; } }
	}
}
