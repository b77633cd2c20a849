/*
 * Configures the point-of-sale settings form. It fills two choice lists of field and option keys,
 * and keeps a tree of bill groups, plus button, item and price-list data, in step with the current
 * record. Loading a record reloads the button data, checks the tree nodes stored in MainView and
 * shows the print form, while a new record clears every check. After a successful insert or
 * update, SaveExtraTools makes sure a SuppVals row exists, saves buttons, items and grid prices,
 * and rebuilds MainView from the checked tree. Before either save, the chosen bill's print type is
 * placed in ExtraToSave.
 */
using Elegant.Ui;
using Dalratra.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.CYDETOR;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.ViewData;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class PointOfSaleManagment : FormDataEntryXtra
    {
        private void LoadPanel()
        {
            // Each AddChoice takes a key, a label and the starting check state; this card-copy key
            // is also forced back on by MyView_ItemChecked.
            ChkFields.AddChoice("MainFiles.Tools_CardCpy", "نسخة البطاقة", true);
            ChkFields.AddChoice("C", "C", true);
            ChkFields.AddChoice("SuppVals.Name_Code", "الجنس", false);
            ChkFields.AddChoice("Sales.Tools_Nm", "اسم الصنف", true);
            ChkFields.AddChoice("C_Uns", "C_Uns", true);
            ChkFields.AddChoice("SuppVals.Info", "تفاصيل الصنف", true);
            ChkFields.AddChoice("Conn.Height", "الطول", false);
            ChkFields.AddChoice("Conn.Width", "العرض", false);
            ChkFields.AddChoice("Conn.Summery", "الملخص", false);
            ChkFields.AddChoice("Conn.Details", "التفاصيل", false);
            ChkFields.AddChoice("Conn.FormName", "الفورم", false);
            ChkFields.AddChoice("Conn.Nts", "الملاحظات", false);
            ChkFields.AddChoice("C_NtsAccount", "الحسابي", false);
            ChkFields.AddChoice("Conn.BCode", "الباركود", false);
            ChkFields.AddChoice("Conn.CrBy", "بواسطة", false);
            ChkFields.AddChoice("Conn.CrOn", "Conn.CrOn", false);
            ChkFields.AddChoice("Conn.UpBy", "تعديل بواسطة", false);
            ChkFields.AddChoice("Conn.UpOn", "تعديل", false);
            ChkFields.AddChoice("NewValues.KDa_Rat", "مسلسل", false);
            // The ten SuppVals value columns are passed together as one pipe-separated string,
            // with no labels or check states.
            ChkFields.AddChoices("SuppVals.Value_0|SuppVals.Value_1|SuppVals.Value_2|SuppVals.Value_3|SuppVals.Value_4|SuppVals.Value_5|SuppVals.Value_6|SuppVals.Value_7|SuppVals.Value_8|SuppVals.Value_9");
            ChkFields.AddChoices("C_ExtraValues");
            ChkFields.AddChoice("C_Field1", "حقل 1", false);
            ChkFields.AddChoice("C_Field2", "حقل 2", false);
            ChkFields.AddChoice("C_Field3", "حقل 3", false);
            ChkFields.AddChoice("C_Field4", "حقل 4", false);
            ChkFields.AddChoice("C_Field5", "حقل 5", false);
            ChkFields.AddChoice("C_Field6", "حقل 6", false);
            ChkFields.AddChoice("C_Field7", "حقل 7", false);
            // The handler is attached part way through the list, so every choice added after this
            // line is added with it already in place.
            ChkFields.ItemChecked += MyView_ItemChecked;
            ChkFields.AddChoice("C_Offer", "C_Offer", false);
            ChkFields.AddChoice("C_FastKey", "C_FastKey", false);
            ChkFields.AddChoice("C_StartName", "C_StartName", false);
            ChkFields.AddChoice("Conn.BcolCol", "Conn.BcolCol", false);
            ChkFields.AddChoice("Conn.BcolCol_F", "Conn.BcolCol_F", false);
            ChkFields.AddChoice("NewValues.AllMess", "كلمة/جمل", false);
            ChkFields.AddChoice("C_PrnQty", "عدد النسخ", false);
            ChkFields.AddChoice("C_Image", "C_Image", false);
            // Option keys name GeneralStyles settings; the boolean is again the starting check
            // state.
            ChkOptions.AddChoice("GeneralStyles.wr_Single", "اختيار واحد", true);
            ChkOptions.AddChoice("GeneralStyles.mo_ReAddNo", "تكرار واحد", true);
            ChkOptions.AddChoice("GeneralStyles.gn_NoGo", "ادخال", false);
            ChkOptions.AddChoice("GeneralStyles.gn_MinOne", "الحد الأدنى واحد", false);
            ChkOptions.AddChoice("GeneralStyles.gn_QtyNoSale", "بدون خدمة", false);
            ChkOptions.AddChoice("GeneralStyles.gn_PriceNoSale", "بدون سعر", false);
            ChkOptions.AddChoice("GeneralStyles.gn_ReAccept", "اشعار مع التكرار", false);
            ChkOptions.AddChoice("GeneralStyles.gn_AddDiretckly", "اضافة سريعة", false);
            ChkOptions.AddChoice("GeneralStyles.wr_PriceMust", "يقبل سعر واحد", true);
            ChkOptions.AddChoice("GeneralStyles.wr_PriceSingle", "السعر بعد الادخال", false);
            ChkOptions.AddChoice("GeneralStyles.sn_AutoIdentify", "شلال متسلسل", false);
            ChkOptions.AddChoice("GeneralStyles.sn_OneTime", "شلال عدد مرة واحدة", false);
            ChkOptions.AddChoice("GeneralStyles.sn_RepeatLock", "شلال عدد تكرار", false);
            ChkOptions.AddChoice("GeneralStyles.sn_List", "شلال متسلسل قائمة", false);
            ChkOptions.AddChoice("GeneralStyles.sn_ListInside", "شلال متسلسل داخل قائمة", false);
            ChkOptions.AddChoice("GeneralStyles.sn_NoValidate", "شلال بلا تدقيق", false);
            ChkOptions.AddChoice("GeneralStyles.sn_PrintTypeTextBox", "شلال اكسال", false);
            ChkOptions.AddChoice("GeneralStyles.gn_ReadOnly", "لين القائمة", false);
            ChkOptions.AddChoice("GeneralStyles.gn_InfoReadOnly", "تقرير ثابت", false);
            ChkOptions.AddChoice("GeneralStyles.gn_InfoNotChange", "تعديل التقرير", false);
            ChkOptions.AddChoice("GeneralStyles.gn_InfoImage", "مجموع أيام العام", true);
            ChkOptions.AddChoice("GeneralStyles.gn_InfoJustOver", "ملي الشاشة", true);
            ChkOptions.AddChoice("GeneralStyles.gn_DescriptionFromInfo", "الوصف تقرير", true);
            ChkOptions.AddChoice("GeneralStyles.gn_InfoQuickNotSure", "تقرير سعر", false);
            ChkOptions.AddChoice("GeneralStyles.gn_InfoDocType", "تقرير وثيقة", false);
            ChkOptions.AddChoice("GeneralStyles.gn_ProtectedTable", "جدول محمي", false);
            ChkOptions.AddChoice("GeneralStyles.gn_ForYearTable", "جدول سنوي", false);
            ChkOptions.AddChoice("GeneralStyles.gn_Option1", "خيار 1", false);
            ChkOptions.AddChoice("GeneralStyles.gn_Option2", "خيار 2", false);
            ChkOptions.AddChoice("GeneralStyles.gn_SearchInside", "بداخل الخانة", true);
            // This overload takes a condition instead of a label: it matches @Word anywhere inside
            // the Term of spf_MendParent, or as the start of the Term of spf_MendName.
            ChkOptions.AddChoice("GeneralStyles.gn_SearchForMe", false, Term("GeneralStyles.spf_MendParent") + " Like '%'+ @Word+'%' Or " + Term("GeneralStyles.spf_MendName") + " Like @Word+'%'");
            ChkOptions.ItemChecked += MyViewOptions_ItemChecked;
        }

        private void MyViewOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        private void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Any check change sets the card-copy field back to checked, so it stays checked
            // whatever the user clicks.
            ChkFields.Items["MainFiles.Tools_CardCpy"].Checked = true;
        }

        private void PointOfSaleManagmentSp_DataRecordLoaded(object sender, EventArgs e)
        {
            // Buttons and items are keyed by CurrentGuide, so they reload for each record;
            // ShowCurrentGroups then restores the tree checks and the print form.
            BtGroups.LoadButtonData(CurrentGuide);
            BtItems.LoadButtonData(CurrentGuide);
            BtEditPrintTypes.Enabled = true;
            ShowCurrentGroups();
        }
        private void PointOfSaleManagmentSp_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // This runs only after the base save succeeds, so every statement in SaveExtraTools
            // keys on the saved record's CurrentGuide.
            SaveExtraTools();
        }
        private void PointOfSaleManagmentSp_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveExtraTools();
        }
        private void SaveExtraTools()
        {
            // Creates the SuppVals row for this record when none exists yet (IdPOS below 1),
            // because the later statements only update existing rows.
            if (SpFun.GetNumber("Select IdPOS from SuppVals where Guide = " + CurrentGuide, DataAccessingType.ToNumber) < 1)
                SpFun.InsertValues(51, "SuppVals.Guide", CurrentGuide.ToString());
            BtGroups.SaveData(CurrentGuide);
            BtItems.SaveData(CurrentGuide);
            // Each grid row's PL cell is converted to a number and back to text, then stored in
            // Value_2 of the SuppVals row whose Guide is that row's key.
            foreach (iGRow DrA in Grd.Rows)
                DataFunctions.ExcuteThis("Update SuppVals Set Value_2 = " + SpFun.CString(SpFun.CNumber(DrA.Cells["PL"].Value)) + " Where Guide = " + DrA.Key);
            SaveBillGroup();
            DatabaseValues.CheckBillType(CurrentGuide);
        }
        /// <summary>
        /// Returns the POS case to apply. Example: current case 11, new case 5, ordered quantity 3
        /// gives a message and returns 11; with quantity 0 it returns 5.
        /// </summary>
        private int ChangPOSCase(int NewID)
        {
            // A record without a guide has nothing stored yet, so any new case is accepted.
            if (!SpFun.NoText(CurrentGuide))
            {
                int Curr = (int)SpFun.GetNumber("Select POSCase From SuppVals Where SuppVals.Guide = " + CurrentGuide, DataAccessingType.ToValue);
                // Only a change between touch and non-touch matters; moving between two non-touch
                // cases skips the quantity check.
                if (!(IsTouchForm(NewID) == IsTouchForm(Curr)))
                {
                    if (SpFun.GetNumber("Select Sum(Quantity) From OrderDetails Where OrderDetails.OrderID = " + CurrentGuide, DataAccessingType.Normal) > 0)
                    {
                        SpFun.MsgBox("لايمكن تغيير واجهة البيع بعد التعامل مع الاصناف اجعل الوثيقة بلا اصناف او تبديل في اعدادات المعاملات");
                        return Curr;
                    }
                }
            }
            return NewID;
        }
        /// <summary>
        /// Only case 11 counts as the touch form; every other number returns false.
        /// </summary>
        private bool IsTouchForm(int NFrm)
        {
            switch (NFrm)
            {
                case 11:
                    return true;
            }
            return false;
        }
        private void PointOfSaleManagmentSp_Shown(object sender, EventArgs e)
        {
            TbConsts1.IsExpand = true;
        }

        private void NewBillGroups()
        {
            // InCheck is raised for the whole walk and lowered afterwards, bracketing the bulk
            // uncheck.
            Gps.InCheck = true;
            for (int i = 0; i < Gps.Nodes.Count; i++)
                NewBillGroups(Gps.Nodes[i]);
            Gps.InCheck = false;
        }
        private void NewBillGroups(TreeNode Nd)
        {
            // Clears the node, then its children depth first, so the whole subtree ends unchecked.
            Nd.Checked = false;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                NewBillGroups(Nd.Nodes[i]);
        }

        private void SaveBillGroup()
        {
            // All MainView rows for this guide are deleted first and rebuilt from the tree, so
            // unchecked groups disappear and none are stored twice.
            DataFunctions.ExcuteThis("Delete MainView Where Guide = " + CurrentGuide);
            for (int i = 0; i < Gps.Nodes.Count; i++)
                SaveBillGroup(Gps.Nodes[i], "");
            // Runs after every row is inserted, so the bill query is built from the complete new
            // group set.
            DatabaseVoids.BuildNewBillsQry(CurrentGuide);
        }
        /// <summary>
        /// MID is the parent's name when the parent is checked, otherwise empty, which is stored as
        /// null. Example: checked A with checked child B gives (A, null) and (B, A); with A
        /// unchecked, B is stored as (B, null).
        /// </summary>
        private void SaveBillGroup(TreeNode Nd, string MID)
        {
            if (Nd.Checked)
            {
                if (SpFun.NoText(MID))
                    DataFunctions.ExcuteThis("Insert Into MainView(Guide, Nd, MID) Values(" + CurrentGuide + ", " + Nd.Name + ", null)");
                else
                    DataFunctions.ExcuteThis("Insert Into MainView(Guide, Nd, MID) Values(" + CurrentGuide + ", " + Nd.Name + ", " + MID + ")");
            }
            for (int i = 0; i < Nd.Nodes.Count; i++)
                SaveBillGroup(Nd.Nodes[i], Nd.Checked ? Nd.Name : "");
        }

        private void ShowCurrentGroups()
        {
            Gps.InCheck = true;
            // The stored nodes are read once; the view below is refiltered for each tree node
            // instead of querying per node.
            DataTable Dt = SpFun.GetTable("Select Nd From MainView Where Guide = " + CurrentGuide, DataAccessingType.Normal);
            DataView Dv = new DataView(Dt);
            for (int i = 0; i < Gps.Nodes.Count; i++)
                ShowCurrentGroups(Gps.Nodes[i], Dt, Dv);
            Gps.InCheck = false;
            SrhPrnt.Enabled = true;
            // The search control is enabled first, then shows the print form stored in POSGuide
            // for this record.
            SrhPrnt.Value = SpFun.GetString("Select PrntForm From POSGuide Where POSGuide.Guide = " + CurrentGuide, DataAccessingType.ToValue);
        }
        private void ShowCurrentGroups(TreeNode Nd, DataTable Dt, DataView Dv)
        {
            // Compares Nd with the node's Name as an unquoted value; a node is checked exactly
            // when at least one stored row matches.
            Dv.RowFilter = " Nd = " + Nd.Name;
            Nd.Checked = Dv.ToTable().Rows.Count > 0;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                ShowCurrentGroups(Nd.Nodes[i], Dt, Dv);
        }

        private void PointOfSaleManagmentSp_DataRecordNew(object sender, EventArgs e)
        {
            // A new record has no stored groups, so every tree check is cleared and print-type
            // editing stays off until a record is loaded.
            NewBillGroups();
            BtEditPrintTypes.Enabled = false;
        }

        private void MnAccessories_Click(object sender, EventArgs e)
        {
            new FrmAccessories().ShowMe(Gps.SelectedNode.Name);
        }

        private void MnColor_Click(object sender, EventArgs e)
        {
            ColorDialog Clr = new ColorDialog();
            // BackColor is stored as an ARGB integer; the dialog opens on the stored colour, and
            // on OK the new ToArgb value is written back.
            Clr.Color = Color.FromArgb((int)SpFun.GetNumber("Select BackColor From SuppVals Where Guide =" + Gps.SelectedNode.Name, DataAccessingType.Normal));
            if (Clr.ShowDialog() == DialogResult.OK)
            {
                DataFunctions.ExcuteThis("Update SuppVals set BackColor = " + Clr.Color.ToArgb().ToString() + " Where Guide = " + Gps.SelectedNode.Name);
            }
        }

        /// <summary>
        /// The item's Name becomes the TreeOrderBy value applied when it is clicked; Wrd becomes
        /// its Word.
        /// </summary>
        private void AddMnt(string MnName, string Wrd)
        {
            ObdavoToolStripItem EMn = new ObdavoToolStripItem();
            EMn.Word = Wrd;
            EMn.Name = MnName;
            EMn.Click += MnSrtBt_Click;
            MnSort.DropDown.Items.Add(EMn);
        }

        private void MnSrtBt_Click(object sender, EventArgs e)
        {
            // The clicked item's Name sets the tree order, then the tree is reloaded.
            Gps.TreeOrderBy = ((ToolStripItem)sender).Name;
            Gps.LoadMain();
        }

        private void PointOfSaleManagment_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            BeforeSave();
        }
        private void PointOfSaleManagment_DataWillBeUpdated(object sender, EventArgs e)
        {
            BeforeSave();
        }
        private void BeforeSave()
        {
            // Looks up the PrintType whose Word equals the bill combo's value and stores it under
            // ExtraPOS for the save that follows.
            ExtraToSave["ExtraPOS"] = SpFun.GetString("Select PrintType From PrntType Where Word = " + CmbBill.Value, DataAccessingType.ToValue);
        }
    }
}
