using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class FrmUsersAdministrationOLD : Dalratra.Forms.Inherits.FormDataEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData4;
        private Dalratra.Controls.EnterData.EnterComboData CmbCardGroup;
        private Dalratra.Controls.EnterData.PassButton BtPass;
        private Dalratra.Controls.EnterData.EnterBySearch SrhPOS;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        public  FrmUsersAdministrationOLD()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private void FrmUsersAdministration_DataInsertSuccessfuly(object sender, System.EventArgs e)
        {
            System.Data.DataTable Dt;
            Dt = Classes.SpFun.GetTable("Select GetDate() as D", DataAccessingType.Text);
            string Pass = System.Convert.ToDateTime(Dt.Rows[0]["D"]).ToOADate().ToString() + CurrentGuide;
            Classes.DataFunctions.ExcuteThis("Update Users Set Pass='" + 
                Classes.SpFun.GetPass(BtPass.Value, Pass) +
                "' Where NRecord=" + CurrentGuide + ";");
            UpdateGruop(System.Convert.ToDateTime(Dt.Rows[0]["D"]).ToOADate().ToString());
        }

        private void UpdateGruop(string USBd)
        {
            Classes.DataFunctions.ExcuteThis("Delete From Users_Groups Where User_Code=" + CurrentGuide + ";");
            Classes.DataFunctions.ExcuteThis("Insert Into Users_Groups(GroupCode,User_Code,Encode)VALUES('" +
                ((object)this.CmbCardGroup.SelectedValue).ToString() + "','" + CurrentGuide + "','" +
                Classes.EnCoding.GroupCoding(((object)this.CmbCardGroup.SelectedValue).ToString(), CurrentGuide, USBd ) + "');");            
        }

        private void FrmUsersAdministration_Load(object sender, System.EventArgs e)
        {
            BtPrint.Visible=false;
        }
        private void SetPOSCombo()
        {
            if(Classes.ProgramLanguage.IsSecondLang)
            {
                SrhPOS.SearchinFields="LatinBranchName";
                SrhPOS.ReturnFields="BranchName";
            }
            else
            {
                SrhPOS.SearchinFields="BranchName";
                SrhPOS.ReturnFields="BranchName";
            }
        }
        private void FrmUsersAdministration_DataUpdatedSuccessfuly(object sender, System.EventArgs e)
        {
            UpdateGruop(System.Convert.ToDateTime(Classes.SpFun.GetObject("Select USBd From Users Where NRecord=" + CurrentGuide + ";", DataAccessingType.Scalar)).ToOADate().ToString());
        }

        private void FrmUsersAdministration_RecordShown(object sender, System.EventArgs e)
        {
            CmbCardGroup.SelectedValue=Classes.SpFun.GetString("Select GroupCode From Users_Groups Where User_Code=" + CurrentGuide + ";",DataAccessingType.Text);
            if(CurrentGuide==Classes.Statics.CurrentUser)BtDelete.Enabled=false;                
            else SetButtons(true);
        }

        private void FrmUsersAdministration_FormLoaded(object sender, System.EventArgs e)
        {         
            System.Data.DataTable Dt = Classes.SpFun.GetTable("Select NRecord,Code,GroupName,LatinGroupName From Groups;",DataAccessingType.Text);
            Dt.Columns.Add("Nm");

            bool Ss=Classes.ProgramLanguage.IsSecondLang==false;
            foreach(System.Data.DataRow DtR in Dt.Rows)
            {
                if(Ss)
                {
                    DtR["Nm"]=DtR["GroupName"];
                }
                else
                {
                    if(Classes.SpFun.NoText(DtR["LatinGroupName"]))DtR["Nm"]=DtR["GroupName"];
                    else DtR["Nm"]=DtR["LatinGroupName"];
                }
            }
            CmbCardGroup.DisplayMember="Nm";
            CmbCardGroup.ValueMember="NRecord";
            CmbCardGroup.DataSource=Dt;
            SetPOSCombo();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData4 = new Dalratra.Controls.EnterData.EnterTextData();
            this.CmbCardGroup = new Dalratra.Controls.EnterData.EnterComboData();
            this.BtPass = new Dalratra.Controls.EnterData.PassButton();
            this.SrhPOS = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.Location = new System.Drawing.Point(10, 22);
            this.MySec.Size = new System.Drawing.Size(278, 21);
            this.MySec.TextEditorWidth = 148;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.enterTextData4);
            this.obdavoPanel1.Controls.Add(this.enterCheckBoxData1);
            this.obdavoPanel1.Controls.Add(this.BtPass);
            this.obdavoPanel1.Controls.Add(this.SrhPOS);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.Add(this.CmbCardGroup);
            this.obdavoPanel1.Size = new System.Drawing.Size(509, 376);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbCardGroup, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhPOS, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtPass, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData4, 0);
            // 
            // enterTextData1
            // 
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "100250";
            this.enterTextData1.IsNeeded = true;
            this.enterTextData1.IsUnique = true;
            this.enterTextData1.LabelAreaWidthTemplate = "999999999999999999";
            this.enterTextData1.Location = new System.Drawing.Point(10, 98);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.RelatedLabel = null;
            this.enterTextData1.SaveInField = "UserName";
            this.enterTextData1.Size = new System.Drawing.Size(389, 21);
            this.enterTextData1.TabIndex = 12;
            this.enterTextData1.Text = "enterTextData1";
            this.enterTextData1.TextEditorWidth = 272;
            this.enterTextData1.Value = "enterTextData1";
            this.enterTextData1.Word = "UserName";
            // 
            // enterTextData4
            // 
            this.enterTextData4.CaptionLenght = 18;
            this.enterTextData4.CaptionWidth = 125;
            this.enterTextData4.Id = "100251";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "999999999999999999";
            this.enterTextData4.Location = new System.Drawing.Point(10, 263);
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Multiline = true;
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.PassChar = '\0';
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.SaveInField = "Description";
            this.enterTextData4.Size = new System.Drawing.Size(489, 52);
            this.enterTextData4.TabIndex = 12;
            this.enterTextData4.Text = "enterTextData1";
            this.enterTextData4.TextEditorWidth = 372;
            this.enterTextData4.Value = "enterTextData1";
            this.enterTextData4.Word = "Description";
            // 
            // CmbCardGroup
            // 
            this.CmbCardGroup.DrawMode = DrawMode.Normal;
            this.CmbCardGroup.DroppedDown = false;
            this.CmbCardGroup.Editable = false;
            this.CmbCardGroup.FormatInfo = null;
            this.CmbCardGroup.FormatString = "";
            this.CmbCardGroup.FormattingEnabled = false;
            this.CmbCardGroup.Id = "1002550000";
            this.CmbCardGroup.IsNeeded = false;
            this.CmbCardGroup.LabelAreaWidthTemplate = "999999999999999999";
            this.CmbCardGroup.LoadFromTable = "";
            this.CmbCardGroup.Location = new System.Drawing.Point(10, 60);
            this.CmbCardGroup.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbCardGroup.Name = "CmbCardGroup";
            this.CmbCardGroup.SaveInField = "";
            this.CmbCardGroup.Size = new System.Drawing.Size(329, 21);
            this.CmbCardGroup.Sorted = false;
            this.CmbCardGroup.TabIndex = 13;
            this.CmbCardGroup.TermValueMember = "";
            this.CmbCardGroup.TextEditorWidth = 199;
            this.CmbCardGroup.ValueText = "";
            this.CmbCardGroup.ValueType = Dalratra.Controls.EnterData.ComboValueType.JustForShow;
            this.CmbCardGroup.Word = "AccLevel";
            // 
            // BtPass
            // 
            this.BtPass.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPass.Id = "100254";
            this.BtPass.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtPass.Location = new System.Drawing.Point(121, 136);
            this.BtPass.MyCommand = "";
            this.BtPass.Name = "BtPass";
            this.BtPass.Size = new System.Drawing.Size(240, 77);
            this.BtPass.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPass.TabIndex = 14;
            this.BtPass.Text = "تغيير رمز عبور";
            this.BtPass.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtPass.Word = "تغيير رمز عبور";
            // 
            // SrhPOS
            // 
            this.SrhPOS.AlwaysSearch = false;
            this.SrhPOS.AutoSave = true;
            this.SrhPOS.ClearOnNew = true;
            this.SrhPOS.DefaultKey = "";
            this.SrhPOS.Id = "100256";
            this.SrhPOS.IsNeeded = false;
            this.SrhPOS.LabelAreaWidthTemplate = "999999999999999999";
            this.SrhPOS.Location = new System.Drawing.Point(10, 226);
            this.SrhPOS.Name = "SrhPOS";
            this.SrhPOS.OrderByColumn = "";
            this.SrhPOS.RelatedLabel = null;
            this.SrhPOS.ReturnFields = "";
            this.SrhPOS.SaveInField = "POSCode";
            this.SrhPOS.SearchFor = SearchControlType.Others;
            this.SrhPOS.SearchIDField = "NRecord";
            this.SrhPOS.SearchinFields = "";
            this.SrhPOS.SearchSource = "Select NRecord,GroupCode,LatinGroupName,GroupName,NPrint,Code,SrhCode,BranchName,LatinBranchName" +
                " From POSs";
            this.SrhPOS.Size = new System.Drawing.Size(348, 21);
            this.SrhPOS.TabIndex = 15;
            this.SrhPOS.TextEditorWidth = 231;
            this.SrhPOS.Value = "";
            this.SrhPOS.Word = "POSCode";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "100257";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(340, 60);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "IsAdmin";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(160, 23);
            this.enterCheckBoxData1.TabIndex = 16;
            this.enterCheckBoxData1.Text = "مدير كل امور";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "مدير كل امور";
            // 
            // FrmUsersAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Card_SecurityType = CardSecurityType.Card;
            this.ClientSize = new System.Drawing.Size(509, 376);
            this.GuideField = "NRecord";
            this.MyDataSource = "Select * From Users;";
            this.MySecurityType = SecurityType.ByLevel;
            this.Name = "FrmUsersAdministration";
            this.Text = "FrmUsersAdministration";
            this.Word = "کاربران";
            this.Load += new System.EventHandler(this.FrmUsersAdministration_Load);
            this.DataInsertSuccessfuly += new System.EventHandler(this.FrmUsersAdministration_DataInsertSuccessfuly);
            this.RecordShown += new System.EventHandler(this.FrmUsersAdministration_RecordShown);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.FrmUsersAdministration_DataUpdatedSuccessfuly);
            this.FormLoaded += new System.EventHandler(this.FrmUsersAdministration_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
