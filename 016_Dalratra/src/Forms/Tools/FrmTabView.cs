/*
 * Shows a borderless, topmost, partly transparent switcher with a thumbnail of each form owned by
 * the main window, followed by the main window itself. Each item's name is a form name plus ';'
 * plus an index. SelectForm reads that index to bring the matching owned form forward, and an
 * index past the owned forms means the main window. Ctrl+Tab and Ctrl+Shift+Tab move the focus
 * through the items. Releasing Ctrl or clicking activates the chosen form, and losing focus closes
 * the switcher.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.TransparentCrx;
using System.ComponentModel;

namespace Dalratra.Forms.Tools
{
  public class FrmTabView : TrForm
  {
    private IContainer components;
    private TrListView Tv;
    private ImageList Img;

    public FrmTabView()
    {
      InitializeComponent();
      // Opacity 0.9 keeps the forms behind faintly visible; TopMost keeps the switcher above them
      // while it is open.
      this.Opacity = 0.9;
      this.TopMost = true;
      Tv.LostFocus += new EventHandler(FrmTabView_LostFocus);
      Tv.Click += new EventHandler(Tv_Click);
      Tv.KeyDown += new KeyEventHandler(Tv_KeyDown);

      Tv.KeyUp += new KeyEventHandler(Tv_KeyUp);
    }

    /// <summary>
    /// Activation fires on any key-up without Ctrl held, which includes letting go of Ctrl itself,
    /// so that ends the switch.
    /// </summary>
    void Tv_KeyUp(object sender, KeyEventArgs e)
    {
      if (!e.Control)
        SelectForm();
    }

    void Tv_KeyDown(object sender, KeyEventArgs e)
    {
      // Shift is tested first because Ctrl+Shift+Tab also satisfies the plain Ctrl+Tab test.
      if (e.Control==true && e.Shift==true && e.KeyCode == Keys.Tab)
        SelectNext(-1);
      else 
        if (e.Control == true && e.KeyCode == Keys.Tab)  SelectNext(1);
    }

    private void SelectForm()
    {
      if (Tv.SelectedItems.Count > 0)
      {
        // Takes the number after ';', so an item named FrmX;2 gives 2.
        int Ix = SpFun.CInt(Tv.SelectedItems[0].Name.Split(';')[1]);
        if (Ix < Program.MainForm.OwnedForms.Length)
        {
          // A minimized or normal form is set to Normal; a maximized one is left maximized.
          if (Program.MainForm.OwnedForms[Ix].WindowState != FormWindowState.Maximized)
            Program.MainForm.OwnedForms[Ix].WindowState = FormWindowState.Normal;
          Program.MainForm.OwnedForms[Ix].BringToFront();
        }
        else
        {
          if (Program.MainForm.WindowState != FormWindowState.Maximized)
            Program.MainForm.WindowState = FormWindowState.Normal;
          Program.MainForm.BringToFront();
        }
      }
    }

    void Tv_Click(object sender, EventArgs e)
    {
      SelectForm();
      return;
    }

    // Closing destroys Tv's window, which loses focus on the way: closing again from there re-entered the form's
    // Dispose, which under Mono (unlike .NET) has no guard against it, until the stack ran out.
    void FrmTabView_LostFocus(object sender, EventArgs e) { if (!Disposing) Close(); }

    private void LoadForms()
    {
      for (int i = 0; i < Program.MainForm.OwnedForms.Length; i++)
      {
        Form Frm = Program.MainForm.OwnedForms[i];
        AddForm(i, Frm.Name + ";" + i.ToString(),
          SpFun.DrawToImage(Frm), Frm.Text);
      }
      // The main window is added last, with its index taken from the item count at that point.
      AddForm(Tv.Items.Count, "main;" + Tv.Items.Count.ToString(), 
        SpFun.DrawToImage(Program.MainForm),Program.MainForm.Text);
    }

    private void AddForm(int Ix,string FrmKy, Image Ig, string Txt)
    {
      // Forms whose thumbnail comes back null get no item.
      if (Ig != null)
      {
        Img.Images.Add(FrmKy, Ig);
        ListViewItem Lv = new ListViewItem();
        Lv.Name = FrmKy; Lv.Text = Txt;
        Lv.ImageIndex = Ix; Tv.Items.Add(Lv);
      }
    }

    /// <summary>
    /// A positive step moves forward and any other value moves back. At either end, or with no
    /// focused item, focus goes to item 0: with 3 items, forward from index 2 gives 0, and back
    /// from index 0 also gives 0.
    /// </summary>
    public void SelectNext(int Stp)
    { 
        Tv.SelectedItems.Clear();
        if (Tv.Items.Count>0) {
          if (Tv.FocusedItem !=null){ 
            if (Stp > 0)
            {
              if (Tv.FocusedItem.Index <(Tv.Items.Count-1))
              {
                Tv.FocusedItem = Tv.Items[Tv.FocusedItem.Index + 1];
                Tv.FocusedItem.Selected = true;
              }
              else goto CmFo;
            }
            else
            {
              if (Tv.FocusedItem.Index > 0)
              {
                Tv.FocusedItem = Tv.Items[Tv.FocusedItem.Index - 1];
                Tv.FocusedItem.Selected = true;
              }
              else goto CmFo;
            } 
          }else goto CmFo;
      }
      return;
    CmFo:
      Tv.FocusedItem = Tv.Items[0];
      Tv.FocusedItem.Selected = true;      
    }

    private void FrmTabView_Load(object sender, EventArgs e)
    {
      this.BackColor = ProgramProperties.StyleFormColor;
      Tv.BackColor = this.BackColor;
      LoadForms();
      SelectNext(1);
      // Gives the list focus so its key events reach the handlers and a later loss of focus closes
      // the form.
      Tv.Select();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
      Tv = new TrListView();
      Img = new ImageList(components);
      this.SuspendLayout();
      // Tv
      Tv.Activation = ItemActivation.OneClick;
      Tv.BackColor = Color.Transparent;
      Tv.Dock = DockStyle.Fill;
      Tv.HotTracking = true;
      Tv.HoverSelection = true;
      Tv.LargeImageList = Img;
      Tv.Location = new Point(0, 0);
      Tv.MultiSelect = false;
      Tv.Name = "Tv";
      Tv.Size = new Size(662, 328);
      Tv.TabIndex = 0;
      Tv.TabStop = false;
      Tv.UseCompatibleStateImageBehavior = false;
      // Img
      Img.ColorDepth = ColorDepth.Depth8Bit;
      Img.ImageSize = new Size(160, 120);
      Img.TransparentColor = Color.Transparent;
      // FrmTabView
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(662, 328);
      this.Controls.Add(Tv);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "FrmTabView";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "FrmTabView";
      this.Load += new EventHandler(FrmTabView_Load);
      this.ResumeLayout(false);
    }
  }
}
