/*
 * Describes one supported file type: its enum value, the term shown for it, the extensions it
 * accepts, and whether the term needs translating before display.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Forms;
using Dalratra.Forms.Tools;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
namespace Dalratra.Classes.Database {
    public struct spSupportedFile {
        public bool NeedTranslate;
        public spFileType FileType;
        public string FileTerm;
        public List<string> FileExtensions;
        /// <summary>
        /// The extension list is stored by reference, so later changes to the caller's list show
        /// through here.
        /// </summary>
        public spSupportedFile(spFileType _FileType, string _FileTerm, List<string> _FileExtensions, bool _NeedTranslate) {
            FileType = _FileType;
            FileTerm = _FileTerm;
            FileExtensions = _FileExtensions;
            NeedTranslate = _NeedTranslate;
        }
    }
}
