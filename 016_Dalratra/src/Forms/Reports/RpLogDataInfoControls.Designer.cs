using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
    public class RpLogDataInfoControls : Control
    {
        // Program component definitions and initiation
        public RichTextBox Rc;
        public xGrid Gr;

        public RpLogDataInfoControls()
        {
            Size = new Size(100, 100);

            Rc = new RichTextBox();
            this.Controls.Add(Rc);
            Rc.Dock = DockStyle.Top;
            Rc.Height = 100;
            Rc.BorderStyle = BorderStyle.None;
            Rc.ReadOnly = true;
            Rc.BackColor = Color.White;


            Gr = new xGrid();
            this.Controls.Add(Gr);
            Gr.Dock = DockStyle.Fill;
            Gr.BringToFront();
        }

        public int Count { get { return Gr.Rows.Count; } set { Gr.Rows.Count = value; } }
        public iGRow GetRow(int Rw) { return Gr.Rows[Rw]; }
        public void SetValue(int Rw, string Fw, object Vu) { Gr.Cells[Rw, Fw].Value = Vu; }

        public void AddLine(string tx) { AddLine(tx, Color.Black); }
        public void AddLine(string txt, Color cr)
        {
            if (Rc.TextLength > 0) Rc.Text += "\r\n";
            if (cr != Color.Black) txt = @"@<font color=""#ff0000""><b>" + ProgramLanguage.Term("Problem:") + @"</b> </font> " + txt;
            Rc.Text += txt;
        }

        public void AddField(string FdKey, string FdText)
        {
            if (!Gr.Cols.KeyExists(FdKey)) Gr.Cols.Add(FdKey, FdText, 120);
        }

        public void Clear()
        {
            Rc.Text = "";
            Gr.Rows.Clear();
            Gr.Cols.Clear();
        }
    }
}
