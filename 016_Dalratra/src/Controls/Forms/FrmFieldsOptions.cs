using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Forms
{
    /// <summary>
    /// Lets the user set, for each field of a list, whether it is shown (checked) and whether it is
    /// selected, in one grid. ShowForList returns one entry per item (key, text, shown, selected),
    /// or none when the dialog is closed without OK.
    /// </summary>
    public class FrmFieldsOptions : FormOKCancel
    {
        private readonly DataGridView Gv = new DataGridView();
        private readonly List<TowStringAndTowBool> Rt = new List<TowStringAndTowBool>();

        public FrmFieldsOptions()
        {
            Word = "Fields Options";
            Size = new Size(400, 400);
            Gv.Location = new Point(10, 10);
            Gv.Size = new Size(364, 300);
            Gv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Gv.AllowUserToAddRows = Gv.AllowUserToDeleteRows = false;
            Gv.RowHeadersVisible = false;
            Gv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Gv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Text", HeaderText = ProgramLanguage.Term("Field"), ReadOnly = true });
            Gv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Shown", HeaderText = ProgramLanguage.Term("Show") });
            Gv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Selected", HeaderText = ProgramLanguage.Term("Select") });
            Controls.Add(Gv);
            Accepted += FrmFieldsOptions_Accepted;
        }

        private void FrmFieldsOptions_Accepted(object sender, CancelEventArgs e)
        {
            Gv.EndEdit();
            foreach (DataGridViewRow R in Gv.Rows)
                Rt.Add(new TowStringAndTowBool((string)R.Tag, SpFun.CString(R.Cells[0].Value), SpFun.CBoolean(R.Cells[1].Value), SpFun.CBoolean(R.Cells[2].Value)));
        }

        public List<TowStringAndTowBool> ShowForList(ListView Lv)
        {
            foreach (ListViewItem It in Lv.Items)
            {
                int i = Gv.Rows.Add(It.Text, It.Checked, It.Selected);
                Gv.Rows[i].Tag = It.Name;
            }
            ShowMeAsDialog();
            return Rt;
        }
    }
}
