/*
 * Sets labels, images, command kinds and layout for ribbon buttons, places buttons into groups and
 * groups into two tabs, and leaves both tabs hidden.
 */
#pragma warning disable 0162,0168
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;


namespace Dalratra
{
    public partial class FrmMain : MnForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.BtHrContract.TabIndex = 20;
            this.BtHrContract.Text = "عقود الموظفين";
            this.BtHrContract.Word = "عقود الموظفين";
            // 
            // obdavoButton129
            // 
            this.obdavoButton129.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton129.Id = "ObdavoButton129, Elegant.Ui";
            this.obdavoButton129.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic068)});
            this.obdavoButton129.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton129.MyCommand = "الموظفين";
            this.obdavoButton129.Name = "obdavoButton129";
            this.obdavoButton129.SecurityKey = null;
            this.obdavoButton129.Size = new System.Drawing.Size(56, 0);
            this.obdavoButton129.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic068)});
            this.obdavoButton129.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton129.TabIndex = 21;
            this.obdavoButton129.Text = "الموظفون";
            this.obdavoButton129.Word = "الموظفون";
            //
            // obdavoButton131
            //
            this.obdavoButton131.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton131.Id = "ObdavoRibbonButton131, Elegant.Ui";
            this.obdavoButton131.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic069)});
            this.obdavoButton131.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton131.MyCommand = "السجل الوظيفي";
            this.obdavoButton131.Name = "obdavoRibbonButton131";
            this.obdavoButton131.SecurityKey = null;
            this.obdavoButton131.Size = new System.Drawing.Size(61, 0);
            this.obdavoButton131.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic069)});
            this.obdavoButton131.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton131.TabIndex = 23;
            this.obdavoButton131.Text = "السجل الوظيفي";
            this.obdavoButton131.Word = "السجل الوظيفي";
            //
            // obdavoButton139
            //
            this.obdavoButton139.CommandType = global::Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton139.Id = "ObdavoRibbonButton139, Elegant.Ui";
            this.obdavoButton139.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic069)});
            this.obdavoButton139.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton139.MyCommand = "نوع الحركة";
            this.obdavoButton139.Name = "obdavoRibbonButton139";
            this.obdavoButton139.SecurityKey = null;
            this.obdavoButton139.Size = new System.Drawing.Size(106, 0);
            this.obdavoButton139.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic069)});
            this.obdavoButton139.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton139.TabIndex = 25;
            this.obdavoButton139.Text = "أنواع الحركات";
            this.obdavoButton139.Word = "أنواع الحركات";
            //
            // obdavoButton86
            //
            this.obdavoButton86.CommandType = global::Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton86.Id = "ObdavoRibbonButton86, Elegant.Ui";
            this.obdavoButton86.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic180)});
            this.obdavoButton86.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton86.MyCommand = "نوع الموظف";
            this.obdavoButton86.Name = "obdavoRibbonButton86";
            this.obdavoButton86.SecurityKey = null;
            this.obdavoButton86.Size = new System.Drawing.Size(108, 0);
            this.obdavoButton86.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic180)});
            this.obdavoButton86.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton86.TabIndex = 31;
            this.obdavoButton86.Text = "أنواع الموظفين";
            this.obdavoButton86.Word = "أنواع الموظفين";
            //
            // obdavoButton145
            //
            this.obdavoButton145.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton145.Id = "ObdavoRibbonButton145, Elegant.Ui";
            this.obdavoButton145.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic102)});
            this.obdavoButton145.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton145.MyCommand = "برنامج النوبات";
            this.obdavoButton145.Name = "obdavoRibbonButton145";
            this.obdavoButton145.SecurityKey = null;
            this.obdavoButton145.Size = new System.Drawing.Size(90, 0);
            this.obdavoButton145.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic102)});
            this.obdavoButton145.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton145.TabIndex = 27;
            this.obdavoButton145.Text = "برنامج الجلسات";
            this.obdavoButton145.Word = "برنامج الجلسات";
            //
            // obdavoButton121
            //
            this.obdavoButton121.CommandType = global::Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton121.Id = "ObdavoButton121, Elegant.Ui";
            this.obdavoButton121.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic036)});
            this.obdavoButton121.Location = new System.Drawing.Point(282, 2);
            this.obdavoButton121.MyCommand = "BtnMainNumbers";
            this.obdavoButton121.Name = "obdavoButton121";
            this.obdavoButton121.SecurityKey = null;
            this.obdavoButton121.Size = new System.Drawing.Size(47, 0);
            this.obdavoButton121.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic036)});
            this.obdavoButton121.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton121.TabIndex = 8;
            this.obdavoButton121.Text = "الأساسية";
            this.obdavoButton121.Word = "الأساسية";
            //
            // BtHrAdvanced
            //
            this.BtHrAdvanced.Enabled = false;
            this.BtHrAdvanced.Id = "ObdavoButton111, Elegant.Ui";
            this.BtHrAdvanced.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtHrAdvanced.LargeImages"))))});
            this.BtHrAdvanced.Location = new System.Drawing.Point(282, 2);
            this.BtHrAdvanced.Name = "BtHrAdvanced";
            this.BtHrAdvanced.PrepareChildItems = true;
            this.BtHrAdvanced.Size = new System.Drawing.Size(66, 0);
            this.BtHrAdvanced.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtHrAdvanced.SmallImages"))))});
            this.BtHrAdvanced.TabIndex = 30;
            this.BtHrAdvanced.Text = "متقدمة";
            this.BtHrAdvanced.Word = "متقدمة";

            //
            // GrAttendance
            //
            this.GrAttendance.Id = "ObdavoRibbonGroup22, Elegant.Ui";
            this.GrAttendance.Location = new System.Drawing.Point(680, 3);
            this.GrAttendance.Name = "GrAttendance";
            this.GrAttendance.Size = new System.Drawing.Size(20, 94);
            this.GrAttendance.TabIndex = 8;
            this.GrAttendance.Word = "الحضور والانصراف";
            this.GrAttendance.DialogLauncherButtonClick += new System.EventHandler(this.GrAttendance_DialogLauncherButtonClick);
            // 
            // GrFullAttendance
            // 
            this.GrFullAttendance.Id = "ObdavoRibbonGroup25, Elegant.Ui";
            this.GrFullAttendance.Location = new System.Drawing.Point(702, 3);
            this.GrFullAttendance.Name = "GrFullAttendance";
            this.GrFullAttendance.Size = new System.Drawing.Size(20, 94);
            this.GrFullAttendance.TabIndex = 13;
            this.GrFullAttendance.Word = "الحضور والانصراف";
            // 
            // GrSalarySlips
            // 
            this.GrSalarySlips.Id = "ObdavoRibbonGroup21, Elegant.Ui";
            this.GrSalarySlips.Location = new System.Drawing.Point(724, 3);
            this.GrSalarySlips.Name = "GrSalarySlips";
            this.GrSalarySlips.Size = new System.Drawing.Size(20, 94);
            this.GrSalarySlips.TabIndex = 12;
            this.GrSalarySlips.Word = "كشوف المرتبات";
            // 
            // obdavoRibbonGroup33
            // 
            this.obdavoRibbonGroup33.Controls.Add(this.obdavoButton125);
            this.obdavoRibbonGroup33.Controls.Add(this.obdavoButton98);
            this.obdavoRibbonGroup33.Controls.Add(this.obdavoButton134);
            this.obdavoRibbonGroup33.Controls.Add(this.obdavoButton149);
            this.obdavoRibbonGroup33.Controls.Add(this.obdavoButton152);
            this.obdavoRibbonGroup33.Controls.Add(this.obdavoButton135);
            this.obdavoRibbonGroup33.Id = "ObdavoRibbonGroup33, Elegant.Ui";
            this.obdavoRibbonGroup33.Location = new System.Drawing.Point(746, 3);
            this.obdavoRibbonGroup33.Name = "GrReportPayRollSettlements";
            this.obdavoRibbonGroup33.Size = new System.Drawing.Size(348, 94);
            this.obdavoRibbonGroup33.TabIndex = 11;
            this.obdavoRibbonGroup33.Word = "تقارير رواتب وتسويات";
            // 
            // obdavoButton125
            // 
            this.obdavoButton125.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton125.Id = "ObdavoButton125, Elegant.Ui";
            this.obdavoButton125.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic043)});
            this.obdavoButton125.Location = new System.Drawing.Point(116, 2);
            this.obdavoButton125.MyCommand = "رواتب حسب الموظف";
            this.obdavoButton125.Name = "obdavoButton125";
            this.obdavoButton125.SecurityKey = null;
            this.obdavoButton125.Size = new System.Drawing.Size(113, 0);
            this.obdavoButton125.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic043)});
            this.obdavoButton125.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton125.TabIndex = 2;
            this.obdavoButton125.Text = "حسب الموظف";
            this.obdavoButton125.Word = "حسب الموظف";
            // 
            // obdavoButton98
            // 
            this.obdavoButton98.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton98.Id = "ObdavoButton98, Elegant.Ui";
            this.obdavoButton98.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic043)});
            this.obdavoButton98.Location = new System.Drawing.Point(116, 2);
            this.obdavoButton98.MyCommand = "مسير رواتب مجمع";
            this.obdavoButton98.Name = "obdavoButton98";
            this.obdavoButton98.SecurityKey = null;
            this.obdavoButton98.Size = new System.Drawing.Size(81, 0);
            this.obdavoButton98.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic043)});
            this.obdavoButton98.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton98.TabIndex = 3;
            this.obdavoButton98.Text = "مجمع الرواتب";
            this.obdavoButton98.Word = "مجمع الرواتب";
            // 
            // obdavoButton134
            // 
            this.obdavoButton134.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton134.Id = "ObdavoButton134, Elegant.Ui";
            this.obdavoButton134.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic077)});
            this.obdavoButton134.Location = new System.Drawing.Point(116, 2);
            this.obdavoButton134.MyCommand = "رواتب بدل الإنتداب";
            this.obdavoButton134.Name = "obdavoButton134";
            this.obdavoButton134.SecurityKey = null;
            this.obdavoButton134.Size = new System.Drawing.Size(112, 0);
            this.obdavoButton134.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic077)});
            this.obdavoButton134.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton134.TabIndex = 4;
            this.obdavoButton134.Text = "بدل الإنتداب";
            this.obdavoButton134.Word = "بدل الإنتداب";
            // 
            // obdavoButton149
            // 
            this.obdavoButton149.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton149.Id = "ObdavoButton149, Elegant.Ui";
            this.obdavoButton149.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic116)});
            this.obdavoButton149.Location = new System.Drawing.Point(116, 2);
            this.obdavoButton149.MyCommand = "بدل الانتداب -مجمع-";
            this.obdavoButton149.Name = "obdavoButton149";
            this.obdavoButton149.SecurityKey = null;
            this.obdavoButton149.Size = new System.Drawing.Size(101, 0);
            this.obdavoButton149.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic116)});
            this.obdavoButton149.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton149.TabIndex = 6;
            this.obdavoButton149.Text = "بدل الانتداب (-مجمع-)";
            this.obdavoButton149.Word = "بدل الانتداب (-مجمع-)";
            // 
            // obdavoButton152
            // 
            this.obdavoButton152.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton152.Id = "ObdavoButton152, Elegant.Ui";
            this.obdavoButton152.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic121)});
            this.obdavoButton152.Location = new System.Drawing.Point(116, 2);
            this.obdavoButton152.MyCommand = "الاضافى والخصم حسب الموظف";
            this.obdavoButton152.Name = "obdavoButton152";
            this.obdavoButton152.SecurityKey = null;
            this.obdavoButton152.Size = new System.Drawing.Size(98, 0);
            this.obdavoButton152.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic121)});
            this.obdavoButton152.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton152.TabIndex = 7;
            this.obdavoButton152.Text = "الاضافى والخصم";
            this.obdavoButton152.Word = "الاضافى والخصم";
            // 
            // obdavoButton135
            // 
            this.obdavoButton135.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton135.Id = "ObdavoButton135, Elegant.Ui";
            this.obdavoButton135.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic089)});
            this.obdavoButton135.Location = new System.Drawing.Point(116, 2);
            this.obdavoButton135.MyCommand = "ديون الموظفين -مجمع-";
            this.obdavoButton135.Name = "obdavoButton135";
            this.obdavoButton135.SecurityKey = null;
            this.obdavoButton135.Size = new System.Drawing.Size(115, 0);
            this.obdavoButton135.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic089)});
            this.obdavoButton135.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton135.TabIndex = 5;
            this.obdavoButton135.Text = "ديون الموظفين (-مجمع-)";
            this.obdavoButton135.Word = "ديون الموظفين (-مجمع-)";
            // 
            // TbHrForCompany
            // 
            this.TbHrForCompany.Controls.Add(this.obdavoRibbonGroup34);
            this.TbHrForCompany.Controls.Add(this.GrCHrForms);
            this.TbHrForCompany.Controls.Add(this.obdavoRibbonGroup18);
            this.TbHrForCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbHrForCompany.ForDatabase = true;
            this.TbHrForCompany.Id = "TabHrForCompany, Elegant.Ui";
            this.TbHrForCompany.IsPublic = true;
            this.TbHrForCompany.KeyTip = null;
            this.TbHrForCompany.Location = new System.Drawing.Point(0, 0);
            this.TbHrForCompany.MyPanel = null;
            this.TbHrForCompany.Name = "TabHrForCompany";
            this.TbHrForCompany.Size = new System.Drawing.Size(975, 101);
            this.TbHrForCompany.TabIndex = 0;
            this.TbHrForCompany.Text = "إدارة موظفين الشركة";
            this.TbHrForCompany.Visible = false;
            this.TbHrForCompany.Word = "إدارة موظفين الشركة";
            // 
            // obdavoRibbonGroup34
            // 
            this.obdavoRibbonGroup34.Controls.Add(this.obdavoButton155);
            this.obdavoRibbonGroup34.Controls.Add(this.obdavoButton158);
            this.obdavoRibbonGroup34.Id = "ObdavoRibbonGroup34, Elegant.Ui";
            this.obdavoRibbonGroup34.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup34.Name = "obdavoRibonGroup34";
            this.obdavoRibbonGroup34.Size = new System.Drawing.Size(111, 0);
            this.obdavoRibbonGroup34.TabIndex = 10;
            this.obdavoRibbonGroup34.Word = "المستنذات الفارغة";
            // 
            // obdavoButton155
            // 
            this.obdavoButton155.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton155.Id = "ObdavoButton155, Elegant.Ui";
            this.obdavoButton155.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton155.LargeImages"))))});
            this.obdavoButton155.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton155.MyCommand = "استمارات خاصة -فارغة-";
            this.obdavoButton155.Name = "obdavoButton155";
            this.obdavoButton155.SecurityKey = null;
            this.obdavoButton155.Size = new System.Drawing.Size(81, 0);
            this.obdavoButton155.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton155.SmallImages"))))});
            this.obdavoButton155.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton155.TabIndex = 16;
            this.obdavoButton155.Text = "استمارات فارغة";
            this.obdavoButton155.Word = "استمارات فارغة";
            // 
            // obdavoButton158
            // 
            this.obdavoButton158.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton158.Id = "ObdavoButton158, Elegant.Ui";
            this.obdavoButton158.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton158.LargeImages"))))});
            this.obdavoButton158.Location = new System.Drawing.Point(87, 2);
            this.obdavoButton158.MyCommand = "استمارات خاصة";
            this.obdavoButton158.Name = "obdavoButton158";
            this.obdavoButton158.SecurityKey = null;
            this.obdavoButton158.Size = new System.Drawing.Size(90, 0);
            this.obdavoButton158.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton158.SmallImages"))))});
            this.obdavoButton158.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton158.TabIndex = 4;
            this.obdavoButton158.Text = "استمارات خاصة";
            this.obdavoButton158.Word = "استمارات خاصة";
            // 
            // GrCHrForms
            // 
            this.GrCHrForms.Id = "ObdavoRibbonGroup27, Elegant.Ui";
            this.GrCHrForms.Location = new System.Drawing.Point(117, 3);
            this.GrCHrForms.Name = "GrCHrForms";
            this.GrCHrForms.Size = new System.Drawing.Size(20, 0);
            this.GrCHrForms.TabIndex = 9;
            this.GrCHrForms.Visible = false;
            this.GrCHrForms.Word = "__Hr Forms";
            // 
            // obdavoRibbonGroup18
            // 
            this.obdavoRibbonGroup18.Controls.Add(this.obdavoButton167);
            this.obdavoRibbonGroup18.Id = "ObdavoRibbonGroup18, Elegant.Ui";
            this.obdavoRibbonGroup18.Location = new System.Drawing.Point(139, 3);
            this.obdavoRibbonGroup18.Name = "GrHrGlobalCommands";
            this.obdavoRibbonGroup18.Size = new System.Drawing.Size(51, 0);
            this.obdavoRibbonGroup18.TabIndex = 8;
            this.obdavoRibbonGroup18.Word = "الأوامر";
            // 
            // obdavoButton167
            // 
            this.obdavoButton167.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton167.Id = "ObdavoButton167, Elegant.Ui";
            this.obdavoButton167.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic036)});
            this.obdavoButton167.Location = new System.Drawing.Point(4, 2);
            this.obdavoButton167.MyCommand = "BtnMainNumbers";
            this.obdavoButton167.Name = "obdavoButton167";
            this.obdavoButton167.SecurityKey = null;
            this.obdavoButton167.Size = new System.Drawing.Size(47, 0);
            this.obdavoButton167.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic036)});
            this.obdavoButton167.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton167.TabIndex = 8;
            this.obdavoButton167.Text = "الأساسية";
            this.obdavoButton167.Word = "الأساسية";
            // 
            // RbFixedAssets
            // 
            this.RbFixedAssets.Controls.Add(this.obdavoRibbonGroup30);
            this.RbFixedAssets.Controls.Add(this.GrAssetsBills);
            this.RbFixedAssets.Controls.Add(this.GrAssetsReports);
            this.RbFixedAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RbFixedAssets.ForDatabase = true;
            this.RbFixedAssets.Id = "TabSalesFixedAssets, Elegant.Ui";
            this.RbFixedAssets.IsPublic = true;
            this.RbFixedAssets.KeyTip = null;
            this.RbFixedAssets.Location = new System.Drawing.Point(0, 0);
            this.RbFixedAssets.MyPanel = null;
            this.RbFixedAssets.Name = "TabFixedAssets";
            this.RbFixedAssets.Size = new System.Drawing.Size(1543, 101);
            this.RbFixedAssets.TabIndex = 0;
            this.RbFixedAssets.Text = "فواتير الأصول ثابتة";
            this.RbFixedAssets.Visible = false;
            this.RbFixedAssets.Word = "فواتير الأصول ثابتة";
            // 
            // obdavoRibbonGroup30
            // 
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton100);
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton101);
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton102);
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton103);
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton147);
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton78);
            this.obdavoRibbonGroup30.Controls.Add(this.obdavoButton84);
            this.obdavoRibbonGroup30.Id = "ObdavoRibbonGroup30, Elegant.Ui";
            this.obdavoRibbonGroup30.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup30.Name = "GrSalesGlobalCommands";
            this.obdavoRibbonGroup30.Size = new System.Drawing.Size(381, 94);
            this.obdavoRibbonGroup30.TabIndex = 8;
            this.obdavoRibbonGroup30.Word = "الأوامر";
            // 
            // obdavoButton100
            // 
            this.obdavoButton100.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton100.Id = "ObdavoButton100, Elegant.Ui";
            this.obdavoButton100.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Bills)});
            this.obdavoButton100.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton100.MyCommand = "FrmAssetsOrders";
            this.obdavoButton100.Name = "obdavoButton100";
            this.obdavoButton100.SecurityKey = null;
            this.obdavoButton100.Size = new System.Drawing.Size(70, 0);
            this.obdavoButton100.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Bills)});
            this.obdavoButton100.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton100.TabIndex = 4;
            this.obdavoButton100.Text = "الأصول الثابتة";
            this.obdavoButton100.Word = "الأصول الثابتة";
            // 
            // obdavoButton101
            // 
            this.obdavoButton101.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton101.Id = "ObdavoButton101, Elegant.Ui";
            this.obdavoButton101.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton101.LargeImages"))))});
            this.obdavoButton101.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton101.MyCommand = "FrmAssetsMaintence";
            this.obdavoButton101.Name = "obdavoButton101";
            this.obdavoButton101.SecurityKey = null;
            this.obdavoButton101.Size = new System.Drawing.Size(77, 0);
            this.obdavoButton101.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton101.SmallImages"))))});
            this.obdavoButton101.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton101.TabIndex = 11;
            this.obdavoButton101.Text = "صيانة الأصول";
            this.obdavoButton101.Word = "صيانة الأصول";
            // 
            // obdavoButton102
            // 
            this.obdavoButton102.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton102.Id = "ObdavoButton102, Elegant.Ui";
            this.obdavoButton102.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton102.LargeImages"))))});
            this.obdavoButton102.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton102.MyCommand = "FrmAssetsUtilizing";
            this.obdavoButton102.Name = "obdavoButton102";
            this.obdavoButton102.SecurityKey = null;
            this.obdavoButton102.Size = new System.Drawing.Size(73, 0);
            this.obdavoButton102.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton102.SmallImages"))))});
            this.obdavoButton102.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton102.TabIndex = 12;
            this.obdavoButton102.Text = "أستهلاك الأصول";
            this.obdavoButton102.Word = "أستهلاك الأصول";
            // 
            // obdavoButton103
            // 
            this.obdavoButton103.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton103.Id = "ObdavoButton103, Elegant.Ui";
            this.obdavoButton103.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton103.LargeImages"))))});
            this.obdavoButton103.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton103.MyCommand = "frmHrExchangeAssetCamp";
            this.obdavoButton103.Name = "obdavoButton103";
            this.obdavoButton103.SecurityKey = null;
            this.obdavoButton103.Size = new System.Drawing.Size(82, 0);
            this.obdavoButton103.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton103.SmallImages"))))});
            this.obdavoButton103.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton103.TabIndex = 14;
            this.obdavoButton103.Text = "تبادل أصول مع مخيم";
            this.obdavoButton103.Word = "تبادل أصول مع مخيم";
            // 
            // obdavoButton147
            // 
            this.obdavoButton147.CommandType = Dalratra.Controls.Ribbon.CommandType.OpenCard;
            this.obdavoButton147.Id = "ObdavoButton147, Elegant.Ui";
            this.obdavoButton147.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic107)});
            this.obdavoButton147.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton147.MyCommand = "مخزن أصول الشركة";
            this.obdavoButton147.Name = "obdavoButton147";
            this.obdavoButton147.SecurityKey = null;
            this.obdavoButton147.Size = new System.Drawing.Size(115, 0);
            this.obdavoButton147.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", global::Dalratra.Properties.Resources.Pic107)});
            this.obdavoButton147.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton147.TabIndex = 18;
            this.obdavoButton147.Text = "مخزن الأصول";
            this.obdavoButton147.Word = "مخزن الأصول";
            // 
            // obdavoButton78
            // 
            this.obdavoButton78.CommandType = Dalratra.Controls.Ribbon.CommandType.Operation;
            this.obdavoButton78.Id = "ObdavoButton78, Elegant.Ui";
            this.obdavoButton78.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton78.LargeImages"))))});
            this.obdavoButton78.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton78.MyCommand = "استمارات خاصة -فارغة-";
            this.obdavoButton78.Name = "obdavoButton78";
            this.obdavoButton78.SecurityKey = null;
            this.obdavoButton78.Size = new System.Drawing.Size(105, 0);
            this.obdavoButton78.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton78.SmallImages"))))});
            this.obdavoButton78.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton78.TabIndex = 14;
            this.obdavoButton78.Text = "استمارات فارغة";
            this.obdavoButton78.Word = "استمارات فارغة";
            // 
            // obdavoButton84
            // 
            this.obdavoButton84.CommandType = Dalratra.Controls.Ribbon.CommandType.Administration;
            this.obdavoButton84.Id = "ObdavoButton84, Elegant.Ui";
            this.obdavoButton84.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton84.LargeImages"))))});
            this.obdavoButton84.Location = new System.Drawing.Point(132, 2);
            this.obdavoButton84.MyCommand = "FrmMedicinesDoctor";
            this.obdavoButton84.Name = "obdavoButton84";
            this.obdavoButton84.SecurityKey = "40202";
            this.obdavoButton84.Size = new System.Drawing.Size(86, 0);
            this.obdavoButton84.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton84.SmallImages"))))});
            this.obdavoButton84.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton84.TabIndex = 15;
            this.obdavoButton84.Text = "( إداري - 2012 )";
            this.obdavoButton84.Word = "( إداري - 2012 )";
            // 
            // GrAssetsBills
            // 
            this.GrAssetsBills.Id = "ObdavoRibbonGroup36, Elegant.Ui";
            this.GrAssetsBills.Location = new System.Drawing.Point(387, 3);
            this.GrAssetsBills.Name = "GrAssetsBills";
            this.GrAssetsBills.Size = new System.Drawing.Size(20, 94);
            this.GrAssetsBills.TabIndex = 9;
            this.GrAssetsBills.Word = "__Bills";
            // 
            // GrAssetsReports
            // 
            this.GrAssetsReports.Controls.Add(this.obdavoButton136);
            this.GrAssetsReports.Controls.Add(this.obdavoButton137);
            this.GrAssetsReports.Controls.Add(this.obdavoButton43);
            this.GrAssetsReports.Controls.Add(this.obdavoButton85);
            this.GrAssetsReports.Controls.Add(this.obdavoButton89);
            this.GrAssetsReports.Id = "ObdavoRibbonGroup31, Elegant.Ui";
            this.GrAssetsReports.Location = new System.Drawing.Point(409, 3);
            this.GrAssetsReports.Name = "GrAssetsReports";
            this.GrAssetsReports.Size = new System.Drawing.Size(296, 94);
            this.GrAssetsReports.TabIndex = 10;
            this.GrAssetsReports.Word = "تقارير أصول";
            // 
            // obdavoButton136
            // 
            this.obdavoButton136.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton136.Id = "ObdavoButton136, Elegant.Ui";
            this.obdavoButton136.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton136.LargeImages"))))});
            this.obdavoButton136.Location = new System.Drawing.Point(86, 2);
            this.obdavoButton136.MyCommand = "تقرير أصول الشركة";
            this.obdavoButton136.Name = "obdavoButton136";
            this.obdavoButton136.SecurityKey = null;
            this.obdavoButton136.Size = new System.Drawing.Size(87, 0);
            this.obdavoButton136.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton136.SmallImages"))))});
            this.obdavoButton136.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton136.TabIndex = 16;
            this.obdavoButton136.Text = "أصول الشركة";
            this.obdavoButton136.Word = "أصول الشركة";
            // 
            // obdavoButton137
            // 
            this.obdavoButton137.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton137.Id = "ObdavoButton137, Elegant.Ui";
            this.obdavoButton137.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton137.LargeImages"))))});
            this.obdavoButton137.Location = new System.Drawing.Point(86, 2);
            this.obdavoButton137.MyCommand = "تقرير أصول الشركة -متحرك -";
            this.obdavoButton137.Name = "obdavoButton137";
            this.obdavoButton137.SecurityKey = null;
            this.obdavoButton137.Size = new System.Drawing.Size(72, 0);
            this.obdavoButton137.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("obdavoButton137.SmallImages"))))});
            this.obdavoButton137.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton137.TabIndex = 17;
            this.obdavoButton137.Text = "أصول الشركة متحرك";
            this.obdavoButton137.Word = "أصول الشركة متحرك";
            // 
            // obdavoButton43
            // 
            this.obdavoButton43.CommandType = Dalratra.Controls.Ribbon.CommandType.Report;
            this.obdavoButton43.Id = "ObdavoButton43, Elegant.Ui";
        }
    }
}
