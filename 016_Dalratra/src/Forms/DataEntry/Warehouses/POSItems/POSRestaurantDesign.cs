/*
 * Stores and reloads a card layout for the point-of-sale restaurant screen, and lets the user
 * place and edit controls on the design surface Tv. ShowMe sets CardGuide and calls LoadReport,
 * which finds the card in the local Cards table, rebuilds each saved control from its CardControls
 * and CardProperties rows, and then fills CmbItems. CmbItems and Tv keep each other's selection in
 * step, and EGp shows the properties of whichever entry is chosen. Saving deletes the card's
 * CardControls rows, then writes Tv and each child again, each with its own set of property rows.
 */
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Controls.VSControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    public partial class POSRestaurantDesign : ObdavoRibbonForm
    {
        /// <summary>
        /// Suffix appended to "POSCards" to form the card name used to look up this layout. It must
        /// be set before LoadReport or SaveData runs.
        /// </summary>
        public string CardGuide;
       
        public POSRestaurantDesign()
        {
            
            CardGuide = "";
            InitializeComponent(); 
            
            // Subscribed after InitializeComponent because EGp only exists once the designer code
            // has created it.
            EGp.PropertyChanged += EGp_PropertyChanged;
        }
        private void EGp_PropertyChanged(object sender, RowEventArgs e)
        {
            // Only the first selected control is updated. Only the "Text" row is acted on, and its
            // grid value is pushed into that control's MainText, which assumes the selection is a
            // LabelControl.
            if (Tv.SelectedControls.Count > 0)
            {
                String key = e.Key;
                if (key == "Text")
                {
                    ((LabelControl)Tv.SelectedControls[0]).MainText = SpFun.CString(EGp[e.RowIndex]);
                   
                }
            }
        }

        /// <summary>
        /// Reads the CGuide of the Cards row whose CardName equals TypeGuide. For example,
        /// CardGuide "7" gives the name "POSCards7". An empty result means no layout has been saved
        /// yet, and both LoadReport and SaveData branch on its length.
        /// </summary>
        public string MyGuide
        {
            get
            {
                return SpFun.GetString("SELECT CGuide FROM Cards WHERE CardName='" + SqlText(TypeGuide) + "';", DataAccessingType.LocalData);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal. For example,
        /// O'Neil becomes O''Neil. A null input returns null, which adds nothing when concatenated.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Adds one CmbItems entry per child, chosen by the runtime type's simple name. A type with
        /// another name, or a DataControl whose DataType is not Text, Number or Date, adds no
        /// entry, and that would shift the index mapping used in LoadSelectedProperties.
        /// </summary>
        private void LoadAddedControls(Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "DataControl":
                    switch (((DataControl)Cr).DataType)
                    {
                        case DataType.Text:
                            CmbItems.Items.Add(Cr.Name + " : " + Translator.Term("**********"));
                            break;
                        case DataType.Number:
                            CmbItems.Items.Add(Cr.Name + " : " + Translator.Term("92468198"));
                            break;
                        case DataType.Date:
                            CmbItems.Items.Add(Cr.Name + " : " + Translator.Term("57113806"));
                            break;
                    }
                    break;
                case "LabelControl":
                    CmbItems.Items.Add(Cr.Name + " : " + Translator.Term("Label"));
                    break;
                case "nUnderControl":
                    CmbItems.Items.Add(Cr.Name + " : " + Translator.Term("8690906"));
                    break;
            }
        }

        private void BtTable_Click(object sender, EventArgs e)
        {
            // The new label's text is the child count plus one. With 3 children it is "4". Once it
            // joins Tv.Controls, Tv_ControlAdded rebuilds the item list.
            Tv.AddLabel((Tv.Controls.Count + 1).ToString(), Color.Green, Color.Black, 50, 50, 100, 100);
        }
        private void Tv_ControlAdded(object sender, ControlEventArgs e)
        {
            // The list is rebuilt from scratch on every add and remove, so its entries always
            // follow the current order of Tv.Controls.
            loadItem();
        }
        private void Tv_ControlRemoved(object sender, ControlEventArgs e)
        {
              loadItem();          
        }
        private void Tv_SelectedItemsChanged(object sender, EventArgs e)
        {
            // Copies Tv's selected index straight into the combo. The resulting
            // SelectedIndexChanged then calls back into Tv.SetSelected and reloads the property
            // grid.
            if (Tv.SelectedControls.Count > 0) CmbItems.SelectedIndex = Tv.SelectedIndex;
        }

        private void CmbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tv.SetSelected(CmbItems.SelectedIndex);
            LoadSelectedProperties();
        }

        /// <summary>
        /// Index 0 is the form caption that loadItem places first, and it stands for Tv itself.
        /// Index k above 0 maps to Tv.Controls[k-1]. A negative index means nothing is selected, so
        /// the grid is cleared.
        /// </summary>
        private void LoadSelectedProperties()
        {
            if (CmbItems.SelectedIndex > 0) 
            { 
                EGp.LoadProperty(Tv.Controls[CmbItems.SelectedIndex - 1]);
                // Adds a search row for the child's MainText under the same property key that
                // AddProperties writes for labels. This casts the child to LabelControl.
                EGp.AddSearchProperty("1157394", ProgramLanguage.Term("92468374"), ((LabelControl)Tv.Controls[CmbItems.SelectedIndex - 1]).MainText, ICardType.AgentsCards);
                
            }
                else if (CmbItems.SelectedIndex == 0) EGp.LoadProperty(Tv); 
                    else EGp.LoadProperty((Control)null);
        }

        private string TypeGuide 
        {
            get  { return "POSCards" + CardGuide; }
        }

        public void ShowMe(Form Modl, string FrmGuide, string Txt)
        {
            // CardGuide and Text must be set before LoadReport, because MyGuide depends on
            // CardGuide and loadItem uses Text as the first combo entry.
            Voids.PrepareForLanguage(this);
            CardGuide = FrmGuide;
            Text = Txt;
            LoadReport();
            ShowDialog(Modl);
        }

        private void LoadReport()
        {
            // If no card exists yet, the row loop is skipped, but loadItem still runs so the combo
            // at least holds the caption.
            String SGuide = MyGuide;
            if (SGuide.Length > 0)
            {
                DataTable TbCards = SpFun.GetTable("SELECT * FROM CardControls WHERE CGuide='" + SqlText(SGuide) + "';", DataAccessingType.LocalData);
                int ControlType = -1;
                foreach (DataRow Dr in TbCards.Rows)
                {
                    // ControlType decides how each row is rebuilt: -1 applies the properties to Tv
                    // itself, 4 creates a LabelControl, and 0 to 2 create a DataControl. Rows with
                    // any other type are skipped.
                    ControlType = Convert.ToInt16(Dr["ControlType"]);
                    int ControlID = Convert.ToInt32(Dr["ControlID"]);
                    switch (ControlType)
                    {
                        case -1:
                            AdjustControl(Tv, ControlID, ControlType);
                            String CCmnd = SpFun.GetString("Select CPos FROM Cards Where SToTree=" + ControlID, DataAccessingType.LocalData);
                            break;
                        case 4:
                            LabelControl Lp1 = new LabelControl();
                            AdjustControl(Lp1, ControlID, ControlType);
                            // The Param column holds the control name that SaveControl wrote.
                            Lp1.Name = Dr["Param"].ToString();
                            Tv.AddBox(Lp1);
                            break;
                        case 0:
                            DataControl Dl = new DataControl(null);
                            AdjustControl(Dl, ControlID, ControlType);
                            Dl.Name = Dr["Param"].ToString();
                            // The stored ControlType is reused as the DataType, matching
                            // SaveControls, which writes (int)DataType as the type. So 0, 1 and 2
                            // map back to the same DataType values.
                            Dl.DataType = (DataType)(int)EnCoding.Val(Dr["ControlType"].ToString());
                            Tv.AddBox(Dl);
                            break;
                        case 1:
                            DataControl Dl2 = new DataControl(null);
                            AdjustControl(Dl2, ControlID, ControlType);
                            Dl2.Name = Dr["Param"].ToString();
                            Dl2.DataType = (DataType)(int)EnCoding.Val(Dr["ControlType"].ToString());
                            Tv.AddBox(Dl2);
                            break;
                        case 2:
                            DataControl Dl3 = new DataControl(null);
                            AdjustControl(Dl3, ControlID, ControlType);
                            Dl3.Name = Dr["Param"].ToString();
                            Dl3.DataType = (DataType)(int)EnCoding.Val(Dr["ControlType"].ToString());
                            Tv.AddBox(Dl3);
                            break;
                    }
                }
            }
            loadItem();
        }

        private void loadItem()
        {
            // Entry 0 is the caption, and entry i+1 is meant to describe Tv.Controls[i].
            CmbItems.Items.Clear();
            CmbItems.Items.Add(Text);
            for (Int32 i = 0; i < Tv.Controls.Count; i++)
            {
                LoadAddedControls(Tv.Controls[i]);
            }
        }

        /// <summary>
        /// Height and Width apply to every type. AutoHeight applies only to Tv (-1). Position,
        /// text, colours, font and alignment apply to child controls (0 and above). Labels (4) also
        /// get MainText, and data types 0, 1, 2 and 5 also get a field source and format.
        /// </summary>
        private void AdjustControl(Control Cr, Int32 CrID, Int32 CrTp)
        {
            AdjustPropety(CrID, ref Cr, PropertyType.Height);
            AdjustPropety(CrID, ref Cr, PropertyType.Width);
            if (CrTp == -1) AdjustPropety(CrID, ref Cr, PropertyType.AutoHeight);
            if (CrTp > -1)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.Left);
                AdjustPropety(CrID, ref Cr, PropertyType.Top);
                AdjustPropety(CrID, ref Cr, PropertyType.Text);
                AdjustPropety(CrID, ref Cr, PropertyType.BackColor);
                AdjustPropety(CrID, ref Cr, PropertyType.ForeColor);
                AdjustPropety(CrID, ref Cr, PropertyType.Font);
                AdjustPropety(CrID, ref Cr, PropertyType.TextAlignment);
                if (CrTp == 4)
                {
                    // The label's main text is read from either the "1157394" key that
                    // AddProperties writes or a "Key" property. An empty value leaves MainText
                    // unchanged.
                    string Mtext = SpFun.GetString("SELECT PropertyValue FROM CardProperties WHERE (Property=N'1157394' OR Property='Key') AND ControlID=" + CrID.ToString() + ";", DataAccessingType.LocalData);

                    if (!SpFun.NoText(Mtext)) ((LabelControl)Cr).MainText = Mtext;
                }
            }
            if (CrTp == 0 || CrTp == 1 || CrTp == 2 || CrTp == 5)
            {
                AdjustPropety(CrID, ref Cr, PropertyType.FieldSource);
                AdjustPropety(CrID, ref Cr, PropertyType.Format);
            }
        }

        /// <summary>
        /// Each call queries every CardProperties row of the control and then filters in memory by
        /// property name. Only the first matching row is used, and a property with no row leaves
        /// the control's current value as it is.
        /// </summary>
        private void AdjustPropety(Int32 CrID, ref Control Cr, PropertyType Pr)
        {
            DataTable Tbl = SpFun.GetTable("SELECT * FROM CardProperties WHERE ControlID=" + CrID.ToString(), DataAccessingType.LocalData);
            DataView Dv = new DataView(Tbl);
            switch (Pr)
            {
                case PropertyType.AutoHeight:
                    Dv.RowFilter = "Property='AutoHeight'";
                    // AutoHeight is always applied to Tv, whatever control is passed in.
                    if (Dv.ToTable().Rows.Count > 0) Tv.AutoHight = Convert.ToBoolean(EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.Height:
                    Dv.RowFilter = "Property='Height'";
                    if (Dv.ToTable().Rows.Count > 0) Cr.Height = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Width:
                    Dv.RowFilter = "Property='Width'";
                    if (Dv.ToTable().Rows.Count > 0) Cr.Width = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.TextAlignment:
                    Dv.RowFilter = "Property='TextAlignment'";
                    if (Dv.ToTable().Rows.Count > 0) ((LabelControl)Cr).TextAlign = (ContentAlignment)(int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Top:
                    Dv.RowFilter = "Property='Top'";
                    if (Dv.ToTable().Rows.Count > 0) Cr.Top = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.Format:
                    // Either name is accepted. The save side writes the numeric key "1038198".
                    Dv.RowFilter = "Property='Format' OR Property='1038198'";
                    if (Dv.ToTable().Rows.Count > 0) ((DataControl)Cr).Format = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    break;
                case PropertyType.Left:
                    Dv.RowFilter = "Property='Left'";
                    if (Dv.ToTable().Rows.Count > 0) Cr.Left = (int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]);
                    break;
                case PropertyType.BackColor:
                    Dv.RowFilter = "Property='BackColor'";
                    // Colours are stored as the integer from Color.ToArgb and restored with
                    // FromArgb. For example, Color.Green is stored as -16744448, which round-trips
                    // to the same opaque green.
                    if (Dv.ToTable().Rows.Count > 0) Cr.BackColor = System.Drawing.Color.FromArgb((int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.ForeColor:
                    Dv.RowFilter = "Property='ForeColor'";
                    if (Dv.ToTable().Rows.Count > 0) Cr.ForeColor = System.Drawing.Color.FromArgb((int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"]));
                    break;
                case PropertyType.Text:
                    Dv.RowFilter = "Property='Text'";
                    if (Dv.ToTable().Rows.Count > 0) Cr.Text = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    break;
                case PropertyType.FieldSource:
                    // Either name is accepted. AddProperties writes the numeric key "1036002".
                    Dv.RowFilter = "Property='FieldSource' OR Property='1036002'";
                    if (Dv.ToTable().Rows.Count > 0) ((DataControl)Cr).FieldSource = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
                    break;
                case PropertyType.Font:
                    {
                        // Name, size and style each fall back to the control's current font when
                        // their row is missing. A new Font is then built from the three values.
                        Dv.RowFilter = "Property='FontName'";//FontName
                        string s = Cr.Font.Name;
                        if (Dv.ToTable().Rows.Count > 0) s = Dv.ToTable().Rows[0]["PropertyValue"].ToString();
                        Dv.RowFilter = "Property='FontSize'";//FontSize
                        float i = Cr.Font.Size;
                        if (Dv.ToTable().Rows.Count > 0) i = (float)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"].ToString());
                        Dv.RowFilter = "Property='FontStyle'";
                        System.Drawing.FontStyle fd = Cr.Font.Style;
                        if (Dv.ToTable().Rows.Count > 0) fd = (FontStyle)(int)EnCoding.Val(Dv.ToTable().Rows[0]["PropertyValue"].ToString());
                        Cr.Font = new System.Drawing.Font(s, i, fd);
                    }
                    break;
            }
        }

        private void SaveControls(String CGuide)
        {
            String SGuide = MyGuide;
            // Old control rows for the card are removed first, so the inserts below replace the
            // layout instead of adding to it.
            DataFunctions.ExcuteThis("DELETE FROM CardControls WHERE CGuide='" + SqlText(SGuide) + "';");
            // Tv is always written first, as type -1 under the name "Table".
            SaveControl("Table", Tv, -1, CGuide);
            List<Int32> LSort = new List<Int32>();
            // LSort holds child indices, which are then exchange-sorted by ascending Top. For
            // example, Top values 120, 40 and 80 for children 0, 1 and 2 give the order 1, 2, 0,
            // so rows are written from top to bottom.
            for (Int32 i = 0; i < Tv.Controls.Count; i++) LSort.Add(i);
            if (Tv.Controls.Count > 1)
            {
                for (Int32 i = 0; i < LSort.Count; i++)
                {
                    for (Int32 j = i + 1; j < LSort.Count; j++)
                    {
                        if (Tv.Controls[LSort[i]].Top > Tv.Controls[LSort[j]].Top)
                        {
                            Int32 hld = LSort[i];
                            LSort[i] = LSort[j];
                            LSort[j] = hld;
                        }
                    }
                }//Sort
            }
            for (Int32 i = 0; i < LSort.Count; i++)
            {
                Control Cr = Tv.Controls[LSort[i]];
                // Unknown child types keep -1. A DataControl's type is its DataType number, which
                // is what LoadReport reads back as the type.
                Int32 CrType = -1;
                switch (Cr.GetType().Name)
                {
                    case "LabelControl":
                        CrType = 4;
                        break;
                    case "DataControl":
                        CrType = (int)((DataControl)Cr).DataType;
                        break;
                    case "nUnderControl":
                        CrType = 10;
                        break;
                }
                SaveControl(Cr.Name, Cr, CrType, CGuide);
            }
        }

        private void SaveControl(string CrName, Control Cr, Int32 CrType, String CGuide)
        {
            // The Param column stores the control name, and ControlType selects the rebuild branch
            // in LoadReport.
            DataFunctions.ExcuteThis("INSERT INTO CardControls( CGuide, Param, ControlType ) VALUES('" + SqlText(CGuide) + "','" + SqlText(CrName) + "'," + CrType + ");");
            // This must run right after the INSERT above, because @@IDENTITY returns the last
            // identity value made in the session. The new CardControls row id becomes the ControlID of
            // every property row written for this control.
            AddProperties((int)SpFun.GetNumber("SELECT @@IDENTITY;", DataAccessingType.LocalData), Cr, CrType);
        }

        /// <summary>
        /// Every control gets text, colours (as ARGB integers), size, position and font rows. Types
        /// 0 to 9 also get a TextAlignment row. The switch then adds rows specific to each type
        /// under the keys that AdjustPropety reads back.
        /// </summary>
        private void AddProperties(Int32 ID, Control Cr, Int32 CrType)
        {
            AddProperty(ID, "Text", Cr.Text);
            AddProperty(ID, "BackColor", Cr.BackColor.ToArgb().ToString());
            AddProperty(ID, "ForeColor", Cr.ForeColor.ToArgb().ToString());
            AddProperty(ID, "Height", Cr.Height.ToString());
            AddProperty(ID, "Width", Cr.Width.ToString());
            AddProperty(ID, "Left", Cr.Left.ToString());
            AddProperty(ID, "Top", Cr.Top.ToString());
            //Font
            AddProperty(ID, "FontName", Cr.Font.Name);
            AddProperty(ID, "FontStyle", ((int)Cr.Font.Style).ToString());
            AddProperty(ID, "FontName", Cr.Font.Name);
            AddProperty(ID, "FontSize", Cr.Font.Size.ToString());
            // This casts the control to LabelControl for every type from 0 to 9.
            if (CrType > -1 && CrType < 10) AddProperty(ID, "TextAlignment", ((int)((LabelControl)Cr).TextAlign).ToString());
            switch (CrType)
            {
                case 4:
                    if (!SpFun.NoText(((LabelControl)Cr).MainText)) AddProperty(ID, "1157394", ((LabelControl)Cr).MainText);
                    break;
                case 0:
                case 1:
                case 2:
                case 5:
                    AddProperty(ID, "1038198", ((DataControl)Cr).Format);
                    AddProperty(ID, "1036002", ((DataControl)Cr).FieldSource);
                    break;
                case 10:
                    // Type 10 is written with the grid name, then one numeric Width row per column
                    // keyed by the column key. This casts the control to GridBox.
                    AddProperty(ID, "Name", ((GridBox)Cr).MyGrid.Name);
                    //Add Columns Width
                    foreach (eColInfo TClc in ((GridBox)Cr).MyCols)
                    {
                        AddProperty(ID, TClc.ClKey, "Width", TClc.ClWidth);
                    }
                    break;
            }
        }
        private void AddProperty(Int32 ID, string PrName, string PrValue)
        {
            DataFunctions.ExcuteThis("INSERT INTO CardProperties( ControlID, Property, PropertyValue ) VALUES('" + ID + "','" + SqlText(PrName) + "','" + SqlText(PrValue) + "');");
        }
        /// <summary>
        /// This overload also fills PropertyValueNum, which holds a numeric value such as a column
        /// width.
        /// </summary>
        private void AddProperty(Int32 ID, string PrName, string PrValue, double NumValue)
        {
            DataFunctions.ExcuteThis("INSERT INTO CardProperties( ControlID, Property, PropertyValue, PropertyValueNum ) VALUES('" + ID + "','" + SqlText(PrName) + "','" + SqlText(PrValue) + "'," + NumValue + ");");
        }
        /// <summary>
        /// If no Cards row exists for TypeGuide, one is inserted with TypeGuide as both its CGuide
        /// and its CardName. MyGuide is then read again so that it finds the new row before the
        /// controls are saved.
        /// </summary>
        private void SaveData()
        {
           string SGuide = MyGuide;
           if (SGuide.Length > 0)
           {
               SaveControls(SGuide);
           }
           else
           {
               string TGuide = TypeGuide;
               if (TGuide.Length == 0) return;
               DataFunctions.ExcuteThis("INSERT INTO Cards( CGuide, CardName ) VALUES('" + SqlText(TGuide) + "','" + SqlText(TGuide) + "');");
               SaveControls(MyGuide);
           }
        }

        private void BTSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void BtAlUp_Click(object sender, EventArgs e)
        {
            // All four alignment buttons pass one AlignType to Tv, which acts on the current
            // selection.
            Tv.AlignSelectedControls(AlignType.Top);
        }

        private void BtAlDn_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Bottom);
        }

        private void BtAlLft_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Left);
        }

        private void BtAlRt_Click(object sender, EventArgs e)
        {
            Tv.AlignSelectedControls(AlignType.Right);
        }
    }
}
