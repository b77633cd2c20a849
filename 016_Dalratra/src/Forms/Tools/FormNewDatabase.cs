/*
 * Runs a four-page wizard that gathers the settings for a new database. The pages are database
 * details, currency, display and language options, and a final summary. All four group boxes share
 * one position, and GotoStp shows one at a time according to Stp. BtDone moves forward after
 * CheckData accepts the current page. On the last page it raises BuildStarted, so whatever
 * subscribes does the actual creation from the public controls. Closing is vetoed through
 * AllowClosing unless BtCancel is used, which keeps the wizard open when buttons carrying
 * DialogResult.Cancel are clicked.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Dialogs;
using Dalratra.Controls.VSControls;
using System.IO;

namespace Dalratra.Forms.Tools
{
    public partial class FormNewDatabase : XtrForm
    {
        /// <summary>
        /// Currency presets. Row i corresponds to item i of CmbCrName, because PrepareCurrccies
        /// adds each combo item right after its row.
        /// </summary>
        DataTable CurrnceiesDt = new DataTable();
        /// <summary>
        /// Stp is the visible page, running from 1 to LastStp. When Stp equals LastStp, BtDone
        /// raises BuildStarted instead of advancing.
        /// </summary>
        int Stp = 1, LastStp = 4;

        public FormNewDatabase()
        {
            InitializeComponent();
            AllowClosing = false;
        }
        /// <summary>
        /// Read by FormNewDatabase_FormClosing to cancel any close while it is false. It is public
        /// so outside code can also let the form close.
        /// </summary>
        public bool AllowClosing;

        void BtDone_Click(object sender, EventArgs e)
        {
            // On the last page (Stp 4) the click shows the progress label and hands off through
            // BuildStarted. The form never builds anything itself.
            if (Stp < LastStp) DoneIt();
            else
            {
                LbProgress.Show();
                BuildStarted(this, new EventArgs());
            }
        }

        /// <summary>
        /// The four page group boxes overlap at the same location and size, so every page switch
        /// hides all of them before showing one.
        /// </summary>
        void HideAll()
        {
            GrDBInformations.Hide();
            GrCurrency.Hide();
            GrGuides.Hide();
            GrStart.Hide();
        }

        /// <summary>
        /// Validates the page being left, including when moving backward. Only page 1 has rules;
        /// pages 2 to 4 always pass.
        /// </summary>
        bool CheckData()
        {
            switch (Stp)
            {
                case 1:
                    // When overwrite is unchecked, the code queries lgrydb inside the database
                    // named in CmbDBName, doubling backticks so the name stays quoted. A count
                    // above zero is treated as a name already in use.
                    if (!ChkOverWrite.Checked)
                        if (SpFun.GetNumber("Select * from `" + CmbDBName.Text.Replace("`", "``") + "`.lgrydb", "mysql") > 0)
                        {
                            ShowError(CmbDBName);
                            Errp.SetError(CmbDBName, Translator.Term("قبلا یک پایگاه داده را با این نام ایجاد کرده اید"));
                            return false;
                        }
                    // A password mismatch flags both boxes through ShowError but sets no Errp
                    // message.
                    if (TxPass.Text != TxCrmPass.Text)
                    {
                        ShowError(TxPass);
                        ShowError(TxCrmPass);
                        return false;
                    }
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                default:
                    break;
            }
            return true;
        }

        void GotoStp(int nStp)
        {
            // Validation runs against the old Stp before it changes. A rejected page leaves
            // everything as it was.
            if (!CheckData()) return;
            Stp = nStp;
            HideAll();
            switch (Stp)
            {
                case 1:
                    GrDBInformations.Show();
                    BtPrevious.Hide();
                    break;
                case 2:
                    GrCurrency.Show();
                    break;
                case 3:
                    GrGuides.Show();
                    break;
                case 4:
                    GrStart.Show();
                    // The summary text is forced left-to-right. If either query throws, the catch
                    // replaces the whole summary with a single notice.
                    TxtStat.RightToLeft = RightToLeft.No;
                    try
                    {
                        TxtStat.Text = Translator.Term("نام پایگاه داده :") + ": " + SpFun.GetString("Select * from lgrydb", "mysql");
                        TxtStat.Text += "\n" + Translator.Term("اساس تعداد :") + ": " + CmbDBName.Text;
                        TxtStat.Text += "\n" + Translator.Term("نام انبار پیش گزیده :") + ": " + SpFun.GetString("Select * from lgrydb", "mysql").Replace('\t', ' ').Trim();
                        BtDone.Text = Translator.Term("ايجاد بانك اطلاعاتی جديد در سيستم");
                    }
                    catch { TxtStat.Text = Translator.Term("اطلاعات جاری در دسترس نمی باشند"); }
                    break;
            }
            // Previous is shown for pages 2 to 4; case 1 above hides it. BtDone reads "next" on
            // every page except the last, where case 4 set the create caption.
            if (Stp > 1)
            {
                BtPrevious.Show();
            }
            if (Stp < LastStp)
            {
                BtDone.Text = Translator.Term("بعدی");
            }
        }

        void DoneIt()
        {
            GotoStp(Stp + 1);
        }

        void GoBack()
        {
            GotoStp(Stp - 1);
        }

        void BtPrevious_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        void PrepareDataBasesInformations()
        {
            // Default name is Statics.DefaultDBName plus a _yyyy_MM_dd suffix. CmbDBName_LostFocus
            // later strips the underscores, so the suffix becomes yyyyMMdd once focus leaves the
            // box.
            CmbDBName.Text = Statics.DefaultDBName + DateTime.Now.Date.ToString("_yyyy_MM_dd");
            TxFileName.Value = Translator.Term("اطلاعات پیش گزیده") + "_" + DateTime.Now.Year.ToString();
            TxUserName.Value = Translator.Term("نام کاربری جدید");

            // The handlers are attached before the texts below are set, so those assignments
            // already fill NmbPart's label and LpPart.
            CmbCrName.TextChanged += new EventHandler(CurrencyNameChanged);
            CmbPartName.TextChanged += new EventHandler(PartNameChanged);

            CmbCrName.Text = Translator.Term("RLS");
            CmbLatinName.Text = "RLS";
            CmbShortcut.Text = Translator.Term("ر");
            CmbPartName.Text = Translator.Term("din.");
            CmbPartLatinName.Text = "din.";
            LvAccounts.Add("جمع بدهکار");
            LvAccounts.Add("جمع بستانکار");

            LvItems.Add("جمع بدهکار");
            LvItems.Add("مانده انبار");

            // Selects the second of the two entries just added to each list.
            LvAccounts.SelectedIndex = 1;
            LvItems.SelectedIndex = 1;

            try
            {
                // Lists the server's databases as suggestions, skipping the four names checked
                // below after lowercasing. The original casing is kept for the item. On failure a
                // message box is shown and the defaults set above remain.
                DataTable DtT = SpFun.GetTable("SHOW DATABASES", "mysql");
                foreach (DataRow Dr in DtT.Rows)
                {
                    string S = SpFun.CString(Dr["Database"]).ToLowerInvariant();
                    if (S == "mysql" || S == "information_schema" || S == "infomation" || S == "test") continue;
                    CmbDBName.Add(Dr["Database"]);
                }
            }
            catch
            {
                SpFun.MsgBox("اطلاعات جاری در دسترس نمی باشند");
            }
        }

        void PartNameChanged(object sender, EventArgs e)
        {
            LpPart.Text = CmbPartName.Text;
        }

        void CurrencyNameChanged(object sender, EventArgs e)
        {
            // Runs on every text change of CmbCrName, including changes made by
            // CmbCrName_SelectedIndexChanged.
            NmbPart.LabelText = CmbCrName.Text + ": واحد پول فرعی هر";
        }

        void FormNewDatabase_Load(object sender, EventArgs e)
        {
            // Order matters. Database defaults and their text-change handlers are set up before
            // PrepareCurrccies fills CmbCrName's items.
            PrepareDataBasesInformations();
            PrepareCurrccies();
            PrepareLanguages();
            CmbDBName.LostFocus += new EventHandler(CmbDBName_LostFocus);
            // Items carry values 0, 1 and 2. SetValue then selects the one matching
            // DatabaseProperties.UnitUsage cast to int.
            CmbProductsUnitsUsage.AddItem(0, Term("نام کالا مستقل از واحد است (کالا به فروش می رسد)"));
            CmbProductsUnitsUsage.AddItem(1, Term("همیشه همراه واحد است (هر کالا با واحد مشخص به فروش می رسد)"));
            CmbProductsUnitsUsage.AddItem(2, Term("نام کالا برای تمام واحدهای آن یکسان است (هر کالا با واحدهای مختلف به فروش می رسد)"));
            CmbProductsUnitsUsage.SetValue((int)DatabaseProperties.UnitUsage);
        }

        void PrepareLanguages()
        {
            // Value -1 is a placeholder entry placed first in both combos.
            CmbLng0.AddItem(-1, "انتخاب کنید");
            CmbLng1.AddItem(-1, "انتخاب کنید");
            // The path becomes the startup folder with a trailing backslash and then Data\. Each
            // file in it is loaded as an SpLanguage and offered in both combos under its ID and
            // Name.
            string D = Application.StartupPath;
            if (!D.EndsWith("\\")) D += "\\";
            D += "Data\\";
            if (Directory.Exists(D))
            {
                foreach (string F in Directory.GetFiles(D))
                {
                    SpLanguage sl = new SpLanguage(F);
                    CmbLng0.AddItem(sl.ID, sl.Name);
                    CmbLng1.AddItem(sl.ID, sl.Name);
                }
            }
            // The first language combo shows the placeholder at index 0. The second selects the
            // entry whose value is 0.
            CmbLng0.SelectedIndex = 0;
            CmbLng1.SetValue(0);
        }

        void CmbDBName_LostFocus(object sender, EventArgs e)
        {
            CmbDBName.Text = CmbDBName.Text.Replace("_", "");
        }

        void PrepareCurrccies()
        {
            // Columns are read back by these exact names in CmbCrName_SelectedIndexChanged, so
            // renaming one here must be matched there.
            CurrnceiesDt.Columns.Add("نام پول", typeof(string));
            CurrnceiesDt.Columns.Add("نام انگلیسی", typeof(string));
            CurrnceiesDt.Columns.Add("کوتاه شده", typeof(string));
            CurrnceiesDt.Columns.Add("نام پول فرعی", typeof(string));
            CurrnceiesDt.Columns.Add("نام انگلیسی فرعی", typeof(string));
            // Number of sub-units in one main unit. It is 100 in every row except two that use
            // 1000, and it is copied into NmbPart as a double.
            CurrnceiesDt.Columns.Add("نسبت واحد فرعی به اصل", typeof(int));

            // Thirteen presets follow, each added as a row and then immediately as the matching
            // CmbCrName item to keep indexes aligned.
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("RLS"), "RLS", "ر", Translator.Term("din."), "din.", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("USD"), "USD", Translator.Term("$"), Translator.Term("cnt"), "cnt", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("EUR"), "EUR", Translator.Term("€"), Translator.Term("سنت"), "سنت", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("GBP"), "GBP", Translator.Term("£"), Translator.Term("Pens"), "Pens", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("TUMN"), "TUMN", Translator.Term(""), Translator.Term("ريال"), "ريال", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("AED"), "AED", Translator.Term("AED"), Translator.Term("cnt"), "cnt", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("INR"), "INR", Translator.Term("₹"), Translator.Term("ريال"), "ريال", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("اسکناس امريكا"), "اسکناس امريكا", Translator.Term("$"), Translator.Term("ريال"), "ريال", 1000 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("اسکناس يورو"), "اسکناس يورو", "€", Translator.Term("cnt"), "cnt", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("اسکناس پوند"), "اسکناس پوند", Translator.Term("£"), Translator.Term("cnt"), "cnt", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("اسکناس تومان"), "اسکناس تومان", Translator.Term(""), Translator.Term("ريال"), "ريال", 1000 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("اسکناس درهم"), "اسکناس درهم", "AED", Translator.Term("din."), "din.", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
            CurrnceiesDt.Rows.Add(new object[] { Translator.Term("اسکناس روپيه هند"), "اسکناس روپيه هند", "₹", Translator.Term("دينار"), "دينار", 100 });
            CmbCrName.Items.Add(CurrnceiesDt.Rows[CurrnceiesDt.Rows.Count - 1]["نام پول"]);
        }

        void FormNewDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !AllowClosing;
        }

        void BtCancel_Click(object sender, EventArgs e)
        {
            AllowClosing = true;
            Close();
        }

        void CmbCrName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses SelectedIndex directly as a row index into CurrnceiesDt. For example, picking
            // the second item copies row 1 (USD, cnt, 100) into all six fields.
            CmbCrName.Text = CurrnceiesDt.Rows[CmbCrName.SelectedIndex]["نام پول"].ToString();
            CmbLatinName.Text = CurrnceiesDt.Rows[CmbCrName.SelectedIndex]["نام انگلیسی"].ToString();
            CmbShortcut.Text = CurrnceiesDt.Rows[CmbCrName.SelectedIndex]["کوتاه شده"].ToString();
            CmbPartName.Text = CurrnceiesDt.Rows[CmbCrName.SelectedIndex]["نام پول فرعی"].ToString();
            CmbPartLatinName.Text = CurrnceiesDt.Rows[CmbCrName.SelectedIndex]["نام انگلیسی فرعی"].ToString();
            NmbPart.Number = Convert.ToDouble(CurrnceiesDt.Rows[CmbCrName.SelectedIndex]["نسبت واحد فرعی به اصل"]);
        }

        private void BtBrowsing_Click(object sender, EventArgs e)
        {
            FolderBrowserDialod fbDialog = new FolderBrowserDialod();
            String Desired_Directory = fbDialog.ShowBrowseDialog();
            // An empty result from the dialog leaves TxLoc unchanged.
            if (Desired_Directory.Length > 0)
                TxLoc.Text = Desired_Directory;
        }

        private void TxLoc_KeyDown(object sender, KeyEventArgs e)
        {
            // TxLoc is read-only, so Delete is the keyboard way to clear a chosen folder.
            if (e.KeyCode == Keys.Delete)
            {
                TxLoc.Text = "";
            }
        }

        private void FormNewDatabase_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Raised from BtDone_Click on the last page right after LbProgress is shown.
        /// </summary>
        public event EventHandler BuildStarted;
    }
}
