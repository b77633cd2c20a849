/*
 * Identifies a captured fingerprint using the AxZKFPEngX control's in-memory cache. On the first
 * call it creates one cache, and the handle is kept in static state from then on. Each call reads
 * the form's table rows that have a template, registers any row ID not seen before both in Items
 * and in the engine cache, and then asks the engine to identify Cr.Tag. The ID the engine returns
 * is mapped back to the card value through FingImageByID. Unlike the Suprema matcher, this cache
 * only grows: stored rows are never removed or refreshed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra;
using System.Timers;
using System.Windows.Forms;
using AxZKFPEngXControl;

namespace Dalratra.Classes
{
    public static class MatchingByZKT
    {
        /// <summary>
        /// ImageID holds the table row ID, which is also the ID registered in the engine cache;
        /// FingImageByID depends on this link.
        /// </summary>
        static List<StringsAndImage> Items = null;
        static List<TowStringsValue> LoadedForms = null;
        /// <summary>
        /// FirstLoad and fpCache are static, so one cache, created through the control passed on
        /// the first call, is reused for every later form and control.
        /// </summary>
        static bool FirstLoad = true;
        static int fpCache = 0;

        static void CheckDataReady(string FrmKy, string CrKy, Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm, Dalratra.Controls.EnterData.EnterImageData Cr, string MatchField, string TemplateSizeField, AxZKFPEngX Zkt)
        {
            CheckIfReady();
            // Loaded only stops LoadedForms from getting a duplicate pair; the table is read again
            // either way.
            bool Loaded = false;
            foreach (TowStringsValue Asx in LoadedForms)
            {
                if (Asx.Value1 == FrmKy && Asx.Value2 == CrKy) Loaded = true;
            }
            string Cnd = "Select ID," + Frm.SaveInTable + ","+ Frm.SaveInTable + "." + MatchField +"," + Frm.SaveInTable + "." + TemplateSizeField + " From " + Frm.SaveInTable + " where " + Frm.SaveInTable + "." + MatchField + " is not null";
            TBReader Rd = SpFun.GetTBReader(Cnd, DataAccessingType.GetValue);
            while (Rd.Read())
            {
                int ID = Rd.GetInt("ID");
                // Skipping IDs already in Items means repeated calls add only new rows, and a row
                // whose template changed keeps its first cached template.
                if (!SpFun.NoText(Rd[MatchField]) && !Items.Exists(Img => Img.ImageID == ID))
                {
                    StringsAndImage Asx = new StringsAndImage(FrmKy, Rd.GetString(Frm.SaveInTable), CrKy, (byte[])Rd[MatchField], Rd.GetInt(TemplateSizeField));
                    Asx.ImageID = ID;
                    Items.Add(Asx);
                    Zkt.AddRegTemplateToFPCacheDB(fpCache, ID, Rd[MatchField]);
                }
            }
            if (!Loaded) LoadedForms.Add(new TowStringsValue(FrmKy, CrKy));   
        }

        static void CheckIfReady()
        {
            if (Items == null) Items = new List<StringsAndImage>();
            if (LoadedForms == null) LoadedForms = new List<TowStringsValue>();
        }

        public static string MatchThis(Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm, Dalratra.Controls.EnterData.EnterImageData Cr, string MatchField, string TemplateSizeField)
        {
            byte[] Fng = (byte[])Cr.Tag;
            string FrmKy =Frm.Name.Trim().ToLowerInvariant();
            string CrKy = Cr.SaveTagField.Trim().ToLowerInvariant();
            // LastActiveClass must be an AxZKFPEngX, or this cast throws.
            AxZKFPEngX Zkt = (AxZKFPEngX)Cr.LastActiveClass;
            if (FirstLoad)
            {
                fpCache = Zkt.CreateFPCacheDB();
                CheckDataReady(FrmKy, CrKy, Frm, Cr, MatchField, TemplateSizeField, Zkt);
                FirstLoad = false;
            }
            else CheckDataReady(FrmKy, CrKy, Frm, Cr, MatchField, TemplateSizeField, Zkt);
            // grade and tID are passed by reference, so the engine can overwrite them.
            int grade = 8;
            int tID=0;
            int Res = Zkt.IdentificationInFPCacheDB(fpCache, Fng, ref grade, ref tID);
            // A non-negative result is taken as a registered row ID; anything negative means no
            // identification.
            if (Res >= 0) return FingImageByID(Res);
            return "";
           

        }

        /// <summary>
        /// Linear search over Items; returns "" when no cached entry has that ID.
        /// </summary>
        static string FingImageByID(int ID)
        {
            foreach (StringsAndImage FR in Items)
            {
                if (FR.ImageID == ID) return FR.CardID;
            }
            return "";
        }
    }
}
