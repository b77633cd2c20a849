/*
 * Caches translated terms for each instance and calls ProgramLanguage.Term only when the cached
 * value has no text, so a term whose translation is empty is looked up again on every call.
 */
using Dalratra;

namespace Dalratra.Classes
{
    public class QuickTranslate
    {
        private TowStringsValueCollection Trms;
        public QuickTranslate()
        {
            Trms = new TowStringsValueCollection();
        }
        public string Term(string Trm)
        {
            string TrmVl = Trms[Trm];
            if (SpFun.NoText(TrmVl)) Trms[Trm] = TrmVl = ProgramLanguage.Term(Trm);
            return TrmVl;
        }
    }
}
