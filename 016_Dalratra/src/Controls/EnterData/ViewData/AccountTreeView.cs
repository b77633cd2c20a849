/*
 * Shows the IQ_ACCOUNTS table as a checkable tree, keyed by LEVEL_ID and labelled by CODE and
 * LEVEL_NAME. Used queries IQ_BILLS_DETAIL online to report whether the selected account's name
 * appears there as a CODE.
 */
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.ViewData.Tree;

namespace Dalratra.Controls.EnterData.ViewData
{
    public class AccountTreeView : HjAutoTreeView
    {
        public AccountTreeView()
        {
            InitializeComponent();
        }

        private static bool IsNumericKey(string key)
        {
            decimal num;
            // Only invariant-culture sign and decimal point are allowed, so "-12.5" passes but
            // "1,000", " 12" and "" fail; only passing names reach the query.
            return decimal.TryParse(key, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                CultureInfo.InvariantCulture, out num);
        }

        public bool Used
        {
            get
            {
                if(SelectedNode != null && IsNumericKey(SelectedNode.Name))
                {
                    var num = SpFun.GetNumber("select count(RESLT_ID) from IQ_BILLS_DETAIL where CODE=" + SelectedNode.Name +
                                             " ", DataAccessingType.Online);
                    return num > 0;
                }

                return false;
            }
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountTreeView));
            this.SuspendLayout();
            //
            // MyImages
            //
            this.MyImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MyImages.ImageStream")));
            this.MyImages.Images.SetKeyName(0, "200");
            this.MyImages.Images.SetKeyName(1, "210");
            this.CheckBoxes = true;
            this.DefaultItemImage = "210";
            this.DefaultMainItemImage = "200";
            this.KeyField = "LEVEL_ID";
            this.MainField = "ACCOUNT_ID";
            this.OrderByColumn = "CODE";
            this.TableName = "IQ_ACCOUNTS";
            this.TextFields = new[] { "CODE", "LEVEL_NAME" };
            this.ResumeLayout(false);
        }
    }
}
