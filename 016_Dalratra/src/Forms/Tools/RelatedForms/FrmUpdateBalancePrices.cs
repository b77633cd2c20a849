/*
 * Copies item codes, names and prices from the main database into the Btbl3Codes table of a
 * separate SQL Server database chosen by the user. On load, the form fills a checkable tree of
 * item groups from Btbl8GroupsBranch and fills the price combo from the prices table, then
 * restores the last saved settings. On Accept it saves the settings and builds a CodeGr filter
 * from the checked tree nodes, storing each node's checked state as it goes. It then inserts or
 * updates a target row for every selected item that has a code. The target columns it writes
 * depend on which login succeeds: integrated security uses one column layout and the SQL login
 * uses another.
 */
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmUpdateBalancePrices : XtrForm
    {
        /// <summary>
        /// Holds every group row loaded on form load. LoadGroups filters it by SubOf to build each
        /// tree level, so it must be filled before LoadGroups runs.
        /// </summary>
        private DataTable GrDt;
        private IContainer components;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.ViewData.CompleteTree Tv;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxtLoc;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtnLoc;
        private Dalratra.Controls.Ribbon.XtrCheckBox TxName;
        private Dalratra.Controls.Ribbon.XtrCheckBox TxPrice;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPrice;
        private Dalratra.Controls.Ribbon.XtrCheckBox TxAddNew;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCap;
        private PictureBox pictureBox1;

        public FrmUpdateBalancePrices()
        {
            this.components = (IContainer)null;
            this.InitializeComponent();
            ((Elegant.Ui.Control)this.BtClose).DefaultSmallImage = (Image)ProgramResource.BtCancel;
            ((Elegant.Ui.Control)this.BtAccept).DefaultSmallImage = (Image)ProgramResource.BtSave2;
            // InitializeComponent sets this to true and the constructor turns it off again, so the
            // nodes are added only by LoadGroups.
            this.Tv.AutoFillData = false;
        }

        /// <summary>
        /// Adds one tree level recursively. Each row whose SubOf matches MainGr becomes a node
        /// keyed by its Code, and that row's children are then loaded under it. IsChecked applies
        /// to Nd itself, so each row's CheckThis value checks the node created for it. The root
        /// call passes true but has no node to check.
        /// </summary>
        private void LoadGroups(string MainGr, TreeNode Nd, bool IsChecked)
        {
            if (Nd != null)
                Nd.Checked = IsChecked;
            DataView dataView = new DataView(this.GrDt);
            // An empty code is filtered as the root. The first call passes
            // "", which yields the groups whose SubOf is null.
            dataView.RowFilter = MainGr.Length == 0 ? "SubOf is null" : "SubOf = '" + MainGr + "'";
            foreach (DataRow row in dataView.ToTable().Rows)
            {
                // Top-level rows go directly into Tv.Nodes, while deeper rows go under their
                // parent node.
                if (Nd != null)
                    this.LoadGroups(SpFun.CString(row["Code"]), Nd.Nodes.Add(SpFun.CString(row["Code"]), SpFun.CString(row["Name"]) + " (" + SpFun.CString(row["CardCode"]), 0), SpFun.CBoolean(row["CheckThis"]));
                else
                    this.LoadGroups(SpFun.CString(row["Code"]), this.Tv.Nodes.Add(SpFun.CString(row["Code"]), SpFun.CString(row["Name"]) + " (" + SpFun.CString(row["CardCode"]), 0), SpFun.CBoolean(row["CheckThis"]));
            }
        }

        private void BtnLoc_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Only *.mdf files are offered. TxtLoc is read-only, so the chosen path enters it only
            // from here or from LoadDefault.
            Voids.PrepareFileDialog(fileDialog, "لوح حسابي|*.mdf;|کافه مشتری|*.mdf", "لطفاً مسیر فایل بک آپ نرم افزار را انتخاب نمائید.");
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return;
            ((Control)this.TxtLoc).Text = fileDialog.FileName;
        }

        private void FrmUpdateBalancePrices_FormLoaded(object sender, EventArgs e)
        {
            // Ordering by IntCode sets the order of siblings in the tree.
            this.GrDt = SpFun.GetTable("Select * From Btbl8GroupsBranch Order By IntCode", DataAccessingType.Main);
            this.LoadGroups("", (TreeNode)null, true);
            foreach (DataRow row in DatabaseValues.PricesTable().Rows)
                this.CmbPrice.AddItem(row["PriceTitle"], SpFun.CString(row["NCol"]));
            this.CmbPrice.SelectedIndex = 0;
            this.CmbPrice.Editable = false;
            // Runs after the combo is filled, so the saved NValue4 index points into the items
            // just added and replaces the default of 0.
            this.LoadDefault();
            this.Tv.ExpandAll();
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // An empty location shows the error and keeps the form open.
            if (SpFun.NoText(((Control)this.TxtLoc).Text))
            {
                this.ShowError((Elegant.Ui.Control)this.TxtLoc);
            }
            else
            {
                // Settings are saved only when the location has at least three characters, but the
                // export runs for any non-empty location. The form closes afterwards even if
                // ExportAll returned early on a connection failure.
                if (this.ReadyForMission())
                    this.SaveDefault();
                this.ExportAll();
                this.Close();
            }
        }

        private void ExportAll()
        {
            byte num = 0;
            string Stmnt = "";
            // A null node walks the whole tree. The checked nodes become an OR chain; for example,
            // A and B checked gives "Where CodeGr = 'A' or CodeGr = 'B'". With nothing checked
            // there is no Where clause, and every row of FullInf10 is read.
            this.SetGrCond((TreeNode)null, ref Stmnt);
            string str = Stmnt.Length > 0 ? "Where " + Stmnt : "";
            DataTable table = SpFun.GetTable("Select * from FullInf10 " + str, DataAccessingType.Main);
            // The text chosen in TxtLoc is used as the Data Source, with BLTBaseFilesSQL as the
            // catalog.
            SqlConnection sqlConnection = new SqlConnection("Data Source=" + ((Control)this.TxtLoc).Text + ";Initial Catalog=BLTBaseFilesSQL;Integrated Security=True");
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            // str1 is placed as the first value of the insert. With a caption it is NCOL37 under
            // either login; without one it is NCOL39 here or NCOL49 after the SQL-login fallback.
            // str2 prefixes the title: caption "12" and name "Milk" give "12-Milk".
            string str1 = ((Control)this.TxCap).Text.Length <= 0 ? "NCOL39" : "NCOL37";
            string str2 = ((Control)this.TxCap).Text.Length <= 0 ? "" : ((Control)this.TxCap).Text + "-";
            // Integrated security is tried first. On any failure the code retries with a SQL login
            // and sets num to 1, which selects the second layout. If both attempts fail, a message
            // is shown and nothing is exported.
            try
            {
                sqlConnection.Open();
            }
            catch
            {
                try
                {
                    sqlConnection.ConnectionString = "Data Source=" + ((Control)this.TxtLoc).Text + ";Initial Catalog=BLTBaseFilesSQL;Integrated Security=false;User ID=<db-user>;Password=<db-password>";
                    sqlConnection.Open();
                    num = (byte)1;
                    str1 = ((Control)this.TxCap).Text.Length <= 0 ? "NCOL49" : "NCOL37";
                    str2 = ((Control)this.TxCap).Text.Length <= 0 ? "" : ((Control)this.TxCap).Text + "-";
                }
                catch
                {
                    SpFun.MsgBox("مشخصات دسترسی به پایگاه داده را بررسی کنید");
                    return;
                }
            }
            // The selected item's value is the NCol column name taken from PricesTable, and it
            // names the FullInf10 column the price is read from.
            string str3 = ((Dalratra.Controls.EnterDataXtra.XtrComboboxItem)this.CmbPrice.SelectedItem).Value.ToString();
            bool @checked = this.TxAddNew.Checked;
            bool flag1 = this.TxName.Checked;
            bool flag2 = this.TxPrice.Checked;
            // Read once before the loop. A null value is sent as an empty string in @Start.
            string balanceBarcodeStartWith = DatabaseProperties.BalanceBarcodeStartWith;
            for (int index = 0; index < table.Rows.Count; ++index)
            {
                // Rows without an NCol1 code are skipped entirely.
                if (!SpFun.NoText(table.Rows[index]["NCol1"]))
                {
                    // One command is reused for all rows, so the parameters are cleared each time
                    // to keep earlier rows' values from piling up.
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@Code", SpFun.CString(table.Rows[index]["NCol1"]));
                    sqlCommand.Parameters.AddWithValue("@Price", SpFun.CString(table.Rows[index][str3]));
                    sqlCommand.Parameters.AddWithValue("@Start", balanceBarcodeStartWith ?? "");
                    switch (num)
                    {
                        case 0:
                            sqlCommand.Parameters.AddWithValue("@Name", SpFun.CString(table.Rows[index]["Name"]));
                            sqlCommand.Parameters.AddWithValue("@Title", str2 + SpFun.CString(table.Rows[index]["Name"]));
                            sqlCommand.Parameters.AddWithValue("@Cap", ((Control)this.TxCap).Text);
                            // Inserts only when no row has NCol1 equal to the code. Existing rows
                            // are changed only by the name and price updates below, and only if
                            // those boxes are ticked.
                            if (@checked)
                            {
                                sqlCommand.CommandText = "Select COUNT(*) from btbl3Codes where NCol1=@Code";
                                if (SpFun.CInt(sqlCommand.ExecuteScalar()) == 0)
                                {
                                    sqlCommand.CommandText = "Insert Into Btbl3Codes(NCol1,NCol3,SCol1,SCol2,NCol1000,NCol1002,NCol5,NCol6,NCol51,NCol52) Values (" + str1 + ",@Price,@Start,@Code,@Title,0,0,0,0,0)";
                                    sqlCommand.ExecuteNonQuery();
                                }
                            }
                            // Every update also rewrites SCol2 with @Start. With a caption,
                            // NCol1002 receives the caption as well.
                            if (flag1)
                            {
                                if (str2.Length > 0)
                                    sqlCommand.CommandText = "Update Btbl3Codes Set SCol2=@Start, NCol5=@Name, NCol1002=@Cap where NCol1=@Code";
                                else
                                    sqlCommand.CommandText = "Update Btbl3Codes Set SCol2=@Start, NCol5=@Name where NCol1=@Code";
                                sqlCommand.ExecuteNonQuery();
                            }
                            // The price from the chosen column goes into NCol1003.
                            if (flag2)
                            {
                                sqlCommand.CommandText = "Update Btbl3Codes Set SCol2=@Start, NCol1003=@Price where NCol1=@Code";
                                sqlCommand.ExecuteNonQuery();
                            }
                            break;
                        // This layout matches items on SCol7 instead of NCol1, and LeftChars
                        // limits name, caption and title parts to 30 characters. A 40-character
                        // name is stored as its first 30, and a title can reach 61 characters
                        // including the hyphen.
                        case 1:
                            sqlCommand.Parameters.AddWithValue("@Name", SpFun.LeftChars(SpFun.CString(table.Rows[index]["Name"]), 30));
                            sqlCommand.Parameters.AddWithValue("@Title", SpFun.LeftChars(str2, 30) + SpFun.LeftChars(SpFun.CString(table.Rows[index]["Name"]), 30));
                            sqlCommand.Parameters.AddWithValue("@Cap", SpFun.LeftChars(((Control)this.TxCap).Text, 30));
                            if (@checked)
                            {
                                sqlCommand.CommandText = "Select COUNT(*) from btbl3Codes where SCol7=@Code";
                                if (SpFun.CInt(sqlCommand.ExecuteScalar()) == 0)
                                {
                                    sqlCommand.CommandText = "Insert Into Btbl3Codes(NCol1,NCol3,SCol1,SCol7,SCol8,NCol1000,NCol1002,NCol5,NCol6) Values (" + str1 + ",@Price,@Start,@Code,@Title,0,0,0,0)";
                                    sqlCommand.ExecuteNonQuery();
                                }
                            }
                            if (flag1)
                            {
                                // Here @Start goes to SCol1 and the caption to SCol2, unlike the
                                // first layout.
                                if (str2.Length > 0)
                                    sqlCommand.CommandText = "Update Btbl3Codes Set SCol1=@Start, SCol8=@Name, SCol2=@Cap where SCol7=@Code";
                                else
                                    sqlCommand.CommandText = "Update Btbl3Codes Set SCol1=@Start, SCol8=@Name where SCol7=@Code";
                                sqlCommand.ExecuteNonQuery();
                            }
                            if (flag2)
                            {
                                sqlCommand.CommandText = "Update Btbl3Codes Set SCol1=@Start, NCol1003=@Price where SCol7=@Code";
                                sqlCommand.ExecuteNonQuery();
                            }
                            break;
                    }
                }
            }
            sqlConnection.Close();
        }

        /// <summary>
        /// Walks the tree depth first. For each node it first writes the node's checked state as 0
        /// or 1 into BiniCodingPersonal, matched by SValue5, then appends its condition. A checked
        /// parent does not pull in its children, because each node is tested on its own. Single
        /// quotes in names are doubled.
        /// </summary>
        private void SetGrCond(TreeNode Nd, ref string Stmnt)
        {
            if (Nd == null)
            {
                foreach (TreeNode node in this.Tv.Nodes)
                {
                    this.SetGrCond(node, ref Stmnt);
                }
            }
            else
            {
                DataFunctions.ExcuteThis("Update BiniCodingPersonal set NValue5=" + System.Convert.ToByte(Nd.Checked) + " Where SValue5='" + Nd.Name.Replace("'", "''") + "'");
                if (Nd.Checked)
                {
                    if (Stmnt.Length > 0)
                        Stmnt += " or ";
                    Stmnt = Stmnt + "CodeGr = '" + Nd.Name.Replace("'", "''") + "'";
                }
                foreach (TreeNode node in Nd.Nodes)
                {
                    this.SetGrCond(node, ref Stmnt);
                }
            }
        }

        /// <summary>
        /// Restores the settings row tagged 'Btbl3CodesNcol39' from the personal database. If there
        /// is no such row, the controls keep their current values.
        /// </summary>
        public void LoadDefault()
        {
            TBReader tbReader = SpFun.GetTBReader("Select * From BiniCodingPersonal Where SValue10='Btbl3CodesNcol39'", DataAccessingType.Personal);
            if (!tbReader.Read())
                return;
            ((Control)this.TxtLoc).Text = SpFun.CString(tbReader["SValue1"]);
            this.TxAddNew.Checked = SpFun.CBoolean(tbReader["NValue1"]);
            this.TxName.Checked = SpFun.CBoolean(tbReader["NValue2"]);
            this.TxPrice.Checked = SpFun.CBoolean(tbReader["NValue3"]);
            this.CmbPrice.SelectedIndex = SpFun.CInt(tbReader["NValue4"]);
            ((Control)this.TxCap).Text = SpFun.CString(tbReader["SValue2"]);
        }

        /// <summary>
        /// Only the length of the location is checked; nothing here tests that the server can be
        /// reached.
        /// </summary>
        private bool ReadyForMission()
        {
            if (((Control)this.TxtLoc).Text.Length >= 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes the previous settings row first so the new values replace it rather than adding
        /// another. The flags are written as 0 or 1 through Convert.ToByte, and single quotes in
        /// the path and caption are doubled.
        /// </summary>
        public void SaveDefault()
        {
            DataFunctions.ExcuteThis("Delete From BiniCodingPersonal Where SValue10='Btbl3CodesNcol39'");
            SpFun.InsertValues(53, "Btbl3CodesNcol39", "'" + ((Control)this.TxtLoc).Text.Replace("'", "''") + "','" + System.Convert.ToByte(this.TxAddNew.Checked).ToString() + "','" + System.Convert.ToByte(this.TxName.Checked).ToString() + "','" + System.Convert.ToByte(this.TxPrice.Checked).ToString() + "','" + this.CmbPrice.SelectedIndex.ToString() + "','" + ((Control)this.TxCap).Text.Replace("'", "''") + "'", true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// BtClose has DialogResult Cancel and the CloseForm command, so it leaves the form without
        /// exporting anything.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmUpdateBalancePrices));
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Dalratra.Controls.ViewData.CompleteTree();
            this.TxtLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtnLoc = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxName = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TxPrice = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.CmbPrice = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TxAddNew = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TxCap = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            ((Control)this.BtAccept).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ((Elegant.Ui.Control)this.BtAccept).Id = "BtAccept";
            this.BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            ((Control)this.BtAccept).Location = new System.Drawing.Point(613, 395);
            this.BtAccept.MyCommand = FormCommand.None;
            ((Control)this.BtAccept).Name = "BtAccept";
            ((Control)this.BtAccept).Size = new System.Drawing.Size(139, 30);
            ((Control)this.BtAccept).TabIndex = 12;
            ((Control)this.BtAccept).Text = "پذیرش";
            this.BtAccept.Word = "پذیرش";
            ((Control)this.BtAccept).Click += new System.EventHandler(this.BtAccept_Click);
            ((Control)this.BtClose).Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtClose.DialogResult = DialogResult.Cancel;
            ((Elegant.Ui.Control)this.BtClose).Id = "BtClose";
            this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            ((Control)this.BtClose).Location = new System.Drawing.Point(465, 395);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            ((Control)this.BtClose).Name = "BtClose";
            ((Control)this.BtClose).Size = new System.Drawing.Size(139, 30);
            ((Control)this.BtClose).TabIndex = 13;
            ((Control)this.BtClose).Text = "بستن";
            this.BtClose.Word = "بستن";
            this.Tv.AutoCheck = true;
            this.Tv.AutoFillData = true;
            this.Tv.CardGuide = "Code";
            this.Tv.CheckBoxes = true;
            this.Tv.GrupBy = "";
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(5, 5);
            this.Tv.MainField = "MainText";
            this.Tv.Name = "Tv";
            this.Tv.SaveCardField = "";
            this.Tv.SaveInTable = "";
            this.Tv.SaveMainField = "";
            this.Tv.SaveMainGroupField = "";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(258, 424);
            this.Tv.SlaveCardGuide = "";
            this.Tv.SlaveMainField = "";
            this.Tv.SlaveSaveCardField = "";
            this.Tv.SlaveSaveInTable = "";
            this.Tv.SlaveSaveMainField = "";
            this.Tv.Slavetable = "";
            this.Tv.SlaveTextField1 = "";
            this.Tv.SlaveTextField2 = "";
            this.Tv.TabIndex = 15;
            this.Tv.TableName = "8GroupsBranch";
            this.Tv.TextField1 = "";
            this.Tv.TextField2 = "";
            ((Control)this.TxtLoc).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TxtLoc.ClearOnNew = true;
            ((Elegant.Ui.Control)this.TxtLoc).Id = "TxtLoc";
            this.TxtLoc.IsNeeded = false;
            this.TxtLoc.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.TxtLoc).LabelAreaWidthTemplate = "شماره گذاری نهایی";
            ((Elegant.Ui.ControlWithLabel)this.TxtLoc).LabelText = "مسیر فایل بک آپ نرم افزار";
            ((Control)this.TxtLoc).Location = new System.Drawing.Point(283, 9);
            this.TxtLoc.MaxLength = 256;
            ((Control)this.TxtLoc).Name = "TxtLoc";
            this.TxtLoc.ReadOnly = true;
            this.TxtLoc.RelatedLabel = null;
            this.TxtLoc.ReserveWord = "";
            this.TxtLoc.SaveInField = "";
            ((Control)this.TxtLoc).Size = new System.Drawing.Size(366, 21);
            ((Control)this.TxtLoc).TabIndex = 16;
            ((Elegant.Ui.InputControlWithLabel)this.TxtLoc).TextEditorWidth = 261;
            this.TxtLoc.Word = "مسیر فایل بک آپ نرم افزار";
            ((Control)this.BtnLoc).Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ((Elegant.Ui.Control)this.BtnLoc).Id = "BtnLoc";
            ((Control)this.BtnLoc).Location = new System.Drawing.Point(654, 9);
            this.BtnLoc.MyCommand = FormCommand.None;
            ((Control)this.BtnLoc).Name = "BtnLoc";
            ((Control)this.BtnLoc).Size = new System.Drawing.Size(98, 21);
            ((Control)this.BtnLoc).TabIndex = 17;
            ((Control)this.BtnLoc).Text = "انتخاب...";
            this.BtnLoc.Word = "انتخاب...";
            ((Control)this.BtnLoc).Click += new System.EventHandler(this.BtnLoc_Click);
            ((Elegant.Ui.Control)this.TxName).Id = "TxName";
            ((Control)this.TxName).Location = new System.Drawing.Point(283, 85);
            ((Control)this.TxName).Name = "TxName";
            ((Control)this.TxName).Size = new System.Drawing.Size(336, 23);
            ((Control)this.TxName).TabIndex = 18;
            ((Control)this.TxName).Text = "همزمان نام درج در بند کالا به روز گردد";
            this.TxName.Word = "همزمان نام درج در بند کالا به روز گردد";
            ((Elegant.Ui.Control)this.TxPrice).Id = "TxPrice";
            ((Control)this.TxPrice).Location = new System.Drawing.Point(283, 125);
            ((Control)this.TxPrice).Name = "TxPrice";
            ((Control)this.TxPrice).Size = new System.Drawing.Size(336, 23);
            ((Control)this.TxPrice).TabIndex = 19;
            ((Control)this.TxPrice).Text = "همزمان قیمت به روز گردد";
            this.TxPrice.Word = "همزمان قیمت به روز گردد";
            this.CmbPrice.ClearOnNew = false;
            this.CmbPrice.DefaultValue = null;
            this.CmbPrice.DrawMode = DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.FormatInfo = (IFormatProvider)null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            ((Elegant.Ui.Control)this.CmbPrice).Id = "CmbPrice";
            this.CmbPrice.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)this.CmbPrice).LabelAreaWidthTemplate = "بهاء اصلی مرکز";
            ((Elegant.Ui.ControlWithLabel)this.CmbPrice).LabelText = "قیمت فروش مراکز";
            ((Control)this.CmbPrice).Location = new System.Drawing.Point(301, 163);
            ((Control)this.CmbPrice).Name = "CmbPrice";
            this.CmbPrice.SaveInField = "";
            ((Control)this.CmbPrice).Size = new System.Drawing.Size(260, 21);
            this.CmbPrice.Sorted = false;
            ((Control)this.CmbPrice).TabIndex = 20;
            ((Elegant.Ui.InputControlWithLabel)this.CmbPrice).TextEditorWidth = 241;
            this.CmbPrice.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPrice.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbPrice.Word = "قیمت فروش مراکز";
            ((Elegant.Ui.Control)this.TxAddNew).Id = "TxAddNew";
            ((Control)this.TxAddNew).Location = new System.Drawing.Point(283, 47);
            ((Control)this.TxAddNew).Name = "TxAddNew";
            ((Control)this.TxAddNew).Size = new System.Drawing.Size(336, 23);
            ((Control)this.TxAddNew).TabIndex = 18;
            ((Control)this.TxAddNew).Text = "کالا های موجود در پایگاه داده راهکار شناسه گذاری نهایی";
            this.TxAddNew.Word = "کالا های موجود در پایگاه داده راهکار شناسه گذاری نهایی";
            this.TxCap.ClearOnNew = true;
            ((Elegant.Ui.Control)this.TxCap).Id = "TxCap";
            this.TxCap.IsNeeded = false;
            this.TxCap.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)this.TxCap).LabelAreaWidthTemplate = "شماره گذاری نهایی";
            ((Elegant.Ui.ControlWithLabel)this.TxCap).LabelText = "پیش شماره دلخواه";
            ((Control)this.TxCap).Location = new System.Drawing.Point(283, 256);
            this.TxCap.MaxLength = 256;
            ((Control)this.TxCap).Name = "TxCap";
            this.TxCap.RelatedLabel = null;
            this.TxCap.ReserveWord = "";
            this.TxCap.SaveInField = "";
            ((Control)this.TxCap).Size = new System.Drawing.Size(303, 21);
            ((Control)this.TxCap).TabIndex = 21;
            ((Elegant.Ui.InputControlWithLabel)this.TxCap).TextEditorWidth = 175;
            this.TxCap.Word = "پیش شماره دلخواه";
            this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(578, 47);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(171, 50);
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 434);
            this.Controls.Add((Control)this.pictureBox1);
            this.Controls.Add((Control)this.TxCap);
            this.Controls.Add((Control)this.CmbPrice);
            this.Controls.Add((Control)this.TxName);
            this.Controls.Add((Control)this.TxAddNew);
            this.Controls.Add((Control)this.TxPrice);
            this.Controls.Add((Control)this.BtnLoc);
            this.Controls.Add((Control)this.TxtLoc);
            this.Controls.Add((Control)this.Tv);
            this.Controls.Add((Control)this.BtAccept);
            this.Controls.Add((Control)this.BtClose);
            this.Name = "FrmUpdateBalancePrices";
            this.Text = "FrmUpdateBalancePrices";
            this.Word = "سازگار نمودن منابع مختلف شناسه گذاری نهایی";
            this.FormLoaded += new System.EventHandler(this.FrmUpdateBalancePrices_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)this.Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
