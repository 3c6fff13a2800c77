/*
 * Shows the ControlIDExtractPCID table of a ControlIDExtractDataSet in a grid anchored on all four
 * sides, so it resizes with the panel. The band's column layout hides Company, Inactive, SysRevID,
 * SysRowID, BitFlag and RowMod, and places ScanMaxLength before ScanMinLength.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ice;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.Framework;
using System.Data;

namespace Erp.UI.App.ControlIDExtractEntry.Panels
{
	public class ExtractRulesListPanel : Ice.Lib.Framework.EpiBasePanel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public Ice.Lib.Framework.EpiUltraGrid grdExtractRules;
		/// <summary>
		/// The grid binds to this dataset's ControlIDExtractPCID table through DataSource and
		/// DataMember.
		/// </summary>
		private Erp.BO.ControlIDExtractDataSet controlIDExtractDataSet1;

		public ExtractRulesListPanel()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ControlIDExtractPCID", -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractRulesListPanel));
			Infragistics.Win.UltraWinGrid.UltraGridColumn Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn DataIdentifierCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataIdentifierCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn DataIdentifierDesc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataIdentifierDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn DataIdentifier = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataIdentifier");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Inactive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Inactive");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ExtractSequence = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtractSequence");
			Infragistics.Win.UltraWinGrid.UltraGridColumn DigitsToExtract = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DigitsToExtract");
			Infragistics.Win.UltraWinGrid.UltraGridColumn IsFixedLength = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFixedLength");
			Infragistics.Win.UltraWinGrid.UltraGridColumn DigitsInString = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DigitsInString");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ExtractComments = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtractComments");
			Infragistics.Win.UltraWinGrid.UltraGridColumn SysRevID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn SysRowID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ScanMinLength = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ScanMinLength");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ScanMaxLength = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ScanMaxLength");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Active = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridColumn BitFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.grdExtractRules = new Ice.Lib.Framework.EpiUltraGrid();
			this.controlIDExtractDataSet1 = new Erp.BO.ControlIDExtractDataSet();
			((System.ComponentModel.ISupportInitialize)(this.grdExtractRules)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.controlIDExtractDataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// grdExtractRules
			// 
			this.grdExtractRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grdExtractRules.BaseCurrencyCols = new string[] {};
			this.grdExtractRules.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.grdExtractRules.DataMember = "ControlIDExtractPCID";
			this.grdExtractRules.DataSource = this.controlIDExtractDataSet1;
			this.grdExtractRules.DisabledColumns = new string[] {};
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.grdExtractRules.DisplayLayout.Appearance = appearance9;
			Company.Header.VisiblePosition = 0;
			Company.Hidden = true;
			DataIdentifierCode.Header.VisiblePosition = 1;
			DataIdentifierDesc.Header.VisiblePosition = 2;
			DataIdentifier.Header.VisiblePosition = 3;
			Inactive.Header.VisiblePosition = 4;
			Inactive.Hidden = true;
			ExtractSequence.Header.VisiblePosition = 5;
			DigitsToExtract.Header.VisiblePosition = 8;
			IsFixedLength.Header.VisiblePosition = 9;
			DigitsInString.Header.VisiblePosition = 10;
			ExtractComments.Header.VisiblePosition = 11;
			SysRevID.Header.VisiblePosition = 12;
			SysRevID.Hidden = true;
			SysRowID.Header.VisiblePosition = 13;
			SysRowID.Hidden = true;
			ScanMinLength.Header.VisiblePosition = 7;
			ScanMaxLength.Header.VisiblePosition = 6;
			Active.Header.VisiblePosition = 14;
            BitFlag.Header.VisiblePosition = 15;
            BitFlag.Hidden = true;
            RowMod.Header.VisiblePosition = 16;
            RowMod.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            Company,
            DataIdentifierCode,
            DataIdentifierDesc,
            DataIdentifier,
            Inactive,
            ExtractSequence,
            DigitsToExtract,
            IsFixedLength,
            DigitsInString,
            ExtractComments,
            SysRevID,
            SysRowID,
            ScanMinLength,
            ScanMaxLength,
            Active,
            BitFlag,
            RowMod});
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.grdExtractRules.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdExtractRules.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdExtractRules.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.grdExtractRules.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdExtractRules.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.grdExtractRules.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grdExtractRules.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.grdExtractRules.DisplayLayout.MaxBandDepth = 1;
			this.grdExtractRules.DisplayLayout.MaxColScrollRegions = 1;
			this.grdExtractRules.DisplayLayout.MaxRowScrollRegions = 1;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grdExtractRules.DisplayLayout.Override.ActiveCellAppearance = appearance4;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.grdExtractRules.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.grdExtractRules.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grdExtractRules.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			this.grdExtractRules.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grdExtractRules.DisplayLayout.Override.CellAppearance = appearance7;
			this.grdExtractRules.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.grdExtractRules.DisplayLayout.Override.CellPadding = 0;
			resources.ApplyResources(appearance8, "appearance9");
			this.grdExtractRules.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.grdExtractRules.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdExtractRules.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.grdExtractRules.DisplayLayout.Override.RowAppearance = appearance10;
			this.grdExtractRules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grdExtractRules.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.grdExtractRules.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grdExtractRules.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdExtractRules.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdExtractRules.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdExtractRules.DocCurrencyCols = new string[] {};
			this.grdExtractRules.EpiBinding = "ControlIDExtractPCID";
			this.grdExtractRules.EpiGuid = "6164b42f-cdb9-4f75-84c1-3fbb5c270118";
			this.grdExtractRules.Location = new System.Drawing.Point(3, 3);
			this.grdExtractRules.Name = "grdExtractRules";
			this.grdExtractRules.PreserveColSettings = new string[] {};
			this.grdExtractRules.Size = new System.Drawing.Size(794, 387);
			this.grdExtractRules.TabIndex = 0;
			resources.ApplyResources(this.grdExtractRules, "grdExtractRules");
			// 
			// controlIDExtractDataSet1
			// 
			this.controlIDExtractDataSet1.DataSetName = "ControlIDExtractDataSet";
			this.controlIDExtractDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ExtractRulesListPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grdExtractRules);
			this.Name = "ExtractRulesListPanel";
			this.Size = new System.Drawing.Size(800, 393);
			this.Controls.SetChildIndex(this.grdExtractRules, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdExtractRules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.controlIDExtractDataSet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
