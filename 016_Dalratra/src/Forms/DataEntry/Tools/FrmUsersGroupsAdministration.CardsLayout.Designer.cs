#pragma warning disable 1591

namespace Dalratra.Forms.DataEntry.Tools {
	partial class FrmUsersGroupsAdministration {
		
		/// <summary>
		/// Accounts panel starts pressed and shown; each button and panel reference each other.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsersGroupsAdministration));
			this.CmbViewType.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 23232);               
			this.CmbViewType.ReserveWord = "";               
			this.CmbViewType.SaveInField = "";               
			this.CmbViewType.SearchCondition = "";               
			this.CmbViewType.Size = new System.Drawing.Size(321, 21);
			this.CmbViewType.Sorted = false;               
			this.CmbViewType.SourceStatement = "";               
			this.CmbViewType.TabIndex = 34;
			this.CmbViewType.TextEditorWidth = 205;
			this.CmbViewType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
			this.CmbViewType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
			this.CmbViewType.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1217762);             
			// 
			// mGr1
			// 
			this.mGr1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mGr1.BackColor = System.Drawing.Color.Transparent;
			this.mGr1.Controls.Add(this.nV2);
			this.mGr1.Controls.Add(this.GrCardsGroups);
			this.mGr1.Controls.Add(this.GrCardsStores);
			this.mGr1.Controls.Add(this.GrCardsAccounts);
			this.mGr1.Controls.Add(this.GrCardsCostCenters);
			this.mGr1.Controls.Add(this.GrAgentsGroups);
			this.mGr1.Controls.Add(this.GrCardsProjects);
			this.mGr1.Controls.Add(this.GrCardsBranches);
			this.mGr1.Location = new System.Drawing.Point(9, 63);
			this.mGr1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1217830);     
			this.mGr1.RelatedControl = null;
			this.mGr1.ReplasmentLabel = "";
			this.mGr1.Size = new System.Drawing.Size(869, 565);
			this.mGr1.TabIndex = 39;
			this.mGr1.TabStop = false;
			this.mGr1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  68168);           
			this.mGr1.Visible = false;
			this.mGr1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  68168);          
			// 
			// nV2
			// 
			this.nV2.BackColor = System.Drawing.Color.Transparent;
			this.nV2.Controls.Add(this.BtCardsAccounts);
			this.nV2.Controls.Add(this.separator12);
			this.nV2.Controls.Add(this.BtCardsCostCenters);
			this.nV2.Controls.Add(this.separator13);
			this.nV2.Controls.Add(this.BtCardsProjects);
			this.nV2.Controls.Add(this.separator11);
			this.nV2.Controls.Add(this.BtCardsBranches);
			this.nV2.Controls.Add(this.separator10);
			this.nV2.Controls.Add(this.BtCardsStores);
			this.nV2.Controls.Add(this.separator9);
			this.nV2.Controls.Add(this.BtCardsGroups);
			this.nV2.Controls.Add(this.separator14);
			this.nV2.Controls.Add(this.obdavoToggleButton2);
			this.nV2.Controls.Add(this.separator15);
			this.nV2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1217842);   
			this.nV2.Location = new System.Drawing.Point(2, 16);
			this.nV2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1217918);        
			this.nV2.Size = new System.Drawing.Size(127, 390);
			this.nV2.TabIndex = 39;
			this.nV2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1217928);
			this.nV2.UseTabToNavigate = false;
			this.nV2.UseVisualThemeForBackground = false;
			this.nV2.WrapNavigation = false;
			// 
			// BtCardsAccounts
			// 
			this.BtCardsAccounts.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1217966);   
			this.BtCardsAccounts.Location = new System.Drawing.Point(2, 2);
			this.BtCardsAccounts.MyGroupBox = this.GrCardsAccounts;
			this.BtCardsAccounts.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218042);     
			this.BtCardsAccounts.Pressed = true;
			this.BtCardsAccounts.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.BtCardsAccounts.Size = new System.Drawing.Size(123, 28);
			this.BtCardsAccounts.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218076)))))});
			this.BtCardsAccounts.TabIndex = 11;
			this.BtCardsAccounts.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48182);      
			this.BtCardsAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCardsAccounts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtCardsAccounts.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48182);         
			// 
			// GrCardsAccounts
			// 
			this.GrCardsAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrCardsAccounts.BackColor = System.Drawing.Color.Transparent;
			this.GrCardsAccounts.Controls.Add(this.enterCheckBoxData13);
			this.GrCardsAccounts.Controls.Add(this.enterCheckBoxData4);
			this.GrCardsAccounts.Controls.Add(this.CrdAccounts);
			this.GrCardsAccounts.Location = new System.Drawing.Point(132, 12);
			this.GrCardsAccounts.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218148);    
			this.GrCardsAccounts.RelatedControl = this.BtCardsAccounts;
			this.GrCardsAccounts.ReplasmentLabel = "";
			this.GrCardsAccounts.Size = new System.Drawing.Size(732, 548);
			this.GrCardsAccounts.TabIndex = 40;
			this.GrCardsAccounts.TabStop = false;
			this.GrCardsAccounts.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48182);     
			this.GrCardsAccounts.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48182);        
			// 
			// enterCheckBoxData13
			// 
			this.enterCheckBoxData13.CommandKey = "";
			this.enterCheckBoxData13.DefaultValue = false;
			this.enterCheckBoxData13.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218182);  
			this.enterCheckBoxData13.Location = new System.Drawing.Point(200, 15);
			this.enterCheckBoxData13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218258);     
			this.enterCheckBoxData13.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218300);
			this.enterCheckBoxData13.Size = new System.Drawing.Size(250, 21);
			this.enterCheckBoxData13.TabIndex = 27;
			this.enterCheckBoxData13.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218338);
			this.enterCheckBoxData13.Value = 0;
			this.enterCheckBoxData13.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218338);       
			// 
			// enterCheckBoxData4
			// 
			this.enterCheckBoxData4.CommandKey = "";
			this.enterCheckBoxData4.DefaultValue = false;
			this.enterCheckBoxData4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218396);   
			this.enterCheckBoxData4.Location = new System.Drawing.Point(7, 15);
			this.enterCheckBoxData4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218472);      
			this.enterCheckBoxData4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   20636);     
			this.enterCheckBoxData4.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData4.TabIndex = 27;
			this.enterCheckBoxData4.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218512);
			this.enterCheckBoxData4.Value = 0;
			this.enterCheckBoxData4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218512);        
			// 
			// CrdAccounts
			// 
			this.CrdAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdAccounts.AutoCheck = true;
			this.CrdAccounts.AutoFillData = true;
			this.CrdAccounts.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdAccounts.CheckBoxes = true;
			this.CrdAccounts.DefaultChecked = false;
			this.CrdAccounts.FullAutoLoad = false;
			this.CrdAccounts.GrupBy = "";               
			this.CrdAccounts.ImageIndex = 0;
			this.CrdAccounts.Location = new System.Drawing.Point(3, 38);
			this.CrdAccounts.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  109766);            
			this.CrdAccounts.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218532);      
			this.CrdAccounts.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);      
			this.CrdAccounts.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  102634);    
			this.CrdAccounts.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218558); 
			this.CrdAccounts.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdAccounts.SaveMainGroupField = "";               
			this.CrdAccounts.SelectedImageIndex = 0;
			this.CrdAccounts.Size = new System.Drawing.Size(726, 507);
			this.CrdAccounts.SlaveCardGuide = "";
			this.CrdAccounts.SlaveMainField = "";
			this.CrdAccounts.SlaveSaveCardField = "";
			this.CrdAccounts.SlaveSaveInTable = "";
			this.CrdAccounts.SlaveSaveMainField = "";
			this.CrdAccounts.Slavetable = "";
			this.CrdAccounts.SlaveTextField1 = "";
			this.CrdAccounts.SlaveTextField2 = "";
			this.CrdAccounts.TabIndex = 1;
			this.CrdAccounts.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1191028);   
			this.CrdAccounts.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);    
			this.CrdAccounts.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 109792);    
			// 
			// separator12
			// 
			this.separator12.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218574);  
			this.separator12.Location = new System.Drawing.Point(2, 32);
			this.separator12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218650);     
			this.separator12.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator12.Size = new System.Drawing.Size(123, 5);
			this.separator12.TabIndex = 12;
			// 
			// BtCardsCostCenters
			// 
			this.BtCardsCostCenters.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218676 );  
			this.BtCardsCostCenters.Location = new System.Drawing.Point(2, 39);
			this.BtCardsCostCenters.MyGroupBox = this.GrCardsCostCenters;
			this.BtCardsCostCenters.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218752 );     
			this.BtCardsCostCenters.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.BtCardsCostCenters.Size = new System.Drawing.Size(123, 28);
			this.BtCardsCostCenters.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218792)))))});
			this.BtCardsCostCenters.TabIndex = 13;
			this.BtCardsCostCenters.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    50504);      
			this.BtCardsCostCenters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCardsCostCenters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtCardsCostCenters.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    50504);         
			// 
			// GrCardsCostCenters
			// 
			this.GrCardsCostCenters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrCardsCostCenters.BackColor = System.Drawing.Color.Transparent;
			this.GrCardsCostCenters.Controls.Add(this.enterCheckBoxData14);
			this.GrCardsCostCenters.Controls.Add(this.enterCheckBoxData5);
			this.GrCardsCostCenters.Controls.Add(this.CrdCostCenters);
			this.GrCardsCostCenters.Location = new System.Drawing.Point(132, 12);
			this.GrCardsCostCenters.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218870);    
			this.GrCardsCostCenters.RelatedControl = this.BtCardsCostCenters;
			this.GrCardsCostCenters.ReplasmentLabel = "";
			this.GrCardsCostCenters.Size = new System.Drawing.Size(732, 548);
			this.GrCardsCostCenters.TabIndex = 47;
			this.GrCardsCostCenters.TabStop = false;
			this.GrCardsCostCenters.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    50504);     
			this.GrCardsCostCenters.Visible = false;
			this.GrCardsCostCenters.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    50504);        
			// 
			// enterCheckBoxData14
			// 
			this.enterCheckBoxData14.CommandKey = "";
			this.enterCheckBoxData14.DefaultValue = false;
			this.enterCheckBoxData14.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218910);  
			this.enterCheckBoxData14.Location = new System.Drawing.Point(200, 15);
			this.enterCheckBoxData14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218986);     
			this.enterCheckBoxData14.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1219028);
			this.enterCheckBoxData14.Size = new System.Drawing.Size(250, 21);
			this.enterCheckBoxData14.TabIndex = 28;
			this.enterCheckBoxData14.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218338);
			this.enterCheckBoxData14.Value = 0;
			this.enterCheckBoxData14.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218338);       
			// 
			// enterCheckBoxData5
			// 
			this.enterCheckBoxData5.CommandKey = "";
			this.enterCheckBoxData5.DefaultValue = false;
			this.enterCheckBoxData5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219072);   
			this.enterCheckBoxData5.Location = new System.Drawing.Point(7, 15);
			this.enterCheckBoxData5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219148);      
			this.enterCheckBoxData5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   20666);     
			this.enterCheckBoxData5.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData5.TabIndex = 28;
			this.enterCheckBoxData5.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218512);
			this.enterCheckBoxData5.Value = 0;
			this.enterCheckBoxData5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218512);        
			// 
			// CrdCostCenters
			// 
			this.CrdCostCenters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdCostCenters.AutoCheck = true;
			this.CrdCostCenters.AutoFillData = true;
			this.CrdCostCenters.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdCostCenters.CheckBoxes = true;
			this.CrdCostCenters.DefaultChecked = false;
			this.CrdCostCenters.FullAutoLoad = false;
			this.CrdCostCenters.GrupBy = "";               
			this.CrdCostCenters.ImageIndex = 0;
			this.CrdCostCenters.Location = new System.Drawing.Point(3, 38);
			this.CrdCostCenters.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  115726);   
			this.CrdCostCenters.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219188 );     
			this.CrdCostCenters.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);      
			this.CrdCostCenters.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  387324);     
			this.CrdCostCenters.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 387358); 
			this.CrdCostCenters.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdCostCenters.SaveMainGroupField = "";               
			this.CrdCostCenters.SelectedImageIndex = 0;
			this.CrdCostCenters.Size = new System.Drawing.Size(726, 507);
			this.CrdCostCenters.SlaveCardGuide = "";
			this.CrdCostCenters.SlaveMainField = "";
			this.CrdCostCenters.SlaveSaveCardField = "";
			this.CrdCostCenters.SlaveSaveInTable = "";
			this.CrdCostCenters.SlaveSaveMainField = "";
			this.CrdCostCenters.Slavetable = "";
			this.CrdCostCenters.SlaveTextField1 = "";
			this.CrdCostCenters.SlaveTextField2 = "";
			this.CrdCostCenters.TabIndex = 1;
			this.CrdCostCenters.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 387374);
			this.CrdCostCenters.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);    
			this.CrdCostCenters.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(     304);      
			// 
			// separator13
			// 
			this.separator13.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219220);  
			this.separator13.Location = new System.Drawing.Point(2, 69);
			this.separator13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219296);     
			this.separator13.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator13.Size = new System.Drawing.Size(123, 5);
			this.separator13.TabIndex = 14;
			// 
			// BtCardsProjects
			// 
			this.BtCardsProjects.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219322);  
			this.BtCardsProjects.Location = new System.Drawing.Point(2, 76);
			this.BtCardsProjects.MyGroupBox = this.GrCardsProjects;
			this.BtCardsProjects.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219398);    
			this.BtCardsProjects.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.BtCardsProjects.Size = new System.Drawing.Size(123, 28);
			this.BtCardsProjects.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1219432)))))});
			this.BtCardsProjects.TabIndex = 9;
			this.BtCardsProjects.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    904);        
			this.BtCardsProjects.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCardsProjects.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtCardsProjects.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    904);           
			// 
			// GrCardsProjects
			// 
			this.GrCardsProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrCardsProjects.BackColor = System.Drawing.Color.Transparent;
			this.GrCardsProjects.Controls.Add(this.CrdProjects);
			this.GrCardsProjects.Controls.Add(this.enterCheckBoxData9);
			this.GrCardsProjects.Controls.Add(this.enterCheckBoxData1);
			this.GrCardsProjects.Location = new System.Drawing.Point(132, 12);
			this.GrCardsProjects.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219504);    
			this.GrCardsProjects.RelatedControl = this.BtCardsProjects;
			this.GrCardsProjects.ReplasmentLabel = "";
			this.GrCardsProjects.Size = new System.Drawing.Size(732, 548);
			this.GrCardsProjects.TabIndex = 43;
			this.GrCardsProjects.TabStop = false;
			this.GrCardsProjects.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    904);       
			this.GrCardsProjects.Visible = false;
			this.GrCardsProjects.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    904);          
			// 
			// CrdProjects
			// 
			this.CrdProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdProjects.AutoCheck = true;
			this.CrdProjects.AutoFillData = true;
			this.CrdProjects.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdProjects.CheckBoxes = true;
			this.CrdProjects.DefaultChecked = false;
			this.CrdProjects.FullAutoLoad = false;
			this.CrdProjects.GrupBy = "";               
			this.CrdProjects.ImageIndex = 0;
			this.CrdProjects.Location = new System.Drawing.Point(3, 38);
			this.CrdProjects.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99200);    
			this.CrdProjects.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219538);      
			this.CrdProjects.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);      
			this.CrdProjects.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   98986);    
			this.CrdProjects.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219564);
			this.CrdProjects.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdProjects.SaveMainGroupField = "";               
			this.CrdProjects.SelectedImageIndex = 0;
			this.CrdProjects.Size = new System.Drawing.Size(726, 507);
			this.CrdProjects.SlaveCardGuide = "";
			this.CrdProjects.SlaveMainField = "";
			this.CrdProjects.SlaveSaveCardField = "";
			this.CrdProjects.SlaveSaveInTable = "";
			this.CrdProjects.SlaveSaveMainField = "";
			this.CrdProjects.Slavetable = "";
			this.CrdProjects.SlaveTextField1 = "";
			this.CrdProjects.SlaveTextField2 = "";
			this.CrdProjects.TabIndex = 1;
			this.CrdProjects.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219580);   
			this.CrdProjects.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);    
			this.CrdProjects.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99440);    
			// 
			// enterCheckBoxData9
			// 
			this.enterCheckBoxData9.CommandKey = "";
			this.enterCheckBoxData9.DefaultValue = false;
			this.enterCheckBoxData9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219596);   
			this.enterCheckBoxData9.Location = new System.Drawing.Point(200, 15);
			this.enterCheckBoxData9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219672);     
			this.enterCheckBoxData9.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1219712);
			this.enterCheckBoxData9.Size = new System.Drawing.Size(250, 21);
			this.enterCheckBoxData9.TabIndex = 24;
			this.enterCheckBoxData9.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218338);
			this.enterCheckBoxData9.Value = 0;
			this.enterCheckBoxData9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218338);       
			// 
			// enterCheckBoxData1
			// 
			this.enterCheckBoxData1.CommandKey = "";
			this.enterCheckBoxData1.DefaultValue = false;
			this.enterCheckBoxData1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219750);     
			this.enterCheckBoxData1.Location = new System.Drawing.Point(7, 15);
			this.enterCheckBoxData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1098708);      
			this.enterCheckBoxData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   20702);      
			this.enterCheckBoxData1.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData1.TabIndex = 24;
			this.enterCheckBoxData1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218512);
			this.enterCheckBoxData1.Value = 0;
			this.enterCheckBoxData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218512);        
			// 
			// separator11
			// 
			this.separator11.Id =l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219826);  
			this.separator11.Location = new System.Drawing.Point(2, 106);
			this.separator11.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 203888);      
			this.separator11.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator11.Size = new System.Drawing.Size(123, 5);
			this.separator11.TabIndex = 10;
			// 
			// BtCardsBranches
			// 
			this.BtCardsBranches.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219902);  
			this.BtCardsBranches.Location = new System.Drawing.Point(2, 113);
			this.BtCardsBranches.MyGroupBox = this.GrCardsBranches;
			this.BtCardsBranches.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1219978 );     
			this.BtCardsBranches.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.BtCardsBranches.Size = new System.Drawing.Size(123, 28);
			this.BtCardsBranches.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1220012)))))});
			this.BtCardsBranches.TabIndex = 7;
			this.BtCardsBranches.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(174842);        
			this.BtCardsBranches.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCardsBranches.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtCardsBranches.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    174842);        
			// 
			// GrCardsBranches
			// 
			this.GrCardsBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrCardsBranches.BackColor = System.Drawing.Color.Transparent;
			this.GrCardsBranches.Controls.Add(this.enterCheckBoxData10);
			this.GrCardsBranches.Controls.Add(this.enterCheckBoxData2);
			this.GrCardsBranches.Controls.Add(this.CrdBranches);
			this.GrCardsBranches.Location = new System.Drawing.Point(132, 12);
			this.GrCardsBranches.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220084);    
			this.GrCardsBranches.RelatedControl = this.BtCardsBranches;
			this.GrCardsBranches.ReplasmentLabel = "";
			this.GrCardsBranches.Size = new System.Drawing.Size(732, 548);
			this.GrCardsBranches.TabIndex = 42;
			this.GrCardsBranches.TabStop = false;
			this.GrCardsBranches.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  174842);     
			this.GrCardsBranches.Visible = false;
			this.GrCardsBranches.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  174842);        
			// 
			// enterCheckBoxData10
			// 
			this.enterCheckBoxData10.CommandKey = "";
			this.enterCheckBoxData10.DefaultValue = false;
			this.enterCheckBoxData10.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220118);  
			this.enterCheckBoxData10.Location = new System.Drawing.Point(200, 15);
			this.enterCheckBoxData10.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220194);    
			this.enterCheckBoxData10.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1220236);
			this.enterCheckBoxData10.Size = new System.Drawing.Size(250, 21);
			this.enterCheckBoxData10.TabIndex = 25;
			this.enterCheckBoxData10.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218338);
			this.enterCheckBoxData10.Value = 0;
			this.enterCheckBoxData10.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218338);
			// 
			// enterCheckBoxData2
			// 
			this.enterCheckBoxData2.CommandKey = "";
			this.enterCheckBoxData2.DefaultValue = false;
			this.enterCheckBoxData2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220274);     
			this.enterCheckBoxData2.Location = new System.Drawing.Point(7, 15);
			this.enterCheckBoxData2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 100966);      
			this.enterCheckBoxData2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  20732);    
			this.enterCheckBoxData2.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData2.TabIndex = 25;
			this.enterCheckBoxData2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218512);
			this.enterCheckBoxData2.Value = 0;
			this.enterCheckBoxData2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218512);        
			// 
			// CrdBranches
			// 
			this.CrdBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdBranches.AutoCheck = true;
			this.CrdBranches.AutoFillData = true;
			this.CrdBranches.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdBranches.CheckBoxes = true;
			this.CrdBranches.DefaultChecked = false;
			this.CrdBranches.FullAutoLoad = false;
			this.CrdBranches.GrupBy = "";               
			this.CrdBranches.ImageIndex = 0;
			this.CrdBranches.Location = new System.Drawing.Point(3, 38);
			this.CrdBranches.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  115506);            
			this.CrdBranches.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220350 );     
			this.CrdBranches.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);      
			this.CrdBranches.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  448384);    
			this.CrdBranches.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220376); 
			this.CrdBranches.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdBranches.SaveMainGroupField = "";               
			this.CrdBranches.SelectedImageIndex = 0;
			this.CrdBranches.Size = new System.Drawing.Size(726, 507);
			this.CrdBranches.SlaveCardGuide = "";
			this.CrdBranches.SlaveMainField = "";
			this.CrdBranches.SlaveSaveCardField = "";
			this.CrdBranches.SlaveSaveInTable = "";
			this.CrdBranches.SlaveSaveMainField = "";
			this.CrdBranches.Slavetable = "";
			this.CrdBranches.SlaveTextField1 = "";
			this.CrdBranches.SlaveTextField2 = "";
			this.CrdBranches.TabIndex = 1;
			this.CrdBranches.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220392);   
			this.CrdBranches.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);    
			this.CrdBranches.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 102938);    
			// 
			// separator10
			// 
			this.separator10.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220408);  
			this.separator10.Location = new System.Drawing.Point(2, 143);
			this.separator10.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 202916);     
			this.separator10.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator10.Size = new System.Drawing.Size(123, 5);
			this.separator10.TabIndex = 8;
			// 
			// BtCardsStores
			// 
			this.BtCardsStores.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220484);  
			this.BtCardsStores.Location = new System.Drawing.Point(2, 150);
			this.BtCardsStores.MyGroupBox = this.GrCardsStores;
			this.BtCardsStores.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220560 );     
			this.BtCardsStores.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.BtCardsStores.Size = new System.Drawing.Size(123, 28);
			this.BtCardsStores.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1220590)))))});
			this.BtCardsStores.TabIndex = 5;
			this.BtCardsStores.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    40770);       
			this.BtCardsStores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCardsStores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtCardsStores.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    40770);         
			// 
			// GrCardsStores
			// 
			this.GrCardsStores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrCardsStores.BackColor = System.Drawing.Color.Transparent;
			this.GrCardsStores.Controls.Add(this.enterCheckBoxData12);
			this.GrCardsStores.Controls.Add(this.enterCheckBoxData3);
			this.GrCardsStores.Controls.Add(this.CrdStores);
			this.GrCardsStores.Location = new System.Drawing.Point(132, 12);
			this.GrCardsStores.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220658);    
			this.GrCardsStores.RelatedControl = this.BtCardsStores;
			this.GrCardsStores.ReplasmentLabel = "";
			this.GrCardsStores.Size = new System.Drawing.Size(732, 548);
			this.GrCardsStores.TabIndex = 41;
			this.GrCardsStores.TabStop = false;
			this.GrCardsStores.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   40770);       
			this.GrCardsStores.Visible = false;
			this.GrCardsStores.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   40770);          
			// 
			// enterCheckBoxData12
			// 
			this.enterCheckBoxData12.CommandKey = "";
			this.enterCheckBoxData12.DefaultValue = false;
			this.enterCheckBoxData12.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220688);   
			this.enterCheckBoxData12.Location = new System.Drawing.Point(200, 15);
			this.enterCheckBoxData12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220764);    
			this.enterCheckBoxData12.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1220806);
			this.enterCheckBoxData12.Size = new System.Drawing.Size(250, 21);
			this.enterCheckBoxData12.TabIndex = 26;
			this.enterCheckBoxData12.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218338);
			this.enterCheckBoxData12.Value = 0;
			this.enterCheckBoxData12.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218338);       
			// 
			// enterCheckBoxData3
			// 
			this.enterCheckBoxData3.CommandKey = "";
			this.enterCheckBoxData3.DefaultValue = false;
			this.enterCheckBoxData3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220840);   
			this.enterCheckBoxData3.Location = new System.Drawing.Point(7, 15);
			this.enterCheckBoxData3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220916 );     
			this.enterCheckBoxData3.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   20762);     
			this.enterCheckBoxData3.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData3.TabIndex = 26;
			this.enterCheckBoxData3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218512);
			this.enterCheckBoxData3.Value = 0;
			this.enterCheckBoxData3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218512);        
			// 
			// CrdStores
			// 
			this.CrdStores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdStores.AutoCheck = true;
			this.CrdStores.AutoFillData = true;
			this.CrdStores.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdStores.CheckBoxes = true;
			this.CrdStores.DefaultChecked = false;
			this.CrdStores.FullAutoLoad = false;
			this.CrdStores.GrupBy = "";               
			this.CrdStores.ImageIndex = 0;
			this.CrdStores.Location = new System.Drawing.Point(3, 38);
			this.CrdStores.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  120050);            
			this.CrdStores.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220956 );     
			this.CrdStores.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);      
			this.CrdStores.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  217848);     
			this.CrdStores.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220978); 
			this.CrdStores.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdStores.SaveMainGroupField = "";               
			this.CrdStores.SelectedImageIndex = 0;
			this.CrdStores.Size = new System.Drawing.Size(726, 507);
			this.CrdStores.SlaveCardGuide = "";
			this.CrdStores.SlaveMainField = "";
			this.CrdStores.SlaveSaveCardField = "";
			this.CrdStores.SlaveSaveInTable = "";
			this.CrdStores.SlaveSaveMainField = "";
			this.CrdStores.Slavetable = "";
			this.CrdStores.SlaveTextField1 = "";
			this.CrdStores.SlaveTextField2 = "";
			this.CrdStores.TabIndex = 1;
			this.CrdStores.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 120034);   
			this.CrdStores.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);    
			this.CrdStores.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 120080);    
			// 
			// separator9
			// 
			this.separator9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1220994 );  
			this.separator9.Location = new System.Drawing.Point(2, 180);
			this.separator9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 201748);      
			this.separator9.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator9.Size = new System.Drawing.Size(123, 5);
			this.separator9.TabIndex = 6;
			// 
			// BtCardsGroups
			// 
			this.BtCardsGroups.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221070);  
			this.BtCardsGroups.Location = new System.Drawing.Point(2, 187);
			this.BtCardsGroups.MyGroupBox = this.GrCardsGroups;
			this.BtCardsGroups.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221146 );     
			this.BtCardsGroups.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.BtCardsGroups.Size = new System.Drawing.Size(123, 28);
			this.BtCardsGroups.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1221176)))))});
			this.BtCardsGroups.TabIndex = 15;
			this.BtCardsGroups.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    177804);       
			this.BtCardsGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCardsGroups.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtCardsGroups.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    177804);        
			// 
			// GrCardsGroups
			// 
			this.GrCardsGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrCardsGroups.BackColor = System.Drawing.Color.Transparent;
			this.GrCardsGroups.Controls.Add(this.enterCheckBoxData11);
			this.GrCardsGroups.Controls.Add(this.enterCheckBoxData6);
			this.GrCardsGroups.Controls.Add(this.CrdGroups);
			this.GrCardsGroups.Location = new System.Drawing.Point(132, 12);
			this.GrCardsGroups.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221244);    
			this.GrCardsGroups.RelatedControl = this.BtCardsGroups;
			this.GrCardsGroups.ReplasmentLabel = "";
			this.GrCardsGroups.Size = new System.Drawing.Size(732, 548);
			this.GrCardsGroups.TabIndex = 48;
			this.GrCardsGroups.TabStop = false;
			this.GrCardsGroups.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  177804);     
			this.GrCardsGroups.Visible = false;
			this.GrCardsGroups.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  177804);        
			// 
			// enterCheckBoxData11
			// 
			this.enterCheckBoxData11.CommandKey = "";
			this.enterCheckBoxData11.DefaultValue = false;
			this.enterCheckBoxData11.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221274);   
			this.enterCheckBoxData11.Location = new System.Drawing.Point(200, 15);
			this.enterCheckBoxData11.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221350);     
			this.enterCheckBoxData11.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1221392);
			this.enterCheckBoxData11.Size = new System.Drawing.Size(250, 21);
			this.enterCheckBoxData11.TabIndex = 26;
			this.enterCheckBoxData11.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218338);
			this.enterCheckBoxData11.Value = 0;
			this.enterCheckBoxData11.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218338);       
			// 
			// enterCheckBoxData6
			// 
			this.enterCheckBoxData6.CommandKey = "";
			this.enterCheckBoxData6.DefaultValue = false;
			this.enterCheckBoxData6.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221426);   
			this.enterCheckBoxData6.Location = new System.Drawing.Point(7, 15);
			this.enterCheckBoxData6.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221502);      
			this.enterCheckBoxData6.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   20788);     
			this.enterCheckBoxData6.Size = new System.Drawing.Size(151, 21);
			this.enterCheckBoxData6.TabIndex = 26;
			this.enterCheckBoxData6.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1218512);
			this.enterCheckBoxData6.Value = 0;
			this.enterCheckBoxData6.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1218512);        
			// 
			// CrdGroups
			// 
			this.CrdGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdGroups.AutoCheck = true;
			this.CrdGroups.AutoFillData = true;
			this.CrdGroups.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdGroups.CheckBoxes = true;
			this.CrdGroups.DefaultChecked = false;
			this.CrdGroups.FullAutoLoad = false;
			this.CrdGroups.GrupBy = "";               
			this.CrdGroups.ImageIndex = 0;
			this.CrdGroups.Location = new System.Drawing.Point(4, 38);
			this.CrdGroups.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);  
			this.CrdGroups.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221542); 
			this.CrdGroups.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);       
			this.CrdGroups.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   20124);      
			this.CrdGroups.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221564);  
			this.CrdGroups.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdGroups.SaveMainGroupField = "";               
			this.CrdGroups.SelectedImageIndex = 0;
			this.CrdGroups.Size = new System.Drawing.Size(726, 507);
			this.CrdGroups.SlaveCardGuide = "";
			this.CrdGroups.SlaveMainField = "";
			this.CrdGroups.SlaveSaveCardField = "";
			this.CrdGroups.SlaveSaveInTable = "";
			this.CrdGroups.SlaveSaveMainField = "";
			this.CrdGroups.Slavetable = "";
			this.CrdGroups.SlaveTextField1 = "";
			this.CrdGroups.SlaveTextField2 = "";
			this.CrdGroups.TabIndex = 1;
			this.CrdGroups.TableName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 206578);            
			this.CrdGroups.TextField1 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   99558);    
			this.CrdGroups.TextField2 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 177820);    
			// 
			// separator14
			// 
			this.separator14.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221580);     
			this.separator14.Location = new System.Drawing.Point(2, 217);
			this.separator14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221656);     
			this.separator14.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
			this.separator14.Size = new System.Drawing.Size(123, 5);
			this.separator14.TabIndex = 16;
			// 
			// obdavoToggleButton2
			// 
			this.obdavoToggleButton2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221682);        
			this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 224);
			this.obdavoToggleButton2.MyGroupBox = this.GrAgentsGroups;
			this.obdavoToggleButton2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 212444 );    
			this.obdavoToggleButton2.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  184638);
			this.obdavoToggleButton2.Size = new System.Drawing.Size(123, 28);
			this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212480)))))});
			this.obdavoToggleButton2.TabIndex = 17;
			this.obdavoToggleButton2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48952);        
			this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.obdavoToggleButton2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48952);           
			// 
			// GrAgentsGroups
			// 
			this.GrAgentsGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GrAgentsGroups.BackColor = System.Drawing.Color.Transparent;
			this.GrAgentsGroups.Controls.Add(this.CrdAgentsGroups);
			this.GrAgentsGroups.Controls.Add(this.enterCheckBoxData8);
			this.GrAgentsGroups.Controls.Add(this.enterCheckBoxData7);
			this.GrAgentsGroups.Location = new System.Drawing.Point(132, 12);
			this.GrAgentsGroups.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221758);    
			this.GrAgentsGroups.RelatedControl = this.obdavoToggleButton2;
			this.GrAgentsGroups.ReplasmentLabel = "";
			this.GrAgentsGroups.Size = new System.Drawing.Size(732, 548);
			this.GrAgentsGroups.TabIndex = 44;
			this.GrAgentsGroups.TabStop = false;
			this.GrAgentsGroups.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48952);     
			this.GrAgentsGroups.Visible = false;
			this.GrAgentsGroups.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(    48952);        
			// 
			// CrdAgentsGroups
			// 
			this.CrdAgentsGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CrdAgentsGroups.AutoCheck = true;
			this.CrdAgentsGroups.AutoFillData = true;
			this.CrdAgentsGroups.CardGuide = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(   1246);              
			this.CrdAgentsGroups.CheckBoxes = true;
			this.CrdAgentsGroups.DefaultChecked = false;
			this.CrdAgentsGroups.FullAutoLoad = false;
			this.CrdAgentsGroups.GrupBy = "";               
			this.CrdAgentsGroups.ImageIndex = 0;
			this.CrdAgentsGroups.Location = new System.Drawing.Point(3, 38);
			this.CrdAgentsGroups.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);   
			this.CrdAgentsGroups.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221790);    
			this.CrdAgentsGroups.OrderColumn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 177820);      
			this.CrdAgentsGroups.SaveCardField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221824);  
			this.CrdAgentsGroups.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV( 1221860);     
			this.CrdAgentsGroups.SaveMainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(  106864);    
			this.CrdAgentsGroups.SaveMainGroupField = "";               
			this.CrdAgentsGroups.SelectedImageIndex = 0;
			this.CrdAgentsGroups.Size = new System.Drawing.Size(726, 507);
			this.CrdAgentsGroups.SlaveCardGuide = "";
			this.CrdAgentsGroups.SlaveMainField = "";
		}

	}
}

#pragma warning restore 1591
