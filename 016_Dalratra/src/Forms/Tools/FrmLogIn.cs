/*
 * Shows a modal log-in dialog and checks the typed name and password against the Users table of a
 * named database. OpendByUser stores the database name, pre-fills the user name and blocks in
 * ShowDialog. The OK button runs CheckUser, which calls the static UserIsValid; on a match it
 * records the trimmed name in Result and closes the dialog. Cancel closes it with Result still
 * empty, so callers tell a log-in from a cancel by an empty return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.Tools
{
    /// <summary>
    /// The log-in screen: asks for a user name and password and checks them against the Users table of
    /// the database (Pass is SpFun.GetPass of the password keyed by the user's LoginDate and UserName, as
    /// the new-database wizard saves the administrator's).
    /// </summary>
    public class FrmLogIn : Form
    {
        public TextBox TxUserName;
        public TextBox TxPass;
        private Label LblMessage;
        private string DbName;
        /// <summary>
        /// Starts empty so a cancelled or closed dialog makes OpendByUser return "".
        /// </summary>
        private string Result = "";

        public FrmLogIn()
        {
            Text = ProgramLanguage.Term("تسجيل الدخول");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 150);
            RightToLeft = ProgramLanguage.IsRightToLeft ? RightToLeft.Yes : RightToLeft.No;
            var lu = new Label { Text = ProgramLanguage.Term("اسم المستخدم"), Location = new Point(12, 15), AutoSize = true };
            TxUserName = new TextBox { Name = "TxUserName", Location = new Point(110, 12), Width = 175 };
            var lp = new Label { Text = ProgramLanguage.Term("كلمة المرور"), Location = new Point(12, 47), AutoSize = true };
            TxPass = new TextBox { Name = "TxPass", Location = new Point(110, 44), Width = 175, PasswordChar = '*' };
            LblMessage = new Label { Location = new Point(12, 76), Size = new Size(276, 20), ForeColor = Color.DarkRed };
            // DialogResult None keeps the dialog open after a click, so a wrong password leaves
            // the user on the screen; CheckUser sets OK itself only on a match.
            var ok = new Button { Text = ProgramLanguage.Term("موافق"), Location = new Point(110, 108), DialogResult = DialogResult.None };
            var cancel = new Button { Text = ProgramLanguage.Term("إلغاء"), Location = new Point(210, 108), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => CheckUser();
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { lu, TxUserName, lp, TxPass, LblMessage, ok, cancel });
        }

        /// <summary>Shows the screen for the database; returns the user name that logged in, or "" when cancelled.</summary>
        public string OpendByUser(string DBName, string UserName)
        {
            DbName = DBName;
            TxUserName.Text = SpFun.CString(UserName);
            // With a name already filled in, focus starts on the password box.
            if (TxUserName.Text.Length > 0) ActiveControl = TxPass;
            ShowDialog();
            return Result;
        }

        private void CheckUser()
        {
            if (UserIsValid(DbName, TxUserName.Text.Trim(), TxPass.Text))
            {
                // Trimmed the same way as the name given to UserIsValid, so the returned name is
                // the one that matched.
                Result = TxUserName.Text.Trim();
                DialogResult = DialogResult.OK;
            }
            else
            {
                LblMessage.Text = ProgramLanguage.Term("اسم المستخدم أو كلمة المرور غير صحيحة");
                TxPass.SelectAll();
                TxPass.Focus();
            }
        }

        /// <summary>Whether the Users table of the database has that user with that password.</summary>
        public static bool UserIsValid(string DBName, string UserName, string Password)
        {
            // A blank name is refused before any database query is made.
            if (SpFun.NoText(UserName)) return false;
            var tb = new DataTable();
            using (var cn = new SqlConnection(DataFunctions.GetConnectionString(DBName)))
            using (var da = new SqlDataAdapter("SELECT UserName, LoginDate, Pass FROM Users WHERE UserName=@u", cn))
            {
                da.SelectCommand.Parameters.AddWithValue("@u", UserName);
                // A query failure is shown to the user and counted as a failed log-in instead of
                // being thrown.
                try { da.Fill(tb); }
                catch (Exception ex)
                {
                    DatabaseVoids.ShowError(ex, da.SelectCommand.CommandText);
                    return false;
                }
            }
            // Succeeds on the first row whose stored Pass equals the computed value; no rows, or
            // no match, gives false.
            foreach (DataRow r in tb.Rows)
            {
                // The key is the row's LoginDate as an OLE Automation date in text, followed by
                // its UserName; the typed password goes through SpFun.GetPass with that key and
                // the result is compared with Pass.
                string key = SpFun.CDate(r["LoginDate"]).ToOADate().ToString() + SpFun.CString(r["UserName"]);
                if (SpFun.GetPass(Password, key) == SpFun.CString(r["Pass"])) return true;
            }
            return false;
        }
    }
}
