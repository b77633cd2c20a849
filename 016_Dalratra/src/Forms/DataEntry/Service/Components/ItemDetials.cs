/*
 * A dialog that builds a ServiceItem from checked list tiles, attached images, an extra-details
 * row and, optionally, a plan chosen in a PlanSelector, and returns it through the DataAccepted
 * event. The caller constructs it with the starting ServiceItem and then calls ShowMe with a
 * service ID, which is kept in MyID for reloading the plan and for creating a fresh item. When the
 * form is shown, tiles that match the starting item's values are pre-checked. The Plan, Info and
 * Attach buttons fill Value, ExtraInfo and the image strip. Accept combines these into one item,
 * raises DataAccepted and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.SpLaptikaControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Service.Components;
namespace Dalratra.Forms.DataEntry.Service.Components
{
    /// <summary>
    /// The result is handed back through the DataAccepted event, and ChangedAccepted on the item
    /// tells whether it was accepted.
    /// </summary>
    public class ItemDetials : XtrForm
    {
        public event EventHandler ValueChanged;
        /// <summary>
        /// Name/value pairs given by the caller; NewValue looks values up here by control name.
        /// </summary>
        private List<ValueItem> Lst;
        private Control MyCr;
        private XtrButton BtInPlan;
        private XtrButton BtAccept;
        private XtrButton BtCancel;
        public lDataTileViewList LvM;
        private IContainer components;
        public Dalratra.Controls.TransparentCrx.ImagesListView LvR;
        private XtrButton BtAttachImage;
        private XtrButton BtInfo;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private ServiceItem MyData;
        public string MyID;

        /// <summary>
        /// FromData must not be null, because its ChangedAccepted flag is cleared at once, so an
        /// item whose dialog is cancelled stays marked as not accepted.
        /// </summary>
        public ItemDetials(List<ValueItem> ControlsList, Control ForCr, ServiceItem FromData)
        {
            MyCr = null;
            MyID = "";
            _value = null;
            ExtraInfo = null;
            MyCr = ForCr;
            MyData = FromData;
            MyData.ChangedAccepted = false;
            Lst = ControlsList;
            Word = AttributesStore.MyAttributes.InPlan;
            InitializeComponent();
            AddExControls();
            BtCancel.DefaultLargeImage = (BtCancel.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtCancel);
            BtAccept.DefaultLargeImage = (BtAccept.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtAccept);
            BtAccept.ImageAlign = (BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft);
            FormLoaded += new EventHandler(ItemDetials_FormLoaded);
        }

        /// <summary>
        /// The Value setter and the AddToHandler lambdas raise ValueChanged without a null check,
        /// so adding this empty handler when the form loads makes sure the event has a subscriber.
        /// </summary>
        private void ItemDetials_FormLoaded(object sender, EventArgs e)
        {
            ValueChanged += new EventHandler(ItemDetials_ValueChanged);
            // The plan button is shown only when the current plan's service carries an image.
            BtInPlan.Visible = CurrentPlan.MyService.Image != null;
        }

        private void ItemDetials_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MyID must be set before the form is shown, because ReloadCurrentPlan and BtAccept_Click
        /// use it. BtAccept_Click also raises DataAccepted without a null check, so this empty
        /// subscription makes sure it has a handler. Each call adds one more subscription.
        /// </summary>
        public void ShowMe(XtrForm Frm, ServiceItem ForData, string SvID)
        {
            MyID = SvID;
            DataAccepted += new ServiceChangeAccepted(ItemDetials_DataAccepted);
            ShowMe(Frm);
        }

        private void ItemDetials_DataAccepted(ServiceItem e)
        {
        }

        private void AddExControls()
        {
            if (Lst != null)
            {
                foreach (ValueItem it in Lst)
                {
                }
            }
        }

        /// <summary>
        /// Each supported input control forwards its change event as ValueChanged, with the control
        /// itself as sender. Any control that is not one of the three checked types is cast to
        /// XtrDataText.
        /// </summary>
        private void AddToHandler(Control Cr)
        {
            if (Cr is EnterImageData)
            {
                ((EnterImageData)Cr).ValueChanged += new EventHandler((object sender, EventArgs e) => {
                    ValueChanged(Cr, null);
                });
            }
            else if (Cr is XtrSearchData)
            {
                ((XtrSearchData)Cr).ValueChanged += new EventHandler((object sender, EventArgs e) => {
                    ValueChanged(Cr, null);
                });
            }
            else if (Cr is XtrDataNumber)
            {
                ((XtrDataNumber)Cr).ValueChanged += new EventHandler((object sender, EventArgs e) => {
                    ValueChanged(Cr, null);
                });
            }
            else
            {
                ((XtrDataText)Cr).TextChanged += new EventHandler((object sender, EventArgs e) => {
                    ValueChanged(Cr, null);
                });
            }
        }

        /// <summary>
        /// Names are compared case-insensitively and the first match wins. For example "dose" finds
        /// an item named "Dose". When no name matches, null is returned.
        /// </summary>
        private object NewValue(string Im)
        {
            Im = Im.ToLowerInvariant();
            foreach (ValueItem it in Lst)
            {
                if (it.Name.ToLowerInvariant() == Im)
                    return it.Value;
            }
            return null;
        }

        /// <summary>
        /// Gives the control the list value whose name equals the control's Name.
        /// </summary>
        private void SetValue(Control Cr)
        {
            ControlsLibraries.SetValue(Cr, NewValue(Cr.Name));
        }

        /// <summary>
        /// Action buttons sit in one column at x=729 and are anchored bottom-right, the tile list
        /// LvM fills the group box, and LvR holds the attached images. Shown is wired to
        /// ItemDetials_Shown, which pre-checks the tiles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.LvM = new Dalratra.Controls.SpLaptikaControls.lDataTileViewList();
            this.BtInPlan = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtCancel = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.LvR = new Dalratra.Controls.TransparentCrx.ImagesListView();
            this.BtAttachImage = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtInfo = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.LvM);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(6, 2);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(870, 394);
            this.obdavoGroupBox1.TabIndex = 0;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Lists";
            this.obdavoGroupBox1.Word = "Lists";
            // 
            // LvM
            // 
            this.LvM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvM.AutoScroll = true;
            this.LvM.BackColor = System.Drawing.Color.Transparent;
            this.LvM.DataSource = null;
            this.LvM.Location = new System.Drawing.Point(3, 17);
            this.LvM.Margin = new System.Windows.Forms.Padding(0);
            this.LvM.MinimumSize = new System.Drawing.Size(100, 100);
            this.LvM.Name = "LvM";
            this.LvM.Size = new System.Drawing.Size(864, 373);
            this.LvM.TabIndex = 7;
            // 
            // BtInPlan
            // 
            this.BtInPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtInPlan.Id = "BtInPlan";
            this.BtInPlan.Location = new System.Drawing.Point(729, 540);
            this.BtInPlan.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtInPlan.Name = "BtInPlan";
            this.BtInPlan.Size = new System.Drawing.Size(148, 16);
            this.BtInPlan.TabIndex = 1;
            this.BtInPlan.Text = "رؤيه الخطه";
            this.BtInPlan.Word = "رؤيه الخطه";
            this.BtInPlan.Click += new System.EventHandler(this.BtInPlan_Click);
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = "BtAccept";
            this.BtAccept.Location = new System.Drawing.Point(729, 563);
            this.BtAccept.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(148, 39);
            this.BtAccept.TabIndex = 4;
            this.BtAccept.Text = "تحميل";
            this.BtAccept.Word = "تحميل";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.Id = "BtCancel";
            this.BtCancel.Location = new System.Drawing.Point(729, 402);
            this.BtCancel.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(148, 39);
            this.BtCancel.TabIndex = 5;
            this.BtCancel.Text = "إلغاء";
            this.BtCancel.Word = "إلغاء";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // LvR
            // 
            this.LvR.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.LvR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvR.AutoArrange = false;
            this.LvR.AutoSetBackColor = false;
            this.LvR.BrowseButton = null;
            this.LvR.ImageSize = new System.Drawing.Size(96, 96);
            this.LvR.Location = new System.Drawing.Point(9, 402);
            this.LvR.MultiSelect = false;
            this.LvR.Name = "LvR";
            this.LvR.RightToLeftLayout = true;
            this.LvR.SaveAsLink = false;
            this.LvR.SaveLocation = "";
            this.LvR.Size = new System.Drawing.Size(709, 197);
            this.LvR.TabIndex = 6;
            this.LvR.UseCompatibleStateImageBehavior = false;
            // 
            // BtAttachImage
            // 
            this.BtAttachImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAttachImage.Id = "BtAttachImage";
            this.BtAttachImage.Location = new System.Drawing.Point(729, 494);
            this.BtAttachImage.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAttachImage.Name = "BtAttachImage";
            this.BtAttachImage.Size = new System.Drawing.Size(148, 39);
            this.BtAttachImage.TabIndex = 4;
            this.BtAttachImage.Text = "أضف صورة";
            this.BtAttachImage.Word = "أضف صورة";
            this.BtAttachImage.Click += new System.EventHandler(this.BtAttachImage_Click);
            // 
            // BtInfo
            // 
            this.BtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtInfo.Id = "BtInfo";
            this.BtInfo.Location = new System.Drawing.Point(729, 448);
            this.BtInfo.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtInfo.Name = "BtInfo";
            this.BtInfo.Size = new System.Drawing.Size(148, 39);
            this.BtInfo.TabIndex = 7;
            this.BtInfo.Text = "معلومات إضافية";
            this.BtInfo.Word = "معلومات إضافية";
            this.BtInfo.Click += new System.EventHandler(this.BtInfo_Click);
            // 
            // ItemDetials
            // 
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Controls.Add(this.LvR);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.BtInfo);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtInPlan);
            this.Controls.Add(this.BtAttachImage);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemDetials";
            this.Text = "الخدمه";
            this.Word = "الخدمه";
            this.Shown += new System.EventHandler(this.ItemDetials_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Closes without raising DataAccepted, so ChangedAccepted stays false as the constructor
        /// left it.
        /// </summary>
        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public event ServiceChangeAccepted DataAccepted;

        /// <summary>
        /// A plan taken from the selector (Value) replaces the starting item. Without one, the
        /// starting item is kept, or a new one is made from MyID if there is none.
        /// </summary>
        private void BtAccept_Click(object sender, EventArgs e)
        {
            if (Value == null)
            {
                if (MyData == null)
                    MyData = new ServiceItem(MyID);
            }
            else
            {
                MyData = Value;
            }
            MyData.ChangedAccepted = true;
            // The old image list is emptied and then the item points to the images currently shown
            // in LvR.
            if (MyData.RelatedImages != null)
                MyData.RelatedImages.Clear();
            MyData.RelatedImages = LvR.RelatedImages;
            if (LvM.GetCheckedItems().Count > 0)
            {
                // Each checked tile becomes a ServiceValue named after the tile. When the tile's
                // Tag is a data row, the row's columns are copied as properties together with the
                // tile's image. The values are appended, so values the item already had are kept.
                foreach (VelviVan.IxmetecControls.lListView.lTileViewCheckItem it in LvM.GetCheckedItems())
                {
                    ServiceValue var = new ServiceValue(it.Name);
                    if (it.Tag is yDataRow)
                    {
                        yDataRow dr = (yDataRow)it.Tag;
                        foreach (yDataValue va in dr.Values)
                            var.Properties[va.Name] = va.Value;
                        var.ValueImage = LvM.GetImage(it);
                    }
                    MyData.Values.Add(var);
                }
            }
            // This runs after the tiles are added, so every value, old and new, has each
            // extra-info column passed through SpFun.IsNull with its current property.
            if (ExtraInfo != null)
            {
                foreach (ServiceValue sva in MyData.Values)
                {
                    foreach (yDataValue dva in ExtraInfo.Values)
                    {
                        sva.Properties[dva.Name] = SpFun.IsNull(sva.Properties[dva.Name], dva.Value);
                    }
                }
            }
            DataAccepted(MyData);
            Close();
        }

        private void BtAttachImage_Click(object sender, EventArgs e)
        {
            // If no image is chosen, nothing is added. Each attachment gets a new GUID key, so the
            // same picture chosen twice gives two entries, captioned with the day-month-year.
            Image Pic = SpFun.BrowseImage();
            if (Pic != null)
                LvR.AddItem(Guid.NewGuid().ToString(), DateTime.Now.ToString("dd-MM-yyyy"), Pic);
        }

        private void BtInPlan_Click(object sender, EventArgs e)
        {
            var f = new PlanSelector();
            // The || stops early, so the plan's service ID is read only when the plan itself is
            // not empty. If either one is empty, the plan is rebuilt from MyID.
            if (SpFun.NoText(CurrentPlan) || SpFun.NoText(CurrentPlan.MyService.ServiceID))
                ReloadCurrentPlan();
            // Accepted is cleared before the selector opens, so its result reflects only this
            // session.
            CurrentPlan.Accepted = false;
            f.DataAccepted += new Dalratra.Forms.DataEntry.Service.Components.ServiceChangeAccepted(MyForm_DataAccepted);
            f.ShowMe(CurrentPlan, null);
        }

        /// <summary>
        /// Only results marked ChangedAccepted are stored. Storing one raises ValueChanged, and
        /// BtAccept_Click will later use it as the base item.
        /// </summary>
        private void MyForm_DataAccepted(ServiceItem e)
        {
            ServiceItem Temp = e;
            if (Temp != null && Temp.ChangedAccepted == true)
                Value = Temp;
        }

        private ServiceItem _value;

        public ServiceItem Value
        {
            get
            {
                return _value;
            }
            // Every assignment raises ValueChanged, even when the same item is assigned again.
            set
            {
                _value = value;
                ValueChanged(this, null);
            }
        }

        PlanAdjusted CurrentPlan;
        /// <summary>
        /// Null until the Info button is used; after that it holds the row returned by the editor.
        /// </summary>
        private yDataRow ExtraInfo;

        private void ReloadCurrentPlan()
        {
            CurrentPlan = new PlanAdjusted(new ServieForLoad(MyID, ""));
        }

        /// <summary>
        /// Builds a table with one column per SelectedColInfo entry and returns its single new row.
        /// For the seven entries this gives SingleHosId as Number, MedId1 to MedId5 as DataSearch
        /// and AnomName as Text.
        /// </summary>
        private yDataRow GetSelectedRow()
        {
            yDataTable dt = new yDataTable();
            foreach (SpDetailsCol item in SelectedColInfo())
            {
                switch (item.ColType)
                {
                    case XtrColType.Number:
                        dt.AddColumn(item.Name, item.Text, OptionType.Number);
                        break;
                    case XtrColType.SearshData:
                        dt.AddColumn(item.Name, item.Text, OptionType.DataSearch);
                        break;
                    default:
                        dt.AddColumn(item.Name, item.Text, OptionType.Text);
                        break;
                }
            }
            var dr = dt.AddRow();
            return dr;
        }

        /// <summary>
        /// There are always seven columns, in this order: the hospital id (a number), MedId1 to
        /// MedId5 (category searches with no condition), then AnomName (text). The captions come
        /// from Term.
        /// </summary>
        private List<SpDetailsCol> SelectedColInfo()
        {
            List<SpDetailsCol> Lst = new List<SpDetailsCol>();
            {
                var withBlock = new SpDetailsCol(FormHelper.MedicalConnector.SingleHosId, Term(FormHelper.MedicalConnector.SingleHosId), XtrColType.Number, null);
                withBlock.Visible = true;
                Lst.Add(withBlock);
            }
            for (int i = 1; i <= 5; i++)
            {
                {
                    var withBlock = new SpDetailsCol("MedId" + i.ToString(), Term("MedId" + i.ToString()), XtrColType.SearshData, null);
                    withBlock.SearchFor = ICardType.Category;
                    withBlock.SearchCondition = "";
                    withBlock.Visible = true;
                    Lst.Add(withBlock);
                }
            }
            {
                var withBlock = new SpDetailsCol("AnomName", Term("AnomName"), XtrColType.Text, null);
                withBlock.Visible = true;
                Lst.Add(withBlock);
            }
            return Lst;
        }

        private void BtInfo_Click(object sender, EventArgs e)
        {
            // Each click opens the editor on a new empty row, so what it returns replaces any
            // earlier extra info instead of editing it.
            ExtraInfo = new Dalratra.Controls.ElnoRa.RelatedSpClasses.SpDetailsRowEdit().ShowMe(GetSelectedRow(), SelectedColInfo(), FormHelper.MedicalConnector.SingleHosId);
        }
        private void ItemDetials_Shown(object sender, EventArgs e)
        {
            // Items whose Values is null are skipped. Tiles are only checked here, never
            // unchecked, and only tiles that are lTileViewCheckItem can be checked. SingleHosId is
            // not among the compared columns.
            if (MyData.Items == null)
                return;
            foreach (ServiceItem item in MyData.Items)
            {
                if (item.Values != null)
                {
                    foreach (Control it in LvM.Items)
                    {
                        if (it.Tag is yDataRow)
                        {
                            yDataRow dr = (yDataRow)it.Tag;
                            // A tile is matched when any value of the item agrees with the row on
                            // each of MedId1..MedId5 and AnomName. Columns the row's table lacks
                            // are not compared. An item with an empty Values list matches no tile.
                            bool Matched = false;
                            foreach (ServiceValue va in item.Values)
                            {
                                bool ValueMatched = true;
                                foreach (string pro in new[] {
                                    "MedId1",
                                    "MedId2",
                                    "MedId3",
                                    "MedId4",
                                    "MedId5",
                                    "AnomName"
                                })
                                {
                                    if (dr.Table.ColumnExist(pro))
                                    {
                                        // For example, a value with MedId1 "A" and AnomName "X"
                                        // matches a row whose table has only those two columns
                                        // when the row holds "A" and "X".
                                        if (!SpFun.IsEqualString(va.Properties[pro], dr[pro]))
                                        {
                                            ValueMatched = false;
                                            break;
                                        }
                                    }
                                }
                                if (ValueMatched)
                                {
                                    Matched = true;
                                    break;
                                }
                            }
                            if (Matched && it is VelviVan.IxmetecControls.lListView.lTileViewCheckItem)
                            {
                                ((VelviVan.IxmetecControls.lListView.lTileViewCheckItem)it).Checked = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
