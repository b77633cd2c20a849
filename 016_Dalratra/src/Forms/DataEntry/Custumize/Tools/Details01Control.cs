/*
 * Edits the description and picture of one designed item and opens a designer that lays out
 * controls for that picture. The toggle button in MyCr mirrors the description text, and the plan
 * button is enabled only while a picture is loaded. The designer's result is cached in the same
 * list that CurrentControls loads lazily by the current guide. PrepareMe must run after
 * construction to apply styling, language and the text hook, and DataChanged records that a design
 * was accepted.
 */
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Controls.ElnoRa;
using System.Data.SqlClient;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

    public partial class Details01Control:UserControl
    {
        public event EventHandler ValueChanged;

        public SpToggleButton MyCr;
        public bool IsTreeFields;
        public string CurrentGuide;
        public bool DataChanged;

        /// <summary>
        /// Cache behind CurrentControls; once it is set, it is kept even if CurrentGuide changes.
        /// </summary>
        List<Control> Items;

        public List<Control> CurrentControls
        {
            get
            {
                // Loads only when nothing is cached and a guide is set. If no design exists for
                // the guide, the property stays null and tries again on the next read.
                if (Items == null && !SpFun.NoText(CurrentGuide) && CustomizeTools.QuickLoadDesign(CurrentGuide) != null)
                {
                    Items = CustomizeTools.QuickLoadDesign(CurrentGuide).Controls;
                }

                return Items;
            }
        }

        public Details01Control()
        {
            IsTreeFields = false;
            CurrentGuide = "";
            DataChanged = false;
            InitializeComponent();
            // With this empty subscriber, the event is never null.
            ValueChanged += new EventHandler(Details01Control_ValueChanged);
        }

        void Details01Control_ValueChanged(object sender, EventArgs e)
        {
        }

        public void PrepareMe()
        {
            BackColor = ProgramProperties.StyleFormColor;
            foreach (Control cr in this.Controls)
                cr.PrepareForLanguage();

            // Each call adds another subscription.
            TxName.TextChanged += new EventHandler(TxName_TextChanged);
        }

        /// <summary>
        /// Keeps the toggle button's caption, and the text of the control it holds, in step with
        /// the description.
        /// </summary>
        void TxName_TextChanged(object sender, EventArgs e)
        {
            if (MyCr != null)
            {
                MyCr.Text = TxName.Text;

                if (MyCr.MyControl != null)
                    MyCr.MyControl.Text = TxName.Text;
            }
        }

        private void Pic1_ValueChanged(object sender, EventArgs e)
        {
            // The plan button can be used only while a picture is loaded, because the designer is
            // given this picture.
            BtSetPlan.Enabled = Pic1.Image != null;
        }

        private void BtSetPlan_Click(object sender, EventArgs e)
        {
            // Make sure that have the guid
            // In case of handle the guide will not be detection
            // so we must temporary use the name for set changed
            if (CurrentGuide.Length<10)
            {
                if (MyCr == null) return;
                CurrentGuide = MyCr.Name;
            }

            PictureBox Pc = new PictureBox();
            Pc.Image = Pic1.Image;
            // AutoSize sizes the box to the image's own pixel dimensions.
            Pc.SizeMode = PictureBoxSizeMode.AutoSize;

            ControlInfo Cnf = new ControlInfo();
            Cnf.ControlType = ControlType.DesignListImages;
            Cnf.Icon = Properties.Resources.Pic017;
            Cnf.Text = ProgramLanguage.Term("FleetCard");

            // Each item pairs a key with a translated caption and a value type; Search items also
            // name the card type they look up.
            Cnf.Items = new List<ValueItem>();
            Cnf.Items.Add(new ValueItem("Description", ProgramLanguage.Term("Description"), "", ValueType.Text));
            Cnf.Items.Add(new ValueItem("Cars", ProgramLanguage.Term("Vehicles"), "", ValueType.Search, ICardType.Items));
            Cnf.Items.Add(new ValueItem("KmPerL",ProgramLanguage.Term("LToKm"),"",ValueType.Text));
            Cnf.Items.Add(new ValueItem("CostCenters", ProgramLanguage.Term("CostCenters"), "", ValueType.Search, ICardType.CostCenters));
            Cnf.Items.Add(new ValueItem("Projects", ProgramLanguage.Term("Projects"), "", ValueType.Search, ICardType.Projects));
            Cnf.Items.Add(new ValueItem("Branches", ProgramLanguage.Term("Branches"), "", ValueType.Search, ICardType.Branches));

            Cnf.Items.Add(new ValueItem("OilUnits", ProgramLanguage.Term("OilUnits"), "", ValueType.Search, ICardType.Category));
            Cnf.Items.Add(new ValueItem("OilLocations", ProgramLanguage.Term("OilLocations"), "", ValueType.Search, ICardType.Category));
            Cnf.Items.Add(new ValueItem("OilPlaces", ProgramLanguage.Term("OilPlaces"), "", ValueType.Search, ICardType.Category));
            Cnf.Items.Add(new ValueItem("OilFactories", ProgramLanguage.Term("OilFactories"), "", ValueType.Search, ICardType.Category));
            Cnf.Items.Add(new ValueItem("OilLands", ProgramLanguage.Term("OilLands"), "", ValueType.Search, ICardType.Category));
            Cnf.Items.Add(new ValueItem("Code",ProgramLanguage.Term("Code"),"",ValueType.Number));
            Cnf.Items.Add(new ValueItem("OilQuant", ProgramLanguage.Term("OilQuant"), "", ValueType.Number));
            Cnf.Items.Add(new ValueItem("Image", ProgramLanguage.Term("Image"), "", ValueType.Image));
            Cnf.Items.Add(new ValueItem("PricePerLiter", ProgramLanguage.Term("PricePerLiter"), "", ValueType.Number));

            SpDetailsColCollection GridCols = new SpDetailsColCollection();
            yDataTable coltable = new yDataTable();
            // Rows 0 to 6 list the combo's choices: the value column holds the name to store, and
            // the term column holds the translated text, as named in the AddCombo call below.
            coltable[0, "value"] = "Code";
            coltable[0, "term"] = ProgramLanguage.Term("Code");
            coltable[1, "value"] = "PayAgentAccGuide";
            coltable[1, "term"] = ProgramLanguage.Term("Account");
            coltable[2, "value"] = "OilUnits";
            coltable[2, "term"] = ProgramLanguage.Term("OilUnits");
            coltable[3, "value"] = "OilLocations";
            coltable[3, "term"] = ProgramLanguage.Term("OilLocations");
            coltable[4, "value"] = "OilPlaces";
            coltable[4, "term"] = ProgramLanguage.Term("OilPlaces");
            coltable[5, "value"] = "OilFactories";
            coltable[5, "term"] = ProgramLanguage.Term("OilFactories");
            coltable[6, "value"] = "OilLands";
            coltable[6, "term"] = ProgramLanguage.Term("OilLands");
            GridCols.AddCombo("Attrib01", "Attrib01", true, coltable, "value", "term");
            GridCols.AddCheckCol("NoInvoice", "NoInvoice");

            // The table-type field uses the two grid columns built above, the Attrib01 combo and
            // the NoInvoice check box.
            Cnf.Items.Add(new ValueItem("FleetRelesed", ProgramLanguage.Term("FleetRelesed"), null, ValueType.Table, GridCols));

            DesignerFormV2 Frm = new DesignerFormV2();
            Frm.DefaultName = TxName.Text;
            // The existing controls are passed in so the designer starts from the current layout;
            // on a null result nothing here changes.
            DesignMainValue Main = Frm.DesignInternalControls("", Pc, Cnf, CurrentControls);
            if (Main != null)
            {
                DataChanged = true;
                Items = Main.Controls;
                // Setting the text raises TextChanged, which also updates the toggle button once
                // PrepareMe has hooked it.
                TxName.Text = Main.TextValue01;
            }
        }

    }
}
