/*
 * Stacks service button panels in a scrolling FlowLayoutPanel and turns a button click into a
 * plan-editing dialog whose accepted result is merged into a single ServiceItem value.
 * ServicesViewer fills MyServices from the Services table by sub-type, so LoadServices must run
 * before AddTab, which copies the list into a new ServiceSelector at that moment. A button click
 * selects its panel, wraps the button's ServieForLoad in a PlanAdjusted and raises PlanClicked;
 * the viewer then opens a new PlanSelector, which is fed sample rows built from the parent
 * ServiceBill's detail grid. ServieForLoad reads its image and child plans from the database on
 * first use, and ServicesStaticTools supplies quote escaping, a 0–255 clamp and rounded-rectangle
 * paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.Tools;

namespace Dalratra.Forms.DataEntry.Service.Components
{
    /// <summary>
    /// This Control Provide a Way to select For Services.
    /// </summary>
    public class ServicesViewer : FlowLayoutPanel
    {
        /// <summary>
        /// Holds the PlanSelector built by the latest read of MyForm; each read replaces it.
        /// </summary>
        PlanSelector Sltr;
        /// <summary>
        /// Provide or Indicate All Of Services For Load.
        /// </summary>
        public List<ServieForLoad> MyServices;
        /// <summary>
        /// Provide Curent Plan For Adjusting.
        /// </summary>
        PlanAdjusted CurrentPlan;

        public event ServiceEventHandler ServiceAdded;
        public event ServiceEventHandler ServiceDeleted;
        /// <summary>
        /// Raised both by the Value setter, with the viewer as sender, and by MyForm_DataAccepted,
        /// with Value as sender; the constructor's own subscription keeps the delegate non-null for
        /// these direct invocations.
        /// </summary>
        public event EventHandler ValueChanged;

        private PlanSelector MyForm
        {
            get
            {
                // Each read of MyForm builds a fresh selector and wires its handlers again, so a
                // caller should read it once per dialog and keep the instance.
                Sltr = new PlanSelector();
                Sltr.MnForm = FindForm();
                Sltr.PlaneSelectorWillBeLoad += Sltr_PlaneSelectorWillBeLoad;
                Sltr.DataAccepted += MyForm_DataAccepted;
                return Sltr;
            }
        }

        /// <summary>
        /// Try to Summarize Old Data Entry if any To Make Some Sample To Assist in New Data Entry.
        /// </summary>
        yDataTable GetOldData()
        {
            // Stays null unless the containing form is a ServiceBill, so the selector then
            // receives no sample data.
            var Dt = (yDataTable)null;
            System.Windows.Forms.Form ParentForm = FindForm();
            Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid eg = null;
            if (ParentForm is Dalratra.Forms.DataEntry.Service.ServiceBill)
                eg = ((Dalratra.Forms.DataEntry.Service.ServiceBill)ParentForm).EGDetails;
            if (eg != null)
            {
                List<TowStringsValue> Cols = eg.FieldsNames;
                // Drops the "totalacc" column by any letter case; walking backward keeps RemoveAt
                // from skipping the entry after a removed one.
                for (int i = Cols.Count - 1; i >= 0; i--)
                {
                    if (Cols[i].Value1.ToLowerInvariant() == "totalacc")
                        Cols.RemoveAt(i);
                }
                Dt = new yDataTable();
                object o = null;
                bool StarAdd = false;
                yDataRow r = null;
                for (int i = 0; i < eg.Rows.Count; i++)
                {
                    // A grid row yields an output row only once a non-null cell that is not a
                    // number is met; non-null numeric cells before that point are dropped. For
                    // cells [5, "A", 3] the output row holds "A" and 3, and a row of only numbers
                    // or nulls adds nothing.
                    StarAdd = false;
                    foreach (TowStringsValue DT in Cols)
                    {
                        o = eg[DT.Value1, i];
                        if (o != null)
                        {
                            if(StarAdd == false)
                            {
                                if(!SpFun.IsNumber( o))
                                {
                                    r = Dt.AddRow();
                                    StarAdd = true;
                                }
                            }
                            if (StarAdd)
                            {
                                // Columns are created on first use with the grid's title from
                                // Value2, so the table holds only columns that actually received a
                                // value; null cells are never written.
                                if (!Dt.ColumnExist(DT.Value1))
                                    Dt.AddColumn(DT.Value1, DT.Value2, OptionType.None);
                                r[DT.Value1] = o;
                            }
                        }
                    }
                }
            }
            return Dt;
        }

        private void Sltr_PlaneSelectorWillBeLoad(out yDataTable curData)
        {
            // Gives the PlanSelector the sample table, or null when no detail grid is found.
            curData = GetOldData();
        }

        public ServicesViewer()
        {
            _value = null;
            MyServices = new List<ServieForLoad>();
            Size = new Size(500, 100);
            AutoScroll = true;
            // Each child is kept 25 pixels narrower than the viewer, the same width AddTab gives a
            // new tab.
            SizeChanged += ServicesViewer_SizeChanged;
            ValueChanged += ServicesViewer_ValueChanged;
        }

        private void ServicesViewer_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Will Load Services From Any Where And Add it to MyServices
        /// </summary>
        public void LoadServices(string Mtp)
        {
            // Appends to MyServices without clearing it, so a second call with the same sub-type
            // duplicates every entry; Mtp has its quotes doubled by SqlText.
            TBReader Rd = SpFun.GetTBReader("SELECT ID,TxtName FROM Services WHERE SubTypeBlong = '" + ServicesStaticTools.SqlText(Mtp) + "';", DataAccessingType.Services);
            while (Rd.Read())
            {
                MyServices.Add(new ServieForLoad(Rd.GetString("ID"), Rd.GetString("TxtName")));
            }
        }

        private void ServicesViewer_SizeChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in Controls)
                ctrl.Width = Width - 25;
        }

        /// <summary>
        /// Add Tab Selector To Controls
        /// </summary>
        public ServiceSelector AddTab()
        {
            // The new tab gets one button per entry in MyServices at this moment; services loaded
            // later do not reach tabs that already exist.
            var NSv = new ServiceSelector();
            NSv.Size = new Size(Width - 25, 330);
            NSv.AutoScroll = true;
            foreach (ServieForLoad ItSrvLoad in MyServices)
            {
                NSv.AddButton(ItSrvLoad.ServiceID, ItSrvLoad.Text, ItSrvLoad);
            }
            NSv.PlanClicked += NSv_PlanClicked;
            Controls.Add(NSv);
            return NSv;
        }

        private void NSv_PlanClicked(string Sndr, Elegant.Ui.Button Btn, PlanAdjusted e)
        {
            e.Accepted = false;
            // PlanAdjusted is a struct, so CurrentPlan holds its own copy; its MyService.ServiceID
            // later seeds a new root Value in MyForm_DataAccepted.
            CurrentPlan = e;//save reference to current Plan
            // MyForm is read once so the closing handler and ShowMe act on the same new selector.
            PlanSelector Frm = MyForm;
            Frm.FormClosing += MyForm_FormClosing;
            Frm.ShowMe(e, Btn);
        }

        void MyForm_DataAccepted(ServiceItem e)
        {
            // Results that are null or not marked ChangedAccepted are ignored and raise nothing.
            if (e != null)
                if (e.ChangedAccepted)
                {
                    // Creating the root through the Value setter raises ValueChanged once here,
                    // before the raise at the end of this method.
                    if (Value == null)
                        Value = new ServiceItem(CurrentPlan.MyService.ServiceID);
                    if (Value.Items == null)
                        Value.Items = new List<ServiceItem>();
                    bool yAdd = false;
                    // Merges by ServiceID ignoring case: every matching entry is replaced,
                    // otherwise the item is appended. With Items "A1" and "b2", an incoming "B2"
                    // replaces index 1.
                    for (int i = 0; i < Value.Items.Count; i++)
                    {
                        if (Value.Items[i].ServiceID.ToLowerInvariant() == e.ServiceID.ToLowerInvariant())
                        {
                            yAdd = true;
                            Value.Items[i] = e;
                            // Only a replaced entry takes RelatedImages from the incoming item's
                            // first child; an appended item is stored as received.
                            if (e.Items.Count > 0)//set #Images#
                                Value.Items[i].RelatedImages = e.Items[0].RelatedImages;
                        }
                    }
                    if (!yAdd)
                        Value.Items.Add(e);
                    ValueChanged(Value, null);
                }
        }

        ServiceItem _value;
        public ServiceItem Value
        {
            get
            {
                return _value;
            }
            // Raises ValueChanged on every assignment, including null or the same object.
            set
            {
                _value = value;
                ValueChanged(this, null);
            }
        }

        private void MyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing a selector calls SavePlan only when that selector's myPln is marked
            // Accepted.
            if (((PlanSelector)sender).myPln.Accepted)
            {
                SavePlan();
            }
        }

        void SavePlan()
        {

        }
    }
    /// <summary>
    /// Represent Services Button Container.
    /// </summary>
    public class ServiceSelector : FlowLayoutPanel
    {
        public event EventHandler Selected;
        public event PlanEventHandler PlanClicked;

        /// <summary>
        /// Dotted silver pen and border rectangle used by the Paint handler.
        /// </summary>
        Pen rPn;
        Rectangle rRc;

        public ServiceSelector()
        {
            ResumeLayout(false);
            Paint += ServiceSelector_Paint;
            rPn = new Pen(Color.Silver);
            rPn.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // Computed from the initial size and rebuilt by PrepareForSize whenever the panel is
            // resized.
            rRc = new Rectangle(0, 0, Width - 1, Height - 1);
            //Events
            SizeChanged += ServiceSelector_SizeChanged;
            // Subscribing its own handlers keeps Selected and PlanClicked non-null, so SelectMe
            // and Btn_Click can raise them directly.
            Selected += ServiceSelector_Selected;
            MouseDown += ServiceSelector_MouseDown;
            PlanClicked += ServiceSelector_PlanClicked;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The base call raises SizeChanged, whose handler rebuilds rRc, before Refresh
            // repaints the border at the new size.
            base.OnSizeChanged(e);
            this.Refresh();
        }

        private void ServiceSelector_PlanClicked(string Sndr, Elegant.Ui.Button Btn, PlanAdjusted e)
        {
        }

        private void ServiceSelector_MouseDown(object sender, MouseEventArgs e)
        {
            SelectMe();
        }

        /// <summary>
        /// Highlights Control To Curent Selected Control.
        /// </summary>
        public void SelectMe()
        {
            // Highlights this panel and resets every sibling ServiceSelector in the parent to the
            // program's form color before raising Selected; other sibling controls are untouched
            // and a parent is required.
            BackColor = Color.LightGoldenrodYellow;
            foreach (Control ctrl in Parent.Controls)
                if (ctrl != this)
                    if (ctrl is ServiceSelector)
                        ((ServiceSelector)ctrl).UnSelectMe();
            Selected(this, null);
        }

        /// <summary>
        /// UnHighlights Control To Curent Unselected Control.
        /// </summary>
        public void UnSelectMe()
        {
            BackColor = ProgramProperties.StyleFormColor;
        }

        private void ServiceSelector_Selected(object sender, EventArgs e)
        {
        }

        private void ServiceSelector_SizeChanged(object sender, EventArgs e)
        {
            PrepareForSize();
        }

        private void ServiceSelector_Paint(object sender, PaintEventArgs e)
        {
            // Width and Height minus one keep the right and bottom edges of the border inside the
            // client area.
            e.Graphics.DrawRectangle(rPn, rRc);
        }
        /// <summary>
        /// Add Some Button Caption.
        /// </summary>
        /// <param name="bId">ID Of Button That Will knew By Buttons Collection.</param>
        /// <param name="Txt">Text Of Button.</param>
        /// <param name="Sv">Plan.</param>
        public Elegant.Ui.Button AddButton(string bId,string Txt,ServieForLoad Sv)
        {
            // The button's Name carries the service ID and its Tag the ServieForLoad, which
            // Btn_Click and the Value property read back.
            var btn = new Elegant.Ui.Button();
            btn.Size = new Size(100, 80);
            btn.Name = bId;
            btn.Text = Txt;
            btn.Tag = Sv;
            btn.Margin = new Padding(5);
            Controls.Add(btn);
            btn.Click += Btn_Click;
            return btn;
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // The panel is selected before PlanClicked is raised, and each click builds a new
            // PlanAdjusted with Accepted false.
            SelectMe();
            Control Cnt = (Control)sender;
            PlanAdjusted ap = new PlanAdjusted((ServieForLoad)Cnt.Tag);
            PlanClicked(Cnt.Name, (Elegant.Ui.Button)sender, ap);
        }

        public List<ServieForLoad> Value
        {
            get
            {
                // Collects ServieForLoad values from the Tag of child controls in control order,
                // skipping other children; each entry is an unboxed copy of the stored struct.
                List<ServieForLoad> NewServicesToConfig = new List<ServieForLoad>();
                foreach (Control ctrl in Controls)
                {
                    if (ctrl.Tag is ServieForLoad)
                    {
                        ServieForLoad SrvLd = (ServieForLoad)ctrl.Tag;
                        NewServicesToConfig.Add(SrvLd);
                    }
                }
                return NewServicesToConfig;
            }
        }

        public void PrepareForSize()
        {
            rRc = new Rectangle(0, 0, Width - 1, Height - 1);
        }
    }
    /// <summary>
    /// This structure has been added as a formal communication structure between Services and Services Selector
    /// </summary>
    public struct PlanAdjusted
    {
        /// <summary>
        /// Accepted starts false and can be set by whoever handles PlanClicked.
        /// </summary>
        public bool Accepted;
        public ServieForLoad MyService;

        public PlanAdjusted(ServieForLoad Srv)
        {
            Accepted = false;
            MyService = Srv;
        }
    }
    /// <summary>
    /// This Structure Reported Data of Plan that Will Reading From Database
    /// </summary>
    public struct ServieForLoad
    {
        /// <summary>
        /// Filled from the plan property named "txtshapebutton1" during LoadMe.
        /// </summary>
        public int ButtonShape;//add 29/jul/2020
        public yDataTable Data;
        public bool NeedToSave;
        public StringAndObjectCollection Properties;
        public int Left;
        public int Top;
        public int Width;
        public int Height;
        public bool Loaded;
        public string ServiceID;
        public Image Image;
        public string Name;
        public string Text;
        /// <summary>
        /// Child plans read by LoadMe; null until the first load.
        /// </summary>
        List<ServieForLoad> _itms;
        public ServieForLoad(string Id,string Txt)
        {
            // A struct constructor must assign every field, so all layout and load-state fields
            // start at zero, null or empty here.
            ButtonShape = 0;
            Data = null;
            Properties = new StringAndObjectCollection();
            ServiceID = Id;
            Image = null;
            Name = "";
            Loaded = false;
            NeedToSave = false;
            _itms = null;
            Text = Txt;
            Left = 0;
            Top = 0;
            Width = 0;
            Height = 0;
        }

        /// <summary>
        /// Loads on the first call only; Loaded, Image and the child list change on the struct
        /// instance the call is made on.
        /// </summary>
        public Image GetImage()
        {
            if (!Loaded)
                LoadMe();
            return Image;
        }

        void LoadMe(string MainCr = "")
        {
            if (_itms == null)
                _itms = new List<ServieForLoad>();
            // Treated as a new plan only when ServiceID is not numeric and the PlansServices
            // lookup returns a positive number; "12", for example, always takes the btns and Plans
            // path.
            var IsNewPlan = !SpFun.IsNumber(ServiceID) && SpFun.GetNumber("SELECT ID From PlansServices WHERE ServiceID = '" + ServicesStaticTools.SqlText(ServiceID) + "';", DataAccessingType.Services) > 0;
            //Load Image
            if (IsNewPlan) Image = SpFun.GetImage("SELECT ImageData FROM PlansImages WHERE ServiceID = '" + ServicesStaticTools.SqlText(ServiceID) + "';");
            else Image = SpFun.GetImage("SELECT Image FROM btns WHERE ID = '" + ServicesStaticTools.SqlText(ServiceID) + "';");//plan image from btns

            // New plans read their children from PlansProperties by PlanID, older ones from Plans
            // by ID.
            TBReader Rd = IsNewPlan ? SpFun.GetTBReader("SELECT * FROM PlansProperties WHERE PlanID = '" + ServicesStaticTools.SqlText(ServiceID) + "';", DataAccessingType.Maintenance_Gurantee)
                : SpFun.GetTBReader("SELECT * FROM Plans WHERE ID = '" + ServicesStaticTools.SqlText(ServiceID) + "';", DataAccessingType.Maintenance_Gurantee);
            // Property rows come from one of two views chosen by ServiceID length: under 36
            // characters the Plans_Properties and Kindplans query, otherwise PlansProperties
            // joined to PlansServices with NeedeTo = 1.
            TBView VwPlanProperties = ServiceID.Length < 36 ? new TBView("select Plans_Properties.*, kindplans.ID from Plans_Properties , Kindplans where Kindplans.TableNameWork = '"+ ServicesStaticTools.SqlText(ServiceID) + "'  AND newid = 0") :
                new TBView("SELECT PlansProperties.*,PlansServices.BaseService AS ID FROM PlansProperties INNER JOIN PlansServices ON ( PlansServices.ID = PlansProperties.PlanID ) WHERE PlansProperties.NeedeTo = 1  AND PlansServices.ID = '" + ServicesStaticTools.SqlText(ServiceID) + "'");
            // YPlan is cleared only in the else branch below and Kind never is, so once a row
            // passes the check later rows take the field-table branch with the same Kind.
            bool YPlan = false;
            int Kind = 0;
            while (Rd.Read())
            {
                ServieForLoad NwSv = new ServieForLoad(Rd.GetString("ID"), Rd.GetString("TxtText"));
                NwSv.Properties = new StringAndObjectCollection();
                foreach (System.Data.DataRow DtLine in VwPlanProperties.GetData("SELECT * FROM [ViewPlanProperties] WHERE PlanId = '" + ServicesStaticTools.SqlText(Rd.GetString("ID")) + "'").Rows)
                {
                    // Names are matched in lowercase, but the default case stores the property
                    // under its original spelling, using Value when PropertyValue has no text.
                    // Layout numbers come from Value, and name and text from PropertyValue.
                    string Pname = SpFun.CString(DtLine["PlanFieldName"]).ToLowerInvariant();
                    switch (Pname)
                    {
                        case "left":
                            NwSv.Left = SpFun.CInt(DtLine["Value"]);
                            break;
                        case "top":
                            NwSv.Top = SpFun.CInt(DtLine["Value"]);
                            break;
                        case "width":
                            NwSv.Width = SpFun.CInt(DtLine["Value"]);
                            break;
                        case "height":
                            NwSv.Height = SpFun.CInt(DtLine["Value"]);
                            break;
                        case "txtname":
                            NwSv.Name = SpFun.CString(DtLine["PropertyValue"]);
                            break;
                        case "txttext":
                            NwSv.Text = SpFun.CString(DtLine["PropertyValue"]);
                            break;
                        case "kindid":
                            YPlan = true;
                            // Kind is read from the reader's ID column, not from the property row.
                            Kind = SpFun.CInt(Rd["ID"]);
                            break;
                        default:
                            NwSv.Properties[SpFun.CString(DtLine["PlanFieldName"])] = (SpFun.NoText(DtLine["PropertyValue"])) ? DtLine["Value"] : DtLine["PropertyValue"];
                            break;
                        case "txtshapebutton1":
                            NwSv.ButtonShape = SpFun.CInt(DtLine["Value"]);
                            break;
                    }
                }
                //sample data for plan
                if (YPlan && Kind > 0)
                {
                    // New plans take their field table from kinddetails by Kind; older ones join
                    // PlansData to KindDetails on this ServiceID and keep only NeedTo = 1 fields.
                    if (IsNewPlan)
                        NwSv.Data = CustomizeTools.GetInfoTable(SpFun.GetTable("SELECT TxtFildName,TxtTitle,TxtDataType,TxtConditionBondType,TxtCondition,TxtWay,NeedTo,NeedToHelp,DefaultLookupTable,case when SubLength = 36 then cast(Line as int) else Line end,FK,IsPrimaryKey,Help_Lookup,IsReadonly,IsNullValue,NoCountInNote,ReportField From kinddetails WHERE  (ID = " + Kind.ToString() + ") ORDER BY [order], Line, SubLine ASC", DataAccessingType.Customize));
                    else
                        NwSv.Data = CustomizeTools.GetInfoTable(SpFun.GetTable("SELECT TxtFildName,TxtTitle,TxtDataType,TxtConditionBondType,TxtCondition,TxtWay,NeedTo,NeedToHelp,DefaultLookupTable,case when SubLength = 36 then cast(Line as int) else Line end,FK,IsPrimaryKey,Help_Lookup,IsReadonly,IsNullValue,NoCountInNote,ReportField FROM PlansData INNER JOIN KindDetails ON KindDetails.ID = PlansData.Kind WHERE Plan = '" + ServicesStaticTools.SqlText(ServiceID) + "' AND NeedTo = 1;", DataAccessingType.Customize));
                    if (NwSv.Data != null)
                    {
                        if (NwSv.Data.Count > 0)
                        {
                            //sample image
                            if(!NwSv.Data.ColumnExist("DefaultImage"))//for ready choose Image
                            {
                                if (Rd["Image"] != null)
                                    NwSv.Data[0, "DefaultImage"] = SpFun.CImage(Rd["Image"]);
                            }
                        }
                    }
                }
                else YPlan = false;
                if (_itms == null)
                    _itms = new List<ServieForLoad>();
                _itms.Add(NwSv);
            }
            // Set even when no rows were read, so the database lookups run once per instance.
            Loaded = true;
        }

        public List<ServieForLoad> Items
        {
            get
            {
                // Reading Items triggers the same one-time load as GetImage.
                if (!Loaded)
                    LoadMe();
                return _itms;
            }
        }
    }
    public static class ServicesStaticTools
    {
        public static int Check(int Value)
        {
            // Clamps to the 0–255 range: 300 gives 255, -4 gives 0, 128 stays 128.
            if (Value > 255) return 255;
            else if (Value < 0) return 0;
            else return Value;
        }

        internal static string SqlText(string Value)
        {
            // Null becomes an empty string, and each single quote is doubled, so a'b becomes a''b,
            // letting the value sit inside quoted SQL text.
            return (Value ?? "").Replace("'", "''");
        }

        public static System.Drawing.Drawing2D.GraphicsPath RoundCorners(RectangleF Rectangle)
        {
            // Uses a radius of 5 with every corner rounded.
            return RoundCorners(Rectangle, 5, Corner.All);
        }
        /// <summary>
        /// Generate YouTube Shape for Control.
        /// </summary>
        /// <param name="Rectangle">Mostly is ControlName.ClientRectangle</param>
        /// <param name="Radius">Curure Level</param>
        public static System.Drawing.Drawing2D.GraphicsPath RoundCorners(RectangleF Rectangle, int Radius, Corner Corners)
        {
           // Walks the outline clockwise from the top-left corner. Each selected corner becomes a
           // 90-degree arc inside a square of side 2 × Radius; any other corner is two lines
           // meeting at the true corner. Straight edges join points Radius in from each corner.
           // For (0,0,100,40) with Radius 5 and TopLeft, the arc runs from (0,5) to (5,0), the top
           // edge to (95,0), and the top-right is square through (100,0). AllLeft, AllRight and
           // AllBottom each round the two corners on that side.
           System.Drawing.Drawing2D.GraphicsPath GrPath = new System.Drawing.Drawing2D.GraphicsPath();
            float X = Rectangle.X, Y = Rectangle.Y, Width = Rectangle.Width, Height = Rectangle.Height;
            int Rad = Radius;
            GrPath.StartFigure();
            if (Corners == Corner.All || Corners == Corner.TopLeft || Corners == Corner.AllLeft)
                GrPath.AddArc(new RectangleF(X, Y, 2 * Rad, 2 * Rad), 180, 90);
            else
            {
                GrPath.AddLine(new PointF(X, Y + Rad), new PointF(X, Y));
                GrPath.AddLine(new PointF(X, Y), new PointF(X + Rad, Y));
            }
            GrPath.AddLine(new PointF(X + Rad, Y), new PointF(X + Width - Rad, Y));
            if (Corners == Corner.All || Corners == Corner.TopRight || Corners == Corner.AllRight)
                GrPath.AddArc(new RectangleF(X + Width - 2 * Rad, Y, 2 * Rad, 2 * Rad), 270, 90);
            else
            {
                GrPath.AddLine(new PointF(X + Width - Rad, Y), new PointF(X + Width, Y));
                GrPath.AddLine(new PointF(X + Width, Y), new PointF(X + Width, Y + Rad));
            }
            GrPath.AddLine(new PointF(X + Width, Y + Rad), new PointF(X + Width, Y + Height - Rad));
            if (Corners == Corner.All || Corners == Corner.BottomRight || Corners == Corner.AllRight || Corners == Corner.AllBottom)
                GrPath.AddArc(new RectangleF(X + Width - 2 * Rad, Y + Height - 2 * Rad, 2 * Rad, 2 * Rad), 0, 90);
            else
            {
                GrPath.AddLine(new PointF(X + Width, Y + Height - Rad), new PointF(X + Width, Y + Height));
                GrPath.AddLine(new PointF(X + Width, Y + Height), new PointF(X + Width - Rad, Y + Height));
            }
            GrPath.AddLine(new PointF(X + Width - Rad, Y + Height), new PointF(X + Rad, Y + Height));
            if (Corners == Corner.All || Corners == Corner.BottomLeft || Corners == Corner.AllLeft || Corners == Corner.AllBottom)
                GrPath.AddArc(new RectangleF(X, Y + Height - 2 * Rad, 2 * Rad, 2 * Rad), 90, 90);
            else
            {
                GrPath.AddLine(new PointF(X + Rad, Y + Height), new PointF(X, Y + Height));
                GrPath.AddLine(new PointF(X, Y + Height), new PointF(X, Y + Height - Rad));
            }
            GrPath.AddLine(new PointF(X, Y + Height - Rad), new PointF(X, Y + Rad));
            // Closing the figure lets the path be filled or used as a control region as one closed
            // shape.
            GrPath.CloseFigure();
            return GrPath;
        }
    }
}
