/*
 * Lets a user regroup and reorder a form's ribbon controls in a tree, and stores that arrangement
 * in the ArrangeOfItems table. ShowMe fills the tree from the given controls: each DropDown
 * becomes a parent node holding its popup items, and each ObdavoButton becomes a leaf. When the
 * option id is a GUID, ShowMe then rearranges the tree from saved rows through the recursive
 * LoadFromData. On Accepted, stored rows are deleted and SaveNode writes every node back, while
 * Restore Default deletes the rows and closes. ShowMe returns Rt, which only the Accepted handler
 * sets to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;

using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Customize;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls;

using Control = System.Windows.Forms.Control;

namespace Dalratra.Forms.Tools.RelatedForms
{
    // ---------------------------------------------------------------------------------------
public class FrmCostomizeOrder : FormOKCancel
{
    /// <summary>
    /// Customization key passed to ShowMe; every delete and insert below is filtered or stamped
    /// with it.
    /// </summary>
    private int TypeID;
    /// <summary>
    /// Result returned by ShowMe; stays false unless the Accepted handler runs.
    /// </summary>
    private bool Rt;
    /// <summary>
    /// When true, deletes are not limited to the current user and CustomizeUser is stored as 0.
    /// </summary>
    private bool PublicCustomize;
    /// <summary>
    /// Empty unless the three-argument ShowMe supplies it; a non-empty value switches the
    /// ArrangeOfControls delete to CustomizeOP and adds a CustomizeOP column on insert.
    /// </summary>
    private string OptionID;
    /// <summary>
    /// When true, SaveNode gives each saved node a new GUID name and stores its previous name in
    /// the [Text] column.
    /// </summary>
    public bool AutoNameForButtons;

    // ---------------------------------------------------------------------------------------
    public FrmCostomizeOrder()
        : base()
    {
        InitializeComponent();
        this.TypeID = 0;
        this.Rt = false;
        this.PublicCustomize = false;
        this.OptionID = "";
        this.AutoNameForButtons = false;

        // Gives the close and accept buttons BtAdd's width and left edge, then lifts accept 50
        // pixels so it does not overlap close.
        this.BtClose.Width = this.BtAccept.Width = this.BtAdd.Width;
        this.BtClose.Left = this.BtAccept.Left = this.BtAdd.Left;
        this.BtAccept.Top = this.BtAccept.Top - 50;
        this.BtAccept.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;

        // Renaming is allowed in general; Tv_BeforeLabelEdit then limits it to group nodes.
        this.Tv.LabelEdit = true;

        this.Tv.BeforeLabelEdit += new NodeLabelEditEventHandler(Tv_BeforeLabelEdit);
        this.Tv.AfterSelect += new TreeViewEventHandler(Tv_AfterSelect);
    }
    // ---------------------------------------------------------------------------------------
    private static string Sq(object Value)
    {
        // Doubles single quotes so a value can sit inside a SQL string literal, e.g. it's becomes
        // it''s.
        return Convert.ToString(Value).Replace("'", "''");
    }
    // ---------------------------------------------------------------------------------------
    private void Tv_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // Nodes with image index 0 or -1 are groups (AddGroup and DropDown nodes use 0), so Delete
        // Group is only offered for them.
        if (e.Node != null) this.BtDelete.Visible = (e.Node.ImageIndex < 1);
    }
    // ---------------------------------------------------------------------------------------
    private void Tv_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // Blocks renaming any node whose image index is above 0, so buttons keep their text and
        // only groups can be renamed.
        e.CancelEdit = (e.Node.ImageIndex > 0);
    }
    // ---------------------------------------------------------------------------------------
    public bool ShowMe(int IxKey, Control.ControlCollection Ctrs)
    {
        this.TypeID = IxKey;
        this.PublicCustomize = DatabaseProperties.CurrentUser.IsPublicCustomize(this.TypeID);
        // Added before any control so the group image is in the list before GetImgIX starts
        // appending button images.
        Tv.AddImage(Properties.Resources.Pic012);
        foreach (Control Cr in Ctrs) 
            AddControl(null, Cr);

        AutoSetButtons = false;
        ShowMeAsDialog();

        // Read after ShowMeAsDialog returns; false if the user cancelled or used Restore Default.
        return Rt;
    }
    // ---------------------------------------------------------------------------------------
    public bool ShowMe(int IxKey, List<Control> Ctrs, string _opID)
    {
        this.TypeID = IxKey;
        this.OptionID = _opID;
        this.PublicCustomize = DatabaseProperties.CurrentUser.IsPublicCustomize(this.TypeID);
        Tv.AddImage(Properties.Resources.Pic012);
        foreach (Control Cr in Ctrs)
            AddControl(null, Cr);

        AutoSetButtons = false;
        // Saved rows are only loaded for a GUID option id; other ids show the controls in their
        // given order.
        if (_opID.IsGuid())
            this.LoadFromData(SpFun.GetTBReader("SELECT * FROM ArrangeOfItems WHERE CustomizeOP='" + Sq(_opID) + "' ORDER BY ItemOrder", DataAccessingType.NoUpdatedAllowed), "");
        ShowMeAsDialog();

        return Rt;
    }
    // ---------------------------------------------------------------------------------------
    public void LoadFromData(TBReader nRd, string fMain)
    {
        string fm = "";
        // Selects the rows whose Parent equals fMain, or whose Parent is NULL when fMain has no
        // text, so the first call (fMain "") reads the top level.
        TBReader ch = nRd.GetTBReader("SELECT * FROM ArrangeOfItems WHERE Parent=" + (fMain.NoText() ? "NULL" : "'" + Sq(fMain) + "'")); 
    
        while (ch.Read()) 
        {
            fm = "";
            TreeNode Nd = null;
            TreeNode NdPr = null;
            // Searches the whole tree, so a saved row can move an existing node from any depth.
            TreeNode[] NS = Tv.Nodes.Find(ch.GetString("ItemID"), true);
            if (NS != null) 
                if (NS.Length != 0) 
                    Nd = NS[0];
   
            if (!(ch["Parent"].NoText()))
            {
                NS = Tv.Nodes.Find(ch.GetString("Parent"), true);
                if (NS != null) 
                    if (NS.Length != 0) 
                        NdPr = NS[0];
            }
            if (Nd == null) 
            {
                Nd = new TreeNode();
                // Group rows are named by their ItemID value, which is also the Parent key their
                // children are queried by in the recursion.
                if (ch.GetInt("ImageIX") == 0 || ch.GetInt("ImageIX") == -1) // Group or user Image 
                    Nd.Name = fm = ch.GetString("ItemID");
                else 
                    Nd.Name = ch.GetString("ItemID");
                Nd.Text = ch.GetString("Descrip");

                if (NdPr == null) 
                    Tv.Nodes.Add(Nd);
                else 
                    NdPr.Nodes.Add(Nd);
            }
            else 
            {
                // An existing node is detached first so that adding it to its saved parent places
                // it at the end of that parent's children.
                if (Nd.Parent != null) 
                    Nd.Parent.Nodes.Remove(Nd);
                if (NdPr != null) 
                    NdPr.Nodes.Add(Nd);
            }

            if(!fm.NoText()) 
                LoadFromData(nRd, fm);
        }
    }
    // ---------------------------------------------------------------------------------------
    private void AddControl(TreeNode MainNd, Control Cr)
    {
        TreeNode Nd = null;
        // Matches the exact runtime type name, so only the DropDown and ObdavoButton types are
        // added and any other control is skipped.
        switch (Cr.GetType().Name)
        {
            case "DropDown": 
                Nd = this.AddControl((DropDown)Cr); 
                break;
            case "ObdavoButton": 
                Nd = this.AddControl((ObdavoButton)Cr); 
                break;
        }
        if (Nd != null)
        {
            if (MainNd != null) 
                MainNd.Nodes.Add(Nd);
            else 
                Tv.Nodes.Add(Nd);
        }
    }
    // ----------------------------------------------------------------------------------------
    private TreeNode AddControl(DropDown Cr)
    {
        TreeNode Nd = new TreeNode();
        Nd.Name = Cr.Name;
        Nd.Text = Cr.Text;
        Nd.ImageIndex = Nd.SelectedImageIndex = 0;
        if (Cr.Popup != null)
        {
            // Popup must be a PopupMenu, or this cast throws; each item is added under the
            // drop-down's node.
            foreach (Control sCr in ((PopupMenu)Cr.Popup).Items)
                this.AddControl(Nd, sCr);
        }
        return Nd;
    }
    // ---------------------------------------------------------------------------------------
    private TreeNode AddControl(ObdavoButton Cr)
    {
        // A command already in the tree is not added again, so the first occurrence keeps its
        // place.
        if (Tv.Nodes.Find(Cr.MyCommand, true).Length != 0) 
            return null;
        int IMG = GetImgIX(Cr.DefaultLargeImage);
        TreeNode Nd = new TreeNode();
        Nd.Name = Cr.MyCommand;
        Nd.Text = Cr.Text;
        Nd.ImageIndex = Nd.SelectedImageIndex = IMG;
        return Nd;
    }
    // ---------------------------------------------------------------------------------------
    private int GetImgIX(Image Ig)
    {
        // Compares Image references, so the same Image instance reuses its slot: with the list
        // [Pic012], a new image becomes index 1 and a second button sharing it also gets 1.
        for (int I = 0; I < Tv.Images.Count; I++)
        {
            if (Ig == Tv.Images[I])
                return I;
        }
        Tv.AddImage(Ig);
        return Tv.Images.Count - 1;
    }
    // ---------------------------------------------------------------------------------------
    private void AddGroup()
    {
        // The name is a fresh GUID so SaveNode, which skips non-GUID names, will store the group.
        Tv.AddItem(Guid.NewGuid().ToString(), ProgramLanguage.Term("New Group"), 0);
    }
    // ---------------------------------------------------------------------------------------
    private void BtAdd_Click(object sender, EventArgs e)
    {
        AddGroup();
    }
    // ---------------------------------------------------------------------------------------
    private void BtDelete_Click(object sender, EventArgs e)
    {
        if (Tv.SelectedNode == null) return;
        // Always takes child 0, since each move shifts the rest down; children move to the end of
        // the top level instead of being deleted.
        while (Tv.SelectedNode.Nodes.Count > 0)
        {
            TreeNode TN = Tv.SelectedNode.Nodes[0];
            TN.Parent.Nodes.Remove(TN);
            Tv.Nodes.Add(TN);
        }
        Tv.Nodes.Remove(Tv.SelectedNode);
    }
    // ---------------------------------------------------------------------------------------
    private void FrmCostomizeOrder_Accepted(object sender, CancelEventArgs e)
    {
        // *************************
        string Query = "DELETE FROM ArrangeOfItems WHERE CustomizeID=" + this.TypeID.ToString();
        if (this.OptionID.NoText())
        {
            if (!this.PublicCustomize) 
                Query += " AND CustomizeUser='" + Sq(Statics.CurrentUser) + "'";
            DataFunctions.ExcuteThis(Query);
        }
        // *************************
        Query = "DELETE FROM ArrangeOfControls WHERE CustomizeID=" + this.TypeID.ToString();
        if (!this.PublicCustomize) Query += " AND CustomizeUser='" + Sq(Statics.CurrentUser) + "'";
        // With an option id, this replaces the query built above, dropping its CustomizeID and
        // user conditions.
        if (!this.OptionID.NoText()) Query = "DELETE FROM ArrangeOfControls WHERE CustomizeOP='" + Sq(this.OptionID) + "'";
        DataFunctions.ExcuteThis(Query);
        // *************************
        for (int I = 0; I < Tv.Nodes.Count; I++)
            SaveNode(Tv.Nodes[I]);
        DatabaseOperations.QuicCheckDoublicate();
        this.Rt = true;
    }
    // ---------------------------------------------------------------------------------------
    private void SaveNode(TreeNode Nd)
    {
        string OldName = "";
        // Renaming must come before the IsGuid check, so every node passes it when this flag is
        // set.
        if (this.AutoNameForButtons)
        {
            OldName = Nd.Name;
            Nd.Name = Guid.NewGuid().ToString();
        }
        // Returns before the recursion, so a node whose name fails IsGuid is skipped together with
        // its whole subtree.
        if (!(Nd.Name.IsGuid())) return;

        // Removes any earlier row for this item before the insert, so a save never leaves two rows
        // for one ItemID.
        DataFunctions.ExcuteThis("DELETE FROM ArrangeOfItems WHERE ItemID='" + Nd.Name + "' AND CustomizeID=" + this.TypeID.ToString() +
            (this.PublicCustomize ? "" : " AND CustomizeUser='" + Sq(Statics.CurrentUser) + "'"));

        // A node with empty text is deleted but not re-inserted, and its children are not saved.
        if (Nd.Text.NoText()) return;

        // The column list and value list grow in step; e.g. with no flags, no option id and a
        // private user, the columns are ItemID,Descrip,Parent,ImageIX,CustomizeID,CustomizeUser
        // and the values are 'guid','Text',NULL,0,5,'user' for a top-level group under key 5.
        SpFun.InsertValues(101, "ItemID,Descrip,Parent,ImageIX,CustomizeID" +
            (this.AutoNameForButtons ? ",[Text]" : "") + 
            ",CustomizeUser" +
            (this.OptionID.NoText() ? "" : ",CustomizeOP"),
            "'" + Nd.Name + "','" + Sq(Nd.Text) + "'," + (Nd.Parent == null ? "NULL" : "'" + Sq(Nd.Parent.Name) + "'") + "," + Nd.ImageIndex.ToString() + "," + this.TypeID.ToString() +
            (this.AutoNameForButtons ? ",'" + Sq(OldName) + "'" : "") +
            (this.PublicCustomize ? ",0" : ",'" + Sq(Statics.CurrentUser) + "'") +
            (this.OptionID.NoText() ? "" : ",'" + Sq(this.OptionID) + "'"), true);

        for (int i = 0; i < Nd.Nodes.Count; i++)
            SaveNode(Nd.Nodes[i]);
    }
    // ---------------------------------------------------------------------------------------
    private void BtRestore_Click(object sender, EventArgs e)
    {
        // Runs the same deletes as the Accepted handler but inserts nothing and leaves Rt false,
        // so ShowMe reports no change.
        if (SpFun.BooleanMessege("Are you sure you want to restor default settings?"))
        {
            string Query = "DELETE FROM ArrangeOfItems WHERE CustomizeID=" + this.TypeID.ToString();
            if (this.OptionID.NoText())
            {
                if (!this.PublicCustomize)
                    Query += " AND CustomizeUser='" + Sq(Statics.CurrentUser) + "'";
                DataFunctions.ExcuteThis(Query);
            }
            // *************************
            Query = "DELETE FROM ArrangeOfControls WHERE CustomizeID=" + this.TypeID.ToString();
            if (!this.PublicCustomize) Query += " AND CustomizeUser='" + Sq(Statics.CurrentUser) + "'";
            if (!this.OptionID.NoText()) Query = "DELETE FROM ArrangeOfControls WHERE CustomizeOP='" + Sq(this.OptionID) + "'";
            DataFunctions.ExcuteThis(Query);
            this.Close();
        }
    }

    #region Windows Form Designer generated code
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private YXTreeView Tv;
    private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
    private XtrButton BtAdd;
    private XtrButton BtDelete;
    private XtrButton BtRestore;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Tv = new Dalratra.Controls.Customize.YXTreeView();
        this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
        this.BtAdd = new XtrButton();
        this.BtDelete = new XtrButton();
        this.BtRestore = new XtrButton();
        ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
        this.SuspendLayout();
        // 
        // Tv
        // 
        this.Tv.AllowDrop = true;
        this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
        this.Tv.ImageIndex = 0;
        this.Tv.ImageSize = new System.Drawing.Size(16, 16);
        this.Tv.Location = new System.Drawing.Point(9, 33);
        this.Tv.Name = "Tv";
        this.Tv.RightToLeftLayout = true;
        this.Tv.SelectedImageIndex = 0;
        this.Tv.Size = new System.Drawing.Size(304, 280);
        this.Tv.TabIndex = 1;
        // 
        // obdavoLabel1
        // 
        this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.obdavoLabel1.AutoSize = false;
        this.obdavoLabel1.Id = "L02YRT30HD01";
        this.obdavoLabel1.Location = new System.Drawing.Point(9, 4);
        this.obdavoLabel1.Name = "obdavoLabel1";
        this.obdavoLabel1.Size = new System.Drawing.Size(304, 26);
        this.obdavoLabel1.TabIndex = 2;
        this.obdavoLabel1.Text = "Drag and Drop items to arrange the order of appearance";
        this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.obdavoLabel1.Word = "Drag and Drop items to arrange the order of appearance";
        // 
        // BtAdd
        // 
        this.BtAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BtAdd.Id = "82";
        this.BtAdd.Location = new System.Drawing.Point(324, 33);
        this.BtAdd.MyCommand = Dalratra.Classes.FormCommand.None;
        this.BtAdd.Name = "BtAdd";
        this.BtAdd.Size = new System.Drawing.Size(124, 30);
        this.BtAdd.TabIndex = 3;
        this.BtAdd.Text = "Add Group";
        this.BtAdd.Word = "Add Group";
        this.BtAdd.Click += new System.EventHandler(this.BtAdd_Click);
        // 
        // BtDelete
        // 
        this.BtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BtDelete.Id = "L02YRT30HD02";
        this.BtDelete.Location = new System.Drawing.Point(324, 76);
        this.BtDelete.MyCommand = Dalratra.Classes.FormCommand.None;
        this.BtDelete.Name = "BtDelete";
        this.BtDelete.Size = new System.Drawing.Size(124, 30);
        this.BtDelete.TabIndex = 3;
        this.BtDelete.Text = "Delete Group";
        this.BtDelete.Visible = false;
        this.BtDelete.Word = "Delete Group";
        this.BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
        // 
        // BtRestore
        // 
        this.BtRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BtRestore.Id = "L02YRT30HD03";
        this.BtRestore.Location = new System.Drawing.Point(324, 146);
        this.BtRestore.MyCommand = Dalratra.Classes.FormCommand.None;
        this.BtRestore.Name = "BtRestore";
        this.BtRestore.Size = new System.Drawing.Size(124, 30);
        this.BtRestore.TabIndex = 4;
        this.BtRestore.Text = "Restore Default";
        this.BtRestore.Word = "Restore Default";
        this.BtRestore.Click += new System.EventHandler(this.BtRestore_Click);
        // 
        // FrmCostomizeOrder
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(457, 323);
        this.Controls.Add(this.BtRestore);
        this.Controls.Add(this.BtDelete);
        this.Controls.Add(this.BtAdd);
        this.Controls.Add(this.obdavoLabel1);
        this.Controls.Add(this.Tv);
        this.Name = "FrmCostomizeOrder";
        this.Text = "Customize Itmes Order";
        this.Word = "Customize Itmes Order";
        this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmCostomizeOrder_Accepted);
        this.Controls.SetChildIndex(this.Tv, 0);
        this.Controls.SetChildIndex(this.obdavoLabel1, 0);
        this.Controls.SetChildIndex(this.BtAdd, 0);
        this.Controls.SetChildIndex(this.BtDelete, 0);
        this.Controls.SetChildIndex(this.BtRestore, 0);
        ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
}
