/*
 * Backs up the current database to a folder picked in a server browser tree. On load the form
 * fills a default backup name and restores the saved path and compression setting. Choosing a tree
 * row copies its key into the read-only path box. OK runs the backup and, on success, stores the
 * settings, optionally backs up each year read from TBYears, then closes.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using static Dalratra.Classes.Statics;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Tools
{
    public partial class FrmBackUPDatabase : Dalratra.Controls.Forms.XtrForm
    {
        public FrmBackUPDatabase()
        {
            InitializeComponent();
        }

        private void TxBackUPName_TextChanged(object sender, EventArgs e)
        {

        }
        private void SetLac()
        {
            // This is how the read-only path box gets filled; a null current row leaves the
            // previous path in place.
            if (ETree.CurRow != null) TxPath.Text = ETree.CurRow.Key;
        }

        private void serverBrowser1_CurRowChanged(object sender, EventArgs e)
        {
            SetLac();
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // Returns without backing up when DataNotReady reports the form's data incomplete.
            if (DataNotReady()) return;

            if (SpFun.TakeBackup(TxPath.Text.Trim(), TxBackUPName.Text.Trim(), TxNotes.Text, ChkCompress.Checked))
            {
                if (CkSavePath.Checked)
                {
                    DatabaseProperties.BackupPath = TxPath.Text.Trim();
                }
                // Compression is remembered after any successful backup, but the path only when
                // CkSavePath is checked.
                DatabaseProperties.CompressBackup = ChkCompress.Checked;
                if (ChkPreviousYears.Checked)
                {
                    try
                    {
                        var Db = SpFun.GetTBReader("select WorkYear from TBYears", DataAccessingType.DirectAccess);
                        while (Db.Read())
                            SpFun.QuiqeBackUP(Db.GetString("WorkYear"), TxPath.Text.Trim());
                    }
                    catch (Exception)
                    { }
                }

                SpFun.MsgBox("ذخیره سازی پشتیبان با موفقیت انجام پذیرفت");
                Close();
            }
            else
            {
                SpFun.MsgBox("در ذخیره سازی پشتیبان خطایی روی داده است");
            }
        }

        private void FrmBackUPDatabase_Load(object sender, EventArgs e)
        {
            TxBackUPName.Text = SystemInformation.ComputerName + "__" + DataConnection.Database + "__" + DateTime.Now.ToString("yyyy.MM.dd.HH.mm.ss");
            TxPath.Text = DatabaseProperties.BackupPath;
            ChkCompress.Checked = DatabaseProperties.CompressBackup;
            // The previous-years option is shown only when the server has a database named
            // oldsystem.
            ChkPreviousYears.Visible = SpFun.GetNumber("select 1 from sys.databases where name='oldsystem'", DataAccessingType.Default) > 0;
        }
    }
}
