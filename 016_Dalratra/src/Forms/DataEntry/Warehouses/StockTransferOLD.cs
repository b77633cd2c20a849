/*
 * Provides a stock-transfer data-entry form built on FormDataEntry; its header fields save to
 * Stores_Transfers_Master and its item grid saves to Stores_Transfers_Details. After the base form
 * reports a successful insert or update, InsertStoreTransfareOut rebuilds the matching
 * outgoing-transfer records. It deletes those records for the current transfer number, inserts a
 * new outgoing master through a stored procedure, and then saves the grid rows under that master's
 * ID. Deleting a record removes the same outgoing records. Showing a record reloads the source
 * store by transfer number. Grid columns are added when FormLoaded fires, and item edits in the
 * grid fill in an item statement name.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;

using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterData;
using Dalratra.Controls;
using Dalratra.Controls.Grid;
using System.Linq;
using System.Data.SqlClient;
using EvteRio.Windows.iGridLib;
using System.Windows.Forms;
using Dalratra;
using Dalratra.Properties;
using Dalratra.Forms.Reports;
#endregion

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// The designer code ties each control to the base form through its SaveInField column. It also
    /// points the form-level CardDate, CardCurrency and CardCurrencyRate at ECardDate, SrhCurrency
    /// and NmbRate.
    /// </summary>
    public class StockTransferOLD : FormDataEntry
    {
        /// <summary>
        /// True when the Allow_Qsr_Store_Balance_From_Below_Zero operation is not allowed.
        /// LocalPrepare sets it, so it stays false until FormLoaded fires.
        /// </summary>
        bool CheckForBalance = false;
        /// <summary>
        /// True when the Allow_Qsr_Store_Quantity_Below_Itm_Minq operation is not allowed. Like
        /// CheckForBalance, it is set in LocalPrepare.
        /// </summary>
        bool CheckForMinLimit = false;
       
        #region Private Declarations

        #region _Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion // _Components


       
        #region _Controls


        #endregion // _Controls     
        #endregion
        private Dalratra.Controls.EnterData.EnterDateData ECardDate;
        private Dalratra.Controls.EnterData.EnterNumberData NmbCardNumber;
        private Dalratra.Controls.EnterData.EnterDateData EDDate;
        private Dalratra.Controls.EnterData.EnterTextData TxNotes;
        private Dalratra.Controls.EnterData.EnterBySearch SrhFromStore;
        private Dalratra.Controls.EnterData.EnterBySearch SrhToStore;
        private Dalratra.Controls.EnterData.EnterDataGrid EGDetails;
        private Dalratra.Controls.EnterData.EnterBySearch SrhBill;
        private Dalratra.Controls.EnterData.EnterNumberData NmbRate;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;

        #region Constructors
        public StockTransferOLD()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces the Name that the designer code
            // assigns.
            Name = "1";
            
            // The print button inherited from the base form is moved, resized and given its image
            // here.
            BtPrint.Location = new Point(500, 450);
            BtPrint.Size = new Size(100, 25);
            BtPrint.DefaultSmallImage = Dalratra.Properties.Resources.BTPrint;
            BtPrint.ImageAlign = ContentAlignment.MiddleLeft;
        }
       
        #endregion

        /// <summary>
        /// Adds every grid column, so it must run before the grid is used; FormLoaded calls it. The
        /// item-bound extra columns take their choices from Lookups rows filtered by LookupType.
        /// LoadStyle is called only after all the columns exist.
        /// </summary>
        private void LocalPrepare()
        {
            
            DataRow Div = SpFun.GetTable("Items Where Consumables = 1", DataAccessingType.XProfileTabels).Rows.Cast<DataRow>().FirstOrDefault();

            EGDetails.AddSearchColumn("Item", Translator.Term("Item"), "ItemName", "2Cols_Item_And_Stock_Quantity", "ItemName", true, "ID", null, "", "", "Item Name", "", "", "", 175, false, "Description", SearchControlType.Items);
            EGDetails.AddNumber("Quantity", true, DatabaseProperties.QuantityFormat,"","","");
            EGDetails.AddSearchColumn("Item Name", Translator.Term("Item Name"), "ItemName", "ItemName", "ItemName", false, "ItemID", null, "Employee Item ID", "Description", "", "Title", "", "Item", 100, true, "", SearchControlType.None);
                          
            EGDetails.AddText("Notes");
            EGDetails.AddExtraCol("Color", Translator.Term("Color"), "Lookups Where LookupType=4", "Item");
            EGDetails.AddExtraCol("Size", Translator.Term("Size"), "Lookups Where LookupType=5", "Item");
            EGDetails.AddExtraCol("Model", Translator.Term("Model"), "Lookups Where LookupType=6", "Item");
            EGDetails.AddExtraCol("Class", Translator.Term("Class"), "Lookups Where LookupType=7", "Item");
            EGDetails.AddExtraCol("Expire Date", Translator.Term("Expire Date"), "Date", "Item");

            SrhCurrency.DefaultKey = DatabaseProperties.DefaultCurrency;
            // Adds the column that SetItemStName fills. While this column is hidden, SetItemStName
            // skips the lookup.
            EGDetails.AddText("ItemStName", Translator.Term("Item Statement Name"), 150, false);
            // The hidden bill selector, which saves to Bill_ID, is set to 1, the same value as its
            // DefaultKey.
            SrhBill.Value = "1";

            EGDetails.LoadStyle();
            CheckForBalance = !DatabaseValues.OperationIsAllowedAllow("Allow_Qsr_Store_Balance_From_Below_Zero", false);
            CheckForMinLimit = !DatabaseValues.OperationIsAllowedAllow("Allow_Qsr_Store_Quantity_Below_Itm_Minq", false);
        }

        private void StockTransfer_Load(object sender, EventArgs e)
        {
        }

        void StockTransfer_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
            InsertStoreTransfareOut(CurrentGuide);
        }

       /// <summary>
       /// The order of steps matters. The delete first clears outgoing records left by an earlier
       /// save of this transfer number, so an update replaces them rather than adding a second set.
       /// The new master's ID is then read as the highest ID in Stores_Transfers_Out_Master, which
       /// takes the row just inserted to be the latest one. The grid rows are saved under that ID.
       /// </summary>
       public void InsertStoreTransfareOut(string BillID)
        {
            DataFunctions.ExcuteThis("Del_All_Store_Transfter_Out " + SqlText(NmbCardNumber.Text) + " 0 ");
            DataFunctions.ExcuteThis("exec Insert_Store_Tranfer_Out " + SqlText(SrhFromStore.Value) + "," + EDDate.DateValue.ToString()
           + ",'" + ECardDate.DateValue.ToString() + "'," + DatabaseProperties.DefaultCurrency + "," +
                SqlText(NmbCardNumber.Text) + "," + SqlText(TxNotes.Text));
            
            string IDStmResult = SpFun.GetString("Select top 1 ID from Stores_Transfers_Out_Master Order By ID Desc",DataAccessingType.XProfile);
            EGDetails.SaveData(IDStmResult);
        }

        /// <summary>
        /// Turns a value into a SQL string literal by wrapping it in quotes and doubling each
        /// single quote; null becomes an empty literal. For example, it's becomes 'it''s', and null
        /// becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
        private void StockTransfer_DataInsertSuccessfuly(object sender, EventArgs e)
        {

            InsertStoreTransfareOut(CurrentGuide);
        }

       /// <summary>
       /// SrhFromStore has an empty SaveInField in the designer code. Its value is loaded here from
       /// Stores_Transfers_Master by V_NO, taking the first matching row.
       /// </summary>
       private void StockTransfer_RecordShown(object sender, EventArgs e)
        {
            SrhFromStore.Value = SpFun.GetString("Select top 1 Source_Store_ID from Stores_Transfers_Master Where V_NO=" + SqlText(NmbCardNumber.Text), DataAccessingType.XProfile);


        }

       /// <summary>
       /// Uses the same delete call as InsertStoreTransfareOut, so the outgoing records for this
       /// transfer number are removed along with the record.
       /// </summary>
       void StockTransfer_DataDeleted(object sender, EventArgs e)
       {
           DataFunctions.ExcuteThis("Del_All_Store_Transfter_Out " + SqlText(NmbCardNumber.Text) + " 0 ");
       }

        private void StockTransfer_Shown(object sender, EventArgs e)
        {
            MySec.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }

        void StockTransfer_FormLoaded(object sender, EventArgs e)
        {
            LocalPrepare();
             
        }
        #region Show Item Statement Name
        /// <summary>
        /// Does nothing when the ItemStName column is hidden or the row has no item. Otherwise it
        /// looks up the statement name by the item's ID and writes it into the same row.
        /// </summary>
        private void SetItemStName(int Rw)
        {
            if (EGDetails.Cols["ItemStName"].Visible == false) return;
            string ItmID = SpFun.CString(EGDetails["Item", Rw]);
            if (ItmID.Length > 0)
            {
               string ItmStName =  DatabaseValues.ItemStatementName(ItmID);
               EGDetails["ItemStName", Rw] = ItmStName;
            }
        }
        #endregion // end Show Item Statement Name
        #region Check quantity
        private void CheckItmQuantity(int Rw)
        {
            string Itemid = SpFun.CString(EGDetails["Item",Rw]);
            if(Itemid.Length >0 )
            {
            }
        }
        #endregion

        /// <summary>
        /// A committed edit in the Item column refreshes the statement name. Edits to Item, Item
        /// Name or Quantity also call CheckItmQuantity for that row.
        /// </summary>
        private void EGDetails_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (SpFun.CString(EGDetails.Cols[e.ColIndex].Key) == "Item")
            {
                SetItemStName(e.RowIndex); //show item name Statment
            }
            if (EGDetails.Cols[e.ColIndex].Key == "Item" || EGDetails.Cols[e.ColIndex].Key == "Item Name" || EGDetails.Cols[e.ColIndex].Key == "Quantity")
                CheckItmQuantity(e.RowIndex);
        }
         // to view item statment name
        private void EGDetails_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            // Choosing an item through the ellipsis button refreshes the statement name, the same
            // as a committed edit does.
            if (SpFun.CString(EGDetails.Cols[e.ColIndex].Key) == "Item")
            {
                SetItemStName(e.RowIndex); 
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only in InitializeComponent, which is why it is checked for
            // null first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// EGDetails saves to Stores_Transfers_Details with MainField Bill_ID and IDField ItemID.
        /// The form's Load, DataInsertSuccessfuly, RecordShown, DataDeleted,
        /// DataUpdatedSuccessfuly, FormLoaded and Shown handlers are subscribed here, so a handler
        /// left off this list never runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            iGRowPattern iGRowPattern1 = new iGRowPattern();
            iGRowPattern iGRowPattern2 = new iGRowPattern();
            iGRowPattern iGRowPattern3 = new iGRowPattern();
            iGRowPattern iGRowPattern4 = new iGRowPattern();
            iGRowPattern iGRowPattern5 = new iGRowPattern();
            iGRowPattern iGRowPattern6 = new iGRowPattern();
            iGRowPattern iGRowPattern7 = new iGRowPattern();
            iGRowPattern iGRowPattern8 = new iGRowPattern();
            iGRowPattern iGRowPattern9 = new iGRowPattern();
            iGRowPattern iGRowPattern10 = new iGRowPattern();
            iGRowPattern iGRowPattern11 = new iGRowPattern();
            iGRowPattern iGRowPattern12 = new iGRowPattern();
            iGRowPattern iGRowPattern13 = new iGRowPattern();
            iGRowPattern iGRowPattern14 = new iGRowPattern();
            iGRowPattern iGRowPattern15 = new iGRowPattern();
            iGRowPattern iGRowPattern16 = new iGRowPattern();
            iGRowPattern iGRowPattern17 = new iGRowPattern();
            iGRowPattern iGRowPattern18 = new iGRowPattern();
            iGRowPattern iGRowPattern19 = new iGRowPattern();
            iGRowPattern iGRowPattern20 = new iGRowPattern();
            iGRowPattern iGRowPattern21 = new iGRowPattern();
            iGRowPattern iGRowPattern22 = new iGRowPattern();
            iGRowPattern iGRowPattern23 = new iGRowPattern();
            iGRowPattern iGRowPattern24 = new iGRowPattern();
            iGRowPattern iGRowPattern25 = new iGRowPattern();
            iGRowPattern iGRowPattern26 = new iGRowPattern();
            iGRowPattern iGRowPattern27 = new iGRowPattern();
            iGRowPattern iGRowPattern28 = new iGRowPattern();
            iGRowPattern iGRowPattern29 = new iGRowPattern();
            iGRowPattern iGRowPattern30 = new iGRowPattern();
            iGRowPattern iGRowPattern31 = new iGRowPattern();
            iGRowPattern iGRowPattern32 = new iGRowPattern();
            iGRowPattern iGRowPattern33 = new iGRowPattern();
            iGRowPattern iGRowPattern34 = new iGRowPattern();
            iGRowPattern iGRowPattern35 = new iGRowPattern();
            iGRowPattern iGRowPattern36 = new iGRowPattern();
            iGRowPattern iGRowPattern37 = new iGRowPattern();
            iGRowPattern iGRowPattern38 = new iGRowPattern();
            iGCellPattern iGCellPattern1 = new iGCellPattern();
            iGCellPattern iGCellPattern2 = new iGCellPattern();
            iGCellPattern iGCellPattern3 = new iGCellPattern();
            iGCellPattern iGCellPattern4 = new iGCellPattern();
            iGCellPattern iGCellPattern5 = new iGCellPattern();
            iGCellPattern iGCellPattern6 = new iGCellPattern();
            iGCellPattern iGCellPattern7 = new iGCellPattern();
            iGCellPattern iGCellPattern8 = new iGCellPattern();
            iGCellPattern iGCellPattern9 = new iGCellPattern();
            iGCellPattern iGCellPattern10 = new iGCellPattern();
            iGCellPattern iGCellPattern11 = new iGCellPattern();
            iGCellPattern iGCellPattern12 = new iGCellPattern();
            iGCellPattern iGCellPattern13 = new iGCellPattern();
            iGCellPattern iGCellPattern14 = new iGCellPattern();
            iGCellPattern iGCellPattern15 = new iGCellPattern();
            iGCellPattern iGCellPattern16 = new iGCellPattern();
            iGCellPattern iGCellPattern17 = new iGCellPattern();
            iGCellPattern iGCellPattern18 = new iGCellPattern();
            iGCellPattern iGCellPattern19 = new iGCellPattern();
            iGCellPattern iGCellPattern20 = new iGCellPattern();
            iGCellPattern iGCellPattern21 = new iGCellPattern();
            iGCellPattern iGCellPattern22 = new iGCellPattern();
            iGCellPattern iGCellPattern23 = new iGCellPattern();
            iGCellPattern iGCellPattern24 = new iGCellPattern();
            iGCellPattern iGCellPattern25 = new iGCellPattern();
            iGCellPattern iGCellPattern26 = new iGCellPattern();
            iGCellPattern iGCellPattern27 = new iGCellPattern();
            iGCellPattern iGCellPattern28 = new iGCellPattern();
            iGCellPattern iGCellPattern29 = new iGCellPattern();
            iGCellPattern iGCellPattern30 = new iGCellPattern();
            iGCellPattern iGCellPattern31 = new iGCellPattern();
            iGCellPattern iGCellPattern32 = new iGCellPattern();
            iGCellPattern iGCellPattern33 = new iGCellPattern();
            iGCellPattern iGCellPattern34 = new iGCellPattern();
            iGCellPattern iGCellPattern35 = new iGCellPattern();
            iGCellPattern iGCellPattern36 = new iGCellPattern();
            iGCellPattern iGCellPattern37 = new iGCellPattern();
            iGCellPattern iGCellPattern38 = new iGCellPattern();
            this.ECardDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.NmbCardNumber = new Dalratra.Controls.EnterData.EnterNumberData();
            this.EDDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.TxNotes = new Dalratra.Controls.EnterData.EnterTextData();
            this.SrhFromStore = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhToStore = new Dalratra.Controls.EnterData.EnterBySearch();
            this.EGDetails = new Dalratra.Controls.EnterData.EnterDataGrid();
            this.SrhBill = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.Location = new System.Drawing.Point(367, 77);
            this.MySec.Size = new System.Drawing.Size(254, 21);
            this.MySec.TextEditorWidth = 124;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.BtBrowse);
            this.obdavoPanel1.Controls.Add(this.enterImageData1);
            this.obdavoPanel1.Controls.Add(this.NmbRate);
            this.obdavoPanel1.Controls.Add(this.SrhCurrency);
            this.obdavoPanel1.Controls.Add(this.SrhBill);
            this.obdavoPanel1.Controls.Add(this.EGDetails);
            this.obdavoPanel1.Controls.Add(this.SrhToStore);
            this.obdavoPanel1.Controls.Add(this.SrhFromStore);
            this.obdavoPanel1.Controls.Add(this.EDDate);
            this.obdavoPanel1.Controls.Add(this.NmbCardNumber);
            this.obdavoPanel1.Controls.Add(this.ECardDate);
            this.obdavoPanel1.Controls.Add(this.TxNotes);
            this.obdavoPanel1.Size = new System.Drawing.Size(644, 511);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxNotes, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ECardDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbCardNumber, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.EDDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhFromStore, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhToStore, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.EGDetails, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhBill, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbRate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterImageData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtBrowse, 0);
            // 
            // ECardDate
            // 
            this.ECardDate.ClearOnNew = false;
            this.ECardDate.CustomFormat = "dd/MM/yyyy";
            this.ECardDate.DateValue = 40614D;
            this.ECardDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 45, 58, 194);
            this.ECardDate.Enabled = false;
            this.ECardDate.Format = ((Elegant.Ui.DateTimePickerFormat)(4));
            this.ECardDate.Id = "0f3c6a52-8d1e-4b7a-9c2f-5e6d7a8b9c01";
            this.ECardDate.LabelAreaWidthTemplate = "Card Date";
            this.ECardDate.Location = new System.Drawing.Point(266, 10);
            this.ECardDate.Name = "ECardDate";
            this.ECardDate.ReadOnly = false;
            this.ECardDate.SaveInField = "CardDate";
            this.ECardDate.SaveLoadTime = false;
            this.ECardDate.Size = new System.Drawing.Size(181, 21);
            this.ECardDate.TabIndex = 22;
            this.ECardDate.TextEditorWidth = 81;
            this.ECardDate.UseDefaultDate = false;
            this.ECardDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.ECardDate.Word = "Card Date";
            // 
            // NmbCardNumber
            // 
            this.NmbCardNumber.AllowPart = true;
            this.NmbCardNumber.AutoNumber = true;
            this.NmbCardNumber.CaptionLenght = 18;
            this.NmbCardNumber.CaptionWidth = 125;
            this.NmbCardNumber.ClearOnNew = false;
            this.NmbCardNumber.Formatetype = IFormatetype.Custom;
            this.NmbCardNumber.Id = "1a4d7b63-9e2f-4c8b-8d30-6f7e8b9cad02";
            this.NmbCardNumber.IsNeeded = false;
            this.NmbCardNumber.IsUnique = false;
            this.NmbCardNumber.LabelAreaWidthTemplate = "Transfer Number";
            this.NmbCardNumber.Location = new System.Drawing.Point(25, 10);
            this.NmbCardNumber.MaximumSize = new System.Drawing.Size(264, 21);
            this.NmbCardNumber.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbCardNumber.Name = "NmbCardNumber";
            this.NmbCardNumber.Number = 0D;
            this.NmbCardNumber.NumberCustomFormat = "0";
            this.NmbCardNumber.PassChar = '\0';
            this.NmbCardNumber.RelatedLabel = null;
            this.NmbCardNumber.ReserveWord = "";
            this.NmbCardNumber.SaveInField = "V_NO";
            this.NmbCardNumber.Size = new System.Drawing.Size(228, 21);
            this.NmbCardNumber.TabIndex = 23;
            this.NmbCardNumber.Text = "0";
            this.NmbCardNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCardNumber.TextEditorWidth = 129;
            this.NmbCardNumber.Value = "0";
            this.NmbCardNumber.Word = "Transfer Number";
            // 
            // EDDate
            // 
            this.EDDate.ClearOnNew = false;
            this.EDDate.CustomFormat = "dd/MM/yyyy";
            this.EDDate.DateValue = 40614D;
            this.EDDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 45, 58, 261);
            this.EDDate.Format = ((Elegant.Ui.DateTimePickerFormat)(4));
            this.EDDate.Id = "2b5e8c74-af30-4d9c-9e41-708f9cadbe03";
            this.EDDate.LabelAreaWidthTemplate = "Transfer Number";
            this.EDDate.Location = new System.Drawing.Point(25, 44);
            this.EDDate.Name = "EDDate";
            this.EDDate.ReadOnly = false;
            this.EDDate.SaveInField = "Trans_Date";
            this.EDDate.SaveLoadTime = false;
            this.EDDate.Size = new System.Drawing.Size(228, 21);
            this.EDDate.TabIndex = 18;
            this.EDDate.TextEditorWidth = 116;
            this.EDDate.UseDefaultDate = false;
            this.EDDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.EDDate.Word = "Date";
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.CaptionLenght = 18;
            this.TxNotes.CaptionWidth = 125;
            this.TxNotes.Id = "3c6f9d85-b041-4ead-af52-81a0adbecf04";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "Transfer Number";
            this.TxNotes.Location = new System.Drawing.Point(289, 44);
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.PassChar = '\0';
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.SaveInField = "Notes";
            this.TxNotes.Size = new System.Drawing.Size(332, 21);
            this.TxNotes.TabIndex = 24;
            this.TxNotes.Text = "-";
            this.TxNotes.TextEditorWidth = 233;
            this.TxNotes.Value = "-";
            this.TxNotes.Word = "Notes";
            // 
            // SrhFromStore
            // 
            this.SrhFromStore.AlwaysSearch = false;
            this.SrhFromStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhFromStore.AutoSave = false;
            this.SrhFromStore.ClearOnNew = true;
            this.SrhFromStore.DefaultKey = "";
            this.SrhFromStore.Id = "4d70ae96-c152-4fbe-b063-92b1becfd005";
            this.SrhFromStore.IsNeeded = true;
            this.SrhFromStore.LabelAreaWidthTemplate = "Transfer Number";
            this.SrhFromStore.Location = new System.Drawing.Point(25, 77);
            this.SrhFromStore.Name = "SrhFromStore";
            this.SrhFromStore.OrderByColumn = "";
            this.SrhFromStore.RelatedLabel = null;
            this.SrhFromStore.ReturnFields = "Name";
            this.SrhFromStore.SaveInField = "";
            this.SrhFromStore.SearchFor = SearchControlType.Stors;
            this.SrhFromStore.SearchIDField = "ID";
            this.SrhFromStore.SearchinFields = "Name";
            this.SrhFromStore.SearchSource = "Stores";
            this.SrhFromStore.Size = new System.Drawing.Size(300, 21);
            this.SrhFromStore.TabIndex = 27;
            this.SrhFromStore.TextEditorWidth = 201;
            this.SrhFromStore.Value = "";
            this.SrhFromStore.Word = "From Store";
            // 
            // SrhToStore
            // 
            this.SrhToStore.AlwaysSearch = false;
            this.SrhToStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhToStore.AutoSave = true;
            this.SrhToStore.ClearOnNew = true;
            this.SrhToStore.DefaultKey = "";
            this.SrhToStore.Id = "5e81bfa7-d263-40cf-c174-a3c2cfd0e106";
            this.SrhToStore.IsNeeded = true;
            this.SrhToStore.LabelAreaWidthTemplate = "Transfer Number";
            this.SrhToStore.Location = new System.Drawing.Point(25, 109);
            this.SrhToStore.Name = "SrhToStore";
            this.SrhToStore.OrderByColumn = "";
            this.SrhToStore.RelatedLabel = null;
            this.SrhToStore.ReturnFields = "Name";
            this.SrhToStore.SaveInField = "Destination_Store_ID";
            this.SrhToStore.SearchFor = SearchControlType.Stors;
            this.SrhToStore.SearchIDField = "ID";
            this.SrhToStore.SearchinFields = "Name";
            this.SrhToStore.SearchSource = "Stores";
            this.SrhToStore.Size = new System.Drawing.Size(300, 21);
            this.SrhToStore.TabIndex = 27;
            this.SrhToStore.TextEditorWidth = 201;
            this.SrhToStore.Value = "";
            this.SrhToStore.Word = "To Store";
            // 
            // EGDetails
            // 
            this.EGDetails.AllowAddRows = true;
            this.EGDetails.AllowDeleteRow = true;
            this.EGDetails.AllowPasteData = true;
            this.EGDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGDetails.AutoFillColumnSize = false;
            this.EGDetails.AutoLoadFormData = true;
            this.EGDetails.AutoRecalc = true;
            this.EGDetails.AutoSaveWithForm = true;
            this.EGDetails.CurrentID = "";
            this.EGDetails.EntersColumns = new string[0];
            this.EGDetails.FieldsToFill = "";
            this.EGDetails.FieldToReturn = "";
            this.EGDetails.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.EGDetails.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGDetails.Header.Height = 20;
            this.EGDetails.IDField = "ItemID";
            this.EGDetails.IsNeeded = true;
            this.EGDetails.KeyField = "";
            this.EGDetails.LoadFromSource = "";
            this.EGDetails.Location = new System.Drawing.Point(12, 141);
            this.EGDetails.MainField = "Bill_ID";
            this.EGDetails.Name = "EGDetails";
            this.EGDetails.OrderByColumn = "";
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.RecalcCol1 = false;
            this.EGDetails.ReCalcMyForm = false;
            this.EGDetails.RowHieght = 16;
            this.EGDetails.Rows.AddRange(new iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5,
            iGRowPattern6,
            iGRowPattern7,
            iGRowPattern8,
            iGRowPattern9,
            iGRowPattern10,
            iGRowPattern11,
            iGRowPattern12,
            iGRowPattern13,
            iGRowPattern14,
            iGRowPattern15,
            iGRowPattern16,
            iGRowPattern17,
            iGRowPattern18,
            iGRowPattern19,
            iGRowPattern20,
            iGRowPattern21,
            iGRowPattern22,
            iGRowPattern23,
            iGRowPattern24,
            iGRowPattern25,
            iGRowPattern26,
            iGRowPattern27,
            iGRowPattern28,
            iGRowPattern29,
            iGRowPattern30,
            iGRowPattern31,
            iGRowPattern32,
            iGRowPattern33,
            iGRowPattern34,
            iGRowPattern35,
            iGRowPattern36,
            iGRowPattern37,
            iGRowPattern38}, new iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7,
            iGCellPattern8,
            iGCellPattern9,
            iGCellPattern10,
            iGCellPattern11,
            iGCellPattern12,
            iGCellPattern13,
            iGCellPattern14,
            iGCellPattern15,
            iGCellPattern16,
            iGCellPattern17,
            iGCellPattern18,
            iGCellPattern19,
            iGCellPattern20,
            iGCellPattern21,
            iGCellPattern22,
            iGCellPattern23,
            iGCellPattern24,
            iGCellPattern25,
            iGCellPattern26,
            iGCellPattern27,
            iGCellPattern28,
            iGCellPattern29,
            iGCellPattern30,
            iGCellPattern31,
            iGCellPattern32,
            iGCellPattern33,
            iGCellPattern34,
            iGCellPattern35,
            iGCellPattern36,
            iGCellPattern37,
            iGCellPattern38});
            this.EGDetails.RowsCount = 9999;
            this.EGDetails.SaveInTable = "Stores_Transfers_Details";
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.Size = new System.Drawing.Size(620, 298);
            this.EGDetails.SortByLevels = true;
            this.EGDetails.TabIndex = 28;
            this.EGDetails.TreeCol = null;
            this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.UseUltraColors = true;
            this.EGDetails.Word = "";
            this.EGDetails.AfterCommitEdit += new iGAfterCommitEditEventHandler(this.EGDetails_AfterCommitEdit);
            this.EGDetails.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(this.EGDetails_EllipsisButtonClick);
            // 
            // SrhBill
            // 
            this.SrhBill.AlwaysSearch = false;
            this.SrhBill.AutoSave = true;
            this.SrhBill.ClearOnNew = false;
            this.SrhBill.DefaultKey = "1";
            this.SrhBill.Id = "6f92c0b8-e374-41d0-d285-b4d3d0e1f207";
            this.SrhBill.IsNeeded = false;
            this.SrhBill.LabelAreaWidthTemplate = "Bill";
            this.SrhBill.Location = new System.Drawing.Point(417, 77);
            this.SrhBill.Name = "SrhBill";
            this.SrhBill.OrderByColumn = "";
            this.SrhBill.RelatedLabel = null;
            this.SrhBill.ReturnFields = "BillName";
            this.SrhBill.SaveInField = "Bill_ID";
            this.SrhBill.SearchFor = SearchControlType.None;
            this.SrhBill.SearchIDField = "ID";
            this.SrhBill.SearchinFields = "BillName";
            this.SrhBill.SearchSource = "Bills";
            this.SrhBill.Size = new System.Drawing.Size(204, 21);
            this.SrhBill.TabIndex = 29;
            this.SrhBill.TextEditorWidth = 87;
            this.SrhBill.Value = "";
            this.SrhBill.Visible = false;
            this.SrhBill.Word = "Bill";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = IFormatetype.Rate;
            this.NmbRate.Id = "70a3d1c9-f485-42e1-e396-c5e4e1f20308";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "Currency";
            this.NmbRate.Location = new System.Drawing.Point(345, 109);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0D;
            this.NmbRate.NumberCustomFormat = "0.0000";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            this.NmbRate.Size = new System.Drawing.Size(206, 21);
            this.NmbRate.TabIndex = 31;
            this.NmbRate.Text = "1.0000";
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 89;
            this.NmbRate.Value = "1.0000";
            this.NmbRate.Visible = false;
            this.NmbRate.Word = "Rate";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "81b4e2da-0596-43f2-f4a7-d6f5f2031409";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "Currency";
            this.SrhCurrency.Location = new System.Drawing.Point(345, 77);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = "CurrencyName";
            this.SrhCurrency.SaveInField = "Currency_ID";
            this.SrhCurrency.SearchFor = SearchControlType.None;
            this.SrhCurrency.SearchIDField = "ID";
            this.SrhCurrency.SearchinFields = "CurrencyName";
            this.SrhCurrency.SearchSource = "Currencies";
            this.SrhCurrency.Size = new System.Drawing.Size(230, 21);
            this.SrhCurrency.TabIndex = 30;
            this.SrhCurrency.TextEditorWidth = 161;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Visible = false;
            this.SrhCurrency.Word = "Currency";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "92c5f3eb-16a7-4403-05b8-e7060314250a";
            this.BtBrowse.Location = new System.Drawing.Point(73, 442);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(117, 60);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 44;
            this.BtBrowse.Text = "Image";
            this.BtBrowse.Word = "Image";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(11, 442);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(59, 60);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 43;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Image";
            // 
            // StockTransferOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Card_SecurityType = CardSecurityType.Bill;
            this.CardCurrency = this.SrhCurrency;
            this.CardCurrencyRate = this.NmbRate;
            this.CardDate = this.ECardDate;
            this.ClientSize = new System.Drawing.Size(644, 511);
            this.MyDataSource = "Stores_Transfers_Master";
            this.MyDataSourceCondition = "1=1";
            this.MySecurityType = SecurityType.ByLevel;
            this.Name = "StockTransfer";
            this.Text = "Stock Transfer";
            this.Word = "Stock Transfer";
            this.Load += new System.EventHandler(this.StockTransfer_Load);
            this.DataInsertSuccessfuly += new System.EventHandler(this.StockTransfer_DataInsertSuccessfuly);
            this.Shown += new System.EventHandler(this.StockTransfer_Shown);
            this.RecordShown += new System.EventHandler(this.StockTransfer_RecordShown);
            this.DataDeleted += new System.EventHandler(this.StockTransfer_DataDeleted);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.StockTransfer_DataUpdatedSuccessfuly);
            this.FormLoaded += new System.EventHandler(this.StockTransfer_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
       
    }
}
