/*
 * Sets up a three-grid form whose grids allow no row adds or deletes, then defines each grid's
 * columns and fills the main grid. The order is fixed: the constructor runs InitializeComponent
 * and locks the grids, the Load event adds the columns through LoadGrid, and the Shown event makes
 * the first EGMain.Load call. EGMain is loaded again with the same argument whenever its Requery
 * event fires.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;


namespace Dalratra.Forms.DataEntry.Service
{
    public partial class ReadyForDeliver : Inhirets.Frm3Grids
    {
        public ReadyForDeliver()
        {
            InitializeComponent();
            EGMain.AllowAddRows = false;
            EGMain.AllowDeleteRow = false;
            EGrd2.AllowAddRows = false;
            EGrd3.AllowAddRows =false;
            EGrd2.AllowDeleteRow = false;
            EGrd3.AllowDeleteRow = false;
        }

        /// <summary>
        /// Columns are added here, during Load, so they exist before Shown triggers the first data
        /// load.
        /// </summary>
        void LoadGrid()
        {
            
            EGMain.AddAutoComlated(((int)(DatabaseColumnsNames.PpHeep)), Translator.Term(((int)(DatabaseColumnsNames.PpHeep))), 150, true, "");

            // Each column binds one field but takes its caption from a separate term; ServedFor,
            // for instance, is captioned with the PPName term.
            EGMain.AddAutoComlated(((int)(DatabaseColumnsNames.ServedFor)), Translator.Term(((int)(DatabaseColumnsNames.PPName))), 150, true, "");
            EGMain.AddAutoComlated(((int)(DatabaseColumnsNames.ProdRoute)), Translator.Term(((int)(DatabaseColumnsNames.ProdRoute12))), 150, false, "");
            EGMain.AddAutoComlated(((int)(DatabaseColumnsNames.DefaultOperator)), Translator.Term(((int)(DatabaseColumnsNames.DefaultOperatorName))),150, false, "");
            EGMain.AddNumber(((int)(DatabaseColumnsNames.QuantityToDistr)), false, DatabaseProperties.ValuesFormat, "", "", "");
            EGMain.AddText(((int)(DatabaseColumnsNames.Remarks)), Translator.Term(((int)(DatabaseColumnsNames.Remarks))), 125, false);
            EGMain.AddText(((int)(DatabaseColumnsNames.NameField)));
            EGMain.AddCheckBox(((int)(DatabaseColumnsNames.Completed)), Translator.Term(((int)(DatabaseColumnsNames.Completed))));
            EGMain.AddText(((int)(DatabaseColumnsNames.PrimaryKey)));
            
            EGrd2.AddText(((int)(DatabaseColumnsNames.ZCodeSerialNumber)));
            // Passes the same ArticlesTable code string that the designer sets as EGMain's
            // KeyField.
            EGrd2.AddSearchColumn(((int)(DatabaseColumnsNames.ZCodeArticleFk)), Translator.Term(((int)(DatabaseColumnsNames.ArticleNumberHe))), TablesNames.ArticlesTable, ((int)(DatabaseColumnsNames.ArticleNumberHe)), ((int)(DatabaseColumnsNames.ArticleNumberHe)), false, ((int)(DatabaseColumnsNames.ArticlesTable)).ToString(), null, 150, SearchControlType.None);
            EGrd2.AddText(((int)(DatabaseColumnsNames.PrimaryKey)));
            
            EGrd3.AddAutoComlated(((int)(DatabaseColumnsNames.ArticleNumberHe)), Translator.Term(((int)(DatabaseColumnsNames.ArticleNumberHe))), 150, false, "");
            // Unlike the other auto-complete columns, this one passes the VarArticle code instead
            // of an empty string as its last argument.
            EGrd3.AddAutoComlated(((int)(DatabaseColumnsNames.PPName)), Translator.Term(((int)(DatabaseColumnsNames.PPName))), 150, false, ((int)(DatabaseColumnsNames.VarArticle)).ToString());
            EGrd3.AddText(((int)(DatabaseColumnsNames.PrimaryKey)));
        }

        private void FixingPart_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void FixingPart_Shown(object sender, EventArgs e)
        {
            // Loading waits for Shown, after LoadGrid has run during Load.
            EGMain.Load(0d);
        }

        private void EGMain_Requery(object sender, EventArgs e)
        {
            EGMain.Load(0d);
        }
    }
}
