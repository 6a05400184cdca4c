namespace outlook2jira {
    // using directives
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AddinExpress.MSO;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [System.Runtime.InteropServices.Guid("71EA6BBB-E9AA-434B-BE3D-8D9C9D007626")]
    [System.Runtime.InteropServices.ProgId("o2jexpress.AddinModule")]
    public class Outlook2Jira : AddinExpress.MSO.ADXAddinModule {
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute()]
        public static void AddinRegister(Type t) {
            // Add any method initialization after the ADXRegister call
            AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
        }
        
        [System.Runtime.InteropServices.ComUnregisterFunctionAttribute()]
        public static void AddinUnregister(Type t) {
            // Add any method initialization after the ADXUnregister call
            AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
        }
        
        public override void UninstallControls() {
            base.UninstallControls();
        }

        public static Outlook2Jira CurrentInstance {
            get {
                return AddinExpress.MSO.ADXAddinModule.CurrentInstance as Outlook2Jira;
            }
        }

        public Outlook2Jira() : base() {
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeComponent();
        }
        
        public Microsoft.Office.Interop.Outlook._Application OutlookApp {
            get {
                return this.HostApplication as Microsoft.Office.Interop.Outlook._Application;
            }
        }

        #region Add-in Express automatic code
        
        // Required by Add-in Express - do not modify
        // the methods within this region

        private System.ComponentModel.IContainer components;

        public override System.ComponentModel.IContainer GetContainer() {
            if ((this.components == null)) {
                this.components = new System.ComponentModel.Container();
            }
            return this.components;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outlook2Jira));
            this.adxRibbonTabO2JTabMail = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxRibbonButtonGroupJiraTasks = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxRibbonButtonExplorerCreateIssue = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.o2jImages_2020_32 = new System.Windows.Forms.ImageList(this.components);
            this.adxRibbonButtonExplorerAddComment = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButtonExplorerForwardJEMH = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.o2jImages_2020_64 = new System.Windows.Forms.ImageList(this.components);
            this.o2jImages_2020_16 = new System.Windows.Forms.ImageList(this.components);
            this.adxContextMenu = new AddinExpress.MSO.ADXRibbonContextMenu(this.components);
            this.adxRibbonMenuSeparator1 = new AddinExpress.MSO.ADXRibbonMenuSeparator(this.components);
            this.adxRibbonButtonContextCreateIssue = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuDynamicCreateIssue = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonButtonContextAddComment = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuDynamicAddComment = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxRibbonButtonContextForwardToJEMH = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonMenuDynamicJemh = new AddinExpress.MSO.ADXRibbonMenu(this.components);
            this.adxContextMenu2007 = new AddinExpress.MSO.ADXContextMenu(this.components);
            this.adxCommandBarButtonContext2007CreateIssue = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxCommandBarButtonContext2007AddComment = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxCommandBarButtonContext2007ForwardJEMH = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxOlExplorerMainMenu2007 = new AddinExpress.MSO.ADXOlExplorerMainMenu(this.components);
            this.adxCommandBarPopup2007 = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.adxCommandBarButton2007_ConnectionSettings = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxCommandBarButton2007About = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxBackstageViewJira = new AddinExpress.MSO.ADXBackstageView(this.components);
            this.adxBackstageTabjira = new AddinExpress.MSO.ADXBackstageTab(this.components);
            this.adxBackstageGroupUserPreferences = new AddinExpress.MSO.ADXBackstageGroup(this.components);
            this.adxBackstageRegularButtonConnection = new AddinExpress.MSO.ADXBackstageRegularButton(this.components);
            this.o2jImages_2020_128 = new System.Windows.Forms.ImageList(this.components);
            this.adxBackstageLabelControl1 = new AddinExpress.MSO.ADXBackstageLabelControl(this.components);
            this.adxBackstageGroupDocumentation = new AddinExpress.MSO.ADXBackstageGroup(this.components);
            this.adxBackstageRegularButtonDocumentation = new AddinExpress.MSO.ADXBackstageRegularButton(this.components);
            this.adxBackstageLabelControl2 = new AddinExpress.MSO.ADXBackstageLabelControl(this.components);
            this.adxBackstageGroupAbout = new AddinExpress.MSO.ADXBackstageGroup(this.components);
            this.adxBackstageRegularButtonAbout = new AddinExpress.MSO.ADXBackstageRegularButton(this.components);
            this.adxBackstageLabelControl3 = new AddinExpress.MSO.ADXBackstageLabelControl(this.components);
            this.adxBackstageRegularButton1 = new AddinExpress.MSO.ADXBackstageRegularButton(this.components);
            this.adxBackstageGroup1 = new AddinExpress.MSO.ADXBackstageGroup(this.components);
            this.o2jImages_2020_256 = new System.Windows.Forms.ImageList(this.components);
            this.adxRibbonTabO2JReadMessage = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxRibbonGroup2 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxRibbonButtonExplorerCreateIssueRead = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButtonExplorerAddCommentRead = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButtonExplorerForwardJEMHRead = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonTabO2JNewMailMessage = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxRibbonButtonExplorerCreateIssueNewMessage = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButtonExplorerAddCommentNewMessage = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.adxRibbonButtonExplorerForwardJEMHNewMessage = new AddinExpress.MSO.ADXRibbonButton(this.components);
            // 
            // adxRibbonTabO2JTabMail
            // 
            resources.ApplyResources(this.adxRibbonTabO2JTabMail, "adxRibbonTabO2JTabMail");
            this.adxRibbonTabO2JTabMail.Controls.Add(this.adxRibbonButtonGroupJiraTasks);
            this.adxRibbonTabO2JTabMail.Id = "adxRibbonTab_o2jTabMail";
            this.adxRibbonTabO2JTabMail.IdMso = "TabMail";
            this.adxRibbonTabO2JTabMail.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxRibbonButtonGroupJiraTasks
            // 
            this.adxRibbonButtonGroupJiraTasks.AutoScale = true;
            resources.ApplyResources(this.adxRibbonButtonGroupJiraTasks, "adxRibbonButtonGroupJiraTasks");
            this.adxRibbonButtonGroupJiraTasks.Controls.Add(this.adxRibbonButtonExplorerCreateIssue);
            this.adxRibbonButtonGroupJiraTasks.Controls.Add(this.adxRibbonButtonExplorerAddComment);
            this.adxRibbonButtonGroupJiraTasks.Controls.Add(this.adxRibbonButtonExplorerForwardJEMH);
            this.adxRibbonButtonGroupJiraTasks.Id = "adxRibbonGroup_899891f4571e44c0b9c747d2267fcf82";
            this.adxRibbonButtonGroupJiraTasks.Image = 0;
            this.adxRibbonButtonGroupJiraTasks.ImageList = this.o2jImages_2020_64;
            this.adxRibbonButtonGroupJiraTasks.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonGroupJiraTasks.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxRibbonButtonExplorerCreateIssue
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerCreateIssue, "adxRibbonButtonExplorerCreateIssue");
            this.adxRibbonButtonExplorerCreateIssue.Id = "adxRibbonButton_3293b1def91a4b0b963b98fff862060f";
            this.adxRibbonButtonExplorerCreateIssue.Image = 1;
            this.adxRibbonButtonExplorerCreateIssue.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerCreateIssue.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerCreateIssue.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxRibbonButtonExplorerCreateIssue.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerCreateIssue.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CreateJiraIssue_OnClick);
            // 
            // o2jImages_2020_32
            // 
            this.o2jImages_2020_32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("o2jImages_2020_32.ImageStream")));
            this.o2jImages_2020_32.TransparentColor = System.Drawing.Color.Transparent;
            this.o2jImages_2020_32.Images.SetKeyName(0, "o2j_comment_2020_32.png");
            this.o2jImages_2020_32.Images.SetKeyName(1, "o2j_create_2020_32.png");
            this.o2jImages_2020_32.Images.SetKeyName(2, "jemh_logo_2019_32x32.png");
            this.o2jImages_2020_32.Images.SetKeyName(3, "toifj2019_32x32.png");
            // 
            // adxRibbonButtonExplorerAddComment
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerAddComment, "adxRibbonButtonExplorerAddComment");
            this.adxRibbonButtonExplorerAddComment.Id = "adxRibbonButton_0406d6eec7824a2d87a91bdd8b7e0d48";
            this.adxRibbonButtonExplorerAddComment.Image = 0;
            this.adxRibbonButtonExplorerAddComment.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerAddComment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerAddComment.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxRibbonButtonExplorerAddComment.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerAddComment.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AddJiraComment_OnClick);
            // 
            // adxRibbonButtonExplorerForwardJEMH
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerForwardJEMH, "adxRibbonButtonExplorerForwardJEMH");
            this.adxRibbonButtonExplorerForwardJEMH.Id = "adxRibbonButton_872f767def354096b148adb40ef84b34";
            this.adxRibbonButtonExplorerForwardJEMH.Image = 2;
            this.adxRibbonButtonExplorerForwardJEMH.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerForwardJEMH.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerForwardJEMH.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxRibbonButtonExplorerForwardJEMH.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerForwardJEMH.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ForwardMailToJEMH_OnClick);
            this.adxRibbonButtonExplorerForwardJEMH.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonButtonForwardToJEMH_PropertyChanging);
            // 
            // o2jImages_2020_64
            // 
            this.o2jImages_2020_64.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("o2jImages_2020_64.ImageStream")));
            this.o2jImages_2020_64.TransparentColor = System.Drawing.Color.Transparent;
            this.o2jImages_2020_64.Images.SetKeyName(0, "toifj2019_64x64.png");
            // 
            // o2jImages_2020_16
            // 
            this.o2jImages_2020_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("o2jImages_2020_16.ImageStream")));
            this.o2jImages_2020_16.TransparentColor = System.Drawing.Color.Transparent;
            this.o2jImages_2020_16.Images.SetKeyName(0, "o2j_comment_2020_16.png");
            this.o2jImages_2020_16.Images.SetKeyName(1, "o2j_create_2020_16.png");
            this.o2jImages_2020_16.Images.SetKeyName(2, "jemh_logo_2019_16x16.png");
            this.o2jImages_2020_16.Images.SetKeyName(3, "tool_icon16.png");
            this.o2jImages_2020_16.Images.SetKeyName(4, "StatusInformation_exp_16x.png");
            this.o2jImages_2020_16.Images.SetKeyName(5, "Connect_16x.png");
            this.o2jImages_2020_16.Images.SetKeyName(6, "ConnectToRemoteServer_16x.png");
            this.o2jImages_2020_16.Images.SetKeyName(7, "Next_16x.png");
            // 
            // adxContextMenu
            // 
            this.adxContextMenu.ContextMenuNames.AddRange(new string[] {
                        "Outlook.Explorer.ContextMenuMailItem",
                        "Outlook.Mail.Read.ContextMenuReadOnlyMailText",
                        "Outlook.Explorer.ContextMenuReadOnlyMailText"});
            this.adxContextMenu.Controls.Add(this.adxRibbonMenuSeparator1);
            this.adxContextMenu.Controls.Add(this.adxRibbonButtonContextCreateIssue);
            this.adxContextMenu.Controls.Add(this.adxRibbonMenuDynamicCreateIssue);
            this.adxContextMenu.Controls.Add(this.adxRibbonButtonContextAddComment);
            this.adxContextMenu.Controls.Add(this.adxRibbonMenuDynamicAddComment);
            this.adxContextMenu.Controls.Add(this.adxRibbonButtonContextForwardToJEMH);
            this.adxContextMenu.Controls.Add(this.adxRibbonMenuDynamicJemh);
            this.adxContextMenu.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            // 
            // adxRibbonMenuSeparator1
            // 
            resources.ApplyResources(this.adxRibbonMenuSeparator1, "adxRibbonMenuSeparator1");
            this.adxRibbonMenuSeparator1.Id = "adxRibbonMenuSeparator_138d617f60a440b3961735be4de9191a";
            this.adxRibbonMenuSeparator1.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            // 
            // adxRibbonButtonContextCreateIssue
            // 
            resources.ApplyResources(this.adxRibbonButtonContextCreateIssue, "adxRibbonButtonContextCreateIssue");
            this.adxRibbonButtonContextCreateIssue.Id = "adxRibbonButton_1edf8eb97c11482e91bbc66008cabc2d";
            this.adxRibbonButtonContextCreateIssue.Image = 1;
            this.adxRibbonButtonContextCreateIssue.ImageList = this.o2jImages_2020_16;
            this.adxRibbonButtonContextCreateIssue.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonContextCreateIssue.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            this.adxRibbonButtonContextCreateIssue.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CreateJiraIssue_OnClick);
            this.adxRibbonButtonContextCreateIssue.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonButtonContextCreateIssue_PropertyChanging);
            // 
            // adxRibbonMenuDynamicCreateIssue
            // 
            resources.ApplyResources(this.adxRibbonMenuDynamicCreateIssue, "adxRibbonMenuDynamicCreateIssue");
            this.adxRibbonMenuDynamicCreateIssue.Dynamic = true;
            this.adxRibbonMenuDynamicCreateIssue.Id = "adxRibbonMenu_a4bcce3727644b7c9ea2336e054460b3";
            this.adxRibbonMenuDynamicCreateIssue.Image = 1;
            this.adxRibbonMenuDynamicCreateIssue.ImageList = this.o2jImages_2020_16;
            this.adxRibbonMenuDynamicCreateIssue.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenuDynamicCreateIssue.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            this.adxRibbonMenuDynamicCreateIssue.OnCreate += new AddinExpress.MSO.ADXRibbonCreateMenu_EventHandler(this.adxRibbonMenuDynamicCreateIssue_OnCreate);
            // 
            // adxRibbonButtonContextAddComment
            // 
            resources.ApplyResources(this.adxRibbonButtonContextAddComment, "adxRibbonButtonContextAddComment");
            this.adxRibbonButtonContextAddComment.Id = "adxRibbonButton_5b5486b612e341d8acf6e810608f41dd";
            this.adxRibbonButtonContextAddComment.Image = 0;
            this.adxRibbonButtonContextAddComment.ImageList = this.o2jImages_2020_16;
            this.adxRibbonButtonContextAddComment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonContextAddComment.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            this.adxRibbonButtonContextAddComment.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AddJiraComment_OnClick);
            // 
            // adxRibbonMenuDynamicAddComment
            // 
            resources.ApplyResources(this.adxRibbonMenuDynamicAddComment, "adxRibbonMenuDynamicAddComment");
            this.adxRibbonMenuDynamicAddComment.Dynamic = true;
            this.adxRibbonMenuDynamicAddComment.Id = "adxRibbonMenu_2e9e91e503f94a0ea84656122e1fa203";
            this.adxRibbonMenuDynamicAddComment.Image = 0;
            this.adxRibbonMenuDynamicAddComment.ImageList = this.o2jImages_2020_16;
            this.adxRibbonMenuDynamicAddComment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenuDynamicAddComment.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            this.adxRibbonMenuDynamicAddComment.OnCreate += new AddinExpress.MSO.ADXRibbonCreateMenu_EventHandler(this.adxRibbonMenuDynamicAddComment_OnCreate);
            // 
            // adxRibbonButtonContextForwardToJEMH
            // 
            resources.ApplyResources(this.adxRibbonButtonContextForwardToJEMH, "adxRibbonButtonContextForwardToJEMH");
            this.adxRibbonButtonContextForwardToJEMH.Id = "adxRibbonButton_590a64fc444343e38fbdfdcb1c744dbf";
            this.adxRibbonButtonContextForwardToJEMH.Image = 2;
            this.adxRibbonButtonContextForwardToJEMH.ImageList = this.o2jImages_2020_16;
            this.adxRibbonButtonContextForwardToJEMH.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonContextForwardToJEMH.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            this.adxRibbonButtonContextForwardToJEMH.Visible = false;
            this.adxRibbonButtonContextForwardToJEMH.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ForwardMailToJEMH_OnClick);
            // 
            // adxRibbonMenuDynamicJemh
            // 
            resources.ApplyResources(this.adxRibbonMenuDynamicJemh, "adxRibbonMenuDynamicJemh");
            this.adxRibbonMenuDynamicJemh.Dynamic = true;
            this.adxRibbonMenuDynamicJemh.Id = "adxRibbonMenu_6b480f4e8b7d444195fd7bbb00f04b1d";
            this.adxRibbonMenuDynamicJemh.Image = 2;
            this.adxRibbonMenuDynamicJemh.ImageList = this.o2jImages_2020_16;
            this.adxRibbonMenuDynamicJemh.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonMenuDynamicJemh.Ribbons = ((AddinExpress.MSO.ADXRibbons)(17930243L));
            this.adxRibbonMenuDynamicJemh.OnCreate += new AddinExpress.MSO.ADXRibbonCreateMenu_EventHandler(this.adxRibbonMenuDynamicJemh_OnCreate);
            // 
            // adxContextMenu2007
            // 
            resources.ApplyResources(this.adxContextMenu2007, "adxContextMenu2007");
            this.adxContextMenu2007.CommandBarTag = "10ac3a7e-2a6a-49b6-b56d-2f0a7be46c20";
            this.adxContextMenu2007.Controls.Add(this.adxCommandBarButtonContext2007CreateIssue);
            this.adxContextMenu2007.Controls.Add(this.adxCommandBarButtonContext2007AddComment);
            this.adxContextMenu2007.Controls.Add(this.adxCommandBarButtonContext2007ForwardJEMH);
            this.adxContextMenu2007.SupportedApp = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
            this.adxContextMenu2007.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
            this.adxContextMenu2007.Temporary = true;
            this.adxContextMenu2007.UpdateCounter = 14;
            // 
            // adxCommandBarButtonContext2007CreateIssue
            // 
            resources.ApplyResources(this.adxCommandBarButtonContext2007CreateIssue, "adxCommandBarButtonContext2007CreateIssue");
            this.adxCommandBarButtonContext2007CreateIssue.ControlTag = "61a0f3e6-7ae8-48c1-a75c-08541801124e";
            this.adxCommandBarButtonContext2007CreateIssue.Image = 1;
            this.adxCommandBarButtonContext2007CreateIssue.ImageList = this.o2jImages_2020_16;
            this.adxCommandBarButtonContext2007CreateIssue.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCommandBarButtonContext2007CreateIssue.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
            this.adxCommandBarButtonContext2007CreateIssue.Temporary = true;
            this.adxCommandBarButtonContext2007CreateIssue.UpdateCounter = 19;
            this.adxCommandBarButtonContext2007CreateIssue.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton2007CreateJiraIssue_Click);
            // 
            // adxCommandBarButtonContext2007AddComment
            // 
            resources.ApplyResources(this.adxCommandBarButtonContext2007AddComment, "adxCommandBarButtonContext2007AddComment");
            this.adxCommandBarButtonContext2007AddComment.ControlTag = "c855f6dc-4719-4c0e-a1ba-a7515cc2502b";
            this.adxCommandBarButtonContext2007AddComment.Image = 0;
            this.adxCommandBarButtonContext2007AddComment.ImageList = this.o2jImages_2020_16;
            this.adxCommandBarButtonContext2007AddComment.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCommandBarButtonContext2007AddComment.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
            this.adxCommandBarButtonContext2007AddComment.Temporary = true;
            this.adxCommandBarButtonContext2007AddComment.UpdateCounter = 19;
            this.adxCommandBarButtonContext2007AddComment.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton2007AddComment_Click);
            // 
            // adxCommandBarButtonContext2007ForwardJEMH
            // 
            resources.ApplyResources(this.adxCommandBarButtonContext2007ForwardJEMH, "adxCommandBarButtonContext2007ForwardJEMH");
            this.adxCommandBarButtonContext2007ForwardJEMH.ControlTag = "ccc443b6-21ef-4bce-97db-e61ba42ceeed";
            this.adxCommandBarButtonContext2007ForwardJEMH.Image = 2;
            this.adxCommandBarButtonContext2007ForwardJEMH.ImageList = this.o2jImages_2020_16;
            this.adxCommandBarButtonContext2007ForwardJEMH.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCommandBarButtonContext2007ForwardJEMH.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
            this.adxCommandBarButtonContext2007ForwardJEMH.Temporary = true;
            this.adxCommandBarButtonContext2007ForwardJEMH.UpdateCounter = 14;
            this.adxCommandBarButtonContext2007ForwardJEMH.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton2007ForwardJEMH_Click);
            // 
            // adxOlExplorerMainMenu2007
            // 
            resources.ApplyResources(this.adxOlExplorerMainMenu2007, "adxOlExplorerMainMenu2007");
            this.adxOlExplorerMainMenu2007.CommandBarTag = "2fe935ff-fb59-4b04-b6d6-20a8fc14efb2";
            this.adxOlExplorerMainMenu2007.Controls.Add(this.adxCommandBarPopup2007);
            this.adxOlExplorerMainMenu2007.Temporary = true;
            this.adxOlExplorerMainMenu2007.UpdateCounter = 7;
            this.adxOlExplorerMainMenu2007.UseForRibbon = true;
            // 
            // adxCommandBarPopup2007
            // 
            resources.ApplyResources(this.adxCommandBarPopup2007, "adxCommandBarPopup2007");
            this.adxCommandBarPopup2007.BeforeID = ((short)(30010));
            this.adxCommandBarPopup2007.Controls.Add(this.adxCommandBarButton2007_ConnectionSettings);
            this.adxCommandBarPopup2007.Controls.Add(this.adxCommandBarButton2007About);
            this.adxCommandBarPopup2007.ControlTag = "0f194cb5-b59f-4eb4-b4d5-6bfa85e07182";
            this.adxCommandBarPopup2007.Temporary = true;
            this.adxCommandBarPopup2007.UpdateCounter = 7;
            // 
            // adxCommandBarButton2007_ConnectionSettings
            // 
            resources.ApplyResources(this.adxCommandBarButton2007_ConnectionSettings, "adxCommandBarButton2007_ConnectionSettings");
            this.adxCommandBarButton2007_ConnectionSettings.ControlTag = "7aa71528-859e-48e5-9a32-5feaafb38e01";
            this.adxCommandBarButton2007_ConnectionSettings.Image = 6;
            this.adxCommandBarButton2007_ConnectionSettings.ImageList = this.o2jImages_2020_16;
            this.adxCommandBarButton2007_ConnectionSettings.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCommandBarButton2007_ConnectionSettings.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
            this.adxCommandBarButton2007_ConnectionSettings.Temporary = true;
            this.adxCommandBarButton2007_ConnectionSettings.UpdateCounter = 14;
            this.adxCommandBarButton2007_ConnectionSettings.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton2007_ConnectionSettings_Click);
            // 
            // adxCommandBarButton2007About
            // 
            resources.ApplyResources(this.adxCommandBarButton2007About, "adxCommandBarButton2007About");
            this.adxCommandBarButton2007About.ControlTag = "87a4685e-53a1-4247-aa87-49fb567606ea";
            this.adxCommandBarButton2007About.Image = 4;
            this.adxCommandBarButton2007About.ImageList = this.o2jImages_2020_16;
            this.adxCommandBarButton2007About.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCommandBarButton2007About.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
            this.adxCommandBarButton2007About.Temporary = true;
            this.adxCommandBarButton2007About.UpdateCounter = 17;
            this.adxCommandBarButton2007About.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton2007About_Click);
            // 
            // adxBackstageViewJira
            // 
            this.adxBackstageViewJira.Controls.Add(this.adxBackstageTabjira);
            this.adxBackstageViewJira.Id = "adxBackstageView_179bada617b64c21993ef7462097e199";
            this.adxBackstageViewJira.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxBackstageTabjira
            // 
            resources.ApplyResources(this.adxBackstageTabjira, "adxBackstageTabjira");
            this.adxBackstageTabjira.FirstColumn.Add(this.adxBackstageGroupUserPreferences);
            this.adxBackstageTabjira.FirstColumn.Add(this.adxBackstageGroupDocumentation);
            this.adxBackstageTabjira.FirstColumn.Add(this.adxBackstageGroupAbout);
            this.adxBackstageTabjira.Id = "adxBackstageTab_bab8b9f51f4543388a9af37863306b66";
            this.adxBackstageTabjira.InsertBeforeIdMso = "ApplicationOptionsDialog";
            this.adxBackstageTabjira.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxBackstageGroupUserPreferences
            // 
            resources.ApplyResources(this.adxBackstageGroupUserPreferences, "adxBackstageGroupUserPreferences");
            this.adxBackstageGroupUserPreferences.Id = "adxBackstageGroup_b6809cc1669d4b2886c179d6ffeff8d7";
            this.adxBackstageGroupUserPreferences.PrimaryItem.Add(this.adxBackstageRegularButtonConnection);
            this.adxBackstageGroupUserPreferences.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxBackstageGroupUserPreferences.TopItems.Add(this.adxBackstageLabelControl1);
            // 
            // adxBackstageRegularButtonConnection
            // 
            resources.ApplyResources(this.adxBackstageRegularButtonConnection, "adxBackstageRegularButtonConnection");
            this.adxBackstageRegularButtonConnection.Id = "adxBackstageRegularButton_e209c8f3e4ae4eddb31e4efe90191f52";
            this.adxBackstageRegularButtonConnection.Image = 1;
            this.adxBackstageRegularButtonConnection.ImageList = this.o2jImages_2020_128;
            this.adxBackstageRegularButtonConnection.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBackstageRegularButtonConnection.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxBackstageRegularButtonConnection.OnClick += new AddinExpress.MSO.ADXRibbonOnClick_EventHandler(this.adxBackstageRegularButtonConnection_OnClick);
            // 
            // o2jImages_2020_128
            // 
            this.o2jImages_2020_128.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("o2jImages_2020_128.ImageStream")));
            this.o2jImages_2020_128.TransparentColor = System.Drawing.Color.Transparent;
            this.o2jImages_2020_128.Images.SetKeyName(0, "documentation_128x128.png");
            this.o2jImages_2020_128.Images.SetKeyName(1, "toifj_settings_128.png");
            this.o2jImages_2020_128.Images.SetKeyName(2, "ocfj_logo_128x128.png");
            // 
            // adxBackstageLabelControl1
            // 
            resources.ApplyResources(this.adxBackstageLabelControl1, "adxBackstageLabelControl1");
            this.adxBackstageLabelControl1.Id = "adxBackstageLabelControl_3b304d3e518b463da7ab5cfc0e4853d1";
            this.adxBackstageLabelControl1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxBackstageGroupDocumentation
            // 
            resources.ApplyResources(this.adxBackstageGroupDocumentation, "adxBackstageGroupDocumentation");
            this.adxBackstageGroupDocumentation.Id = "adxBackstageGroup_4f40579941dc468caf5502ac1462cd26";
            this.adxBackstageGroupDocumentation.PrimaryItem.Add(this.adxBackstageRegularButtonDocumentation);
            this.adxBackstageGroupDocumentation.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxBackstageGroupDocumentation.TopItems.Add(this.adxBackstageLabelControl2);
            // 
            // adxBackstageRegularButtonDocumentation
            // 
            resources.ApplyResources(this.adxBackstageRegularButtonDocumentation, "adxBackstageRegularButtonDocumentation");
            this.adxBackstageRegularButtonDocumentation.Id = "adxBackstageRegularButton_312734f6d89d47b289deb54a6b52ee33";
            this.adxBackstageRegularButtonDocumentation.Image = 0;
            this.adxBackstageRegularButtonDocumentation.ImageList = this.o2jImages_2020_128;
            this.adxBackstageRegularButtonDocumentation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBackstageRegularButtonDocumentation.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxBackstageRegularButtonDocumentation.OnClick += new AddinExpress.MSO.ADXRibbonOnClick_EventHandler(this.adxBackstageRegularButtonDocumentation_OnClick);
            // 
            // adxBackstageLabelControl2
            // 
            resources.ApplyResources(this.adxBackstageLabelControl2, "adxBackstageLabelControl2");
            this.adxBackstageLabelControl2.Id = "adxBackstageLabelControl_1f31d5b4363a49de88c25ee6d9826e0e";
            this.adxBackstageLabelControl2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxBackstageGroupAbout
            // 
            resources.ApplyResources(this.adxBackstageGroupAbout, "adxBackstageGroupAbout");
            this.adxBackstageGroupAbout.Id = "adxBackstageGroup_f5b7ba1df9c544ca9c71c4216193d292";
            this.adxBackstageGroupAbout.PrimaryItem.Add(this.adxBackstageRegularButtonAbout);
            this.adxBackstageGroupAbout.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxBackstageGroupAbout.TopItems.Add(this.adxBackstageLabelControl3);
            // 
            // adxBackstageRegularButtonAbout
            // 
            resources.ApplyResources(this.adxBackstageRegularButtonAbout, "adxBackstageRegularButtonAbout");
            this.adxBackstageRegularButtonAbout.Id = "adxBackstageRegularButton_ef98833330484d048389699871a29ba0";
            this.adxBackstageRegularButtonAbout.Image = 2;
            this.adxBackstageRegularButtonAbout.ImageList = this.o2jImages_2020_128;
            this.adxBackstageRegularButtonAbout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBackstageRegularButtonAbout.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            this.adxBackstageRegularButtonAbout.OnClick += new AddinExpress.MSO.ADXRibbonOnClick_EventHandler(this.adxBackstageRegularButtonAbout_OnClick);
            // 
            // adxBackstageLabelControl3
            // 
            resources.ApplyResources(this.adxBackstageLabelControl3, "adxBackstageLabelControl3");
            this.adxBackstageLabelControl3.Id = "adxBackstageLabelControl_ba59b512aaa043b99e196563982f33bb";
            this.adxBackstageLabelControl3.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxBackstageRegularButton1
            // 
            resources.ApplyResources(this.adxBackstageRegularButton1, "adxBackstageRegularButton1");
            this.adxBackstageRegularButton1.Id = "adxBackstageRegularButton_d77ee91253164f80898c0aca82698625";
            this.adxBackstageRegularButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxBackstageRegularButton1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // adxBackstageGroup1
            // 
            resources.ApplyResources(this.adxBackstageGroup1, "adxBackstageGroup1");
            this.adxBackstageGroup1.Id = "adxBackstageGroup_8a621cbffab54f4c9d18dca2d20bbff8";
            this.adxBackstageGroup1.PrimaryItem.Add(this.adxBackstageRegularButton1);
            this.adxBackstageGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
            // 
            // o2jImages_2020_256
            // 
            this.o2jImages_2020_256.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("o2jImages_2020_256.ImageStream")));
            this.o2jImages_2020_256.TransparentColor = System.Drawing.Color.Transparent;
            this.o2jImages_2020_256.Images.SetKeyName(0, "toifj2019_256x256.png");
            // 
            // adxRibbonTabO2JReadMessage
            // 
            resources.ApplyResources(this.adxRibbonTabO2JReadMessage, "adxRibbonTabO2JReadMessage");
            this.adxRibbonTabO2JReadMessage.Controls.Add(this.adxRibbonGroup2);
            this.adxRibbonTabO2JReadMessage.Id = "adxRibbonTab_o2jReadMail";
            this.adxRibbonTabO2JReadMessage.IdMso = "TabReadMessage";
            this.adxRibbonTabO2JReadMessage.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead;
            // 
            // adxRibbonGroup2
            // 
            this.adxRibbonGroup2.AutoScale = true;
            resources.ApplyResources(this.adxRibbonGroup2, "adxRibbonGroup2");
            this.adxRibbonGroup2.Controls.Add(this.adxRibbonButtonExplorerCreateIssueRead);
            this.adxRibbonGroup2.Controls.Add(this.adxRibbonButtonExplorerAddCommentRead);
            this.adxRibbonGroup2.Controls.Add(this.adxRibbonButtonExplorerForwardJEMHRead);
            this.adxRibbonGroup2.Id = "adxRibbonGroup_1299891f4571e44c0b9c747d2267fcf82";
            this.adxRibbonGroup2.Image = 0;
            this.adxRibbonGroup2.ImageList = this.o2jImages_2020_64;
            this.adxRibbonGroup2.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead;
            // 
            // adxRibbonButtonExplorerCreateIssueRead
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerCreateIssueRead, "adxRibbonButtonExplorerCreateIssueRead");
            this.adxRibbonButtonExplorerCreateIssueRead.Id = "adxRibbonButton_321213b1def91a4b0b963b98fff862060f";
            this.adxRibbonButtonExplorerCreateIssueRead.Image = 1;
            this.adxRibbonButtonExplorerCreateIssueRead.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerCreateIssueRead.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerCreateIssueRead.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead;
            this.adxRibbonButtonExplorerCreateIssueRead.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerCreateIssueRead.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CreateJiraIssue_OnClick);
            // 
            // adxRibbonButtonExplorerAddCommentRead
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerAddCommentRead, "adxRibbonButtonExplorerAddCommentRead");
            this.adxRibbonButtonExplorerAddCommentRead.Id = "adxRibbonButton_0406d12126eec7824a2d87a91bdd8b7e0d48";
            this.adxRibbonButtonExplorerAddCommentRead.Image = 0;
            this.adxRibbonButtonExplorerAddCommentRead.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerAddCommentRead.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerAddCommentRead.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead;
            this.adxRibbonButtonExplorerAddCommentRead.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerAddCommentRead.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AddJiraComment_OnClick);
            // 
            // adxRibbonButtonExplorerForwardJEMHRead
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerForwardJEMHRead, "adxRibbonButtonExplorerForwardJEMHRead");
            this.adxRibbonButtonExplorerForwardJEMHRead.Id = "adxRibbonButton_872f7671212def354096b148adb40ef84b34";
            this.adxRibbonButtonExplorerForwardJEMHRead.Image = 2;
            this.adxRibbonButtonExplorerForwardJEMHRead.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerForwardJEMHRead.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerForwardJEMHRead.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead;
            this.adxRibbonButtonExplorerForwardJEMHRead.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerForwardJEMHRead.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ForwardMailToJEMH_OnClick);
            // 
            // adxRibbonTabO2JNewMailMessage
            // 
            resources.ApplyResources(this.adxRibbonTabO2JNewMailMessage, "adxRibbonTabO2JNewMailMessage");
            this.adxRibbonTabO2JNewMailMessage.Controls.Add(this.adxRibbonGroup1);
            this.adxRibbonTabO2JNewMailMessage.Id = "adxRibbonTab_o2jReadMail";
            this.adxRibbonTabO2JNewMailMessage.IdMso = "TabNewMailMessage";
            this.adxRibbonTabO2JNewMailMessage.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            // 
            // adxRibbonGroup1
            // 
            this.adxRibbonGroup1.AutoScale = true;
            resources.ApplyResources(this.adxRibbonGroup1, "adxRibbonGroup1");
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonExplorerCreateIssueNewMessage);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonExplorerAddCommentNewMessage);
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonExplorerForwardJEMHNewMessage);
            this.adxRibbonGroup1.Id = "adxRibbonGroup_1299891f4571e44c0b9c747d2267fcf82";
            this.adxRibbonGroup1.Image = 0;
            this.adxRibbonGroup1.ImageList = this.o2jImages_2020_64;
            this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            // 
            // adxRibbonButtonExplorerCreateIssueNewMessage
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerCreateIssueNewMessage, "adxRibbonButtonExplorerCreateIssueNewMessage");
            this.adxRibbonButtonExplorerCreateIssueNewMessage.Id = "adxRibbonButton_321213b1def91a4b0b963b98fff862060f";
            this.adxRibbonButtonExplorerCreateIssueNewMessage.Image = 1;
            this.adxRibbonButtonExplorerCreateIssueNewMessage.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerCreateIssueNewMessage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerCreateIssueNewMessage.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.adxRibbonButtonExplorerCreateIssueNewMessage.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerCreateIssueNewMessage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CreateJiraIssue_OnClick);
            // 
            // adxRibbonButtonExplorerAddCommentNewMessage
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerAddCommentNewMessage, "adxRibbonButtonExplorerAddCommentNewMessage");
            this.adxRibbonButtonExplorerAddCommentNewMessage.Id = "adxRibbonButton_0406d12126eec7824a2d87a91bdd8b7e0d48";
            this.adxRibbonButtonExplorerAddCommentNewMessage.Image = 0;
            this.adxRibbonButtonExplorerAddCommentNewMessage.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerAddCommentNewMessage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerAddCommentNewMessage.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.adxRibbonButtonExplorerAddCommentNewMessage.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerAddCommentNewMessage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AddJiraComment_OnClick);
            // 
            // adxRibbonButtonExplorerForwardJEMHNewMessage
            // 
            resources.ApplyResources(this.adxRibbonButtonExplorerForwardJEMHNewMessage, "adxRibbonButtonExplorerForwardJEMHNewMessage");
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.Id = "adxRibbonButton_872f7671212def354096b148adb40ef84b34";
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.Image = 2;
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.ImageList = this.o2jImages_2020_32;
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailCompose;
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
            this.adxRibbonButtonExplorerForwardJEMHNewMessage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ForwardMailToJEMH_OnClick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
            this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.Outlook2Jira_AddinInitialize);
        }
        #endregion

        #region Category:(AddinDesignerObjects)
        private AddinExpress.MSO.ADXRibbonTab adxRibbonTabO2JTabMail;
        private AddinExpress.MSO.ADXRibbonContextMenu adxContextMenu;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonContextCreateIssue;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonContextAddComment;
        private AddinExpress.MSO.ADXRibbonGroup adxRibbonButtonGroupJiraTasks;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerCreateIssue;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerAddComment;
        private AddinExpress.MSO.ADXContextMenu adxContextMenu2007;
        private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonContext2007CreateIssue;
        private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonContext2007AddComment;
        private AddinExpress.MSO.ADXOlExplorerMainMenu adxOlExplorerMainMenu2007;
        private AddinExpress.MSO.ADXCommandBarPopup adxCommandBarPopup2007;
        private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButton2007_ConnectionSettings;
        private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButton2007About;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonContextForwardToJEMH;
        private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonContext2007ForwardJEMH;
        internal System.Windows.Forms.ImageList o2jImages_2020_32;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerForwardJEMH;
        internal System.Windows.Forms.ImageList o2jImages_2020_16;
        private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenuDynamicCreateIssue;
        private AddinExpress.MSO.ADXRibbonMenuSeparator adxRibbonMenuSeparator1;
        private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenuDynamicAddComment;
        private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenuDynamicJemh;
        internal System.Windows.Forms.ImageList o2jImages_2020_64;
        private AddinExpress.MSO.ADXBackstageView adxBackstageViewJira;
        private AddinExpress.MSO.ADXBackstageTab adxBackstageTabjira;
        private AddinExpress.MSO.ADXBackstageGroup adxBackstageGroupUserPreferences;
        private AddinExpress.MSO.ADXBackstageRegularButton adxBackstageRegularButtonConnection;
        private AddinExpress.MSO.ADXBackstageLabelControl adxBackstageLabelControl1;
        private AddinExpress.MSO.ADXBackstageRegularButton adxBackstageRegularButton1;
        private AddinExpress.MSO.ADXBackstageGroup adxBackstageGroup1;
        internal System.Windows.Forms.ImageList o2jImages_2020_128;
        private AddinExpress.MSO.ADXBackstageGroup adxBackstageGroupDocumentation;
        private AddinExpress.MSO.ADXBackstageRegularButton adxBackstageRegularButtonDocumentation;
        private AddinExpress.MSO.ADXBackstageLabelControl adxBackstageLabelControl2;
        internal System.Windows.Forms.ImageList o2jImages_2020_256;
        private AddinExpress.MSO.ADXBackstageGroup adxBackstageGroupAbout;
        private AddinExpress.MSO.ADXBackstageRegularButton adxBackstageRegularButtonAbout;
        private AddinExpress.MSO.ADXBackstageLabelControl adxBackstageLabelControl3;
        private AddinExpress.MSO.ADXRibbonTab adxRibbonTabO2JReadMessage;
        private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup2;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerCreateIssueRead;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerAddCommentRead;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerForwardJEMHRead;
        private AddinExpress.MSO.ADXRibbonTab adxRibbonTabO2JNewMailMessage;
        private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerCreateIssueNewMessage;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerAddCommentNewMessage;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonExplorerForwardJEMHNewMessage;
        #endregion

        #region Variables

        // Settings
        private Settings.O2JSettings _userProperties;

        // logging...
        private static NLog.Logger _logger;

        private bool _logging;

        // Config Forms
        private ConfigProfiles _formConfigProfiles;

        private CreateIssueDialog _formCreateIssueDialog;

        private AddCommentDialog _formAddCommentDialog;

        #endregion

        private void Outlook2Jira_AddinInitialize(object sender, EventArgs e) {
            try {
                // get properties of item with custom info
                StorageItemHandler.Instance.initializeProperties(OutlookApp);
            } catch { }

            _userProperties = Settings.O2JSettings.Settings;

            _logger = NLog.LogManager.GetCurrentClassLogger();
            _logging        = _userProperties.isLogging();

            if (_logging) {
                _logger.Debug("Add-in Startup");
            }

            if (this.HostMajorVersion >= 14) {
                // compatibility mode (2010+) Ribbon integration enabled
                adxContextMenu2007.UseForRibbon = false;
                adxOlExplorerMainMenu2007.UseForRibbon = false;
            }

            adxContextMenu.ContextMenuNames.Add("Outlook.Mail.Compose.ContextMenuText");
        }

        private void adxRibbonButtonContextCreateIssue_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e) {
            try {
                if (_userProperties.Servers.Count > 1) {
                    adxRibbonButtonContextCreateIssue.Visible = false;
                    adxRibbonButtonContextAddComment.Visible = false;
                    adxRibbonMenuDynamicCreateIssue.Visible = true;
                    adxRibbonMenuDynamicAddComment.Visible = true;
                }
                else {
                    adxRibbonButtonContextCreateIssue.Visible = true;
                    adxRibbonButtonContextAddComment.Visible = true;
                    adxRibbonMenuDynamicCreateIssue.Visible = false;
                    adxRibbonMenuDynamicAddComment.Visible = false;
                }
            }
            catch (Exception) {}
        }
        private void adxRibbonButtonForwardToJEMH_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e) {
            try {
                IEnumerable<Settings.Server> jemhActivated = _userProperties.Servers.Where(server => server.IsJemhActivated);
                if (jemhActivated.Count() == 0) {
                    adxRibbonButtonContextForwardToJEMH.Visible = false;
                    adxRibbonButtonExplorerForwardJEMH.Visible = false;
                    adxRibbonButtonExplorerForwardJEMHRead.Visible = false;
                    adxRibbonButtonExplorerForwardJEMHNewMessage.Visible = false;
                    adxRibbonMenuDynamicJemh.Visible = false;
                }
                else if (jemhActivated.Count() > 1) {
                    adxRibbonButtonContextForwardToJEMH.Visible = false;
                    adxRibbonMenuDynamicJemh.Visible = true;
                }
                else {
                    adxRibbonButtonContextForwardToJEMH.Visible = true;
                    adxRibbonButtonExplorerForwardJEMH.Visible = true;
                    adxRibbonButtonExplorerForwardJEMHRead.Visible = true;
                    adxRibbonButtonExplorerForwardJEMHNewMessage.Visible = true;
                    adxRibbonMenuDynamicJemh.Visible = false;
                }
            }
            catch (Exception) { }
        }

        #region FormCode

        #region 2007ContextMenu-Events

        private void adxCommandBarButton2007_ConnectionSettings_Click(object sender) {
            if (_formConfigProfiles == null || _formConfigProfiles.IsDisposed) {
                _formConfigProfiles = new ConfigProfiles();
            }
            _formConfigProfiles.Show();
            _formConfigProfiles.BringToFront();
        }

        #endregion
        
        private void adxCommandBarButton2007About_Click(object sender) {
            AboutO2J aboutForm = new AboutO2J();
            aboutForm.ShowDialog();
        }

        private void adxBackstageRegularButtonConnection_OnClick(object sender, IRibbonControl control) {
            if (_formConfigProfiles == null || _formConfigProfiles.IsDisposed) {
                _formConfigProfiles = new ConfigProfiles();
            }
            _formConfigProfiles.Show();
            _formConfigProfiles.BringToFront();
        }
       
        private void adxBackstageRegularButtonDocumentation_OnClick(object sender, IRibbonControl control) {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("http://documentation.example"));
        }

        private void adxBackstageRegularButtonAbout_OnClick(object sender, IRibbonControl control) {
            AboutO2J aboutForm = new AboutO2J();
            aboutForm.Show();
        }

        private void CreateJiraIssue_OnClick(object sender, IRibbonControl control, bool pressed) {
            int index = ((AddinExpress.MSO.ADXRibbonButton)sender).Tag;
            CreateJiraIssue(control.Context, index);
        }

        private void AddJiraComment_OnClick(object sender, IRibbonControl control, bool pressed) {
            int index = ((AddinExpress.MSO.ADXRibbonButton)sender).Tag;
            AddJiraComment(control.Context, index);
        }

        private void ForwardMailToJEMH_OnClick(object sender, IRibbonControl control, bool pressed) {
            int index = ((AddinExpress.MSO.ADXRibbonButton)sender).Tag;
            ForwardMailToJEMH(control.Context, index);
        }

        private void adxRibbonMenuDynamicCreateIssue_OnCreate(object sender, ADXRibbonCreateMenuEventArgs e) {
            e.Clear();

            int i = 0;
            foreach (var server in _userProperties.Servers) {
                ADXRibbonButton cmdBarButton = new ADXRibbonButton();
                cmdBarButton.Id = "adxContextMenuDynCreate_" + i;
                cmdBarButton.Tag = i;
                cmdBarButton.Caption = server.Name;
                cmdBarButton.Image = 7;
                cmdBarButton.ImageList = o2jImages_2020_16;
                cmdBarButton.ImageTransparentColor = Color.Transparent;
                cmdBarButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
                cmdBarButton.OnClick += CreateJiraIssue_OnClick;
                e.AddControl(cmdBarButton);
                i++;
            }
        }

        private void adxRibbonMenuDynamicAddComment_OnCreate(object sender, ADXRibbonCreateMenuEventArgs e) {
            e.Clear();

            int i = 0;
            foreach (var server in _userProperties.Servers) {
                ADXRibbonButton cmdBarButton = new ADXRibbonButton();
                cmdBarButton.Id = "adxContextMenuDynComment_" + i;
                cmdBarButton.Tag = i;
                cmdBarButton.Caption = server.Name;
                cmdBarButton.Image = 7;
                cmdBarButton.ImageList = o2jImages_2020_16;
                cmdBarButton.ImageTransparentColor = Color.Transparent;
                cmdBarButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
                cmdBarButton.OnClick += AddJiraComment_OnClick;
                e.AddControl(cmdBarButton);
                i++;
            }
        }

        private void adxRibbonMenuDynamicJemh_OnCreate(object sender, ADXRibbonCreateMenuEventArgs e) {
            e.Clear();

            int i = 0;
            foreach (var server in _userProperties.Servers) {
                if (server.IsJemhActivated) {
                    ADXRibbonButton cmdBarButton = new ADXRibbonButton();
                    cmdBarButton.Id = "adxContextMenuDynJemh_" + i;
                    cmdBarButton.Tag = i;
                    cmdBarButton.Caption = server.Name;
                    cmdBarButton.Image = 7;
                    cmdBarButton.ImageList = o2jImages_2020_16;
                    cmdBarButton.ImageTransparentColor = Color.Transparent;
                    cmdBarButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookMailRead | AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
                    cmdBarButton.OnClick += ForwardMailToJEMH_OnClick;
                    e.AddControl(cmdBarButton);
                }
                i++;
            }
        }

        private void adxCommandBarButton2007CreateJiraIssue_Click(object sender) {
            int index = (sender as AddinExpress.MSO.ADXRibbonButton)?.Tag ?? 0;
            CreateJiraIssue(this.OutlookApp.ActiveExplorer(), index);
        }

        private void adxCommandBarButton2007AddComment_Click(object sender) {
            int index = (sender as AddinExpress.MSO.ADXRibbonButton)?.Tag ?? 0;
            AddJiraComment(this.OutlookApp.ActiveExplorer(), index);
        }

        private void adxCommandBarButton2007ForwardJEMH_Click(object sender) {
            int index = (sender as AddinExpress.MSO.ADXRibbonButton)?.Tag ?? 0;
            ForwardMailToJEMH(this.OutlookApp.ActiveExplorer(), index);
        }

        private void CreateJiraIssue(object context, int index) {
            Microsoft.Office.Interop.Outlook.MailItem item = O2JUtils.GetMailItemFromContext(context);
            if (item != null) {
                if (isConnectionSettingComplete(index)) {
                    _formCreateIssueDialog = new CreateIssueDialog(item, index);
                    _formCreateIssueDialog.Show();
                    _formCreateIssueDialog.BringToFront();
                    _formCreateIssueDialog.Disposed += delegate (object sender, EventArgs args) { 
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                    };
                } else {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                }
            }
        }

        private void AddJiraComment(object context, int index) { 
            Microsoft.Office.Interop.Outlook.MailItem item = O2JUtils.GetMailItemFromContext(context);
            if (item != null) {
                if (isConnectionSettingComplete(index)) {
                    _formAddCommentDialog = new AddCommentDialog(item, index);
                    _formAddCommentDialog.Show();
                    _formAddCommentDialog.BringToFront();
                    _formAddCommentDialog.Disposed += delegate (object sender, EventArgs args) {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                    };
                } else {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                }
            }
        }

        private void ForwardMailToJEMH(object context, int index) {
            Microsoft.Office.Interop.Outlook.MailItem item = O2JUtils.GetMailItemFromContext(context);
            if (item != null) {
                try {
                    if (isConnectionSettingComplete(index)) {
             
                        String jemhDefaultProfileId = _userProperties.getJEMHDefaultProfileId(index);
                        if (String.IsNullOrEmpty(jemhDefaultProfileId)) {
                            // show dialog to select jemhProfile and forward mail to selected profile id
                            SelectJEMHProfile sjp = new SelectJEMHProfile(item, index);
                            if (!sjp.IsDisposed && sjp._jemhProfiles != null && sjp._jemhProfiles.Count > 0) {
                                sjp.ShowDialog();
                            }
                        }
                        else {
                            // forward mail to default jemh profile
                            O2JUtils.forwardMailToJEMH(item, jemhDefaultProfileId, index);
                        }
                    }
                } finally {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                }
            }
            
        }
        #endregion
        #region OtherVoids

        private bool isConnectionSettingComplete(int index) {
            if (_userProperties.Servers.Count > index &&
                   (!String.IsNullOrEmpty(_userProperties.getJiraUrl(index))) &&
                   ((!String.IsNullOrEmpty(_userProperties.getJiraPassword(index)) && !String.IsNullOrEmpty(_userProperties.getJiraUsername(index))) ||
                    (!String.IsNullOrEmpty(_userProperties.getJiraUsername(index)) && !String.IsNullOrEmpty(_userProperties.getJiraApiToken(index))) ||
                    (String.IsNullOrEmpty(_userProperties.getJiraUsername(index)) && String.IsNullOrEmpty(_userProperties.getJiraPassword(index)) && 
                    !String.IsNullOrEmpty(_userProperties.getJiraApiToken(index))))) {
                return true;
            }
            else {
                if (_formConfigProfiles == null || _formConfigProfiles.IsDisposed) {
                    _formConfigProfiles = new ConfigProfiles();
                }
                _formConfigProfiles.Show();
                _formConfigProfiles.BringToFront();
            }
            return false;
        }
        #endregion
    }
}
