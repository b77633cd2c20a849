/*
 * Lists the script commands an exBrowser reports. ShowMe subscribes to its CommandExcuted event,
 * adds one column and shows this form owned by the browser's form. Each reported script is added
 * through AddItem with the current tick count as the first argument. Double-clicking copies the
 * first selected row's text to the clipboard, and F5 empties the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.Resources;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Chating;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls.EnterData.RatedForms
{
    public class EventsForm : Forms.XtrForm
    {
        private IContainer components = null;
        private ListGrid Tv;

        public EventsForm()
        {
            InitializeComponent();
        }

        public void ShowMe(exBrowser ob)
        {
            ob.CommandExcuted += ob_CommandExcuted;
            Tv.AddColumn("all", "all");
            // This overrides the CheckBoxes = true set in InitializeComponent, so rows are listed
            // without check boxes.
            Tv.CheckBoxes = false;
            Show(ob.FindForm());
        }

        void ob_CommandExcuted(string Scrpt)
        {

            Tv.AddItem(DateTime.Now.Ticks.ToString(), Scrpt);
        }

        private void Tv_DoubleClick(object sender, EventArgs e)
        {
            if (Tv.SelectedItems.Count > 0)
                Clipboard.SetText(Tv.SelectedItems[0].Text);
        }

        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                Tv.Items.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Tv = new ListGrid();
            SuspendLayout();
            Tv.AddMainCol = false;
            Tv.CheckBoxes = true;
            Tv.Dock = DockStyle.Fill;
            Tv.FullRowSelect = true;
            Tv.Location = new Point(0, 0);
            Tv.Name = "Tv";
            Tv.Size = new Size(284, 262);
            Tv.TabIndex = 0;
            Tv.UseCompatibleStateImageBehavior = false;
            Tv.View = View.Details;
            Tv.DoubleClick += Tv_DoubleClick;
            Tv.KeyDown += Tv_KeyDown;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            Controls.Add(Tv);
            Name = "EventsForm";
            Text = "Events";
            ResumeLayout(false);
        }
    }
}
