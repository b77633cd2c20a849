/*
 * Serves images as typed static properties, and every one of them reads an entry by name through a
 * single shared ResourceManager and casts the result to System.Drawing.Bitmap. The manager is
 * built lazily on the first read of the ResourceManager property and kept in a static field, so
 * every bitmap property depends on that getter. A second static field holds the culture passed to
 * each lookup. Setting Culture changes which localized entry all later reads resolve, and leaving
 * it null lets the manager use the current UI culture. No bitmap is stored in this class, so each
 * property read goes back to the manager.
 */
namespace Dalratra.Classes {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal partial class ProgramResource {

		/// <summary>
		/// Cached manager shared by all properties. It is null until the ResourceManager getter
		/// first runs, and nothing else in this class assigns it, so it is not reset afterwards.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Culture handed to every GetObject call below. It is null by default, and ResourceManager
		/// then resolves entries against the calling thread's current UI culture. Because the field
		/// is static, a value written through Culture applies to lookups from every thread.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;

		/// <summary>
		/// The constructor is empty and every member is static, so an instance carries no state.
		/// The attribute only suppresses an analysis warning about a constructor that nothing
		/// calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal ProgramResource() {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				// ReferenceEquals tests for null without going through any overloaded equality
				// operator.
				if (object.ReferenceEquals(resourceMan, null)) {
					// The base name "Xtra.Classes.ProgramResource" and the assembly that defines
					// this class together select the embedded resources, with satellite assemblies
					// used for other cultures. The string is used exactly as written and is not
					// built from this class's namespace, so renaming the namespace does not change
					// which resources are read. If no resource file matches, lookups throw
					// MissingManifestResourceException instead of returning null.
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Xtra.Classes.ProgramResource", typeof(ProgramResource).Assembly);
					// The manager is built into a local and then stored, with no lock. Two threads
					// making the first read at once may each construct one, and the last store is
					// kept. Both instances use the same base name and assembly.
					resourceMan = temp;
				}
				// From the second call on, this returns the cached instance without building
				// anything.
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				// Returns the last value set, or null if Culture was never assigned.
				return resourceCulture;
			}
			set {
				// The new value takes effect on the next property read, because no bitmap is
				// cached here. Assigning null returns lookups to the current UI culture.
				resourceCulture = value;
			}
		}

		/// <summary>
		/// Every bitmap property follows one pattern: look up a string key, then cast. The key must
		/// match the entry name in the resource file exactly, because lookup is case-sensitive
		/// unless IgnoreCase is set on the manager. Renaming a property leaves its key unchanged.
		/// </summary>
		internal static System.Drawing.Bitmap Agent2 {
			get {
				// Passing resourceCulture means a culture-specific entry is used when one exists,
				// with fallback through parent cultures to the neutral resources. If no entry
				// named "Agent2" exists at any level, GetObject returns null.
				object obj = ResourceManager.GetObject("Agent2", resourceCulture);
				// Casting null yields null, so a missing entry reaches callers as a null Bitmap.
				// An entry of another type, such as an Icon or a string, throws
				// InvalidCastException at this cast.
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap AllDatabases {
			get {
				object obj = ResourceManager.GetObject("AllDatabases", resourceCulture);
				// Same rules as above: the result is null if "AllDatabases" is absent for the
				// culture and all of its fallbacks.
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap GarlatroLogo {
			get {
				object obj = ResourceManager.GetObject("GarlatroLogo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		/// "GarlatroLogoSA" is a separate key from "GarlatroLogo", and the two are resolved
		/// independently. One being present in the resources does not mean the other is.
		/// </summary>
		internal static System.Drawing.Bitmap GarlatroLogoSA {
			get {
				object obj = ResourceManager.GetObject("GarlatroLogoSA", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap GarlaTroMiniIcon {
			get {
				// The key is capitalised "GarlaTro", while the logo entries above use "Garlatro".
				// Keys are taken as typed, so each spelling has to appear in the resource file
				// exactly that way.
				object obj = ResourceManager.GetObject("GarlaTroMiniIcon", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap GarlaTroMiniLogo {
			get {
				object obj = ResourceManager.GetObject("GarlaTroMiniLogo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap GarlaTroMiniLogoSA {
			get {
				object obj = ResourceManager.GetObject("GarlaTroMiniLogoSA", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap GarlaTroMiniTitle {
			get {
				object obj = ResourceManager.GetObject("GarlaTroMiniTitle", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap GarlaTroTitle {
			get {
				object obj = ResourceManager.GetObject("GarlaTroTitle", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ArBegin {
			get {
				object obj = ResourceManager.GetObject("ArBegin", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ArBeginB {
			get {
				// "ArBeginB" and "ArBegin" are distinct entries. Replacing the image for one does
				// not affect the other.
				object obj = ResourceManager.GetObject("ArBeginB", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ArEnd {
			get {
				object obj = ResourceManager.GetObject("ArEnd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ArEndB {
			get {
				object obj = ResourceManager.GetObject("ArEndB", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ArLeft {
			get {
				object obj = ResourceManager.GetObject("ArLeft", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ArRight {
			get {
				object obj = ResourceManager.GetObject("ArRight", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap arrowControl_Image {
			get {
				// The key starts in lower case and contains an underscore, and the lookup uses
				// this exact string.
				object obj = ResourceManager.GetObject("arrowControl_Image", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap BackColor {
			get {
				// Although the property is named like a colour, its type is Bitmap, so callers
				// receive an image looked up under "BackColor", not a Color value.
				object obj = ResourceManager.GetObject("BackColor", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		/// Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap BtAccept {
			get {
				// A null result here means "BtAccept" was not found for the culture or any of its
				// fallbacks.
				object obj = ResourceManager.GetObject("BtAccept", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAddTextbox {
			get {
				object obj = ResourceManager.GetObject("BtAddTextbox", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlBottom {
			get {
				object obj = ResourceManager.GetObject("BtAlBottom", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlignBottom {
			get {
				// "BtAlignBottom" and "BtAlBottom" above are two separate entries. The same holds
				// for each Align/Al pair that follows.
				object obj = ResourceManager.GetObject("BtAlignBottom", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlignLeft {
			get {
				object obj = ResourceManager.GetObject("BtAlignLeft", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlignRight {
			get {
				object obj = ResourceManager.GetObject("BtAlignRight", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlignTop {
			get {
				object obj = ResourceManager.GetObject("BtAlignTop", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlLeft {
			get {
				object obj = ResourceManager.GetObject("BtAlLeft", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlRight {
			get {
				object obj = ResourceManager.GetObject("BtAlRight", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtAlTop {
			get {
				object obj = ResourceManager.GetObject("BtAlTop", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtCancel {
			get {
				object obj = ResourceManager.GetObject("BtCancel", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtCopy {
			get {
				object obj = ResourceManager.GetObject("BtCopy", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtFind {
			get {
				object obj = ResourceManager.GetObject("BtFind", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtImportStart {
			get {
				object obj = ResourceManager.GetObject("BtImportStart", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtLabel {
			get {
				object obj = ResourceManager.GetObject("BtLabel", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtLoad {
			get {
				object obj = ResourceManager.GetObject("BtLoad", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtNew {
			get {
				object obj = ResourceManager.GetObject("BtNew", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtPast {
			get {
				object obj = ResourceManager.GetObject("BtPast", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BTPrint1 {
			get {
				// The key begins with "BTPrint" in capitals. Under case-sensitive lookup,
				// "BtPrint1" would not match this entry.
				object obj = ResourceManager.GetObject("BTPrint1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtRemove {
			get {
				object obj = ResourceManager.GetObject("BtRemove", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtSave {
			get {
				object obj = ResourceManager.GetObject("BtSave", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap BtSave2 {
			get {
				object obj = ResourceManager.GetObject("BtSave2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Calender {
			get {
				// The key keeps the spelling "Calender". Correcting it here alone would make the
				// lookup return null unless the resource entry is renamed too.
				object obj = ResourceManager.GetObject("Calender", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap CardAdd {
			get {
				object obj = ResourceManager.GetObject("CardAdd", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap CardDelete {
			get {
				object obj = ResourceManager.GetObject("CardDelete", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap CardEdit {
			get {
				object obj = ResourceManager.GetObject("CardEdit", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Checkbox {
			get {
				object obj = ResourceManager.GetObject("Checkbox", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap ColorBack {
			get {
				// "ColorBack" is a different key from "BackColor" even though both use the same
				// two words. Each resolves to its own image.
				object obj = ResourceManager.GetObject("ColorBack", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ColorFont {
			get {
				object obj = ResourceManager.GetObject("ColorFont", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ColorHS {
			get {
				object obj = ResourceManager.GetObject("ColorHS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   Looks up a localized resource of type System.Drawing.Bitmap.
		/// </summary>
		internal static System.Drawing.Bitmap DeleteRow {
			get {
				// Same lookup and cast as the other properties: the result is null when
				// "DeleteRow" is absent, and a non-bitmap entry throws.
				object obj = ResourceManager.GetObject("DeleteRow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap DeleteS {
			get {
				object obj = ResourceManager.GetObject("DeleteS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap EmptyCard {
			get {
				object obj = ResourceManager.GetObject("EmptyCard", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Err1 {
			get {
				// "Err1" and "Err2" below are looked up independently by their own keys.
				object obj = ResourceManager.GetObject("Err1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Err2 {
			get {
				object obj = ResourceManager.GetObject("Err2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap FileSave {
			get {
				object obj = ResourceManager.GetObject("FileSave", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap FontColor {
			get {
				object obj = ResourceManager.GetObject("FontColor", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Group1 {
			get {
				object obj = ResourceManager.GetObject("Group1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Icon001 {
			get {
				// "Icon001" differs from "ICON01" in both letter case and digit count, so the two
				// names refer to separate resource entries.
				object obj = ResourceManager.GetObject("Icon001", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON01 {
			get {
				// The ICON01 to ICON07 keys are all upper case. A resource entry spelled "Icon01"
				// would not satisfy this lookup.
				object obj = ResourceManager.GetObject("ICON01", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON02 {
			get {
				object obj = ResourceManager.GetObject("ICON02", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON03 {
			get {
				object obj = ResourceManager.GetObject("ICON03", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON04 {
			get {
				object obj = ResourceManager.GetObject("ICON04", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON05 {
			get {
				object obj = ResourceManager.GetObject("ICON05", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON06 {
			get {
				object obj = ResourceManager.GetObject("ICON06", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ICON07 {
			get {
				object obj = ResourceManager.GetObject("ICON07", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ImageControl {
			get {
				object obj = ResourceManager.GetObject("ImageControl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap InsertRow {
			get {
				object obj = ResourceManager.GetObject("InsertRow", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap intro2 {
			get {
				// The key is lower case, as in the property name, so "Intro2" would not match.
				object obj = ResourceManager.GetObject("intro2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap LargPrint {
			get {
				object obj = ResourceManager.GetObject("LargPrint", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap MdFst {
			get {
				object obj = ResourceManager.GetObject("MdFst", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap MdLft {
			get {
				object obj = ResourceManager.GetObject("MdLft", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap MdRgt {
			get {
				object obj = ResourceManager.GetObject("MdRgt", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap MiniIcon {
			get {
				object obj = ResourceManager.GetObject("MiniIcon", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap MiniXtra {
			get {
				object obj = ResourceManager.GetObject("MiniXtra", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap MsLst {
			get {
				object obj = ResourceManager.GetObject("MsLst", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap NmBtRmv {
			get {
				object obj = ResourceManager.GetObject("NmBtRmv", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap NumberField {
			get {
				object obj = ResourceManager.GetObject("NumberField", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap NumberFieldR {
			get {
				object obj = ResourceManager.GetObject("NumberFieldR", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap OldCalender {
			get {
				// "OldCalender" is its own entry, separate from "Calender", and it keeps the same
				// spelling.
				object obj = ResourceManager.GetObject("OldCalender", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap PFirst {
			get {
				// PFirst, PLast, PNext and PPrev each read a separate key, and each can be null on
				// its own.
				object obj = ResourceManager.GetObject("PFirst", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap PLast {
			get {
				object obj = ResourceManager.GetObject("PLast", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap PNext {
			get {
				object obj = ResourceManager.GetObject("PNext", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap PPrev {
			get {
				object obj = ResourceManager.GetObject("PPrev", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap PrintDoc {
			get {
				object obj = ResourceManager.GetObject("PrintDoc", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap QuadarenIcon {
			get {
				// Like every property here, this reads through the shared manager, so a Culture
				// set anywhere in the program also applies to this lookup.
				object obj = ResourceManager.GetObject("QuadarenIcon", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap TaldeNorLogo {
			get {
				object obj = ResourceManager.GetObject("TaldeNorLogo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap TaldeNorLogoSA {
			get {
				// The "SA" suffix names a separate key. "TaldeNorLogo" and "TaldeNorLogoSA"
				// resolve independently.
				object obj = ResourceManager.GetObject("TaldeNorLogoSA", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap QuadarenTitle {
			get {
				object obj = ResourceManager.GetObject("QuadarenTitle", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Relationships {
			get {
				object obj = ResourceManager.GetObject("Relationships", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap SaveAndReLoad {
			get {
				object obj = ResourceManager.GetObject("SaveAndReLoad", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap SaveAndReLoadS {
			get {
				// "SaveAndReLoadS" is separate from "SaveAndReLoad". Its capital L must match the
				// resource entry as well.
				object obj = ResourceManager.GetObject("SaveAndReLoadS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap SizeHeightDown {
			get {
				// The four Size entries from here down are fetched separately on each read.
				// Nothing in this class caches any of them.
				object obj = ResourceManager.GetObject("SizeHeightDown", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap SizeHeightUp {
			get {
				object obj = ResourceManager.GetObject("SizeHeightUp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap SizeWidthDown {
			get {
				object obj = ResourceManager.GetObject("SizeWidthDown", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap SizeWidthUp {
			get {
				object obj = ResourceManager.GetObject("SizeWidthUp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap TabControl {
			get {
				object obj = ResourceManager.GetObject("TabControl", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap TextField {
			get {
				object obj = ResourceManager.GetObject("TextField", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ViewTable {
			get {
				// A missing "ViewTable" entry gives null rather than an exception, as long as the
				// resource file itself can be found.
				object obj = ResourceManager.GetObject("ViewTable", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap XtraLogo {
			get {
				// "XtraLogo" is just an entry name. Its prefix plays no part in locating the
				// resource file, which the base name alone decides.
				object obj = ResourceManager.GetObject("XtraLogo", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap XtraLogoSA {
			get {
				object obj = ResourceManager.GetObject("XtraLogoSA", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap XtraTitle {
			get {
				// Last property, using the same pattern: a GetObject call with the shared culture,
				// then a cast that gives null for a missing entry and throws for a non-bitmap one.
				object obj = ResourceManager.GetObject("XtraTitle", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
