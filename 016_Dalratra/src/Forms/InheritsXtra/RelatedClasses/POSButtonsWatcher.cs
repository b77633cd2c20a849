/*
 * Fills a POS form's two button panels from POSItems and POSItemList for the form's txtPosKey:
 * GrGroups shows menu groups and GrItems shows the items of the chosen group. Clicking a group
 * stores it in LastGroup, drills into its child groups when its Count is positive, and lists its
 * items; a trailing button returns to the main groups. Pressing an item adds it to the form with a
 * quantity of 1 or -1. A context menu on the items panel opens the list editor for LastGroup.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Warehouses.POSItems;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class POSButtonsWatcher
    {
        bool Showprices = false;
        /// <summary>
        /// Id of the last clicked group, read by the edit menu entry.
        /// </summary>
        public string LastGroup = "";
        POS Frm;
        string POSKey = "";

        ObdavoContexMenuStrip ItmCtn;

        XtrButtonsGroup GrGroups;
        XtrButtonsGroup GrItems;

        /// <summary>
        /// When true, every mouse button adds with 1; otherwise only the left button does, and
        /// other buttons pass -1.
        /// </summary>
        public bool StopRightClickAction = false;

        public POSButtonsWatcher(POS ForFrm, string DefaultGroup, bool WithPrices)
        {
            Frm = ForFrm;
            Showprices = WithPrices;
            GrGroups = Frm.GrGroups;
            GrItems = Frm.GrItems;

            ItmCtn = new ObdavoContexMenuStrip();
            ItmCtn.RightToLeft = ProgramProperties.RightToLeft;
            ObdavoToolStripItem Ed = ItmCtn.AddButton("2", Translator.Term("تعديل القائمة"));
            Ed.Image = ProgramResource.TextField;
            Ed.Click += new EventHandler(Btn_Click);
            GrItems.ContextMenuStrip = ItmCtn;
            // POSKey must be set before LoadGroups, since every query filters on it.
            POSKey = Frm.KeysToSave["txtPosKey"];

            LoadGroups(DefaultGroup);
        }

        void Btn_Click(object sender, EventArgs e)
        {
            // Only group ids longer than five characters open the editor, so an empty LastGroup
            // does nothing.
            if (LastGroup.Length > 5)
            {
                FrmEditPOSItemsList Frm = new FrmEditPOSItemsList(POSKey, LastGroup);
                Frm.ShowMeAsDialog();
            }
        }


        /// <summary>
        /// Load Groups
        /// </summary>
        void LoadGroups(string MainGr)
        {
            // With MainGr empty it lists the groups flagged posShowInMain; otherwise it lists the
            // children of MainGr, in posItemOrder. The panel is cleared first, so each call
            // replaces the buttons.
            if (Statics.InDesignMode) return;

            string SQ = "SELECT posItemID,posItemMenuName,posRemarks,posItemColor FROM POSItems WHERE posItemKey=" + POSKey + " ";
            if (MainGr.Length > 0) SQ += "AND posItemParent= '" + MainGr.Replace("'", "''") + "' "; else SQ += "AND posShowInMain=1 ";
            SQ += "ORDER BY posItemOrder";

            GrGroups.Controls.Clear();

            // The menu name labels buttons only in the second language when the key's
            // LimitedRemarks is false; otherwise posRemarks is used. The first AddButton argument
            // is posItemID, which the click handler reads back from the sender's Name.
            bool InSecondLang = ProgramLanguage.IsSecondLang && !SpFun.GetBoolean("SELECT LimitedRemarks FROM POSItems WHERE posItemKey=" + POSKey + " ",
                DataAccessingType.GeneralTypes);

            TBReader Reader = SpFun.GetTBReader(SQ, DataAccessingType.UserAccessingType);
            if (InSecondLang)
                while (Reader.Read())
                    GrGroups.AddButton(Reader["posItemID"].ToString(), Reader["posItemMenuName"].ToString(),
                        Color.FromArgb(Convert.ToInt32(Reader["posItemColor"]))).Click += new EventHandler(POSGroupButton_Click);
            else
                while (Reader.Read())
                    GrGroups.AddButton(Reader["posItemID"].ToString(), Reader["posRemarks"].ToString(),
                        Color.FromArgb(Convert.ToInt32(Reader["posItemColor"]))).Click += new EventHandler(POSGroupButton_Click);

            // Inside a subgroup, its items are loaded with the group's colour, and a main button
            // is appended last that calls LoadGroups with an empty id.
            if (MainGr.Length > 0)
            {
                Color GrColor = SpFun.GetGroupColor(MainGr, DataAccessingType.GeneralTypes);
                LoadItems(MainGr, GrColor);

                GrGroups.AddButton("POSMain", Translator.Term("الرئيسية"), GrColor).Click += new EventHandler(POSMain_Click);
            }

            Frm.SetNewCurCell();
        }

        void POSMain_Click(object sender, EventArgs e)
        {
            LoadGroups("");
        }


        void POSGroupButton_Click(object sender, EventArgs e)
        {
            LastGroup = ((Control)sender).Name;
            // When the group has a positive Count, LoadGroups shows its children and already loads
            // its items. The LoadItems call that follows always runs and reloads them, so items
            // fall back to the clicked button's colour.
            if (SpFun.GetNumber("SELECT [Count] FROM POSItems WHERE posItemKey=" + POSKey + " AND posItemID='" + LastGroup.Replace("'", "''") + "'",
                DataAccessingType.GeneralTypes) > 0) LoadGroups(LastGroup);
            LoadItems(LastGroup, ((Control)sender).BackColor);
        }


        /// <summary>
        /// Load Items
        /// </summary>
        void LoadItems(string GrID, Color BckColor)
        {
            if (Statics.InDesignMode) return;

            GrItems.Controls.Clear();
            // The row limit is the Count stored for the POS key as a whole.
            string SQ = "SELECT TOP " + SpFun.GetNumber("SELECT [Count] FROM POSItems WHERE posItemKey=" + POSKey + " ",
                DataAccessingType.GeneralTypes).ToString("N0") + " ";
            SQ += "posItemKey,ItemCode,ItemMenuName,ItemRemarks,ItemPrice,ItemColor FROM POSItemList WHERE posItemID='" + GrID.Replace("'", "''") +
                "' ORDER BY ItemOrder";

            bool InSecondLang = ProgramLanguage.IsSecondLang && !SpFun.GetBoolean("SELECT LimitedRemarks FROM POSItems WHERE posItemKey=" + POSKey + " ",
                DataAccessingType.GeneralTypes);
            TBReader Reader = SpFun.GetTBReader(SQ, DataAccessingType.GeneralTypes);
            // In the second language the label prefers ItemMenuName, falling back to ItemRemarks
            // through SpFun.IsEmpty; the other branch reverses that order. With prices shown, "("
            // and the price in ValuesFormat are appended. An ItemColor of 0 or 16777215 takes
            // BckColor instead.
            if (InSecondLang)
            {
                while (Reader.Read())
                {
                    GrItems.AddButton(Reader["ItemCode"].ToString(), SpFun.IsEmpty(Reader["ItemMenuName"].ToString(),
                        Reader["ItemRemarks"].ToString()) + (Showprices ? "(" +
                        SpFun.CNumber(Reader["ItemPrice"]).ToString(DatabaseProperties.ValuesFormat) : ""),
                        (SpFun.CInt(Reader["ItemColor"]) == 0) || (SpFun.CInt(Reader["ItemColor"]) == 16777215) ? BckColor :
                        Color.FromArgb(SpFun.CInt(Reader["ItemColor"]))).MouseDown += new MouseEventHandler(Item_MouseDown);
                }
            }
            else
            {
                while (Reader.Read())
                {
                    GrItems.AddButton(Reader["ItemCode"].ToString(), SpFun.IsEmpty(Reader["ItemRemarks"].ToString(),
                        Reader["ItemMenuName"].ToString()) + (Showprices ? "(" +
                        SpFun.CNumber(Reader["ItemPrice"]).ToString(DatabaseProperties.ValuesFormat) : ""),
                        (SpFun.CInt(Reader["ItemColor"]) == 0) || (SpFun.CInt(Reader["ItemColor"]) == 16777215) ? BckColor :
                        Color.FromArgb(SpFun.CInt(Reader["ItemColor"]))).MouseDown += new MouseEventHandler(Item_MouseDown);
                }
            }

            Frm.SetNewCurCell();
        }

        void Item_MouseDown(object sender, MouseEventArgs e)
        {
            string Code = ((Control)sender).Name;

            // The quantity is 1 for a left press or when StopRightClickAction is set, and -1
            // otherwise, so a right press normally passes -1.
            Frm.AddItem(Code, !(StopRightClickAction || e.Button == System.Windows.Forms.MouseButtons.Left) ? -1 : 1, true, -1);
        }



    }
}
