using Erp.BO;

namespace Erp.UI.App.ControlIDExtractEntry {
    
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel {
        private Ice.Lib.Framework.EpiUltraGrid grdList;
        private Erp.BO.ControlIDExtractDataSet controlIDExtractDataSet1;
        private Erp.BO.ControlIDExtractListDataSet controlIDExtractListDataSet1;
        private System.ComponentModel.IContainer components;
        public ListPanel() : base(){
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        public Ice.Lib.Framework.EpiUltraGrid GrdList {
            get {
                return this.grdList;
            }
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ControlIDExtractHeaderList", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ControlIDExtractCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ControlIDExtractDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtractSequence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataIdentifier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFixedLength");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DigitsInString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataFormat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupSeparatorCharacter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordSeparatorCharacter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndOfTransmissionCharacter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtractComments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevCharacter01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevCharacter02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevInteger01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevInteger02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevBoolean01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DevBoolean02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndOfTransmissionASCII");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupSeparatorASCII");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecordSeparatorASCII");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.controlIDExtractListDataSet1 = new Erp.BO.ControlIDExtractListDataSet();
            this.controlIDExtractDataSet1 = new Erp.BO.ControlIDExtractDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlIDExtractListDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlIDExtractDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Anchor = (System.Windows.Forms.AnchorStyles.Top | ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "ControlIDExtractHeaderList";
            this.grdList.DataSource = this.controlIDExtractListDataSet1;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 20;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 23;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn23.Header.VisiblePosition = 10;
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
                        ultraGridColumn1,
                        ultraGridColumn2,
                        ultraGridColumn3,
                        ultraGridColumn4,
                        ultraGridColumn5,
                        ultraGridColumn6,
                        ultraGridColumn7,
                        ultraGridColumn8,
                        ultraGridColumn9,
                        ultraGridColumn10,
                        ultraGridColumn11,
                        ultraGridColumn12,
                        ultraGridColumn13,
                        ultraGridColumn14,
                        ultraGridColumn15,
                        ultraGridColumn16,
                        ultraGridColumn17,
                        ultraGridColumn18,
                        ultraGridColumn19,
                        ultraGridColumn20,
                        ultraGridColumn21,
                        ultraGridColumn22,
                        ultraGridColumn23,
                        ultraGridColumn24,
                        ultraGridColumn25,
                        ultraGridColumn26});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "ControlIDExtractHeader";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(745, 465);
            this.grdList.TabIndex = 20;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            // 
            // controlIDExtractListDataSet1
            // 
            this.controlIDExtractListDataSet1.DataSetName = "ControlIDExtractListDataSet";
            this.controlIDExtractListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // controlIDExtractDataSet1
            // 
            this.controlIDExtractDataSet1.DataSetName = "ControlIDExtractDataSet";
            this.controlIDExtractDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grdList);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(761, 473);
            this.Controls.SetChildIndex(this.grdList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlIDExtractListDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlIDExtractDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
