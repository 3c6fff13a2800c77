using Erp.UI.App.ControlIDExtractEntry.Panels;

namespace Erp.UI.App.ControlIDExtractEntry {
    
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel {
        public ListPanel listPanel1;
        public DetailPanel detailPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        public SegmentsDock segmentsDock1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        public ExtractRulesDock extractRulesDock1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private System.ComponentModel.IContainer components;
        public MainPanel() : base(){
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("47446385-455b-4f81-ad91-16d4d7e886d6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("17991e93-6f22-4293-9c00-af276a9f67a5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7f75a4a6-43be-4678-a176-cbf330dd3428"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("2a52e9df-ed59-4b6c-b74a-56315ec8c13b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"));
            this.detailPanel1 = new DetailPanel();
            this.listPanel1 = new ListPanel();
            this.segmentsDock1 = new Erp.UI.App.ControlIDExtractEntry.Panels.SegmentsDock();
            this.extractRulesDock1 = new Erp.UI.App.ControlIDExtractEntry.Panels.ExtractRulesDock();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "MainDetailPanel";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(488, 112, 488, 192);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(448, 314);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            // 
            // dockableControlPane2
            // 
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.Key = "MainListPanel";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(64, 232, 520, 352);
            dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Size = new System.Drawing.Size(448, 314);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            // 
            // dockableControlPane3
            // 
            dockableControlPane3.Control = this.segmentsDock1;
            dockableControlPane3.Key = "segmentsDock1";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(295, 176, 342, 225);
            dockableControlPane3.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            // 
            // dockableControlPane4
            // 
            dockableControlPane4.Control = this.extractRulesDock1;
            dockableControlPane4.Key = "extractRulesDock1";
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(218, 6, 292, 353);
            dockableControlPane4.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
            // 
            // baseDockManager
            // 
            this.baseDockManager.ControlPanes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
                        dockableControlPane1,
                        dockableControlPane2,
                        dockableControlPane3,
                        dockableControlPane4});
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Excel;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableControlPane1,
                        dockableControlPane2,
                        dockableControlPane3,
                        dockableControlPane4});
            dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(693, 425);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(693, 425);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        dockAreaPane1});
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "d5488fbc-e47b-46b6-aa3e-9ab7d923315a";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(693, 399);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 0;
            // 
            // listPanel1
            // 
            this.listPanel1.AutoScroll = true;
            this.listPanel1.EpiGuid = "5bc5702d-bf5b-4bcd-8555-a5be760a5449";
            this.listPanel1.EpiTabIndex = 1;
            this.listPanel1.Location = new System.Drawing.Point(0, 2);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(693, 399);
            this.listPanel1.TabDockManager = this.baseDockManager;
            this.listPanel1.TabIndex = 1;
            // 
            // segmentsDock1
            // 
            this.segmentsDock1.AutoScroll = true;
            this.segmentsDock1.EpiGuid = "bfb0b4be-05b4-4c2a-82fa-623d90c189eb";
            this.segmentsDock1.EpiSelectedSheet = null;
            this.segmentsDock1.Location = new System.Drawing.Point(0, 2);
            this.segmentsDock1.Name = "segmentsDock1";
            this.segmentsDock1.Size = new System.Drawing.Size(693, 399);
            this.segmentsDock1.TabIndex = 10033;
            // 
            // extractRulesDock1
            // 
            this.extractRulesDock1.AutoScroll = true;
            this.extractRulesDock1.EpiGuid = "31bbb36c-eca7-4bff-b6ad-59ed415097bd";
            this.extractRulesDock1.EpiSelectedSheet = null;
            this.extractRulesDock1.Location = new System.Drawing.Point(0, 2);
            this.extractRulesDock1.Name = "extractRulesDock1";
            this.extractRulesDock1.Size = new System.Drawing.Size(693, 399);
            this.extractRulesDock1.TabIndex = 10033;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(693, 425);
            this.windowDockingArea1.TabIndex = 10032;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(693, 401);
            this.dockableWindow2.TabIndex = 10033;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(693, 401);
            this.dockableWindow1.TabIndex = 10034;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(693, 401);
            this.dockableWindow3.TabIndex = 10035;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(693, 401);
            this.dockableWindow4.TabIndex = 10036;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(693, 425);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
