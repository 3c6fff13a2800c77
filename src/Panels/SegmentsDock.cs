/*
 * Builds a designer-made docking panel: the inherited baseDockManager gets one right-docked area
 * whose two panes, the segment detail and list panels, share one tab group, and each pane sits in
 * its own dockable window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Framework;


namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
	/// <summary>
	/// Shows the segment detail and list panels as tabs of one group docked right, with tabs at the
	/// bottom and no pane captions; the detail tab comes first.
	/// </summary>
	public class SegmentsDock : Ice.Lib.Framework.EpiDockManagerPanel
	{
		private System.ComponentModel.IContainer components = null;
		public Erp.UI.App.ControlIDExtractEntry.Panels.SegmentsDetailPanel segmentsDetailPanel1;
		public Erp.UI.App.ControlIDExtractEntry.Panels.SegmentsListPanel segmentsListPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

		public SegmentsDock()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only the designer container is disposed here; the child controls are released by the
		/// base Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// baseDockManager stays between BeginInit and EndInit while its areas and panes are set
		/// up, so it applies the layout once.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("5b0c7d2e-8a41-4f3e-9d56-1c2b7e9f4a10"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c3e1a9b4-6f20-4d8a-b7c5-2e9f0d1a6b33"), System.Guid.Empty, -1, new System.Guid("5b0c7d2e-8a41-4f3e-9d56-1c2b7e9f4a10"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentsDock));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e7f2b0c8-1d3a-4b9e-8c6f-4a5d2e1b7c90"), System.Guid.Empty, -1, new System.Guid("5b0c7d2e-8a41-4f3e-9d56-1c2b7e9f4a10"), -1);
			this.segmentsDetailPanel1 = new Erp.UI.App.ControlIDExtractEntry.Panels.SegmentsDetailPanel();
			this.segmentsListPanel1 = new Erp.UI.App.ControlIDExtractEntry.Panels.SegmentsListPanel();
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
			dockableControlPane1.Control = this.segmentsDetailPanel1;
			dockableControlPane1.Key = "segmentsDetailPanel1";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(47, 110, 196, 125);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.segmentsListPanel1;
			dockableControlPane2.Key = "segmentsListPanel1";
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
			// segmentsDetailPanel1
			// 
			this.segmentsDetailPanel1.EpiGuid = "9a4c2f61-7b3e-4d05-a8e2-6f1c0b9d3e74";
			this.segmentsDetailPanel1.Location = new System.Drawing.Point(0, 2);
			this.segmentsDetailPanel1.Name = "segmentsDetailPanel1";
			this.segmentsDetailPanel1.Size = new System.Drawing.Size(700, 392);
			this.segmentsDetailPanel1.TabIndex = 16;
			// 
			// segmentsListPanel1
			// 
			this.segmentsListPanel1.EpiGuid = "2d8e5b13-c4f7-4a92-9e61-b0a3f7c2d548";
			this.segmentsListPanel1.Location = new System.Drawing.Point(0, 2);
			this.segmentsListPanel1.Name = "segmentsListPanel1";
			this.segmentsListPanel1.Size = new System.Drawing.Size(700, 392);
			this.segmentsListPanel1.TabIndex = 17;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(700, 418);
			this.windowDockingArea1.TabIndex = 18;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.segmentsDetailPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(700, 394);
			this.dockableWindow1.TabIndex = 19;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.segmentsListPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(700, 394);
			this.dockableWindow2.TabIndex = 20;
			// 
			// SegmentsDock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "SegmentsDock";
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
