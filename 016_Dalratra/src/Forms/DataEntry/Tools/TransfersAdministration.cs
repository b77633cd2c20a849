/*
 * Data-entry form that links the current record, keyed by CurrentGuide, to a set of checked nodes
 * in the Gps tree. ShowCurrentGroups reads the stored rows for that record and checks each node
 * the filter finds. NewBillGroups unchecks every node. SaveBillGroup writes the checks back in
 * order: one command for the record, then one per checked node, then
 * DatabaseVoids.BuildOperationBillsQry for the same guide. Each of these walks the tree depth
 * first through a recursive overload, and the two that change checks set Gps.InCheck for the walk
 * and clear it afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class TransfersAdministration : FormDataEntryXtra
    {
        BoolAnd5StringsInt ColsValues;

        IContainer components;
        XtrAnderControlList TbLst;
        XtrAnderControl PnlFields;
        XtrAnderControl TbOptions1;
        XtrDataText xtrDataText1;
        XtrDataText xtrDataText2;
        XtrSearchData xtrSearchData2;
        XtrSearchData xtrSearchData1;
        XtrSearchData xtrSearchData3;
        internal StyledCheckBoxes ChkFields;
        internal StyledCheckBoxes ChkOptions1;
        internal StyledCheckBoxes ChkOptions2;
        XtrSearchData xtrSearchData5;
        XtrSearchData xtrSearchData4;
        XtrSearchData xtrSearchData6;
        XtrSearchData xtrSearchData7;
        XtrSearchData xtrSearchData8;
        XtrSearchData xtrSearchData9;
        XtrSearchData xtrSearchData10;
        XtrSearchData SrhCurrency;
        XtrDataCombo CmbType;
        XtrDataCombo CmbAcType;
        XtrDataCombo CmbPrice2;
        XtrTabPanel TabMain;
        XtrAnderControl TbConsts1;
        XtrAnderControl TbConsts2;
        XtrAnderControl TbOptions2;
        XtrSearchData xtrSearchData11;
        XtrSearchData xtrSearchData12;
        XtrSearchData xtrSearchData13;
        XtrSearchData xtrSearchData14;
        XtrSearchData xtrSearchData15;
        XtrEnterDataGrid AcTv;
        ObdavoLabel obdavoLabel11;
        XtrSearchData xtrSearchData17;
        XtrSearchData xtrSearchData16;
        XtrSearchData xtrSearchData18;
        XtrSearchData xtrSearchData19;
        XtrButton Btn;
        XtrDataCombo CmbBillTp1;
        XtrDataCombo CmbBillTp2;
        XtrAnderControl PnlSettings;
        internal StyledCheckBoxes ChkOptions;
        XtrSearchData xtrSearchData20;
        XtrSearchData xtrSearchData21;
        XtrSearchData xtrSearchData23;
        XtrSearchData xtrSearchData22;
        XtrSearchData xtrSearchData24;
        XtrSearchData xtrSearchData25;
        XtrDataCombo CmbBarcodeType;
        XtrAnderControl xtrAnderControl1;
        XtrAnderControlList xtrAnderControlList1;
        XtrAnderControl xtrAnderControl2;
        XtrEnterDataGrid TvRB;
        XtrAnderControl xtrAnderControl3;
        CompleteTree Gps;
        XtrSearchData SrhPrnt;
        XtrDataCombo CmbTaxMethod;
        XtrDataCombo CmbUPrice2;
        EnterCheckBoxData ChkContinuousInventory;
        ObdavoGroupBox GrCntuInv;
        XtrSearchData SrhCntuCost;
        XtrSearchData xtrSearchData30;
        XtrSearchData SrhCntuStore;
        EnterCheckBoxData enterCheckBoxData1;
        ObdavoGroupBox obdavoGroupBox1;
        XtrSearchData xtrSearchData26;
        XtrSearchData xtrSearchData27;
        XtrSearchData xtrSearchData28;

        /// <summary>
        /// The controls are declared without initializers, so the settings after
        /// InitializeComponent need it to have run first, or CmbType, SrhCurrency and Gps would
        /// still be null.
        /// </summary>
        public TransfersAdministration()
        {
            ColsValues = new BoolAnd5StringsInt();
            components = null;
            InitializeComponent();
            KeysToSave["BillType"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(236998);
            CmbType.Editable = CmbUPrice2.Editable = false;
            SecurityType = global::Dalratra.SecurityType.ByAllow;
            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
            // The chained assignment gives the main ordering and the tree ordering of Gps the same
            // value.
            Gps.MainOrderBy = Gps.TreeOrderBy = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99558);
        }

        /// <summary>
        /// Clears every check in the tree, at any depth, with InCheck held true for the whole walk.
        /// </summary>
        void NewBillGroups()
        {
            Gps.InCheck = true;
            for (int i = 0; i < Gps.Nodes.Count; i++)
                NewBillGroups(Gps.Nodes[i]);
            Gps.InCheck = false;
        }

        void NewBillGroups(TreeNode Nd)
        {
            // The node is unchecked before its children are visited, so the whole subtree is
            // cleared. A leaf has no children, so the loop does nothing and the recursion stops
            // there.
            Nd.Checked = false;
            for (int i = 0; i < Nd.Nodes.Count; i++)
                NewBillGroups(Nd.Nodes[i]);
        }

        /// <summary>
        /// The record-level command runs once, before any node is visited. BuildOperationBillsQry
        /// is called only after each checked node's command has run, so it comes last for this
        /// guide.
        /// </summary>
        void SaveBillGroup()
        {
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264686) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));

            for (int i = 0; i < Gps.Nodes.Count; i++)
                SaveBillGroup(Gps.Nodes[i]);
            DatabaseVoids.BuildOperationBillsQry(CurrentGuide);
        }

        void SaveBillGroup(TreeNode Nd)
        {
            // An unchecked node sends no command, but its children are still visited. A checked
            // child under an unchecked parent is therefore saved as well.
            if (Nd.Checked)
                DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264762) + Nd.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115270));

            for (int i = 0; i < Nd.Nodes.Count; i++)
                SaveBillGroup(Nd.Nodes[i]);
        }

        void ShowCurrentGroups()
        {
            Gps.InCheck = true;
            // The table is read once for the current guide. One DataView over it is shared by the
            // whole walk, so the read is not repeated for each node.
            DataTable Dt = SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264886) + CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.TableDirect);
            DataView Dv = new DataView(Dt);
            for (int i = 0; i < Gps.Nodes.Count; i++)
                ShowCurrentGroups(Gps.Nodes[i], Dt, Dv);
            Gps.InCheck = false;
        }

        void ShowCurrentGroups(TreeNode Nd, DataTable Dt, DataView Dv)
        {
            // The filter is replaced for each node, so the view shows only the rows matching that
            // node's name.
            Dv.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1264966) + Nd.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12);
            // A node is checked when at least one row matches. With zero matches it is set
            // unchecked, so checks left from an earlier record are cleared rather than kept.
            Nd.Checked = (Dv.ToTable().Rows.Count > 0);
            for (int i = 0; i < Nd.Nodes.Count; i++)
                ShowCurrentGroups(Nd.Nodes[i], Dt, Dv);
        }

        void TransfersAdministration_FormLoaded(object sender, EventArgs e)
        {
            // Loading starts from the FormLoaded event by calling LoadLoad.
            LoadLoad();
        }

        void TransfersAdministration_Shown(object sender, EventArgs e)
        {
            // Expands the TbConsts1 panel once the form is shown.
            TbConsts1.IsExpand = true;
        }
    }
}
