namespace Dalratra.Properties {
    /// <summary>
    ///   معجم منظم وموظف لاستخدام السلاسل المحلية وغيرها.
    /// </summary>
    // تمت كتابة هذه الفئة تلقائيًا بواسطة الأداة StronglyTypedResourceBuilder
    // من خلال أداة مثل ResGen أو Visual Studio.
    // لإضافة أو إزالة عضو، قم بتحرير ملف .ResX ثم أعد تشغيل ResGen
    // مع تمرير المعلمة /str، أو أعد إنشاء مشروع VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        public static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   إرجاع مثيل ResourceManager المُخزّن مؤقتًا بشكل مُستخدم بواسطة هذه الفئة.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Xtra.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   إرجاع ثقافة CultureInfo الحالية بشكل مُستخدم بواسطة هذه الفئة المعجمية
        ///   التي قام بإعادة تعريفها ResourceManager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Accept {
            get {
                object obj = ResourceManager.GetObject("Accept", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ArrLeft {
            get {
                object obj = ResourceManager.GetObject("ArrLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ArrRight {
            get {
                object obj = ResourceManager.GetObject("ArrRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Bills {
            get {
                object obj = ResourceManager.GetObject("Bills", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Black32x32 {
            get {
                object obj = ResourceManager.GetObject("Black32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Blue32x32 {
            get {
                object obj = ResourceManager.GetObject("Blue32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Bonds {
            get {
                object obj = ResourceManager.GetObject("Bonds", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BondsSmall {
            get {
                object obj = ResourceManager.GetObject("BondsSmall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BtBorrow {
            get {
                object obj = ResourceManager.GetObject("BtBorrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BtDelete {
            get {
                object obj = ResourceManager.GetObject("BtDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BtPass {
            get {
                object obj = ResourceManager.GetObject("BtPass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BTPrint {
            get {
                object obj = ResourceManager.GetObject("BTPrint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BtPrintF {
            get {
                object obj = ResourceManager.GetObject("BtPrintF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BtSave {
            get {
                object obj = ResourceManager.GetObject("BtSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap calendar {
            get {
                object obj = ResourceManager.GetObject("calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CallPass {
            get {
                object obj = ResourceManager.GetObject("CallPass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Calnr {
            get {
                object obj = ResourceManager.GetObject("Calnr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ChevronDown {
            get {
                object obj = ResourceManager.GetObject("ChevronDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ChevronLeft {
            get {
                object obj = ResourceManager.GetObject("ChevronLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ChevronRight {
            get {
                object obj = ResourceManager.GetObject("ChevronRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ChevronUp {
            get {
                object obj = ResourceManager.GetObject("ChevronUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap closePanel {
            get {
                object obj = ResourceManager.GetObject("closePanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap collapse {
            get {
                object obj = ResourceManager.GetObject("collapse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap collapse_h {
            get {
                object obj = ResourceManager.GetObject("collapse_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap coollogo_com_12961717 {
            get {
                object obj = ResourceManager.GetObject("coollogo_com-12961717", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap expand {
            get {
                object obj = ResourceManager.GetObject("expand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap expand_h {
            get {
                object obj = ResourceManager.GetObject("expand_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Group {
            get {
                object obj = ResourceManager.GetObject("Group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I1 {
            get {
                object obj = ResourceManager.GetObject("I1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I2 {
            get {
                object obj = ResourceManager.GetObject("I2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I3 {
            get {
                object obj = ResourceManager.GetObject("I3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap I4 {
            get {
                object obj = ResourceManager.GetObject("I4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon Icon03 {
            get {
                object obj = ResourceManager.GetObject("Icon03", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon Icon05 {
            get {
                object obj = ResourceManager.GetObject("Icon05", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon Icon06 {
            get {
                object obj = ResourceManager.GetObject("Icon06", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Infosamll {
            get {
                object obj = ResourceManager.GetObject("Infosamll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ix {
            get {
                object obj = ResourceManager.GetObject("Ix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap List {
            get {
                object obj = ResourceManager.GetObject("List", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Notepaper {
            get {
                object obj = ResourceManager.GetObject("Notepaper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NotepaperS {
            get {
                object obj = ResourceManager.GetObject("NotepaperS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Office2007Black {
            get {
                object obj = ResourceManager.GetObject("Office2007Black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Office2007Blue {
            get {
                object obj = ResourceManager.GetObject("Office2007Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Office2007Silver {
            get {
                object obj = ResourceManager.GetObject("Office2007Silver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Office2010Blue {
            get {
                object obj = ResourceManager.GetObject("Office2010Blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic001 {
            get {
                object obj = ResourceManager.GetObject("Pic001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic002 {
            get {
                object obj = ResourceManager.GetObject("Pic002", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic003 {
            get {
                object obj = ResourceManager.GetObject("Pic003", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic004 {
            get {
                object obj = ResourceManager.GetObject("Pic004", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic006 {
            get {
                object obj = ResourceManager.GetObject("Pic006", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic007 {
            get {
                object obj = ResourceManager.GetObject("Pic007", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic008 {
            get {
                object obj = ResourceManager.GetObject("Pic008", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic009 {
            get {
                object obj = ResourceManager.GetObject("Pic009", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic010 {
            get {
                object obj = ResourceManager.GetObject("Pic010", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic011 {
            get {
                object obj = ResourceManager.GetObject("Pic011", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic012 {
            get {
                object obj = ResourceManager.GetObject("Pic012", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic013 {
            get {
                object obj = ResourceManager.GetObject("Pic013", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic014 {
            get {
                object obj = ResourceManager.GetObject("Pic014", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic016 {
            get {
                object obj = ResourceManager.GetObject("Pic016", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic017 {
            get {
                object obj = ResourceManager.GetObject("Pic017", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic018 {
            get {
                object obj = ResourceManager.GetObject("Pic018", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic019 {
            get {
                object obj = ResourceManager.GetObject("Pic019", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic020 {
            get {
                object obj = ResourceManager.GetObject("Pic020", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic021 {
            get {
                object obj = ResourceManager.GetObject("Pic021", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic022 {
            get {
                object obj = ResourceManager.GetObject("Pic022", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic023 {
            get {
                object obj = ResourceManager.GetObject("Pic023", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic024 {
            get {
                object obj = ResourceManager.GetObject("Pic024", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic025 {
            get {
                object obj = ResourceManager.GetObject("Pic025", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic026 {
            get {
                object obj = ResourceManager.GetObject("Pic026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic027 {
            get {
                object obj = ResourceManager.GetObject("Pic027", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic028 {
            get {
                object obj = ResourceManager.GetObject("Pic028", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic029 {
            get {
                object obj = ResourceManager.GetObject("Pic029", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic030 {
            get {
                object obj = ResourceManager.GetObject("Pic030", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic031 {
            get {
                object obj = ResourceManager.GetObject("Pic031", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic032 {
            get {
                object obj = ResourceManager.GetObject("Pic032", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic033 {
            get {
                object obj = ResourceManager.GetObject("Pic033", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic034 {
            get {
                object obj = ResourceManager.GetObject("Pic034", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic035 {
            get {
                object obj = ResourceManager.GetObject("Pic035", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic036 {
            get {
                object obj = ResourceManager.GetObject("Pic036", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic037 {
            get {
                object obj = ResourceManager.GetObject("Pic037", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic038 {
            get {
                object obj = ResourceManager.GetObject("Pic038", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic039 {
            get {
                object obj = ResourceManager.GetObject("Pic039", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic040 {
            get {
                object obj = ResourceManager.GetObject("Pic040", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic041 {
            get {
                object obj = ResourceManager.GetObject("Pic041", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic042 {
            get {
                object obj = ResourceManager.GetObject("Pic042", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic043 {
            get {
                object obj = ResourceManager.GetObject("Pic043", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic044 {
            get {
                object obj = ResourceManager.GetObject("Pic044", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic045 {
            get {
                object obj = ResourceManager.GetObject("Pic045", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic046 {
            get {
                object obj = ResourceManager.GetObject("Pic046", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic047 {
            get {
                object obj = ResourceManager.GetObject("Pic047", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic048 {
            get {
                object obj = ResourceManager.GetObject("Pic048", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic049 {
            get {
                object obj = ResourceManager.GetObject("Pic049", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic050 {
            get {
                object obj = ResourceManager.GetObject("Pic050", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic051 {
            get {
                object obj = ResourceManager.GetObject("Pic051", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic052 {
            get {
                object obj = ResourceManager.GetObject("Pic052", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic053 {
            get {
                object obj = ResourceManager.GetObject("Pic053", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic054 {
            get {
                object obj = ResourceManager.GetObject("Pic054", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic055 {
            get {
                object obj = ResourceManager.GetObject("Pic055", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic056 {
            get {
                object obj = ResourceManager.GetObject("Pic056", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic057 {
            get {
                object obj = ResourceManager.GetObject("Pic057", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic058 {
            get {
                object obj = ResourceManager.GetObject("Pic058", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic059 {
            get {
                object obj = ResourceManager.GetObject("Pic059", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic060 {
            get {
                object obj = ResourceManager.GetObject("Pic060", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic061 {
            get {
                object obj = ResourceManager.GetObject("Pic061", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic062 {
            get {
                object obj = ResourceManager.GetObject("Pic062", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic063 {
            get {
                object obj = ResourceManager.GetObject("Pic063", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic064 {
            get {
                object obj = ResourceManager.GetObject("Pic064", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic065 {
            get {
                object obj = ResourceManager.GetObject("Pic065", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic066 {
            get {
                object obj = ResourceManager.GetObject("Pic066", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic067 {
            get {
                object obj = ResourceManager.GetObject("Pic067", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic068 {
            get {
                object obj = ResourceManager.GetObject("Pic068", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic069 {
            get {
                object obj = ResourceManager.GetObject("Pic069", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic070 {
            get {
                object obj = ResourceManager.GetObject("Pic070", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic071 {
            get {
                object obj = ResourceManager.GetObject("Pic071", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic072 {
            get {
                object obj = ResourceManager.GetObject("Pic072", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic073 {
            get {
                object obj = ResourceManager.GetObject("Pic073", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic074 {
            get {
                object obj = ResourceManager.GetObject("Pic074", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic075 {
            get {
                object obj = ResourceManager.GetObject("Pic075", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic076 {
            get {
                object obj = ResourceManager.GetObject("Pic076", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic077 {
            get {
                object obj = ResourceManager.GetObject("Pic077", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic078 {
            get {
                object obj = ResourceManager.GetObject("Pic078", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic079 {
            get {
                object obj = ResourceManager.GetObject("Pic079", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic080 {
            get {
                object obj = ResourceManager.GetObject("Pic080", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic081 {
            get {
                object obj = ResourceManager.GetObject("Pic081", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic082 {
            get {
                object obj = ResourceManager.GetObject("Pic082", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic083 {
            get {
                object obj = ResourceManager.GetObject("Pic083", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic084 {
            get {
                object obj = ResourceManager.GetObject("Pic084", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic085 {
            get {
                object obj = ResourceManager.GetObject("Pic085", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic086 {
            get {
                object obj = ResourceManager.GetObject("Pic086", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic087 {
            get {
                object obj = ResourceManager.GetObject("Pic087", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic088 {
            get {
                object obj = ResourceManager.GetObject("Pic088", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic089 {
            get {
                object obj = ResourceManager.GetObject("Pic089", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic090 {
            get {
                object obj = ResourceManager.GetObject("Pic090", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic091 {
            get {
                object obj = ResourceManager.GetObject("Pic091", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic092 {
            get {
                object obj = ResourceManager.GetObject("Pic092", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic093 {
            get {
                object obj = ResourceManager.GetObject("Pic093", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic094 {
            get {
                object obj = ResourceManager.GetObject("Pic094", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic095 {
            get {
                object obj = ResourceManager.GetObject("Pic095", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic096 {
            get {
                object obj = ResourceManager.GetObject("Pic096", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic097 {
            get {
                object obj = ResourceManager.GetObject("Pic097", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic098 {
            get {
                object obj = ResourceManager.GetObject("Pic098", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic099 {
            get {
                object obj = ResourceManager.GetObject("Pic099", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic100 {
            get {
                object obj = ResourceManager.GetObject("Pic100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic101 {
            get {
                object obj = ResourceManager.GetObject("Pic101", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic102 {
            get {
                object obj = ResourceManager.GetObject("Pic102", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic103 {
            get {
                object obj = ResourceManager.GetObject("Pic103", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic104 {
            get {
                object obj = ResourceManager.GetObject("Pic104", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic105 {
            get {
                object obj = ResourceManager.GetObject("Pic105", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic106 {
            get {
                object obj = ResourceManager.GetObject("Pic106", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic107 {
            get {
                object obj = ResourceManager.GetObject("Pic107", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic108 {
            get {
                object obj = ResourceManager.GetObject("Pic108", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic109 {
            get {
                object obj = ResourceManager.GetObject("Pic109", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic110 {
            get {
                object obj = ResourceManager.GetObject("Pic110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic111 {
            get {
                object obj = ResourceManager.GetObject("Pic111", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic112 {
            get {
                object obj = ResourceManager.GetObject("Pic112", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic113 {
            get {
                object obj = ResourceManager.GetObject("Pic113", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic114 {
            get {
                object obj = ResourceManager.GetObject("Pic114", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic115 {
            get {
                object obj = ResourceManager.GetObject("Pic115", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic116 {
            get {
                object obj = ResourceManager.GetObject("Pic116", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic117 {
            get {
                object obj = ResourceManager.GetObject("Pic117", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic118 {
            get {
                object obj = ResourceManager.GetObject("Pic118", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic119 {
            get {
                object obj = ResourceManager.GetObject("Pic119", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic120 {
            get {
                object obj = ResourceManager.GetObject("Pic120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic121 {
            get {
                object obj = ResourceManager.GetObject("Pic121", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic123 {
            get {
                object obj = ResourceManager.GetObject("Pic123", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic124 {
            get {
                object obj = ResourceManager.GetObject("Pic124", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic125 {
            get {
                object obj = ResourceManager.GetObject("Pic125", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic126 {
            get {
                object obj = ResourceManager.GetObject("Pic126", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic127 {
            get {
                object obj = ResourceManager.GetObject("Pic127", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic128 {
            get {
                object obj = ResourceManager.GetObject("Pic128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic129 {
            get {
                object obj = ResourceManager.GetObject("Pic129", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic130 {
            get {
                object obj = ResourceManager.GetObject("Pic130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic131 {
            get {
                object obj = ResourceManager.GetObject("Pic131", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic132 {
            get {
                object obj = ResourceManager.GetObject("Pic132", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic133 {
            get {
                object obj = ResourceManager.GetObject("Pic133", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic134 {
            get {
                object obj = ResourceManager.GetObject("Pic134", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic135 {
            get {
                object obj = ResourceManager.GetObject("Pic135", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic136 {
            get {
                object obj = ResourceManager.GetObject("Pic136", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic137 {
            get {
                object obj = ResourceManager.GetObject("Pic137", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic138 {
            get {
                object obj = ResourceManager.GetObject("Pic138", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic139 {
            get {
                object obj = ResourceManager.GetObject("Pic139", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic140 {
            get {
                object obj = ResourceManager.GetObject("Pic140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic141 {
            get {
                object obj = ResourceManager.GetObject("Pic141", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic142 {
            get {
                object obj = ResourceManager.GetObject("Pic142", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic143 {
            get {
                object obj = ResourceManager.GetObject("Pic143", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic144 {
            get {
                object obj = ResourceManager.GetObject("Pic144", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic145 {
            get {
                object obj = ResourceManager.GetObject("Pic145", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic146 {
            get {
                object obj = ResourceManager.GetObject("Pic146", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic147 {
            get {
                object obj = ResourceManager.GetObject("Pic147", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic148 {
            get {
                object obj = ResourceManager.GetObject("Pic148", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic149 {
            get {
                object obj = ResourceManager.GetObject("Pic149", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic150 {
            get {
                object obj = ResourceManager.GetObject("Pic150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic151 {
            get {
                object obj = ResourceManager.GetObject("Pic151", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic152 {
            get {
                object obj = ResourceManager.GetObject("Pic152", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic153 {
            get {
                object obj = ResourceManager.GetObject("Pic153", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic154 {
            get {
                object obj = ResourceManager.GetObject("Pic154", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic155 {
            get {
                object obj = ResourceManager.GetObject("Pic155", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic156 {
            get {
                object obj = ResourceManager.GetObject("Pic156", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic157 {
            get {
                object obj = ResourceManager.GetObject("Pic157", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic158 {
            get {
                object obj = ResourceManager.GetObject("Pic158", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic159 {
            get {
                object obj = ResourceManager.GetObject("Pic159", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic160 {
            get {
                object obj = ResourceManager.GetObject("Pic160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic161 {
            get {
                object obj = ResourceManager.GetObject("Pic161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic162 {
            get {
                object obj = ResourceManager.GetObject("Pic162", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic163 {
            get {
                object obj = ResourceManager.GetObject("Pic163", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic164 {
            get {
                object obj = ResourceManager.GetObject("Pic164", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic165 {
            get {
                object obj = ResourceManager.GetObject("Pic165", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic166 {
            get {
                object obj = ResourceManager.GetObject("Pic166", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic167 {
            get {
                object obj = ResourceManager.GetObject("Pic167", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic168 {
            get {
                object obj = ResourceManager.GetObject("Pic168", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic169 {
            get {
                object obj = ResourceManager.GetObject("Pic169", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic170 {
            get {
                object obj = ResourceManager.GetObject("Pic170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic171 {
            get {
                object obj = ResourceManager.GetObject("Pic171", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic172 {
            get {
                object obj = ResourceManager.GetObject("Pic172", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic173 {
            get {
                object obj = ResourceManager.GetObject("Pic173", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic174 {
            get {
                object obj = ResourceManager.GetObject("Pic174", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic175 {
            get {
                object obj = ResourceManager.GetObject("Pic175", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic176 {
            get {
                object obj = ResourceManager.GetObject("Pic176", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic177 {
            get {
                object obj = ResourceManager.GetObject("Pic177", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic178 {
            get {
                object obj = ResourceManager.GetObject("Pic178", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic179 {
            get {
                object obj = ResourceManager.GetObject("Pic179", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic180 {
            get {
                object obj = ResourceManager.GetObject("Pic180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic181 {
            get {
                object obj = ResourceManager.GetObject("Pic181", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic182 {
            get {
                object obj = ResourceManager.GetObject("Pic182", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic183 {
            get {
                object obj = ResourceManager.GetObject("Pic183", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic184 {
            get {
                object obj = ResourceManager.GetObject("Pic184", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic185 {
            get {
                object obj = ResourceManager.GetObject("Pic185", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic186 {
            get {
                object obj = ResourceManager.GetObject("Pic186", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic187 {
            get {
                object obj = ResourceManager.GetObject("Pic187", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic188 {
            get {
                object obj = ResourceManager.GetObject("Pic188", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic189 {
            get {
                object obj = ResourceManager.GetObject("Pic189", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic190 {
            get {
                object obj = ResourceManager.GetObject("Pic190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic191 {
            get {
                object obj = ResourceManager.GetObject("Pic191", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic192 {
            get {
                object obj = ResourceManager.GetObject("Pic192", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic193 {
            get {
                object obj = ResourceManager.GetObject("Pic193", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic194 {
            get {
                object obj = ResourceManager.GetObject("Pic194", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic195 {
            get {
                object obj = ResourceManager.GetObject("Pic195", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic196 {
            get {
                object obj = ResourceManager.GetObject("Pic196", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic197 {
            get {
                object obj = ResourceManager.GetObject("Pic197", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic198 {
            get {
                object obj = ResourceManager.GetObject("Pic198", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic199 {
            get {
                object obj = ResourceManager.GetObject("Pic199", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic200 {
            get {
                object obj = ResourceManager.GetObject("Pic200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic201 {
            get {
                object obj = ResourceManager.GetObject("Pic201", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic202 {
            get {
                object obj = ResourceManager.GetObject("Pic202", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic203 {
            get {
                object obj = ResourceManager.GetObject("Pic203", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic204 {
            get {
                object obj = ResourceManager.GetObject("Pic204", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic205 {
            get {
                object obj = ResourceManager.GetObject("Pic205", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic206 {
            get {
                object obj = ResourceManager.GetObject("Pic206", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic207 {
            get {
                object obj = ResourceManager.GetObject("Pic207", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic208 {
            get {
                object obj = ResourceManager.GetObject("Pic208", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic209 {
            get {
                object obj = ResourceManager.GetObject("Pic209", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic210 {
            get {
                object obj = ResourceManager.GetObject("Pic210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic211 {
            get {
                object obj = ResourceManager.GetObject("Pic211", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic212 {
            get {
                object obj = ResourceManager.GetObject("Pic212", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic213 {
            get {
                object obj = ResourceManager.GetObject("Pic213", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic214 {
            get {
                object obj = ResourceManager.GetObject("Pic214", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pic215 {
            get {
                object obj = ResourceManager.GetObject("Pic215", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap POS {
            get {
                object obj = ResourceManager.GetObject("POS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap POSS {
            get {
                object obj = ResourceManager.GetObject("POSS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Preview {
            get {
                object obj = ResourceManager.GetObject("Preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Qstion {
            get {
                object obj = ResourceManager.GetObject("Qstion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Remove {
            get {
                object obj = ResourceManager.GetObject("Remove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SearchS {
            get {
                object obj = ResourceManager.GetObject("SearchS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Silver32x32 {
            get {
                object obj = ResourceManager.GetObject("Silver32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SmallBill {
            get {
                object obj = ResourceManager.GetObject("SmallBill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap System {
            get {
                object obj = ResourceManager.GetObject("System", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   إرجاع مورد صورة يُشبه Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Windows7 {
            get {
                object obj = ResourceManager.GetObject("Windows7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon XtraMini {
            get {
                object obj = ResourceManager.GetObject("XtraMini", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
