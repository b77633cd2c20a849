// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class FrmBoxViewLoader
    {
        sealed class LangTx { internal readonly string Value; internal LangTx(string v) { Value = v; } }
        static readonly LangTx LangTxAtbt = new LangTx("Atbt");
        static readonly LangTx LangTxBoxHeight = new LangTx("boxheight");
        static readonly LangTx LangTxBoxViewFormName = new LangTx("BoxViewFormName");
        static readonly LangTx LangTxBoxWidth = new LangTx("boxwidth");
        static readonly LangTx LangTxEndParanthe = new LangTx("");
        static readonly LangTx LangTxFldAgent = new LangTx("FldAgent");
        static readonly LangTx LangTxFldBranch = new LangTx("FldBranch");
        static readonly LangTx LangTxFldCostCenter = new LangTx("FldCostCenter");
        static readonly LangTx LangTxFldItem = new LangTx("FldItem");
        static readonly LangTx LangTxFldItemsGroup = new LangTx("FldItemsGroup");
        static readonly LangTx LangTxFldName = new LangTx("FldName");
        static readonly LangTx LangTxFldProject = new LangTx("FldProject");
        static readonly LangTx LangTxNm = new LangTx("Nm");
        static readonly LangTx LangTxNoteCtlA = new LangTx("NoteCtlA");
        static readonly LangTx LangTxNoteCtlB = new LangTx("NoteCtlB");
        static readonly LangTx LangTxNoteEmpty = new LangTx("");
        static readonly LangTx LangTxNoteKeyA = new LangTx("NoteKeyA");
        static readonly LangTx LangTxNoteKeyB = new LangTx("NoteKeyB");
        static readonly LangTx LangTxNoteKeyNm = new LangTx("NoteKeyNm");
        static readonly LangTx LangTxNotesQry = new LangTx("notesqry");
        static readonly LangTx LangTxNumFormat = new LangTx("");
        static readonly LangTx LangTxOrder = new LangTx("");
        static readonly LangTx LangTxOrderNm = new LangTx("");
        static readonly LangTx LangTxSee = new LangTx("LangTxSee");
        static readonly LangTx LangTxSingleFillColor = new LangTx("singlefillcolor");
        static readonly LangTx LangTxTvName = new LangTx("Tv");
        static readonly LangTx LangTxVal1 = new LangTx("Val1");
        static readonly LangTx LangTxValCl = new LangTx("ValCl");
        static readonly LangTx LangTxValNt = new LangTx("ValNt");
        static readonly LangTx LangTxWherePop = new LangTx("");

        /// <summary>After a reload, shows again only the boxes that match the find text.</summary>
        void ReloadFilters()
        {
            if (!Dalratra.Classes.SpFun.NoText(TxFind.Text)) FindControl(Dalratra.Classes.SpFun.NetText(TxFind.Text));
        }
    }
}
