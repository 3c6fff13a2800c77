/*
 * Hosts the extract-rule detail panel and list panel as two tabs of one tab group, docked right in
 * the inherited base dock manager, with tabs at the bottom and pane captions hidden.
 * InitializeComponent binds each panel to a dockable control pane, then puts each panel in its own
 * dockable window inside a docking area that fills the control. The list window starts off-screen
 * at x -10000.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabs;
using Ice.Lib.Framework;


namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
	public class ExtractRulesDock : Ice.Lib.Framework.EpiDockManagerPanel
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public Erp.UI.App.ControlIDExtractEntry.Panels.ExtractRulesDetailPanel extractRulesDetailPanel1;
		public Erp.UI.App.ControlIDExtractEntry.Panels.ExtractRulesListPanel extractRulesListPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

		public ExtractRulesDock()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true; the base class is disposed in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("d68cf285-c0f7-4e07-82f1-0d19c1ae1720"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("78e997fd-3b2a-423b-ae0d-f096fcb20199"), System.Guid.Empty, -1, new System.Guid("d68cf285-c0f7-4e07-82f1-0d19c1ae1720"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractRulesDock));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8f15e975-dc47-489e-9428-15543a734a2e"), System.Guid.Empty, -1, new System.Guid("d68cf285-c0f7-4e07-82f1-0d19c1ae1720"), -1);
            this.extractRulesDetailPanel1 = new Erp.UI.App.ControlIDExtractEntry.Panels.ExtractRulesDetailPanel();
            this.extractRulesListPanel1 = new Erp.UI.App.ControlIDExtractEntry.Panels.ExtractRulesListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.HotTrackOutlook;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.extractRulesDetailPanel1;
            dockableControlPane1.Key = "extractRulesDetailPanel1";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(47, 110, 196, 125);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.extractRulesListPanel1;
            dockableControlPane2.Key = "extractRulesListPanel1";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(319, 152, 159, 148);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(700, 418);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // extractRulesDetailPanel1
            // 
            this.extractRulesDetailPanel1.EpiGuid = "64f11372-2892-4dca-aa74-2ae73e8a4fca";
            this.extractRulesDetailPanel1.Location = new System.Drawing.Point(0, 2);
            this.extractRulesDetailPanel1.Name = "extractRulesDetailPanel1";
            this.extractRulesDetailPanel1.Size = new System.Drawing.Size(700, 392);
            this.extractRulesDetailPanel1.TabIndex = 16;
            // 
            // extractRulesListPanel1
            // 
            this.extractRulesListPanel1.EpiGuid = "bac2b0f0-469c-4a2d-838e-0d31f3d56d34";
            this.extractRulesListPanel1.Location = new System.Drawing.Point(0, 2);
            this.extractRulesListPanel1.Name = "extractRulesListPanel1";
            this.extractRulesListPanel1.Size = new System.Drawing.Size(700, 392);
            this.extractRulesListPanel1.TabIndex = 17;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(700, 418);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.extractRulesDetailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(700, 394);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.extractRulesListPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(700, 394);
            this.dockableWindow2.TabIndex = 20;
            // 
            // ExtractRulesDock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "ExtractRulesDock";
            this.Size = new System.Drawing.Size(700, 418);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
