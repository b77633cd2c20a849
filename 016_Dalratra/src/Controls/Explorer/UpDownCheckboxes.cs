/*
 * A checkbox list with two buttons that move the selected item one place up or down, so the user
 * can set the order of the entries. The list runs in details mode with one headerless column,
 * sized to the list width minus 25. SetBtsLc puts the buttons at the right edge and the list at
 * the left under right-to-left layout, or the other way round. It runs on every resize and
 * direction change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Explorer
{
  public class UpDownCheckboxes : Control
  {
    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private Elegant.Ui.Button BtUp;
    private Elegant.Ui.Button BtDn;
    public Dalratra.Controls.VSControls.ObdavoStyledList MyView;

    /// <summary>
    /// Stacks the two buttons at x 5 and places the list beside them from x 37, taking the button
    /// images from the resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpDownCheckboxes));
      this.BtUp = new Elegant.Ui.Button();
      this.BtDn = new Elegant.Ui.Button();
      this.MyView = new Dalratra.Controls.VSControls.ObdavoStyledList();
      this.SuspendLayout();
      // 
      // BtUp
      // 
      this.BtUp.Id = StringMan.mystr(13796);
      this.BtUp.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringMan.mystr(320), ((Image)(resources.GetObject(StringMan.mystr(14240)))))});
      this.BtUp.Location = new System.Drawing.Point(5, 3);
      this.BtUp.Name = StringMan.mystr(14260);
      this.BtUp.Size = new System.Drawing.Size(29, 45);
      this.BtUp.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringMan.mystr(320), ((Image)(resources.GetObject(StringMan.mystr(22156)))))});
      this.BtUp.TabIndex = 0;
      // 
      // BtDn
      // 
      this.BtDn.Id = StringMan.mystr(13822);
      this.BtDn.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringMan.mystr(320), ((Image)(resources.GetObject(StringMan.mystr(14320)))))});
      this.BtDn.Location = new System.Drawing.Point(5, 53);
      this.BtDn.Name = StringMan.mystr(14346);
      this.BtDn.Size = new System.Drawing.Size(29, 45);
      this.BtDn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringMan.mystr(320), ((Image)(resources.GetObject(StringMan.mystr(23196)))))});
      this.BtDn.TabIndex = 0;
      // 
      // MyView
      // 
      this.MyView.Location = new System.Drawing.Point(37, 1);
      this.MyView.Name = StringMan.mystr(13840);
      this.MyView.Size = new System.Drawing.Size(176, 276);
      this.MyView.TabIndex = 1;
      this.MyView.UseCompatibleStateImageBehavior = false;
      // 
      // UpDownCheckboxes
      // 
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.MyView);
      this.Controls.Add(this.BtDn);
      this.Controls.Add(this.BtUp);
      this.Name = StringMan.mystr(13848);
      this.Size = new System.Drawing.Size(213, 277);
      this.ResumeLayout(false);

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    public UpDownCheckboxes()
    {
      components = null;
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      InitializeComponent();

      this.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.RightToLeftChanged += new System.EventHandler(ObdavoCheckboxesTabControls_RightToLeftChanged);
      this.SizeChanged += new System.EventHandler(UpDownCheckboxes_SizeChanged);

      this.BtUp.Click += new System.EventHandler(BtUp_Click);

      this.BtDn.Click += new System.EventHandler(BtDn_Click);
      MyView.CheckBoxes = true;
      MyView.View = View.Details;
      MyView.HeaderStyle = ColumnHeaderStyle.None;
      MyView.Columns.Add(StringMan.mystr(1324));
      MyView.SizeChanged += new System.EventHandler(MyView_SizeChanged);
      MyView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    }

    void UpDownCheckboxes_SizeChanged(object sender, System.EventArgs e)
    {
      SetBtsLc();
    }

    void MyView_SizeChanged(object sender, System.EventArgs e)
    {
      MyView.Columns[0].Width = MyView.Width - 25;
    }

    /// <summary>
    /// Moves the selected item down unless it is already last. It then reselects the item at its
    /// new index, because ReplaceItems clears the selection.
    /// </summary>
    private void BtDn_Click(object sender, System.EventArgs e)
    {
      if (MyView.SelectedItems.Count > 0)
      {
        if (MyView.SelectedItems[0].Index < MyView.Items.Count - 1)
        {
          int Inx = MyView.SelectedItems[0].Index;
          ReplaceItems(MyView.SelectedItems[0].Index,
              MyView.SelectedItems[0].Index + 1);
          MyView.Items[Inx + 1].Selected = true;
        }
      }
    }

    void ObdavoCheckboxesTabControls_RightToLeftChanged(object sender, System.EventArgs e)
    {
      SetBtsLc();
    }
    

    void SetBtsLc()
    {
      MyView.RightToLeft = this.RightToLeft;
      if (this.RightToLeft == RightToLeft.Yes)
      {
        MyView.RightToLeftLayout = true;
        this.BtDn.Left = this.Width - (this.BtDn.Width + 5);
        this.BtUp.Left = this.Width - (this.BtUp.Width + 5);
        MyView.Location = new Point(0, 0);
        BtDn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      }
      else
      {
        MyView.RightToLeftLayout = false;
        this.BtDn.Left = 5;
        this.BtUp.Left = 5;
        BtDn.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        MyView.Location = new Point(37, 1);
      }
    }
    

    /// <summary>
    /// Swaps two items by removing the higher index first, so the lower index still points at its
    /// item, then reinserting both. Moving 2 and 3 in a,b,c,d leaves a,b; inserting d at 2 and c at
    /// 3 gives a,b,d,c. Afterwards the selection is cleared and the list takes focus.
    /// </summary>
    public void ReplaceItems(int Itm, int Itm2)
    {
      ListViewItem Item = MyView.Items[Itm];
      ListViewItem Item2 = MyView.Items[Itm2];
      if (Itm > Itm2)
      {
        MyView.Items[Itm].Remove(); MyView.Items[Itm2].Remove();
        MyView.Items.Insert(Itm2, Item);
        if (Itm2 > MyView.Items.Count - 1) MyView.Items.Add(Item2); else
        MyView.Items.Insert(Itm, Item2);
      }
      else
      {
        MyView.Items[Itm2].Remove(); MyView.Items[Itm].Remove();
        MyView.Items.Insert(Itm, Item2);
        if (Itm > MyView.Items.Count - 1)
          MyView.Items.Add(Item);
        else
          MyView.Items.Insert(Itm2, Item);
      }
      MyView.SelectedItems.Clear();
      MyView.Select();
    }
    /// <summary>
    /// Mirrors BtDn_Click in the other direction, so the first item never moves up.
    /// </summary>
    private void BtUp_Click(object sender, EventArgs e)
    {
      if (MyView.SelectedItems.Count > 0)
      {
        if (MyView.SelectedItems[0].Index > 0)
        {
          int Inx = MyView.SelectedItems[0].Index;
          ReplaceItems(MyView.SelectedItems[0].Index, MyView.SelectedItems[0].Index - 1);
          MyView.Items[Inx - 1].Selected = true;
        }
      }
    }

    public void PrepareMe()
    {
      MyView.PrepareMe();
    }
  }
}
