/*
 * Two mutable value types hold settings for PDF output. The first describes one field by name,
 * width, function, alignment and optional column info. The second holds text, font, page and
 * control layout settings. Both are plain field containers whose constructors assign every field,
 * because a struct constructor must set all of them.
 */
namespace Dalratra.Classes
{
    public struct ylPDFFieldProperties
    {
        public string Name;
        public int Width;
        public bool IsFunction;
        public string FunctionName;
        public string Format;
        public string MainCol;
        public int ValueType;
        public int Align;
        public XtrColInformations? ColInfo;

        /// <summary>
        /// Lowercases Name with the invariant culture, so "Amount" and "AMOUNT" both give "amount";
        /// on default(ylPDFFieldProperties) Name is null and this throws NullReferenceException.
        /// </summary>
        public string Key => Name.ToLowerInvariant();

		/// <summary>
		/// Format is not a parameter and is always set to the empty string here; the other strings
		/// keep whatever the caller passes, null included.
		/// </summary>
		public ylPDFFieldProperties(string _name, int _width, bool _isFunction, string _functionName, string _mainCol, int _valueType, int _align, XtrColInformations? _colInfo)
        {
            Name = _name;
            Width = _width;
            IsFunction = _isFunction;
            FunctionName = _functionName;
            MainCol = _mainCol;
            ValueType = _valueType;
            Align = _align;
            ColInfo = _colInfo;
            Format = "";
        }

        /// <summary>
        /// Only the name is supplied: strings become empty, numbers zero, IsFunction false and
        /// ColInfo null, so Key works as long as _name is not null.
        /// </summary>
        public ylPDFFieldProperties(string _name)
        {
            Name = _name;
			Width = 0;
			IsFunction = false;
			FunctionName = "";
			MainCol = "";
			ValueType = 0;
			Align = 0;
			ColInfo = null;
			Format = "";
		}
    }

    /// <summary>
    /// Page-level report settings (margins, language, header and footer heights) sit in the same
    /// value as per-control layout such as position, size, borders and grid header font.
    /// </summary>
    public struct ylPDFPagraphProperties
    {
        public string SourceGrid ;
        public int TextAlignment;
        public string Format;
        public string FieldSource;
        public int BackColor;
        public int ForeColor;
        public string Text;
        public int FontStyle;
        public string FontName;
        public double FontSize;
        public int HeaderHeight;
        public int FooterHeight;
        public int ReportSecurity;
        public string Margins;
        public int ReportLanguage;
        public bool AutoSetMargins ;
        public bool PrintOnlyUnprinted;
        public bool PaperAutoSize ;
        public bool Landscape;
        public bool ShowPunctuation ;

        // Parameters for controls
        public int ControlID;
        public int ControlTypeID;
        public int Width ;
        public int Height ;
        public int Top ;
        public int Left ;
        public int Borders;
        public bool GridAutoHeight ;
        public bool HideHeader;
        public int GridHeaderFontStyle ;
        public string GridHeaderFontName ;
        public double GridHeaderFontSize ;
        public int HeaderBackColor;
        public int HeaderForeColor;
        public int ImageHight;
        public int BorderColor;
        /// <summary>
        /// _id goes only to ControlID; every string is set to empty rather than the null that
        /// default(ylPDFPagraphProperties) would leave.
        /// </summary>
        public ylPDFPagraphProperties(int _id)
        {
            ShowPunctuation = false;
            TextAlignment = 0;
            Format = "";
            SourceGrid = "";
            FieldSource = "";
            Borders = 0;
            PrintOnlyUnprinted = false;
            BackColor = 0;
            ForeColor = 0;
            Text = "";
            FontStyle = 0;
            FontName = "";
            FontSize = 0;
            HeaderHeight = 0;
            FooterHeight = 0;
            ReportSecurity = 0;
            Margins = "";
            ReportLanguage = 0;
            AutoSetMargins = false;
            PaperAutoSize = false;
            Landscape = false;
            ControlTypeID = 0;
            ControlID = _id;
            Width = 0;
            Height =0;
            Top =0;
            Left = 0;
            GridAutoHeight = false;
            HideHeader= false;
            GridHeaderFontStyle = 0;
            GridHeaderFontName = "";
            GridHeaderFontSize = 0;
            HeaderBackColor = 0;
            HeaderForeColor = 0;
            ImageHight = 0;
            BorderColor = 0;
        }
    }
}
