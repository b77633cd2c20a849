/*
 * Caches fingerprint templates read from a form's save table, keyed by form and control, and
 * compares a captured template against them one at a time, returning the card value of the first
 * match. MatchThis normalises the keys and calls CheckDataReady, which throws away any cached rows
 * for that key pair and reads the table again, so every match runs against current data. All state
 * is static and shared by every caller, and Clear empties it. ExtractTemplate separately turns a
 * bitmap into template bytes through a caller-supplied extractor and records SDK errors in
 * m_strError.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Classes
{
    public static class MatchingBySuprema
    {
        /// <summary>
        /// Lists which (form key, control key) pairs are held in Items; a pair appears at most once
        /// because CheckDataReady removes it before adding it again.
        /// </summary>
        static List<TowStringsValue> LoadedForms = null;
        /// <summary>
        /// Templates of all loaded pairs share one list, each tagged with its form and control key
        /// so lookups can filter by pair.
        /// </summary>
        static List<StringsAndImage> Items = null;
        static SupremaFinger.Biomini biomini = new SupremaFinger.Biomini();
        /// <summary>
        /// Receives the error text of the last failed SDK call in ExtractTemplate.
        /// </summary>
        static string m_strError;

        /// <summary>
        /// Nulling both lists makes CheckIfReady build fresh ones on the next match.
        /// </summary>
        public static void Clear()
        {
            if (Items != null) Items.Clear();
            Items = null;
            if (LoadedForms != null) LoadedForms.Clear();
            LoadedForms = null;
        }

        static void CheckIfReady()
        {
            if (Items == null) Items = new List<StringsAndImage>();
            if (LoadedForms == null) LoadedForms = new List<TowStringsValue>();
        }

        /// <summary>
        /// Reloads the pair on every call, dropping its cached entries first, so templates saved
        /// since the last match are included at the cost of a full table read.
        /// </summary>
        static void CheckDataReady(string FrmKy, string CrKy, Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm, Dalratra.Controls.EnterData.EnterImageData Cr, string MatchField, string TemplateSizeField)
        {
            CheckIfReady();
            foreach (TowStringsValue Asx in LoadedForms)
            {
                // Removing from LoadedForms inside the foreach is only allowed because break
                // leaves the loop at once; another step would make the enumerator throw.
                if (Asx.Value1 == FrmKy && Asx.Value2 == CrKy) { Items.RemoveAll(Img => Img.FormID == FrmKy && Img.ControlID == CrKy); LoadedForms.Remove(Asx); break; }
            }
            // The column that has the same name as the table is read as the card value. For table
            // Members this gives "Select
            // ID,Members,Members.<MatchField>,Members.<TemplateSizeField> From Members".
            string Cnd = "Select ID," + Frm.SaveInTable + "," + Frm.SaveInTable + "." + MatchField + "," + Frm.SaveInTable + "." + TemplateSizeField + " From " + Frm.SaveInTable;
            TBReader Rd = SpFun.GetTBReader(Cnd, DataAccessingType.GetValue);
            while (Rd.Read())
            {
                // Rows with an empty template are skipped and never become match candidates.
                if (!SpFun.NoText(Rd[MatchField])) Items.Add(new StringsAndImage(FrmKy, Rd.GetString(Frm.SaveInTable), CrKy, (byte[])Rd[MatchField], Rd.GetInt(TemplateSizeField)));
            }
            LoadedForms.Add(new TowStringsValue(FrmKy, CrKy));
        }

        /// <summary>
        /// Cr.Tag must hold a byte[]; MatchingClass calls this only when it does. Returns "" when
        /// no cached template of this pair matches.
        /// </summary>
        public static string MatchThis(Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm, Dalratra.Controls.EnterData.EnterImageData Cr, string MatchField, string TemplateSizeField)
        {
            byte[] Fng = (byte[])Cr.Tag;
            // Trimmed, lower-cased keys make cache lookups ignore case and surrounding spaces.
            string FrmKy = Frm.Name.Trim().ToLowerInvariant();
            string CrKy = Cr.SaveInField.Trim().ToLowerInvariant();
            CheckDataReady(FrmKy, CrKy, Frm, Cr, MatchField, TemplateSizeField);
            foreach (StringsAndImage Img in Items)
            {
                if (Img.FormID == FrmKy && Img.ControlID == CrKy)
                {
                     // Extractor errors and non-matches both move on to the next template, so one
                     // unreadable stored template does not end the search.
                     switch (biomini.VerifyFinger(Img.Data, Fng))
                    {
                        case SupremaFinger.Biomini.VerifyFingerResult.EXTRACTOR_ERROR:
                            break;
                        case SupremaFinger.Biomini.VerifyFingerResult.MATCHED:
                            return (Img.CardID);
                        case SupremaFinger.Biomini.VerifyFingerResult.NOT_MATCHED:
                            break;
                    }
                    
                }
                

            }
            return "";

        }

        /// <summary>
        /// Template must already be allocated by the caller, since Extract writes into it. Returns
        /// false with size and quality of zero for a null image or when either SDK step fails, and
        /// true otherwise.
        /// </summary>
        public static bool ExtractTemplate(ref Suprema.UFExtractor Extractor, byte[] Template, out int TemplateSize, Image Img, out int Quality)
        {
            Suprema.UFE_STATUS ufStatus;
            byte[] rawImageBuffer = null;
            int width, height, size;

            if (Img == null)
            {
                Quality = 0;
                TemplateSize = 0;
                return (false);
            }
            ufStatus = Suprema.UFE_STATUS.UFE_ERROR;

            rawImageBuffer = null;
            width = 0;
            height = 0;
            size = 0;
            TemplateSize = 0;
            Quality = 0;

            // The cast requires Img to be a Bitmap; the pixel buffer and its width and height come
            // back through the ref arguments.
            ufStatus = Suprema.UFExtractor.LoadImageFromBMPBuffer((Bitmap)Img, ref rawImageBuffer, ref width, ref height);

            if (ufStatus == Suprema.UFE_STATUS.UFE_OK)
            {
            }
            else
            {
                Suprema.UFExtractor.GetErrorString(ufStatus, ref m_strError);
                return (false);
            }
            ufStatus = Extractor.Extract(rawImageBuffer,
                                        width,
                                        height,
                                        500,
                                        Template,
                                        ref TemplateSize,
                                        ref Quality);

            if (ufStatus == Suprema.UFE_STATUS.UFE_OK)
            {
            }
            else
            {
                Suprema.UFExtractor.GetErrorString(ufStatus, ref m_strError);
                return (false);

            }
            return (true);
        }

    }
}
