/*
 * Describes what a user may do with one report card. Byte levels cover browsing, saving, deleting,
 * exporting, Excel templates, advanced print and print preview, and flags cover the footer,
 * blocking, report parts and an optional list of allowed options. The three constructors differ in
 * how much they set, and all of them lowercase the card name. The Allow properties turn each byte
 * level into a yes or no. Clone gives an independent copy, because assigning the struct would
 * still share the AllowedOptions list.
 */
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;


namespace Dalratra.Forms.Reports {
    public struct ReportAccessRules {
        public string CardName;

        public byte Browsing;
        public byte Save;
        public byte Delete;
        public byte Export;
        public bool AllowFooter;
        public byte ExcelTemplate;
        public byte AdvancedPrint;
        public byte PrintPreview;
        public bool BlockReport;
        public bool AllowReportConsts;
        public bool AllowReportFields;
        public bool AllowReportSources;
        public bool AllowReportOptions;
        public System.Collections.Generic.List<string> AllowedOptions;

        /// <summary>
        /// Copies every field directly, but gives AllowedOptions a fresh list holding the same
        /// strings, so adding to the clone's list leaves the original untouched. A null list stays
        /// null in the clone.
        /// </summary>
        public ReportAccessRules Clone()
        {
            ReportAccessRules _new = new ReportAccessRules();
            _new.CardName = this.CardName;
            _new.Browsing = this.Browsing;
            _new.Save = this.Save;
            _new.Delete = this.Delete;
            _new.Export = this.Export;
            _new.ExcelTemplate = this.ExcelTemplate;
            _new.AdvancedPrint = this.AdvancedPrint;
            _new.PrintPreview = this.PrintPreview;
            _new.AllowFooter = this.AllowFooter;
            _new.BlockReport = this.BlockReport;
            _new.AllowReportConsts = this.AllowReportConsts;
            _new.AllowReportFields = this.AllowReportFields;
            _new.AllowReportSources = this.AllowReportSources;
            _new.AllowReportOptions = this.AllowReportOptions;

            if (AllowedOptions != null)
            {
                _new.AllowedOptions = new System.Collections.Generic.List<string>();
                foreach (string Val in AllowedOptions)
                    _new.AllowedOptions.Add(Val);
            }
            return _new;
        }

        /// <summary>
        /// Sets every field from its argument and leaves AllowedOptions null. A null card name
        /// throws at ToLowerInvariant, as it does in the other constructors.
        /// </summary>
        public ReportAccessRules(string _cardName, byte _open, byte _save, byte _delete, byte _export, byte _excelTemplate, byte _advancedPrint,
             bool _reportConsts, bool _reportFields, bool _reportSources, bool _reportOptions, bool _blockReport, bool _blockFooter,
             byte _printPreview) {
            _cardName = _cardName.ToLowerInvariant();
            CardName = _cardName;
            Browsing = _open;
            Save = _save;
            Delete = _delete;
            Export = _export;
            ExcelTemplate = _excelTemplate;
            AdvancedPrint = _advancedPrint;
            PrintPreview = _printPreview;
            AllowReportConsts = _reportConsts;
            AllowReportFields = _reportFields;
            AllowReportSources = _reportSources;
            AllowReportOptions = _reportOptions;
            BlockReport = _blockReport;
            AllowFooter = _blockFooter;
            AllowedOptions = null;
        }

        /// <summary>
        /// Takes the byte levels and the footer flag, but switches all four report-part flags on
        /// and sets BlockReport to true, unlike the single-level constructor below, which leaves it
        /// false.
        /// </summary>
        public ReportAccessRules(string _cardName, byte _open, byte _save, byte _delete, byte _export, byte _excelTemplate, byte _advancedPrint,
            bool _blockFooter, byte _printPreview) {
            _cardName = _cardName.ToLowerInvariant();
            CardName = _cardName;
            Browsing = _open;
            Save = _save;
            Delete = _delete;
            Export = _export;
            AllowFooter = _blockFooter;
            ExcelTemplate = _excelTemplate;
            AdvancedPrint = _advancedPrint;
            PrintPreview = _printPreview;
            AllowReportConsts = true;
            AllowReportFields = true;
            AllowReportSources = true;
            AllowReportOptions = true;
            BlockReport = true;
            AllowedOptions = null;
        }

        /// <summary>
        /// Gives every byte level the same value. For example, ("Sales", 1) yields card name
        /// "sales" with all seven levels at 1, footer and report-part flags on and BlockReport
        /// false; passing 0 denies every byte-based right.
        /// </summary>
        public ReportAccessRules(string _cardName, byte _access) {
            _cardName = _cardName.ToLowerInvariant();
            CardName = _cardName;
            Browsing = _access;
            Save = _access;
            Delete = _access;
            Export = _access;
            ExcelTemplate = _access;
            AdvancedPrint = _access;
            PrintPreview = _access;
            AllowFooter = true;
            AllowReportConsts = true;
            AllowReportFields = true;
            AllowReportSources = true;
            AllowReportOptions = true;
            BlockReport = false;
            AllowedOptions = null;
        }

        /// <summary>
        /// Any nonzero level counts as allowed, so 1 and 255 both give true and only 0 gives false;
        /// the other byte-based Allow properties below follow the same rule.
        /// </summary>
        public bool AllowBrowsing {
            get { return (Browsing > 0); }
        }

        public bool AllowSave {
            get { return (Save > 0); }
        }

        public bool AllowDelete {
            get { return (Delete > 0); }
        }

        public bool AllowExport {
            get { return (Export > 0); }
        }

        public bool AllowExcelTemplate {
            get { return (ExcelTemplate > 0); }
        }

        public bool AllowAdvancedPrint {
            get { return (AdvancedPrint > 0); }
        }
    }
}
